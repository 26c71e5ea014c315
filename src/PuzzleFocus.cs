using System.Text;

/// <summary>
/// One cell of the 9×9×9 puzzle: its value, its answer, its flags and the list of values it can
/// still take.
/// </summary>
public class PuzzleFocus
{
    public byte iValue = 0;
    public byte iAnswer = 0;
    public bool bGivenValue = false;
    public bool bUserSolution = false;
    public bool bConflict = false;

    /// <summary> Index 0 to 8 stands for the values 1 to 9; a new focus can take every value. </summary>
    public bool[] baPossibleList = new bool[9] { true, true, true, true, true, true, true, true, true };

    public void ResetPossibleList(bool bPossible)
    {
        for (int i = 0; i < 9; i++)
            baPossibleList[i] = bPossible;
    }

    /// <summary> iValue is 1 to 9. </summary>
    public void SetPossibleListValue(byte iValue, bool bPossible)
    {
        baPossibleList[iValue - 1] = bPossible;
    }

    /// <summary> The possible values in order as digits, e.g. "257". </summary>
    public string GetPossibleNumbers()
    {
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < 9; i++)
            if (baPossibleList[i])
                sb.Append(i + 1);
        return sb.ToString();
    }
}

using System.Drawing;

/// <summary>
/// Display and behaviour settings read by the form, the puzzle and the solver.
/// </summary>
public class Sudoku3DSettings
{
    public bool bLaunchInAuthorMode = false;

    // Ask before the puzzle is reset or solved.
    public bool bDialog_Reset = true;
    public bool bDialog_Solve = true;

    public bool bDisplay_BasicConflict = true;
    public bool bDisplay_HiddenConflict = true;
    public bool bDisplay_PossibleAnswers = true;
    public bool bSelection_MatrixHighlight = true;

    // Writes the solver's steps to a ...SolveDebug_....txt file.
    public bool bDebug_SolverStepsOutputToFile = false;

    // Grid cell and cube sizes, set again whenever the window is resized.
    public int iRowHeight = 30;
    public int iColumnWidth = 30;
    public int iCubeDrawSize = 200;

    public int iMatrixPenWidth = 3;
    public int iPuzzleAssociatePenWidth = 2;
    public int iSelectionSquarePenWidth = 3;

    // Front is green, top is blue and side is red.
    public Color ColorFront = Color.Green;
    public Color ColorFront_Light = Color.LightGreen;
    public Color ColorFront_Dark = Color.DarkGreen;
    public Color ColorTop = Color.Blue;
    public Color ColorTop_Light = Color.LightBlue;
    public Color ColorTop_Dark = Color.DarkBlue;
    public Color ColorSide = Color.Red;
    public Color ColorSide_Light = Color.LightPink;
    public Color ColorSide_Dark = Color.DarkRed;

    public Color ColorText = Color.Black;
    public Color ColorBackground = Color.White;
    public Color ColorConflict_Text = Color.Red;
    public Color ColorConflict_Background = Color.Yellow;

    public Color ColorSelection = Color.Black;
    public Color ColorSelection_OffGrid = Color.Gray;
    public Color ColorSelection_Matrix = Color.Orange;
}

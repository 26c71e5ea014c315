public static class Utilities
{
    /// <summary> The remainder of iValue divided by iDivisor, e.g. MathRem(9, 23) is 5. </summary>
    public static byte MathRem(int iDivisor, int iValue)
    {
        return (byte)(iValue % iDivisor);
    }

    /// <summary> The digit iIndex + 1 when bValue is set, else '-'. </summary>
    public static char printBoolChar(int iIndex, bool bValue)
    {
        return bValue ? (char)('1' + iIndex) : '-';
    }
}

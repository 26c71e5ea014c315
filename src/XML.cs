using System.IO;

public static class XML
{
    public static StreamReader OpenStreamReader(string sPath)
    {
        return new StreamReader(sPath);
    }

    /// <summary>
    /// Writes sText to sFileName, adding ".txt" when bAddExtension is set. bOverwrite replaces an
    /// existing file; otherwise the text is appended to it. Returns whether the file was written.
    /// </summary>
    public static bool SaveTextFile(string sFileName, string sText, bool bAddExtension, bool bOverwrite)
    {
        if (bAddExtension)
            sFileName += ".txt";
        try
        {
            using (StreamWriter oSW = new StreamWriter(sFileName, !bOverwrite))
                oSW.Write(sText);
        }
        catch (IOException) { return false; }
        catch (System.UnauthorizedAccessException) { return false; }
        return true;
    }
}

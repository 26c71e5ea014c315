using System;
using System.Text;
using JalmeLia;
using System.Data;
using System.IO;
using System.Windows.Forms;

public class Sudoku3DPuzzle
{
    /// <summary> Used to generate new puzzles </summary>
    public static System.Random oRng = new System.Random();

    /// <summary> list of all history </summary>
    public DataTable dtHistory;
    /// <summary>
    /// Setting to true allows editing of given values.  This is for Puzzle Design.
    /// </summary>
    public static bool bAuthorMode = false;

    private SuperSudoku.Form_Sudoku oParent;

    /// <summary> The puzzle grid, indexed x, y, z. </summary>
    public PuzzleFocus[,,] oaPuzzle = new PuzzleFocus[9, 9, 9];

    /// <summary> Puzzle header information. </summary>
    public string sAuthor = string.Empty;
    public string sDesc = string.Empty;
    public string sComment = string.Empty;
    public DateTime datePublished = new DateTime( 1970, 1, 1 );
    public string sSource = string.Empty;
    public string sLevel = string.Empty;
    public string sSourceURL = string.Empty;
    public string sProgress = string.Empty;
    public string sFileName = string.Empty;

    public enum PuzzleValueType { Answer, Blank, User, UserGuess}


    public enum PuzzleFileType { _3dss, s3d, s3dx } 

    /// <summary>
    /// History is set up before the grid, and every focus starts as a fresh PuzzleFocus so no array
    /// slot is null.
    /// </summary>
    public Sudoku3DPuzzle(SuperSudoku.Form_Sudoku _oParent)
    {
        ClearHistoryTable();
        for( int z = 0; z < 9; z++ )
        {
            for( int y = 0; y < 9; y++ )
            {
                for( int x = 0; x < 9; x++ )
                {
                    oaPuzzle[ x, y, z ] = new PuzzleFocus();
                }
            }
        }
        oParent = _oParent;
    }

    /// <summary> The most common use for the Sudoku3DPuzzle class.  This will open a random
    /// file form the provided directory.  </summary>
    public bool OpenRandomPuzzleOfFolder( string sFolderPath, out string sOutput )
    {
        string[] sFiles = null;

        // Only *.s3d files are picked; .3dss and .s3dx files in the folder are never chosen at
        // random.
        if ( Directory.Exists(sFolderPath) ) sFiles = Directory.GetFiles( sFolderPath, "*.s3d", SearchOption.TopDirectoryOnly );
        else 
        {
            sOutput = "Provided directory doesn't exist.";
            return false;
        }

        if ( sFiles.Length == 0 )
        {
            sOutput = "Provided directory doesn't contain any puzzles.";
            return false;
        }

        // The upper bound of Next is exclusive, so any of the files can be chosen and the index
        // stays in range.
        int iIndex = oRng.Next( 0, sFiles.Length );
        return OpenPuzzle( sFiles[iIndex], out sOutput );
    }

    /// <summary> The second most common use for the Sudoku3DPuzzle class.  This will open a specific
    /// puzzle and autoselect the file type based on .ext (file extention). </summary>
    public bool OpenPuzzle( string sFullFilePath, out string sOutput )
    {
        PuzzleFileType oFileType = PuzzleFileType.s3d;
        string[] sTokens = sFullFilePath.Split( '.' );

        // With no dot, or an unknown extension, the file is read as s3d.
        if ( sTokens.Length > 1 )
        {
            //Get the file extention end trip any tralling charaters.
            string sExt = sTokens[sTokens.Length-1].Trim().ToLower();

            switch( sExt )
            {
                case "s3d":
                    oFileType = PuzzleFileType.s3d;
                    break;
                case "3dss":
                    oFileType = PuzzleFileType._3dss;
                    break;
                case "s3dx":
                    oFileType = PuzzleFileType.s3dx;
                    break;
            }
        }

        //Run the logic in the next overload.
        return OpenPuzzle( sFullFilePath, oFileType, out sOutput );
    }
    /// <summary> This method is the third most common use of the Sudoku3DPuzzle class.
    /// This will open a specific puzzle and use the file type determined by the 
    /// fileType enum provided by the user. </summary>
    public bool OpenPuzzle( string sFullFilePath, PuzzleFileType fileType, out string sOutput )
    {
        //Trim out file path and ext.
        string[] sTokens = sFullFilePath.Split( @"\/".ToCharArray() );
        // Only the text before the first dot becomes sFileName, so "a.b.s3d" is stored as "a".
        string sLastToken = sTokens[sTokens.Length-1];
        sTokens = sLastToken.Split('.');
        sFileName = sTokens[0];
        // Groups are reset to the default before every load, so a file without a #G line does not
        // keep the previous file's groups.
        SudokuGroup.SetupGroups( "RCDFTS" );
        
        //Run through file type logic;
        switch( fileType )
        {
            case PuzzleFileType.s3d:
                return OpenPuzzle_s3d( sFullFilePath, out sOutput );
            case PuzzleFileType._3dss:
                return OpenPuzzle_3dss( sFullFilePath, out sOutput );
            case PuzzleFileType.s3dx:
                return OpenPuzzle_s3dx( sFullFilePath, out sOutput );
            default:
                sOutput = "File type not recognized.";
                return false;
        }
    }

    /// <summary>  Opens old Super Sudoku 3d file.  Doen't use much information
    /// in the header and is strickly a 3d data file. </summary>
    private bool OpenPuzzle_3dss( string sFullFilePath, out string sOutput )
    {
        ClearHistoryTable();
        StringBuilder sbComments = new StringBuilder();
        StreamReader oSR = XML.OpenStreamReader(sFullFilePath);
        string sLine;
        int iValue = 0;
        int iZ = 0;
        int iLineNumber = 0;

        while( ( sLine = oSR.ReadLine() ) != null )
        {
            iLineNumber++;
            sLine = sLine.Trim();

            if ( !OpenPuzzle_ParseSSLine( ref sLine, 
                                          ref sbComments, 
                                          ref iZ, 
                                          ref iValue, 
                                          ref iLineNumber ) )
            {
                //Parser told us to exit and return;
                break;
            }

        }
        oSR.Dispose();
        // Exactly nine slices must have been read; fewer leaves part of the grid from before the
        // load.
        if ( iZ != 9 )
        {
            sbComments.Append( "File shorter then expected.  Puzzle likely isn't loaded correctly." );
            // sLine is null here after a full read, so this appends nothing.
            sbComments.Append( sLine );
            sbComments.Append("\n");
            sOutput = sbComments.ToString();
            return false;
        }

        sOutput = sbComments.ToString();
        return true;
    }

    /// <summary>  Opens newer Super Sudoku 3d file.  Saves limited file information in
    /// the header. </summary>
    private bool OpenPuzzle_s3d( string sFullFilePath, out string sOutput )
    {
        ClearHistoryTable();
        StringBuilder sbComments = new StringBuilder();
        StreamReader oSR = XML.OpenStreamReader(sFullFilePath);
        string sLine;
        int iValue = 0;
        int iZ = 0;
        int iLineNumber = 0;
        bool bSeenData = false;

        while( ( sLine = oSR.ReadLine() ) != null )
        {
            iLineNumber++;
            sLine = sLine.Trim();

            if ( sLine.Length == 0 ) continue;

            // Header lines are read only until the first 81-character line; any '#' line after
            // that goes to the slice parser and is logged as the wrong length.
            if ( !bSeenData )
            {
                if ( sLine.Substring(0, 1) == "#" )  
                {   //# is our way of knowning we are in the header 
                    OpenPuzzle_ParseInfoLine( ref sLine ); 
                }
                else if ( sLine.Length == 81 ) 
                {   //When we get to this we know header is over 
                    bSeenData = true;
                }
                else
                {
                    sbComments.Append( "Line not recognized and was ignored: (" );
                    sbComments.Append( iLineNumber );
                    sbComments.Append( ") " );
                    sbComments.Append( sLine );
                    sbComments.Append( "\n" );
                }
            }

            //If we aren't seening data our job is done.
            if ( bSeenData )
            {
                if ( !OpenPuzzle_ParseSSLine( ref sLine, 
                                              ref sbComments, 
                                              ref iZ, 
                                              ref iValue, 
                                              ref iLineNumber ) )
                {
                    //Parser told us to exit and return;
                    break;
                }
            }
        }
        if ( iZ != 9 )
        {
            sbComments.Append( "File shorter then expected.  Puzzle likely isn't loaded correctly. Total lines (" );
            sbComments.Append( iLineNumber );
            sbComments.Append( ")\n" );
            sOutput = sbComments.ToString();
            oSR.Dispose();
            return false;
        }
        else
        {
            oSR.Dispose();
        }
            sOutput = sbComments.ToString();
            return true;
    }
    /// <summary> Shared copy of these parsing rules between when we 
    /// single line to shared method for parsing an Super Sudoku 3d
    /// style single line.  All error storage are passed in. </summary>
    private bool OpenPuzzle_ParseSSLine( ref string sLine, 
                                         ref StringBuilder sbOutput,
                                         ref int _iZ,
                                         ref int _iValue,
                                         ref int iLineNumber )
    {
        // A wrong-length line is logged and skipped, but parsing goes on; only a tenth
        // 81-character line stops it.
        if ( sLine.Length != 81 )
        {
            if ( sLine.Length > 0 ) 
            {
                sbOutput.Append( "Line seen that was shorter then expected and wasn't empty: (" );
                sbOutput.Append( iLineNumber );
                sbOutput.Append( ") " );
                sbOutput.Append( sLine );
                sbOutput.Append( "\n" );
            }
            return true;
        }
        else if ( _iZ > 8 )
        {
            sbOutput.Append( "File longer then expected.  This line and all thereafter skipped:  (" );
            sbOutput.Append( iLineNumber );
            sbOutput.Append( ") " );
            sbOutput.Append( sLine );
            sbOutput.Append( "\n" );
            return false;
        }

        //Load the line into a charaters
        char [] cLine = sLine.ToCharArray();

        //Read all 81 Charaters into their slots
        for( int y = 0; y < 9; y++ )
        {
            for( int x = 0; x < 9; x++ )
            {
                // Every focus in the slice is replaced, which drops any earlier state on it.
                oaPuzzle[x,y,_iZ] = new PuzzleFocus();
                oaPuzzle[x,y,_iZ].iValue = GetObject.ByteValue( cLine[_iValue].ToString() );
                        
                // Nonzero digits become given values with the answer known; zero or any other
                // character leaves the focus blank.
                if ( oaPuzzle[x,y,_iZ].iValue > 0 )
                {
                    oaPuzzle[x,y,_iZ].bGivenValue = true;
                    oaPuzzle[x,y,_iZ].iAnswer = oaPuzzle[x,y,_iZ].iValue;
                }
                _iValue++;
            }
        }
        _iZ++;
        _iValue = 0;
        return true;
    }

    /// <summary> Shared logic for storing a parse line into our puzzle header.  </summary>
    private bool OpenPuzzle_ParseInfoLine( ref string sLine )
    {
        // A header line too short to hold a key, such as a bare "#", is skipped.
        if ( sLine.Length < 2 ) return true; //Manuel testing showed this happesn at least once in a file. 
        // The second character picks the field and the rest of the line is its value; unknown keys
        // are dropped silently.
        switch( sLine.Substring( 1, 1 ).ToUpper() )
        {
            case "A":
                sAuthor = sLine.Substring(2); break;
            case "D":
                sDesc = sLine.Substring(2); break;
            case "C":
                sComment = sLine.Substring(2); break;
            case "B":
                datePublished = GetObject.DateTimeValue(sLine.Substring(2)); break;
            case "S":
                sSource = sLine.Substring(2); break;
            case "L":
                sLevel = sLine.Substring(2); break;
            case "U":
                sSourceURL = sLine.Substring(2); break;
            case "P":
                sProgress = sLine.Substring(2); break;
            // #G replaces the default "RCDFTS" group setup that OpenPuzzle applies before parsing.
            case "G":
                SudokuGroup.SetupGroups( sLine.Substring(2) ); break;
        }
        //There isn't solution/possible list conflict on game play, so
        //we will not check for error here.
        return true;
    }

    /// <summary>  Opens Super Sudoku 3d progress file.  The header is the same as the s3d
    /// header, but each focus is a white-space delimited token. </summary>
    private bool OpenPuzzle_s3dx( string sFullFilePath, out string sOutput )
    {
        ClearHistoryTable();
        StringBuilder sbComments = new StringBuilder();
        StreamReader oSR = XML.OpenStreamReader(sFullFilePath);
        string sLine;
        int iValue = 0;
        int iZ = 0;
        int iLineNumber = 0;
        bool bSeenData = false;

        while( ( sLine = oSR.ReadLine() ) != null )
        {
            iLineNumber++;
            sLine = sLine.Trim();

            if ( sLine.Length == 0 ) continue;

            if ( !bSeenData )
            {
                if ( sLine.Substring(0, 1) == "#" )  
                {   //# is our way of knowning we are in the header 
                    OpenPuzzle_ParseInfoLine( ref sLine ); 
                }
                else if ( sLine.Trim().Split( ' ' ).Length == 81 ) 
                {   //When we get to this we know header is over 
                    bSeenData = true;
                }
                else
                {
                    sbComments.Append( "Line not recognized and was ignored: (" );
                    sbComments.Append( iLineNumber );
                    sbComments.Append( ") " );
                    sbComments.Append( sLine );
                    sbComments.Append( "\n" );
                }
            }

            if ( bSeenData )
            {
                if ( !OpenPuzzle_ParsePuzzleProgressLine( ref sLine, 
                                                          ref sbComments, 
                                                          ref iZ, 
                                                          ref iValue, 
                                                          ref iLineNumber ) )
                {
                    //Parser told us to exit and return;
                    break;
                }
            }
        }
        if ( iZ != 9 )
        {
            sbComments.Append( "File shorter then expected.  Puzzle likely isn't loaded correctly. Total lines (" );
            sbComments.Append( iLineNumber );
            sbComments.Append( ")\n" );
            sOutput = sbComments.ToString();
            oSR.Dispose();
            return false;
        }
        else
        {
            oSR.Dispose();
        }
        sOutput = sbComments.ToString();
        return true;
    }

    /// <summary> This method will parse the provided puzzle progress line and set the values of the
    /// oaPuzzle array.  The line holds one slice of the puzzle progress in the white-space
    /// delimited format.  All error storage are passed in. </summary>
    private bool OpenPuzzle_ParsePuzzleProgressLine( ref string sLine, 
                                                     ref StringBuilder sbOutput,
                                                     ref int _iZ,
                                                     ref int _iValue,
                                                     ref int iLineNumber )
    {
        string[] sTokens = sLine.Trim().Split( ' ' );
        int iToken = 0;
        char[] cToken;

        if ( sTokens.Length != 81 )
        {
            if ( sLine.Length > 0 ) 
            {
                sbOutput.Append( "Line seen that was shorter then expected and wasn't empty: (" );
                sbOutput.Append( iLineNumber );
                sbOutput.Append( ") " );
                sbOutput.Append( sLine );
                sbOutput.Append( "\n" );
            }
            return true;
        }
        else if ( _iZ > 8 )
        {
            sbOutput.Append( "File longer then expected.  This line and all thereafter skipped:  (" );
            sbOutput.Append( iLineNumber );
            sbOutput.Append( ") " );
            sbOutput.Append( sLine );
            sbOutput.Append( "\n" );
            return false;
        }

        for( int y = 0; y < 9; y++ )
        {
            for( int x = 0; x < 9; x++ )
            {
                oaPuzzle[x,y,_iZ] = new PuzzleFocus();
                // Starts with no candidates, so a multi-digit token such as "25" leaves exactly 2
                // and 5 possible.
                oaPuzzle[x,y,_iZ].ResetPossibleList( false );
                cToken = sTokens[iToken].ToLower().ToCharArray();

                //A single charater token is a given value.
                if ( cToken.Length == 1 ) oaPuzzle[x,y,_iZ].bGivenValue = true;

                foreach( char cItem in cToken )
                {
                    switch( cItem )
                    {
                        // 'u' must come before the digit in a token, since the digit is stored as
                        // the value only if the user flag is already set.
                        case 'u':
                            oaPuzzle[x,y,_iZ].bUserSolution = true;
                            break;
                        case '1':
                        case '2':
                        case '3':
                        case '4':
                        case '5':
                        case '6':
                        case '7':
                        case '8':
                        case '9':
                            OpenPuzzle_ParsePuzzleProgressLine_SetValue( oaPuzzle[x,y,_iZ], (byte)( cItem - '0' ) );
                            break;
                        // '.' marks a blank focus with every value still possible, matching how
                        // SavePuzzleProgress writes a full candidate list.
                        case '.':
                            oaPuzzle[x,y,_iZ].bGivenValue = false;
                            oaPuzzle[x,y,_iZ].iValue = 0;
                            oaPuzzle[x,y,_iZ].iAnswer = 0;
                            oaPuzzle[x,y,_iZ].ResetPossibleList( true );
                            break;
                    }
                }
                iToken++;
            }
        }
        _iZ++;
        return true;
    }

    /// <summary> Stores a single digit of a progress token into the focus. </summary>
    private void OpenPuzzle_ParsePuzzleProgressLine_SetValue( PuzzleFocus oFocus, byte iValue )
    {
        if ( oFocus.bGivenValue )
        {
            oFocus.iAnswer = iValue;
            oFocus.iValue = iValue;
        }
        else if ( oFocus.bUserSolution ) oFocus.iValue = iValue;
        // Each digit is also added to the candidate list, whether or not it is a given, a user
        // value or a pencil mark.
        oFocus.SetPossibleListValue( iValue, true );
    }

    /// <summary> This overload is for Puzzle Design method to save all current Puzzle Progress. </summary>
    public bool SavePuzzleProgress( string sFullFilePath, out string sOutput )
    {
        StringBuilder sbFinalOutput = new StringBuilder();

        if ( sAuthor.Trim().Length > 0 ) { sbFinalOutput.Append( "#A" ); sbFinalOutput.Append( sAuthor.Trim() ); sbFinalOutput.Append( "\n" ); }
        if ( sDesc.Trim().Length > 0 ) { sbFinalOutput.Append( "#D" ); sbFinalOutput.Append( sDesc.Trim() ); sbFinalOutput.Append( "\n" ); }
        if ( sComment.Trim().Length > 0 ) { sbFinalOutput.Append( "#C" ); sbFinalOutput.Append( sComment.Trim() ); sbFinalOutput.Append( "\n" ); }
        // 1970-01-01 stands for "no date" and is never written; it is also the field's starting
        // value.
        if ( datePublished != new DateTime( 1970, 1, 1 ) ) { sbFinalOutput.Append( "#B" ); sbFinalOutput.Append(datePublished.ToShortDateString()); sbFinalOutput.Append( "\n" ); }
        if ( sSource.Trim().Length > 0 ) { sbFinalOutput.Append( "#S" ); sbFinalOutput.Append( sSource.Trim() ); sbFinalOutput.Append( "\n" ); }
        if ( sLevel.Trim().Length > 0 ) { sbFinalOutput.Append( "#L" ); sbFinalOutput.Append( sLevel.Trim() ); sbFinalOutput.Append( "\n" ); }
        if ( sSourceURL.Trim().Length > 0 ) { sbFinalOutput.Append( "#U" ); sbFinalOutput.Append( sSourceURL.Trim() ); sbFinalOutput.Append( "\n" ); }
        sbFinalOutput.Append( "#G" ); sbFinalOutput.Append( string.Concat( SudokuGroup.oaGroup_All ) ); sbFinalOutput.Append( "\n" );
        sbFinalOutput.Append( "#PThis Super Sudoku 3D file was saved on " );sbFinalOutput.Append( DateTime.Now.ToShortDateString() );sbFinalOutput.Append( "\n" );

        string sTemp;
        for( int z = 0; z < 9; z++ )
        {
            for( int y = 0; y < 9; y++ )
            {
                for( int x = 0; x < 9; x++ )
                {
                    // Givens are written as one bare digit, which the loader reads back as given
                    // because the token is one character.
                    if ( oaPuzzle[x,y,z].bGivenValue ) sbFinalOutput.Append( oaPuzzle[x,y,z].iAnswer );
                    else
                    {
                        if ( oaPuzzle[x,y,z].bUserSolution ) { sbFinalOutput.Append("u" ); sbFinalOutput.Append(oaPuzzle[x,y,z].iValue);                     }
                        else
                        {
                            sTemp = oaPuzzle[x,y,z].GetPossibleNumbers();
                            // A single candidate is written with a 'g' prefix so it is two
                            // characters long and is not reloaded as a given; the loader ignores
                            // the 'g'.
                            if ( sTemp.Length == 1 ) sTemp = "g" + sTemp;
                            // Nine candidates mean nothing is ruled out, written as "." and
                            // reloaded as a full list.
                            if ( sTemp.Length == 9 ) sTemp = ".";
                            sbFinalOutput.Append( sTemp );
                        }
                    }
                    // Each token ends with a space, so a line ends with a trailing space; the
                    // loader trims it before splitting into 81 tokens.
                    sbFinalOutput.Append(" ");
                }
            }
            sbFinalOutput.Append( "\n" );
        }
        if ( XML.SaveTextFile( sFullFilePath, sbFinalOutput.ToString(), false, true ) )
        { 
            sOutput = "Save successful.";
            return true; 
        }

        sOutput = "Failed to save.";
        return false;
    }
    /// <summary> This overload is for Puzzle Design method to save  Puzzle Design. This method will ignore Puzzle Progress and
    /// save only the given values for a puzzle.  </summary>
    /// 
    public bool SavePuzzleDesign( string sFullFilePath, out string sOutput )
    {
        StringBuilder sbFinalOutput = new StringBuilder();
        
        //Header can be freeform, so we assume nothing and set a default no matter what is here.
        sbFinalOutput.Append( "#A" ); 
        if( sAuthor.Trim().Length == 0 ) sbFinalOutput.Append( "UKN" );
        else sbFinalOutput.Append( sAuthor.Trim() );
        sbFinalOutput.Append( "\n" ); 

        sbFinalOutput.Append( "#D" ); 
        sbFinalOutput.Append( sDesc.Trim() );
        sbFinalOutput.Append( "\n" ); 

        sbFinalOutput.Append( "#C" );           
        if ( sComment.Trim().Length == 0 ) sbFinalOutput.Append( "Puzzle created in Super Sudoku." );
        else sbFinalOutput.Append( sComment.Trim() );
        sbFinalOutput.Append( "\n" ); 

        sbFinalOutput.Append( "#B" ); 
        sbFinalOutput.Append(DateTime.Now.ToShortDateString()); 
        sbFinalOutput.Append( "\n" ); 

        sbFinalOutput.Append( "#S" ); 
        sbFinalOutput.Append( sSource.Trim() ); 
        sbFinalOutput.Append( "\n" );

        sbFinalOutput.Append( "#L" ); 
        if ( sLevel.Trim().Length == 0 ) sbFinalOutput.Append( "Unrated" );
        else sbFinalOutput.Append( sLevel.Trim() ); 
        sbFinalOutput.Append( "\n" ); 

        sbFinalOutput.Append( "#U" ); 
        sbFinalOutput.Append( sSourceURL.Trim() ); 
        sbFinalOutput.Append( "\n" ); 
        sbFinalOutput.Append( "#G" );
        sbFinalOutput.Append( string.Concat( SudokuGroup.oaGroup_All ) );
        sbFinalOutput.Append( "\n" );
        sbFinalOutput.Append( "#PThis Super Sudoku 3D file was saved on " );
        sbFinalOutput.Append( DateTime.Now.ToShortDateString() );
        sbFinalOutput.Append( "\n" );

        //Actually save the progress.
        for( int z = 0; z < 9; z++ )
        {
            for( int y = 0; y < 9; y++ )
            {
                for( int x = 0; x < 9; x++ )
                {
                    // Only givens are written; every other focus becomes "." so the file reloads
                    // as a fresh puzzle.
                    if ( oaPuzzle[x,y,z].bGivenValue ) sbFinalOutput.Append( oaPuzzle[x,y,z].iAnswer );
                    else sbFinalOutput.Append( "." );
                }
            }
            sbFinalOutput.Append( "\n" );
        }
        if ( XML.SaveTextFile( sFullFilePath, sbFinalOutput.ToString(), false, true ) )
        {
            sOutput = "Save successful.";
            return true;
        }

        sOutput = "Failed to save.";
        return false;
    }
    
    /// <summary> Clears out the puzzles and tosses out all progress, reseting it back to pristine. </summary>
    public void ClearHistoryTable()
    {
        // A new table replaces the old one rather than clearing rows, so anything holding the
        // previous table keeps its old rows.
        dtHistory = new System.Data.DataTable();
        dtHistory.Columns.Add( "DateTime", typeof( DateTime ) );
        dtHistory.Columns.Add( "ValueWas", typeof( byte ) );
        dtHistory.Columns.Add( "ValueNow", typeof( byte ) );
        dtHistory.Columns.Add( "X", typeof( byte ) );
        dtHistory.Columns.Add( "Y", typeof( byte ) );
        dtHistory.Columns.Add( "Z", typeof( byte ) );
    }

    /// <summary> Set a grid value on or many potental values.  Absolut values are digits 0-9 for
    /// a single or blank value.  Guesses are space delimited values of multiple values. </summary>
    public bool SetPuzzleValue( byte iX, byte iY, byte iZ, byte iNewValue, PuzzleValueType oType )
    {
        // A byte is never below 0, and 10 passes this check, so the value actually allowed is 0 to
        // 10.
        if ( iNewValue > 10 || iNewValue < 0 ) throw new Exception( "SetPuzzleValue can't accept values other then 0-9." );

        switch( oType )
        {
            case PuzzleValueType.Answer:
                // Outside author mode a given cannot be set, and the call returns false without
                // changing anything.
                if ( !bAuthorMode ) return false;
                oaPuzzle[ iX, iY, iZ ].iAnswer = iNewValue;
                oaPuzzle[ iX, iY, iZ ].iValue = iNewValue;
                oaPuzzle[ iX, iY, iZ ].bUserSolution = false;
                oaPuzzle[ iX, iY, iZ ].bGivenValue = true;
                break;
            case PuzzleValueType.Blank:
            case PuzzleValueType.User:
                
                //Not not in author mode, but clicked a given, just return with fail.
                if ( !bAuthorMode && oaPuzzle[ iX, iY, iZ ].bGivenValue ) return false;
                oaPuzzle[ iX, iY, iZ ].iValue = iNewValue;
                
                //Fix corrosponding boolean
                if ( iNewValue == 0 )
                {
                    oaPuzzle[ iX, iY, iZ ].bUserSolution = false;
                    oaPuzzle[ iX, iY, iZ ].bGivenValue = false;
                }
                else if ( bAuthorMode )
                {
                    oaPuzzle[ iX, iY, iZ ].bUserSolution = true;
                    oaPuzzle[ iX, iY, iZ ].bGivenValue = false;
                }
                else if ( !oaPuzzle[ iX, iY, iZ ].bGivenValue )
                    oaPuzzle[ iX, iY, iZ ].bUserSolution = true;

                break;
            case PuzzleValueType.UserGuess:
                throw new Exception( "User Guesses are not yet supported.");
        }
        return true;
    }

    /// <summary> This method will scan for puzzle conflicts and handle populating
    /// possible value list. </summary>
    public bool UpdatePuzzleState( bool bFromSolver )
    {
        for( byte x = 0; x < 9; x++ )
        {
            for( byte y = 0; y < 9; y++ )
            {
                for( byte z = 0; z < 9; z++ )
                {
                    UpdatePuzzleState_Focus( x, y, z, bFromSolver );
                }
            }
        }
        // Always returns false, even when conflicts are found; the result lives in each focus's
        // bConflict.
        return false;
    }

    /// <summary> This method will only update the focus that is specifed.  Generally UpdatePuzzleState should
    /// be used for loading, as the focus that is set to this puzzle isn't identified.</summary>
    public void UpdatePuzzleState_Focus( byte iFocus_x, byte iFocus_y, byte iFocus_z, bool bFromSolver )
    {
        //Clear out conflict, because we arn't sure it is still flagged as in conflict.
        oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].bConflict = false;

        //If we have an solid answer, clear out its possible list, because it is worthless now.
        if ( oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].iValue > 0 )
        {
            // A focus holding a value keeps exactly that one value as its only candidate, so later
            // peer walks can clear it to an empty list when a peer holds the same digit.
            oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].ResetPossibleList( false );
            oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].SetPossibleListValue( oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].iValue, true );
        }
        else
        {
            //Reset possible list, because we won't be sure we are able to put ALL accutaly
            //possible values back into the list untill we get into the frame of reference.
            if ( !bFromSolver ) oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].ResetPossibleList( true );

            //Reset user value, because we want to simplfy logic of selective state updates.  When we get
            //to the frame of refence and have no value, no conflict and possible list is empty we assume
            //we should have a user conflict.  Settingit to true again will error on false possitives
            //for that state of possible list being empty.
            oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].bUserSolution = false;
        }
        //Walk the x axis
        for( int x = 0; x < 9; x++ )
        {
            //Don't compare focus against itself
            if ( x == iFocus_x ) continue;
            
            //See if the (x != iFocus_x) value of the loop matches the focus value.
            //Best to do == test before doing a >0 becaues in all likleyhood all
            //point return false for == test.  Testing >=1 first would cause
            //two aditional tests for all those points.
            if ( !oaPuzzle[iFocus_x, iFocus_y, iFocus_z].bConflict && oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].iValue > 0 && oaPuzzle[ x, iFocus_y, iFocus_z ].iValue == oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].iValue )
            {
                // The conflict flag is set only when the solver asks or the basic conflict display
                // setting is on; candidate removal below runs either way.
                if ( bFromSolver || oParent.oSettings.bDisplay_BasicConflict ) oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].bConflict = true;
            }

            //If this loop has a value then regardless of if it is a duplicate, we can no longer
            //have that value.
            if ( oaPuzzle[ x, iFocus_y, iFocus_z ].iValue > 0 )
            {
                oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].SetPossibleListValue( oaPuzzle[ x, iFocus_y, iFocus_z ].iValue, false );
            }
        }
        //Walk the y axis
        for( int y = 0; y < 9; y++ )
        {
            //Don't compare focus against itself
            if ( y == iFocus_y ) continue;

            if ( !oaPuzzle[iFocus_x, iFocus_y, iFocus_z].bConflict && oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].iValue > 0 && oaPuzzle[ iFocus_x, y, iFocus_z ].iValue == oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].iValue ) 
            {
                if ( bFromSolver || oParent.oSettings.bDisplay_BasicConflict ) oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].bConflict = true;
            }
            if ( oaPuzzle[ iFocus_x, y, iFocus_z ].iValue > 0 ) 
            {
                oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].SetPossibleListValue( oaPuzzle[ iFocus_x, y, iFocus_z ].iValue, false ); 
            }
        }

        //Walk the z axis
        for( int z = 0; z < 9; z++ )
        {
            //Don't compare focus against itself
            if ( z == iFocus_z ) continue;
            if ( !oaPuzzle[iFocus_x, iFocus_y, iFocus_z].bConflict && oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].iValue > 0 && oaPuzzle[ iFocus_x, iFocus_y, z ].iValue == oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].iValue ) 
            {
                if ( bFromSolver || oParent.oSettings.bDisplay_BasicConflict ) oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].bConflict = true;
            }
            if ( oaPuzzle[ iFocus_x, iFocus_y, z ].iValue > 0 ) 
            {
                oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].SetPossibleListValue( oaPuzzle[ iFocus_x, iFocus_y, z ].iValue, false ); 
            }
        }

        //X x Y subsquare
        for( int x = (iFocus_x/3*3); x < ( (iFocus_x/3*3) + 3 ); x++ )
        {
            for( int y = (iFocus_y/3*3); y < ( (iFocus_y/3*3) + 3 ); y++ )
            {
                //Don't compare focus against itself
                if ( x == iFocus_x && y == iFocus_y ) continue;
                if ( !oaPuzzle[iFocus_x, iFocus_y, iFocus_z].bConflict && oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].iValue > 0 && oaPuzzle[ x, y, iFocus_z ].iValue == oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].iValue ) 
                {
                    if ( bFromSolver || oParent.oSettings.bDisplay_BasicConflict ) oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].bConflict = true;
                }
                if ( oaPuzzle[ x, y, iFocus_z ].iValue > 0 ) 
                {
                    oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].SetPossibleListValue( oaPuzzle[ x, y, iFocus_z ].iValue, false ); 
                }
            }
        }

        //X x Z subsquare
        for( int x = (iFocus_x/3*3); x < ( (iFocus_x/3*3) + 3 ); x++ )
        {
            for( int z = (iFocus_z/3*3); z < ( (iFocus_z/3*3) + 3 ); z++ )
            {
                //Don't compare focus against itself
                if ( x == iFocus_x && z == iFocus_z ) continue;
                if ( !oaPuzzle[iFocus_x, iFocus_y, iFocus_z].bConflict && oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].iValue > 0 && oaPuzzle[ x, iFocus_y, z ].iValue == oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].iValue ) 
                {
                    if ( bFromSolver || oParent.oSettings.bDisplay_BasicConflict ) oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].bConflict = true;
                }
                if ( oaPuzzle[ x, iFocus_y, z ].iValue > 0 ) 
                {
                    oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].SetPossibleListValue( oaPuzzle[ x, iFocus_y, z ].iValue, false ); 
                }
            }
        }
        //Y x Z subsquare
        for( int z = (iFocus_z/3*3); z < ( (iFocus_z/3*3) + 3 ); z++ )
        {
            for( int y = (iFocus_y/3*3); y < ( (iFocus_y/3*3) + 3 ); y++ )
            {
                //Don't compare focus against itself
                if ( z == iFocus_z && y == iFocus_y ) continue;
                if ( !oaPuzzle[iFocus_x, iFocus_y, iFocus_z].bConflict && oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].iValue > 0 && oaPuzzle[ iFocus_x, y, z ].iValue == oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].iValue ) 
                {
                    if ( bFromSolver || oParent.oSettings.bDisplay_BasicConflict ) oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].bConflict = true;
                }
                if ( oaPuzzle[ iFocus_x, y, z ].iValue > 0 ) 
                {
                    oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].SetPossibleListValue( oaPuzzle[ iFocus_x, y, z ].iValue, false ); 
                }
            }
        }

        //Walk every group the focus belongs to.
        foreach( DataRow drItem in SudokuGroup.GroupListByCords( iFocus_x, iFocus_y, iFocus_z ) )
        {
            // Groups are walked by member index 1 to 9; the focus itself is found by its
            // coordinates and skipped.
            for( int i = 1; i <= 9; i++ )
            {
                byte[] iaCords = SudokuGroup.CordsByGroupIndex_Custom( (string)drItem["Letter"], (int)drItem["GroupIndex"], (byte)i );
                // Skipping by coordinates rather than by index, because the focus can hold any of
                // the nine member slots in a custom group.
                if ( iaCords[0] == iFocus_x 
                    && iaCords[1] == iFocus_y 
                    && iaCords[2] == iFocus_z ) continue;

                if ( !oaPuzzle[iFocus_x, iFocus_y, iFocus_z].bConflict && oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].iValue > 0 && oaPuzzle[ iaCords[0], iaCords[1], iaCords[2] ].iValue == oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].iValue ) 
                {
                    if ( bFromSolver || oParent.oSettings.bDisplay_BasicConflict ) oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].bConflict = true;
                }
                if ( oaPuzzle[ iaCords[0], iaCords[1], iaCords[2] ].iValue > 0 ) 
                {
                    oaPuzzle[ iFocus_x, iFocus_y, iFocus_z ].SetPossibleListValue( oaPuzzle[ iaCords[0], iaCords[1], iaCords[2] ].iValue, false ); 
                }
            }
        }

        //Comb through group to find if hidden conflict exists
        if ( bFromSolver || oParent.oSettings.bDisplay_HiddenConflict )
        {
            int iPossibleValues = 0;
            for( byte x = 0; x < 9; x++ ) 
            {
                // Only the first possible value is counted before the break, so iPossibleValues is
                // only ever 0 or 1: it marks an empty possible list, not how many candidates
                // remain.
                if ( oaPuzzle[iFocus_x, iFocus_y, iFocus_z].baPossibleList[x] )
                { 
                    iPossibleValues += 1; break; 
                }
            }
            // A blank focus with no candidates left is a hidden conflict: no digit can ever go
            // here without clashing with a peer.
            if ( iPossibleValues == 0 ) 
            {
                oaPuzzle[iFocus_x, iFocus_y, iFocus_z].bConflict = true; 
            }
        }
    }

    /// <summary> Needed by Form_Puzzle for it's Reset Button. Will clear out 
    /// all user values and reset the puzzle state.  </summary>
    public void ResetPuzzle()
    {
        for ( byte z = 0; z < 9; z++ )
        {
            for ( byte y = 0; y < 9; y++ )
            {
                for( byte x = 0; x < 9; x++ )
                {
                    // Givens keep their value; everything else is cleared before candidates and
                    // conflicts are rebuilt.
                    if ( !oaPuzzle[ x, y, z ].bGivenValue ) oaPuzzle[ x, y, z ].iValue = 0;
                }
            }
        }
        UpdatePuzzleState( false );
    }

    /// <summary> Wipes out the entire puzzle aray with the new values.  </summary>
    public bool NewPuzzle()
    {
        // A new Random is made here instead of using the shared oRng.
        Random rng = new Random();
        byte[] iaTempCords = new byte[3];

        // Clears only non-given values, so any given values stay in place during generation.
        ResetPuzzle();

        int iJumper = 0;
        bool bGood = true;
        bool bValid = false;
        
        //The whole slew of Do..Whiles is due to if the first slice
        //is too full to solve, we have to start over untill the first slice
        //is in a valid state.
        while( bGood )
        {
            // Each pass places up to 25 random values and runs the solver after every one; the
            // solver's grid then replaces this one.
            for( int i  = 0; i < 25; i++ )
            {
                iJumper++;
                // Up to 25 tries to land on an empty focus; if none is found, the last coordinate
                // is used even if it already holds a value.
                for ( int j = 0; j < 25; j++ )
                {
                    NewPuzzle_RandomCords( ref rng, ref iaTempCords );
                    if ( oaPuzzle[ iaTempCords[0], iaTempCords[1], iaTempCords[2] ].iValue == 0 )
                    {
                        break;
                    }
                }
                NewPuzzle_SelectValidRandomValue( ref rng, iaTempCords );
                
                Sudoku3DSolver oSolver = new Sudoku3DSolver();
                if( oSolver.Solve( this.oParent, this ) )
                {
                    bGood = false;
                    bValid = true;
                }

                // The grid is taken from the solver on every pass, whether the solve succeeded or
                // not.
                this.oaPuzzle = oSolver.oPuzzle.oaPuzzle;
            }

            //Loop throug the puzzle and see if we ended up with anything with a conflict
            //If we have conflicts we aren't out of the woods yet.
            foreach( PuzzleFocus oFocus in this.oaPuzzle )
            {
                if ( oFocus.bConflict )
                {
                    bValid = false;
                    bGood = false;
                }
            }
        }
        return bValid;
    }

    /// <summary> Handle the getting a structurally correct random cord into above method. </summary>
    private void NewPuzzle_RandomCords( ref Random rng, ref byte[] iaCords )
    {
        iaCords[0] = (byte)rng.Next(9);
        iaCords[1] = (byte)rng.Next(9);
        iaCords[2] = (byte)rng.Next(9);
    }

    /// <summary> This method will take that cordinate, make sure it has a record in the possible
    /// list and then select a random index to derive a possible value from. If this value is a
    /// safe valid value it will set it in the puzzle. </summary>
    private void NewPuzzle_SelectValidRandomValue( ref Random rng, byte [] iaCords )
    {
        //Make sure we have an up-to-date possible list
        UpdatePuzzleState_Focus( iaCords[0], iaCords[1], iaCords[2], true );

        //Select nth possible value, but only count posibilities to save time guessing them
        byte iPassCounter = 0;
        byte iRandomValue = 0;
        // Counts candidates first, so the random draw only lands on an allowed digit and needs no
        // retry.
        for ( int c = 0; c < 9; c++ )
        {
            if ( this.oaPuzzle[iaCords[0],iaCords[1],iaCords[2]].baPossibleList[c] ) iPassCounter ++;
        }
        // rng.Next(n) returns 0 to n-1, so iRandomValue picks the 1st to nth candidate: with
        // candidates {2, 5, 9}, n = 3 and a roll of 1 gives 2, which selects digit 5.
        iRandomValue = (byte)(rng.Next( iPassCounter ) + 1 );

        iPassCounter = 0;
        for( byte i = 0; i < 9; i++ )
        {
            if ( this.oaPuzzle[iaCords[0],iaCords[1],iaCords[2]].baPossibleList[i] ) iPassCounter++;
            // This matches on the pass where the count reaches iRandomValue, so i + 1 is the digit
            // of that candidate.
            if ( iRandomValue == iPassCounter )
            {
                // Set as a User value, so the focus is not marked as given.
                SetPuzzleValue( iaCords[0],iaCords[1],iaCords[2], (byte)(i+1), Sudoku3DPuzzle.PuzzleValueType.User );
                return;
            }
        }
    }
}

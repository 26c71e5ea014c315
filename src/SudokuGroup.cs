/*
 * Defines the groups of nine cells the solver checks and keeps the active set in static lists
 * filled by SetupGroups. oaGroup_All holds one letter per group type, and oaGroup_All_Count, at
 * the same position, holds how many groups that type has. Built-in types compute their cell
 * coordinates from the group and cell index, while custom types are read from customgroups.txt
 * into dtGroupCustomCords and looked up there. SetupGroups must run before any instance is built
 * or coordinates are requested, because it creates the table the custom lookups query. An instance
 * simply caches the nine coordinates of one group.
 */
using System;
using System.Data;

public class SudokuGroup
{
    public enum GroupType { Line, Matrix, Custom };
    /// <summary>
    /// Parallel to oaGroup_All_Count. Each outer SetupGroups call replaces both lists rather than
    /// clearing them.
    /// </summary>
    public static System.Collections.Generic.List<string> oaGroup_All = new System.Collections.Generic.List<string>();
    public static System.Collections.Generic.List<int> oaGroup_All_Count = new System.Collections.Generic.List<int>();
    /// <summary>
    /// One row per custom cell, with one-based GroupIndex and CellIndex and zero-based x, y and z.
    /// Null until SetupGroups first runs.
    /// </summary>
    public static System.Data.DataTable dtGroupCustomCords;

    /// <summary>
    /// Nine zero-based [x, y, z] triples in group order.
    /// </summary>
    public byte[][] iaGCords = new byte[9][];

    public SudokuGroup(string sGroup, byte iGroupIndex)
    {
        for (byte W = 0; W < 9; ++W)
            iaGCords[W] = CordsByGroupIndex(sGroup, iGroupIndex, W);
    }

    public static void SetupGroups(string sGroups)
    {
        SetupGroups(sGroups, false);
    }

    /// <summary>
    /// bSelfCall is true only for the recursive expansion of an empty string or N, so the lists and
    /// table built by the outer call are kept.
    /// </summary>
    private static void SetupGroups(string sGroups, bool bSelfCall)
    {
        if (!bSelfCall)
        {
            oaGroup_All = new System.Collections.Generic.List<string>();
            oaGroup_All_Count = new System.Collections.Generic.List<int>();
            dtGroupCustomCords = new System.Data.DataTable();
            dtGroupCustomCords.Columns.Add("Letter", typeof(string));
            dtGroupCustomCords.Columns.Add("GroupIndex", typeof(int));
            dtGroupCustomCords.Columns.Add("CellIndex", typeof(byte));
            dtGroupCustomCords.Columns.Add("x", typeof(byte));
            dtGroupCustomCords.Columns.Add("y", typeof(byte));
            dtGroupCustomCords.Columns.Add("z", typeof(byte));
        }

        sGroups = sGroups.ToUpper();
        // An empty string falls back to the six built-in letters, and the loop below then has no
        // characters to read.
        if (sGroups.Length == 0)
            SetupGroups("RCDFTS", true);

        foreach (char C in sGroups.ToCharArray())
        {
            switch (C)
            {
                // N adds the same six built-in types at its place in the string; for example, "NX"
                // gives the six built-ins followed by custom type X.
                case 'N':
                    SetupGroups("RCDFTS", true);
                    break;
                // Each built-in type has 81 groups: nine per layer across nine layers.
                case 'R':
                    oaGroup_All.Add("R");
                    oaGroup_All_Count.Add(81);
                    break;
                case 'C':
                    oaGroup_All.Add("C");
                    oaGroup_All_Count.Add(81);
                    break;
                case 'D':
                    oaGroup_All.Add("D");
                    oaGroup_All_Count.Add(81);
                    break;
                case 'F':
                    oaGroup_All.Add("F");
                    oaGroup_All_Count.Add(81);
                    break;
                case 'T':
                    oaGroup_All.Add("T");
                    oaGroup_All_Count.Add(81);
                    break;
                case 'S':
                    oaGroup_All.Add("S");
                    oaGroup_All_Count.Add(81);
                    break;
                default:
                    //+CUSTOMTYPE+                    
                    using (System.IO.StreamReader sr = XML.OpenStreamReader("customgroups.txt"))
                    {
                        int iIndex = 0;

                        //# move forward to CUSTOMTYPE declaration
                        string sLine;
                        while ((sLine = sr.ReadLine()) != null)
                        {
                            // The header "~~~~Start X~~~~" is exactly 15 characters, so only the
                            // first 15 after trimming are compared. If no header is found, this
                            // loop uses up the file, the block loop reads nothing, and the letter
                            // is registered with zero groups.
                            if (sLine.Length >= 15 && sLine.Trim().Substring(0, 15) == "~~~~Start " + C + "~~~~")
                            {
                                break;
                            }
                        }

                        //# read through custom definitions block
                        while ((sLine = sr.ReadLine()) != null)
                        {
                            if (sLine.Trim().Length == 0 ||
                               (sLine.Trim().Length >= 2 && sLine.Trim().Substring(0, 2) == "//"))
                            {/* do nothing \\ empty line */}
                            else if (sLine.Length > 7 && sLine.Substring(0, 7) == "~~~~End")
                            {
                                break;
                            }
                            else if (sLine.Length > 2 && sLine.Substring(1, 1) != C.ToString())
                            {
                                continue;
                            }
                            else
                            {//#process line
                                //#split the comments out
                                string[] sgCells;
                                string[] sgCellGroup = sLine.Split(new string[] { "//" }, StringSplitOptions.None);

                                //#split the 3 xyz cords per line
                                sgCellGroup = sgCellGroup[0].Split(new string[] { "-xyz" }, StringSplitOptions.None);
                                // A line without exactly one "-xyz" marker, or, below, without
                                // nine bracketed cells, ends the whole block instead of being
                                // skipped, and it is not counted.
                                if (sgCellGroup.Length != 2)
                                {
                                    break;
                                }

                                //#split each cords from eachother
                                char[] CordsDelmiter = { ']', '[' };
                                sgCells = sgCellGroup[1].Split(CordsDelmiter, StringSplitOptions.RemoveEmptyEntries);
                                if (sgCells.Length != 9) //#if there is not 9 cells per line then do not process/count line
                                { break; }
                                // Accepted lines are numbered from 1 in reading order. Any index
                                // written in the line itself is ignored.
                                ++iIndex;

                                int iCellCount = 0;
                                System.Data.DataRow drTemp;
                                foreach (string sgCell in sgCells)
                                {
                                    ++iCellCount;
                                    drTemp = dtGroupCustomCords.NewRow();
                                    drTemp[0] = C.ToString();
                                    drTemp[1] = iIndex;
                                    drTemp[2] = iCellCount;

                                    //#split each cords from eachother 
                                    char[] CellDelmeter = { ',' };
                                    string[] sCords = sgCell.Split(CellDelmeter, StringSplitOptions.RemoveEmptyEntries);
                                    // A cell without three comma-separated parts is not stored,
                                    // but its position is still used up, so that cell index is
                                    // absent for the group.
                                    if (sCords.Length != 3)
                                        continue;
                                    drTemp[3] = (byte)(JalmeLia.GetObject.ByteValue(sCords[0].Trim()) - 1);
                                    drTemp[4] = (byte)(JalmeLia.GetObject.ByteValue(sCords[1].Trim()) - 1);
                                    drTemp[5] = (byte)(JalmeLia.GetObject.ByteValue(sCords[2].Trim()) - 1);

                                    // One is subtracted before the check, so coordinates 1 to 9
                                    // become 0 to 8. A coordinate read as 0 wraps to 255 under the
                                    // byte cast and is rejected as well.
                                    if ((byte)drTemp[3] > 8 || (byte)drTemp[4] > 8 || (byte)drTemp[5] > 8)
                                        throw new Exception("Cords may must be between 1 and 9");
                                    dtGroupCustomCords.Rows.Add(drTemp);
                                }
                            }
                        }
                    }

                    //# add new group name
                    oaGroup_All.Add(C.ToString());

                    //# add next list count custom letter
                    oaGroup_All_Count.Add(dtGroupCustomCords.Select("Letter = '" + C + "'").Length / 9);
                    break;
            }
        }
    }
    
    /// <summary>
    /// Returns the zero-based [x, y, z] of cell iCellIndex (0 to 8) in group iGroupIndex of the
    /// given type.
    /// </summary>
    public static byte[] CordsByGroupIndex(string sGroup, int iGroupIndex, byte iCellIndex)
    {
        GroupType oGroupType;
        byte x=0, y=0, z=0;

        switch (sGroup)
        {
            case "C":
                oGroupType = GroupType.Line;
                break;
            case "R":
                oGroupType = GroupType.Line;
                break;
            case "D":
                oGroupType = GroupType.Line;
                break;
            case "F":
                oGroupType = GroupType.Matrix;
                break;
            case "S":
                oGroupType = GroupType.Matrix;
                break;
            case "T":
                oGroupType = GroupType.Matrix;
                break;
            default:
                // Custom groups are stored with one-based group and cell indexes.
                return CordsByGroupIndex_Custom(sGroup, iGroupIndex + 1, (byte)(iCellIndex + 1));
        }

        if (oGroupType == GroupType.Line)
        {
            // For line types the group index picks layer z = index / 9 and a position from
            // MathRem(9, index), and the cell index walks along the line; for example, group 20
            // lies in layer 2.
            z = (byte)(iGroupIndex / 9);
            x = Utilities.MathRem(9, iGroupIndex);
            y = iCellIndex;
        }
        if (oGroupType == GroupType.Matrix)
        {
            // For box types x is reused: its position picks the box's starting row and column in
            // steps of 3. The cell index then adds iCellIndex / 3 and MathRem(3, iCellIndex) to
            // cover a 3 × 3 block; for example, cell 7 adds 2 to x.
            z = (byte)(iGroupIndex / 9);
            x = Utilities.MathRem(9, iGroupIndex);
            y = (byte)(Utilities.MathRem(3, x) * 3);
            x = (byte)((x / 3) * 3);
            x = (byte)(x + iCellIndex / 3);
            y += Utilities.MathRem(3, iCellIndex);
        }

        // The same three numbers are reordered for each type, which decides the plane a group lies
        // in and the axis the cell index moves along. For R the cell index becomes the first
        // coordinate, and for C the second.
        switch (sGroup)
        {
            case "R":
                return (new byte[3] { y, x, z });
            
            case "C":
                return (new byte[3] { x, y, z });

            case "D":
                return (new byte[3] { x, z, y });

            case "F":
                return (new byte[3] { y, x, z });

            case "S":
                return (new byte[3] { z, x, y });

            case "T":
                return (new byte[3] { x, z, y });

            default:
                return (new byte[3]); //custom groups are already diverted above
        }
    }

    public static byte[] CordsByGroupIndex_Custom(string sGroup, int iGroupIndex, byte iCellIndex)
    {
        // The filter values are joined straight into the expression, and the indexes here are
        // one-based.
        System.Data.DataRow[] drTemp = dtGroupCustomCords.Select("Letter = '" + sGroup + "'" + " AND GroupIndex = " + iGroupIndex + " AND CellIndex = " + iCellIndex);

        // When no row, or more than one, matches, [0, 0, 0] is returned instead of an error.
        if (drTemp.Length != 1)
            return new byte[3];

        return new byte[3] { (byte)drTemp[0]["x"], (byte)drTemp[0]["y"], (byte)drTemp[0]["z"] };
    }

    /// <summary>
    /// Returns every custom cell row at the given zero-based coordinates, across all custom
    /// letters. Built-in groups are never in the table, so they are not found.
    /// </summary>
    public static System.Data.DataRow[] GroupListByCords(int iX, int iY, int iZ)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append("x = ");
        sb.Append(iX);
        sb.Append(" AND y = ");
        sb.Append(iY);
        sb.Append(" AND z = ");
        sb.Append(iZ);
        return dtGroupCustomCords.Select(sb.ToString());
    }

    public static System.Data.DataRow[] GroupListByCords(string sGroup, int iX, int iY, int iZ)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append("Letter = '");
        // A null letter becomes empty, and single quotes are doubled so the letter stays a literal
        // inside the filter expression.
        sb.Append((sGroup ?? string.Empty).Replace("'", "''"));
        sb.Append("' AND x = ");
        sb.Append(iX);
        sb.Append(" AND y = ");
        sb.Append(iY);
        sb.Append(" AND z = ");
        sb.Append(iZ);
        return dtGroupCustomCords.Select(sb.ToString());
    }
}

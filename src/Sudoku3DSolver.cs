/*
 * Solves a 9×9×9 cube puzzle by repeating rounds of deduction on the shared Sudoku3DPuzzle until
 * every cell is filled, a conflict appears, the cycle limit is reached or a round adds no
 * information. Each cycle refreshes the puzzle state, then tries the techniques in a fixed order
 * and restarts the cycle as soon as one of them changes something, so the cheaper checks run again
 * before the costlier ones. The techniques walk every group registered in SudokuGroup, so the
 * groups must be set up before Solve is called. Counters and the sbOutcome log gather statistics
 * and step text for the caller.
 */
using System.Text;

class Sudoku3DSolver
{
    /// <summary>
    /// A conflict in CheckForSolvedCells or a stalled round clears this, and the main loop tests it
    /// before each cycle.
    /// </summary>
    public bool bContinue = true;
    public int iCycle = 0;
    public int iSteps = 0;
    public int iCellsExamined = 0;
    public int iMaxCycles = 1000;
    /// <summary>
    /// Starts at 9 × 9 × 9 = 729 cells. Only CheckForSolvedCells recounts it.
    /// </summary>
    public int iCellsRemaining = 729;
    /// <summary>
    /// Starts at 729 cells × 9 candidates = 6561. CheckForSolvedCells recounts it, counting a
    /// solved cell as one clue and an open cell as its number of candidates.
    /// </summary>
    public int iCluesRemaining = 6561;
    public Sudoku3DPuzzle oPuzzle;
    public System.Diagnostics.Stopwatch oWatch = new System.Diagnostics.Stopwatch();
    public System.Text.StringBuilder sbOutcome = new System.Text.StringBuilder();

    private SuperSudoku.Form_Sudoku oParent;

    public bool Solve(SuperSudoku.Form_Sudoku _oParent, Sudoku3DPuzzle _oPuzzle)
    {
        oParent = _oParent;
        // Holds the clue count from the previous stalled cycle. A stall ends the loop only when
        // the count matches it: a first stall at 1200 clues records 1200, and a second stall still
        // at 1200 stops the loop.
        int iClueLast = 6561;
        oPuzzle = _oPuzzle;                
        // The stopwatch runs through the whole solve and stops after the loop, so callers can read
        // the elapsed time from oWatch.
        oWatch.Start();

        while (bContinue)
        {
            ++iCycle;
            Debug_AddText(1, ">) Cycle ", iCycle.ToString(), " start.\n");

            // The limit is checked after the increment, so with iMaxCycles at 1000, cycle 1001 is
            // the first to exit. iCellsRemaining reaches zero only after CheckForSolvedCells has
            // counted no open cells.
            if (iCycle > iMaxCycles || iCellsRemaining == 0)
            {
                // The loop is left in both cases. The message is written only when cells are still
                // open.
                if (iCellsRemaining != 0) { Debug_AddText(1, "Max cycles reached."); }
                    break;
            }

            // Runs before any technique so that they all read the puzzle state of the current
            // cycle.
            oPuzzle.UpdatePuzzleState(true);

            if (CheckForSolvedCells()) //SolveByCheckingForAnswers
                continue;
            else if (HiddenSingles()) //FillInBlanksWehereCanOnlyBeOnePlace(solve_by_filling)
                continue;
            else if (NakedPairs()) //if check with singles did not do anything, check for clues that would result in regular combos of len(N) = N
                continue;
            else if (NakedTriple())
                continue;
            else if (HiddenPair())
                continue;
            else if (HiddenTriple())
                continue;
            else if (NakedQuad())
                continue;
            else
            {//We can't find any more answers for this line.
                //this is a nothing move, or part of a circular rediction chain, leave this loop.
                if (iClueLast == iCluesRemaining)
                {
                    // Two stalled cycles in a row with the same clue count mean no technique can
                    // make progress.
                    Debug_AddText(1, "!) This is a cycle failed to create new information. Leaving solver loop.\n");
                    bContinue = false;
                }
                else
                { iClueLast = iCluesRemaining; }
            }
        }

        oWatch.Stop();

        //all cells solved if true.
        if (iCellsRemaining == 0)
            return true;
        else
            return false;
    }

    /// <summary>
    /// Scans every cell with z outermost, then y, then x, recounting iCellsRemaining and
    /// iCluesRemaining from scratch and placing a value in any open cell left with one candidate.
    /// Returns true if it placed at least one value. A cell with no candidates is flagged as a
    /// conflict, and the solver stops after this cycle.
    /// </summary>
    private bool CheckForSolvedCells()
    {
        //This is the first check after each step. We are just doing a basic check for new information without changing the puzzle.
        //and grab counts for new instering of singles.
        bool bReturn = false;

        int iCount;
        byte iValueLast = 0;
        // Both counters are reset here, so their values are complete only once the whole scan has
        // finished.
        iCellsRemaining = 0;
        iCluesRemaining = 0;

        //Parse the new information
        for (byte J = 0; J < 9; ++J)
        {
            for (byte K = 0; K < 9; ++K)
            {
                //Count the few possibilities
                for (byte I = 0; I < 9; ++I)
                {
                    if (oPuzzle.oaPuzzle[I, K, J].bGivenValue || oPuzzle.oaPuzzle[I, K, J].bUserSolution)
                    { ++iCluesRemaining; }
                    else
                    {
                        ++iCellsExamined;
                        //update the cell's predictive
                        oPuzzle.UpdatePuzzleState_Focus(I, K, J, true);

                        iCount = 0;
                        for (byte H = 0; H < 9; ++H)
                            if (oPuzzle.oaPuzzle[I, K, J].baPossibleList[H])
                            {
                                ++iCount;
                                // H is zero-based, so the value stored is H + 1. When the cell has
                                // only one candidate this is the value to place; for example, a
                                // lone candidate at H = 4 places 5.
                                iValueLast = (byte)(H + 1);
                                ++iCluesRemaining;
                            }

                        // A solved cell is not added to iCellsRemaining. A pass that solves the
                        // last open cells therefore leaves it at zero, and Solve ends on the next
                        // cycle.
                        if (iCount == 1)
                        {
                            oPuzzle.SetPuzzleValue(I, K, J, iValueLast, Sudoku3DPuzzle.PuzzleValueType.User);
                            bReturn = true;
                            Debug_AddText(1, "0) Solved Cell xyz[", (I + 1).ToString(), ",", (K + 1).ToString(), ",", (J + 1).ToString(), "] as ", iValueLast.ToString(), ", cell has no other valid answers.\n");
                        }
                        else if (iCount == 0)
                        {
                            ++iCellsRemaining;
                            oPuzzle.oaPuzzle[I, K, J].bConflict = true;
                            // Clearing bContinue makes Solve stop at its next loop test, not at
                            // once.
                            bContinue = false;
                            Debug_AddText(0, "C) Conflict at xyz[", (I + 1).ToString(), ",", (K + 1).ToString(), ",", (J + 1).ToString(), "], cell has no valid answers.\n");
                        }
                        else
                        {
                            // Open cells with several candidates stay counted. A conflict flag
                            // that is already set is only reported here, not cleared.
                            ++iCellsRemaining;
                            if (oPuzzle.oaPuzzle[I, K, J].bConflict)
                            { Debug_AddText(0, "C) Conflict at xyz[", (I + 1).ToString(), ",", (K + 1).ToString(), ",", (J + 1).ToString(), "], cell sees another in group with same value.\n"); }
                        }
                    }
                }
            }
        }
            return bReturn;
    }

    /// <summary>
    /// Runs the hidden-single check over every group of every registered type, for example 81
    /// groups per built-in type. It keeps going after a success, so one call can place values in
    /// many groups.
    /// </summary>
    private bool HiddenSingles()
    {
        bool bReturn = false;

        for (int I = 0; I < SudokuGroup.oaGroup_All.Count; ++I)
            for (byte J = 0; J < SudokuGroup.oaGroup_All_Count[I]; ++J)
                if (HiddenSingles_GroupCheck(SudokuGroup.oaGroup_All[I], J))
                    bReturn = true;

        return bReturn;
    }

    /// <summary>
    /// Within one group, finds each value not yet placed that only one non-given cell lists as
    /// possible, and places it in that cell.
    /// </summary>
    private bool HiddenSingles_GroupCheck(string sGroup, byte iGroupIndex)
    {
        ++iSteps;

        // baValuesUsed marks values already present in the group. iaValueCounts counts, for each
        // value, how many non-given cells still list it. Both arrays are indexed by value minus
        // one.
        bool[] baValuesUsed = new bool[9];
        int[] iaValueCounts = new int[9];

        SudokuGroup oGroup = new SudokuGroup(sGroup, iGroupIndex);
        bool bReturn = false;
        byte Z;

        //set values in group
        for (Z = 0; Z < 9; ++Z)
            if (oPuzzle.oaPuzzle[oGroup.iaGCords[Z][0], oGroup.iaGCords[Z][1], oGroup.iaGCords[Z][2]].iValue > 0)
            {
                // iValue is one-based and 0 means empty, so a cell holding 7 marks index 6.
                baValuesUsed[(oPuzzle.oaPuzzle[oGroup.iaGCords[Z][0], oGroup.iaGCords[Z][1], oGroup.iaGCords[Z][2]].iValue - 1)] = true;
            }

        //run though cells and count value clues
        for (Z = 0; Z < 9; ++Z)
        {
            if (oPuzzle.oaPuzzle[oGroup.iaGCords[Z][0], oGroup.iaGCords[Z][1], oGroup.iaGCords[Z][2]].bGivenValue)
            {/* do nothing */}
            else
            {
                ++iCellsExamined;
                for (int I = 0; I < 9; ++I)
                {
                    if (baValuesUsed[I])
                    {/* do nothing */}
                    else if (oPuzzle.oaPuzzle[oGroup.iaGCords[Z][0], oGroup.iaGCords[Z][1], oGroup.iaGCords[Z][2]].baPossibleList[I])
                        ++iaValueCounts[I];
                }
            }
        }

        //check counts and solve cell if possiable
        for (int I = 0; I < 9; ++I)
        {
            // For example, if 4 is unplaced and only the cell at group position 6 lists it,
            // iaValueCounts[3] is 1 and that cell is set to 4.
            if (!baValuesUsed[I] && iaValueCounts[I] == 1)
            {
                for (byte H = 0; H < 9; ++H)
                {
                    if (oPuzzle.oaPuzzle[oGroup.iaGCords[H][0], oGroup.iaGCords[H][1], oGroup.iaGCords[H][2]].bGivenValue)
                    {/* do nothing */}
                    else
                    {
                        ++iCellsExamined;
                        if (oPuzzle.oaPuzzle[oGroup.iaGCords[H][0], oGroup.iaGCords[H][1], oGroup.iaGCords[H][2]].baPossibleList[I])
                        {
                            oPuzzle.SetPuzzleValue(oGroup.iaGCords[H][0], oGroup.iaGCords[H][1], oGroup.iaGCords[H][2], (byte)(I + 1), Sudoku3DPuzzle.PuzzleValueType.User);
                            bReturn = true;
                            Debug_AddText(1, "1) Solved Cell xyz[", (oGroup.iaGCords[H][0] + 1).ToString(), ",", (oGroup.iaGCords[H][1] + 1).ToString(), ",", (oGroup.iaGCords[H][2] + 1).ToString(), "] as ", (I + 1).ToString(), " which is the last cell in ", sGroup, " index ", iGroupIndex.ToString(), " to see ", (I + 1).ToString(), " as a valid answer.\n");
                            // Once its single cell is set, the search for this value ends. The
                            // remaining values are still checked against the counts gathered
                            // above.
                            break;
                        }
                    }
                }
            }
        }
        return bReturn;
    }

    /// <summary>
    /// Runs the naked-pair check over every group of every registered type and reports whether any
    /// candidate was removed.
    /// </summary>
    private bool NakedPairs()
    {
        bool bReturn = false;

        for (int I = 0; I < SudokuGroup.oaGroup_All.Count; ++I)
            for (byte J = 0; J < SudokuGroup.oaGroup_All_Count[I]; ++J)
                if (NakedPairs_GroupCheck(SudokuGroup.oaGroup_All[I], J))
                    bReturn = true;

        return bReturn;
    }

    /// <summary>
    /// Looks for two open cells in one group whose candidate lists are identical and hold exactly
    /// two values, then removes those two values from the other seven cells of the group. Given or
    /// already solved cells are never chosen as pair members.
    /// </summary>
    private bool NakedPairs_GroupCheck(string sGroup, byte iGroupIndex)
    {
        SudokuGroup oGroup = new SudokuGroup(sGroup, iGroupIndex);
        bool bReturn = false;

        ++iSteps; //NakedPair == 2

        //look for a naked pair [check only pairs with clues] NakedPair, len(N)=2
        for (byte H = 0; H < 9; ++H)
            for (byte I = 0; I < 9; ++I)
                if (H < I)
                    if (!(oPuzzle.oaPuzzle[oGroup.iaGCords[H][0], oGroup.iaGCords[H][1], oGroup.iaGCords[H][2]].bGivenValue || oPuzzle.oaPuzzle[oGroup.iaGCords[H][0], oGroup.iaGCords[H][1], oGroup.iaGCords[H][2]].bUserSolution  ||
                          oPuzzle.oaPuzzle[oGroup.iaGCords[I][0], oGroup.iaGCords[I][1], oGroup.iaGCords[I][2]].bGivenValue || oPuzzle.oaPuzzle[oGroup.iaGCords[I][0], oGroup.iaGCords[I][1], oGroup.iaGCords[I][2]].bUserSolution))
                    {
                        iCellsExamined += 2;
                        //compare lists 
                        int J = 0;
                        byte[] baValues = new byte[2];
                        // J ends as -1 if the lists differ anywhere; otherwise it is the number of
                        // shared candidates, up to 3. For example, two cells that both list {3, 8}
                        // give J = 2 with baValues holding indexes 2 and 7, while a third shared
                        // candidate pushes J to 3 and stops the scan.
                        for (byte K = 0; K < 9; ++K)
                            if (oPuzzle.oaPuzzle[oGroup.iaGCords[H][0], oGroup.iaGCords[H][1], oGroup.iaGCords[H][2]].baPossibleList[K] != oPuzzle.oaPuzzle[oGroup.iaGCords[I][0], oGroup.iaGCords[I][1], oGroup.iaGCords[I][2]].baPossibleList[K])
                            {
                                J = -1;
                                break;
                            }
                            else if (oPuzzle.oaPuzzle[oGroup.iaGCords[H][0], oGroup.iaGCords[H][1], oGroup.iaGCords[H][2]].baPossibleList[K])
                            {
                                if (J < 2)
                                    baValues[J] = K;
                                else
                                {
                                    ++J;
                                    break;
                                }
                                ++J;
                            }

                        // Only exactly two shared candidates make a pair. Identical lists of one
                        // value, or of three or more, are left alone.
                        if (J == 2)
                        {
                            //NakedPair found, found remove those possiables from the rest of the group
                            System.Text.StringBuilder sb = new System.Text.StringBuilder();
                            // The pair's one-based coordinates are built once and appended to
                            // every removal message for this pair.
                            sb.Append(" via xyz[");
                            sb.Append(oGroup.iaGCords[H][0] + 1);
                            sb.Append(",");
                            sb.Append(oGroup.iaGCords[H][1] + 1);
                            sb.Append(",");
                            sb.Append(oGroup.iaGCords[H][2] + 1);
                            sb.Append("] and xyz[");
                            sb.Append(oGroup.iaGCords[I][0] + 1);
                            sb.Append(",");
                            sb.Append(oGroup.iaGCords[I][1] + 1);
                            sb.Append(",");
                            sb.Append(oGroup.iaGCords[I][2] + 1);
                            sb.Append("] being a naked pair.\n");

                            // Every other position in the group is checked for both values.
                            // bReturn records that at least one candidate was removed.
                            for (byte K = 0; K < 9; ++K)
                                if (K != H && K != I)
                                {
                                    {
                                        if (oPuzzle.oaPuzzle[oGroup.iaGCords[K][0], oGroup.iaGCords[K][1], oGroup.iaGCords[K][2]].baPossibleList[baValues[0]])
                                        {
                                            Debug_AddText(1, "2) RemovedClue xyz[", (oGroup.iaGCords[K][0] + 1).ToString(), ",", (oGroup.iaGCords[K][1] + 1).ToString(), ",", (oGroup.iaGCords[K][2] + 1).ToString(), "] as ", (baValues[0] + 1).ToString(), sb.ToString());
                                            // baValues holds zero-based indexes: the same index
                                            // clears the candidate, and that index plus one is the
                                            // value logged.
                                            oPuzzle.oaPuzzle[oGroup.iaGCords[K][0], oGroup.iaGCords[K][1], oGroup.iaGCords[K][2]].baPossibleList[baValues[0]] = false;
                                            bReturn = true;
                                        }
                                        if (oPuzzle.oaPuzzle[oGroup.iaGCords[K][0], oGroup.iaGCords[K][1], oGroup.iaGCords[K][2]].baPossibleList[baValues[1]])
                                        {
                                            Debug_AddText(1, "2) RemovedClue xyz[", (oGroup.iaGCords[K][0] + 1).ToString(), ",", (oGroup.iaGCords[K][1] + 1).ToString(), ",", (oGroup.iaGCords[K][2] + 1).ToString(), "] as ", (baValues[1] + 1).ToString(), sb.ToString());
                                            oPuzzle.oaPuzzle[oGroup.iaGCords[K][0], oGroup.iaGCords[K][1], oGroup.iaGCords[K][2]].baPossibleList[baValues[1]] = false;
                                            bReturn = true;
                                        }
                                    }
                                }
                        }
                    }
        return bReturn;
    }

    private bool NakedTriple()
    {
        bool bReturn = false;

        for (int I = 0; I < SudokuGroup.oaGroup_All.Count; ++I)
            for (byte J = 0; J < SudokuGroup.oaGroup_All_Count[I]; ++J)
                if (NakedTriple_GroupCheck(SudokuGroup.oaGroup_All[I], J))
                    bReturn = true;

        return bReturn;
    }

    private bool NakedTriple_GroupCheck(string sGroup, byte iGroupIndex)
    {
        return false;
    }

    private bool HiddenPair()
    {
        bool bReturn = false;
        
        for (int I = 0; I < SudokuGroup.oaGroup_All.Count; ++I)
            for (byte J = 0; J < SudokuGroup.oaGroup_All_Count[I]; ++J)
                if (HiddenPair_GroupCheck(SudokuGroup.oaGroup_All[I], J))
                    bReturn = true;

        return bReturn;
    }

    private bool HiddenPair_GroupCheck(string sGroup, byte iGroupIndex)
    {
        return false;
    }

    private bool HiddenTriple()
    {
        bool bReturn = false;

        for (int I = 0; I < SudokuGroup.oaGroup_All.Count; ++I)
            for (byte J = 0; J < SudokuGroup.oaGroup_All_Count[I]; ++J)
                if (HiddenTriple_GroupCheck(SudokuGroup.oaGroup_All[I], J))
                    bReturn = true;

        return bReturn;
    }

    private bool HiddenTriple_GroupCheck(string sGroup, byte iGroupIndex)
    {
        return false;
    }

    private bool NakedQuad()
    {
        bool bReturn = false;

        for (int I = 0; I < SudokuGroup.oaGroup_All.Count; ++I)
            for (byte J = 0; J < SudokuGroup.oaGroup_All_Count[I]; ++J)
                if (NakedQuad_GroupCheck(SudokuGroup.oaGroup_All[I], J))
                    bReturn = true;

        return bReturn;
    }

    private bool NakedQuad_GroupCheck(string sGroup, byte iGroupIndex)
    {
        return false;
    }

    /// <summary>
    /// Appends the given pieces to sbOutcome in order. Level 0 text, used for conflicts, is always
    /// kept. Higher levels are kept only when the parent form's settings turn on solver step
    /// output, and level 5 is always dropped.
    /// </summary>
    private void Debug_AddText(byte iDebugLevel, params string[] saInput)
    {
        if (iDebugLevel > 0 && !oParent.oSettings.bDebug_SolverStepsOutputToFile)
        {return;}

        if (iDebugLevel == 5)
        {
            return;
        }

        foreach (string sInput in saInput)
        {
            sbOutcome.Append(sInput);
        }

    }
    /// <summary>
    /// Writes every group's nine cell coordinates, one-based, in the same "~~~~Start",
    /// "-xyz[x,y,z]" and "~~~~End" layout that the custom group reader parses.
    /// </summary>
    public static void Debug_OutputAllValuesPerGroup()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        byte[] iaCords;

        for (int I = 0; I < SudokuGroup.oaGroup_All.Count; ++I)
        {
            sb.Append("\n~~~~Start ");
            sb.Append(SudokuGroup.oaGroup_All[I]);
            sb.Append("~~~~");
            for (byte J = 0; J < SudokuGroup.oaGroup_All_Count[I]; ++J)
            {
                sb.Append("\n[");
                sb.Append(SudokuGroup.oaGroup_All[I]);
                sb.Append(",");
                // Pads one-digit group indexes with a space so that indexes 0 to 80 line up at a
                // width of two.
                if (J < 10)
                    sb.Append(" ");
                sb.Append(J);
                sb.Append("]-xyz");
                for (byte K = 0; K < 9; ++K)
                {
                    // Built-in groups give computed coordinates. Custom groups come from the table
                    // filled by SetupGroups, with one added to J and K on the way.
                    iaCords = SudokuGroup.CordsByGroupIndex(SudokuGroup.oaGroup_All[I], J, K);
                    sb.Append("[");
                    sb.Append(iaCords[0] + 1);
                    sb.Append(",");
                    sb.Append(iaCords[1] + 1);
                    sb.Append(",");
                    sb.Append(iaCords[2] + 1);
                    sb.Append("]");                   
                }
            }
            sb.Append("\n~~~~End ");            
            sb.Append(SudokuGroup.oaGroup_All[I]);
            sb.Append("~~~~\n");
        }
        XML.SaveTextFile("Debug_AllValuesPerGroup", sb.ToString(), true, false);
    }

    /// <summary>
    /// Returns the value as text two characters wide, with a leading space below 10; for example, 7
    /// gives " 7".
    /// </summary>
    private string Debug_Output2Digits(byte iValue)
    {
        if (iValue < 10)
            return " " + iValue;
        else
            return iValue.ToString();
    }


}

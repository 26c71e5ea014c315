/*
 * Tests the rules beneath the window: opening random and malformed files, the .s3dx round trip,
 * group coordinates, value setting, conflict flags and StringEnum lookups. Most tests build a
 * Window only to reach its form and puzzle, then call Sudoku3DPuzzle, Sudoku3DSolver and
 * SudokuGroup directly. The custom-group test runs from the program folder, which holds
 * customgroups.txt.
 */
using System;
using System.IO;
using System.Linq;
using JalmeLia;
using Xunit;

/// <summary> The rules that the window's jobs rest on: the readers and writers, the puzzle's
/// values and conflicts, the groups and the helpers the code reads its input through. </summary>
public class RuleTests
{
    [Fact]
    public void OpenRandomPuzzleOfFolder_OpensAnS3dOrSaysWhyNot()
    {
        using (Window w = new Window())
        {
            string sOutput, sFolder = FormTests.TempFolder();
            Assert.False(w.Puzzle.OpenRandomPuzzleOfFolder(Path.Combine(sFolder, "none"), out sOutput));
            Assert.Equal("Provided directory doesn't exist.", sOutput);
            // An .s3dx, even an empty one, does not count as a puzzle for a random pick.
            File.WriteAllText(Path.Combine(sFolder, "a.s3dx"), "");
            Assert.False(w.Puzzle.OpenRandomPuzzleOfFolder(sFolder, out sOutput));
            Assert.Equal("Provided directory doesn't contain any puzzles.", sOutput);
            Assert.True(w.Puzzle.OpenRandomPuzzleOfFolder(Path.Combine(Window.sProgramFolder, "puzzles"), out sOutput), sOutput);
            Assert.StartsWith("Cube0", w.Puzzle.sFileName);
        }
    }

    [Fact]
    public void ShippedPuzzles_AreSolvedToAGridThatHoldsEveryGroup()
    {
        using (Window w = new Window())
        {
            foreach (string sFile in new[] { "Cube01.s3d", "Cube02.s3d" })
            {
                w.Open(sFile);
                Sudoku3DSolver oSolver = new Sudoku3DSolver();
                // A fresh solver must finish each shipped puzzle that needs no custom group.
                Assert.True(oSolver.Solve(w.oForm, w.Puzzle), sFile);
                FormTests.SolutionHoldsEveryGroup(w.Puzzle);
            }
        }
    }

    [Fact]
    public void CustomGroupPuzzle_NeedsItsGroups()
    {
        using (Window w = new Window())
        {
            w.Open("Cube03_CustomX.s3d");
            // With X dropped and the state recomputed, the solver cannot complete the custom
            // puzzle.
            SudokuGroup.SetupGroups("RCDFTS");
            w.Puzzle.UpdatePuzzleState(false);
            Assert.False(new Sudoku3DSolver().Solve(w.oForm, w.Puzzle));
        }
    }

    [Fact]
    public void CustomGroups_AreReadFromTheirExactHeaderAndReachedFromIndexZero()
    {
        Directory.SetCurrentDirectory(Window.sProgramFolder);
        // A lowercase letter loads the same block as its capital, X, with nine groups.
        SudokuGroup.SetupGroups("x");
        Assert.Equal(new[] { "X" }, SudokuGroup.oaGroup_All);
        Assert.Equal(new[] { 9 }, SudokuGroup.oaGroup_All_Count);
        // Cell 0 of X group 0 is (7,1,3), xyz[8,2,4] one-based, and cell 8 of group 8 is (5,3,3).
        Assert.Equal(new byte[] { 7, 1, 3 }, SudokuGroup.CordsByGroupIndex("X", 0, 0));
        Assert.Equal(new byte[] { 5, 3, 3 }, SudokuGroup.CordsByGroupIndex("X", 8, 8));
        // A letter with no block loads no groups.
        SudokuGroup.SetupGroups("Q");
        // Q has no block, so its count is 0 and no X remains.
        Assert.Equal(new[] { 0 }, SudokuGroup.oaGroup_All_Count);
    }

    [Fact]
    public void BuiltInGroups_MapIndexesToLinesAndBoxes()
    {
        // Box index 5 of plane 0 has its corner at (3,6); cell 4 is (4,7) before the axes are
        // reordered for each box type.
        Assert.Equal(new byte[] { 7, 4, 0 }, SudokuGroup.CordsByGroupIndex("F", 5, 4));
        // The same 4 and 7 as F move onto other axes: S gives y 4, z 7 with x 0, and T gives x 4,
        // z 7 with y 0.
        Assert.Equal(new byte[] { 0, 4, 7 }, SudokuGroup.CordsByGroupIndex("S", 5, 4));
        Assert.Equal(new byte[] { 4, 0, 7 }, SudokuGroup.CordsByGroupIndex("T", 5, 4));
        // Line index 13 pairs with 4 and 1, as 13 = 1 × 9 + 4, and cell index 2 runs along the
        // line's own axis: x for R, y for C and z for D.
        Assert.Equal(new byte[] { 2, 4, 1 }, SudokuGroup.CordsByGroupIndex("R", 13, 2));
        Assert.Equal(new byte[] { 4, 2, 1 }, SudokuGroup.CordsByGroupIndex("C", 13, 2));
        Assert.Equal(new byte[] { 4, 1, 2 }, SudokuGroup.CordsByGroupIndex("D", 13, 2));
    }

    [Fact]
    public void S3dx_KeepsGivensUserValuesAndPencilLists()
    {
        using (Window w = new Window())
        {
            Sudoku3DPuzzle oPuzzle = w.Puzzle;
            // A new PuzzleFocus replaces the cell, so its list is full and its answer is set.
            oPuzzle.oaPuzzle[0, 0, 0] = new PuzzleFocus { iValue = 3, iAnswer = 3, bGivenValue = true };
            oPuzzle.oaPuzzle[1, 0, 0].iValue = 7;
            oPuzzle.oaPuzzle[1, 0, 0].bUserSolution = true;
            oPuzzle.oaPuzzle[2, 0, 0].ResetPossibleList(false);
            oPuzzle.oaPuzzle[2, 0, 0].SetPossibleListValue(5, true);
            oPuzzle.oaPuzzle[3, 0, 0].ResetPossibleList(false);
            oPuzzle.oaPuzzle[4, 0, 0].SetPossibleListValue(2, false);
            oPuzzle.oaPuzzle[4, 0, 0].SetPossibleListValue(8, false);
            string sOutput, sFile = Path.Combine(FormTests.TempFolder(), "p.s3dx");
            Assert.True(oPuzzle.SavePuzzleProgress(sFile, out sOutput));
            // Row y 0 of slice 0 is one token per cell: 3 for the given, u7 for the user value, g5
            // for the single pencil value, an empty token for the empty list (hence the double
            // space), 1345679, then '.' for the untouched cell.
            Assert.StartsWith("3 u7 g5  1345679 . ", File.ReadAllLines(sFile)[2]);

            Sudoku3DPuzzle oCopy = new Sudoku3DPuzzle(w.oForm);
            Assert.True(oCopy.OpenPuzzle(sFile, out sOutput), sOutput);
            PuzzleFocus[,,] c = oCopy.oaPuzzle;
            Assert.True(c[0, 0, 0].bGivenValue);
            Assert.Equal(3, c[0, 0, 0].iAnswer);
            Assert.Equal(new object[] { false, true, (byte)7 }, new object[] { c[1, 0, 0].bGivenValue, c[1, 0, 0].bUserSolution, c[1, 0, 0].iValue });
            // The untouched cell reads back with every value possible, and the g5 cell with only 5
            // and no value.
            Assert.Equal(new[] { "5", "", "1345679", "123456789" }, new[] { 2, 3, 4, 5 }.Select(x => c[x, 0, 0].GetPossibleNumbers()));
            Assert.Equal(0, c[2, 0, 0].iValue);
            Assert.False(c[2, 0, 0].bGivenValue);
        }
    }

    [Fact]
    public void Readers_ReportShortAndMalformedFiles()
    {
        using (Window w = new Window())
        {
            string sOutput, sFolder = FormTests.TempFolder();
            // 81 characters, of which only the last, at x 8, holds a 4.
            string sLine = new string('.', 80) + "4";
            // A bare # is skipped, a long level hides none of the lines after it, and a #B that
            // holds no date leaves the program's "no date".
            File.WriteAllText(Path.Combine(sFolder, "a.s3d"), "#AMe\n#\n#LHard\n#Uhttp://example.org/p\n#GNX\n#Bsoon\nhello\n" + sLine + "\n12345\n" + sLine + "\n");
            // Unrecognised and short lines are reported with their one-based positions, and the
            // file still ends short of a full puzzle.
            Assert.False(w.Puzzle.OpenPuzzle(Path.Combine(sFolder, "a.s3d"), out sOutput));
            Assert.Equal("Line not recognized and was ignored: (7) hello\nLine seen that was shorter then expected and wasn't empty: (9) 12345\nFile shorter then expected.  Puzzle likely isn't loaded correctly. Total lines (10)\n", sOutput);
            Assert.Equal("Me", w.Puzzle.sAuthor);
            Assert.Equal("http://example.org/p", w.Puzzle.sSourceURL);
            Assert.Equal("RCDFTSX", string.Concat(SudokuGroup.oaGroup_All));
            Assert.Equal(new DateTime(1970, 1, 1), w.Puzzle.datePublished);
            // The 4 closing the second full line lands on slice 1.
            Assert.Equal(4, w.Puzzle.oaPuzzle[8, 8, 1].iValue);

            File.WriteAllText(Path.Combine(sFolder, "b.3dss"), string.Join("\n", Enumerable.Repeat(sLine, 10)));
            // A .3dss takes nine lines; the tenth is skipped and reported, and the load still
            // succeeds.
            Assert.True(w.Puzzle.OpenPuzzle(Path.Combine(sFolder, "b.3dss"), out sOutput));
            Assert.StartsWith("File longer then expected.  This line and all thereafter skipped:  (10) ", sOutput);
            File.WriteAllText(Path.Combine(sFolder, "c.3dss"), sLine);
            Assert.False(w.Puzzle.OpenPuzzle(Path.Combine(sFolder, "c.3dss"), out sOutput));
            // A one-line .3dss fails with the short message but no line total.
            Assert.Equal("File shorter then expected.  Puzzle likely isn't loaded correctly.\n", sOutput);

            File.WriteAllText(Path.Combine(sFolder, "d.s3dx"), "#Lhard\n1 2 3\n");
            Assert.False(w.Puzzle.OpenPuzzle(Path.Combine(sFolder, "d.s3dx"), out sOutput));
            Assert.StartsWith("Line not recognized and was ignored: (2) 1 2 3\nFile shorter then expected.", sOutput);
        }
    }

    [Fact]
    public void SetPuzzleValue_RefusesGivensOutsideAuthorMode()
    {
        using (Window w = new Window())
        {
            Sudoku3DPuzzle oPuzzle = w.Puzzle;
            Assert.False(oPuzzle.SetPuzzleValue(0, 0, 0, 4, Sudoku3DPuzzle.PuzzleValueType.Answer));
            Assert.Equal(0, oPuzzle.oaPuzzle[0, 0, 0].iValue);
            // bAuthorMode is static, so it is turned off right after the one call that needs it.
            Sudoku3DPuzzle.bAuthorMode = true;
            Assert.True(oPuzzle.SetPuzzleValue(0, 0, 0, 4, Sudoku3DPuzzle.PuzzleValueType.Answer));
            Sudoku3DPuzzle.bAuthorMode = false;
            Assert.False(oPuzzle.SetPuzzleValue(0, 0, 0, 5, Sudoku3DPuzzle.PuzzleValueType.User));
            Assert.False(oPuzzle.SetPuzzleValue(0, 0, 0, 0, Sudoku3DPuzzle.PuzzleValueType.Blank));
            Assert.Equal(4, oPuzzle.oaPuzzle[0, 0, 0].iValue);
            // Setting an Answer in author mode made the cell a given.
            Assert.True(oPuzzle.oaPuzzle[0, 0, 0].bGivenValue);

            Assert.True(oPuzzle.SetPuzzleValue(1, 0, 0, 6, Sudoku3DPuzzle.PuzzleValueType.User));
            Assert.True(oPuzzle.oaPuzzle[1, 0, 0].bUserSolution);
            Assert.True(oPuzzle.SetPuzzleValue(1, 0, 0, 0, Sudoku3DPuzzle.PuzzleValueType.Blank));
            Assert.False(oPuzzle.oaPuzzle[1, 0, 0].bUserSolution);
            // Assert.Throws matches the exact type, so a value of 11 throws Exception itself.
            Assert.Throws<Exception>(() => oPuzzle.SetPuzzleValue(1, 0, 0, 11, Sudoku3DPuzzle.PuzzleValueType.User));
        }
    }

    [Fact]
    public void UpdatePuzzleState_FlagsPlainAndHiddenConflicts()
    {
        using (Window w = new Window())
        {
            Sudoku3DPuzzle oPuzzle = w.Puzzle;
            PuzzleFocus[,,] c = oPuzzle.oaPuzzle;
            // The same value in a YZ box, and a blank cell whose row holds all nine values.
            c[0, 0, 0].iValue = 2;
            // (0,0,0) and (0,1,1) share x 0 and lie in the same YZ box, y and z 0 to 2.
            c[0, 1, 1].iValue = 2;
            for (byte x = 1; x < 9; x++) c[x, 5, 5].iValue = x;
            c[4, 4, 4].iValue = 9;
            // Row y 5, z 5 holds 1 to 8, so (0,5,5) could only be 9, but (0,5,6) shares its x and
            // y and holds 9.
            c[0, 5, 6].iValue = 9;
            oPuzzle.UpdatePuzzleState(false);
            Assert.True(c[0, 0, 0].bConflict);
            Assert.True(c[0, 1, 1].bConflict);
            Assert.Equal("", c[0, 5, 5].GetPossibleNumbers());
            Assert.True(c[0, 5, 5].bConflict);
            // Only that blank cell is flagged; every other blank keeps some possible value.
            Assert.Equal(1, oPuzzle.oaPuzzle.Cast<PuzzleFocus>().Count(f => f.bConflict && f.iValue == 0));
            // A filled cell's list is its own value alone.
            Assert.Equal("9", c[4, 4, 4].GetPossibleNumbers());

            // With the conflict display off only the solver's checks flag them.
            w.oForm.oSettings.bDisplay_BasicConflict = false;
            w.oForm.oSettings.bDisplay_HiddenConflict = false;
            oPuzzle.UpdatePuzzleState(false);
            Assert.DoesNotContain(oPuzzle.oaPuzzle.Cast<PuzzleFocus>(), f => f.bConflict);
            // Passing true flags the conflicts even with both displays off.
            oPuzzle.UpdatePuzzleState(true);
            Assert.True(c[0, 0, 0].bConflict);
            Assert.True(c[0, 5, 5].bConflict);
        }
    }

    private enum Shade
    {
        /// <summary>
        /// Light has a StringValue, and Plain has none.
        /// </summary>
        [StringValue("Light green")] Light,
        Plain
    }

    [Fact]
    public void StringEnum_GivesTheStringValueByValueOrName()
    {
        Assert.Equal("Light green", StringEnum.GetStringValue(Shade.Light));
        Assert.Equal("Light green", new StringEnum(typeof(Shade)).GetStringValue("Light"));
        // A member without a StringValue and a name that is no member both give null.
        Assert.Null(new StringEnum(typeof(Shade)).GetStringValue("Plain"));
        Assert.Null(new StringEnum(typeof(Shade)).GetStringValue("Dark"));
        // A type that is not an enum is refused at construction.
        Assert.Throws<ArgumentException>(() => new StringEnum(typeof(string)));
    }
}

/*
 * Drives the whole window through Window. Each test opens a shipped puzzle or starts blank,
 * selects cells, presses keys, clicks menu items by name and calls the check-timer handler
 * directly, then asserts on the three grids, the puzzle's cells, the labels and the files written.
 * Tests that write files first make a fresh temporary folder the current directory, and move back
 * to the program folder when custom groups must be read. SudokuGroup's group list and
 * Sudoku3DPuzzle.bAuthorMode are static, so a test reloads the groups or resets author mode
 * wherever a later step depends on them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary> One test a job of the window, run through the form's menu items, key handler and
/// puzzle. </summary>
public class FormTests
{
    /// <summary>
    /// A fresh window, before any puzzle is opened, has three 9×9 grids of one width, both pictures
    /// filled, the two menus, the status label and only the built-in groups.
    /// </summary>
    [Fact]
    public void Start_OpensTheWindowLaidOut()
    {
        using (Window w = new Window())
        {
            foreach (DataGridView dgv in new[] { w.Front, w.Top, w.Side })
            {
                Assert.Equal(9, dgv.RowCount);
                Assert.Equal(9, dgv.ColumnCount);
                // Each grid is nine columns plus 3 pixels wide; at a column width of 30 that is
                // 273.
                Assert.Equal(w.oForm.oSettings.iColumnWidth * 9 + 3, dgv.Width);
            }
            Assert.True(w.oForm.oSettings.iColumnWidth > 20);
            // The front grid sits in the corner of its panel, next to the top grid and above the cube.
            SplitContainer oLeft = w.Get<SplitContainer>("splitInnerPuzzleLeft");
            // Right and Bottom equal the panel's width and height, so the grid's lower-right
            // corner meets the panel's.
            Assert.Equal(oLeft.Panel1.Width, w.Front.Right);
            Assert.Equal(oLeft.Panel1.Height, w.Front.Bottom);
            Assert.NotNull(w.Get<PictureBox>("picBox").Image);
            Assert.NotNull(w.Get<PictureBox>("pictureBox1").Image);
            Assert.Equal(new[] { "File", "Tools" }, w.Get<MenuStrip>("menuStrip").Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Contains(w.Get<ToolStripStatusLabel>("toolStripStatusLabel1"), w.Get<StatusStrip>("statusStrip1").Items.Cast<ToolStripItem>());
            // Only the built-in letters are loaded, so the delay label stays hidden; it shows once
            // a custom group loads.
            Assert.Equal(new[] { "R", "C", "D", "F", "T", "S" }, SudokuGroup.oaGroup_All);
            Assert.False(w.Get<Label>("lblTimerDelay").Visible);
        }
    }

    [Fact]
    public void MoveAround_ASelectionMovesTheOtherGridsAndFillsTheStatusBar()
    {
        using (Window w = new Window())
        {
            w.Open("Cube01.s3d");
            Image oCube = w.Get<PictureBox>("picBox").Image;
            // The front grid shows slice z 0 as x by y, so (3,4) moves the top grid to column x 3,
            // row z 0, and the side grid to column z 0, row y 4.
            w.Select(3, 4);
            Assert.Equal(new Point(3, 0), w.Top.CurrentCellAddress);
            Assert.Equal(new Point(0, 4), w.Side.CurrentCellAddress);
            Assert.NotSame(oCube, w.Get<PictureBox>("picBox").Image);
            PuzzleFocus oFocus = w.Puzzle.oaPuzzle[3, 4, 0];
            // The status is one-based, so cell (3,4,0) reads xyz[4,5,1], followed by one digit or
            // '-' for each value 1 to 9 of its possible list.
            Assert.Equal("xyz[4,5,1] Possible:" + string.Concat(Enumerable.Range(0, 9).Select(i => oFocus.baPossibleList[i] ? (char)('1' + i) : '-')) + " Conflict-False", w.Status);

            // The neighbour grid shows the 3×3×3 block around the cell: x 3 to 5, y 3 to 5, z 0 to 2.
            w.Puzzle.oaPuzzle[5, 3, 2].iValue = 7;
            // Selecting (4,4) on slice 0 puts the block at x 3 to 5, y 3 to 5 and z 0 to 2, so the
            // 7 set at (5,3,2) shows in the small grid.
            w.Select(4, 4);
            Assert.Equal("7", w.Get<Label>("lblSmallGrid_0_2_2").Text);
            Assert.Equal("", w.Get<Label>("lblSmallGrid_0_0_0").Text);

            // An arrow key moves the other grids too, and a cell of the side grid moves the front
            // grid's slice.
            w.Key(Keys.Right);
            // Right moves the front cell from x 4 to x 5, and the top grid's column follows.
            Assert.Equal(new Point(5, 0), w.Top.CurrentCellAddress);
            // Side cell column 6, row 2 is z 6, y 2: the front grid keeps x 5, moves to y 2 and
            // shows slice 6, so the status reads xyz[6,3,7].
            w.Side.CurrentCell = w.Side[6, 2];
            Assert.Equal(new Point(5, 2), w.Front.CurrentCellAddress);
            Assert.StartsWith("xyz[6,3,7]", w.Status);
        }
    }

    [Fact]
    public void Resize_TheGridsAndTheCubeFollowTheWindow()
    {
        using (Window w = new Window())
        {
            int iWidth = w.Front.Width;
            Size oCube = w.Get<PictureBox>("picBox").Size;
            w.oForm.ClientSize = new Size(w.oForm.ClientSize.Width * 2 / 3, w.oForm.ClientSize.Height * 2 / 3);
            // DoEvents lets the resize events run before the sizes are read.
            Application.DoEvents();
            Assert.True(w.Front.Width < iWidth);
            Assert.Equal(w.Front.Width, w.Side.Width);
            Assert.Equal(w.Front.Width, w.Top.Width);
            Assert.True(w.Get<PictureBox>("picBox").Width < oCube.Width);
        }
    }

    [Fact]
    public void NewGame_OpensAShippedPuzzleWithItsDescription()
    {
        using (Window w = new Window())
        {
            // The last puzzle's header and groups are not kept.
            w.Open("Cube03_CustomX.s3d");
            // New Game may pick the same file again, so it is clicked until another one loads.
            while (w.Puzzle.sFileName == "Cube03_CustomX")
                w.Click("newGameToolStripMenuItem1");
            string sDesc = w.Get<Label>("labelPuzzleDesc").Text;
            Assert.StartsWith("Author: Project puzzles\nDesc: Cube " + (w.Puzzle.sFileName == "Cube01" ? "one" : "two") + "\n", sDesc);
            Assert.Equal(new[] { "R", "C", "D", "F", "T", "S" }, SudokuGroup.oaGroup_All);
            Assert.Contains("\nPublished: " + new DateTime(2026, 12, 13).ToShortDateString() + "\n", sDesc);
            // Givens are counted over all 729 cells, the count the description shows as Clues.
            int iGivens = w.Puzzle.oaPuzzle.Cast<PuzzleFocus>().Count(f => f.bGivenValue);
            Assert.InRange(iGivens, 40, 80);
            Assert.Contains("\nClues: " + iGivens + "\n", sDesc);
            int iShown = w.Front.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Count(c => (string)c.Value != "");
            // Index i walks slice 0 row by row with x = i % 9 and y = i / 9, so i = 40 is (4,4);
            // right after loading, the front grid shows exactly the givens.
            Assert.Equal(Enumerable.Range(0, 81).Count(i => w.Puzzle.oaPuzzle[i % 9, i / 9, 0].bGivenValue), iShown);
        }
    }

    [Fact]
    public void EnterValues_DigitsClearAndStepsSetTheCellInAllGrids()
    {
        using (Window w = new Window())
        {
            w.Open("Cube01.s3d");
            // iX walks row 0 of slice 0 to its first non-given cell.
            int iX = 0, iY = 0;
            while (w.Puzzle.oaPuzzle[iX, iY, 0].bGivenValue) iX++;
            w.Select(iX, iY);
            w.Key(Keys.D5);
            // The key sets the value directly and must not leave the cell in edit mode.
            Assert.False(w.Front.IsCurrentCellInEditMode);
            Assert.Equal("5", w.Front[iX, iY].Value);
            // The same cell sits at row z 0 of the top grid and column z 0 of the side grid.
            Assert.Equal("5", w.Top[iX, 0].Value);
            Assert.Equal("5", w.Side[0, iY].Value);
            Assert.True(w.Puzzle.oaPuzzle[iX, iY, 0].bUserSolution);
            w.Key(Keys.Add);
            w.Key(Keys.U);
            // 5 plus two steps of one is 7; the two steps down return it to 5.
            Assert.Equal(7, w.Puzzle.oaPuzzle[iX, iY, 0].iValue);
            w.Key(Keys.Subtract);
            w.Key(Keys.D);
            Assert.Equal(5, w.Puzzle.oaPuzzle[iX, iY, 0].iValue);
            // Each clearing key is tried on a freshly typed 3, so every one of them is shown to
            // empty both the value and the grid text.
            foreach (Keys oKey in new[] { Keys.D0, Keys.Delete, Keys.Back })
            {
                w.Key(Keys.D3);
                w.Key(oKey);
                Assert.Equal(0, w.Puzzle.oaPuzzle[iX, iY, 0].iValue);
                Assert.Equal("", w.Front[iX, iY].Value);
            }

            // A given is kept outside author mode.
            PuzzleFocus[,,] oaCells = w.Puzzle.oaPuzzle;
            int iGiven = Enumerable.Range(0, 81).First(i => oaCells[i % 9, i / 9, 0].bGivenValue);
            int gX = iGiven % 9, gY = iGiven / 9;
            byte iValue = oaCells[gX, gY, 0].iValue;
            w.Select(gX, gY);
            // The key is 1 when the given is 9 and 9 otherwise, so an unchanged value shows the
            // key was refused.
            w.Key(iValue == 9 ? Keys.D1 : Keys.D9);
            Assert.Equal(iValue, oaCells[gX, gY, 0].iValue);

            // The same value in the given's row is coloured as a conflict once the check runs.
            iX = Enumerable.Range(0, 9).First(x => !oaCells[x, gY, 0].bGivenValue);
            w.Select(iX, gY);
            // D0 to D9 are consecutive, so D0 plus a value is that digit's key; e.g. D0 + 4 is D4.
            w.Key(Keys.D0 + iValue);
            Assert.False(oaCells[iX, gY, 0].bConflict);
            // The flag appears only after the delay timer's handler runs, called here with no
            // sender.
            w.Call("timerCheckDelay_Tick", null, EventArgs.Empty);
            Assert.True(oaCells[iX, gY, 0].bConflict);
            Assert.Equal(w.oForm.oSettings.ColorConflict_Background, w.Front[iX, gY].Style.BackColor);
        }
    }

    [Fact]
    public void SaveProgress_WritesAnS3dxThatOpensWithTheSameValues()
    {
        using (Window w = new Window())
        {
            w.Open("Cube03_CustomX.s3d");
            string sFolder = TempFolder();
            // Files are saved to the current directory, so a fresh empty folder lets Single find
            // the one saved file.
            Directory.SetCurrentDirectory(sFolder);
            int iBlank = Enumerable.Range(0, 81).First(i => !w.Puzzle.oaPuzzle[i % 9, i / 9, 0].bGivenValue);
            w.Select(iBlank % 9, iBlank / 9);
            w.Key(Keys.D4);
            w.Click("saveProgressToolStripMenuItem");
            Assert.Equal("Save successful.", w.Get<Label>("labelPuzzleDesc").Text);
            string sFile = Directory.GetFiles(sFolder).Single();
            Assert.StartsWith("Cube03_CustomX_Save_", Path.GetFileName(sFile));
            Assert.EndsWith("s.s3dx", sFile);
            // Save Design keeps the custom groups too.
            w.Click("authorModeToolStripMenuItem");
            w.Click("saveProgressToolStripMenuItem");
            // The design file has a Puzzle_ prefix and the .s3d extension, which keeps it apart
            // from the progress file saved before it.
            string sDesign = Directory.GetFiles(sFolder, "Puzzle_Cube03_CustomX_*s.s3d").Single();

            // Each file loads the custom groups back, from the program's folder.
            Directory.SetCurrentDirectory(Window.sProgramFolder);
            Sudoku3DPuzzle oCopy = new Sudoku3DPuzzle(w.oForm);
            string sOutput;
            // Resetting to the six built-ins before each open means an X in the list can only come
            // from the file.
            SudokuGroup.SetupGroups("RCDFTS");
            Assert.True(oCopy.OpenPuzzle(sDesign, out sOutput), sOutput);
            Assert.Equal("RCDFTSX", string.Concat(SudokuGroup.oaGroup_All));
            SudokuGroup.SetupGroups("RCDFTS");
            Assert.True(oCopy.OpenPuzzle(sFile, out sOutput), sOutput);
            Assert.Equal("RCDFTSX", string.Concat(SudokuGroup.oaGroup_All));
            // Index i covers all 729 cells with x = i % 9, y = i / 9 % 9 and z = i / 81, so i =
            // 100 is (1,2,1); pencil lists are compared only for empty cells.
            for (int i = 0; i < 729; i++)
            {
                PuzzleFocus a = w.Puzzle.oaPuzzle[i % 9, i / 9 % 9, i / 81], b = oCopy.oaPuzzle[i % 9, i / 9 % 9, i / 81];
                Assert.Equal(a.iValue, b.iValue);
                Assert.Equal(a.bGivenValue, b.bGivenValue);
                Assert.Equal(a.bUserSolution, b.bUserSolution);
                if (a.iValue == 0) Assert.Equal(a.GetPossibleNumbers(), b.GetPossibleNumbers());
            }
            Assert.Equal("Project puzzles", oCopy.sAuthor);
        }
    }

    [Fact]
    public void ResetPuzzle_ClearsEveryValueButTheGivens()
    {
        using (Window w = new Window())
        {
            w.Open("Cube01.s3d");
            int iGivens = w.Puzzle.oaPuzzle.Cast<PuzzleFocus>().Count(f => f.bGivenValue);
            int iBlank = Enumerable.Range(0, 81).First(i => !w.Puzzle.oaPuzzle[i % 9, i / 9, 0].bGivenValue);
            w.Select(iBlank % 9, iBlank / 9);
            w.Key(Keys.D8);
            w.Click("resetPuzzleToolStripMenuItem1");
            Assert.Equal(0, w.Puzzle.oaPuzzle[iBlank % 9, iBlank / 9, 0].iValue);
            Assert.Equal("", w.Front[iBlank % 9, iBlank / 9].Value);
            // As many non-zero cells remain as there are givens, so no typed or other non-given
            // value survives anywhere in the cube.
            Assert.Equal(iGivens, w.Puzzle.oaPuzzle.Cast<PuzzleFocus>().Count(f => f.iValue > 0));
        }
    }

    [Fact]
    public void Solve_SolvesAShippedPuzzleAndWritesTheStepLog()
    {
        using (Window w = new Window())
        {
            w.Open("Cube02.s3d");
            string sFolder = TempFolder();
            Directory.SetCurrentDirectory(sFolder);
            // With this setting on, the solver writes its step log into the temporary folder.
            w.oForm.oSettings.bDebug_SolverStepsOutputToFile = true;
            w.Click("solve3StepToolStripMenuItem");
            Assert.StartsWith("\nSolver stats:\nStatus: Successfully Solved\nCycles: ", w.SolverText);
            SolutionHoldsEveryGroup(w.Puzzle);
            Assert.NotEqual("", w.Front[8, 8].Value);
            string sLog = File.ReadAllText(Directory.GetFiles(sFolder, "Cube02_SolveDebug_*s.txt").Single());
            Assert.StartsWith(">) Cycle 1 start.\n", sLog);
            Assert.Contains("1) Solved Cell xyz[", sLog);
        }
    }

    [Fact]
    public void Solve_ReportsTheCellsLeftWhenItFails()
    {
        using (Window w = new Window())
        {
            w.Click("solve3StepToolStripMenuItem");
            // An empty puzzle leaves all 729 cells open, each with 9 possible values: 729 × 9 =
            // 6561.
            Assert.StartsWith("\nSolver stats:\nStatus: Failed. 729 remaining ambiguous cells and 6561 remaining possible values.", w.SolverText);

            // A cell emptied after the solve, whose value is then set in another cell of its row,
            // has no possible value left: it still counts as remaining.
            w.Open("Cube01.s3d");
            w.Click("solve3StepToolStripMenuItem");
            PuzzleFocus[,,] c = w.Puzzle.oaPuzzle;
            int iA = Enumerable.Range(0, 9).First(x => !c[x, 0, 0].bGivenValue);
            // The range covers x from iA + 1 to 8 (iA = 2 gives the six values 3 to 8), so iB is
            // the next non-given cell to its right.
            int iB = Enumerable.Range(iA + 1, 8 - iA).First(x => !c[x, 0, 0].bGivenValue);
            byte iValue = c[iA, 0, 0].iValue;
            w.Select(iA, 0);
            w.Key(Keys.Delete);
            w.Select(iB, 0);
            w.Key(Keys.D0 + iValue);
            w.Click("solve3StepToolStripMenuItem");
            Assert.StartsWith("\nSolver stats:\nStatus: Failed. 1 remaining ambiguous cells", w.SolverText);
            Assert.Equal("", w.Front[iA, 0].Value);
        }
    }

    [Fact]
    public void ResetAndSolve_ClearsTheUserValuesThenSolves()
    {
        using (Window w = new Window())
        {
            w.Open("Cube01.s3d");
            int iBlank = Enumerable.Range(0, 81).First(i => !w.Puzzle.oaPuzzle[i % 9, i / 9, 0].bGivenValue);
            w.Select(iBlank % 9, iBlank / 9);
            w.Key(Keys.D2);
            // Reset and Solve clears the typed 2, which may be wrong, before solving the whole
            // cube.
            w.Click("resetAndSolveToolStripMenuItem1");
            Assert.Contains("Status: Successfully Solved", w.SolverText);
            SolutionHoldsEveryGroup(w.Puzzle);
        }
    }

    [Fact]
    public void AuthorMode_SpaceTogglesGivensAndSaveWritesTheDesign()
    {
        using (Window w = new Window())
        {
            string sFolder = TempFolder();
            Directory.SetCurrentDirectory(sFolder);
            w.Click("authorModeToolStripMenuItem");
            // bAuthorMode is static and shared by every puzzle, so the test turns it off again at
            // the end.
            Assert.True(Sudoku3DPuzzle.bAuthorMode);
            Assert.Equal("Save Design", w.Get<ToolStripMenuItem>("saveProgressToolStripMenuItem").Text);
            w.Select(2, 1);
            w.Key(Keys.D6);
            w.Key(Keys.Space);
            Assert.True(w.Puzzle.oaPuzzle[2, 1, 0].bGivenValue);
            Assert.Equal(w.oForm.oSettings.ColorFront_Light, w.Front[2, 1].Style.BackColor);
            w.Select(3, 1);
            w.Key(Keys.D5);
            w.Key(Keys.Space);
            // A second Space turns the given back into a plain value, and the 5 stays.
            w.Key(Keys.Space);
            Assert.False(w.Puzzle.oaPuzzle[3, 1, 0].bGivenValue);
            Assert.Equal(5, w.Puzzle.oaPuzzle[3, 1, 0].iValue);

            w.Click("saveProgressToolStripMenuItem");
            string[] saLines = File.ReadAllLines(Directory.GetFiles(sFolder, "Puzzle_*s.s3d").Single());
            Assert.Equal("#AUKN", saLines[0]);
            // saLines[9] is slice 0, row by row: the given at (2,1) lands at index 1 × 9 + 2 = 11,
            // and the non-given 5 is not saved.
            Assert.Equal(new string('.', 11) + "6" + new string('.', 69), saLines[9]);
            // Slice 1 holds no givens, so its row is all dots.
            Assert.Equal(new string('.', 81), saLines[10]);

            // s solves, r resets the values that are not given and solves.
            w.Key(Keys.S);
            Assert.StartsWith("\nSolver stats:\nStatus: Failed.", w.SolverText);
            w.Key(Keys.R);
            // R clears the non-given 5, while the given 6 stays.
            Assert.Equal(0, w.Puzzle.oaPuzzle[3, 1, 0].iValue);
            Assert.Equal(6, w.Puzzle.oaPuzzle[2, 1, 0].iValue);

            w.Click("authorModeToolStripMenuItem");
            Assert.False(Sudoku3DPuzzle.bAuthorMode);
            Assert.Equal("Save Progress", w.Get<ToolStripMenuItem>("saveProgressToolStripMenuItem").Text);
            Assert.Equal("Author mode turned off.", w.SolverText);
        }
    }

    [Fact]
    public void ExportGroups_WritesTheCellsOfEveryLoadedGroup()
    {
        using (Window w = new Window())
        {
            w.Open("Cube03_CustomX.s3d");
            string sFolder = TempFolder();
            Directory.SetCurrentDirectory(sFolder);
            w.Click("exportGroupsToolStripMenuItem1");
            string[] saLines = File.ReadAllLines(Path.Combine(sFolder, "Debug_AllValuesPerGroup.txt"));
            Assert.Equal(new[] { "R", "C", "D", "F", "T", "S", "X" }, saLines.Where(s => s.StartsWith("~~~~Start ")).Select(s => s.Substring(10, 1)));
            // Each built-in letter has 81 groups and X has 9: 6 × 81 + 9 = 495 group lines.
            Assert.Equal(6 * 81 + 9, saLines.Count(s => s.StartsWith("[")));
            // In one-based coordinates, row group 0 runs along x at y 1, z 1.
            Assert.Contains("[R, 0]-xyz[1,1,1][2,1,1][3,1,1][4,1,1][5,1,1][6,1,1][7,1,1][8,1,1][9,1,1]", saLines);
            // The coordinates are one-based, as customgroups.txt holds them.
            Func<string, string> Cells = s => s.Substring(s.IndexOf("-xyz"));
            // The part from -xyz on must match the X lines of customgroups.txt, in the same order.
            Assert.Equal(File.ReadAllLines(Path.Combine(Window.sProgramFolder, "customgroups.txt")).Where(s => s.StartsWith("[X,")).Select(Cells),
                         saLines.Where(s => s.StartsWith("[X,")).Select(Cells));
        }
    }

    [Fact]
    public void CustomGroups_ShowTheDelayAndTakePartInChecksAndTheSolver()
    {
        using (Window w = new Window())
        {
            w.Open("Cube03_CustomX.s3d");
            Assert.Equal(new[] { "R", "C", "D", "F", "T", "S", "X" }, SudokuGroup.oaGroup_All);
            // X, the seventh letter, is at index 6 and has nine groups.
            Assert.Equal(9, SudokuGroup.oaGroup_All_Count[6]);
            Assert.True(w.Get<Label>("lblTimerDelay").Visible);
            Assert.True(w.Get<NumericUpDown>("nudTimerCheckDelay").Visible);

            // xyz[8,2,4] and xyz[1,7,4] share only group X 1: a value both may take is a conflict
            // once it stands in both, flagged when the delay has run out.
            PuzzleFocus a = w.Puzzle.oaPuzzle[7, 1, 3], b = w.Puzzle.oaPuzzle[0, 6, 3];
            Assert.Equal(0, a.iValue + b.iValue);
            // The result is the first value, one-based, that both empty cells may still take.
            int iValue = Enumerable.Range(0, 9).First(i => a.baPossibleList[i] && b.baPossibleList[i]) + 1;
            w.Get<NumericUpDown>("nudTimerCheckDelay").Value = 2;
            // Top grid cell column 7, row 3 moves the front grid to slice z 3, so the selections
            // below address (7,1,3) and (0,6,3).
            w.Top.CurrentCell = w.Top[7, 3];
            w.Select(7, 1);
            w.Key(Keys.D0 + iValue);
            w.Select(0, 6);
            w.Key(Keys.D0 + iValue);
            w.Call("timerCheckDelay_Tick", null, EventArgs.Empty);
            // With the delay at 2, two ticks pass without flagging b, and the third flags both
            // cells.
            w.Call("timerCheckDelay_Tick", null, EventArgs.Empty);
            Assert.False(b.bConflict);
            w.Call("timerCheckDelay_Tick", null, EventArgs.Empty);
            Assert.True(a.bConflict);
            Assert.True(b.bConflict);

            w.Click("resetAndSolveToolStripMenuItem1");
            Assert.Contains("Status: Successfully Solved", w.SolverText);
            SolutionHoldsEveryGroup(w.Puzzle);
        }
    }

    /// <summary> Every loaded group, the built-in six and the custom ones, holds nine different
    /// values. </summary>
    internal static void SolutionHoldsEveryGroup(Sudoku3DPuzzle oPuzzle)
    {
        for (int I = 0; I < SudokuGroup.oaGroup_All.Count; I++)
            for (int J = 0; J < SudokuGroup.oaGroup_All_Count[I]; J++)
            {
                SudokuGroup oGroup = new SudokuGroup(SudokuGroup.oaGroup_All[I], (byte)J);
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, oGroup.iaGCords.Select(c => oPuzzle.oaPuzzle[c[0], c[1], c[2]].iValue).OrderBy(v => v));
            }
        // A solved grid must also carry no conflict flag.
        Assert.DoesNotContain(oPuzzle.oaPuzzle.Cast<PuzzleFocus>(), f => f.bConflict);
    }

    internal static string TempFolder()
    {
        // A random name under the temp path gives each test its own empty folder.
        string sFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(sFolder);
        return sFolder;
    }
}

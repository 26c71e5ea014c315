using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SuperSudoku;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary> The program's window, shown, with its confirm dialogs off; the tests reach its
/// private controls and handlers as the form itself joins them. </summary>
sealed class Window : IDisposable
{
    public static readonly string sProgramFolder = AppDomain.CurrentDomain.BaseDirectory;
    public readonly Form_Sudoku oForm;

    static Window()
    {
        // A program's own domain under Mono has a BaseDirectory that ends in '/', to which New Game
        // adds puzzles\; xunit's test domain leaves that separator off.
        AppDomainSetup oSetup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
        if (!oSetup.ApplicationBase.EndsWith("/"))
            oSetup.ApplicationBase += "/";
    }

    public Window()
    {
        // The program reads customgroups.txt and writes its files in the folder it runs in.
        Directory.SetCurrentDirectory(sProgramFolder);
        oForm = new Form_Sudoku();
        oForm.oSettings.bDialog_Reset = false;
        oForm.oSettings.bDialog_Solve = false;
        oForm.Show();
        Application.DoEvents();
    }

    public T Get<T>(string sName)
    {
        return (T)typeof(Form_Sudoku).GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(oForm);
    }

    public object Call(string sName, params object[] oaArgs)
    {
        return typeof(Form_Sudoku).GetMethod(sName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(oForm, oaArgs);
    }

    public Sudoku3DPuzzle Puzzle { get { return Get<Sudoku3DPuzzle>("oPuzzle"); } }
    public DataGridView Front { get { return Get<DataGridView>("dgvFront"); } }
    public DataGridView Top { get { return Get<DataGridView>("dgvTop"); } }
    public DataGridView Side { get { return Get<DataGridView>("dgvSide"); } }
    public string Status { get { return Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text; } }
    public string SolverText { get { return Get<Label>("labelSolver").Text; } }

    public void Click(string sMenuItem)
    {
        Get<ToolStripMenuItem>(sMenuItem).PerformClick();
    }

    /// <summary> Clicks a cell of the front grid. </summary>
    public void Select(int iX, int iY)
    {
        System.Drawing.Rectangle oCell = Front.GetCellDisplayRectangle(iX, iY, false);
        MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, oCell.X + oCell.Width / 2, oCell.Y + oCell.Height / 2, 0);
        typeof(DataGridView).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Front, new object[] { e });
        typeof(DataGridView).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Front, new object[] { e });
    }

    /// <summary> A key pressed on the front grid, from the grid's own key message on. </summary>
    public void Key(Keys oKey)
    {
        object[] oaMessage = { Message.Create(Front.Handle, 0x100, (IntPtr)oKey, IntPtr.Zero) };
        typeof(DataGridView).GetMethod("ProcessKeyEventArgs", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Front, oaMessage);
    }

    /// <summary> Opens a shipped puzzle the way File > Open Puzzle... does after its dialog. </summary>
    public void Open(string sFile)
    {
        string sDesc;
        typeof(Form_Sudoku).GetField("oPuzzle", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(oForm, new Sudoku3DPuzzle(oForm));
        Puzzle.OpenPuzzle(Path.Combine(sProgramFolder, "puzzles", sFile), out sDesc);
        Puzzle.UpdatePuzzleState(false);
        Call("UpdateGridData", "all");
        Call("SetupCustomGroup_FormsPortion");
    }

    public void Dispose()
    {
        oForm.Dispose();
        Sudoku3DPuzzle.bAuthorMode = false;
        Directory.SetCurrentDirectory(sProgramFolder);
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace SuperSudoku
{
    public class Form_Sudoku : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Sudoku));
            this.dgvFront = new System.Windows.Forms.DataGridView();
            this.columnA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTop = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSide = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.progBarTimer = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.newGameToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.resetPuzzleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openPuzzleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.saveProgressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.authorModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solve3StepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetAndSolveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportGroupsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetPuzzleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openPuzzleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toggleAuthorModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetAndSolveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitOuter = new System.Windows.Forms.SplitContainer();
            this.splitOuterPuzzle = new System.Windows.Forms.SplitContainer();
            this.splitInnerPuzzleLeft = new System.Windows.Forms.SplitContainer();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.splitInnerPuzzleRight = new System.Windows.Forms.SplitContainer();
            this.lblSmallGrid_2_2_2 = new System.Windows.Forms.Label();
            this.lblSmallGrid_2_2_1 = new System.Windows.Forms.Label();
            this.lblSmallGrid_2_2_0 = new System.Windows.Forms.Label();
            this.lblSmallGrid_2_1_2 = new System.Windows.Forms.Label();
            this.lblSmallGrid_2_1_1 = new System.Windows.Forms.Label();
            this.lblSmallGrid_2_1_0 = new System.Windows.Forms.Label();
            this.lblSmallGrid_2_0_2 = new System.Windows.Forms.Label();
            this.lblSmallGrid_2_0_1 = new System.Windows.Forms.Label();
            this.lblSmallGrid_2_0_0 = new System.Windows.Forms.Label();
            this.lblSmallGrid_1_2_2 = new System.Windows.Forms.Label();
            this.lblSmallGrid_1_2_1 = new System.Windows.Forms.Label();
            this.lblSmallGrid_1_2_0 = new System.Windows.Forms.Label();
            this.lblSmallGrid_1_1_2 = new System.Windows.Forms.Label();
            this.lblSmallGrid_1_1_1 = new System.Windows.Forms.Label();
            this.lblSmallGrid_1_1_0 = new System.Windows.Forms.Label();
            this.lblSmallGrid_1_0_2 = new System.Windows.Forms.Label();
            this.lblSmallGrid_1_0_1 = new System.Windows.Forms.Label();
            this.lblSmallGrid_1_0_0 = new System.Windows.Forms.Label();
            this.lblSmallGrid_0_2_2 = new System.Windows.Forms.Label();
            this.lblSmallGrid_0_2_1 = new System.Windows.Forms.Label();
            this.lblSmallGrid_0_2_0 = new System.Windows.Forms.Label();
            this.lblSmallGrid_0_1_2 = new System.Windows.Forms.Label();
            this.lblSmallGrid_0_1_1 = new System.Windows.Forms.Label();
            this.lblSmallGrid_0_1_0 = new System.Windows.Forms.Label();
            this.lblSmallGrid_0_0_2 = new System.Windows.Forms.Label();
            this.lblSmallGrid_0_0_1 = new System.Windows.Forms.Label();
            this.lblSmallGrid_0_0_0 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.nudTimerCheckDelay = new System.Windows.Forms.NumericUpDown();
            this.lblTimerDelay = new System.Windows.Forms.Label();
            this.labelSolver = new System.Windows.Forms.Label();
            this.labelPuzzleDesc = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.timerCheckDelay = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFront)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSide)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.splitOuter.Panel1.SuspendLayout();
            this.splitOuter.Panel2.SuspendLayout();
            this.splitOuter.SuspendLayout();
            this.splitOuterPuzzle.Panel1.SuspendLayout();
            this.splitOuterPuzzle.Panel2.SuspendLayout();
            this.splitOuterPuzzle.SuspendLayout();
            this.splitInnerPuzzleLeft.Panel1.SuspendLayout();
            this.splitInnerPuzzleLeft.Panel2.SuspendLayout();
            this.splitInnerPuzzleLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.splitInnerPuzzleRight.Panel1.SuspendLayout();
            this.splitInnerPuzzleRight.Panel2.SuspendLayout();
            this.splitInnerPuzzleRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerCheckDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvFront
            // 
            this.dgvFront.AllowUserToAddRows = false;
            this.dgvFront.AllowUserToDeleteRows = false;
            this.dgvFront.AllowUserToResizeColumns = false;
            this.dgvFront.AllowUserToResizeRows = false;
            this.dgvFront.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFront.ColumnHeadersVisible = false;
            this.dgvFront.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnA,
            this.columnB,
            this.columnC,
            this.columnD,
            this.columnE,
            this.columnF,
            this.columnG,
            this.columnH,
            this.columnI});
            this.dgvFront.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvFront.Location = new System.Drawing.Point(0, 0);
            this.dgvFront.MultiSelect = false;
            this.dgvFront.Name = "dgvFront";
            this.dgvFront.RowHeadersVisible = false;
            this.dgvFront.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvFront.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFront.Size = new System.Drawing.Size(472, 339);
            this.dgvFront.TabIndex = 0;
            this.dgvFront.SelectionChanged += new System.EventHandler(this.dgvFront_SelectionChanged);
            this.dgvFront.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvFront_Paint);
            this.dgvFront.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvFront_KeyDown);
            // 
            // columnA
            // 
            this.columnA.HeaderText = "a";
            this.columnA.Name = "a";
            this.columnA.Width = 30;
            // 
            // columnB
            // 
            this.columnB.HeaderText = "b";
            this.columnB.Name = "b";
            this.columnB.Width = 30;
            // 
            // columnC
            // 
            this.columnC.HeaderText = "c";
            this.columnC.Name = "c";
            this.columnC.Width = 30;
            // 
            // columnD
            // 
            this.columnD.HeaderText = "d";
            this.columnD.Name = "d";
            this.columnD.Width = 30;
            // 
            // columnE
            // 
            this.columnE.HeaderText = "e";
            this.columnE.Name = "e";
            this.columnE.Width = 30;
            // 
            // columnF
            // 
            this.columnF.HeaderText = "f";
            this.columnF.Name = "f";
            this.columnF.Width = 30;
            // 
            // columnG
            // 
            this.columnG.HeaderText = "g";
            this.columnG.Name = "g";
            this.columnG.Width = 30;
            // 
            // columnH
            // 
            this.columnH.HeaderText = "h";
            this.columnH.Name = "h";
            this.columnH.Width = 30;
            // 
            // columnI
            // 
            this.columnI.HeaderText = "i";
            this.columnI.Name = "i";
            this.columnI.Width = 30;
            // 
            // dgvTop
            // 
            this.dgvTop.AllowUserToAddRows = false;
            this.dgvTop.AllowUserToDeleteRows = false;
            this.dgvTop.AllowUserToResizeColumns = false;
            this.dgvTop.AllowUserToResizeRows = false;
            this.dgvTop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTop.ColumnHeadersVisible = false;
            this.dgvTop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9});
            this.dgvTop.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvTop.Location = new System.Drawing.Point(0, 0);
            this.dgvTop.MultiSelect = false;
            this.dgvTop.Name = "dgvTop";
            this.dgvTop.RowHeadersVisible = false;
            this.dgvTop.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvTop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTop.Size = new System.Drawing.Size(483, 353);
            this.dgvTop.TabIndex = 1;
            this.dgvTop.SelectionChanged += new System.EventHandler(this.dgvTop_SelectionChanged);
            this.dgvTop.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvTop_Paint);
            this.dgvTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvTop_KeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "a";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 30;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "b";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 30;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "c";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 30;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "d";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 30;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "e";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 30;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "f";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 30;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "g";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 30;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "h";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 30;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "i";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 30;
            // 
            // dgvSide
            // 
            this.dgvSide.AllowUserToAddRows = false;
            this.dgvSide.AllowUserToDeleteRows = false;
            this.dgvSide.AllowUserToResizeColumns = false;
            this.dgvSide.AllowUserToResizeRows = false;
            this.dgvSide.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSide.ColumnHeadersVisible = false;
            this.dgvSide.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18});
            this.dgvSide.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSide.Location = new System.Drawing.Point(0, 0);
            this.dgvSide.MultiSelect = false;
            this.dgvSide.Name = "dgvSide";
            this.dgvSide.RowHeadersVisible = false;
            this.dgvSide.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvSide.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSide.Size = new System.Drawing.Size(483, 352);
            this.dgvSide.TabIndex = 2;
            this.dgvSide.SelectionChanged += new System.EventHandler(this.dgvSide_SelectionChanged);
            this.dgvSide.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvSide_Paint);
            this.dgvSide.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSide_KeyDown);
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "a";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 30;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "b";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 30;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "c";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Width = 30;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "d";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Width = 30;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "e";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.Width = 30;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "f";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.Width = 30;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "g";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.Width = 30;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.HeaderText = "h";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.Width = 30;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "i";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.Width = 30;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.progBarTimer});
            this.statusStrip1.Location = new System.Drawing.Point(0, 733);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1286, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(350, 17);
            this.toolStripStatusLabel1.Text = "Any menu option with ~ doesn\'t have any code behind the feature yet.";
            // 
            // progBarTimer
            // 
            this.progBarTimer.Maximum = 15;
            this.progBarTimer.Name = "progBarTimer";
            this.progBarTimer.Size = new System.Drawing.Size(100, 16);
            this.progBarTimer.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1,
            this.toolsToolStripMenuItem1});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1286, 24);
            this.menuStrip.TabIndex = 9;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newGameToolStripMenuItem1,
            this.resetPuzzleToolStripMenuItem1,
            this.openPuzzleToolStripMenuItem1,
            this.toolStripSeparator2,
            this.saveProgressToolStripMenuItem});
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            this.fileToolStripMenuItem1.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem1.Text = "File";
            // 
            // newGameToolStripMenuItem1
            // 
            this.newGameToolStripMenuItem1.Name = "newGameToolStripMenuItem1";
            this.newGameToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newGameToolStripMenuItem1.Size = new System.Drawing.Size(185, 22);
            this.newGameToolStripMenuItem1.Text = "New Game";
            this.newGameToolStripMenuItem1.Click += new System.EventHandler(this.newGameToolStripMenuItem_Click);
            // 
            // resetPuzzleToolStripMenuItem1
            // 
            this.resetPuzzleToolStripMenuItem1.Name = "resetPuzzleToolStripMenuItem1";
            this.resetPuzzleToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.resetPuzzleToolStripMenuItem1.Size = new System.Drawing.Size(185, 22);
            this.resetPuzzleToolStripMenuItem1.Text = "Reset Puzzle";
            this.resetPuzzleToolStripMenuItem1.Click += new System.EventHandler(this.resetPuzzleToolStripMenuItem_Click);
            // 
            // openPuzzleToolStripMenuItem1
            // 
            this.openPuzzleToolStripMenuItem1.Name = "openPuzzleToolStripMenuItem1";
            this.openPuzzleToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openPuzzleToolStripMenuItem1.Size = new System.Drawing.Size(185, 22);
            this.openPuzzleToolStripMenuItem1.Text = "Open Puzzle...";
            this.openPuzzleToolStripMenuItem1.Click += new System.EventHandler(this.openPuzzleToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(182, 6);
            // 
            // saveProgressToolStripMenuItem
            // 
            this.saveProgressToolStripMenuItem.Name = "saveProgressToolStripMenuItem";
            this.saveProgressToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveProgressToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.saveProgressToolStripMenuItem.Text = "Save Progress";
            this.saveProgressToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem1
            // 
            this.toolsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.authorModeToolStripMenuItem,
            this.solve3StepToolStripMenuItem,
            this.resetAndSolveToolStripMenuItem1,
            this.exportGroupsToolStripMenuItem1});
            this.toolsToolStripMenuItem1.Name = "toolsToolStripMenuItem1";
            this.toolsToolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem1.Text = "Tools";
            // 
            // authorModeToolStripMenuItem
            // 
            this.authorModeToolStripMenuItem.CheckOnClick = true;
            this.authorModeToolStripMenuItem.Name = "authorModeToolStripMenuItem";
            this.authorModeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.authorModeToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.authorModeToolStripMenuItem.Text = "Author Mode";
            this.authorModeToolStripMenuItem.Click += new System.EventHandler(this.toggleAuthorModeToolStripMenuItem_Click);
            // 
            // solve3StepToolStripMenuItem
            // 
            this.solve3StepToolStripMenuItem.Name = "solve3StepToolStripMenuItem";
            this.solve3StepToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.solve3StepToolStripMenuItem.Text = "Solve (3 step)";
            this.solve3StepToolStripMenuItem.Click += new System.EventHandler(this.solveToolStripMenuItem_Click);
            // 
            // resetAndSolveToolStripMenuItem1
            // 
            this.resetAndSolveToolStripMenuItem1.Name = "resetAndSolveToolStripMenuItem1";
            this.resetAndSolveToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.resetAndSolveToolStripMenuItem1.Text = "Reset and Solve...";
            this.resetAndSolveToolStripMenuItem1.Click += new System.EventHandler(this.resetAndSolveToolStripMenuItem_Click);
            // 
            // exportGroupsToolStripMenuItem1
            // 
            this.exportGroupsToolStripMenuItem1.Name = "exportGroupsToolStripMenuItem1";
            this.exportGroupsToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.exportGroupsToolStripMenuItem1.Text = "Export Groups";
            this.exportGroupsToolStripMenuItem1.Click += new System.EventHandler(this.exportGroupsToolStripMenuItem_Click);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newGameToolStripMenuItem,
            this.resetPuzzleToolStripMenuItem,
            this.openPuzzleToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newGameToolStripMenuItem
            // 
            this.newGameToolStripMenuItem.Name = "newGameToolStripMenuItem";
            this.newGameToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newGameToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.newGameToolStripMenuItem.Text = "New Game";
            this.newGameToolStripMenuItem.Click += new System.EventHandler(this.newGameToolStripMenuItem_Click);
            // 
            // resetPuzzleToolStripMenuItem
            // 
            this.resetPuzzleToolStripMenuItem.Name = "resetPuzzleToolStripMenuItem";
            this.resetPuzzleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.resetPuzzleToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.resetPuzzleToolStripMenuItem.Text = "Reset Puzzle";
            this.resetPuzzleToolStripMenuItem.Click += new System.EventHandler(this.resetPuzzleToolStripMenuItem_Click);
            // 
            // openPuzzleToolStripMenuItem
            // 
            this.openPuzzleToolStripMenuItem.Name = "openPuzzleToolStripMenuItem";
            this.openPuzzleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openPuzzleToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.openPuzzleToolStripMenuItem.Text = "Open Puzzle...";
            this.openPuzzleToolStripMenuItem.Click += new System.EventHandler(this.openPuzzleToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(182, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.saveToolStripMenuItem.Text = "Save Progress";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toggleAuthorModeToolStripMenuItem,
            this.solveToolStripMenuItem,
            this.resetAndSolveToolStripMenuItem,
            this.exportGroupsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // toggleAuthorModeToolStripMenuItem
            // 
            this.toggleAuthorModeToolStripMenuItem.Name = "toggleAuthorModeToolStripMenuItem";
            this.toggleAuthorModeToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.toggleAuthorModeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.toggleAuthorModeToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.toggleAuthorModeToolStripMenuItem.Text = "Author Mode";
            this.toggleAuthorModeToolStripMenuItem.Click += new System.EventHandler(this.toggleAuthorModeToolStripMenuItem_Click);
            // 
            // solveToolStripMenuItem
            // 
            this.solveToolStripMenuItem.Name = "solveToolStripMenuItem";
            this.solveToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.solveToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.solveToolStripMenuItem.Text = "Solve (3 step)";
            this.solveToolStripMenuItem.Click += new System.EventHandler(this.solveToolStripMenuItem_Click);
            // 
            // resetAndSolveToolStripMenuItem
            // 
            this.resetAndSolveToolStripMenuItem.Name = "resetAndSolveToolStripMenuItem";
            this.resetAndSolveToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.resetAndSolveToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.resetAndSolveToolStripMenuItem.Text = "Reset and Solve...";
            this.resetAndSolveToolStripMenuItem.Click += new System.EventHandler(this.resetAndSolveToolStripMenuItem_Click);
            // 
            // exportGroupsToolStripMenuItem
            // 
            this.exportGroupsToolStripMenuItem.Name = "exportGroupsToolStripMenuItem";
            this.exportGroupsToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.exportGroupsToolStripMenuItem.Text = "Export Groups";
            this.exportGroupsToolStripMenuItem.Click += new System.EventHandler(this.exportGroupsToolStripMenuItem_Click);
            // 
            // splitOuter
            // 
            this.splitOuter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitOuter.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitOuter.Location = new System.Drawing.Point(0, 24);
            this.splitOuter.Name = "splitOuter";
            // 
            // splitOuter.Panel1
            // 
            this.splitOuter.Panel1.Controls.Add(this.splitOuterPuzzle);
            // 
            // splitOuter.Panel2
            // 
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_2_2_2);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_2_2_1);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_2_2_0);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_2_1_2);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_2_1_1);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_2_1_0);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_2_0_2);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_2_0_1);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_2_0_0);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_1_2_2);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_1_2_1);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_1_2_0);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_1_1_2);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_1_1_1);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_1_1_0);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_1_0_2);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_1_0_1);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_1_0_0);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_0_2_2);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_0_2_1);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_0_2_0);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_0_1_2);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_0_1_1);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_0_1_0);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_0_0_2);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_0_0_1);
            this.splitOuter.Panel2.Controls.Add(this.lblSmallGrid_0_0_0);
            this.splitOuter.Panel2.Controls.Add(this.pictureBox1);
            this.splitOuter.Panel2.Controls.Add(this.nudTimerCheckDelay);
            this.splitOuter.Panel2.Controls.Add(this.lblTimerDelay);
            this.splitOuter.Panel2.Controls.Add(this.labelSolver);
            this.splitOuter.Panel2.Controls.Add(this.labelPuzzleDesc);
            this.splitOuter.Size = new System.Drawing.Size(1286, 709);
            this.splitOuter.SplitterDistance = 959;
            this.splitOuter.TabIndex = 10;
            // 
            // splitOuterPuzzle
            // 
            this.splitOuterPuzzle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitOuterPuzzle.Location = new System.Drawing.Point(0, 0);
            this.splitOuterPuzzle.Name = "splitOuterPuzzle";
            // 
            // splitOuterPuzzle.Panel1
            // 
            this.splitOuterPuzzle.Panel1.Controls.Add(this.splitInnerPuzzleLeft);
            // 
            // splitOuterPuzzle.Panel2
            // 
            this.splitOuterPuzzle.Panel2.Controls.Add(this.splitInnerPuzzleRight);
            this.splitOuterPuzzle.Size = new System.Drawing.Size(959, 709);
            this.splitOuterPuzzle.SplitterDistance = 472;
            this.splitOuterPuzzle.TabIndex = 0;
            // 
            // splitInnerPuzzleLeft
            // 
            this.splitInnerPuzzleLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitInnerPuzzleLeft.Location = new System.Drawing.Point(0, 0);
            this.splitInnerPuzzleLeft.Name = "splitInnerPuzzleLeft";
            this.splitInnerPuzzleLeft.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitInnerPuzzleLeft.Panel1
            // 
            this.splitInnerPuzzleLeft.Panel1.Controls.Add(this.dgvFront);
            // 
            // splitInnerPuzzleLeft.Panel2
            // 
            this.splitInnerPuzzleLeft.Panel2.Controls.Add(this.picBox);
            this.splitInnerPuzzleLeft.Size = new System.Drawing.Size(472, 709);
            this.splitInnerPuzzleLeft.SplitterDistance = 339;
            this.splitInnerPuzzleLeft.TabIndex = 1;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(68, 3);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(401, 308);
            this.picBox.TabIndex = 7;
            this.picBox.TabStop = false;
            // 
            // splitInnerPuzzleRight
            // 
            this.splitInnerPuzzleRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitInnerPuzzleRight.Location = new System.Drawing.Point(0, 0);
            this.splitInnerPuzzleRight.Name = "splitInnerPuzzleRight";
            this.splitInnerPuzzleRight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitInnerPuzzleRight.Panel1
            // 
            this.splitInnerPuzzleRight.Panel1.Controls.Add(this.dgvTop);
            // 
            // splitInnerPuzzleRight.Panel2
            // 
            this.splitInnerPuzzleRight.Panel2.Controls.Add(this.dgvSide);
            this.splitInnerPuzzleRight.Size = new System.Drawing.Size(483, 709);
            this.splitInnerPuzzleRight.SplitterDistance = 353;
            this.splitInnerPuzzleRight.TabIndex = 1;
            // 
            // lblSmallGrid_2_2_2
            // 
            this.lblSmallGrid_2_2_2.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_2_2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_2_2_2.Location = new System.Drawing.Point(193, 472);
            this.lblSmallGrid_2_2_2.Name = "lblSmallGrid_2_2_2";
            this.lblSmallGrid_2_2_2.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_2_2_2.TabIndex = 31;
            this.lblSmallGrid_2_2_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_2_2_1
            // 
            this.lblSmallGrid_2_2_1.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_2_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_2_2_1.Location = new System.Drawing.Point(142, 472);
            this.lblSmallGrid_2_2_1.Name = "lblSmallGrid_2_2_1";
            this.lblSmallGrid_2_2_1.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_2_2_1.TabIndex = 30;
            this.lblSmallGrid_2_2_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_2_2_0
            // 
            this.lblSmallGrid_2_2_0.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_2_2_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_2_2_0.Location = new System.Drawing.Point(86, 472);
            this.lblSmallGrid_2_2_0.Name = "lblSmallGrid_2_2_0";
            this.lblSmallGrid_2_2_0.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_2_2_0.TabIndex = 29;
            this.lblSmallGrid_2_2_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_2_1_2
            // 
            this.lblSmallGrid_2_1_2.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_2_1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_2_1_2.Location = new System.Drawing.Point(165, 439);
            this.lblSmallGrid_2_1_2.Name = "lblSmallGrid_2_1_2";
            this.lblSmallGrid_2_1_2.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_2_1_2.TabIndex = 28;
            this.lblSmallGrid_2_1_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_2_1_1
            // 
            this.lblSmallGrid_2_1_1.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_2_1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_2_1_1.Location = new System.Drawing.Point(116, 439);
            this.lblSmallGrid_2_1_1.Name = "lblSmallGrid_2_1_1";
            this.lblSmallGrid_2_1_1.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_2_1_1.TabIndex = 27;
            this.lblSmallGrid_2_1_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_2_1_0
            // 
            this.lblSmallGrid_2_1_0.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_2_1_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_2_1_0.Location = new System.Drawing.Point(61, 439);
            this.lblSmallGrid_2_1_0.Name = "lblSmallGrid_2_1_0";
            this.lblSmallGrid_2_1_0.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_2_1_0.TabIndex = 26;
            this.lblSmallGrid_2_1_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_2_0_2
            // 
            this.lblSmallGrid_2_0_2.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_2_0_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_2_0_2.Location = new System.Drawing.Point(139, 408);
            this.lblSmallGrid_2_0_2.Name = "lblSmallGrid_2_0_2";
            this.lblSmallGrid_2_0_2.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_2_0_2.TabIndex = 25;
            this.lblSmallGrid_2_0_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_2_0_1
            // 
            this.lblSmallGrid_2_0_1.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_2_0_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_2_0_1.Location = new System.Drawing.Point(93, 408);
            this.lblSmallGrid_2_0_1.Name = "lblSmallGrid_2_0_1";
            this.lblSmallGrid_2_0_1.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_2_0_1.TabIndex = 24;
            this.lblSmallGrid_2_0_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_2_0_0
            // 
            this.lblSmallGrid_2_0_0.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_2_0_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_2_0_0.Location = new System.Drawing.Point(41, 408);
            this.lblSmallGrid_2_0_0.Name = "lblSmallGrid_2_0_0";
            this.lblSmallGrid_2_0_0.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_2_0_0.TabIndex = 23;
            this.lblSmallGrid_2_0_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_1_2_2
            // 
            this.lblSmallGrid_1_2_2.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_1_2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_1_2_2.Location = new System.Drawing.Point(199, 362);
            this.lblSmallGrid_1_2_2.Name = "lblSmallGrid_1_2_2";
            this.lblSmallGrid_1_2_2.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_1_2_2.TabIndex = 22;
            this.lblSmallGrid_1_2_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_1_2_1
            // 
            this.lblSmallGrid_1_2_1.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_1_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_1_2_1.Location = new System.Drawing.Point(142, 362);
            this.lblSmallGrid_1_2_1.Name = "lblSmallGrid_1_2_1";
            this.lblSmallGrid_1_2_1.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_1_2_1.TabIndex = 21;
            this.lblSmallGrid_1_2_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_1_2_0
            // 
            this.lblSmallGrid_1_2_0.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_1_2_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_1_2_0.Location = new System.Drawing.Point(89, 362);
            this.lblSmallGrid_1_2_0.Name = "lblSmallGrid_1_2_0";
            this.lblSmallGrid_1_2_0.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_1_2_0.TabIndex = 20;
            this.lblSmallGrid_1_2_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_1_1_2
            // 
            this.lblSmallGrid_1_1_2.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_1_1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_1_1_2.Location = new System.Drawing.Point(168, 329);
            this.lblSmallGrid_1_1_2.Name = "lblSmallGrid_1_1_2";
            this.lblSmallGrid_1_1_2.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_1_1_2.TabIndex = 19;
            this.lblSmallGrid_1_1_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_1_1_1
            // 
            this.lblSmallGrid_1_1_1.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_1_1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_1_1_1.Location = new System.Drawing.Point(116, 329);
            this.lblSmallGrid_1_1_1.Name = "lblSmallGrid_1_1_1";
            this.lblSmallGrid_1_1_1.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_1_1_1.TabIndex = 18;
            this.lblSmallGrid_1_1_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_1_1_0
            // 
            this.lblSmallGrid_1_1_0.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_1_1_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_1_1_0.Location = new System.Drawing.Point(66, 329);
            this.lblSmallGrid_1_1_0.Name = "lblSmallGrid_1_1_0";
            this.lblSmallGrid_1_1_0.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_1_1_0.TabIndex = 17;
            this.lblSmallGrid_1_1_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_1_0_2
            // 
            this.lblSmallGrid_1_0_2.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_1_0_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_1_0_2.Location = new System.Drawing.Point(144, 298);
            this.lblSmallGrid_1_0_2.Name = "lblSmallGrid_1_0_2";
            this.lblSmallGrid_1_0_2.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_1_0_2.TabIndex = 16;
            this.lblSmallGrid_1_0_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_1_0_1
            // 
            this.lblSmallGrid_1_0_1.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_1_0_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_1_0_1.Location = new System.Drawing.Point(93, 298);
            this.lblSmallGrid_1_0_1.Name = "lblSmallGrid_1_0_1";
            this.lblSmallGrid_1_0_1.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_1_0_1.TabIndex = 15;
            this.lblSmallGrid_1_0_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_1_0_0
            // 
            this.lblSmallGrid_1_0_0.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_1_0_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_1_0_0.Location = new System.Drawing.Point(44, 298);
            this.lblSmallGrid_1_0_0.Name = "lblSmallGrid_1_0_0";
            this.lblSmallGrid_1_0_0.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_1_0_0.TabIndex = 14;
            this.lblSmallGrid_1_0_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_0_2_2
            // 
            this.lblSmallGrid_0_2_2.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_0_2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_0_2_2.Location = new System.Drawing.Point(199, 255);
            this.lblSmallGrid_0_2_2.Name = "lblSmallGrid_0_2_2";
            this.lblSmallGrid_0_2_2.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_0_2_2.TabIndex = 13;
            this.lblSmallGrid_0_2_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_0_2_1
            // 
            this.lblSmallGrid_0_2_1.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_0_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_0_2_1.Location = new System.Drawing.Point(143, 255);
            this.lblSmallGrid_0_2_1.Name = "lblSmallGrid_0_2_1";
            this.lblSmallGrid_0_2_1.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_0_2_1.TabIndex = 12;
            this.lblSmallGrid_0_2_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_0_2_0
            // 
            this.lblSmallGrid_0_2_0.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_0_2_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_0_2_0.Location = new System.Drawing.Point(92, 255);
            this.lblSmallGrid_0_2_0.Name = "lblSmallGrid_0_2_0";
            this.lblSmallGrid_0_2_0.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_0_2_0.TabIndex = 11;
            this.lblSmallGrid_0_2_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_0_1_2
            // 
            this.lblSmallGrid_0_1_2.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_0_1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_0_1_2.Location = new System.Drawing.Point(171, 221);
            this.lblSmallGrid_0_1_2.Name = "lblSmallGrid_0_1_2";
            this.lblSmallGrid_0_1_2.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_0_1_2.TabIndex = 10;
            this.lblSmallGrid_0_1_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_0_1_1
            // 
            this.lblSmallGrid_0_1_1.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_0_1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_0_1_1.Location = new System.Drawing.Point(118, 221);
            this.lblSmallGrid_0_1_1.Name = "lblSmallGrid_0_1_1";
            this.lblSmallGrid_0_1_1.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_0_1_1.TabIndex = 9;
            this.lblSmallGrid_0_1_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_0_1_0
            // 
            this.lblSmallGrid_0_1_0.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_0_1_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_0_1_0.Location = new System.Drawing.Point(69, 221);
            this.lblSmallGrid_0_1_0.Name = "lblSmallGrid_0_1_0";
            this.lblSmallGrid_0_1_0.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_0_1_0.TabIndex = 8;
            this.lblSmallGrid_0_1_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_0_0_2
            // 
            this.lblSmallGrid_0_0_2.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_0_0_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_0_0_2.Location = new System.Drawing.Point(143, 190);
            this.lblSmallGrid_0_0_2.Name = "lblSmallGrid_0_0_2";
            this.lblSmallGrid_0_0_2.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_0_0_2.TabIndex = 7;
            this.lblSmallGrid_0_0_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_0_0_1
            // 
            this.lblSmallGrid_0_0_1.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_0_0_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_0_0_1.Location = new System.Drawing.Point(94, 190);
            this.lblSmallGrid_0_0_1.Name = "lblSmallGrid_0_0_1";
            this.lblSmallGrid_0_0_1.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_0_0_1.TabIndex = 6;
            this.lblSmallGrid_0_0_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmallGrid_0_0_0
            // 
            this.lblSmallGrid_0_0_0.BackColor = System.Drawing.Color.White;
            this.lblSmallGrid_0_0_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallGrid_0_0_0.Location = new System.Drawing.Point(45, 189);
            this.lblSmallGrid_0_0_0.Name = "lblSmallGrid_0_0_0";
            this.lblSmallGrid_0_0_0.Size = new System.Drawing.Size(20, 20);
            this.lblSmallGrid_0_0_0.TabIndex = 5;
            this.lblSmallGrid_0_0_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SuperSudoku.Properties.Resources.SuperSudoku_SmallGrid;
            this.pictureBox1.InitialImage = global::SuperSudoku.Properties.Resources.SuperSudoku_SmallGrid;
            this.pictureBox1.Location = new System.Drawing.Point(3, 182);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(251, 321);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // nudTimerCheckDelay
            // 
            this.nudTimerCheckDelay.Location = new System.Drawing.Point(135, 686);
            this.nudTimerCheckDelay.Name = "nudTimerCheckDelay";
            this.nudTimerCheckDelay.Size = new System.Drawing.Size(56, 20);
            this.nudTimerCheckDelay.TabIndex = 3;
            this.nudTimerCheckDelay.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudTimerCheckDelay.ValueChanged += new System.EventHandler(this.nudTimerCheckDelay_ValueChanged);
            // 
            // lblTimerDelay
            // 
            this.lblTimerDelay.AutoSize = true;
            this.lblTimerDelay.Location = new System.Drawing.Point(0, 688);
            this.lblTimerDelay.Name = "lblTimerDelay";
            this.lblTimerDelay.Size = new System.Drawing.Size(129, 13);
            this.lblTimerDelay.TabIndex = 2;
            this.lblTimerDelay.Text = "Check For Conflicts Delay";
            // 
            // labelSolver
            // 
            this.labelSolver.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelSolver.Location = new System.Drawing.Point(0, 506);
            this.labelSolver.Name = "labelSolver";
            this.labelSolver.Size = new System.Drawing.Size(323, 203);
            this.labelSolver.TabIndex = 1;
            // 
            // labelPuzzleDesc
            // 
            this.labelPuzzleDesc.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelPuzzleDesc.Location = new System.Drawing.Point(0, 0);
            this.labelPuzzleDesc.Name = "labelPuzzleDesc";
            this.labelPuzzleDesc.Size = new System.Drawing.Size(323, 179);
            this.labelPuzzleDesc.TabIndex = 0;
            this.labelPuzzleDesc.Text = "This area will gain puzzle info, and perhaps authoring controls.  Note that _none" +
                "_ of the menu options work.  Try resizing the puzzle ^.^ Menu options with ~ are" +
                " not tied to any action.";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Sudoku related|*.s3d; *.3dss; *.s3dx|Sudoku 3D (*.s3d)|*.s3d|Sudoku 3D Save (*.s" +
                "3dx)|*.s3dx|Simple Sudoku 3D (*.3dss)|*.3dss|All Files|*.*";
            // 
            // timerCheckDelay
            // 
            this.timerCheckDelay.Tick += new System.EventHandler(this.timerCheckDelay_Tick);
            // 
            // Form_Sudoku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1286, 755);
            this.Controls.Add(this.splitOuter);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Form_Sudoku";
            this.Text = "Super Sudoku";
            this.ClientSizeChanged += new System.EventHandler(this.Form_Sudoku_ClientSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFront)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSide)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.splitOuter.Panel1.ResumeLayout(false);
            this.splitOuter.Panel2.ResumeLayout(false);
            this.splitOuter.Panel2.PerformLayout();
            this.splitOuter.ResumeLayout(false);
            this.splitOuterPuzzle.Panel1.ResumeLayout(false);
            this.splitOuterPuzzle.Panel2.ResumeLayout(false);
            this.splitOuterPuzzle.ResumeLayout(false);
            this.splitInnerPuzzleLeft.Panel1.ResumeLayout(false);
            this.splitInnerPuzzleLeft.Panel2.ResumeLayout(false);
            this.splitInnerPuzzleLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.splitInnerPuzzleRight.Panel1.ResumeLayout(false);
            this.splitInnerPuzzleRight.Panel2.ResumeLayout(false);
            this.splitInnerPuzzleRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerCheckDelay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        // Grid Groups - to make it easier to work with
        private System.Windows.Forms.DataGridView dgvFront;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnA;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnB;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnC;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnD;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnE;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnF;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnG;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnH;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnI;
        private System.Windows.Forms.DataGridView dgvTop;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridView dgvSide;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;

        private System.Windows.Forms.PictureBox picBox;

        private byte iX;
        private byte iY;
        private byte iZ;
        Sudoku3DPuzzle oPuzzle;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newGameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toggleAuthorModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.SplitContainer splitOuter;
        private System.Windows.Forms.SplitContainer splitOuterPuzzle;
        private System.Windows.Forms.SplitContainer splitInnerPuzzleLeft;
        private System.Windows.Forms.SplitContainer splitInnerPuzzleRight;
        private System.Windows.Forms.Label labelPuzzleDesc;
        private System.Windows.Forms.ToolStripMenuItem openPuzzleToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripMenuItem solveToolStripMenuItem;
        private System.Windows.Forms.Label labelSolver;
        private System.Windows.Forms.ToolStripMenuItem resetPuzzleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem resetAndSolveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportGroupsToolStripMenuItem;
        private System.Windows.Forms.ToolStripProgressBar progBarTimer;
        private System.Windows.Forms.Timer timerCheckDelay;
        private System.Windows.Forms.NumericUpDown nudTimerCheckDelay;
        private System.Windows.Forms.Label lblTimerDelay;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblSmallGrid_0_0_0;
        private System.Windows.Forms.Label lblSmallGrid_0_0_1;
        private System.Windows.Forms.Label lblSmallGrid_0_1_2;
        private System.Windows.Forms.Label lblSmallGrid_0_1_1;
        private System.Windows.Forms.Label lblSmallGrid_0_1_0;
        private System.Windows.Forms.Label lblSmallGrid_0_0_2;
        private System.Windows.Forms.Label lblSmallGrid_0_2_2;
        private System.Windows.Forms.Label lblSmallGrid_0_2_1;
        private System.Windows.Forms.Label lblSmallGrid_0_2_0;
        private System.Windows.Forms.Label lblSmallGrid_1_2_2;
        private System.Windows.Forms.Label lblSmallGrid_1_2_1;
        private System.Windows.Forms.Label lblSmallGrid_1_2_0;
        private System.Windows.Forms.Label lblSmallGrid_1_1_2;
        private System.Windows.Forms.Label lblSmallGrid_1_1_1;
        private System.Windows.Forms.Label lblSmallGrid_1_1_0;
        private System.Windows.Forms.Label lblSmallGrid_1_0_2;
        private System.Windows.Forms.Label lblSmallGrid_1_0_1;
        private System.Windows.Forms.Label lblSmallGrid_1_0_0;
        private System.Windows.Forms.Label lblSmallGrid_2_2_2;
        private System.Windows.Forms.Label lblSmallGrid_2_2_1;
        private System.Windows.Forms.Label lblSmallGrid_2_2_0;
        private System.Windows.Forms.Label lblSmallGrid_2_1_2;
        private System.Windows.Forms.Label lblSmallGrid_2_1_1;
        private System.Windows.Forms.Label lblSmallGrid_2_1_0;
        private System.Windows.Forms.Label lblSmallGrid_2_0_2;
        private System.Windows.Forms.Label lblSmallGrid_2_0_1;
        private System.Windows.Forms.Label lblSmallGrid_2_0_0;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem newGameToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem resetPuzzleToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openPuzzleToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveProgressToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem authorModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solve3StepToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetAndSolveToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exportGroupsToolStripMenuItem1;
        #region Visual Controls

        private bool bParentLock = false;

        public Sudoku3DSettings oSettings = new Sudoku3DSettings();

        public Form_Sudoku()
        {
            // Code physical controls generated

            InitializeComponent();

            // Code controls that need to be loaded, and their behavior
            initialize_Grid(dgvFront);
            initialize_Grid(dgvSide);
            initialize_Grid(dgvTop);

            this.splitOuterPuzzle.SplitterDistance = this.splitOuterPuzzle.Width / 2;
            this.splitInnerPuzzleLeft.SplitterDistance = this.splitInnerPuzzleLeft.Height / 2;
            this.splitInnerPuzzleRight.SplitterDistance = this.splitInnerPuzzleRight.Height / 2;

            SudokuGroup.SetupGroups(string.Empty);

            this.SetupCustomGroup_FormsPortion();

            Form_Sudoku_ClientSizeChanged(null, null);
            this.Shown += new System.EventHandler(this.Form_Sudoku_ClientSizeChanged);

            iX = 0;
            iY = 0;
            iZ = 0;

            oPuzzle = new Sudoku3DPuzzle(this);



            if (this.oSettings.bLaunchInAuthorMode)
                this.toggleAuthorModeToolStripMenuItem_Click(null, null);

            this.pictureBox1.Image = global::SuperSudoku.Properties.Resources.SuperSudoku_SmallGrid;

        }
        private void initialize_Grid(DataGridView dgv)
        {
            // Populate grids
            for (int i = 0; i < 9; i++)
            {
                dgv.Rows.Add(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
            }

            // Mono begins editing on a typed key whatever the EditMode; a read-only grid is still set from code
            dgv.ReadOnly = true;

            // Make sure grid fonts are set
            dgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.DefaultCellStyle.Font = new Font("Arial", 15);
        }
        private void UpdateGridShape(DataGridView dgv)
        {
            // 78.333 was the width
            // But I don't want half-point columns, so...
            int wh = Math.Min(this.splitInnerPuzzleLeft.Panel1.Width, this.splitInnerPuzzleLeft.Panel1.Height);

            wh -= 10;

            wh = Convert.ToInt16(Math.Round((float)(wh - 3) / 9));

            // A window that is minimized, or not yet shown under Mono, has no room for the grid
            if (wh < dgv.Columns[0].MinimumWidth)
                return;

            // Set width/height
            foreach (DataGridViewColumn dgvc in dgv.Columns)
                dgvc.Width = wh;
            foreach (DataGridViewRow dgvr in dgv.Rows)
                dgvr.Height = wh;

            this.oSettings.iRowHeight = wh;
            this.oSettings.iColumnWidth = wh;

            wh = (wh * 9) + 3;
            dgv.Size = new Size(wh, wh);
        }
        private void dgvFront_SelectionChanged(object sender, EventArgs e)
        {
            // Mono raises SelectionChanged also while the old cell is deselected and none is selected
            if (!this.bParentLock && this.dgvFront.SelectedCells.Count > 0)
            {
                this.bParentLock = true;

                this.dgvFront.Invalidate();

                NewCords("front");

                this.picBox.Image = DrawCube(picBox.CreateGraphics(), this.oSettings.ColorFront, this.oSettings.ColorTop, this.oSettings.ColorSide, oSettings.iCubeDrawSize);

                this.bParentLock = false;
            }
        }
        private void dgvSide_SelectionChanged(object sender, EventArgs e)
        {
            if (!this.bParentLock && this.dgvSide.SelectedCells.Count > 0)
            {
                this.bParentLock = true;
                this.dgvSide.Invalidate();

                NewCords("side");

                this.picBox.Image = DrawCube(picBox.CreateGraphics(), this.oSettings.ColorFront, this.oSettings.ColorTop, this.oSettings.ColorSide, oSettings.iCubeDrawSize);

                this.bParentLock = false;
            }
        }
        private void dgvTop_SelectionChanged(object sender, EventArgs e)
        {
            if (!this.bParentLock && this.dgvTop.SelectedCells.Count > 0)
            {
                this.bParentLock = true;
                this.dgvTop.Invalidate();

                NewCords("top");

                this.picBox.Image = DrawCube(picBox.CreateGraphics(), this.oSettings.ColorFront, this.oSettings.ColorTop, this.oSettings.ColorSide, oSettings.iCubeDrawSize);

                this.bParentLock = false;
            }
        }
        private void UpdatePuzzleDescription()
        {
            string sPuzzleDesc = this.labelPuzzleDesc.Text;

            System.Text.StringBuilder sbDesc = new System.Text.StringBuilder();

            if (this.oPuzzle.sAuthor.Length > 0)
            {
                sbDesc.Append("Author: ");
                sbDesc.Append(this.oPuzzle.sAuthor);
                sbDesc.Append("\n");
            }

            if (this.oPuzzle.sDesc.Length > 0)
            {
                sbDesc.Append("Desc: ");
                sbDesc.Append(this.oPuzzle.sDesc);
                sbDesc.Append("\n");
            }

            if (this.oPuzzle.sComment.Length > 0)
            {
                sbDesc.Append("Comment: ");
                sbDesc.Append(this.oPuzzle.sComment);
                sbDesc.Append("\n");
            }

            if (this.oPuzzle.datePublished != new DateTime(1970, 1, 1))
            {
                sbDesc.Append("Published: ");
                sbDesc.Append(this.oPuzzle.datePublished.ToShortDateString());
                sbDesc.Append("\n");
            }

            if (this.oPuzzle.sLevel.Length > 0)
            {
                sbDesc.Append("Level: ");
                sbDesc.Append(this.oPuzzle.sLevel);
                sbDesc.Append("\n");
            }

            if (this.oPuzzle.sSource.Length > 0)
            {
                sbDesc.Append("Source: ");
                sbDesc.Append(this.oPuzzle.sSource);
                sbDesc.Append("\n");
            }

            if (this.oPuzzle.sSourceURL.Length > 0)
            {
                sbDesc.Append("URL: ");
                sbDesc.Append(this.oPuzzle.sSourceURL);
                sbDesc.Append("\n");
            }

            int iGivens = 0;

            for (int iZ = 0; iZ < 9; iZ++)
            {
                for (int iY = 0; iY < 9; iY++)
                {
                    for (int iX = 0; iX < 9; iX++)
                    {
                        if (this.oPuzzle.oaPuzzle[iX, iY, iZ].bGivenValue)
                            iGivens++;
                    }
                }
            }

            sbDesc.Append("Clues: ");
            sbDesc.Append(iGivens);
            sbDesc.Append("\n");
            sbDesc.Append("\n");
            sbDesc.Append(sPuzzleDesc);

            this.labelPuzzleDesc.Text = sbDesc.ToString();
        }
        private void dgvFront_KeyDown(object sender, KeyEventArgs e)
        {
            dgv_KeyDown(sender, e);
        }
        private void dgvTop_KeyDown(object sender, KeyEventArgs e)
        {
            dgv_KeyDown(sender, e);
        }
        private void dgvSide_KeyDown(object sender, KeyEventArgs e)
        {
            dgv_KeyDown(sender, e);
        }
        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            DataGridView dgvSender = (DataGridView)sender;
            byte iOldValue = JalmeLia.GetObject.ByteValue(dgvSender.SelectedCells[0].Value);
            byte iNewValue = iOldValue;

            e.Handled = true;
            switch (e.KeyData)
            {
                case Keys.Back:
                case Keys.Delete:
                case Keys.NumPad0:
                case Keys.D0:
                case Keys.BrowserStop:
                    iNewValue = 0;
                    break;
                case Keys.NumPad1:
                case Keys.D1:
                    iNewValue = 1;
                    break;
                case Keys.NumPad2:
                case Keys.D2:
                    iNewValue = 2;
                    break;
                case Keys.NumPad3:
                case Keys.D3:
                    iNewValue = 3;
                    break;
                case Keys.NumPad4:
                case Keys.D4:
                    iNewValue = 4;
                    break;
                case Keys.NumPad5:
                case Keys.D5:
                    iNewValue = 5;
                    break;
                case Keys.NumPad6:
                case Keys.D6:
                    iNewValue = 6;
                    break;
                case Keys.NumPad7:
                case Keys.D7:
                    iNewValue = 7;
                    break;
                case Keys.NumPad8:
                case Keys.D8:
                    iNewValue = 8;
                    break;
                case Keys.NumPad9:
                case Keys.D9:
                    iNewValue = 9;
                    break;
                case Keys.Prior:
                case Keys.U:
                case Keys.Add:
                case Keys.BrowserForward:
                    iNewValue = JalmeLia.GetObject.ByteValue(dgvSender.SelectedCells[0].Value);
                    iNewValue++;
                    iNewValue = Math.Min(iNewValue, (byte)9);
                    break;
                case Keys.Next:
                case Keys.D:
                case Keys.Subtract:
                case Keys.BrowserBack:
                    iNewValue = JalmeLia.GetObject.ByteValue(dgvSender.SelectedCells[0].Value);
                    if (iNewValue > 0)
                        iNewValue--;
                    iNewValue = Math.Max(iNewValue, (byte)1);
                    break;
                case Keys.Space:
                    if (!Sudoku3DPuzzle.bAuthorMode)
                    {
                        e.Handled = false;
                        return;
                    }

                    iNewValue = JalmeLia.GetObject.ByteValue(dgvSender.SelectedCells[0].Value);

                    if (oPuzzle.oaPuzzle[iX, iY, iZ].bGivenValue)
                    {
                        this.oPuzzle.SetPuzzleValue(this.iX, this.iY, this.iZ, iNewValue, Sudoku3DPuzzle.PuzzleValueType.User);
                    }
                    else
                    {
                        if (iNewValue > 0)
                        {
                            this.oPuzzle.SetPuzzleValue(this.iX, this.iY, this.iZ, iNewValue, Sudoku3DPuzzle.PuzzleValueType.Answer);
                        }
                    }

                    UpdateGridData("all");
                    break;
                case Keys.R:
                    if (!Sudoku3DPuzzle.bAuthorMode)
                    {
                        e.Handled = false;
                        return;
                    }

                    resetAndSolveToolStripMenuItem_Click(null, null);
                    break;
                case Keys.S:
                    if (!Sudoku3DPuzzle.bAuthorMode)
                    {
                        e.Handled = false;
                        return;
                    }

                    this.RunSolver();
                    break;
                default:
                    e.Handled = false;
                    return;
            }


            if (iOldValue != iNewValue)
            {
                bool bSetResult = this.oPuzzle.SetPuzzleValue(this.iX, this.iY, this.iZ, iNewValue, Sudoku3DPuzzle.PuzzleValueType.User);
                if (bSetResult)
                {
                    if (iNewValue > 0)
                        this.oPuzzle.oaPuzzle[iX, iY, iZ].bUserSolution = true;
                    else
                        this.oPuzzle.oaPuzzle[iX, iY, iZ].bUserSolution = false;

                    UpdateGridData("all");

                    this.progBarTimer.Value = this.progBarTimer.Maximum;
                    this.timerCheckDelay.Start();
                }
            }
        }
        private void dgv_KeyDown_SetAllGridviews(int iValue)
        {
            if (iValue > 0)
            {
                this.dgvFront.SelectedCells[0].Value = iValue;
                this.dgvSide.SelectedCells[0].Value = iValue;
                this.dgvTop.SelectedCells[0].Value = iValue;
            }
            else
            {
                this.dgvFront.SelectedCells[0].Value = string.Empty;
                this.dgvSide.SelectedCells[0].Value = string.Empty;
                this.dgvTop.SelectedCells[0].Value = string.Empty;
            }
        }
        private void NewCords(string sParent)
        {
            this.dgvSide.Invalidate();
            this.dgvFront.Invalidate();
            this.dgvTop.Invalidate();

            // Don't want to replace pointers if nothing has changed
            byte iXnew = iX;
            byte iYnew = iY;
            byte iZnew = iZ;

            // Make sure the selected cells are determined via common parent coordinate
            if (sParent.ToLower() == "front")
            {
                iYnew = (byte)this.dgvFront.SelectedCells[0].RowIndex;
                iXnew = (byte)this.dgvFront.SelectedCells[0].ColumnIndex;
            }

            if (sParent.ToLower() == "side")
            {
                iYnew = (byte)this.dgvSide.SelectedCells[0].RowIndex;
                iZnew = (byte)this.dgvSide.SelectedCells[0].ColumnIndex;
            }

            if (sParent.ToLower() == "top")
            {
                iZnew = (byte)this.dgvTop.SelectedCells[0].RowIndex;
                iXnew = (byte)this.dgvTop.SelectedCells[0].ColumnIndex;
            }

            if (iXnew != this.iX)
            {
                this.iX = iXnew;
                this.UpdateGridData("side");
            }

            if (iYnew != this.iY)
            {
                this.iY = iYnew;
                this.UpdateGridData("top");
            }

            if (iZnew != this.iZ)
            {
                this.iZ = iZnew;
                this.UpdateGridData("front");
            }

            dgvFront.CurrentCell = dgvFront[this.iX, this.iY];
            dgvSide.CurrentCell = dgvSide[this.iZ, this.iY];
            dgvTop.CurrentCell = dgvTop[this.iX, this.iZ];

            UpdateDebug();
        }
        private void UpdateGridData(string sTarget)
        {
            DataGridView dgv;
            int iColumn, iRow;

            switch (sTarget.ToLower())
            {
                case "all":
                    dgv = this.dgvFront;

                    this.UpdateGridData("front");
                    this.UpdateGridData("top");
                    this.UpdateGridData("side");
                    this.UpdateDebug();
                    break;
                case "front":
                    dgv = this.dgvFront;
                    dgv.SuspendLayout();

                    for (iColumn = 0; iColumn < 9; iColumn++)
                    {
                        for (iRow = 0; iRow < 9; iRow++)
                        {
                            dgv.Rows[iRow].Cells[iColumn].Value = PuzzleCodeToDisplay(this.oPuzzle.oaPuzzle[iColumn, iRow, this.iZ].iValue);

                            if (this.oPuzzle.oaPuzzle[iColumn, iRow, this.iZ].bConflict)
                            {
                                dgv[iColumn, iRow].Style.ForeColor = this.oSettings.ColorConflict_Text;
                                dgv[iColumn, iRow].Style.BackColor = this.oSettings.ColorConflict_Background;
                                dgv[iColumn, iRow].Style.SelectionForeColor = this.oSettings.ColorConflict_Text;
                                dgv[iColumn, iRow].Style.SelectionBackColor = this.oSettings.ColorConflict_Background;

                            }
                            else if (this.oPuzzle.oaPuzzle[iColumn, iRow, this.iZ].bGivenValue)
                            {
                                dgv[iColumn, iRow].Style.ForeColor = this.oSettings.ColorFront_Dark;
                                dgv[iColumn, iRow].Style.BackColor = this.oSettings.ColorFront_Light;
                                dgv[iColumn, iRow].Style.SelectionForeColor = this.oSettings.ColorFront_Dark;
                                dgv[iColumn, iRow].Style.SelectionBackColor = this.oSettings.ColorFront_Light;

                            }
                            else
                            {
                                dgv[iColumn, iRow].Style.ForeColor = this.oSettings.ColorText;
                                dgv[iColumn, iRow].Style.BackColor = this.oSettings.ColorBackground;
                                dgv[iColumn, iRow].Style.SelectionForeColor = this.oSettings.ColorText;
                                dgv[iColumn, iRow].Style.SelectionBackColor = this.oSettings.ColorBackground;

                            }
                        }
                    }
                    break;
                case "side":
                    dgv = this.dgvSide;
                    dgv.SuspendLayout();

                    for (iColumn = 0; iColumn < 9; iColumn++)
                    {
                        for (iRow = 0; iRow < 9; iRow++)
                        {
                            dgv.Rows[iRow].Cells[iColumn].Value = PuzzleCodeToDisplay(this.oPuzzle.oaPuzzle[this.iX, iRow, iColumn].iValue);

                            if (this.oPuzzle.oaPuzzle[this.iX, iRow, iColumn].bConflict)
                            {
                                dgv[iColumn, iRow].Style.ForeColor = this.oSettings.ColorConflict_Text;
                                dgv[iColumn, iRow].Style.BackColor = this.oSettings.ColorConflict_Background;
                                dgv[iColumn, iRow].Style.SelectionForeColor = this.oSettings.ColorConflict_Text;
                                dgv[iColumn, iRow].Style.SelectionBackColor = this.oSettings.ColorConflict_Background;

                            }
                            else if (this.oPuzzle.oaPuzzle[this.iX, iRow, iColumn].bGivenValue)
                            {
                                dgv[iColumn, iRow].Style.ForeColor = this.oSettings.ColorSide_Dark;
                                dgv[iColumn, iRow].Style.BackColor = this.oSettings.ColorSide_Light;
                                dgv[iColumn, iRow].Style.SelectionForeColor = this.oSettings.ColorSide_Dark;
                                dgv[iColumn, iRow].Style.SelectionBackColor = this.oSettings.ColorSide_Light;

                            }
                            else
                            {
                                dgv[iColumn, iRow].Style.ForeColor = this.oSettings.ColorText;
                                dgv[iColumn, iRow].Style.BackColor = this.oSettings.ColorBackground;
                                dgv[iColumn, iRow].Style.SelectionForeColor = this.oSettings.ColorText;
                                dgv[iColumn, iRow].Style.SelectionBackColor = this.oSettings.ColorBackground;

                            }
                        }
                    }
                    break;
                case "top":
                    dgv = this.dgvTop;
                    dgv.SuspendLayout();

                    for (iColumn = 0; iColumn < 9; iColumn++)
                    {
                        for (iRow = 0; iRow < 9; iRow++)
                        {
                            dgv.Rows[iRow].Cells[iColumn].Value = PuzzleCodeToDisplay(this.oPuzzle.oaPuzzle[iColumn, this.iY, iRow].iValue);

                            if (this.oPuzzle.oaPuzzle[iColumn, this.iY, iRow].bConflict)
                            {
                                dgv[iColumn, iRow].Style.ForeColor = this.oSettings.ColorConflict_Text;
                                dgv[iColumn, iRow].Style.BackColor = this.oSettings.ColorConflict_Background;
                                dgv[iColumn, iRow].Style.SelectionForeColor = this.oSettings.ColorConflict_Text;
                                dgv[iColumn, iRow].Style.SelectionBackColor = this.oSettings.ColorConflict_Background;

                            }
                            else if (this.oPuzzle.oaPuzzle[iColumn, this.iY, iRow].bGivenValue)
                            {
                                dgv[iColumn, iRow].Style.ForeColor = this.oSettings.ColorTop_Dark;
                                dgv[iColumn, iRow].Style.BackColor = this.oSettings.ColorTop_Light;
                                dgv[iColumn, iRow].Style.SelectionForeColor = this.oSettings.ColorTop_Dark;
                                dgv[iColumn, iRow].Style.SelectionBackColor = this.oSettings.ColorTop_Light;

                            }
                            else
                            {
                                dgv[iColumn, iRow].Style.ForeColor = this.oSettings.ColorText;
                                dgv[iColumn, iRow].Style.BackColor = this.oSettings.ColorBackground;
                                dgv[iColumn, iRow].Style.SelectionForeColor = this.oSettings.ColorText;
                                dgv[iColumn, iRow].Style.SelectionBackColor = this.oSettings.ColorBackground;

                            }
                        }
                    }

                    break;
                default:
                    dgv = this.dgvFront;
                    throw new Exception("Invalid sTarget for updating the grid's data");

            }

            dgv.ResumeLayout();

            // Update grid selects
            // Get Group (centre X, Y, Z coordinates)
            int iCenterX = (iX / 3 * 3) + 1;
            int iCenterY = (iY / 3 * 3) + 1;
            int iCenterZ = (iZ / 3 * 3) + 1;

            lblSmallGrid_0_0_0.Text = PuzzleLocationToDisplay((iCenterX - 1), (iCenterY - 1), (iCenterZ - 1));
            lblSmallGrid_0_0_1.Text = PuzzleLocationToDisplay(iCenterX, (iCenterY - 1), (iCenterZ - 1));
            lblSmallGrid_0_0_2.Text = PuzzleLocationToDisplay((iCenterX + 1), (iCenterY - 1), (iCenterZ - 1));
            lblSmallGrid_0_1_0.Text = PuzzleLocationToDisplay((iCenterX - 1), (iCenterY - 1), iCenterZ);
            lblSmallGrid_0_1_1.Text = PuzzleLocationToDisplay(iCenterX, (iCenterY - 1), iCenterZ);
            lblSmallGrid_0_1_2.Text = PuzzleLocationToDisplay((iCenterX + 1), (iCenterY - 1), iCenterZ);
            lblSmallGrid_0_2_0.Text = PuzzleLocationToDisplay((iCenterX - 1), (iCenterY - 1), (iCenterZ + 1));
            lblSmallGrid_0_2_1.Text = PuzzleLocationToDisplay(iCenterX, (iCenterY - 1), (iCenterZ + 1));
            lblSmallGrid_0_2_2.Text = PuzzleLocationToDisplay((iCenterX + 1), (iCenterY - 1), (iCenterZ + 1));

            lblSmallGrid_1_0_0.Text = PuzzleLocationToDisplay((iCenterX - 1), iCenterY, (iCenterZ - 1));
            lblSmallGrid_1_0_1.Text = PuzzleLocationToDisplay(iCenterX, iCenterY, (iCenterZ - 1));
            lblSmallGrid_1_0_2.Text = PuzzleLocationToDisplay((iCenterX + 1), iCenterY, (iCenterZ - 1));
            lblSmallGrid_1_1_0.Text = PuzzleLocationToDisplay((iCenterX - 1), iCenterY, iCenterZ);
            lblSmallGrid_1_1_1.Text = PuzzleLocationToDisplay(iCenterX, iCenterY, iCenterZ);
            lblSmallGrid_1_1_2.Text = PuzzleLocationToDisplay((iCenterX + 1), iCenterY, iCenterZ);
            lblSmallGrid_1_2_0.Text = PuzzleLocationToDisplay((iCenterX - 1), iCenterY, (iCenterZ + 1));
            lblSmallGrid_1_2_1.Text = PuzzleLocationToDisplay(iCenterX, iCenterY, (iCenterZ + 1));
            lblSmallGrid_1_2_2.Text = PuzzleLocationToDisplay((iCenterX + 1), iCenterY, (iCenterZ + 1));

            lblSmallGrid_2_0_0.Text = PuzzleLocationToDisplay((iCenterX - 1), (iCenterY + 1), (iCenterZ - 1));
            lblSmallGrid_2_0_1.Text = PuzzleLocationToDisplay(iCenterX, (iCenterY + 1), (iCenterZ - 1));
            lblSmallGrid_2_0_2.Text = PuzzleLocationToDisplay((iCenterX + 1), (iCenterY + 1), (iCenterZ - 1));
            lblSmallGrid_2_1_0.Text = PuzzleLocationToDisplay((iCenterX - 1), (iCenterY + 1), iCenterZ);
            lblSmallGrid_2_1_1.Text = PuzzleLocationToDisplay(iCenterX, (iCenterY + 1), iCenterZ);
            lblSmallGrid_2_1_2.Text = PuzzleLocationToDisplay((iCenterX + 1), (iCenterY + 1), iCenterZ);
            lblSmallGrid_2_2_0.Text = PuzzleLocationToDisplay((iCenterX - 1), (iCenterY + 1), (iCenterZ + 1));
            lblSmallGrid_2_2_1.Text = PuzzleLocationToDisplay(iCenterX, (iCenterY + 1), (iCenterZ + 1));
            lblSmallGrid_2_2_2.Text = PuzzleLocationToDisplay((iCenterX + 1), (iCenterY + 1), (iCenterZ + 1));
        }
        private string PuzzleLocationToDisplay(int _iX, int _iY, int _iZ)
        {
            if (_iX > 8)
                return "R";
            else if (_iX < 0)
                return "L";
            else if (_iY > 8)
                return "_";
            else if (_iY < 0)
                return "T";
            else if (_iZ > 8)
                return "F";
            else if (_iZ < 0)
                return "B";
            else
                return PuzzleCodeToDisplay(this.oPuzzle.oaPuzzle[_iX, _iY, _iZ].iValue);
        }
        private string PuzzleCodeToDisplay(int iValue)
        {
            if (iValue == 0)
                return string.Empty;
            else
                return iValue.ToString();
        }
        private void dgvFront_Paint(object sender, PaintEventArgs e)
        {
            Size szRectangle;
            Rectangle rPuzzleGroup;
            Point pLocation = new Point(0, 0);

            Pen penBox = new Pen(this.oSettings.ColorFront, oSettings.iMatrixPenWidth);

            dgv_Paint(sender, e, penBox);

            if (this.oSettings.bSelection_MatrixHighlight)
            {
                // Draw the large, group rectangles
                pLocation.X = (this.iX / 3 * oSettings.iColumnWidth * 3);
                pLocation.Y = (this.iY / 3 * oSettings.iRowHeight * 3);

                szRectangle = new Size(oSettings.iColumnWidth * 3, oSettings.iRowHeight * 3);

                rPuzzleGroup = new Rectangle(pLocation, szRectangle);

                penBox = new Pen(this.oSettings.ColorSelection_Matrix, this.oSettings.iMatrixPenWidth);

                e.Graphics.DrawRectangle(penBox, rPuzzleGroup);
            }


            // Draw X (Blue) - Top
            pLocation = new Point(0, 0);
            szRectangle = new Size(oSettings.iColumnWidth * 9, oSettings.iRowHeight);
            penBox = new Pen(this.oSettings.ColorTop, oSettings.iPuzzleAssociatePenWidth);
            pLocation.X = 0;
            pLocation.Y = this.iY * oSettings.iRowHeight;

            rPuzzleGroup = new Rectangle(pLocation, szRectangle);

            e.Graphics.DrawRectangle(penBox, rPuzzleGroup);

            // Draw Z (Red) - Side
            szRectangle = new Size(oSettings.iColumnWidth, oSettings.iRowHeight * 9);
            penBox = new Pen(this.oSettings.ColorSide, oSettings.iPuzzleAssociatePenWidth);
            pLocation.X = (this.iX * oSettings.iColumnWidth);
            pLocation.Y = 0;

            rPuzzleGroup = new Rectangle(pLocation, szRectangle);

            e.Graphics.DrawRectangle(penBox, rPuzzleGroup);

            // Draw Selection Cell
            pLocation.X = (this.iX * oSettings.iColumnWidth);
            pLocation.Y = (this.iY * oSettings.iRowHeight);

            szRectangle = new Size(oSettings.iColumnWidth, oSettings.iRowHeight);

            rPuzzleGroup = new Rectangle(pLocation, szRectangle);

            if (this.dgvFront.Focused)
                penBox = new Pen(this.oSettings.ColorSelection, oSettings.iSelectionSquarePenWidth);
            else
                penBox = new Pen(this.oSettings.ColorSelection_OffGrid, oSettings.iSelectionSquarePenWidth);

            e.Graphics.DrawRectangle(penBox, rPuzzleGroup);
        }
        private void dgvSide_Paint(object sender, PaintEventArgs e)
        {
            Size szRectangle;
            Rectangle rPuzzleGroup;
            Point pLocation = new Point(0, 0);

            Pen penBox = new Pen(this.oSettings.ColorSide, oSettings.iMatrixPenWidth);

            dgv_Paint(sender, e, penBox);

            if (this.oSettings.bSelection_MatrixHighlight)
            {
                // Draw the large, group rectangles
                pLocation.X = (this.iZ / 3 * oSettings.iColumnWidth * 3);
                pLocation.Y = (this.iY / 3 * oSettings.iRowHeight * 3);

                szRectangle = new Size(oSettings.iColumnWidth * 3, oSettings.iRowHeight * 3);

                rPuzzleGroup = new Rectangle(pLocation, szRectangle);

                penBox = new Pen(this.oSettings.ColorSelection_Matrix, this.oSettings.iMatrixPenWidth);

                e.Graphics.DrawRectangle(penBox, rPuzzleGroup);
            }

            // Draw X (Blue) - Top
            pLocation = new Point(0, 0);
            szRectangle = new Size(oSettings.iColumnWidth * 9, oSettings.iRowHeight);
            penBox = new Pen(this.oSettings.ColorTop, oSettings.iPuzzleAssociatePenWidth);
            pLocation.X = 0;
            pLocation.Y = this.iY * oSettings.iRowHeight;

            rPuzzleGroup = new Rectangle(pLocation, szRectangle);

            e.Graphics.DrawRectangle(penBox, rPuzzleGroup);

            // Draw Z (Green) - Front
            szRectangle = new Size(oSettings.iColumnWidth, oSettings.iRowHeight * 9);
            penBox = new Pen(this.oSettings.ColorFront, oSettings.iPuzzleAssociatePenWidth);
            pLocation.X = (this.iZ * oSettings.iColumnWidth);
            pLocation.Y = 0;

            rPuzzleGroup = new Rectangle(pLocation, szRectangle);

            e.Graphics.DrawRectangle(penBox, rPuzzleGroup);

            // Draw Selection Cell
            pLocation.X = (this.iZ * oSettings.iColumnWidth);
            pLocation.Y = (this.iY * oSettings.iRowHeight);

            szRectangle = new Size(oSettings.iColumnWidth, oSettings.iRowHeight);

            rPuzzleGroup = new Rectangle(pLocation, szRectangle);

            if (this.dgvSide.Focused)
                penBox = new Pen(this.oSettings.ColorSelection, oSettings.iSelectionSquarePenWidth);
            else
                penBox = new Pen(this.oSettings.ColorSelection_OffGrid, oSettings.iSelectionSquarePenWidth);

            e.Graphics.DrawRectangle(penBox, rPuzzleGroup);
        }
        private void dgvTop_Paint(object sender, PaintEventArgs e)
        {
            Size szRectangle;
            Rectangle rPuzzleGroup;
            Point pLocation = new Point(0, 0);

            Pen penBox = new Pen(this.oSettings.ColorTop, oSettings.iMatrixPenWidth);

            dgv_Paint(sender, e, penBox);

            if (this.oSettings.bSelection_MatrixHighlight)
            {
                // Draw the large, group rectangles
                pLocation.X = (this.iX / 3 * oSettings.iColumnWidth * 3);
                pLocation.Y = (this.iZ / 3 * oSettings.iRowHeight * 3);

                szRectangle = new Size(oSettings.iColumnWidth * 3, oSettings.iRowHeight * 3);

                rPuzzleGroup = new Rectangle(pLocation, szRectangle);

                penBox = new Pen(this.oSettings.ColorSelection_Matrix, oSettings.iMatrixPenWidth);

                e.Graphics.DrawRectangle(penBox, rPuzzleGroup);
            }

            // Draw Z (Green) - Front
            pLocation = new Point(0, 0);
            szRectangle = new Size(oSettings.iColumnWidth * 9, oSettings.iRowHeight);
            penBox = new Pen(this.oSettings.ColorFront, oSettings.iPuzzleAssociatePenWidth);
            pLocation.X = 0;
            pLocation.Y = this.iZ * oSettings.iRowHeight;

            rPuzzleGroup = new Rectangle(pLocation, szRectangle);

            e.Graphics.DrawRectangle(penBox, rPuzzleGroup);

            // Draw X (Red) - Side
            szRectangle = new Size(oSettings.iColumnWidth, oSettings.iRowHeight * 9);
            penBox = new Pen(this.oSettings.ColorSide, oSettings.iPuzzleAssociatePenWidth);
            pLocation.X = (this.iX * oSettings.iColumnWidth);
            pLocation.Y = 0;

            rPuzzleGroup = new Rectangle(pLocation, szRectangle);

            e.Graphics.DrawRectangle(penBox, rPuzzleGroup);

            // Draw Selection Cell
            pLocation.X = (this.iX * oSettings.iColumnWidth);
            pLocation.Y = (this.iZ * oSettings.iRowHeight);

            szRectangle = new Size(oSettings.iColumnWidth, oSettings.iRowHeight);

            rPuzzleGroup = new Rectangle(pLocation, szRectangle);

            if (this.dgvTop.Focused)
                penBox = new Pen(this.oSettings.ColorSelection, oSettings.iSelectionSquarePenWidth);
            else
                penBox = new Pen(this.oSettings.ColorSelection_OffGrid, oSettings.iSelectionSquarePenWidth);

            e.Graphics.DrawRectangle(penBox, rPuzzleGroup);

        }
        private void dgv_Paint(object sender, PaintEventArgs e, Pen oPen)
        {
            Point pLocation = new Point(0, 0);
            Size szRectangle = new Size(oSettings.iColumnWidth * 3, oSettings.iRowHeight * 3);

            // Draw the large, group rectangles
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    pLocation.X = i * oSettings.iColumnWidth * 3;
                    pLocation.Y = j * oSettings.iRowHeight * 3;

                    Rectangle rPuzzleGroup = new Rectangle(pLocation, szRectangle);

                    e.Graphics.DrawRectangle(oPen, rPuzzleGroup);
                }
            }
        }

        public Bitmap DrawCube(Graphics g, Color frontColor, Color topBottomColor, Color leftRightColor, int width)
        {
            int drawingSize = width + (width / 2);
            // Create a blank area of space for drawing.
            Bitmap pic = new Bitmap(drawingSize, drawingSize, g);

            // Create a graphics object, using the bitmap as the base.
            Graphics gb = Graphics.FromImage(pic);

            gb.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            gb.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            gb.PageUnit = GraphicsUnit.Pixel;
            gb.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            gb.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            ///////////////////
            // Initialize Vars
            ///////////////////
            // Face Front
            Rectangle rectFace = new Rectangle(width / 2, width / 2, width, width);

            // Face Top
            Point[] paFaceTop = new Point[]
                {
                    new Point(width / 2, width / 2),
                    new Point(1, 1),
                    new Point(width, 1),
                    new Point(width + (width / 2), width / 2)
                };

            // Face Side
            Point[] paFaceSide = new Point[]
                {
                    new Point(1, 1),
                    new Point(1, width),
                    new Point(width / 2, (width / 2) + width),
                    new Point(width / 2, width / 2)
                };

            double dStart, dEnd;
            int iStart, iEnd;

            // Strip of the selected Y layer
            dStart = iY / 9d;
            dEnd = (iY + 1) / 9d;
            iStart = Convert.ToInt16(Math.Round(dStart * width));
            iEnd = Convert.ToInt16(Math.Round(dEnd * width));

            Point[] paStripTop = new Point[]
                {
                    new Point(1, 1 + iStart)
                    , new Point(width / 2, (width / 2) + iStart)
                    , new Point(width + (width / 2), (width / 2) + iStart)
                    , new Point(width + (width / 2), (width / 2) + iEnd)
                    , new Point(width / 2, (width / 2) + iEnd)
                    , new Point(1, 1 + iEnd)
                };

            // Strip of the selected Z layer
            dStart = iZ / 9d;
            dEnd = (iZ + 1) / 9d;
            iStart = Convert.ToInt16(Math.Floor(1d + dStart * width / 2d));
            iEnd = Convert.ToInt16(Math.Floor(1d + dEnd * width / 2d));

            Point[] paStripFront = new Point[]
                {
                    new Point(iStart, iStart + width)
                    , new Point(iStart, iStart)
                    , new Point(iStart + width, iStart)
                    , new Point(iEnd + width, iEnd)
                    , new Point(iEnd, iEnd)
                    , new Point(iEnd, iEnd + width)
                };

            // Strip of the selected X layer
            dStart = iX / 9d;
            dEnd = (iX + 1) / 9d;
            iStart = Convert.ToInt16(Math.Round(dStart * width));
            iEnd = Convert.ToInt16(Math.Round(dEnd * width));

            Point[] paStripSide = new Point[]
                {
                    new Point(1 + iStart, 1)
                    , new Point((width / 2) + iStart, width / 2)
                    , new Point((width / 2) + iStart, (width / 2) + width)
                    , new Point((width / 2) + iEnd, (width / 2) + width)
                    , new Point((width / 2) + iEnd, width / 2)
                    , new Point(1 + iEnd, 1)
                };

            ///////////////////
            // Draw Faces
            ///////////////////
            gb.FillRectangle(new SolidBrush(this.oSettings.ColorFront_Light), rectFace);
            gb.FillPolygon(new SolidBrush(this.oSettings.ColorTop_Light), paFaceTop);
            gb.FillPolygon(new SolidBrush(this.oSettings.ColorSide_Light), paFaceSide);

            ///////////////////
            // Draw Strips
            ///////////////////
            gb.FillPolygon(new SolidBrush(this.oSettings.ColorTop), paStripTop);
            gb.FillPolygon(new SolidBrush(this.oSettings.ColorFront), paStripFront);
            gb.FillPolygon(new SolidBrush(this.oSettings.ColorSide), paStripSide);

            gb.Dispose();

            return pic;
        }

        private void UpdateDebug()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append("xyz[");
            sb.Append(iX + 1);
            sb.Append(",");
            sb.Append(iY + 1);
            sb.Append(",");
            sb.Append(iZ + 1);
            sb.Append("] ");

            // Debug_Possible
            if (this.oSettings.bDisplay_PossibleAnswers)
            {
                // Debug_Possible
                sb.Append("Possible:");

                for (int i = 0; i < 9; i++)
                {
                    sb.Append(Utilities.printBoolChar(i, this.oPuzzle.oaPuzzle[this.iX, this.iY, this.iZ].baPossibleList[i]));
                }
            }

            // Debug_Conflict
            if (this.oSettings.bDisplay_BasicConflict)
            {
                sb.Append(" Conflict-");
                sb.Append(this.oPuzzle.oaPuzzle[this.iX, this.iY, this.iZ].bConflict);
            }

            this.toolStripStatusLabel1.Text = sb.ToString();
        }

        private void Form_Sudoku_ClientSizeChanged(object sender, EventArgs e)
        {
            UpdateGridShape(this.dgvFront);
            UpdateGridShape(this.dgvSide);
            UpdateGridShape(this.dgvTop);

            this.picBox.Size = new System.Drawing.Size(this.dgvFront.Width, this.dgvSide.Height);

            // 0.65625 results in a perfectly facsimile with the grid and the 3D picture from 'puzzle 1' on the site.
            oSettings.iCubeDrawSize = Convert.ToInt16(Math.Round(Math.Min(picBox.Width, picBox.Height) * 0.65625));
            this.picBox.Image = DrawCube(picBox.CreateGraphics(), this.oSettings.ColorFront, this.oSettings.ColorTop, this.oSettings.ColorSide, oSettings.iCubeDrawSize);

            this.dgvFront.Left = this.splitInnerPuzzleLeft.Panel1.Width - this.dgvFront.Width;
            this.dgvFront.Top = this.splitInnerPuzzleLeft.Panel1.Height - this.dgvFront.Height;

            this.dgvTop.Top = this.splitInnerPuzzleRight.Panel1.Height - this.dgvTop.Height;

            this.picBox.Left = this.splitInnerPuzzleLeft.Panel2.Width - this.picBox.Width;

        }
        private void openPuzzleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Clear all form info
                this.labelPuzzleDesc.Text = string.Empty;
                oPuzzle = new Sudoku3DPuzzle(this);

                string sDesc;
                Sudoku3DPuzzle.PuzzleFileType pft = Sudoku3DPuzzle.PuzzleFileType.s3d;

                string[] sTokens = openFileDialog.FileName.Split('.');
                if (sTokens.Length > 1)
                {
                    switch (sTokens[sTokens.Length - 1].Trim().ToLower())
                    {
                        case "s3d":
                            pft = Sudoku3DPuzzle.PuzzleFileType.s3d;
                            break;
                        case "3dss":
                            pft = Sudoku3DPuzzle.PuzzleFileType._3dss;
                            break;
                        case "s3dx":
                            pft = Sudoku3DPuzzle.PuzzleFileType.s3dx;
                            break;

                    }
                }
                this.oPuzzle.OpenPuzzle(openFileDialog.FileName, pft, out sDesc);
                this.oPuzzle.UpdatePuzzleState(false);

                this.UpdateGridData("all");

                this.labelSolver.Text = string.Empty;

                this.SetupCustomGroup_FormsPortion();

                this.labelPuzzleDesc.Text = sDesc;
                this.UpdatePuzzleDescription();
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string sDesc;
            System.Text.StringBuilder sbPuzzle = new System.Text.StringBuilder();

            if (Sudoku3DPuzzle.bAuthorMode)
            {
                sbPuzzle.Append("Puzzle_");
            }

            if (this.oPuzzle.sFileName.Length > 0)
            {
                sbPuzzle.Append(this.oPuzzle.sFileName);
                sbPuzzle.Append("_");
            }

            if (!Sudoku3DPuzzle.bAuthorMode)

                sbPuzzle.Append("Save_");

            sbPuzzle.Append(DateTime.Now.Month);
            sbPuzzle.Append("_");

            sbPuzzle.Append(DateTime.Now.Day);
            sbPuzzle.Append("_");

            sbPuzzle.Append(DateTime.Now.Hour);
            sbPuzzle.Append("h");
            sbPuzzle.Append(DateTime.Now.Minute);
            sbPuzzle.Append("m");
            sbPuzzle.Append(DateTime.Now.Second);

            if (Sudoku3DPuzzle.bAuthorMode)
                sbPuzzle.Append("s.s3d");
            else
                sbPuzzle.Append("s.s3dx");

            if (Sudoku3DPuzzle.bAuthorMode)
            {
                this.oPuzzle.SavePuzzleDesign(sbPuzzle.ToString(), out sDesc);
                this.labelPuzzleDesc.Text = sDesc;
            }
            else
            {
                this.oPuzzle.SavePuzzleProgress(sbPuzzle.ToString(), out sDesc);
                this.labelPuzzleDesc.Text = sDesc;
            }
        }
        private void solveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RunSolver();
        }

        private void resetPuzzleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ResetPuzzle();

            this.SetupCustomGroup_FormsPortion();
        }
        private void resetAndSolveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ResetPuzzle() == System.Windows.Forms.DialogResult.Yes)
            {
                this.RunSolver();
            }
        }
        private DialogResult ResetPuzzle()
        {
            DialogResult dr = System.Windows.Forms.DialogResult.Yes;

            if (this.oSettings.bDialog_Reset)
            {
                dr = System.Windows.Forms.MessageBox.Show("This will result in all progress in the current puzzle to be lost.\n\nAre you sure you want to reset the puzzle?", "Reset Puzzle?", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2);

            }
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                this.oPuzzle.ResetPuzzle();

                this.UpdateGridData("all");

                this.labelSolver.Text = string.Empty;
            }

            return dr;
        }
        private void RunSolver()
        {
            DialogResult dr = System.Windows.Forms.DialogResult.Yes;

            if (this.oSettings.bDialog_Solve)
            {
                dr = System.Windows.Forms.MessageBox.Show("This will result in the answer to this puzzle being displayed.\n\nAre you sure you want the computer to solve this puzzle?"
                    , "Solve Puzzle?"
                    , System.Windows.Forms.MessageBoxButtons.YesNoCancel
                    , System.Windows.Forms.MessageBoxIcon.Exclamation
                    , System.Windows.Forms.MessageBoxDefaultButton.Button2);

            }

            if (dr != System.Windows.Forms.DialogResult.Yes)
                return;

            Sudoku3DSolver sudokuSolver = new Sudoku3DSolver();

            // Enrich the parameter oPuzzle with answers...
            sudokuSolver.Solve(this, this.oPuzzle);

            this.oPuzzle = sudokuSolver.oPuzzle;

            this.UpdateGridData("all");

            System.Text.StringBuilder sbObserve = new System.Text.StringBuilder();
            sbObserve.Append("\nSolver stats:\n");

            if (sudokuSolver.iCellsRemaining == 0)
            {
                sbObserve.Append("Status: Successfully Solved");
            }
            else
            {
                sbObserve.Append("Status: Failed. ");
                sbObserve.Append(sudokuSolver.iCellsRemaining);
                sbObserve.Append(" remaining ambiguous cells and ");
                sbObserve.Append(sudokuSolver.iCluesRemaining);
                sbObserve.Append(" remaining possible values.");
            }

            sbObserve.Append("\nCycles: ");
            sbObserve.Append(sudokuSolver.iCycle);

            sbObserve.Append("\nSteps: ");
            sbObserve.Append(sudokuSolver.iSteps);

            sbObserve.Append("\nCells Examined: ");
            sbObserve.Append(sudokuSolver.iCellsExamined);

            if (Math.Floor(sudokuSolver.oWatch.Elapsed.TotalSeconds) > 0)
            {
                sbObserve.Append("\nTime: ");

                if (sudokuSolver.oWatch.Elapsed.Hours > 0)
                {
                    sbObserve.Append(sudokuSolver.oWatch.Elapsed.Hours);
                    sbObserve.Append("h ");
                }

                if (sudokuSolver.oWatch.Elapsed.Minutes > 0)
                {
                    sbObserve.Append(sudokuSolver.oWatch.Elapsed.Minutes);
                    sbObserve.Append("m ");
                }

                if (sudokuSolver.oWatch.Elapsed.Seconds > 0)
                {
                    sbObserve.Append(sudokuSolver.oWatch.Elapsed.Seconds);
                    sbObserve.Append("s ");
                }

                sbObserve.Append(sudokuSolver.oWatch.Elapsed.Milliseconds);
                sbObserve.Append("ms");

            }

            sbObserve.Append("\nTime: ");
            sbObserve.Append(sudokuSolver.oWatch.ElapsedMilliseconds);
            sbObserve.Append("ms");
            sbObserve.Append("\nTime: ");
            sbObserve.Append(sudokuSolver.oWatch.ElapsedTicks);
            sbObserve.Append(" ticks");

            if (sudokuSolver.sbOutcome.Length > 0)
            {
                if (this.oSettings.bDebug_SolverStepsOutputToFile)
                {
                    System.Text.StringBuilder sbObservePath = new System.Text.StringBuilder();

                    if (this.oPuzzle.sFileName.Length > 0)
                    {
                        sbObservePath.Append(this.oPuzzle.sFileName);
                        sbObservePath.Append("_");
                    }
                    sbObservePath.Append("SolveDebug_");

                    sbObservePath.Append(DateTime.Now.Month);
                    sbObservePath.Append("_");

                    sbObservePath.Append(DateTime.Now.Day);
                    sbObservePath.Append("_");

                    sbObservePath.Append(DateTime.Now.Hour);
                    sbObservePath.Append("h");
                    sbObservePath.Append(DateTime.Now.Minute);
                    sbObservePath.Append("m");
                    sbObservePath.Append(DateTime.Now.Second);
                    sbObservePath.Append("s.txt");

                    XML.SaveTextFile(sbObservePath.ToString(), sudokuSolver.sbOutcome.ToString(), false, true);
                }
            }

            sbObserve.Append("\n");
            sbObserve.Append("\nA cycle is each loop of the solver.");
            sbObserve.Append("\nA step occurs at the start of any time new information is attempted to be gained.");
            sbObserve.Append("\nA cell counts as examined if it was wanted to be looked at for meaning of the puzzle.");

            this.labelSolver.Text = sbObserve.ToString();
        }

        private void toggleAuthorModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.toggleAuthorModeToolStripMenuItem.Checked = !this.toggleAuthorModeToolStripMenuItem.Checked;
            Sudoku3DPuzzle.bAuthorMode = this.toggleAuthorModeToolStripMenuItem.Checked;

            if (Sudoku3DPuzzle.bAuthorMode)
            {
                this.saveProgressToolStripMenuItem.Text = "Save Design";
                this.labelSolver.Text = "Author mode has been turned on.  Use space bar to toggle a cell as being a given value for the puzzle.  A cell without a value can't be turned into a given value.\nNote that \"s\" is a shortcut key to solve the puzzle, and \"r\" will reset all non-given values before also solving the puzzle.";

                this.solve3StepToolStripMenuItem.ShortcutKeyDisplayString = "s";
                this.resetAndSolveToolStripMenuItem1.ShortcutKeyDisplayString = "r";
            }
            else
            {
                this.labelSolver.Text = "Author mode turned off.";

                this.saveProgressToolStripMenuItem.Text = "Save Progress";
                this.solve3StepToolStripMenuItem.ShortcutKeyDisplayString = string.Empty;
                this.resetAndSolveToolStripMenuItem1.ShortcutKeyDisplayString = string.Empty;
            }
        }

        private void newGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string sDesc;
            // A fresh puzzle, as Open Puzzle makes: the last one's header fields stay out of this one's description
            oPuzzle = new Sudoku3DPuzzle(this);
            this.oPuzzle.OpenRandomPuzzleOfFolder(System.AppDomain.CurrentDomain.BaseDirectory
                                                                + @"puzzles\"
                                                              , out sDesc);
            this.oPuzzle.UpdatePuzzleState(false);

            this.UpdateGridData("all");

            this.labelSolver.Text = string.Empty;

            this.SetupCustomGroup_FormsPortion();

            this.labelPuzzleDesc.Text = sDesc;
            this.UpdatePuzzleDescription();
        }

        private void exportGroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sudoku3DSolver.Debug_OutputAllValuesPerGroup();
        }
        #endregion

        private void nudTimerCheckDelay_ValueChanged(object sender, EventArgs e)
        {
            this.progBarTimer.Maximum = (int)nudTimerCheckDelay.Value;
        }

        private void timerCheckDelay_Tick(object sender, EventArgs e)
        {
            if (progBarTimer.Value == 0 || SudokuGroup.dtGroupCustomCords.Rows.Count == 0)
            {
                this.progBarTimer.Value = 0;
                this.timerCheckDelay.Stop();
                this.oPuzzle.UpdatePuzzleState(false);
                this.UpdateGridData("all");
            }
            else
            {
                this.progBarTimer.Value -= 1;
            }
        }

        private void SetupCustomGroup_FormsPortion()
        {
            if (SudokuGroup.dtGroupCustomCords.Rows.Count > 0)
            {
                this.lblTimerDelay.Visible = true;
                this.progBarTimer.Visible = true;
                this.nudTimerCheckDelay.Visible = true;
            }
            else
            {
                this.lblTimerDelay.Visible = false;
                this.progBarTimer.Visible = false;
                this.nudTimerCheckDelay.Visible = false;
            }
        }


    }
}

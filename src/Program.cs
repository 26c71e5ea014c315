/*
 * Runs Form_Sudoku on the Windows Forms message loop, single-threaded apartment.
 */
using System;
using System.Windows.Forms;

namespace SuperSudoku
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form_Sudoku());
        }
    }
}

/*
 * Reads the small-grid bitmap by name from the SuperSudoku.Properties.Resources manifest resource
 * through one static ResourceManager, casting it to Bitmap on every read.
 */
namespace SuperSudoku.Properties
{
    /// <summary> Reads the images in Resources.resx. </summary>
    internal static class Resources
    {
        private static readonly System.Resources.ResourceManager resourceMan =
            new System.Resources.ResourceManager("SuperSudoku.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap SuperSudoku_SmallGrid
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("SuperSudoku_SmallGrid"); }
        }
    }
}

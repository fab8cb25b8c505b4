using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Column definition for the grid. A width of -2 sizes the column to its content.
    /// </summary>
    public class CustomColumn
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public int Width { get; set; }
        public string Tag { get; set; }
        public HorizontalAlignment TextAlign { get; set; }
    }
}

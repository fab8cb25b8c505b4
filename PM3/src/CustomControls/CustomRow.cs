using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Row definition for the grid: a name, a tag, default and changed background colours, an
    /// optional font, tooltip text and its items.
    /// </summary>
    public class CustomRow
    {
        private string _name;
        public string Name { get { return _name; } set { _name = value; } }

        private string _tag;
        public string Tag { get { return _tag; } set { _tag = value; } }

        private Color _defaultColor;
        public Color DefaultRowColor { get { return _defaultColor; } set { _defaultColor = value; } }

        private Color _changedColor;
        public Color ChangedRowColor { get { return _changedColor; } set { _changedColor = value; } }
        
        /// <summary>
        /// Left null unless the two-argument constructor or the setter supplies one.
        /// </summary>
        private Font _font;
        public Font Font { get { return _font; } set { _font = value; } }

        private string _toolTipText;
        public string ToolTipText { get { return _toolTipText; } set { _toolTipText = value; } }

        public CustomRowItemCollection Items
        {
            get
            {
                return _rowItems;
            }
        }

        /// <summary>
        /// Created once here and only exposed through the read-only Items property, so a row always
        /// has a non-null collection.
        /// </summary>
        private CustomRowItemCollection _rowItems = new CustomRowItemCollection();

        public CustomRow()            
        {
            DefaultRowColor = Color.White;
            ChangedRowColor = Color.Moccasin;
            // An empty string rather than null, as in every constructor.
            ToolTipText = "";          
        }

        public CustomRow(string name)
        {
            Name = name;
            DefaultRowColor = Color.White;
            ChangedRowColor = Color.Moccasin; 
            ToolTipText = "";          
        }

        public CustomRow(string name, Font rowFont)
        {
            Name = name;
            DefaultRowColor = Color.White;
            ChangedRowColor = Color.Moccasin;

            Font = rowFont;
            ToolTipText = "";          
        }
    }
}

using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Adds convenience add methods to the Collection
    /// </summary>
    public class CustomColumnCollection : Collection<CustomColumn>
    {
        /// <summary>
        /// Add the columns
        /// </summary>
        /// <param name="name"></param>
        /// <param name="text"></param>
        /// <param name="tag"></param>
        /// <param name="width"></param>
        public void Add(String name, String text, String tag, int width)
        {
            // Tag is set only by this overload; the others leave CustomColumn's default Tag.
            CustomColumn custCol = new CustomColumn();
            custCol.Name = name;
            custCol.Text = text;
            custCol.Width = width;
            custCol.Tag = tag;

            this.Items.Add(custCol);
        }
       

        /// <summary>
        /// Add the columns
        /// </summary>
        /// <param name="name"></param>
        /// <param name="text"></param>
        /// <param name="width"></param>
        public void Add(String name, String text, int width)
        {
            // TextAlign stays at CustomColumn's default here; only the four-argument overload with
            // textAlign sets it.
            CustomColumn custCol = new CustomColumn();
            custCol.Name = name;
            custCol.Text = text;
            custCol.Width = width;

            this.Items.Add(custCol);

        }

        /// <summary>
        /// Add the columns
        /// </summary>
        /// <param name="name"></param>
        /// <param name="text"></param>
        /// <param name="width"></param>
        /// <param name="textAlign"></param>
        public void Add(String name, String text, int width, 
                            HorizontalAlignment textAlign)
        {
            // Tag stays at its default in this overload.
            CustomColumn custCol = new CustomColumn();
            custCol.Name = name;
            custCol.Text = text;
            custCol.Width = width;
            custCol.TextAlign = textAlign;

            this.Items.Add(custCol);

        }

    }
}

using System;
using System.Drawing;
using System.Collections.ObjectModel;

namespace CustomControls
{
    /// <summary>
    /// Adds convenience add methods to the Collection
    /// </summary>
    public class CustomRowCollection : Collection<CustomRow>
    {
        public void Add(String name)
        {
            // Rows added without colours default to a white background; ChangedRowColor keeps
            // CustomRow's default.
            CustomRow customRow = new CustomRow();
            customRow.Name = name;
            customRow.DefaultRowColor = Color.White;
            this.Items.Add(customRow);
        }

        /// <summary>
        /// Font applies to the whole row; DefaultRowColor is still forced to white.
        /// </summary>
        public void Add(String name, Font font)
        {
            CustomRow customRow = new CustomRow();
            customRow.Name = name;
            customRow.DefaultRowColor = Color.White;
            customRow.Font = font;
            this.Items.Add(customRow);
        }

        /// <summary>
        /// Only this overload sets ChangedRowColor, so callers that need a distinct changed colour
        /// must use it.
        /// </summary>
        public void Add(String name, Color rowColor, Color changedColor)
        {
            CustomRow customRow = new CustomRow();
            customRow.Name = name;
            customRow.DefaultRowColor = rowColor;
            customRow.ChangedRowColor = changedColor;
            this.Items.Add(customRow);
        }

    }
}

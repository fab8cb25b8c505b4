using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace CustomControls
{
    /// <summary>
    /// Adds convenience add methods to the Collection
    /// </summary>
    public class CustomRowItemCollection : Collection<CustomRowItem>
    {
        /// <summary>
        /// A plain text cell: unbound, read-only, excluded from comparison and without combo box
        /// editing.
        /// </summary>
        public void Add(String text)
        {
            CustomRowItem customRowItem = new CustomRowItem();
            customRowItem.MemberName = "";
            customRowItem.Text = text;
            customRowItem.BindObject = null;
            customRowItem.Editable = EditMode.ReadOnly;
            customRowItem.CompareItem = false;
            customRowItem.ComboBoxEditing = false;
            this.Items.Add(customRowItem);
        }


        /// <summary>
        /// rowFont is accepted but never stored, so this behaves exactly like Add(text).
        /// </summary>
        public void Add(String text, Font rowFont)
        {
            CustomRowItem customRowItem = new CustomRowItem();
            customRowItem.MemberName = "";
            customRowItem.Text = text;
            customRowItem.BindObject = null;
            customRowItem.Editable = EditMode.ReadOnly;
            customRowItem.CompareItem = false;
            customRowItem.ComboBoxEditing = false;
            this.Items.Add(customRowItem);
        }

        /// <summary>
        /// A bound cell takes its content from propertyName on BindingObject; Text and
        /// ComboBoxEditing are left at their defaults.
        /// </summary>
        public void Add(Object BindingObject, String propertyName, EditMode EditModeType, Boolean compareItem)
        {
            CustomRowItem customRowItem = new CustomRowItem();
            customRowItem.BindObject = BindingObject;
            customRowItem.MemberName = propertyName;
            customRowItem.Editable = EditModeType;
            customRowItem.CompareItem = compareItem;
            this.Items.Add(customRowItem);
        }


        /// <summary>
        /// ComboBoxItems and ComboBoxListOnly are stored as given; a null array is not checked
        /// here.
        /// </summary>
        public void Add(Object BindingObject, String propertyName, EditMode EditModeType, 
                        String[] ComboBoxItems, Boolean ComboBoxListOnly, Boolean compareItem)
        {
            CustomRowItem customRowItem = new CustomRowItem();
            customRowItem.BindObject = BindingObject;
            customRowItem.MemberName = propertyName;
            customRowItem.Editable = EditModeType;
            customRowItem.ComboBoxItems = ComboBoxItems;
            customRowItem.ComboBoxListOnly = ComboBoxListOnly;
            customRowItem.CompareItem = compareItem;
            this.Items.Add(customRowItem);
        }



    }
}

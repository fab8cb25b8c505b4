/*
 * Holds a row's text either locally or, when an object is bound and MemberName is set, through
 * reflection on that object's named property; the other members are stored settings.
 */
using System.Windows.Forms;
using System.Reflection;


namespace CustomControls
{
	public class CustomRowItem
	{
		public object BindObject
		{
			get { return src; }
			set { src = value; }
		}


		public bool CompareItem { get; set; }
		public string MemberName { get; set; }
		public EditMode Editable { get; set; }
		public bool ComboBoxListOnly { get; set; }

		public string[] ComboBoxItems
		{
			get
			{
				return _comboboxItems;
			}
			set
			{
				_comboboxItems = value;
			}

		}
		
		public bool ComboBoxEditing { get; set; }
		private object src = null;
		private string _text = "";
		private string[] _comboboxItems;
		public string Tag { get; set; }

		public string Text
		{
			get
			{
				// Reflection is used only when both an object is bound and a member name is set;
				// otherwise the local _text is returned.
				if (src != null && !string.IsNullOrEmpty(MemberName))
				{
					PropertyInfo info = src.GetType().GetProperty(MemberName);
					return info.GetValue(src, null).ToString();
				}
				else
					return _text;
			}
			set
			{
				// The string is written directly to the named property, so that property must
				// accept a string value.
				if (src != null && !string.IsNullOrEmpty(MemberName))
				{
					PropertyInfo info = src.GetType().GetProperty(MemberName);
					info.SetValue(src, value, null);
				}
				else
					_text = value;
			}

		}


	}
}

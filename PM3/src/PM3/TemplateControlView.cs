using System;

namespace PM3
{
	/// <summary>
	/// Template form's concrete implementation of the ITemplateControlView.
	/// </summary>
	public class TemplateControlView : TemplateControl, ITemplateControlView
	{
		public event EventHandler buttonCloseClick;


		/// <summary>
		/// The presenter is built from this view and is not stored here, so whatever lifetime it
		/// has depends on the handlers it attaches to the view.
		/// </summary>
		public TemplateControlView() : base()
		{
			ITemplateControlView thisView = (ITemplateControlView)this;

			TemplateControlPresenter thisPresenter = new TemplateControlPresenter(thisView);

            this.buttonClose.Click += new EventHandler(buttonClose_Click);
		}

		/// <summary>
		/// Forwards the close click to subscribers with the original sender; with no subscribers
		/// the click does nothing.
		/// </summary>
		void buttonClose_Click(object sender, EventArgs e)
		{
			if (buttonCloseClick != null)
			{
				buttonCloseClick(sender, e);
			}
		}
    }
}

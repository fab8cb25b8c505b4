using CustomControls;
using CommonCode;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Minimal presenter that only keeps the view and database references.
    /// </summary>
    public class TemplateControlPresenter
    {
        private ITemplateControlView view;
        private GPSDatabase db = GPSDatabase.Instance;

        public TemplateControlPresenter(ITemplateControlView View)
        {
            view = View;
        }         
    }
}

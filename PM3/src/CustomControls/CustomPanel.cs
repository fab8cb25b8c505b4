using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Background painting is suppressed. The Paint handler must cover the whole client area, or
    /// stale pixels remain.
    /// </summary>
    public class CustomPanel : Panel
    {
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        public CustomPanel():base()
        {

        }
    }
}

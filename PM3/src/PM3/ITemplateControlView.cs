using System;

namespace PM3
{
    /// <summary>
    /// Passive view of the template tab.
    /// </summary>
    public interface ITemplateControlView
    {
        event EventHandler buttonCloseClick;
    }
}

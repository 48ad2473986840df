// Stand-in for UpdatePanel's refresh of nested panels, which Mono gets wrong: it renders a nested panel in a
// partial postback only inside the panel around it, and it lists a nested panel for refresh even when the panel
// around it brings that one's new content. Web.config maps <asp:UpdatePanel> to this panel, which requires an
// update when it or a panel inside it changed, unless a panel around it changed.
using System.Collections.Generic;
using System.Linq;

namespace System.Web.UI
{
    public class NestedUpdatePanel : UpdatePanel
    {
        protected override bool RequiresUpdate
        {
            get
            {
                for (var outer = Parent; outer != null; outer = outer.Parent)
                    if ((outer as NestedUpdatePanel)?.Changed == true) return false;
                return Changed;
            }
        }

        private bool Changed
        {
            get { return base.RequiresUpdate || Inner(this).Any(panel => panel.Changed); }
        }

        private static IEnumerable<NestedUpdatePanel> Inner(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(child => child is NestedUpdatePanel panel ? new[] { panel } : Inner(child));
        }
    }
}

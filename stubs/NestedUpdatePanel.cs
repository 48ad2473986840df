// Stand-in for UpdatePanel's refresh of nested panels: Mono renders a nested panel in a partial postback only when
// the panel around it is rendered too, so this panel, which Web.config maps <asp:UpdatePanel> to, requires an
// update whenever a panel inside it does.
using System.Collections.Generic;
using System.Linq;

namespace System.Web.UI
{
    public class NestedUpdatePanel : UpdatePanel
    {
        protected override bool RequiresUpdate
        {
            get { return base.RequiresUpdate || Inner(this).Any(panel => panel.RequiresUpdate); }
        }

        private static IEnumerable<NestedUpdatePanel> Inner(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(child => child is NestedUpdatePanel panel ? new[] { panel } : Inner(child));
        }
    }
}

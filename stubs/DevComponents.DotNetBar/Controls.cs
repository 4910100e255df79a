// Replacement of the DotNetBar panels, labels and tooltips the program uses: plain Windows Forms
// controls with the same names.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class LabelX : Label
    {
    }

    public class PanelEx : Panel
    {
    }

    /// <summary>A tooltip provider for the items of a form.</summary>
    public class SuperTooltip : Component
    {
        public SuperTooltip()
        {
        }

        public SuperTooltip(IContainer container)
        {
            container.Add(this);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class ReflectionLabel : Label
    {
    }
}

// Replacement of the DotNetBar menu items the program uses, built on Windows Forms tool strips:
// a ButtonItem is a menu or toolbar entry, a Bar a menu bar, a ComboBoxItem a drop-down list
// whose Click comes when an entry is picked.
using System;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A menu or toolbar entry; its sub-entries are its DropDownItems.</summary>
    public class ButtonItem : ToolStripMenuItem
    {
    }

    /// <summary>A bar of items; ItemClick comes for a click on any item of the bar.</summary>
    public class Bar : MenuStrip
    {
        public event EventHandler ItemClick;

        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            base.OnItemClicked(e);
            ItemClick?.Invoke(e.ClickedItem, EventArgs.Empty);
        }
    }

    /// <summary>A drop-down list on a bar. Click comes when the user picks an entry, so Text is the pick.</summary>
    public class ComboBoxItem : ToolStripComboBox
    {
        public new event EventHandler Click;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Clearing or refilling the list also changes the index (to -1): that is no pick.
            if (SelectedIndex >= 0)
            {
                Click?.Invoke(this, e);
            }
        }
    }

    /// <summary>A group of entries in a SideBar: a header whose drop-down holds the entries.</summary>
    public class SideBarPanelItem : ToolStripDropDownButton
    {
    }

    /// <summary>A vertical bar of SideBarPanelItem groups.</summary>
    public class SideBar : ToolStrip
    {
        public SideBar()
        {
            Dock = DockStyle.Left;
            LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
        }
    }
}

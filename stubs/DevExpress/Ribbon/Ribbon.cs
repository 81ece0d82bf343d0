// Stand-in for DevExpress WinForms: the ribbon (DevExpress.XtraBars.Ribbon: RibbonControl, RibbonPage,
// RibbonPageGroup, RibbonStatusBar) and the status bar items (BarStaticItem, BarEditItem), written from this
// program's main window on top of Windows Forms. A ribbon shows a tab a page, a box a group and a button an item;
// clicking a button raises the item's ItemClick. The status bar shows its static items as labels and its edit
// items' progress bars, following their Caption, Glyph and Visibility.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
    }

    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }

        public object EditValue { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup
    {
        public RibbonPageGroup(string text) { Text = text; }

        public string Text { get; set; }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPage
    {
        public RibbonPage(string text) { Text = text; }

        public string Text { get; set; }

        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    public class RibbonControl : Control
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 140;
            Controls.Add(tabs);
        }

        public BarManager Manager { get; } = new BarManager();

        public BarItems Items { get { return Manager.Items; } }

        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();

        public RibbonPage SelectedPage
        {
            get { return tabs.SelectedIndex < 0 ? null : Pages[tabs.SelectedIndex]; }
            set { CreateControl(); tabs.SelectedIndex = Pages.IndexOf(value); }
        }

        /// <summary>The buttons that show an item, by item: a click on one raises that item's ItemClick.</summary>
        public Button GetButton(BarItem item)
        {
            CreateControl();
            foreach (TabPage tab in tabs.TabPages)
                foreach (Control box in tab.Controls[0].Controls)
                    foreach (Button button in box.Controls[0].Controls)
                        if (((BarItemLink)button.Tag).Item == item)
                            return button;
            return null;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (tabs.TabPages.Count > 0)
                return;
            foreach (RibbonPage page in Pages)
            {
                TabPage tab = new TabPage(page.Text);
                FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, WrapContents = false };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    // Two buttons a column, as many columns as the group needs.
                    int columns = (group.ItemLinks.Count + 1) / 2;
                    FlowLayoutPanel buttons = new FlowLayoutPanel { Location = new Point(3, 16), Size = new Size(columns * 182, 66), FlowDirection = FlowDirection.TopDown };
                    GroupBox box = new GroupBox { Text = group.Text, Size = new Size(buttons.Width + 8, 86) };
                    foreach (BarItemLink link in group.ItemLinks)
                    {
                        BarItemLink current = link;
                        Button button = new Button { Text = link.Caption, Size = new Size(176, 26), AutoEllipsis = true, Tag = link, Image = link.Item.Glyph, TextImageRelation = TextImageRelation.ImageBeforeText };
                        button.Click += (s, e) => current.Item.PerformClick(current);
                        buttons.Controls.Add(button);
                    }
                    box.Controls.Add(buttons);
                    groups.Controls.Add(box);
                }
                tab.Controls.Add(groups);
                tabs.TabPages.Add(tab);
            }
        }
    }

    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill };
        private readonly Timer refresh = new Timer { Interval = 250 };
        private readonly Dictionary<BarItem, ToolStripItem> shown = new Dictionary<BarItem, ToolStripItem>();

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            Controls.Add(strip);
            refresh.Tick += (s, e) => UpdateItems();
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            UpdateItems();
            refresh.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                refresh.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Follows the items' captions, glyphs and visibility.</summary>
        public void UpdateItems()
        {
            foreach (BarItemLink link in ItemLinks)
            {
                ToolStripItem item;
                if (!shown.TryGetValue(link.Item, out item))
                {
                    if (link.Item is BarEditItem)
                        item = new ToolStripProgressBar { Style = ProgressBarStyle.Marquee };
                    else
                        item = new ToolStripStatusLabel();
                    shown[link.Item] = item;
                    strip.Items.Add(item);
                }
                item.Visible = link.Item.Visibility != BarItemVisibility.Never;
                item.ToolTipText = link.Item.Hint;
                if (item is ToolStripStatusLabel)
                {
                    item.Text = link.Item.Caption;
                    item.Image = link.Item.Glyph;
                }
            }
        }
    }
}

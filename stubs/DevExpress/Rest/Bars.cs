// Stand-in for DevExpress WinForms: bars and menus (DevExpress.XtraBars: BarManager, BarItem, BarButtonItem,
// PopupMenu, item links and click events; DevExpress.XtraBars.Ribbon.RibbonForm), written from this program's
// callers on top of Windows Forms. A PopupMenu shows its item links in a ContextMenuStrip; clicking an entry, or
// BarItem.PerformClick(), raises the item's ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }

        public BarItemLink Link { get; }
    }

    public delegate void HighlightedLinkChangedEventHandler(object sender, HighlightedLinkChangedEventArgs e);

    public class HighlightedLinkChangedEventArgs : EventArgs
    {
        public HighlightedLinkChangedEventArgs(BarItemLink link, BarItemLink prevLink)
        {
            Link = link;
            PrevLink = prevLink;
        }

        public BarItemLink Link { get; }

        public BarItemLink PrevLink { get; }
    }

    /// <summary>An item of a bar manager: caption, hint, image and the ItemClick event.</summary>
    public class BarItem : Component
    {
        private ItemClickEventHandler itemClick;

        public string Caption { get; set; } = "";

        public string Hint { get; set; } = "";

        public int Id { get; set; } = -1;

        public string Name { get; set; } = "";

        public object Tag { get; set; }

        public Image Glyph { get; set; }

        public int ImageIndex { get; set; } = -1;

        public bool Enabled { get; set; } = true;

        public BarItemVisibility Visibility { get; set; } = BarItemVisibility.Always;

        public BarManager Manager { get; set; }

        public event ItemClickEventHandler ItemClick
        {
            add { itemClick += value; }
            remove { itemClick -= value; }
        }

        /// <summary>Raises ItemClick as a click on the item (no link).</summary>
        public void PerformClick()
        {
            PerformClick(null);
        }

        public void PerformClick(BarItemLink link)
        {
            if (!Enabled)
                return;
            ItemClickEventArgs e = new ItemClickEventArgs(this, link);
            itemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager?.Items.Add(this);
        }
    }

    /// <summary>One appearance of an item in a menu.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }

        public bool BeginGroup { get; set; }

        public string Caption { get { return Item.Caption; } }

        public bool Visible { get { return Item.Visibility != BarItemVisibility.Never; } }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();

        public int Count { get { return links.Count; } }

        public BarItemLink this[int index] { get { return links[index]; } }

        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            links.Add(link);
            return link;
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = Add(item);
            link.BeginGroup = beginGroup;
            return link;
        }

        public void Remove(BarItemLink link) { links.Remove(link); }

        public void Clear() { links.Clear(); }

        public IEnumerator<BarItemLink> GetEnumerator() { return links.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return links.GetEnumerator(); }
    }

    public class BarItems : IEnumerable<BarItem>
    {
        private readonly BarManager manager;
        private readonly List<BarItem> items = new List<BarItem>();

        internal BarItems(BarManager manager)
        {
            this.manager = manager;
        }

        public int Count { get { return items.Count; } }

        public BarItem this[int index] { get { return items[index]; } }

        public int Add(BarItem item)
        {
            item.Manager = manager;
            items.Add(item);
            return items.Count - 1;
        }

        public void AddRange(BarItem[] range)
        {
            foreach (BarItem item in range)
                Add(item);
        }

        public void Remove(BarItem item) { items.Remove(item); }

        public void Clear() { items.Clear(); }

        public IEnumerator<BarItem> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>Holds the bar items of a form.</summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public BarManager()
        {
            Items = new BarItems(this);
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public Control Form { get; set; }

        public BarItems Items { get; }

        public object Images { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(ItemClickEventArgs e)
        {
            ItemClick?.Invoke(this, e);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>A context menu of item links, shown in a ContextMenuStrip.</summary>
    public class PopupMenu : Component, IDXDropDownControl
    {
        private ContextMenuStrip strip;
        private BarItemLink highlighted;

        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container) : this()
        {
            container?.Add(this);
        }

        public PopupMenu(BarManager manager) : this()
        {
            Manager = manager;
        }

        public BarManager Manager { get; set; }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public bool Opened { get { return strip != null && strip.Visible; } }

        public event EventHandler Popup;

        public event EventHandler CloseUp;

        public event HighlightedLinkChangedEventHandler HighlightedLinkChanged;

        public void AddItem(BarItem item) { ItemLinks.Add(item); }

        public void AddItems(BarItem[] items)
        {
            foreach (BarItem item in items)
                ItemLinks.Add(item);
        }

        public void ClearLinks() { ItemLinks.Clear(); }

        /// <summary>Shows the menu at a point in screen coordinates.</summary>
        public void ShowPopup(Point point)
        {
            HidePopup();
            strip?.Dispose();
            strip = BuildStrip();
            Popup?.Invoke(this, EventArgs.Empty);
            strip.Show(point);
        }

        public void ShowPopup(BarManager manager, Point point)
        {
            if (manager != null)
                Manager = manager;
            ShowPopup(point);
        }

        public void HidePopup()
        {
            if (strip != null && strip.Visible)
                strip.Close();
        }

        void IDXDropDownControl.Show(IDXMenuManager manager, Control control, Point pos)
        {
            ShowPopup(control != null ? control.PointToScreen(pos) : pos);
        }

        void IDXDropDownControl.Hide()
        {
            HidePopup();
        }

        private ContextMenuStrip BuildStrip()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (BarItemLink link in ItemLinks)
            {
                if (!link.Visible)
                    continue;
                if (link.BeginGroup && menu.Items.Count > 0)
                    menu.Items.Add(new ToolStripSeparator());
                BarItemLink current = link;
                ToolStripMenuItem entry = new ToolStripMenuItem(link.Item.Caption, link.Item.Glyph);
                entry.ToolTipText = link.Item.Hint;
                entry.Enabled = link.Item.Enabled;
                entry.Click += (s, e) => current.Item.PerformClick(current);
                entry.MouseEnter += (s, e) => SetHighlighted(current);
                menu.Items.Add(entry);
            }
            menu.Closed += (s, e) =>
            {
                SetHighlighted(null);
                CloseUp?.Invoke(this, EventArgs.Empty);
            };
            return menu;
        }

        private void SetHighlighted(BarItemLink link)
        {
            if (link == highlighted)
                return;
            BarItemLink prev = highlighted;
            highlighted = link;
            HighlightedLinkChanged?.Invoke(this, new HighlightedLinkChangedEventArgs(link, prev));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && strip != null)
            {
                strip.Dispose();
                strip = null;
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>The ribbon main form: a Windows Forms form.</summary>
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
    }
}

namespace DevExpress.XtraBars.Alerter
{
    // The namespace is named by a using directive of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}

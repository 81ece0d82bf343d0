// Stand-in for DevExpress WinForms: tab control (DevExpress.XtraTab: XtraTabControl, XtraTabPage, page change
// events, header settings), written from this program's callers on top of the Windows Forms TabControl. Pages
// really switch; a page with PageVisible = false is taken out of the tab strip and kept in TabPages.
// Appearance settings are stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Left, Right, Bottom }

    public enum TabOrientation { Default, Horizontal, Vertical }

    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }

        public XtraTabPage Page { get; }
    }

    /// <summary>Appearances of a tab header and page (stored).</summary>
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();

        public AppearanceObject HeaderActive { get; } = new AppearanceObject();

        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();

        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();

        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>A page of an XtraTabControl: a Windows Forms TabPage.</summary>
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        private Image image;

        public XtraTabPage()
        {
        }

        public PageAppearance Appearance { get; } = new PageAppearance();

        public XtraTabControl TabControl { get; internal set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value)
                    return;
                pageVisible = value;
                TabControl?.SyncPageVisibility(this);
            }
        }

        public bool PageEnabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; }
        }

        public string Tooltip
        {
            get { return ToolTipText; }
            set { ToolTipText = value; }
        }
    }

    /// <summary>All pages of a tab control, shown or not, in order.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        private readonly List<XtraTabPage> pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public int Count { get { return pages.Count; } }

        public XtraTabPage this[int index] { get { return pages[index]; } }

        public XtraTabPage Add(XtraTabPage page)
        {
            if (pages.Contains(page))
                return page;
            pages.Add(page);
            page.TabControl = owner;
            owner.SyncPageVisibility(page);
            return page;
        }

        public XtraTabPage Add(string text)
        {
            return Add(new XtraTabPage { Text = text });
        }

        public void AddRange(XtraTabPage[] range)
        {
            foreach (XtraTabPage page in range)
                Add(page);
        }

        public void Insert(int index, XtraTabPage page)
        {
            if (pages.Contains(page))
                return;
            pages.Insert(index, page);
            page.TabControl = owner;
            owner.SyncPageVisibility(page);
        }

        public void Remove(XtraTabPage page)
        {
            if (!pages.Remove(page))
                return;
            owner.RemoveShownPage(page);
            page.TabControl = null;
        }

        public void RemoveAt(int index)
        {
            Remove(pages[index]);
        }

        public void Clear()
        {
            foreach (XtraTabPage page in pages.ToArray())
                Remove(page);
        }

        public bool Contains(XtraTabPage page) { return pages.Contains(page); }

        public int IndexOf(XtraTabPage page) { return pages.IndexOf(page); }

        internal bool Register(XtraTabPage page)
        {
            if (pages.Contains(page))
                return false;
            pages.Add(page);
            page.TabControl = owner;
            return true;
        }

        internal int ShownIndexFor(XtraTabPage page, TabControl.TabPageCollection shown)
        {
            int index = 0;
            foreach (XtraTabPage p in pages)
            {
                if (p == page)
                    break;
                if (shown.Contains(p))
                    index++;
            }
            return index;
        }

        public IEnumerator<XtraTabPage> GetEnumerator() { return pages.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return pages.GetEnumerator(); }
    }

    /// <summary>A tab control of XtraTabPages on top of the Windows Forms TabControl.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly XtraTabPageCollection tabPages;
        private XtraTabPage lastSelected;
        private TabHeaderLocation headerLocation = TabHeaderLocation.Top;
        private int syncing;

        public XtraTabControl()
        {
            tabPages = new XtraTabPageCollection(this);
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Options.UseFont)
                    Font = Appearance.Font;
            };
        }

        public new XtraTabPageCollection TabPages { get { return tabPages; } }

        /// <summary>The control's appearance (stored; its font is applied).</summary>
        public new AppearanceObject Appearance { get; } = new AppearanceObject();

        public PageAppearance AppearancePage { get; } = new PageAppearance();

        public BorderStyles BorderStyle { get; set; } = BorderStyles.Default;

        public DefaultBoolean ShowTabHeader { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean ShowHeaderFocus { get; set; } = DefaultBoolean.Default;

        public TabButtonShowMode HeaderButtonsShowMode { get; set; } = TabButtonShowMode.Default;

        public TabOrientation HeaderOrientation { get; set; } = TabOrientation.Default;

        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set
            {
                headerLocation = value;
                switch (value)
                {
                    case TabHeaderLocation.Bottom: Alignment = TabAlignment.Bottom; break;
                    case TabHeaderLocation.Left: Alignment = TabAlignment.Left; break;
                    case TabHeaderLocation.Right: Alignment = TabAlignment.Right; break;
                    default: Alignment = TabAlignment.Top; break;
                }
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && base.TabPages.Contains(value))
                    SelectedTab = value;
            }
        }

        /// <summary>Index of the selected page in TabPages (hidden pages included).</summary>
        public int SelectedTabPageIndex
        {
            get { return SelectedTabPage == null ? -1 : tabPages.IndexOf(SelectedTabPage); }
            set
            {
                if (value >= 0 && value < tabPages.Count)
                    SelectedTabPage = tabPages[value];
            }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public void BeginInit() { }

        public void EndInit() { }

        internal void SyncPageVisibility(XtraTabPage page)
        {
            bool shown = base.TabPages.Contains(page);
            if (page.PageVisible && !shown)
            {
                TabPage selected = SelectedTab;
                syncing++;
                try
                {
                    base.TabPages.Insert(tabPages.ShownIndexFor(page, base.TabPages), page);
                    // Inserting before the selected page keeps the index, not the page: select it again.
                    if (selected != null && SelectedTab != selected)
                        SelectedTab = selected;
                }
                finally { syncing--; }
                CheckSelectionChanged();
            }
            else if (!page.PageVisible && shown)
            {
                RemoveShownPage(page);
            }
        }

        internal void RemoveShownPage(XtraTabPage page)
        {
            if (!base.TabPages.Contains(page))
                return;
            TabPage selected = SelectedTab;
            syncing++;
            try
            {
                base.TabPages.Remove(page);
                if (selected != null && selected != page && SelectedTab != selected)
                    SelectedTab = selected;
            }
            finally { syncing--; }
            CheckSelectionChanged();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage page = e.Control as XtraTabPage;
            if (page != null && syncing == 0)
                tabPages.Register(page);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (syncing == 0)
                CheckSelectionChanged();
        }

        private void CheckSelectionChanged()
        {
            XtraTabPage current = SelectedTabPage;
            if (current == lastSelected)
                return;
            XtraTabPage prev = lastSelected;
            lastSelected = current;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, current));
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    // The namespace is named by a using directive of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}

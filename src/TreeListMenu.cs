/*
 * Builds a DevExpress popup menu for a TreeList and forwards item clicks to registered handlers.
 * BuildMenu or AddMenuItem create the items, and HandleRightClick, written as a mouse event
 * handler, shows the menu. Every click passes the item's Hint string to the handlers. Before the
 * menu appears the clicked node takes focus, and when it closes the node that had focus before is
 * restored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

internal sealed class TreeListMenu
{
    /// <summary>
    /// Handlers receive this TreeListMenu as sender and the clicked item's Hint text as dataItem.
    /// </summary>
    public delegate void MenuCommandHandler(object sender, object dataItem);
    /// <summary>
    /// A multicast delegate that Add and Remove combine into; it stays null until a handler is
    /// added.
    /// </summary>
    private MenuCommandHandler controlClick;
    private Control parentControl;
    private BarManager barManager = new BarManager();
    private PopupMenu popupMenu = new PopupMenu();
    /// <summary>
    /// A suffix appended to built captions; SetCaptionSuffix must come before BuildMenu, because
    /// the captions are composed there.
    /// </summary>
    private string itemText = string.Empty;
    private bool addNewallowed = true;
    private bool deleteAllowed = true;
    /// <summary>
    /// Replaced on each AddMenuItem call, so it holds only the item added last.
    /// </summary>
    private BarButtonItem sysInfoItem = new BarButtonItem();
    public TreeListMenu(Control ctrl, TreeList tree)
    {
        parentControl = ctrl;
        m_Tree = tree;
    }
    public void AddCommandHandler(MenuCommandHandler clickFNames)
    {
        controlClick += clickFNames;
    }
    public void RemoveCommandHandler(MenuCommandHandler clickFNames)
    {
        controlClick -= clickFNames;
    }
    public void SetCaptionSuffix(string itemText)
    {
        // The stored suffix has a fixed separator string in front of the given text.
        this.itemText = StringTable.GetString2(-1716768566) + itemText;
    }
    public void SetButtonFlags(bool addNewallowed, bool deleteAllowed)
    {
        this.addNewallowed = addNewallowed;
        this.deleteAllowed = deleteAllowed;
    }
    public void AttachManager()
    {
        barManager.Form = parentControl;
        popupMenu.Manager = barManager;
    }
    /// <summary>
    /// Custom items share the same click path, so each hint must differ from the built-in hints and
    /// from the others for handlers to tell the items apart.
    /// </summary>
    public void AddMenuItem(string menulName,string menuHintTxt,System.Drawing.Image menuImg,bool addBeginGrp)
    {
        sysInfoItem = new BarButtonItem();
        sysInfoItem.Caption = menulName;
        sysInfoItem.Hint = menuHintTxt;
        sysInfoItem.Glyph = menuImg;
        sysInfoItem.ItemClick += menuItem_ItemClick;
        popupMenu.ItemLinks.Add(sysInfoItem).BeginGroup = addBeginGrp;
        barManager.Items.Add(sysInfoItem);
    }
    /// <summary>
    /// Adds edit, delete and add items in that order, with a group break before add. Each call adds
    /// new items and one more CloseUp subscription, so calling it twice duplicates both.
    /// </summary>
    public void BuildMenu(bool isAdd,bool isEdit,bool isDelete)
    {

        barManager.Form = parentControl;
        popupMenu.Manager = barManager;
        BarButtonItem menuItem = new BarButtonItem();
        if (isEdit)
        {
            menuItem = new BarButtonItem();
            menuItem.Caption = StringTable.GetString2(-1717135691) + itemText;
            // Ids 2, 3 and 0 are set, but clicks are routed to handlers by Hint, not by Id.
            menuItem.Id = 2;
            menuItem.Hint = StringTable.GetString2(-1716756286);
            menuItem.Glyph = iResLib.Properties.Resources.edit_16;
            menuItem.ItemClick += menuItem_ItemClick;
            popupMenu.ItemLinks.Add(menuItem);
            barManager.Items.Add(menuItem);
        }

        if (isDelete)
        {

            menuItem = new BarButtonItem();
            menuItem.Caption = StringTable.GetString2(-1716765309) + itemText;
            menuItem.Id = 3;
            menuItem.Hint = StringTable.GetString2(-1716756297);
            menuItem.Glyph = iResLib.Properties.Resources.delete;
            menuItem.ItemClick += menuItem_ItemClick;
            popupMenu.ItemLinks.Add(menuItem);
            barManager.Items.Add(menuItem);

        }

        if (isAdd)
        {

            menuItem = new BarButtonItem();
            menuItem.Caption = StringTable.GetString2(-1716756817) + itemText;
            menuItem.Id = 0;
            menuItem.Hint = StringTable.GetString2(-1716756260);
            menuItem.Glyph = iResLib.Properties.Resources.add;
            menuItem.ItemClick += menuItem_ItemClick;
            popupMenu.ItemLinks.Add(menuItem).BeginGroup = true;
            barManager.Items.Add(menuItem);

        }
        popupMenu.CloseUp += popupMenu_CloseUp;

    }

    public void ShowMenu(Point showAt)
    {
        popupMenu.ShowPopup(showAt);
    }
    TreeListNode currentlyselectedVal = null;
    bool isReSettingNeeded = false;
    TreeList m_Tree;

    public void HandleRightClick(object sender, MouseEventArgs e)
    {
        TreeList treeView = sender as TreeList;
        // Acts only on a right click with no modifier keys while the tree is in its regular state.
        if (e.Button == MouseButtons.Right && Control.ModifierKeys == Keys.None && treeView.State == TreeListState.Regular)
        {
            // Hit testing uses the current cursor position converted to tree coordinates rather
            // than the event's location; a point outside a cell shows no menu.
            Point clientPoint = treeView.PointToClient(Control.MousePosition);
            TreeListHitInfo info = treeView.CalcHitInfo(clientPoint);
            if (info.HitInfoType == HitInfoType.Cell)
            {
                // The previously focused node is saved before focus moves to the clicked node, so
                // popupMenu_CloseUp can put it back.
                currentlyselectedVal = treeView.FocusedNode;
                int curTopIndex = treeView.TopVisibleNodeIndex;
                treeView.FocusedNode = info.Node;
                isReSettingNeeded = true;
                popupMenu.ShowPopup(Control.MousePosition);

            }

        }
    }
    private void menuItem_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Any exception from a handler, including the one raised when no handler is registered,
        // goes to the program's thread exception report, as from any other click.
        string itmSelected = e.Item.Hint;
        try
        {
            controlClick(this, itmSelected);
        }
        catch (Exception ex)
        {
            Application.OnThreadException(ex);
        }
    }
    private void popupMenu_CloseUp(object sender, EventArgs e)
    {
        // isReSettingNeeded is never cleared, so after the first right click on a cell, every
        // later close, including a menu opened through ShowMenu, restores the saved node.
        if (isReSettingNeeded)
        {
            m_Tree.FocusedNode = currentlyselectedVal;
        }
    }
}

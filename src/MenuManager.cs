/*
 * Builds a DevExpress popup menu for an owner control and sends item clicks to subscribed
 * handlers. Callers set the caption suffix, build items either one at a time with AddButton or as
 * the standard set with BuildStandardMenu, then show the menu at a point or after a grid hit test.
 * Every item's click goes through OnItemClick, which passes the item's Hint to the handlers, so
 * the hint text is what tells handlers which item was chosen. Handlers are added and removed with
 * a lock-free compare-exchange loop.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

internal sealed class MenuManager
{
    public delegate void MenuActionHandler(object sender, object value);

    /// <summary>
    /// Multicast delegate; changed only through the compare-exchange loops below.
    /// </summary>
    private MenuActionHandler actionHandler;

    private System.Windows.Forms.Control ownerControl;

    private BarManager barManager = new BarManager();
    private PopupMenu popupMenu = new PopupMenu();
    private string itemSuffix = string.Empty;
    private bool firstHitEnabled = true;
    private bool secondHitEnabled = true;
    private BarButtonItem lastButton = new BarButtonItem();

    public MenuManager(System.Windows.Forms.Control owner)
    {
        ownerControl = owner;
    }


    /// <summary>
    /// Reads the current list, combines, and swaps only if the field still holds what was read; if
    /// another thread changed it meanwhile, CompareExchange returns the newer list and the loop
    /// retries with it.
    /// </summary>
    public void AddActionHandler(MenuActionHandler handler)
    {
        var lNotify = actionHandler;
        MenuActionHandler lPrevious;
        do
        {
            lPrevious = lNotify;
            var lNotifyNew = (MenuActionHandler) Delegate.Combine(lPrevious, handler);
            lNotify = System.Threading.Interlocked.CompareExchange(ref actionHandler, lNotifyNew, lPrevious);
        } while (!ReferenceEquals(lNotify, lPrevious));
    }


    /// <summary>
    /// Same retry loop with Delegate.Remove; removing a handler that is not subscribed leaves the
    /// list as it was.
    /// </summary>
    public void RemoveActionHandler(MenuActionHandler handler)
    {
        var lNotify = actionHandler;
        MenuActionHandler lPrevious;
        do
        {
            lPrevious = lNotify;
            var lNotifyNew = (MenuActionHandler) Delegate.Remove(lPrevious, handler);
            lNotify = System.Threading.Interlocked.CompareExchange(ref actionHandler, lNotifyNew, lPrevious);
        } while (!ReferenceEquals(lNotify, lPrevious));
    }


    /// <summary>
    /// Captions read itemSuffix only when built, so call this before BuildStandardMenu; items
    /// already built keep their old captions.
    /// </summary>
    public void SetItemSuffix(string suffix)
    {
        itemSuffix = StringTable.GetString2(-1716768566) + suffix;
    }


    public void SetPopupOptions(bool firstHit, bool secondHit)
    {
        firstHitEnabled = firstHit;
        secondHitEnabled = secondHit;
    }


    /// <summary>
    /// Does the same wiring as the start of BuildStandardMenu, for menus built with AddButton.
    /// </summary>
    public void AttachManager()
    {
        barManager.Form = ownerControl;
        popupMenu.Manager = barManager;
    }


    /// <summary>
    /// Each button goes both into the popup's links and into the bar manager's items; lastButton
    /// keeps only the most recent one.
    /// </summary>
    public void AddButton(string caption, string hint, System.Drawing.Image glyph, bool beginGroup)
    {
        lastButton = new BarButtonItem();
        lastButton.Caption = caption;
        lastButton.Hint = hint;
        lastButton.Glyph = glyph;
        lastButton.ItemClick += OnItemClick;
        popupMenu.ItemLinks.Add(lastButton).BeginGroup = beginGroup;
        barManager.Items.Add(lastButton);
    }


    /// <summary>
    /// Items appear in the order edit, delete, add, view, info, each only if its flag is set; add,
    /// view and info start a new group. Clicks are told apart by Hint, not by Id.
    /// </summary>
    public void BuildStandardMenu(bool showAdd, bool showEdit, bool showDelete, bool showView, bool showInfo)
    {
        barManager.Form = ownerControl;
        popupMenu.Manager = barManager;
        var lItem = new BarButtonItem();
        if (showEdit)
        {
            lItem = new BarButtonItem();
            lItem.Caption = StringTable.GetString2(-1717135691) + itemSuffix;
            lItem.Id = 2;
            lItem.Hint = StringTable.GetString2(-1716756286);
            lItem.Glyph = iResLib.Properties.Resources.edit_16;
            lItem.ItemClick += OnItemClick;
            popupMenu.ItemLinks.Add(lItem);
            barManager.Items.Add(lItem);
        }

        if (showDelete)
        {
            lItem = new BarButtonItem();
            lItem.Caption = StringTable.GetString2(-1716765309) + itemSuffix;
            lItem.Id = 3;
            lItem.Hint = StringTable.GetString2(-1716756297);
            lItem.Glyph = iResLib.Properties.Resources.delete;
            lItem.ItemClick += OnItemClick;
            popupMenu.ItemLinks.Add(lItem);
            barManager.Items.Add(lItem);
        }

        if (showAdd)
        {
            lItem = new BarButtonItem();
            lItem.Caption = StringTable.GetString2(-1716756817) + itemSuffix;
            lItem.Id = 0;
            lItem.Hint = StringTable.GetString2(-1716756260);
            lItem.Glyph = iResLib.Properties.Resources.add;
            lItem.ItemClick += OnItemClick;
            popupMenu.ItemLinks.Add(lItem).BeginGroup = true;
            barManager.Items.Add(lItem);
        }

        if (showView)
        {
            lItem = new BarButtonItem();
            lItem.Caption = StringTable.GetString2(-1716596939) + itemSuffix;
            lItem.Id = 0;
            lItem.Hint = StringTable.GetString2(-1716596936);
            lItem.Glyph = iResLib.Properties.Resources.view_16;
            lItem.ItemClick += OnItemClick;
            popupMenu.ItemLinks.Add(lItem).BeginGroup = true;
            barManager.Items.Add(lItem);
        }

        if (showInfo)
        {
            lItem = new BarButtonItem();
            lItem.Caption = StringTable.GetString2(-1716758181) + itemSuffix;
            lItem.Id = 0;
            lItem.Hint = StringTable.GetString2(-1716730832);
            lItem.Glyph = iResLib.Properties.Resources.informasi_16;
            lItem.ItemClick += OnItemClick;
            popupMenu.ItemLinks.Add(lItem).BeginGroup = true;
            barManager.Items.Add(lItem);
        }
    }


    public void ShowMenuAt(System.Drawing.Point location)
    {
        popupMenu.ShowPopup(location);
    }


    /// <summary>
    /// Compares the name of the grid's hit-test result with two table strings, each gated by its
    /// SetPopupOptions flag. The first match shows the menu and returns, so it is never shown twice
    /// for one call.
    /// </summary>
    public void ShowGridMenu(GridControl grid, System.Drawing.Point hitPoint, System.Drawing.Point menuPoint)
    {
        // GetViewAt can return null when the point is outside any view; then no hit info is taken.
        var lView = grid.GetViewAt(hitPoint);
        var lHitInfo = lView == null ? null : lView.CalcHitInfo(hitPoint) as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;
        var lHit = string.Empty;
        if (lHitInfo != null)
            lHit = lHitInfo.HitTest.ToString();
        if (firstHitEnabled && lHit.Equals(StringTable.GetString2(-1717135686)))
        {
            popupMenu.ShowPopup(menuPoint);
            return;
        }

        if (secondHitEnabled && lHit.Equals(StringTable.GetString2(-1717135700)))
            popupMenu.ShowPopup(menuPoint);
    }


    /// <summary>
    /// Handlers receive this MenuManager as sender and the Hint string as value. Any exception from
    /// a handler, or from the call when no handler is subscribed, is caught and dropped.
    /// </summary>
    private void OnItemClick(object sender, ItemClickEventArgs e)
    {
        var lHint = e.Item.Hint;
        try
        {
            actionHandler(this, lHint);
        }
        catch (Exception)
        {
        }
    }
}

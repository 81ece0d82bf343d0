// Stand-in for DevExpress XtraGrid's GridView and its options and event data (namespaces
// DevExpress.XtraGrid.Views.Grid and DevExpress.XtraGrid.Views.Grid.ViewInfo), written from this program's callers
// on top of Windows Forms. The GridView shows its rows in the GridControl's DataGridView (see ColumnView).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    /// <summary>The context menu of a view is about to open; Allow=false keeps it closed.</summary>
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridHitInfo hitInfo, Point point)
        {
            HitInfo = hitInfo;
            Point = point;
            Allow = true;
        }

        public GridHitInfo HitInfo { get; }

        public Point Point { get; }

        public bool Allow { get; set; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>Lets a handler choose the editor of one cell.</summary>
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem, object cellValue)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
            CellValue = cellValue;
        }

        public object CellValue { get; }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class InitNewRowEventArgs : RowEventArgs
    {
        public InitNewRowEventArgs(int rowHandle) : base(rowHandle)
        {
        }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    /// <summary>A click on a data cell.</summary>
    public class RowCellClickEventArgs : DXMouseEventArgs
    {
        public RowCellClickEventArgs(MouseButtons button, int clicks, int x, int y, int delta, int rowHandle, GridColumn column, object cellValue)
            : base(button, clicks, x, y, delta)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object CellValue { get; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class GridOptionsView
    {
        private NewItemRowPosition newItemRowPosition = NewItemRowPosition.None;
        private bool showIndicator = true;
        internal event EventHandler Changed;

        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public NewItemRowPosition NewItemRowPosition { get { return newItemRowPosition; } set { newItemRowPosition = value; OnChanged(); } }
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; OnChanged(); } }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class GridOptionsSelection
    {
        private bool multiSelect;
        private GridMultiSelectMode multiSelectMode = GridMultiSelectMode.RowSelect;
        internal event EventHandler Changed;

        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; OnChanged(); } }
        public GridMultiSelectMode MultiSelectMode { get { return multiSelectMode; } set { multiSelectMode = value; OnChanged(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class GridOptionsNavigation
    {
        public bool UseTabKey { get; set; } = true;
        public bool AutoMoveRowFocus { get; set; }
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>The appearances of the parts of a grid view.</summary>
    public class GridViewAppearances
    {
        internal event EventHandler Changed;

        public GridViewAppearances()
        {
            HeaderPanel = Make();
            Row = Make();
            GroupRow = Make();
        }

        private AppearanceObject Make()
        {
            AppearanceObject appearance = new AppearanceObject();
            appearance.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
            return appearance;
        }

        public AppearanceObject HeaderPanel { get; }
        public AppearanceObject Row { get; }
        public AppearanceObject GroupRow { get; }
    }

    /// <summary>A view with rows and columns (shown by the GridControl's DataGridView).</summary>
    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsView.Changed += (s, e) => LayoutChanged();
            OptionsSelection = new GridOptionsSelection();
            OptionsSelection.Changed += (s, e) => LayoutChanged();
            OptionsNavigation = new GridOptionsNavigation();
            OptionsPrint = new GridOptionsPrint();
            OptionsCustomization = new GridOptionsCustomization();
            Appearance = new GridViewAppearances();
            Appearance.Changed += (s, e) => LayoutChanged();
            AppearancePrint = new GridViewAppearances();
        }

        public GridView(GridControl grid) : this()
        {
            GridControl = grid;
        }

        public GridOptionsView OptionsView { get; }

        public GridOptionsSelection OptionsSelection { get; }

        public GridOptionsNavigation OptionsNavigation { get; }

        public GridOptionsPrint OptionsPrint { get; }

        public GridOptionsCustomization OptionsCustomization { get; }

        public GridViewAppearances Appearance { get; }

        public GridViewAppearances AppearancePrint { get; }

        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;

        /// <summary>Number of grouping columns (stored; rows are not grouped here).</summary>
        public int GroupCount { get; set; }

        public Rectangle CustomizationFormBounds { get; set; }

        public void ExpandAllGroups()
        {
        }

        public new GridHitInfo CalcHitInfo(Point pt)
        {
            return (GridHitInfo)base.CalcHitInfo(pt);
        }

        public new GridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        protected override void ApplyViewOptions(DataGridView grid)
        {
            base.ApplyViewOptions(grid);
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.DefaultCellStyle.Font = Appearance.Row.Options.UseFont ? Appearance.Row.Font : grid.Font;
            if (Appearance.Row.Options.UseForeColor)
                grid.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
            if (Appearance.Row.Options.UseBackColor)
                grid.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
            grid.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Options.UseFont ? Appearance.HeaderPanel.Font : grid.Font;
            if (Appearance.HeaderPanel.Options.UseFont)
                grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            if (Appearance.Row.Options.UseFont)
                grid.RowTemplate.Height = Appearance.Row.Font.Height + 8;
        }

        protected override bool MultiSelect { get { return OptionsSelection.MultiSelect; } }

        protected override bool CellSelect { get { return OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect; } }

        protected override bool AllowNewItemRow
        {
            get
            {
                return OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly
                    && OptionsBehavior.AllowAddRows != DefaultBoolean.False;
            }
        }

        protected override bool NewItemRowOnTop { get { return OptionsView.NewItemRowPosition == NewItemRowPosition.Top; } }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnPanel, EmptyRow, GroupPanel, Footer, RowFooter, VScrollBar, HScrollBar }

    /// <summary>What a point of a grid view is over.</summary>
    public class GridHitInfo : BaseHitInfo
    {
        public GridHitTest HitTest { get; internal set; }

        public bool InRow { get { return HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }

        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }

    }
}

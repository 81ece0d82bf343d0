// Stand-in for DevExpress XtraGrid's GridControl (namespace DevExpress.XtraGrid), written from this program's
// callers on top of Windows Forms: the control hosts a DataGridView bound (through a BindingSource) to its
// DataSource; its MainView (a ColumnView) decides the columns and raises the view events.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>The views that belong to a grid control.</summary>
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
                if (!Contains(view))
                    Add(view);
        }
    }

    /// <summary>A level of the grid's level tree (detail relation and the view shown for it).</summary>
    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new GridLevelNodeCollection();
        }

        public string RelationName { get; set; }

        public GridLevelNodeCollection Nodes { get; }
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes)
        {
            foreach (GridLevelNode node in nodes)
                Add(node);
        }
    }

    public class GridLevelTree : GridLevelNode
    {
    }

    /// <summary>A grid: shows and edits its DataSource through its MainView.</summary>
    public class GridControl : EditorContainer, ISupportInitialize
    {
        internal const int InvalidRowHandle = -2147483648;
        internal const int NewItemRowHandle = -2147483647;
        private object dataSource;
        private BaseView mainView;
        private int initCount;

        public GridControl()
        {
            Grid = new GridDataView(this);
            Grid.Dock = DockStyle.Fill;
            Binding = new BindingSource();
            ViewCollection = new ViewRepositoryCollection();
            LevelTree = new GridLevelTree();
            NewRowBar = new Label();
            NewRowBar.Text = "Click here to add a new row";
            NewRowBar.TextAlign = ContentAlignment.MiddleLeft;
            NewRowBar.ForeColor = SystemColors.GrayText;
            NewRowBar.BackColor = SystemColors.Window;
            NewRowBar.BorderStyle = BorderStyle.FixedSingle;
            NewRowBar.Height = 22;
            NewRowBar.Dock = DockStyle.Bottom;
            NewRowBar.Visible = false;
            NewRowBar.Click += (s, e) => { if (mainView is ColumnView view) view.AddNewItemRow(); };
            Controls.Add(Grid);
            Controls.Add(NewRowBar);
        }

        /// <summary>The Windows Forms grid that shows the main view.</summary>
        internal GridDataView Grid { get; }

        /// <summary>The strip under (or over) the rows that adds a new row when clicked (the new item row).</summary>
        internal Label NewRowBar { get; }

        internal void RaiseInnerKeyDown(KeyEventArgs e) { OnKeyDown(e); }
        internal void RaiseInnerKeyUp(KeyEventArgs e) { OnKeyUp(e); }
        internal void RaiseInnerKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }
        internal void RaiseInnerClick(EventArgs e) { OnClick(e); }
        internal void RaiseInnerDoubleClick(EventArgs e) { OnDoubleClick(e); }
        internal void RaiseInnerMouseDown(MouseEventArgs e) { OnMouseDown(e); }
        internal void RaiseInnerMouseUp(MouseEventArgs e) { OnMouseUp(e); }
        internal void RaiseInnerMouseMove(MouseEventArgs e) { OnMouseMove(e); }

        /// <summary>Shows the new row strip at the top or bottom, or hides it.</summary>
        internal void ShowNewRowBar(bool visible, bool top)
        {
            NewRowBar.Dock = top ? DockStyle.Top : DockStyle.Bottom;
            NewRowBar.Visible = visible;
        }

        /// <summary>The list the views work on (from DataSource).</summary>
        internal BindingSource Binding { get; }

        public ViewRepositoryCollection ViewCollection { get; }

        public GridLevelTree LevelTree { get; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value)
                    return;
                BaseView old = mainView;
                mainView = value;
                if (old != null)
                    old.Disconnect();
                if (value != null)
                {
                    if (!ViewCollection.Contains(value))
                        ViewCollection.Add(value);
                    value.Connect(this);
                }
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource == value)
                    return;
                dataSource = value;
                Rebind();
            }
        }

        /// <summary>Points the binding at DataSource and lets the main view rebuild its columns.</summary>
        private void Rebind()
        {
            if (initCount > 0)
                return;
            ColumnView view = mainView as ColumnView;
            if (view != null)
                view.BeforeDataSourceChange();
            Binding.DataSource = dataSource;
            if (mainView != null)
                mainView.OnDataSourceChanged();
        }

        internal void AttachView(BaseView view)
        {
            if (!ViewCollection.Contains(view))
                ViewCollection.Add(view);
            if (mainView == null)
                MainView = view;
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
                Rebind();
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            Grid.ContextMenuStrip = ContextMenuStrip;
        }

        public BaseView GetViewAt(Point point)
        {
            return mainView;
        }
    }

    /// <summary>The DataGridView of a grid control. It passes its input events to the grid control's handlers too
    /// (the user works on the inner grid, the program listens on the GridControl), and lets the main view check a
    /// row before the focus leaves it (the view raises ValidateRow there; Mono's DataGridView raises no
    /// RowValidating of its own).</summary>
    internal sealed class GridDataView : DataGridView
    {
        private readonly GridControl owner;
        private bool leaving;

        public GridDataView(GridControl owner)
        {
            this.owner = owner;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window;
        }

        /// <summary>(old row, new row): false keeps the focus on the old row.</summary>
        internal Func<int, int, bool> RowLeaving;

        /// <summary>Called with the old row after the focus left it.</summary>
        internal Action<int> RowLeft;

        /// <summary>Called after a change of the current cell has finished.</summary>
        internal Action Moved;

        /// <summary>True while the current cell is being changed.</summary>
        internal bool Moving { get; private set; }

        /// <summary>Down on the last row: true when the view added a new row there.</summary>
        internal Func<bool> DownFromLastRow;

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            int oldRow = CurrentCellAddress.Y;
            // Clearing the current cell (rebinding, closing) checks nothing.
            bool rowChanges = oldRow >= 0 && rowIndex >= 0 && oldRow != rowIndex;
            if (rowChanges && !leaving && RowLeaving != null)
            {
                leaving = true;
                try
                {
                    if (!RowLeaving(oldRow, rowIndex))
                        return false;
                }
                finally
                {
                    leaving = false;
                }
                if (rowIndex >= Rows.Count)
                    return false;
            }
            bool outer = !Moving;
            Moving = true;
            bool moved;
            try
            {
                moved = base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            finally
            {
                if (outer)
                    Moving = false;
            }
            if (moved && rowChanges && !leaving && RowLeft != null)
                RowLeft(oldRow);
            if (outer && Moved != null)
                Moved();
            return moved;
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Down && CurrentCellAddress.Y >= 0 && CurrentCellAddress.Y == Rows.Count - 1
                && DownFromLastRow != null && DownFromLastRow())
                return true;
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled)
                owner.RaiseInnerKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (!e.Handled)
                owner.RaiseInnerKeyUp(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled)
                owner.RaiseInnerKeyPress(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            owner.RaiseInnerClick(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            owner.RaiseInnerDoubleClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            owner.RaiseInnerMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            owner.RaiseInnerMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            owner.RaiseInnerMouseMove(e);
        }
    }
}

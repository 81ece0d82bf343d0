// Stand-in for DevExpress XtraEditors (written from this program's callers): SearchLookUpEdit, a lookup whose
// drop-down has a search box above the rows of Properties.DataSource; built on Windows Forms.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName { get { return "SearchLookUpEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new SearchLookUpEdit(); }

        /// <summary>The grid view whose columns the drop-down shows.</summary>
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridView();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Picks a row of Properties.DataSource from a drop-down with a search box; EditValue is its ValueMember.</summary>
    public class SearchLookUpEdit : LookUpEditBase
    {
        private DataGridView grid;

        public SearchLookUpEdit()
        {
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSearchLookUpEdit(); }
        public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)base.Properties; } }

        /// <summary>The visible columns of Properties.View (all fields of the data when it has none).</summary>
        protected override LookUpColumnInfo[] GetPopupColumns()
        {
            var view = Properties.View;
            if (view == null || view.Columns.Count == 0) return base.GetPopupColumns();
            var cols = new System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn>();
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in view.Columns) if (c.Visible) cols.Add(c);
            cols.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            var result = new LookUpColumnInfo[cols.Count];
            for (int i = 0; i < cols.Count; i++)
            {
                result[i] = new LookUpColumnInfo(cols[i].FieldName, string.IsNullOrEmpty(cols[i].Caption) ? cols[i].FieldName : cols[i].Caption, cols[i].Width);
                if (!string.IsNullOrEmpty(cols[i].DisplayFormat.FormatString)) result[i].FormatString = cols[i].DisplayFormat.FormatString;
            }
            return result;
        }

        protected override Control CreatePopupControl()
        {
            Control inner = base.CreatePopupControl();
            grid = inner as DataGridView;
            if (grid == null) return inner;
            IList list = Properties.GetList();
            Panel panel = new Panel { Size = new Size(grid.Width, grid.Height + 24) };
            TextBox search = new TextBox { Dock = DockStyle.Top };
            grid.Dock = DockStyle.Fill;
            panel.Controls.Add(grid);
            panel.Controls.Add(search);
            search.TextChanged += (s, e) => ApplySearch(list, search.Text);
            search.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Down) { grid.Focus(); e.Handled = true; }
                else if (e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(); }
                else if (e.KeyCode == Keys.Escape) { e.Handled = true; CancelPopup(); }
            };
            panel.VisibleChanged += (s, e) => { if (panel.Visible) search.Focus(); };
            return panel;
        }

        /// <summary>Shows only the rows where a shown column contains the text.</summary>
        private void ApplySearch(IList list, string text)
        {
            if (grid == null || list == null) return;
            text = text.Trim();
            CurrencyManager cm = grid.BindingContext == null ? null : (CurrencyManager)grid.BindingContext[grid.DataSource];
            cm?.SuspendBinding();
            try
            {
                DataGridViewRow first = null;
                foreach (DataGridViewRow row in grid.Rows)
                {
                    bool match = text.Length == 0;
                    if (!match)
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            string s = Convert.ToString(cell.Value, CultureInfo.CurrentCulture) ?? string.Empty;
                            if (s.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0) { match = true; break; }
                        }
                    row.Visible = match;
                    if (match && first == null) first = row;
                }
                if (first != null)
                    foreach (DataGridViewColumn c in grid.Columns) if (c.Visible) { grid.CurrentCell = first.Cells[c.Index]; break; }
            }
            finally { cm?.ResumeBinding(); }
        }
    }
}

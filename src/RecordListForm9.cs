/*
 * Maintains the pos_pkg_tag table through an editable grid. On Load it queries recid, tag_code and
 * tag_desc into the grid, and each committed cell edit is written straight back as an insert or
 * update. An audit entry is written whenever the statement returns 0. The PostgresAccess instance
 * created during load is reused by the edit and delete handlers, so they depend on Load having
 * run. Rows are deleted by button or F12, Ctrl+End closes the form, and closing reloads the shared
 * ReferenceCache descriptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

public sealed class RecordListForm9 : DevExpress.XtraEditors.XtraForm
{
    private System.ComponentModel.Container components;
    private DevExpress.XtraGrid.Columns.GridColumn clTag;
    private DevExpress.XtraGrid.Columns.GridColumn clDescTag;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraGrid.GridControl gxPackTag;
    private DevExpress.XtraGrid.Views.Grid.GridView gvPackTag;
    /// <summary>
    /// This column is bound to recid with no Visible setting, so it stays hidden;
    /// vsCellValChangedTag reads its cell as the row's key.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn OK;
    private DevExpress.XtraEditors.SimpleButton btTambah;
    private DevExpress.XtraEditors.SimpleButton btKeluar;

    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Created in vaRefPackTagView, shared by the delete and cell-edit handlers, and set to null
    /// when the close button runs.
    /// </summary>
    private PostgresAccess database;

    /// <summary>
    /// These names must match the FieldName values set in InitializeComponent and the columns in
    /// the select statement, because cell reads and the SQL built by the handlers both use them.
    /// </summary>
    private string fieldRecId = "recid";
    private string fieldTagCode = "tag_code";
    private string fieldTagDesc = "tag_desc";
    private string tableName = "pos_pkg_tag";

    public RecordListForm9()
    {
        InitializeComponent();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    // buang/cuai resources yg diguna
    protected override void Dispose(bool min)
    {
        if (min && ( components != null ))
        {
            components.Dispose();
        }
        base.Dispose(min);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordListForm9));
        this.gxPackTag = new DevExpress.XtraGrid.GridControl();
        this.gvPackTag = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.OK = new DevExpress.XtraGrid.Columns.GridColumn();
        this.clTag = new DevExpress.XtraGrid.Columns.GridColumn();
        this.clDescTag = new DevExpress.XtraGrid.Columns.GridColumn();
        this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
        this.btTambah = new DevExpress.XtraEditors.SimpleButton();
        this.btKeluar = new DevExpress.XtraEditors.SimpleButton();
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        ((System.ComponentModel.ISupportInitialize)(this.gxPackTag)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvPackTag)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
        this.panelControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        this.SuspendLayout();
        // 
        // gxPackTag
        // 
        this.gxPackTag.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gxPackTag.Location = new System.Drawing.Point(0, 0);
        this.gxPackTag.MainView = this.gvPackTag;
        this.gxPackTag.Name = "gxPackTag";
        this.gxPackTag.Size = new System.Drawing.Size(427, 360);
        this.gxPackTag.TabIndex = 0;
        this.gxPackTag.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvPackTag});
        // 
        // gvPackTag
        // 
        this.gvPackTag.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.OK,
        this.clTag,
        this.clDescTag});
        this.gvPackTag.GridControl = this.gxPackTag;
        this.gvPackTag.Name = "gvPackTag";
        this.gvPackTag.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.gvPackTag.OptionsView.ShowGroupPanel = false;
        this.gvPackTag.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.vkPopupMenuPack);
        this.gvPackTag.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.vsCellValChangedTag);
        this.gvPackTag.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.vsInvalidRowTag);
        this.gvPackTag.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.vsValidRowTag);
        // 
        // OK
        // 
        this.OK.Caption = "X";
        this.OK.FieldName = "recid";
        this.OK.Name = "OK";
        this.OK.OptionsFilter.AllowAutoFilter = false;
        this.OK.OptionsFilter.AllowFilter = false;
        this.OK.Width = 50;
        // 
        // clTag
        // 
        this.clTag.Caption = "Package Tag";
        this.clTag.FieldName = "tag_code";
        this.clTag.Name = "clTag";
        this.clTag.OptionsFilter.AllowAutoFilter = false;
        this.clTag.OptionsFilter.AllowFilter = false;
        this.clTag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "tag_code", "")});
        this.clTag.Visible = true;
        this.clTag.VisibleIndex = 0;
        this.clTag.Width = 145;
        // 
        // clDescTag
        // 
        this.clDescTag.Caption = "Description";
        this.clDescTag.FieldName = "tag_desc";
        this.clDescTag.Name = "clDescTag";
        this.clDescTag.OptionsFilter.AllowAutoFilter = false;
        this.clDescTag.OptionsFilter.AllowFilter = false;
        this.clDescTag.Visible = true;
        this.clDescTag.VisibleIndex = 1;
        this.clDescTag.Width = 388;
        // 
        // panelControl2
        // 
        this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl2.Controls.Add(this.btTambah);
        this.panelControl2.Controls.Add(this.btKeluar);
        this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelControl2.Location = new System.Drawing.Point(0, 360);
        this.panelControl2.Name = "panelControl2";
        this.panelControl2.Size = new System.Drawing.Size(427, 36);
        this.panelControl2.TabIndex = 1;
        // 
        // btTambah
        // 
        this.btTambah.Image = ((System.Drawing.Image)(resources.GetObject("btTambah.Image")));
        this.btTambah.Location = new System.Drawing.Point(8, 6);
        this.btTambah.Name = "btTambah";
        this.btTambah.Size = new System.Drawing.Size(88, 24);
        this.btTambah.TabIndex = 0;
        this.btTambah.Text = "Hapus (F12)";
        this.btTambah.Click += new System.EventHandler(this.kbTambahTagClick);
        // 
        // btKeluar
        // 
        this.btKeluar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btKeluar.Image = ((System.Drawing.Image)(resources.GetObject("btKeluar.Image")));
        this.btKeluar.Location = new System.Drawing.Point(337, 6);
        this.btKeluar.Name = "btKeluar";
        this.btKeluar.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.btKeluar.Size = new System.Drawing.Size(84, 24);
        this.btKeluar.TabIndex = 1;
        this.btKeluar.Text = "Keluar (End)";
        this.btKeluar.Click += new System.EventHandler(this.penutupPackTagBtClick);
        // 
        // panelControl1
        // 
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.gxPackTag);
        this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelControl1.Location = new System.Drawing.Point(0, 0);
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Size = new System.Drawing.Size(427, 360);
        this.panelControl1.TabIndex = 0;
        // 
        // PackTagSform
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.CancelButton = this.btKeluar;
        this.ClientSize = new System.Drawing.Size(427, 396);
        this.Controls.Add(this.panelControl1);
        this.Controls.Add(this.panelControl2);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "PackTagSform";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Package Tag Maklumat";
        this.Load += new System.EventHandler(this.loadTablePackTag);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.capturePress);
        this.Resize += new System.EventHandler(this.doResizeEvent);
        ((System.ComponentModel.ISupportInitialize)(this.gxPackTag)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvPackTag)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
        this.panelControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    // ini method datagrid view
    private void vaRefPackTagView()
    {
        database = new PostgresAccess(SharedState.CurrentSession);
        database.Prepare("select recid, tag_code,tag_desc " +
        "from pos_pkg_tag order by tag_code");

        DataTable clDT = null;
        // When Fill returns a positive value the method leaves without binding, so the grid keeps
        // whatever source it already had.
        if (database.Fill(tableName, ref clDT, true) > 0)
        {
            return;
        }

        gxPackTag.DataSource = clDT;

        gvPackTag.BestFitColumns();
        clDT = null;
    }

    private void loadTablePackTag(object sender, EventArgs e)
    {
        vaRefPackTagView();
    }

    private void doResizeEvent(object sender, EventArgs e)
    {
        // Keeps the close button 6 pixels in from the form's right edge as the form is resized.
        btKeluar.Left = this.Width - btKeluar.Width - 6;
    }

    private void penutupPackTagBtClick(object sender, EventArgs e)
    {
        database = null;

        // Reloads the descriptions held by the shared ReferenceCache so that tag edits made here
        // are picked up after the form closes.
        refreshReferenceCache();
        Close();
    }

    private void refreshReferenceCache()
    {
        ReferenceCache.GetInstance().ReloadDescriptions();
    }

    /// <summary>
    /// Wired to the delete button and F12, this handler deletes the selected row, after asking for
    /// confirmation.
    /// </summary>
    private void kbTambahTagClick(object sender, EventArgs e)
    {
        int rowNo = -1;
        string rowkeylive = string.Empty;

        try
        {
            // If no row is selected, or the code cell holds null, this block throws and the catch
            // shows the no-selection message instead of deleting.
            rowNo = gvPackTag.GetSelectedRows()[0];
            rowkeylive = gvPackTag.GetRowCellValue(rowNo, fieldTagCode).ToString();
        }
        catch (Exception) { MessageBox.Show("Tiada Data Dipilih.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

        if (MessageBox.Show("Adakah anda pasti untuk hapuskan " + rowkeylive + "?.", AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            try
            {
                database.Prepare(PostgresAccess.ConnectionPhase.Delete, tableName);
                database.AddCondition(fieldTagCode, UtpCommand.EqualTo, rowkeylive, "");
                
                // The audit entry is written only when Execute returns 0.
                if((database.Execute()==0))                      
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Maintain, rowkeylive, this.Text, EmptyMarker.AuditSeverity.Removed,
                    Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                }

                // The grid row is removed after the statement whatever Execute returned; only a
                // DataException skips this step.
                gvPackTag.DeleteRow(rowNo);
            }
            catch (DataException txe)
            {
                // A DataException from the delete shows an error naming the code and leaves the
                // grid row in place.
                ErrorReporter2.ShowError("Row tidak dapat dihapus " + rowkeylive + ",\n" +
                   "Kerana rekod ini masih digunakan dalam sistem bravaDor 4.0.x.", txe.Message); return;
            }
        }
    }

    private void vsInvalidRowTag(object sender, InvalidRowExceptionEventArgs e)
    {
        // NoAction suppresses the grid's own error prompt for rows that vsValidRowTag rejects, so
        // that handler's message is the only one shown.
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }

    private void vsValidRowTag(object sender, ValidateRowEventArgs e)
    {
        string ThirdCol = string.Empty;
        // If the code cell can't be read, for example when it is null, the row passes validation
        // unchanged.
        try { ThirdCol = gvPackTag.GetRowCellValue(e.RowHandle, fieldTagCode).ToString(); }
        catch (Exception) { return; }
        // kalo kol kod tk filla, warning.
        if (ThirdCol.Trim().Equals(string.Empty))
        {
            e.Valid = false;
            MessageBox.Show("Sila masukkan kod Package Tag.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
        }
    }

    private void vsCellValChangedTag(object sender, CellValueChangedEventArgs e)
    {
        // The recid cell serves as the row's previous key: it is empty on a new row and is
        // overwritten with the tag code after each code change in the branch below.
        string clGridRowKey = gvPackTag.GetRowCellValue(e.RowHandle, fieldRecId).ToString();
        string fac = gvPackTag.GetRowCellValue(e.RowHandle, fieldTagCode).ToString();
        Object rowSel = e.Value;

        if (e.Column.FieldName.Equals(fieldTagCode))
        {
            // semak kalo sel column tersebut udh berubah..             
            if (!fac.Equals(clGridRowKey))
            {
                // Example: a new row has an empty recid cell, and typing T1 inserts T1 with the
                // row's current description. The recid cell then becomes T1, so a later
                // description edit updates where tag_code equals T1.
                if (clGridRowKey.Equals(string.Empty))
                {
                    if (!rowSel.ToString().Trim().Equals(string.Empty))
                    {
                        database.Prepare(PostgresAccess.ConnectionPhase.Insert, tableName);
                        database.AddParameter(fieldTagCode,rowSel);
                        database.AddParameter(fieldTagDesc, gvPackTag.GetRowCellValue(e.RowHandle, fieldTagDesc));

                        // Audit entries from edits pass tableName as the screen value, while the
                        // delete handler passes the form caption.
                        if ((database.Execute() == 0))
                            EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Maintain, rowSel.ToString() , tableName, EmptyMarker.AuditSeverity.Added,
                              Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                    }
                }
                else
                {
                    if (!rowSel.ToString().Trim().Equals(string.Empty))
                    {
                        // The row already has a key, so this renames the code: tag_code is set to
                        // the new value where tag_code equals the recid cell. A blank new code is
                        // never written.
                        database.Prepare(PostgresAccess.ConnectionPhase.Update, tableName);
                        database.AddParameter(fieldTagCode,rowSel);  // bukan key
                        database.AddCondition(fieldTagCode, UtpCommand.EqualTo, clGridRowKey , "");

                        if ((database.Execute() == 0))
                            EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Modify, rowSel.ToString() , tableName, EmptyMarker.AuditSeverity.Changed,
                            Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope , DateTime.Now , AppInfo.ProgramName , Application.ProductVersion);
                    }
                }
                // assign nilai baru
                if (!fac.Trim().Equals(string.Empty))
                    gvPackTag.SetRowCellValue(e.RowHandle, fieldRecId, fac);
                return;
            }
        }
        else if (e.Column.FieldName.Equals(fieldTagDesc))
        {
            if (!rowSel.ToString().Trim().Equals(string.Empty))
            {
                // Description edits are matched on tag_code against the recid cell value; a blank
                // description is never saved.
                database.Prepare(PostgresAccess.ConnectionPhase.Update, tableName);
                database.AddParameter(fieldTagDesc,rowSel);  // bukan key
                database.AddCondition(fieldTagCode, UtpCommand.EqualTo, clGridRowKey , "");

                if ((database.Execute() == 0))
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Modify, rowSel.ToString() , tableName, EmptyMarker.AuditSeverity.Changed,
                          Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope , DateTime.Now , AppInfo.ProgramName ,Application.ProductVersion);
            }
        }
    }

    private void capturePress(object sender, KeyEventArgs e)
    {
        bool handled = true;
        captureKey(e.KeyCode, e.Control, ref handled);
        if (!handled)
            e.Handled = handled;
    }

    private void captureKey(Keys key, bool control, ref bool handled)
    {
        handled = true;
        // End alone does nothing; only Ctrl+End closes, through the same handler as the close
        // button.
        if (key != Keys.End)
        {
            // Only F12, the key the button caption shows, triggers the handler.
            if (key == Keys.F12 && btTambah.Enabled)
            {
                kbTambahTagClick(null, null);
                return;
            }
        }
        else if (control)
        {
            penutupPackTagBtClick(null, null);
        }
    }

    private void vkPopupMenuPack(object sender, PopupMenuShowingEventArgs e)
    {
        // Setting Allow to false stops the grid from showing any of its context menus.
        e.Allow = false;
    }
}

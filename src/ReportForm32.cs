/*
 * A Windows Forms window that lists active products in a read-only grid and lets permitted users
 * add, edit or delete them. Loading sets the editing buttons' visibility from the application mode
 * and then fills the grid through RefreshGrid. The new and edit handlers open EntryEditForm2 as a
 * modal dialog. Delete asks for confirmation, removes the matching rows through PostgresAccess,
 * writes an audit entry on success, logs database errors and reloads the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Repository;

public sealed class ReportForm32 : XtraForm
{
	/// <summary>
	/// Replaced with a new instance on every RefreshGrid call.
	/// </summary>
	private PostgresAccess dataAccess;
	private PriceCalculator2 priceCalculator;
	private System.ComponentModel.IContainer components;
	private PanelControl pcBottom;
	private Panel pcRight;
	private SimpleButton btExit;
	private Panel pcTop;
	private DevExpress.XtraGrid.GridControl gcProduct;
	private DevExpress.XtraGrid.Views.Grid.GridView gvProduct;
	private GridColumn gDel;
	private GridColumn gPName;
	private RepositoryItemComboBox gDrop;
	private RepositoryItemTextEdit grePCost;
	private GridColumn gSPrice;
	private RepositoryItemTextEdit greSPrice;
	private GridColumn gPDis;
	private RepositoryItemTextEdit grePDis;
	private GridColumn gSRev;
	private RepositoryItemTextEdit grepSRev;
	private GridColumn gLabel;
	private RepositoryItemTextEdit greLabel;
	private GridColumn gCat;
	private GridColumn gUnit;
	private GridColumn gCost;
	private GridColumn gPrice;
	private GridColumn gPath;
	private SimpleButton btInsert;
	private SimpleButton btDelete;
	private SimpleButton btNew;

	public ReportForm32()
	{
		InitializeComponent();
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
	}

	private void OnFormLoad(object on, EventArgs eventArgs0)
	{
		// Viewer and Cashier modes hide all three editing buttons, and every other mode shows
		// them.
		if (Settings2.CurrentMode == Settings2.AppMode.Viewer || Settings2.CurrentMode == Settings2.AppMode.Cashier)
		{
			btNew.Visible = false;
			btInsert.Visible = false;
			btDelete.Visible = false;
		}
		else
		{
			btNew.Visible = true;
			btInsert.Visible = true;
			btDelete.Visible = true;
		}
		RefreshGrid();
	}

	public void RefreshGrid()
	{
		dataAccess = new PostgresAccess(SharedState.CurrentSession);
		// The row query goes to Prepare and the count query to Fill, which fills the table by
		// reference.
		dataAccess.Prepare("SELECT P_ID,P_Name,TName,PCost,Unit,Price,Stock,SavePrice,PDis,PStockRec,PicPath,PID FROM X_Item WHERE PActive=true order by PID");
		DataTable table = null;
		// The grid is bound only when Fill returns zero or less; a positive result leaves the
		// previous data source in place.
		if (dataAccess.Fill("SELECT count(P_ID) FROM X_Item where PActive=true", ref table, true) > 0)
		{
			return;
		}
		gcProduct.DataSource = table;
	}

	private void OnNewClick(object on, EventArgs e)
	{
		EntryEditForm2 ex = new EntryEditForm2();
		ex.ShowDialog();
	}

	private void OnEditClick(object on, EventArgs e)
	{
		int selectedRow = -1;
		string productCode = string.Empty;
		try
		{
			// With nothing selected, GetSelectedRows returns an empty array and indexing it
			// throws, so the catch below shows the prompt instead.
			selectedRow = gvProduct.GetSelectedRows()[0];
			productCode = gvProduct.GetRowCellValue(selectedRow, "P_ID").ToString();
		}
		catch (Exception)
		{
			MessageBox.Show("Please Select Product ...", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		// Passing the selected code opens the dialog for that product rather than for a new entry.
		EntryEditForm2 ex = new EntryEditForm2(productCode);
		ex.ShowDialog();
	}

	private void OnDeleteClick(object on, EventArgs e)
	{
		int selectedRow = -1;
		string productCode = string.Empty;
		string text2 = string.Empty;
		try
		{
			selectedRow = gvProduct.GetSelectedRows()[0];
			productCode = gvProduct.GetRowCellValue(selectedRow, "P_ID").ToString();
		}
		catch (Exception)
		{
			text2 = "Please Select Product ...";
			MessageBox.Show(text2, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		// For example, code A01 gives "Are you Sure to Delete Product Code : A01".
		text2 = string.Format("Are you Sure to Delete Product Code : {0}", new object[] { productCode });
		if (MessageBox.Show(text2, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			try
			{
				PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
				access.Prepare(PostgresAccess.ConnectionPhase.Delete, "B_Parcel");
				access.AddCondition("P_ID", "PProductCode = {0}", productCode, string.Empty);
				// The audit entry is written only when Commit returns 0, and any other result
				// skips it without a message.
				if (access.Commit() == 0)
				{
					EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.DeleteProduct, productCode, "Delete Product", EmptyMarker.AuditSeverity.Warning, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
				}
			}
			catch (DataException ex)
			{
				// Only DataException is caught here, and its code and message are logged under the
				// Con_DataBase tag.
				text2 = string.Format("AddressBook : DeleteData > Error : {0} : {1}", ex.GetErrorCode(), ex.Message);
				ErrorReporter2.Log("Con_DataBase", text2);
			}
			// Runs whether the delete succeeded or was logged as an error, so the grid reloads
			// from the database either way.
			RefreshGrid();
		}
	}

	private void OnExitClick(object on, EventArgs e)
	{
		Close();
	}

	private void OnGridPopupMenuShowing(object on, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs popupMenuShowingEventArgs0)
	{
		// Setting Allow to false stops the grid from showing any of its context menus.
		popupMenuShowingEventArgs0.Allow = false;
	}

	protected override void Dispose(bool bool0)
	{
		// Disposes only the designer's components when called from Dispose, not from the
		// finalizer.
		if (bool0 && components != null)
		{
			components.Dispose();
		}
		base.Dispose(bool0);
	}

	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ReportForm32));
		pcBottom = new PanelControl();
		btInsert = new SimpleButton();
		btDelete = new SimpleButton();
		btNew = new SimpleButton();
		pcRight = new Panel();
		btExit = new SimpleButton();
		pcTop = new Panel();
		gcProduct = new DevExpress.XtraGrid.GridControl();
		gvProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
		gDel = new GridColumn();
		gPName = new GridColumn();
		gCat = new GridColumn();
		gUnit = new GridColumn();
		gCost = new GridColumn();
		gPrice = new GridColumn();
		gSPrice = new GridColumn();
		greSPrice = new RepositoryItemTextEdit();
		gPDis = new GridColumn();
		grePDis = new RepositoryItemTextEdit();
		gSRev = new GridColumn();
		grepSRev = new RepositoryItemTextEdit();
		gLabel = new GridColumn();
		greLabel = new RepositoryItemTextEdit();
		gPath = new GridColumn();
		gDrop = new RepositoryItemComboBox();
		grePCost = new RepositoryItemTextEdit();
		((System.ComponentModel.ISupportInitialize)pcBottom).BeginInit();
		pcBottom.SuspendLayout();
		pcRight.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)gcProduct).BeginInit();
		((System.ComponentModel.ISupportInitialize)gvProduct).BeginInit();
		((System.ComponentModel.ISupportInitialize)greSPrice).BeginInit();
		((System.ComponentModel.ISupportInitialize)grePDis).BeginInit();
		((System.ComponentModel.ISupportInitialize)grepSRev).BeginInit();
		((System.ComponentModel.ISupportInitialize)greLabel).BeginInit();
		((System.ComponentModel.ISupportInitialize)gDrop).BeginInit();
		((System.ComponentModel.ISupportInitialize)grePCost).BeginInit();
		base.SuspendLayout();
		pcBottom.BorderStyle =  BorderStyles.NoBorder;
		pcBottom.Controls.Add((System.Windows.Forms.Control)(object)btInsert);
		pcBottom.Controls.Add((System.Windows.Forms.Control)(object)btDelete);
		pcBottom.Controls.Add((System.Windows.Forms.Control)(object)btNew);
		pcBottom.Controls.Add(pcRight);
		pcBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
		pcBottom.Location = new System.Drawing.Point(0, 314);
		pcBottom.Name = "pc_bottom";
		pcBottom.Size = new System.Drawing.Size(866, 36);
		pcBottom.TabIndex = 37;
		btInsert.Image = (Image)componentResourceManager.GetObject("bt_insert.Image");
		btInsert.Location = new System.Drawing.Point(98, 6);
		btInsert.Name = "bt_insert";
		btInsert.Size = new System.Drawing.Size(84, 24);
		btInsert.TabIndex = 6;
		btInsert.Text = "                          ";
		btInsert.Click += OnEditClick;
		btDelete.Image = (Image)componentResourceManager.GetObject("bt_delete.Image");
		btDelete.Location = new System.Drawing.Point(188, 6);
		btDelete.Name = "bt_delete";
		btDelete.Size = new System.Drawing.Size(84, 24);
		btDelete.TabIndex = 7;
		btDelete.Text = "                         ";
		btDelete.Click += OnDeleteClick;
		btNew.Image = (Image)componentResourceManager.GetObject("bt_new.Image");
		btNew.Location = new System.Drawing.Point(8, 6);
		btNew.Name = "bt_new";
		btNew.Size = new System.Drawing.Size(84, 24);
		btNew.TabIndex = 5;
		btNew.Text = "                         ";
		btNew.Click += OnNewClick;
		pcRight.Controls.Add((System.Windows.Forms.Control)(object)btExit);
		pcRight.Dock = System.Windows.Forms.DockStyle.Right;
		pcRight.Location = new System.Drawing.Point(759, 0);
		pcRight.Name = "pc_right";
		pcRight.Size = new System.Drawing.Size(107, 36);
		pcRight.TabIndex = 2;
		btExit.Image = (Image)componentResourceManager.GetObject("bt_exit.Image");
		btExit.Location = new System.Drawing.Point(17, 6);
		btExit.Name = "bt_exit";
		btExit.Size = new System.Drawing.Size(84, 24);
		btExit.TabIndex = 0;
		btExit.Text = "                         ";
		btExit.Click += OnExitClick;
		pcTop.Dock = System.Windows.Forms.DockStyle.Top;
		pcTop.Location = new System.Drawing.Point(0, 0);
		pcTop.Name = "pc_top";
		pcTop.Size = new System.Drawing.Size(866, 12);
		pcTop.TabIndex = 38;
		gcProduct.Dock = System.Windows.Forms.DockStyle.Fill;
		gcProduct.Location = new System.Drawing.Point(0, 12);
		gcProduct.MainView = gvProduct;
		gcProduct.Name = "gc_product";
		gcProduct.RepositoryItems.AddRange(new RepositoryItem[6]
		{
			gDrop,
			grePCost,
			greSPrice,
			grePDis,
			grepSRev,
			greLabel
		});
		gcProduct.Size = new System.Drawing.Size(866, 302);
		gcProduct.TabIndex = 39;
		gcProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
		{
			gvProduct
		});
		gvProduct.Columns.AddRange(new GridColumn[11]
		{
			gDel,
			gPName,
			gCat,
			gUnit,
			gCost,
			gPrice,
			gSPrice,
			gPDis,
			gSRev,
			gLabel,
			gPath
		});
		gvProduct.GridControl = gcProduct;
		gvProduct.Name = "gv_product";
		gvProduct.OptionsView.ShowGroupPanel = false;
		gvProduct.PopupMenuShowing += OnGridPopupMenuShowing;
		gDel.Caption = "ลบ";
		gDel.FieldName = "P_ID";
		gDel.Name = "g_del";
		gDel.OptionsColumn.AllowEdit = false;
		gDel.OptionsColumn.AllowSort =  DevExpress.Utils.DefaultBoolean.False;
		gDel.OptionsColumn.ReadOnly = true;
		gDel.OptionsFilter.AllowAutoFilter = false;
		gDel.OptionsFilter.AllowFilter = false;
		gDel.Width = 26;
		gPName.AppearanceHeader.Options.UseTextOptions = true;
		gPName.AppearanceHeader.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Center;
		gPName.Caption = "รหัสสินค้า";
		gPName.FieldName = "P_Name";
		gPName.Name = "g_pname";
		gPName.OptionsColumn.AllowEdit = false;
		gPName.OptionsColumn.AllowSort =  DevExpress.Utils.DefaultBoolean.False;
		gPName.OptionsColumn.ReadOnly = true;
		gPName.OptionsFilter.AllowAutoFilter = false;
		gPName.OptionsFilter.AllowFilter = false;
		gPName.Visible = true;
		gPName.VisibleIndex = 0;
		gPName.Width = 209;
		gCat.AppearanceHeader.Options.UseTextOptions = true;
		gCat.AppearanceHeader.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Center;
		gCat.Caption = "ชนิด";
		gCat.FieldName = "TName";
		gCat.Name = "g_cat";
		gCat.OptionsColumn.AllowEdit = false;
		gCat.OptionsColumn.AllowSort =  DevExpress.Utils.DefaultBoolean.False;
		gCat.OptionsColumn.ReadOnly = true;
		gCat.OptionsFilter.AllowAutoFilter = false;
		gCat.OptionsFilter.AllowFilter = false;
		gCat.Visible = true;
		gCat.VisibleIndex = 1;
		gCat.Width = 76;
		gUnit.AppearanceHeader.Options.UseTextOptions = true;
		gUnit.AppearanceHeader.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Center;
		gUnit.Caption = "หน่วย";
		gUnit.FieldName = "Unit";
		gUnit.Name = "g_unit";
		gUnit.OptionsColumn.AllowEdit = false;
		gUnit.OptionsColumn.AllowSort =  DevExpress.Utils.DefaultBoolean.False;
		gUnit.OptionsColumn.ReadOnly = true;
		gUnit.OptionsFilter.AllowAutoFilter = false;
		gUnit.OptionsFilter.AllowFilter = false;
		gUnit.Visible = true;
		gUnit.VisibleIndex = 2;
		gUnit.Width = 76;
		gCost.AppearanceHeader.Options.UseTextOptions = true;
		gCost.AppearanceHeader.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Center;
		gCost.Caption = "ราคาสินค้า";
		gCost.DisplayFormat.FormatString = "#,#.00";
		gCost.DisplayFormat.FormatType =  DevExpress.Utils.FormatType.DateTime;
		gCost.FieldName = "PCost";
		gCost.Name = "g_cost";
		gCost.OptionsColumn.AllowEdit = false;
		gCost.OptionsColumn.AllowSort =  DevExpress.Utils.DefaultBoolean.False;
		gCost.OptionsColumn.ReadOnly = true;
		gCost.OptionsFilter.AllowAutoFilter = false;
		gCost.OptionsFilter.AllowFilter = false;
		gCost.Visible = true;
		gCost.VisibleIndex = 3;
		gCost.Width = 74;
		gPrice.AppearanceHeader.Options.UseTextOptions = true;
		gPrice.AppearanceHeader.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Center;
		gPrice.Caption = "ราคาขาย";
		gPrice.DisplayFormat.FormatString = "#,#.00";
		gPrice.DisplayFormat.FormatType =  DevExpress.Utils.FormatType.DateTime;
		gPrice.FieldName = "Price";
		gPrice.Name = "g_price";
		gPrice.OptionsColumn.AllowEdit = false;
		gPrice.OptionsColumn.AllowSort =  DevExpress.Utils.DefaultBoolean.False;
		gPrice.OptionsColumn.ReadOnly = true;
		gPrice.OptionsFilter.AllowAutoFilter = false;
		gPrice.OptionsFilter.AllowFilter = false;
		gPrice.Visible = true;
		gPrice.VisibleIndex = 4;
		gPrice.Width = 74;
		gSPrice.AppearanceHeader.Options.UseTextOptions = true;
		gSPrice.AppearanceHeader.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Far;
		gSPrice.Caption = "ราคาปกติ";
		gSPrice.ColumnEdit = greSPrice;
		gSPrice.DisplayFormat.FormatString = "#,#.00";
		gSPrice.DisplayFormat.FormatType =  DevExpress.Utils.FormatType.Numeric;
		gSPrice.FieldName = "SavePrice";
		gSPrice.Name = "g_SPrice";
		gSPrice.OptionsColumn.AllowEdit = false;
		gSPrice.OptionsColumn.AllowSort =  DevExpress.Utils.DefaultBoolean.False;
		gSPrice.OptionsColumn.ReadOnly = true;
		gSPrice.OptionsFilter.AllowAutoFilter = false;
		gSPrice.OptionsFilter.AllowFilter = false;
		gSPrice.Visible = true;
		gSPrice.VisibleIndex = 5;
		gSPrice.Width = 68;
		greSPrice.AutoHeight = false;
		greSPrice.DisplayFormat.FormatString = "#,#.00";
		greSPrice.DisplayFormat.FormatType =  DevExpress.Utils.FormatType.Numeric;
		greSPrice.Mask.EditMask = "#,#.00";
		greSPrice.Mask.MaskType =  DevExpress.XtraEditors.Mask.MaskType.Numeric;
		greSPrice.Name = "gre_SPrice";
		gPDis.AppearanceHeader.Options.UseTextOptions = true;
		gPDis.AppearanceHeader.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Far;
		gPDis.Caption = "ราคาส่ง";
		gPDis.ColumnEdit = grePDis;
		gPDis.DisplayFormat.FormatString = "#,#.00";
		gPDis.DisplayFormat.FormatType =  DevExpress.Utils.FormatType.Numeric;
		gPDis.FieldName = "PDis";
		gPDis.Name = "g_PDis";
		gPDis.OptionsColumn.AllowEdit = false;
		gPDis.OptionsColumn.AllowSort =  DevExpress.Utils.DefaultBoolean.False;
		gPDis.OptionsColumn.ReadOnly = true;
		gPDis.OptionsFilter.AllowAutoFilter = false;
		gPDis.OptionsFilter.AllowFilter = false;
		gPDis.Visible = true;
		gPDis.VisibleIndex = 6;
		gPDis.Width = 68;
		grePDis.AutoHeight = false;
		grePDis.DisplayFormat.FormatString = "#,#.00";
		grePDis.DisplayFormat.FormatType =  DevExpress.Utils.FormatType.Numeric;
		grePDis.Mask.EditMask = "#,#.00";
		grePDis.Mask.MaskType =  DevExpress.XtraEditors.Mask.MaskType.Numeric;
		grePDis.Name = "gre_PDis";
		gSRev.AppearanceHeader.Options.UseTextOptions = true;
		gSRev.AppearanceHeader.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Far;
		gSRev.Caption = "ราคาโครงการ";
		gSRev.ColumnEdit = grepSRev;
		gSRev.DisplayFormat.FormatString = "#,#.00";
		gSRev.DisplayFormat.FormatType =  DevExpress.Utils.FormatType.Numeric;
		gSRev.FieldName = "PStockRec";
		gSRev.Name = "g_SRev";
		gSRev.OptionsColumn.AllowEdit = false;
		gSRev.OptionsColumn.AllowSort =  DevExpress.Utils.DefaultBoolean.False;
		gSRev.OptionsColumn.ReadOnly = true;
		gSRev.OptionsFilter.AllowAutoFilter = false;
		gSRev.OptionsFilter.AllowFilter = false;
		gSRev.Visible = true;
		gSRev.VisibleIndex = 7;
		gSRev.Width = 68;
		grepSRev.AutoHeight = false;
		grepSRev.DisplayFormat.FormatString = "#,#.00";
		grepSRev.DisplayFormat.FormatType =  DevExpress.Utils.FormatType.Numeric;
		grepSRev.Mask.EditMask = "#,#.00";
		grepSRev.Mask.MaskType =  DevExpress.XtraEditors.Mask.MaskType.Numeric;
		grepSRev.Name = "grep_SRev";
		gLabel.AppearanceHeader.Options.UseTextOptions = true;
		gLabel.AppearanceHeader.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Far;
		gLabel.Caption = "ราคาหลัก";
		gLabel.ColumnEdit = greLabel;
		gLabel.DisplayFormat.FormatString = "#,#.00";
		gLabel.DisplayFormat.FormatType =  DevExpress.Utils.FormatType.Numeric;
		gLabel.FieldName = "PicPath";
		gLabel.Name = "g_label";
		gLabel.OptionsColumn.AllowEdit = false;
		gLabel.OptionsColumn.AllowSort =  DevExpress.Utils.DefaultBoolean.False;
		gLabel.OptionsColumn.ReadOnly = true;
		gLabel.OptionsFilter.AllowAutoFilter = false;
		gLabel.OptionsFilter.AllowFilter = false;
		gLabel.Visible = true;
		gLabel.VisibleIndex = 8;
		gLabel.Width = 76;
		greLabel.AutoHeight = false;
		greLabel.DisplayFormat.FormatString = "#,#.00";
		greLabel.DisplayFormat.FormatType =  DevExpress.Utils.FormatType.Numeric;
		greLabel.Mask.EditMask = "#,#.00";
		greLabel.Mask.MaskType =  DevExpress.XtraEditors.Mask.MaskType.Numeric;
		greLabel.Name = "gre_label";
		gPath.AppearanceHeader.Options.UseTextOptions = true;
		gPath.AppearanceHeader.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Center;
		gPath.Caption = "บาเคต";
		gPath.FieldName = "PID";
		gPath.Name = "gpath";
		gPath.OptionsColumn.AllowEdit = false;
		gPath.OptionsColumn.AllowSort =  DevExpress.Utils.DefaultBoolean.False;
		gPath.OptionsColumn.ReadOnly = true;
		gPath.OptionsFilter.AllowAutoFilter = false;
		gPath.OptionsFilter.AllowFilter = false;
		gPath.Visible = true;
		gPath.VisibleIndex = 9;
		gPath.Width = 40;
		gDrop.AutoHeight = false;
		gDrop.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		gDrop.Name = "g_drop";
		gDrop.TextEditStyle =  TextEditStyles.DisableTextEditor;
		grePCost.AutoHeight = false;
		grePCost.DisplayFormat.FormatString = "#,#.00";
		grePCost.DisplayFormat.FormatType =  DevExpress.Utils.FormatType.Numeric;
		grePCost.Mask.EditMask = "#,#.00";
		grePCost.Mask.MaskType =  DevExpress.XtraEditors.Mask.MaskType.Numeric;
		grePCost.Name = "gre_PCost";
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(866, 350);
		base.Controls.Add(gcProduct);
		base.Controls.Add(pcTop);
		base.Controls.Add(pcBottom);
		base.Name = "frm_product_stock_detail_edit";
		Text = "จัดการข้อมูลสินค้า";
		Load += new System.EventHandler(OnFormLoad);
		((System.ComponentModel.ISupportInitialize)pcBottom).EndInit();
		pcBottom.ResumeLayout(false);
		pcRight.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)gcProduct).EndInit();
		((System.ComponentModel.ISupportInitialize)gvProduct).EndInit();
		((System.ComponentModel.ISupportInitialize)greSPrice).EndInit();
		((System.ComponentModel.ISupportInitialize)grePDis).EndInit();
		((System.ComponentModel.ISupportInitialize)grepSRev).EndInit();
		((System.ComponentModel.ISupportInitialize)greLabel).EndInit();
		((System.ComponentModel.ISupportInitialize)gDrop).EndInit();
		((System.ComponentModel.ISupportInitialize)grePCost).EndInit();
		base.ResumeLayout(false);
	}
}

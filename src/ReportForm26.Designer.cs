public sealed partial class ReportForm26
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm26));
        this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
        this.pos_StationEdit = new DevExpress.XtraEditors.ComboBoxEdit();
        this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
        this.pos_CatEdit = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.objectCbo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.secondSpn = new DevExpress.XtraEditors.SpinEdit();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.toLme = new DevExpress.XtraEditors.LookUpEdit();
        this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        this.fromLme = new DevExpress.XtraEditors.LookUpEdit();
        this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
        this.btxDate1 = new DevExpress.XtraEditors.DateEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.smallImageList = new DevExpress.Utils.ImageCollection(this.components);
        this.reportViewer1 = new ReportPickerControl();
        this.gridControl1 = new DevExpress.XtraGrid.GridControl();
        this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pos_StationEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pos_CatEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.objectCbo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondSpn.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.toLme.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromLme.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btxDate1.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btxDate1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.smallImageList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
        this.SuspendLayout();
        // 
        // repositoryItemTextEdit1
        // 
        this.repositoryItemTextEdit1.AutoHeight = false;
        this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
        // 
        // repositoryItemTextEdit2
        // 
        this.repositoryItemTextEdit2.AutoHeight = false;
        this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.labelControl7);
        this.groupBox1.Controls.Add(this.pos_StationEdit);
        this.groupBox1.Controls.Add(this.simpleButton3);
        this.groupBox1.Controls.Add(this.labelControl21);
        this.groupBox1.Controls.Add(this.pos_CatEdit);
        this.groupBox1.Controls.Add(this.labelControl5);
        this.groupBox1.Controls.Add(this.objectCbo);
        this.groupBox1.Controls.Add(this.secondSpn);
        this.groupBox1.Controls.Add(this.labelControl4);
        this.groupBox1.Controls.Add(this.labelControl8);
        this.groupBox1.Controls.Add(this.labelControl3);
        this.groupBox1.Controls.Add(this.simpleButton2);
        this.groupBox1.Controls.Add(this.toLme);
        this.groupBox1.Controls.Add(this.simpleButton1);
        this.groupBox1.Controls.Add(this.fromLme);
        this.groupBox1.Controls.Add(this.labelControl6);
        this.groupBox1.Controls.Add(this.btxDate1);
        this.groupBox1.Controls.Add(this.labelControl1);
        this.groupBox1.Location = new System.Drawing.Point(12, 13);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(435, 313);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        // 
        // labelControl7
        // 
        this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl7.Location = new System.Drawing.Point(209, 110);
        this.labelControl7.Name = "labelControl7";
        this.labelControl7.Size = new System.Drawing.Size(59, 28);
        this.labelControl7.TabIndex = 11;
        this.labelControl7.Text = "POS Station";
        // 
        // pos_StationEdit
        // 
        this.pos_StationEdit.Location = new System.Drawing.Point(271, 114);
        this.pos_StationEdit.Name = "pos_StationEdit";
        this.pos_StationEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.pos_StationEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.pos_StationEdit.Properties.ValidateOnEnterKey = true;
        this.pos_StationEdit.Size = new System.Drawing.Size(123, 20);
        this.pos_StationEdit.TabIndex = 12;
        // 
        // simpleButton3
        // 
        this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
        this.simpleButton3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.simpleButton3.Location = new System.Drawing.Point(7, 284);
        this.simpleButton3.Name = "simpleButton3";
        this.simpleButton3.Size = new System.Drawing.Size(99, 23);
        this.simpleButton3.TabIndex = 17;
        this.simpleButton3.Text = "Eksport";
        this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
        // 
        // labelControl21
        // 
        this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl21.Location = new System.Drawing.Point(6, 210);
        this.labelControl21.Name = "labelControl21";
        this.labelControl21.Size = new System.Drawing.Size(68, 34);
        this.labelControl21.TabIndex = 15;
        this.labelControl21.Text = "Category";
        this.labelControl21.Visible = false;
        // 
        // pos_CatEdit
        // 
        this.pos_CatEdit.Location = new System.Drawing.Point(80, 222);
        this.pos_CatEdit.Name = "pos_CatEdit";
        this.pos_CatEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.pos_CatEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.pos_CatEdit.Size = new System.Drawing.Size(152, 20);
        this.pos_CatEdit.TabIndex = 16;
        this.pos_CatEdit.Visible = false;
        // 
        // labelControl5
        // 
        this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl5.Location = new System.Drawing.Point(7, 117);
        this.labelControl5.Name = "labelControl5";
        this.labelControl5.Size = new System.Drawing.Size(70, 13);
        this.labelControl5.TabIndex = 9;
        this.labelControl5.Text = "Prodicts";
        // 
        // objectCbo
        // 
        this.objectCbo.Location = new System.Drawing.Point(80, 114);
        this.objectCbo.Name = "objectCbo";
        this.objectCbo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.objectCbo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.objectCbo.Size = new System.Drawing.Size(123, 20);
        this.objectCbo.TabIndex = 10;
        this.objectCbo.EditValueChanged += new System.EventHandler(this.objectCbo_EditValueChanged);
        // 
        // secondSpn
        // 
        this.secondSpn.EditValue = new decimal(new int[] {
        30,
        0,
        0,
        0});
        this.secondSpn.Location = new System.Drawing.Point(109, 181);
        this.secondSpn.Name = "secondSpn";
        this.secondSpn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.secondSpn.Properties.IsFloatValue = false;
        this.secondSpn.Properties.Mask.EditMask = "N00";
        this.secondSpn.Properties.MaxValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.secondSpn.Properties.MinValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.secondSpn.Size = new System.Drawing.Size(59, 20);
        this.secondSpn.TabIndex = 14;
        // 
        // labelControl4
        // 
        this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl4.Location = new System.Drawing.Point(7, 184);
        this.labelControl4.Name = "labelControl4";
        this.labelControl4.Size = new System.Drawing.Size(99, 13);
        this.labelControl4.TabIndex = 13;
        this.labelControl4.Text = "Second / Liter";
        // 
        // labelControl8
        // 
        this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl8.Location = new System.Drawing.Point(80, 50);
        this.labelControl8.Name = "labelControl8";
        this.labelControl8.Size = new System.Drawing.Size(343, 13);
        this.labelControl8.TabIndex = 2;
        this.labelControl8.Text = "Second Pick";
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl3.Location = new System.Drawing.Point(234, 85);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.Size = new System.Drawing.Size(34, 13);
        this.labelControl3.TabIndex = 6;
        this.labelControl3.Text = "Lme select";
        // 
        // simpleButton2
        // 
        this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
        this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.simpleButton2.Location = new System.Drawing.Point(397, 81);
        this.simpleButton2.Name = "simpleButton2";
        this.simpleButton2.Size = new System.Drawing.Size(26, 23);
        this.simpleButton2.TabIndex = 8;
        this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
        // 
        // toLme
        // 
        this.toLme.Location = new System.Drawing.Point(271, 82);
        this.toLme.Name = "toLme";
        this.toLme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.toLme.Properties.NullText = string.Empty;
        this.toLme.Size = new System.Drawing.Size(123, 20);
        this.toLme.TabIndex = 7;
        // 
        // simpleButton1
        // 
        this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
        this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.simpleButton1.Location = new System.Drawing.Point(206, 81);
        this.simpleButton1.Name = "simpleButton1";
        this.simpleButton1.Size = new System.Drawing.Size(26, 23);
        this.simpleButton1.TabIndex = 5;
        this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
        // 
        // fromLme
        // 
        this.fromLme.Location = new System.Drawing.Point(80, 82);
        this.fromLme.Name = "fromLme";
        this.fromLme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.fromLme.Properties.NullText = string.Empty;
        this.fromLme.Size = new System.Drawing.Size(123, 20);
        this.fromLme.TabIndex = 4;
        this.fromLme.EditValueChanged += new System.EventHandler(this.fromLme_EditValueChanged);
        // 
        // labelControl6
        // 
        this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl6.Location = new System.Drawing.Point(7, 86);
        this.labelControl6.Name = "labelControl6";
        this.labelControl6.Size = new System.Drawing.Size(70, 13);
        this.labelControl6.TabIndex = 3;
        this.labelControl6.Text = "Lme group";
        // 
        // btxDate1
        // 
        this.btxDate1.EditValue = null;
        this.btxDate1.Location = new System.Drawing.Point(80, 24);
        this.btxDate1.Name = "btxDate1";
        this.btxDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.btxDate1.Properties.ValidateOnEnterKey = true;
        this.btxDate1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.btxDate1.Size = new System.Drawing.Size(123, 20);
        this.btxDate1.TabIndex = 1;
        this.btxDate1.EditValueChanged += new System.EventHandler(this.btxDate1_EditValueChanged);
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(7, 27);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(70, 13);
        this.labelControl1.TabIndex = 0;
        this.labelControl1.Text = "Date";
        // 
        // smallImageList
        // 
        this.smallImageList.ImageSize = new System.Drawing.Size(32, 32);
        this.smallImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("smallImageList.ImageStream")));
        this.smallImageList.Images.SetKeyName(0, "attachment16.ico");
        // 
        // reportViewer1
        // 
        this.reportViewer1.SetDesignEnabled(true);
        this.reportViewer1.SetAddRemoveEnabled(true);
        this.reportViewer1.SetConnectionString(string.Empty);
        this.reportViewer1.SetUserCode(string.Empty);
        this.reportViewer1.Location = new System.Drawing.Point(453, 21);
        this.reportViewer1.Name = "reportViewer1";
        this.reportViewer1.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportViewer1.Size = new System.Drawing.Size(327, 305);
        this.reportViewer1.SetBasePath(string.Empty);
        this.reportViewer1.SetReportType(StringTable.GetString2(-1716767819));
        this.reportViewer1.TabIndex = 1;
        this.reportViewer1.AddReportRequested(new System.EventHandler(this.reportViewer1_ReportRequested));
        this.reportViewer1.AddPrintRequested(new System.EventHandler(this.reportViewer1_PrintRequested));
        this.reportViewer1.AddDesignRequested(new System.EventHandler(this.reportViewer1_DesignRequested));
        this.reportViewer1.AddCloseRequested(new System.EventHandler(this.reportViewer1_CloseRequested));
        // 
        // gridControl1
        // 
        this.gridControl1.Location = new System.Drawing.Point(12, 332);
        this.gridControl1.MainView = this.gridView1;
        this.gridControl1.Name = "gridControl1";
        this.gridControl1.Size = new System.Drawing.Size(768, 200);
        this.gridControl1.TabIndex = 2;
        this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView1});
        this.gridControl1.Visible = false;
        // 
        // gridView1
        // 
        this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.gridColumn1,
        this.gridColumn2,
        this.gridColumn3,
        this.gridColumn4,
        this.gridColumn5,
        this.gridColumn6,
        this.gridColumn7});
        this.gridView1.GridControl = this.gridControl1;
        this.gridView1.Name = "gridView1";
        this.gridView1.OptionsView.ColumnAutoWidth = false;
        this.gridView1.OptionsView.ShowGroupPanel = false;
        // 
        // gridColumn1
        // 
        this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn1.Caption = "ItemCode";
        this.gridColumn1.FieldName = "ItemCode";
        this.gridColumn1.Name = "gridColumn1";
        this.gridColumn1.OptionsColumn.AllowEdit = false;
        this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn1.OptionsFilter.AllowFilter = false;
        this.gridColumn1.Visible = true;
        this.gridColumn1.VisibleIndex = 0;
        this.gridColumn1.Width = 92;
        // 
        // gridColumn2
        // 
        this.gridColumn2.Caption = "ItemName";
        this.gridColumn2.FieldName = "ItemName";
        this.gridColumn2.Name = "gridColumn2";
        this.gridColumn2.Visible = true;
        this.gridColumn2.VisibleIndex = 1;
        // 
        // gridColumn3
        // 
        this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn3.Caption = "Group";
        this.gridColumn3.FieldName = "ItemGroup";
        this.gridColumn3.Name = "gridColumn3";
        this.gridColumn3.OptionsColumn.AllowEdit = false;
        this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn3.OptionsFilter.AllowFilter = false;
        this.gridColumn3.Visible = true;
        this.gridColumn3.VisibleIndex = 2;
        this.gridColumn3.Width = 99;
        // 
        // gridColumn4
        // 
        this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn4.Caption = "TransDate";
        this.gridColumn4.FieldName = "TransDate";
        this.gridColumn4.Name = "gridColumn4";
        this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn4.OptionsFilter.AllowFilter = false;
        this.gridColumn4.Visible = true;
        this.gridColumn4.VisibleIndex = 3;
        this.gridColumn4.Width = 92;
        // 
        // gridColumn5
        // 
        this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn5.Caption = "QtyResult";
        this.gridColumn5.ColumnEdit = this.repositoryItemTextEdit1;
        this.gridColumn5.FieldName = "QtyResult";
        this.gridColumn5.Name = "gridColumn5";
        this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn5.OptionsFilter.AllowFilter = false;
        this.gridColumn5.Visible = true;
        this.gridColumn5.VisibleIndex = 4;
        this.gridColumn5.Width = 66;
        // 
        // gridColumn7
        // 
        this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn7.Caption = StringTable.GetString2(-1716856524);
        this.gridColumn7.ColumnEdit = this.repositoryItemTextEdit2;
        this.gridColumn7.FieldName = "TotalSalesQty";
        this.gridColumn7.Name = "gridColumn7";
        this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn7.OptionsFilter.AllowFilter = false;
        this.gridColumn7.Visible = true;
        this.gridColumn7.VisibleIndex = 6;
        this.gridColumn7.Width = 66;
        // 
        // gridColumn6
        // 
        this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn6.Caption = "PriceCost";
        this.gridColumn6.FieldName = "TotalSalesCost";
        this.gridColumn6.Name = "gridColumn6";
        this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn6.OptionsFilter.AllowFilter = false;
        this.gridColumn6.Visible = true;
        this.gridColumn6.VisibleIndex = 5;
        // 
        // ReportForm26
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 541);
        this.Controls.Add(this.gridControl1);
        this.Controls.Add(this.reportViewer1);
        this.Controls.Add(this.groupBox1);
        this.Name = "ReportForm26";
        this.Text = "รายงาน View List Serial Import Export FIFO";
        this.Load += new System.EventHandler(this.ReportForm26_Load);
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
        this.groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pos_StationEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pos_CatEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.objectCbo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondSpn.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.toLme.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromLme.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btxDate1.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btxDate1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.smallImageList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Data.DataSet sqlDataSet = new System.Data.DataSet(StringTable.GetString2(-1716772986));

    private System.Windows.Forms.GroupBox groupBox1;
    private DevExpress.Utils.ImageCollection smallImageList;
    private DevExpress.XtraEditors.DateEdit btxDate1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.SimpleButton simpleButton3;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.LookUpEdit toLme;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
    private DevExpress.XtraEditors.LookUpEdit fromLme;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.SpinEdit secondSpn;
    private ReportPickerControl reportViewer1;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.ComboBoxEdit objectCbo;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.ComboBoxEdit pos_StationEdit;
    private DevExpress.XtraEditors.LabelControl labelControl21;
    private DevExpress.XtraEditors.ComboBoxEdit pos_CatEdit;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
}

namespace calveRen
{
    public sealed partial class ReportForm8
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm8));
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlButton = new DevExpress.XtraEditors.PanelControl();
            this.panelControlButtonExitRight = new System.Windows.Forms.Panel();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlCondition = new DevExpress.XtraEditors.PanelControl();
            this.labelControlErrMsg = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSaleRepEmpCd = new DevExpress.XtraEditors.LabelControl();
            this.textEditSaleRepEmpCd = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEmpCd = new DevExpress.XtraEditors.LabelControl();
            this.textEditEmpCd = new DevExpress.XtraEditors.TextEdit();
            this.dateEditEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateEditFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControlQueryDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTilde = new DevExpress.XtraEditors.LabelControl();
            this.BranchDayGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSaleDt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealBillCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleOpenCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleEmp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotCstQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCAmtCnt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosaDt = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButton)).BeginInit();
            this.panelControlButton.SuspendLayout();
            this.panelControlButtonExitRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCondition)).BeginInit();
            this.panelControlCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSaleRepEmpCd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmpCd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchDayGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // btnQuery
            // 
            this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("ahsc")));
            this.btnQuery.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnQuery.Location = new System.Drawing.Point(388, 50);
            this.btnQuery.Name = "ahsd";
            this.btnQuery.Size = new System.Drawing.Size(71, 24);
            this.btnQuery.TabIndex = 7;
            this.btnQuery.Text = "ahtn";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // panelControlButton
            // 
            this.panelControlButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlButton.Controls.Add(this.panelControlButtonExitRight);
            this.panelControlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButton.Location = new System.Drawing.Point(0, 377);
            this.panelControlButton.Name = "ahsu";
            this.panelControlButton.Size = new System.Drawing.Size(784, 35);
            this.panelControlButton.TabIndex = 2;
            // 
            // panelControlButtonExitRight
            // 
            this.panelControlButtonExitRight.Controls.Add(this.btnExit);
            this.panelControlButtonExitRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControlButtonExitRight.Location = new System.Drawing.Point(674, 0);
            this.panelControlButtonExitRight.Name = "ahtg";
            this.panelControlButtonExitRight.Size = new System.Drawing.Size(110, 35);
            this.panelControlButtonExitRight.TabIndex = 3;
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("ahsh")));
            this.btnExit.Location = new System.Drawing.Point(14, 6);
            this.btnExit.Name = "ahsi";
            this.btnExit.Size = new System.Drawing.Size(84, 24);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "ahqj";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelControlCondition
            // 
            this.panelControlCondition.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlCondition.Controls.Add(this.labelControlErrMsg);
            this.panelControlCondition.Controls.Add(this.labelControlSaleRepEmpCd);
            this.panelControlCondition.Controls.Add(this.textEditSaleRepEmpCd);
            this.panelControlCondition.Controls.Add(this.labelControlEmpCd);
            this.panelControlCondition.Controls.Add(this.textEditEmpCd);
            this.panelControlCondition.Controls.Add(this.dateEditEnd);
            this.panelControlCondition.Controls.Add(this.dateEditFrom);
            this.panelControlCondition.Controls.Add(this.labelControlQueryDate);
            this.panelControlCondition.Controls.Add(this.labelControlTilde);
            this.panelControlCondition.Controls.Add(this.btnQuery);
            this.panelControlCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlCondition.Location = new System.Drawing.Point(0, 0);
            this.panelControlCondition.Name = "ahsj";
            this.panelControlCondition.Size = new System.Drawing.Size(784, 83);
            this.panelControlCondition.TabIndex = 0;
            // 
            // labelControlErrMsg
            // 
            this.labelControlErrMsg.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControlErrMsg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlErrMsg.Location = new System.Drawing.Point(389, 10);
            this.labelControlErrMsg.Name = "ahpg";
            this.labelControlErrMsg.Size = new System.Drawing.Size(332, 13);
            this.labelControlErrMsg.TabIndex = 82;
            this.labelControlErrMsg.Text = "qhhhajhhlk/hihpehojfinefmgjhnbefjifgjfti";
            this.labelControlErrMsg.Visible = false;
            // 
            // labelControlSaleRepEmpCd
            // 
            this.labelControlSaleRepEmpCd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlSaleRepEmpCd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlSaleRepEmpCd.Location = new System.Drawing.Point(21, 57);
            this.labelControlSaleRepEmpCd.Name = "ahep";
            this.labelControlSaleRepEmpCd.Size = new System.Drawing.Size(70, 13);
            this.labelControlSaleRepEmpCd.TabIndex = 81;
            this.labelControlSaleRepEmpCd.Text = "mrjbmnnlkhhe";
            // 
            // textEditSaleRepEmpCd
            // 
            this.textEditSaleRepEmpCd.Location = new System.Drawing.Point(94, 53);
            this.textEditSaleRepEmpCd.Name = "ahoa";
            this.textEditSaleRepEmpCd.Size = new System.Drawing.Size(288, 20);
            this.textEditSaleRepEmpCd.TabIndex = 80;
            // 
            // labelControlEmpCd
            // 
            this.labelControlEmpCd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlEmpCd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlEmpCd.Location = new System.Drawing.Point(21, 34);
            this.labelControlEmpCd.Name = "ahcr";
            this.labelControlEmpCd.Size = new System.Drawing.Size(70, 13);
            this.labelControlEmpCd.TabIndex = 79;
            this.labelControlEmpCd.Text = "mrjmsifjfrjgtjjlk";
            // 
            // textEditEmpCd
            // 
            this.textEditEmpCd.Location = new System.Drawing.Point(94, 30);
            this.textEditEmpCd.Name = "ahok";
            this.textEditEmpCd.Size = new System.Drawing.Size(288, 20);
            this.textEditEmpCd.TabIndex = 78;
            // 
            // dateEditEnd
            // 
            this.dateEditEnd.EditValue = null;
            this.dateEditEnd.Location = new System.Drawing.Point(259, 7);
            this.dateEditEnd.Name = "ahtr";
            this.dateEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEnd.Properties.ValidateOnEnterKey = true;
            this.dateEditEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEnd.Size = new System.Drawing.Size(123, 20);
            this.dateEditEnd.TabIndex = 75;
            // 
            // dateEditFrom
            // 
            this.dateEditFrom.EditValue = null;
            this.dateEditFrom.Location = new System.Drawing.Point(94, 7);
            this.dateEditFrom.Name = "ahtt";
            this.dateEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFrom.Properties.ValidateOnEnterKey = true;
            this.dateEditFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFrom.Size = new System.Drawing.Size(123, 20);
            this.dateEditFrom.TabIndex = 74;
            // 
            // labelControlQueryDate
            // 
            this.labelControlQueryDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlQueryDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlQueryDate.Location = new System.Drawing.Point(21, 10);
            this.labelControlQueryDate.Name = "ahqe";
            this.labelControlQueryDate.Size = new System.Drawing.Size(70, 13);
            this.labelControlQueryDate.TabIndex = 76;
            this.labelControlQueryDate.Text = "mrjhrqahpjlk";
            // 
            // labelControlTilde
            // 
            this.labelControlTilde.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlTilde.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlTilde.Location = new System.Drawing.Point(222, 10);
            this.labelControlTilde.Name = "ahqd";
            this.labelControlTilde.Size = new System.Drawing.Size(34, 13);
            this.labelControlTilde.TabIndex = 77;
            this.labelControlTilde.Text = "lkhhlh";
            // 
            // BranchDayGridControl
            // 
            this.BranchDayGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BranchDayGridControl.Location = new System.Drawing.Point(0, 83);
            this.BranchDayGridControl.MainView = this.gridView;
            this.BranchDayGridControl.Name = "gugkngfjgguh";
            this.BranchDayGridControl.Size = new System.Drawing.Size(784, 294);
            this.BranchDayGridControl.TabIndex = 1;
            this.BranchDayGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSaleDt,
            this.colRealBillCnt,
            this.colSaleOpenCnt,
            this.colSaleEmp,
            this.colTotCstQ,
            this.colCAmtCnt1,
            this.colCAmt,
            this.colCnt,
            this.colSaleAmt,
            this.colKosa,
            this.colKosaDt});
            this.gridView.GridControl = this.BranchDayGridControl;
            this.gridView.Name = "gugkngfjgti";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            // 
            // colSaleDt
            // 
            this.colSaleDt.AppearanceHeader.Options.UseTextOptions = true;
            this.colSaleDt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSaleDt.Caption = "mrjhrqlk";
            this.colSaleDt.FieldName = "oihpgfiohpojfmgfkpqlkkkkpqhhfmhh";
            this.colSaleDt.Name = "ahpf";
            this.colSaleDt.OptionsColumn.ReadOnly = true;
            this.colSaleDt.OptionsFilter.AllowAutoFilter = false;
            this.colSaleDt.OptionsFilter.AllowFilter = false;
            this.colSaleDt.Visible = true;
            this.colSaleDt.VisibleIndex = 0;
            this.colSaleDt.Width = 90;
            // 
            // colRealBillCnt
            // 
            this.colRealBillCnt.AppearanceCell.Options.UseTextOptions = true;
            this.colRealBillCnt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealBillCnt.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealBillCnt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealBillCnt.Caption = "ormpqjmnffribmrjffphdmrjffochh";
            this.colRealBillCnt.DisplayFormat.FormatString = "mmkkmmijmmkkmmijmmkkmmij";
            this.colRealBillCnt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRealBillCnt.FieldName = "oigihormornpqfhnogmrfojpmqoornfomqmrforpoqghnogk";
            this.colRealBillCnt.Name = "gugkngfjgjfkic";
            this.colRealBillCnt.OptionsColumn.AllowEdit = false;
            this.colRealBillCnt.OptionsColumn.ReadOnly = true;
            this.colRealBillCnt.OptionsFilter.AllowAutoFilter = false;
            this.colRealBillCnt.OptionsFilter.AllowFilter = false;
            this.colRealBillCnt.Visible = true;
            this.colRealBillCnt.VisibleIndex = 1;
            this.colRealBillCnt.Width = 74;
            // 
            // colSaleOpenCnt
            // 
            this.colSaleOpenCnt.AppearanceHeader.Options.UseTextOptions = true;
            this.colSaleOpenCnt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSaleOpenCnt.Caption = StringTable.GetString2(-1716705050);
            this.colSaleOpenCnt.FieldName = "oihonoroifgjpojqgefoljnmemqposqpohtjpjmgqf";
            this.colSaleOpenCnt.Name = "ahrh";
            this.colSaleOpenCnt.OptionsColumn.ReadOnly = true;
            this.colSaleOpenCnt.OptionsFilter.AllowAutoFilter = false;
            this.colSaleOpenCnt.OptionsFilter.AllowFilter = false;
            this.colSaleOpenCnt.Visible = true;
            this.colSaleOpenCnt.VisibleIndex = 2;
            this.colSaleOpenCnt.Width = 68;
            // 
            // colSaleEmp
            // 
            this.colSaleEmp.AppearanceHeader.Options.UseTextOptions = true;
            this.colSaleEmp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSaleEmp.Caption = "hfapojtjoieq";
            this.colSaleEmp.FieldName = "oihonoroifgjpnfhofkiqqrkphj";
            this.colSaleEmp.Name = "ahld";
            this.colSaleEmp.OptionsColumn.AllowEdit = false;
            this.colSaleEmp.OptionsColumn.ReadOnly = true;
            this.colSaleEmp.OptionsFilter.AllowAutoFilter = false;
            this.colSaleEmp.OptionsFilter.AllowFilter = false;
            this.colSaleEmp.Visible = true;
            this.colSaleEmp.VisibleIndex = 3;
            this.colSaleEmp.Width = 147;
            // 
            // colTotCstQ
            // 
            this.colTotCstQ.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotCstQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotCstQ.Caption = "rujrlppukjmvll";
            this.colTotCstQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotCstQ.FieldName = "oihonoroifgjnpuoqofjhnpponnjgpljqkfnpkqokqptol";
            this.colTotCstQ.Name = "oihonoroifgjnpuoqofjhnpponnjgpljqkfnpkqokqptol";
            this.colTotCstQ.OptionsColumn.AllowEdit = false;
            this.colTotCstQ.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTotCstQ.OptionsColumn.ReadOnly = true;
            this.colTotCstQ.OptionsFilter.AllowAutoFilter = false;
            this.colTotCstQ.OptionsFilter.AllowFilter = false;
            this.colTotCstQ.Visible = true;
            this.colTotCstQ.VisibleIndex = 4;
            this.colTotCstQ.Width = 81;
            // 
            // colCAmtCnt1
            // 
            this.colCAmtCnt1.AppearanceHeader.Options.UseTextOptions = true;
            this.colCAmtCnt1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCAmtCnt1.Caption = "lmmmemotljnkgfelnllr";
            this.colCAmtCnt1.FieldName = "oihonoroifgjnpkkonfpvfkfpponolnpcooopuokkttp";
            this.colCAmtCnt1.Name = "ahyg";
            this.colCAmtCnt1.OptionsColumn.AllowEdit = false;
            this.colCAmtCnt1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCAmtCnt1.OptionsFilter.AllowAutoFilter = false;
            this.colCAmtCnt1.OptionsFilter.AllowFilter = false;
            // 
            // colCAmt
            // 
            this.colCAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.colCAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCAmt.Caption = "fnfomsomeleo";
            this.colCAmt.FieldName = "REAL_BILL_CNT";
            this.colCAmt.Name = "ahsg";
            this.colCAmt.OptionsColumn.AllowEdit = false;
            this.colCAmt.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCAmt.OptionsFilter.AllowAutoFilter = false;
            this.colCAmt.OptionsFilter.AllowFilter = false;
            // 
            // colCnt
            // 
            this.colCnt.AppearanceHeader.Options.UseTextOptions = true;
            this.colCnt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCnt.Caption = StringTable.GetString2(-1716738430);
            this.colCnt.FieldName = "CAED_ALW_AMT";
            this.colCnt.Name = "ahki";
            this.colCnt.OptionsColumn.AllowEdit = false;
            this.colCnt.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCnt.OptionsColumn.ReadOnly = true;
            this.colCnt.OptionsFilter.AllowAutoFilter = false;
            this.colCnt.OptionsFilter.AllowFilter = false;
            this.colCnt.Visible = true;
            this.colCnt.VisibleIndex = 5;
            this.colCnt.Width = 81;
            // 
            // colSaleAmt
            // 
            this.colSaleAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.colSaleAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSaleAmt.Caption = "lmolrhnltofl";
            this.colSaleAmt.FieldName = "C_AMT";
            this.colSaleAmt.Name = "ahta";
            this.colSaleAmt.OptionsColumn.AllowEdit = false;
            this.colSaleAmt.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSaleAmt.OptionsColumn.ReadOnly = true;
            this.colSaleAmt.OptionsFilter.AllowAutoFilter = false;
            this.colSaleAmt.OptionsFilter.AllowFilter = false;
            this.colSaleAmt.Visible = true;
            this.colSaleAmt.VisibleIndex = 6;
            this.colSaleAmt.Width = 81;
            // 
            // colKosa
            // 
            this.colKosa.AppearanceCell.Options.UseTextOptions = true;
            this.colKosa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKosa.AppearanceHeader.Options.UseTextOptions = true;
            this.colKosa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKosa.Caption = "fjmlgiohrnfhftlg";
            this.colKosa.FieldName = "REAL_BILL_CNT_RATE";
            this.colKosa.Name = "hrim";
            this.colKosa.OptionsColumn.AllowEdit = false;
            this.colKosa.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colKosa.OptionsColumn.ReadOnly = true;
            this.colKosa.OptionsFilter.AllowAutoFilter = false;
            this.colKosa.OptionsFilter.AllowFilter = false;
            this.colKosa.Visible = true;
            this.colKosa.VisibleIndex = 7;
            this.colKosa.Width = 73;
            // 
            // colKosaDt
            // 
            this.colKosaDt.AppearanceCell.Options.UseTextOptions = true;
            this.colKosaDt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKosaDt.AppearanceHeader.Options.UseTextOptions = true;
            this.colKosaDt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKosaDt.Caption = "fjmlgiohrnfhik";
            this.colKosaDt.FieldName = "C_AMT_RATE";
            this.colKosaDt.Name = "ahsk";
            this.colKosaDt.OptionsColumn.AllowEdit = false;
            this.colKosaDt.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colKosaDt.OptionsColumn.ReadOnly = true;
            this.colKosaDt.OptionsFilter.AllowAutoFilter = false;
            this.colKosaDt.OptionsFilter.AllowFilter = false;
            this.colKosaDt.Visible = true;
            this.colKosaDt.VisibleIndex = 8;
            this.colKosaDt.Width = 81;
            // 
            // frmBranchEmpReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 412);
            this.Controls.Add(this.BranchDayGridControl);
            this.Controls.Add(this.panelControlCondition);
            this.Controls.Add(this.panelControlButton);
            this.Name = "hmqrl~nonokpspkoj";
            this.Text = StringTable.GetString2(-1716865041);
            this.Load += new System.EventHandler(this.ReportForm8_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButton)).EndInit();
            this.panelControlButton.ResumeLayout(false);
            this.panelControlButtonExitRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCondition)).EndInit();
            this.panelControlCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditSaleRepEmpCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmpCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchDayGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.PanelControl panelControlButton;
        private System.Windows.Forms.Panel panelControlButtonExitRight;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.PanelControl panelControlCondition;
        private DevExpress.XtraGrid.GridControl BranchDayGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleDt;
        private DevExpress.XtraGrid.Columns.GridColumn colRealBillCnt;
        private DevExpress.XtraGrid.Columns.GridColumn colTotCstQ;
        private DevExpress.XtraGrid.Columns.GridColumn colCnt;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleOpenCnt;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleEmp;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colKosa;
        private DevExpress.XtraEditors.DateEdit dateEditEnd;
        private DevExpress.XtraEditors.DateEdit dateEditFrom;
        private DevExpress.XtraEditors.LabelControl labelControlQueryDate;
        private DevExpress.XtraEditors.LabelControl labelControlTilde;
        private DevExpress.XtraEditors.LabelControl labelControlSaleRepEmpCd;
        private DevExpress.XtraEditors.TextEdit textEditSaleRepEmpCd;
        private DevExpress.XtraEditors.LabelControl labelControlEmpCd;
        private DevExpress.XtraEditors.TextEdit textEditEmpCd;
        private DevExpress.XtraEditors.LabelControl labelControlErrMsg;
        private DevExpress.XtraGrid.Columns.GridColumn colKosaDt;
        private DevExpress.XtraGrid.Columns.GridColumn colCAmtCnt1;
        private DevExpress.XtraGrid.Columns.GridColumn colCAmt;
    }
}

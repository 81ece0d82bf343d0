partial class ReportFilterForm3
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
        DevExpress.XtraEditors.SimpleButton btnBankTo;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFilterForm3));
        this.txtPLCodeTo = new DevExpress.XtraEditors.TextEdit();
        this.lblType = new DevExpress.XtraEditors.LabelControl();
        this.cbxType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.gbCondition = new System.Windows.Forms.GroupBox();
        this.lblcode = new DevExpress.XtraEditors.LabelControl();
        this.cmbcode = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblBankTo = new DevExpress.XtraEditors.LabelControl();
        this.lblMachineCodeTo = new DevExpress.XtraEditors.LabelControl();
        this.lblDeptCodeTo = new DevExpress.XtraEditors.LabelControl();
        this.lkBankTo = new DevExpress.XtraEditors.LookUpEdit();
        this.btnBank = new DevExpress.XtraEditors.SimpleButton();
        this.lkBank = new DevExpress.XtraEditors.LookUpEdit();
        this.lblBank = new DevExpress.XtraEditors.LabelControl();
        this.btnMachineTo = new DevExpress.XtraEditors.SimpleButton();
        this.lkMachineCodeTo = new DevExpress.XtraEditors.LookUpEdit();
        this.lkMachineCode = new DevExpress.XtraEditors.LookUpEdit();
        this.lblMachineCode = new DevExpress.XtraEditors.LabelControl();
        this.btnDeptTo = new DevExpress.XtraEditors.SimpleButton();
        this.lkDeptCodeTo = new DevExpress.XtraEditors.LookUpEdit();
        this.lkDeptCode = new DevExpress.XtraEditors.LookUpEdit();
        this.lblDeptCode = new DevExpress.XtraEditors.LabelControl();
        this.lblShiftCodeTo = new DevExpress.XtraEditors.LabelControl();
        this.btnShiftTo = new DevExpress.XtraEditors.SimpleButton();
        this.lkShiftCodeTo = new DevExpress.XtraEditors.LookUpEdit();
        this.btnShftCode = new DevExpress.XtraEditors.SimpleButton();
        this.lkShiftCode = new DevExpress.XtraEditors.LookUpEdit();
        this.lblShiftCode = new DevExpress.XtraEditors.LabelControl();
        this.lblBranchTo = new DevExpress.XtraEditors.LabelControl();
        this.btnBranchTo = new DevExpress.XtraEditors.SimpleButton();
        this.lkBranchTo = new DevExpress.XtraEditors.LookUpEdit();
        this.btnBranch = new DevExpress.XtraEditors.SimpleButton();
        this.lkBranch = new DevExpress.XtraEditors.LookUpEdit();
        this.btnPLCodeTo = new DevExpress.XtraEditors.SimpleButton();
        this.lblPLCodeTo = new DevExpress.XtraEditors.LabelControl();
        this.btnPLCode = new DevExpress.XtraEditors.SimpleButton();
        this.txtPLCode = new DevExpress.XtraEditors.TextEdit();
        this.lblPLCode = new DevExpress.XtraEditors.LabelControl();
        this.lblBranch = new DevExpress.XtraEditors.LabelControl();
        this.dtpDateSelectTo = new DevExpress.XtraEditors.DateEdit();
        this.dtpDateSelectFrom = new DevExpress.XtraEditors.DateEdit();
        this.lblDateFrom = new DevExpress.XtraEditors.LabelControl();
        this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.ucBaseFilter = new ReportPickerControl();
        btnBankTo = new DevExpress.XtraEditors.SimpleButton();
        DevExpress.XtraEditors.SimpleButton btnMachineCode = new DevExpress.XtraEditors.SimpleButton();
        DevExpress.XtraEditors.SimpleButton btnDeptCode = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.txtPLCodeTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbxType.Properties)).BeginInit();
        this.gbCondition.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbcode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkBankTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkBank.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkMachineCodeTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkMachineCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkDeptCodeTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkDeptCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkShiftCodeTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkShiftCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkBranchTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkBranch.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPLCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDateSelectTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDateSelectTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDateSelectFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDateSelectFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        this.SuspendLayout();
        // 
        // btnBankTo
        // 
        btnBankTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876427))));
        btnBankTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnBankTo.Location = new System.Drawing.Point(397, 177);
        btnBankTo.Name = "btnBankTo";
        btnBankTo.Size = new System.Drawing.Size(26, 23);
        btnBankTo.TabIndex = 39;
        btnBankTo.Visible = false;
        btnBankTo.Click += new System.EventHandler(this.btnBankTo_Click);
        // 
        // btnMachineCode
        // 
        btnMachineCode.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876451))));
        btnMachineCode.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnMachineCode.Location = new System.Drawing.Point(206, 151);
        btnMachineCode.Name = "btnMachineCode";
        btnMachineCode.Size = new System.Drawing.Size(26, 23);
        btnMachineCode.TabIndex = 30;
        btnMachineCode.Visible = false;
        btnMachineCode.Click += new System.EventHandler(this.btnMachineCode_Click);
        // 
        // btnDeptCode
        // 
        btnDeptCode.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876507))));
        btnDeptCode.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnDeptCode.Location = new System.Drawing.Point(206, 125);
        btnDeptCode.Name = "btnDeptCode";
        btnDeptCode.Size = new System.Drawing.Size(26, 23);
        btnDeptCode.TabIndex = 24;
        btnDeptCode.Visible = false;
        btnDeptCode.Click += new System.EventHandler(this.btnDeptCode_Click);
        // 
        // txtPLCodeTo
        // 
        this.txtPLCodeTo.Location = new System.Drawing.Point(271, 49);
        this.txtPLCodeTo.Name = "txtPLCodeTo";
        this.txtPLCodeTo.Size = new System.Drawing.Size(123, 20);
        this.txtPLCodeTo.TabIndex = 8;
        // 
        // lblType
        // 
        this.lblType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblType.Location = new System.Drawing.Point(7, 207);
        this.lblType.Name = "lblType";
        this.lblType.Size = new System.Drawing.Size(70, 13);
        this.lblType.TabIndex = 40;
        this.lblType.Text = StringTable.GetString2(-1716733188);
        // 
        // cbxType
        // 
        this.cbxType.Location = new System.Drawing.Point(80, 204);
        this.cbxType.Name = "cbxType";
        this.cbxType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbxType.Size = new System.Drawing.Size(123, 20);
        this.cbxType.TabIndex = 41;
        // 
        // gbCondition
        // 
        this.gbCondition.Controls.Add(this.lblcode);
        this.gbCondition.Controls.Add(this.cmbcode);
        this.gbCondition.Controls.Add(this.lblBankTo);
        this.gbCondition.Controls.Add(this.lblMachineCodeTo);
        this.gbCondition.Controls.Add(this.lblDeptCodeTo);
        this.gbCondition.Controls.Add(btnBankTo);
        this.gbCondition.Controls.Add(this.lkBankTo);
        this.gbCondition.Controls.Add(this.btnBank);
        this.gbCondition.Controls.Add(this.lkBank);
        this.gbCondition.Controls.Add(this.lblBank);
        this.gbCondition.Controls.Add(this.btnMachineTo);
        this.gbCondition.Controls.Add(this.lkMachineCodeTo);
        this.gbCondition.Controls.Add(btnMachineCode);
        this.gbCondition.Controls.Add(this.lkMachineCode);
        this.gbCondition.Controls.Add(this.lblMachineCode);
        this.gbCondition.Controls.Add(this.btnDeptTo);
        this.gbCondition.Controls.Add(this.lkDeptCodeTo);
        this.gbCondition.Controls.Add(btnDeptCode);
        this.gbCondition.Controls.Add(this.lkDeptCode);
        this.gbCondition.Controls.Add(this.lblDeptCode);
        this.gbCondition.Controls.Add(this.lblShiftCodeTo);
        this.gbCondition.Controls.Add(this.btnShiftTo);
        this.gbCondition.Controls.Add(this.lkShiftCodeTo);
        this.gbCondition.Controls.Add(this.btnShftCode);
        this.gbCondition.Controls.Add(this.lkShiftCode);
        this.gbCondition.Controls.Add(this.lblShiftCode);
        this.gbCondition.Controls.Add(this.lblBranchTo);
        this.gbCondition.Controls.Add(this.btnBranchTo);
        this.gbCondition.Controls.Add(this.lkBranchTo);
        this.gbCondition.Controls.Add(this.btnBranch);
        this.gbCondition.Controls.Add(this.lkBranch);
        this.gbCondition.Controls.Add(this.btnPLCodeTo);
        this.gbCondition.Controls.Add(this.lblPLCodeTo);
        this.gbCondition.Controls.Add(this.txtPLCodeTo);
        this.gbCondition.Controls.Add(this.btnPLCode);
        this.gbCondition.Controls.Add(this.txtPLCode);
        this.gbCondition.Controls.Add(this.lblPLCode);
        this.gbCondition.Controls.Add(this.lblBranch);
        this.gbCondition.Controls.Add(this.dtpDateSelectTo);
        this.gbCondition.Controls.Add(this.dtpDateSelectFrom);
        this.gbCondition.Controls.Add(this.lblDateFrom);
        this.gbCondition.Controls.Add(this.lblDateTo);
        this.gbCondition.Controls.Add(this.lblType);
        this.gbCondition.Controls.Add(this.cbxType);
        this.gbCondition.Location = new System.Drawing.Point(12, 13);
        this.gbCondition.Name = "gbCondition";
        this.gbCondition.Size = new System.Drawing.Size(435, 313);
        this.gbCondition.TabIndex = 0;
        this.gbCondition.TabStop = false;
        // 
        // lblcode
        // 
        this.lblcode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblcode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblcode.Location = new System.Drawing.Point(7, 233);
        this.lblcode.Name = "lblcode";
        this.lblcode.Size = new System.Drawing.Size(70, 13);
        this.lblcode.TabIndex = 42;
        this.lblcode.Text = StringTable.GetString2(-1716758523);
        // 
        // cmbcode
        // 
        this.cmbcode.Location = new System.Drawing.Point(80, 230);
        this.cmbcode.Name = "cmbcode";
        this.cmbcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbcode.Size = new System.Drawing.Size(123, 20);
        this.cmbcode.TabIndex = 43;
        // 
        // lblBankTo
        // 
        this.lblBankTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblBankTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblBankTo.Location = new System.Drawing.Point(234, 182);
        this.lblBankTo.Name = "lblBankTo";
        this.lblBankTo.Size = new System.Drawing.Size(34, 13);
        this.lblBankTo.TabIndex = 37;
        this.lblBankTo.Text = StringTable.GetString2(-1716754595);
        this.lblBankTo.Visible = false;
        // 
        // lblMachineCodeTo
        // 
        this.lblMachineCodeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblMachineCodeTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMachineCodeTo.Location = new System.Drawing.Point(234, 156);
        this.lblMachineCodeTo.Name = "lblMachineCodeTo";
        this.lblMachineCodeTo.Size = new System.Drawing.Size(34, 13);
        this.lblMachineCodeTo.TabIndex = 31;
        this.lblMachineCodeTo.Text = StringTable.GetString2(-1716754595);
        this.lblMachineCodeTo.Visible = false;
        // 
        // lblDeptCodeTo
        // 
        this.lblDeptCodeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDeptCodeTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDeptCodeTo.Location = new System.Drawing.Point(234, 130);
        this.lblDeptCodeTo.Name = "lblDeptCodeTo";
        this.lblDeptCodeTo.Size = new System.Drawing.Size(34, 13);
        this.lblDeptCodeTo.TabIndex = 25;
        this.lblDeptCodeTo.Text = StringTable.GetString2(-1716754595);
        this.lblDeptCodeTo.Visible = false;
        // 
        // lkBankTo
        // 
        this.lkBankTo.Location = new System.Drawing.Point(271, 178);
        this.lkBankTo.Name = "lkBankTo";
        this.lkBankTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkBankTo.Properties.NullText = "";
        this.lkBankTo.Size = new System.Drawing.Size(123, 20);
        this.lkBankTo.TabIndex = 38;
        this.lkBankTo.Visible = false;
        // 
        // btnBank
        // 
        this.btnBank.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876547))));
        this.btnBank.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnBank.Location = new System.Drawing.Point(206, 177);
        this.btnBank.Name = "btnBank";
        this.btnBank.Size = new System.Drawing.Size(26, 23);
        this.btnBank.TabIndex = 36;
        this.btnBank.Visible = false;
        this.btnBank.Click += new System.EventHandler(this.btnBank_Click);
        // 
        // lkBank
        // 
        this.lkBank.Location = new System.Drawing.Point(80, 178);
        this.lkBank.Name = "lkBank";
        this.lkBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkBank.Properties.NullText = "";
        this.lkBank.Size = new System.Drawing.Size(123, 20);
        this.lkBank.TabIndex = 35;
        this.lkBank.Visible = false;
        this.lkBank.EditValueChanged += new System.EventHandler(this.lkBank_EditValueChanged);
        // 
        // lblBank
        // 
        this.lblBank.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblBank.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblBank.Location = new System.Drawing.Point(7, 182);
        this.lblBank.Name = "lblBank";
        this.lblBank.Size = new System.Drawing.Size(70, 13);
        this.lblBank.TabIndex = 34;
        this.lblBank.Text = StringTable.GetString2(-1716876619);
        this.lblBank.Visible = false;
        // 
        // btnMachineTo
        // 
        this.btnMachineTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876635))));
        this.btnMachineTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnMachineTo.Location = new System.Drawing.Point(397, 151);
        this.btnMachineTo.Name = "btnMachineTo";
        this.btnMachineTo.Size = new System.Drawing.Size(26, 23);
        this.btnMachineTo.TabIndex = 33;
        this.btnMachineTo.Visible = false;
        this.btnMachineTo.Click += new System.EventHandler(this.btnMachineTo_Click);
        // 
        // lkMachineCodeTo
        // 
        this.lkMachineCodeTo.Location = new System.Drawing.Point(271, 152);
        this.lkMachineCodeTo.Name = "lkMachineCodeTo";
        this.lkMachineCodeTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkMachineCodeTo.Properties.NullText = "";
        this.lkMachineCodeTo.Size = new System.Drawing.Size(123, 20);
        this.lkMachineCodeTo.TabIndex = 32;
        this.lkMachineCodeTo.Visible = false;
        // 
        // lkMachineCode
        // 
        this.lkMachineCode.Location = new System.Drawing.Point(80, 152);
        this.lkMachineCode.Name = "lkMachineCode";
        this.lkMachineCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkMachineCode.Properties.NullText = "";
        this.lkMachineCode.Size = new System.Drawing.Size(123, 20);
        this.lkMachineCode.TabIndex = 29;
        this.lkMachineCode.Visible = false;
        this.lkMachineCode.EditValueChanged += new System.EventHandler(this.lkMachineCode_EditValueChanged);
        // 
        // lblMachineCode
        // 
        this.lblMachineCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMachineCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMachineCode.Location = new System.Drawing.Point(7, 156);
        this.lblMachineCode.Name = "lblMachineCode";
        this.lblMachineCode.Size = new System.Drawing.Size(70, 13);
        this.lblMachineCode.TabIndex = 28;
        this.lblMachineCode.Text = StringTable.GetString2(-1716876691);
        this.lblMachineCode.Visible = false;
        // 
        // btnDeptTo
        // 
        this.btnDeptTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876707))));
        this.btnDeptTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnDeptTo.Location = new System.Drawing.Point(397, 125);
        this.btnDeptTo.Name = "btnDeptTo";
        this.btnDeptTo.Size = new System.Drawing.Size(26, 23);
        this.btnDeptTo.TabIndex = 27;
        this.btnDeptTo.Visible = false;
        this.btnDeptTo.Click += new System.EventHandler(this.btnDeptTo_Click);
        // 
        // lkDeptCodeTo
        // 
        this.lkDeptCodeTo.Location = new System.Drawing.Point(271, 126);
        this.lkDeptCodeTo.Name = "lkDeptCodeTo";
        this.lkDeptCodeTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkDeptCodeTo.Properties.NullText = "";
        this.lkDeptCodeTo.Size = new System.Drawing.Size(123, 20);
        this.lkDeptCodeTo.TabIndex = 26;
        this.lkDeptCodeTo.Visible = false;
        // 
        // lkDeptCode
        // 
        this.lkDeptCode.Location = new System.Drawing.Point(80, 126);
        this.lkDeptCode.Name = "lkDeptCode";
        this.lkDeptCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkDeptCode.Properties.NullText = "";
        this.lkDeptCode.Size = new System.Drawing.Size(123, 20);
        this.lkDeptCode.TabIndex = 23;
        this.lkDeptCode.Visible = false;
        this.lkDeptCode.EditValueChanged += new System.EventHandler(this.lkDeptCode_EditValueChanged);
        // 
        // lblDeptCode
        // 
        this.lblDeptCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDeptCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDeptCode.Location = new System.Drawing.Point(7, 130);
        this.lblDeptCode.Name = "lblDeptCode";
        this.lblDeptCode.Size = new System.Drawing.Size(70, 13);
        this.lblDeptCode.TabIndex = 22;
        this.lblDeptCode.Text = StringTable.GetString2(-1716876795);
        this.lblDeptCode.Visible = false;
        // 
        // lblShiftCodeTo
        // 
        this.lblShiftCodeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblShiftCodeTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblShiftCodeTo.Location = new System.Drawing.Point(234, 103);
        this.lblShiftCodeTo.Name = "lblShiftCodeTo";
        this.lblShiftCodeTo.Size = new System.Drawing.Size(34, 13);
        this.lblShiftCodeTo.TabIndex = 19;
        this.lblShiftCodeTo.Text = StringTable.GetString2(-1716754595);
        this.lblShiftCodeTo.Visible = false;
        // 
        // btnShiftTo
        // 
        this.btnShiftTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893243))));
        this.btnShiftTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnShiftTo.Location = new System.Drawing.Point(397, 99);
        this.btnShiftTo.Name = "btnShiftTo";
        this.btnShiftTo.Size = new System.Drawing.Size(26, 23);
        this.btnShiftTo.TabIndex = 21;
        this.btnShiftTo.Visible = false;
        this.btnShiftTo.Click += new System.EventHandler(this.btnShiftTo_Click);
        // 
        // lkShiftCodeTo
        // 
        this.lkShiftCodeTo.Location = new System.Drawing.Point(271, 100);
        this.lkShiftCodeTo.Name = "lkShiftCodeTo";
        this.lkShiftCodeTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkShiftCodeTo.Properties.NullText = "";
        this.lkShiftCodeTo.Size = new System.Drawing.Size(123, 20);
        this.lkShiftCodeTo.TabIndex = 20;
        this.lkShiftCodeTo.Visible = false;
        // 
        // btnShftCode
        // 
        this.btnShftCode.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893283))));
        this.btnShftCode.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnShftCode.Location = new System.Drawing.Point(206, 99);
        this.btnShftCode.Name = "btnShftCode";
        this.btnShftCode.Size = new System.Drawing.Size(26, 23);
        this.btnShftCode.TabIndex = 18;
        this.btnShftCode.Visible = false;
        this.btnShftCode.Click += new System.EventHandler(this.btnShftCode_Click);
        // 
        // lkShiftCode
        // 
        this.lkShiftCode.Location = new System.Drawing.Point(80, 100);
        this.lkShiftCode.Name = "lkShiftCode";
        this.lkShiftCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkShiftCode.Properties.NullText = "";
        this.lkShiftCode.Size = new System.Drawing.Size(123, 20);
        this.lkShiftCode.TabIndex = 17;
        this.lkShiftCode.Visible = false;
        this.lkShiftCode.EditValueChanged += new System.EventHandler(this.lkShiftCode_EditValueChanged);
        // 
        // lblShiftCode
        // 
        this.lblShiftCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblShiftCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblShiftCode.Location = new System.Drawing.Point(7, 104);
        this.lblShiftCode.Name = "lblShiftCode";
        this.lblShiftCode.Size = new System.Drawing.Size(70, 13);
        this.lblShiftCode.TabIndex = 16;
        this.lblShiftCode.Text = StringTable.GetString2(-1716893355);
        this.lblShiftCode.Visible = false;
        // 
        // lblBranchTo
        // 
        this.lblBranchTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblBranchTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblBranchTo.Location = new System.Drawing.Point(234, 77);
        this.lblBranchTo.Name = "lblBranchTo";
        this.lblBranchTo.Size = new System.Drawing.Size(34, 13);
        this.lblBranchTo.TabIndex = 13;
        this.lblBranchTo.Text = StringTable.GetString2(-1716754595);
        // 
        // btnBranchTo
        // 
        this.btnBranchTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893371))));
        this.btnBranchTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnBranchTo.Location = new System.Drawing.Point(397, 73);
        this.btnBranchTo.Name = "btnBranchTo";
        this.btnBranchTo.Size = new System.Drawing.Size(26, 23);
        this.btnBranchTo.TabIndex = 15;
        this.btnBranchTo.Click += new System.EventHandler(this.btnBranchTo_Click);
        // 
        // lkBranchTo
        // 
        this.lkBranchTo.Location = new System.Drawing.Point(271, 74);
        this.lkBranchTo.Name = "lkBranchTo";
        this.lkBranchTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkBranchTo.Properties.NullText = "";
        this.lkBranchTo.Size = new System.Drawing.Size(123, 20);
        this.lkBranchTo.TabIndex = 14;
        // 
        // btnBranch
        // 
        this.btnBranch.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893420))));
        this.btnBranch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnBranch.Location = new System.Drawing.Point(206, 73);
        this.btnBranch.Name = "btnBranch";
        this.btnBranch.Size = new System.Drawing.Size(26, 23);
        this.btnBranch.TabIndex = 12;
        this.btnBranch.Click += new System.EventHandler(this.btnBranch_Click);
        // 
        // lkBranch
        // 
        this.lkBranch.Location = new System.Drawing.Point(80, 74);
        this.lkBranch.Name = "lkBranch";
        this.lkBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkBranch.Properties.NullText = "";
        this.lkBranch.Size = new System.Drawing.Size(123, 20);
        this.lkBranch.TabIndex = 11;
        this.lkBranch.EditValueChanged += new System.EventHandler(this.lkBranch_EditValueChanged);
        // 
        // btnPLCodeTo
        // 
        this.btnPLCodeTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893469))));
        this.btnPLCodeTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnPLCodeTo.Location = new System.Drawing.Point(397, 48);
        this.btnPLCodeTo.Name = "btnPLCodeTo";
        this.btnPLCodeTo.Size = new System.Drawing.Size(26, 23);
        this.btnPLCodeTo.TabIndex = 9;
        this.btnPLCodeTo.Click += new System.EventHandler(this.btnPLCodeTo_Click);
        // 
        // lblPLCodeTo
        // 
        this.lblPLCodeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblPLCodeTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPLCodeTo.Location = new System.Drawing.Point(234, 52);
        this.lblPLCodeTo.Name = "lblPLCodeTo";
        this.lblPLCodeTo.Size = new System.Drawing.Size(34, 13);
        this.lblPLCodeTo.TabIndex = 7;
        this.lblPLCodeTo.Text = StringTable.GetString2(-1716754595);
        // 
        // btnPLCode
        // 
        this.btnPLCode.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893491))));
        this.btnPLCode.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnPLCode.Location = new System.Drawing.Point(206, 48);
        this.btnPLCode.Name = "btnPLCode";
        this.btnPLCode.Size = new System.Drawing.Size(26, 23);
        this.btnPLCode.TabIndex = 6;
        this.btnPLCode.Click += new System.EventHandler(this.btnPLCode_Click);
        // 
        // txtPLCode
        // 
        this.txtPLCode.Location = new System.Drawing.Point(80, 49);
        this.txtPLCode.Name = "txtPLCode";
        this.txtPLCode.Size = new System.Drawing.Size(123, 20);
        this.txtPLCode.TabIndex = 5;
        this.txtPLCode.EditValueChanged += new System.EventHandler(this.txtPLCode_EditValueChanged);
        // 
        // lblPLCode
        // 
        this.lblPLCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPLCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPLCode.Location = new System.Drawing.Point(7, 52);
        this.lblPLCode.Name = "lblPLCode";
        this.lblPLCode.Size = new System.Drawing.Size(70, 13);
        this.lblPLCode.TabIndex = 4;
        this.lblPLCode.Text = StringTable.GetString2(-1716758451);
        // 
        // lblBranch
        // 
        this.lblBranch.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblBranch.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblBranch.Location = new System.Drawing.Point(7, 78);
        this.lblBranch.Name = "lblBranch";
        this.lblBranch.Size = new System.Drawing.Size(70, 13);
        this.lblBranch.TabIndex = 10;
        this.lblBranch.Text = StringTable.GetString2(-1716759469);
        // 
        // dtpDateSelectTo
        // 
        this.dtpDateSelectTo.EditValue = null;
        this.dtpDateSelectTo.Location = new System.Drawing.Point(271, 24);
        this.dtpDateSelectTo.Name = "dtpDateSelectTo";
        this.dtpDateSelectTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpDateSelectTo.Properties.ValidateOnEnterKey = true;
        this.dtpDateSelectTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpDateSelectTo.Size = new System.Drawing.Size(123, 20);
        this.dtpDateSelectTo.TabIndex = 3;
        // 
        // dtpDateSelectFrom
        // 
        this.dtpDateSelectFrom.EditValue = null;
        this.dtpDateSelectFrom.Location = new System.Drawing.Point(80, 24);
        this.dtpDateSelectFrom.Name = "dtpDateSelectFrom";
        this.dtpDateSelectFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpDateSelectFrom.Properties.ValidateOnEnterKey = true;
        this.dtpDateSelectFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpDateSelectFrom.Size = new System.Drawing.Size(123, 20);
        this.dtpDateSelectFrom.TabIndex = 1;
        // 
        // lblDateFrom
        // 
        this.lblDateFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDateFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateFrom.Location = new System.Drawing.Point(7, 27);
        this.lblDateFrom.Name = "lblDateFrom";
        this.lblDateFrom.Size = new System.Drawing.Size(70, 13);
        this.lblDateFrom.TabIndex = 0;
        this.lblDateFrom.Text = StringTable.GetString2(-1716754566);
        // 
        // lblDateTo
        // 
        this.lblDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateTo.Location = new System.Drawing.Point(234, 27);
        this.lblDateTo.Name = "lblDateTo";
        this.lblDateTo.Size = new System.Drawing.Size(34, 13);
        this.lblDateTo.TabIndex = 2;
        this.lblDateTo.Text = StringTable.GetString2(-1716754595);
        // 
        // imageCollection
        // 
        this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
        this.imageCollection.Images.SetKeyName(0, "Stores_32x32.gif");
        // 
        // ucBaseFilter
        // 
        this.ucBaseFilter.SetDesignEnabled(true);
        this.ucBaseFilter.SetAddRemoveEnabled(true);
        this.ucBaseFilter.SetConnectionString(string.Empty);
        this.ucBaseFilter.SetUserCode(string.Empty);
        this.ucBaseFilter.Location = new System.Drawing.Point(453, 20);
        this.ucBaseFilter.Name = "ucBaseFilter";
        this.ucBaseFilter.SetFileExtension(StringTable.GetString2(-1716765545));
        this.ucBaseFilter.Size = new System.Drawing.Size(327, 306);
        this.ucBaseFilter.SetBasePath(string.Empty);
        this.ucBaseFilter.SetReportType(StringTable.GetString2(-1716767819));
        this.ucBaseFilter.TabIndex = 1;
        this.ucBaseFilter.AddReportRequested(new System.EventHandler(this.btnPreview_Click));
        this.ucBaseFilter.AddPrintRequested(new System.EventHandler(this.btnPrint_Click));
        this.ucBaseFilter.AddDesignRequested(new System.EventHandler(this.btnDesign_Click));
        this.ucBaseFilter.AddCloseRequested(new System.EventHandler(this.btnClose_Click));
        // 
        // ReportFilterForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.ucBaseFilter);
        this.Controls.Add(this.gbCondition);
        this.Name = "frmPriceListPromotion";
        this.Text = "[PriceListPromotion]";
        this.Load += new System.EventHandler(this.frmPriceListPromotion_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtPLCodeTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbxType.Properties)).EndInit();
        this.gbCondition.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cmbcode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkBankTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkBank.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkMachineCodeTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkMachineCode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkDeptCodeTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkDeptCode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkShiftCodeTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkShiftCode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkBranchTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkBranch.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPLCode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDateSelectTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDateSelectTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDateSelectFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDateSelectFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.LabelControl lblType;
    private DevExpress.XtraEditors.ComboBoxEdit cbxType;
    private System.Windows.Forms.GroupBox gbCondition;
    private DevExpress.XtraEditors.DateEdit dtpDateSelectTo;
    private DevExpress.XtraEditors.DateEdit dtpDateSelectFrom;
    private DevExpress.XtraEditors.LabelControl lblDateFrom;
    private DevExpress.XtraEditors.LabelControl lblDateTo;
    private DevExpress.XtraEditors.LabelControl lblPLCode;
    private DevExpress.XtraEditors.LabelControl lblBranch;
    private DevExpress.XtraEditors.TextEdit txtPLCode;
    private DevExpress.XtraEditors.SimpleButton btnPLCode;
    private DevExpress.XtraEditors.SimpleButton btnPLCodeTo;
    private DevExpress.XtraEditors.LabelControl lblPLCodeTo;
    private DevExpress.XtraEditors.LabelControl lblBranchTo;
    private DevExpress.XtraEditors.SimpleButton btnBranchTo;
    private DevExpress.XtraEditors.LookUpEdit lkBranchTo;
    private DevExpress.XtraEditors.SimpleButton btnBranch;
    private DevExpress.XtraEditors.LookUpEdit lkBranch;
    private DevExpress.XtraEditors.SimpleButton btnShiftTo;
    private DevExpress.XtraEditors.LookUpEdit lkShiftCodeTo;
    private DevExpress.XtraEditors.SimpleButton btnShftCode;
    private DevExpress.XtraEditors.LookUpEdit lkShiftCode;
    private DevExpress.XtraEditors.LabelControl lblShiftCode;
    private DevExpress.XtraEditors.LabelControl lblShiftCodeTo;
    private DevExpress.XtraEditors.LookUpEdit lkBankTo;
    private DevExpress.XtraEditors.SimpleButton btnBank;
    private DevExpress.XtraEditors.LookUpEdit lkBank;
    private DevExpress.XtraEditors.LabelControl lblBank;
    private DevExpress.XtraEditors.SimpleButton btnMachineTo;
    private DevExpress.XtraEditors.LookUpEdit lkMachineCode;
    private DevExpress.XtraEditors.LabelControl lblMachineCode;
    private DevExpress.XtraEditors.SimpleButton btnDeptTo;
    private DevExpress.XtraEditors.LookUpEdit lkDeptCodeTo;
    private DevExpress.XtraEditors.LookUpEdit lkDeptCode;
    private DevExpress.XtraEditors.LabelControl lblDeptCode;
    private DevExpress.XtraEditors.LabelControl lblBankTo;
    private DevExpress.XtraEditors.LabelControl lblMachineCodeTo;
    private DevExpress.XtraEditors.LabelControl lblDeptCodeTo;
    private DevExpress.XtraEditors.LookUpEdit lkMachineCodeTo;
    private DevExpress.XtraEditors.TextEdit txtPLCodeTo;
    private DevExpress.XtraEditors.LabelControl lblcode;
    private DevExpress.XtraEditors.ComboBoxEdit cmbcode;
    private DevExpress.Utils.ImageCollection imageCollection;
    private ReportPickerControl ucBaseFilter;


}

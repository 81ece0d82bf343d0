/*
 * Edits the stored unit selections, lead time, minimum and type of one item at one store location,
 * and shows a composed preview string built from them. The user picks a location and an item;
 * RefreshItem loads the matching row through oDb, and every later edit rebuilds the preview in
 * txtItemName through CreateIDName and ReturnUnit. oAverageCost is state shared between the
 * loader, the txtItemMin handler and ReturnUnit's cost branch. The button captioned Close runs
 * InsertItem, Print closes the form, Update runs DeleteItemLocation, and Delete resets one column
 * for the whole location.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

/// <summary>
/// Dialog form. Most handlers lead into RefreshItem, CreateIDName, InsertItem or
/// DeleteItemLocation; the Delete and Print buttons are the exceptions.
/// </summary>
public sealed class RecordEditorForm3 : DevExpress.XtraEditors.XtraForm
{

    /// <summary>
    /// Each use here follows the same sequence: Prepare, then AddParameter or AddCondition, then
    /// Fill or Execute. A new Prepare is always issued before the next statement's parameters are
    /// added.
    /// </summary>
    private PostgresAccess oDb;
    /// <summary>
    /// Number that ReturnUnit formats for its cost choice. It is read from the same column as
    /// txtItemMin in RefreshItem and overwritten whenever txtItemMin changes, so it follows the
    /// minimum field.
    /// </summary>
    private int oAverageCost;
    /// <summary>
    /// Used only by FillLocations to fill the location combo.
    /// </summary>
    private LookupService lookupService;
    private PriceCalculator2 priceCalculator;
    #region  Designer generated code 

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton cmdClose;
    private DevExpress.XtraEditors.SimpleButton cmdPrint;
    private DevExpress.XtraEditors.LabelControl LabelControl8;
    private DevExpress.XtraEditors.ComboBoxEdit cboItemName;
    private DevExpress.XtraEditors.LabelControl LabelControl9;
    private DevExpress.XtraEditors.LabelControl LabelControl10;
    private DevExpress.XtraEditors.LabelControl LabelControl11;
    private DevExpress.XtraEditors.ComboBoxEdit cboUo2;
    private DevExpress.XtraEditors.ComboBoxEdit cboUo3;
    private DevExpress.XtraEditors.ComboBoxEdit cboUo4;
    private DevExpress.XtraEditors.ComboBoxEdit cboUo6;
    private DevExpress.XtraEditors.ComboBoxEdit cboUo1;
    private DevExpress.XtraEditors.ComboBoxEdit cboUo5;
    private DevExpress.XtraEditors.ComboBoxEdit cboUo7;
    private DevExpress.XtraEditors.LabelControl LabelControl12;
    private DevExpress.XtraEditors.LabelControl LabelControl13;
    private DevExpress.XtraEditors.TextEdit txtItemName;
    private DevExpress.XtraEditors.LabelControl LabelControl14;
    private DevExpress.XtraEditors.LabelControl LabelControl15;
    private DevExpress.XtraEditors.LabelControl LabelControl16;
    private DevExpress.XtraEditors.SpinEdit spnItemLeadTime;
    private DevExpress.XtraEditors.LabelControl LabelControl17;
    private DevExpress.XtraEditors.LabelControl LabelControl18;
    private DevExpress.XtraEditors.TextEdit txtItemMin;
    private DevExpress.XtraEditors.LabelControl LabelControl19;
    private DevExpress.XtraEditors.ComboBoxEdit cboItemLocation;
    private DevExpress.XtraEditors.LabelControl LabelControl20;
    private DevExpress.XtraEditors.SimpleButton cmdUpdate;
    private DevExpress.XtraEditors.SimpleButton cmdDelete;
    private DevExpress.XtraEditors.LabelControl lblStatus;
    private DevExpress.XtraEditors.LabelControl LabelControl25;
    private DevExpress.XtraEditors.RadioGroup rgpItemType;

    /// <summary>
    /// Releases the designer container only on an explicit dispose (disposing true), then lets the
    /// base form release its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The unit row alternates four wide combos that accept typed text up to 3
    /// characters (cboUo2, cboUo4, cboUo1, cboUo7) with three narrow pick-only combos limited to 1
    /// character (cboUo3, cboUo6, cboUo5). Left to right they sit in the same order CreateIDName
    /// concatenates them. spnItemLeadTime is bounded 2 to 10 with a default of 4, and txtItemName
    /// is read-only.
    /// </summary>
    private void InitializeComponent()
    {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm3));
		this.LabelControl8 = new DevExpress.XtraEditors.LabelControl();
		this.cboItemName = new DevExpress.XtraEditors.ComboBoxEdit();
		this.LabelControl9 = new DevExpress.XtraEditors.LabelControl();
		this.LabelControl10 = new DevExpress.XtraEditors.LabelControl();
		this.LabelControl11 = new DevExpress.XtraEditors.LabelControl();
		this.cboUo2 = new DevExpress.XtraEditors.ComboBoxEdit();
		this.cboUo3 = new DevExpress.XtraEditors.ComboBoxEdit();
		this.cboUo4 = new DevExpress.XtraEditors.ComboBoxEdit();
		this.cboUo6 = new DevExpress.XtraEditors.ComboBoxEdit();
		this.cboUo1 = new DevExpress.XtraEditors.ComboBoxEdit();
		this.cboUo5 = new DevExpress.XtraEditors.ComboBoxEdit();
		this.cboUo7 = new DevExpress.XtraEditors.ComboBoxEdit();
		this.LabelControl12 = new DevExpress.XtraEditors.LabelControl();
		this.LabelControl13 = new DevExpress.XtraEditors.LabelControl();
		this.txtItemName = new DevExpress.XtraEditors.TextEdit();
		this.LabelControl14 = new DevExpress.XtraEditors.LabelControl();
		this.LabelControl15 = new DevExpress.XtraEditors.LabelControl();
		this.LabelControl16 = new DevExpress.XtraEditors.LabelControl();
		this.spnItemLeadTime = new DevExpress.XtraEditors.SpinEdit();
		this.LabelControl17 = new DevExpress.XtraEditors.LabelControl();
		this.LabelControl18 = new DevExpress.XtraEditors.LabelControl();
		this.txtItemMin = new DevExpress.XtraEditors.TextEdit();
		this.LabelControl19 = new DevExpress.XtraEditors.LabelControl();
		this.cboItemLocation = new DevExpress.XtraEditors.ComboBoxEdit();
		this.LabelControl20 = new DevExpress.XtraEditors.LabelControl();
		this.cmdUpdate = new DevExpress.XtraEditors.SimpleButton();
		this.cmdDelete = new DevExpress.XtraEditors.SimpleButton();
		this.cmdPrint = new DevExpress.XtraEditors.SimpleButton();
		this.cmdClose = new DevExpress.XtraEditors.SimpleButton();
		this.lblStatus = new DevExpress.XtraEditors.LabelControl();
		this.LabelControl25 = new DevExpress.XtraEditors.LabelControl();
		this.rgpItemType = new DevExpress.XtraEditors.RadioGroup();
		((System.ComponentModel.ISupportInitialize)(this.cboItemName.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.cboUo2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.cboUo3.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.cboUo4.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.cboUo6.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.cboUo1.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.cboUo5.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.cboUo7.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.spnItemLeadTime.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtItemMin.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.cboItemLocation.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.rgpItemType.Properties)).BeginInit();
		this.SuspendLayout();
		// 
		// LabelControl8
		// 
		this.LabelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.LabelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.LabelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.LabelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.LabelControl8.Location = new System.Drawing.Point(8, 38);
		this.LabelControl8.Name = "LabelControl8";
		this.LabelControl8.Size = new System.Drawing.Size(150, 24);
		this.LabelControl8.TabIndex = 3;
		this.LabelControl8.Text = "ITeM Name :";
		// 
		// cboItemName
		// 
		this.cboItemName.Location = new System.Drawing.Point(181, 38);
		this.cboItemName.Name = "cboItemName";
		this.cboItemName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.cboItemName.Properties.Appearance.Options.UseFont = true;
		this.cboItemName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cboItemName.Properties.DropDownRows = 12;
		this.cboItemName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cboItemName.Properties.ValidateOnEnterKey = true;
		this.cboItemName.Size = new System.Drawing.Size(229, 24);
		this.cboItemName.TabIndex = 5;
		this.cboItemName.SelectedIndexChanged += new System.EventHandler(this.cboItemName_SelectedIndexChanged);
		// 
		// LabelControl9
		// 
		this.LabelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.LabelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.LabelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.LabelControl9.Location = new System.Drawing.Point(162, 39);
		this.LabelControl9.Name = "LabelControl9";
		this.LabelControl9.Size = new System.Drawing.Size(17, 20);
		this.LabelControl9.TabIndex = 4;
		this.LabelControl9.Text = ":";
		// 
		// LabelControl10
		// 
		this.LabelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.LabelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.LabelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.LabelControl10.Location = new System.Drawing.Point(18, 94);
		this.LabelControl10.Name = "LabelControl10";
		this.LabelControl10.Size = new System.Drawing.Size(63, 17);
		this.LabelControl10.TabIndex = 6;
		this.LabelControl10.Text = "1 Unit :";
		// 
		// LabelControl11
		// 
		this.LabelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.LabelControl11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.LabelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.LabelControl11.Location = new System.Drawing.Point(85, 93);
		this.LabelControl11.Name = "LabelControl11";
		this.LabelControl11.Size = new System.Drawing.Size(17, 20);
		this.LabelControl11.TabIndex = 7;
		this.LabelControl11.Text = ":";
		// 
		// cboUo2
		// 
		this.cboUo2.Location = new System.Drawing.Point(104, 93);
		this.cboUo2.Name = "cboUo2";
		this.cboUo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cboUo2.Properties.DropDownRows = 12;
		this.cboUo2.Properties.MaxLength = 3;
		this.cboUo2.Properties.ValidateOnEnterKey = true;
		this.cboUo2.Size = new System.Drawing.Size(76, 20);
		this.cboUo2.TabIndex = 8;
		this.cboUo2.EditValueChanged += new System.EventHandler(this.cboUo2_EditValueChanged);
		// 
		// cboUo3
		// 
		this.cboUo3.Location = new System.Drawing.Point(184, 93);
		this.cboUo3.Name = "cboUo3";
		this.cboUo3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cboUo3.Properties.DropDownRows = 12;
		this.cboUo3.Properties.MaxLength = 1;
		this.cboUo3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cboUo3.Properties.ValidateOnEnterKey = true;
		this.cboUo3.Size = new System.Drawing.Size(60, 20);
		this.cboUo3.TabIndex = 9;
		this.cboUo3.EditValueChanged += new System.EventHandler(this.cboUo3_EditValueChanged);
		// 
		// cboUo4
		// 
		this.cboUo4.Location = new System.Drawing.Point(250, 93);
		this.cboUo4.Name = "cboUo4";
		this.cboUo4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cboUo4.Properties.DropDownRows = 12;
		this.cboUo4.Properties.MaxLength = 3;
		this.cboUo4.Properties.ValidateOnEnterKey = true;
		this.cboUo4.Size = new System.Drawing.Size(76, 20);
		this.cboUo4.TabIndex = 10;
		this.cboUo4.EditValueChanged += new System.EventHandler(this.cboUo4_EditValueChanged);
		// 
		// cboUo6
		// 
		this.cboUo6.Location = new System.Drawing.Point(332, 93);
		this.cboUo6.Name = "cboUo6";
		this.cboUo6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cboUo6.Properties.DropDownRows = 12;
		this.cboUo6.Properties.MaxLength = 1;
		this.cboUo6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cboUo6.Properties.ValidateOnEnterKey = true;
		this.cboUo6.Size = new System.Drawing.Size(60, 20);
		this.cboUo6.TabIndex = 11;
		this.cboUo6.EditValueChanged += new System.EventHandler(this.cboUo6_EditValueChanged);
		// 
		// cboUo1
		// 
		this.cboUo1.Location = new System.Drawing.Point(398, 93);
		this.cboUo1.Name = "cboUo1";
		this.cboUo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cboUo1.Properties.DropDownRows = 12;
		this.cboUo1.Properties.MaxLength = 3;
		this.cboUo1.Properties.ValidateOnEnterKey = true;
		this.cboUo1.Size = new System.Drawing.Size(76, 20);
		this.cboUo1.TabIndex = 12;
		this.cboUo1.EditValueChanged += new System.EventHandler(this.cboUo1_EditValueChanged);
		// 
		// cboUo5
		// 
		this.cboUo5.Location = new System.Drawing.Point(480, 93);
		this.cboUo5.Name = "cboUo5";
		this.cboUo5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cboUo5.Properties.DropDownRows = 12;
		this.cboUo5.Properties.MaxLength = 1;
		this.cboUo5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cboUo5.Properties.ValidateOnEnterKey = true;
		this.cboUo5.Size = new System.Drawing.Size(60, 20);
		this.cboUo5.TabIndex = 13;
		this.cboUo5.EditValueChanged += new System.EventHandler(this.cboUo5_EditValueChanged);
		// 
		// cboUo7
		// 
		this.cboUo7.Location = new System.Drawing.Point(546, 93);
		this.cboUo7.Name = "cboUo7";
		this.cboUo7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cboUo7.Properties.DropDownRows = 12;
		this.cboUo7.Properties.MaxLength = 3;
		this.cboUo7.Properties.ValidateOnEnterKey = true;
		this.cboUo7.Size = new System.Drawing.Size(76, 20);
		this.cboUo7.TabIndex = 14;
		this.cboUo7.EditValueChanged += new System.EventHandler(this.cboUo7_EditValueChanged);
		// 
		// LabelControl12
		// 
		this.LabelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.LabelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.LabelControl12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.LabelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.LabelControl12.Location = new System.Drawing.Point(8, 180);
		this.LabelControl12.Name = "LabelControl12";
		this.LabelControl12.Size = new System.Drawing.Size(150, 24);
		this.LabelControl12.TabIndex = 21;
		this.LabelControl12.Text = "Item ID :";
		// 
		// LabelControl13
		// 
		this.LabelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.LabelControl13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.LabelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.LabelControl13.Location = new System.Drawing.Point(162, 182);
		this.LabelControl13.Name = "LabelControl13";
		this.LabelControl13.Size = new System.Drawing.Size(17, 20);
		this.LabelControl13.TabIndex = 22;
		this.LabelControl13.Text = ":";
		// 
		// txtItemName
		// 
		this.txtItemName.Location = new System.Drawing.Point(181, 180);
		this.txtItemName.Name = "txtItemName";
		this.txtItemName.Properties.Appearance.BackColor = System.Drawing.Color.HotPink;
		this.txtItemName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.txtItemName.Properties.Appearance.Options.UseBackColor = true;
		this.txtItemName.Properties.Appearance.Options.UseFont = true;
		this.txtItemName.Properties.ReadOnly = true;
		this.txtItemName.Size = new System.Drawing.Size(229, 26);
		this.txtItemName.TabIndex = 23;
		// 
		// LabelControl14
		// 
		this.LabelControl14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.LabelControl14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.LabelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.LabelControl14.Location = new System.Drawing.Point(18, 276);
		this.LabelControl14.Name = "LabelControl14";
		this.LabelControl14.Size = new System.Drawing.Size(612, 73);
		this.LabelControl14.TabIndex = 25;
		this.LabelControl14.Text = "1 Unit :";
		// 
		// LabelControl15
		// 
		this.LabelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.LabelControl15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.LabelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.LabelControl15.Location = new System.Drawing.Point(18, 122);
		this.LabelControl15.Name = "LabelControl15";
		this.LabelControl15.Size = new System.Drawing.Size(63, 17);
		this.LabelControl15.TabIndex = 15;
		this.LabelControl15.Text = " 2 Unit :";
		// 
		// LabelControl16
		// 
		this.LabelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.LabelControl16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.LabelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.LabelControl16.Location = new System.Drawing.Point(85, 121);
		this.LabelControl16.Name = "LabelControl16";
		this.LabelControl16.Size = new System.Drawing.Size(17, 20);
		this.LabelControl16.TabIndex = 16;
		this.LabelControl16.Text = ":";
		// 
		// spnItemLeadTime
		// 
		this.spnItemLeadTime.EditValue = new decimal(new int[] {4, 0, 0, 0});
		this.spnItemLeadTime.Location = new System.Drawing.Point(104, 121);
		this.spnItemLeadTime.Name = "spnItemLeadTime";
		this.spnItemLeadTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
		this.spnItemLeadTime.Properties.DisplayFormat.FormatString = "##";
		this.spnItemLeadTime.Properties.Mask.EditMask = "##";
		this.spnItemLeadTime.Properties.MaxLength = 2;
		this.spnItemLeadTime.Properties.MaxValue = new decimal(new int[] {10, 0, 0, 0});
		this.spnItemLeadTime.Properties.MinValue = new decimal(new int[] {2, 0, 0, 0});
		this.spnItemLeadTime.Size = new System.Drawing.Size(75, 20);
		this.spnItemLeadTime.TabIndex = 17;
		this.spnItemLeadTime.EditValueChanged += new System.EventHandler(this.spnItemLeadTime_EditValueChanged);
		// 
		// LabelControl17
		// 
		this.LabelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.LabelControl17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.LabelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.LabelControl17.Location = new System.Drawing.Point(18, 150);
		this.LabelControl17.Name = "LabelControl17";
		this.LabelControl17.Size = new System.Drawing.Size(63, 17);
		this.LabelControl17.TabIndex = 18;
		this.LabelControl17.Text = "1 City :";
		// 
		// LabelControl18
		// 
		this.LabelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.LabelControl18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.LabelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.LabelControl18.Location = new System.Drawing.Point(85, 149);
		this.LabelControl18.Name = "LabelControl18";
		this.LabelControl18.Size = new System.Drawing.Size(17, 20);
		this.LabelControl18.TabIndex = 19;
		this.LabelControl18.Text = ":";
		// 
		// txtItemMin
		// 
		this.txtItemMin.Location = new System.Drawing.Point(104, 148);
		this.txtItemMin.Name = "txtItemMin";
		this.txtItemMin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.txtItemMin.Properties.Appearance.Options.UseFont = true;
		this.txtItemMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.txtItemMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.txtItemMin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.txtItemMin.Size = new System.Drawing.Size(140, 22);
		this.txtItemMin.TabIndex = 20;
		this.txtItemMin.EditValueChanged += new System.EventHandler(this.txtItemMin_EditValueChanged);
		// 
		// LabelControl19
		// 
		this.LabelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.LabelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.LabelControl19.Location = new System.Drawing.Point(72, 15);
		this.LabelControl19.Name = "LabelControl19";
		this.LabelControl19.Size = new System.Drawing.Size(86, 13);
		this.LabelControl19.TabIndex = 0;
		this.LabelControl19.Text = "ITeM Store :";
		// 
		// cboItemLocation
		// 
		this.cboItemLocation.Location = new System.Drawing.Point(181, 12);
		this.cboItemLocation.Name = "cboItemLocation";
		this.cboItemLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cboItemLocation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cboItemLocation.Properties.ValidateOnEnterKey = true;
		this.cboItemLocation.Size = new System.Drawing.Size(119, 20);
		this.cboItemLocation.TabIndex = 2;
		this.cboItemLocation.SelectedIndexChanged += new System.EventHandler(this.cboItemLocation_SelectedIndexChanged);
		// 
		// LabelControl20
		// 
		this.LabelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.LabelControl20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.LabelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.LabelControl20.Location = new System.Drawing.Point(162, 11);
		this.LabelControl20.Name = "LabelControl20";
		this.LabelControl20.Size = new System.Drawing.Size(17, 20);
		this.LabelControl20.TabIndex = 1;
		this.LabelControl20.Text = ":";
		// 
		// cmdUpdate
		// 
		this.cmdUpdate.Image = ((System.Drawing.Image) (resources.GetObject("cmdUpdate.Image")));
		this.cmdUpdate.Location = new System.Drawing.Point(181, 361);
		this.cmdUpdate.Name = "cmdUpdate";
		this.cmdUpdate.Size = new System.Drawing.Size(119, 30);
		this.cmdUpdate.TabIndex = 27;
		this.cmdUpdate.Text = "Update";
		this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
		// 
		// cmdDelete
		// 
		this.cmdDelete.Image = ((System.Drawing.Image) (resources.GetObject("cmdDelete.Image")));
		this.cmdDelete.Location = new System.Drawing.Point(18, 361);
		this.cmdDelete.Name = "cmdDelete";
		this.cmdDelete.Size = new System.Drawing.Size(140, 30);
		this.cmdDelete.TabIndex = 26;
		this.cmdDelete.Text = "Delete ITeM";
		this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
		// 
		// cmdPrint
		// 
		this.cmdPrint.Image = ((System.Drawing.Image) (resources.GetObject("cmdPrint.Image")));
		this.cmdPrint.Location = new System.Drawing.Point(557, 361);
		this.cmdPrint.Name = "cmdPrint";
		this.cmdPrint.Size = new System.Drawing.Size(84, 30);
		this.cmdPrint.TabIndex = 28;
		this.cmdPrint.Text = "Print";
		this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
		// 
		// cmdClose
		// 
		this.cmdClose.Image = ((System.Drawing.Image) (resources.GetObject("cmdClose.Image")));
		this.cmdClose.Location = new System.Drawing.Point(416, 181);
		this.cmdClose.Name = "cmdClose";
		this.cmdClose.Size = new System.Drawing.Size(84, 24);
		this.cmdClose.TabIndex = 24;
		this.cmdClose.Text = "Close";
		this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
		// 
		// lblStatus
		// 
		this.lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblStatus.Location = new System.Drawing.Point(14, 228);
		this.lblStatus.Name = "lblStatus";
		this.lblStatus.Size = new System.Drawing.Size(63, 17);
		this.lblStatus.TabIndex = 29;
		this.lblStatus.Text = "Type :";
		// 
		// LabelControl25
		// 
		this.LabelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.LabelControl25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.LabelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.LabelControl25.Location = new System.Drawing.Point(81, 226);
		this.LabelControl25.Name = "LabelControl25";
		this.LabelControl25.Size = new System.Drawing.Size(17, 20);
		this.LabelControl25.TabIndex = 30;
		this.LabelControl25.Text = ":";
		// 
		// rgpItemType
		// 
		this.rgpItemType.EditValue = "Service";
		this.rgpItemType.Location = new System.Drawing.Point(104, 212);
		this.rgpItemType.Name = "rgpItemType";
		this.rgpItemType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		this.rgpItemType.Properties.Appearance.Options.UseBackColor = true;
		this.rgpItemType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.rgpItemType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {new DevExpress.XtraEditors.Controls.RadioGroupItem("Product", "Product"), new DevExpress.XtraEditors.Controls.RadioGroupItem("Service", "Service")});
		this.rgpItemType.Size = new System.Drawing.Size(215, 53);
		this.rgpItemType.TabIndex = 31;
		// 
		// RecordEditorForm3
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(653, 399);
		this.Controls.Add(this.rgpItemType);
		this.Controls.Add(this.lblStatus);
		this.Controls.Add(this.LabelControl25);
		this.Controls.Add(this.cmdUpdate);
		this.Controls.Add(this.cmdDelete);
		this.Controls.Add(this.LabelControl20);
		this.Controls.Add(this.LabelControl19);
		this.Controls.Add(this.cboItemLocation);
		this.Controls.Add(this.txtItemMin);
		this.Controls.Add(this.LabelControl17);
		this.Controls.Add(this.LabelControl18);
		this.Controls.Add(this.spnItemLeadTime);
		this.Controls.Add(this.LabelControl15);
		this.Controls.Add(this.LabelControl16);
		this.Controls.Add(this.cmdPrint);
		this.Controls.Add(this.LabelControl14);
		this.Controls.Add(this.cmdClose);
		this.Controls.Add(this.txtItemName);
		this.Controls.Add(this.LabelControl13);
		this.Controls.Add(this.LabelControl12);
		this.Controls.Add(this.cboUo7);
		this.Controls.Add(this.cboUo5);
		this.Controls.Add(this.cboUo1);
		this.Controls.Add(this.cboUo6);
		this.Controls.Add(this.cboUo4);
		this.Controls.Add(this.cboUo3);
		this.Controls.Add(this.LabelControl10);
		this.Controls.Add(this.cboUo2);
		this.Controls.Add(this.LabelControl11);
		this.Controls.Add(this.LabelControl8);
		this.Controls.Add(this.cboItemName);
		this.Controls.Add(this.LabelControl9);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "RecordEditorForm3";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Item Unit Conversion & Item Price";
		this.Load += new System.EventHandler(this.RecordEditorForm3_Load);
		((System.ComponentModel.ISupportInitialize)(this.cboItemName.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboUo2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboUo3.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboUo4.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboUo6.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboUo1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboUo5.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboUo7.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.spnItemLeadTime.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtItemMin.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboItemLocation.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.rgpItemType.Properties)).EndInit();
		this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// Passed as the last argument of the audit entry that InsertItem writes. Callers may set it
    /// before the dialog is used; otherwise it stays empty.
    /// </summary>
    public string notes = string.Empty;

    /// <summary>
    /// InitializeComponent must run first so that the controls exist before any handler can fire.
    /// The three helpers all share the session that SharedState.CurrentSession holds at
    /// construction time.
    /// </summary>
    public RecordEditorForm3()
    {
        //This call is required by the Windows Form Designer.
        InitializeComponent();
        oDb = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }
    /// <summary>
    /// Fills cboItemLocation, passing true through to FillComboWithEnable, and preselects
    /// Settings2.ActiveScope. RefreshItem, GetCurrentCost and every write then filter on that
    /// value.
    /// </summary>
    private void FillLocations()
    {

        lookupService.FillComboWithEnable(cboItemLocation, true);
        cboItemLocation.EditValue = Settings2.ActiveScope;

    }
    /// <summary>
    /// Rebuilds every list and resets every input to blank or zero. The four wide combos get
    /// oUoList, which is an empty entry plus five table strings that ReturnUnit recognizes. The
    /// three narrow combos get oNumList, an empty entry plus three strings, so both kinds offer a
    /// blank choice.
    /// </summary>
    private void FillComboData()
    {
        ArrayList oUoList = new ArrayList();
        oUoList.Add(string.Empty);
        oUoList.Add(StringTable.GetString2(-1716950736));
        oUoList.Add(StringTable.GetString2(-1716950748));
        oUoList.Add(StringTable.GetString2(-1716950744));
        oUoList.Add(StringTable.GetString2(-1716950759));
        oUoList.Add(StringTable.GetString2(-1716950771));

        ArrayList oNumList = new ArrayList();
        oNumList.Add(string.Empty);
        oNumList.Add(StringTable.GetString2(-1716755293));
        oNumList.Add(StringTable.GetString2(-1716780676));
        oNumList.Add(StringTable.GetString2(-1716771655));

        cboUo2.Properties.Items.Clear();
        cboUo4.Properties.Items.Clear();
        cboUo1.Properties.Items.Clear();
        cboUo7.Properties.Items.Clear();

        cboUo3.Properties.Items.Clear();
        cboUo6.Properties.Items.Clear();
        cboUo5.Properties.Items.Clear();

        // Refilled with 37 fixed entries. ConvertSymbol has one branch for each of them in the
        // same order, so an entry added here needs a matching branch there, or the database calls
        // receive string.Empty as the item key.
        cboItemName.Properties.Items.Clear();

        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950800));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950808));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950824));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950858));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950877));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950896));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950927));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716748331));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716732919));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716527699));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716602273));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950959));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950967));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950996));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716951026));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950033));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950065));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716530339));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950084));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950101));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950118));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950135));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950169));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950189));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950221));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950232));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716746940));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716746962));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716744994));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716778092));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950266));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950263));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950277));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950318));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950348));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716759192));
        cboItemName.Properties.Items.Add(StringTable.GetString2(-1716950380));

        // The same list feeds all four wide combos, so their items are identical.
        foreach (string m in oUoList)
        {
            cboUo2.Properties.Items.Add(m);
            cboUo4.Properties.Items.Add(m);
            cboUo1.Properties.Items.Add(m);
            cboUo7.Properties.Items.Add(m);
        }

        foreach (string m in oNumList)
        {
            cboUo3.Properties.Items.Add(m);
            cboUo6.Properties.Items.Add(m);
            cboUo5.Properties.Items.Add(m);
        }
        LabelControl14.Text = StringTable.GetString2(-1716950390);
        // Assigning EditValue here can raise the EditValueChanged handlers wired in
        // InitializeComponent, each of which rebuilds txtItemName. txtItemName is therefore
        // cleared last, which leaves the preview blank at the end.
        cboUo2.EditValue = string.Empty;
        cboUo4.EditValue = string.Empty;
        cboUo1.EditValue = string.Empty;
        cboUo7.EditValue = string.Empty;
        cboUo3.EditValue = string.Empty;
        cboUo6.EditValue = string.Empty;
        cboUo5.EditValue = string.Empty;
        spnItemLeadTime.EditValue = 0;
        txtItemMin.EditValue = 0;
        txtItemName.EditValue = string.Empty;
    }
    /// <summary>
    /// Maps an item's display text to the paired value that serves as the item key in the database
    /// calls, by comparing it against each table string in turn. Text matching no branch returns
    /// string.Empty.
    /// </summary>
    private string ConvertSymbol(string Value)
    {
        string RetVal = string.Empty;

        if (Value == StringTable.GetString2(-1716950800))
            RetVal = StringTable.GetString2(-1716947756);
        else if (Value == StringTable.GetString2(-1716950808))
            RetVal = StringTable.GetString2(-1716780433);
        else if (Value == StringTable.GetString2(-1716950824))
            RetVal = StringTable.GetString2(-1716780458);
        else if (Value == StringTable.GetString2(-1716950858))
            RetVal = StringTable.GetString2(-1716778737);
        else if (Value == StringTable.GetString2(-1716950877))
            RetVal = StringTable.GetString2(-1716778613);
        else if (Value == StringTable.GetString2(-1716950896))
            RetVal = StringTable.GetString2(-1716778870);
        else if (Value == StringTable.GetString2(-1716950927))
            RetVal = StringTable.GetString2(-1716778926);
        else if (Value == StringTable.GetString2(-1716748331))
            RetVal = StringTable.GetString2(-1716780412);
        else if (Value == StringTable.GetString2(-1716732919))
            RetVal = StringTable.GetString2(-1716778644);
        else if (Value == StringTable.GetString2(-1716527699))
            RetVal = StringTable.GetString2(-1716570596);
        else if (Value == StringTable.GetString2(-1716602273))
            RetVal = StringTable.GetString2(-1716780430);
        else if (Value == StringTable.GetString2(-1716950959))
            RetVal = StringTable.GetString2(-1716780451);
        else if (Value == StringTable.GetString2(-1716950967))
            RetVal = StringTable.GetString2(-1716780423);
        else if (Value == StringTable.GetString2(-1716950996))
            RetVal = StringTable.GetString2(-1716570208);
        else if (Value == StringTable.GetString2(-1716951026))
            RetVal = StringTable.GetString2(-1716778896);
        else if (Value == StringTable.GetString2(-1716950033))
            RetVal = StringTable.GetString2(-1716778920);
        else if (Value == StringTable.GetString2(-1716950065))
            RetVal = StringTable.GetString2(-1716947697);
        else if (Value == StringTable.GetString2(-1716530339))
            RetVal = StringTable.GetString2(-1716778691);
        else if (Value == StringTable.GetString2(-1716950084))
            RetVal = StringTable.GetString2(-1716780405);
        else if (Value == StringTable.GetString2(-1716950101))
            RetVal = StringTable.GetString2(-1716777999);
        else if (Value == StringTable.GetString2(-1716950118))
            RetVal = StringTable.GetString2(-1716778806);
        else if (Value == StringTable.GetString2(-1716950135))
            RetVal = StringTable.GetString2(-1716778858);
        else if (Value == StringTable.GetString2(-1716950169))
            RetVal = StringTable.GetString2(-1716778831);
        else if (Value == StringTable.GetString2(-1716950189))
            RetVal = StringTable.GetString2(-1716947750);
        else if (Value == StringTable.GetString2(-1716950221))
            RetVal = StringTable.GetString2(-1716947761);
        else if (Value == StringTable.GetString2(-1716950232))
            RetVal = StringTable.GetString2(-1716991272);
        else if (Value == StringTable.GetString2(-1716746940))
            RetVal = StringTable.GetString2(-1716947722);
        else if (Value == StringTable.GetString2(-1716746962))
            RetVal = StringTable.GetString2(-1716947717);
        else if (Value == StringTable.GetString2(-1716744994))
            RetVal = StringTable.GetString2(-1716947744);
        else if (Value == StringTable.GetString2(-1716778092))
            RetVal = StringTable.GetString2(-1716737369);
        else if (Value == StringTable.GetString2(-1716950266))
            RetVal = StringTable.GetString2(-1717004142);
        else if (Value == StringTable.GetString2(-1716950263))
            RetVal = StringTable.GetString2(-1717004089);
        else if (Value == StringTable.GetString2(-1716950277))
            RetVal = StringTable.GetString2(-1716947674);
        else if (Value == StringTable.GetString2(-1716950318))
            RetVal = StringTable.GetString2(-1716947663);
        else if (Value == StringTable.GetString2(-1716950348))
            RetVal = StringTable.GetString2(-1716947668);
        else if (Value == StringTable.GetString2(-1716759192))
            RetVal = StringTable.GetString2(-1716947695);
        else if (Value == StringTable.GetString2(-1716950380))
            RetVal = StringTable.GetString2(-1716947688);

        return RetVal;
    }
    /// <summary>
    /// Reloads the selected item at the selected location. Inputs are blanked first, so an early
    /// return leaves empty fields rather than the previous item's values. When several rows come
    /// back, the loop leaves the last row's values in place. It ends with GetCurrentCost and then
    /// CreateIDName, so the Update button state and the preview follow the loaded row.
    /// </summary>
    private void RefreshItem()
    {
        cboUo2.EditValue = string.Empty;
        cboUo3.EditValue = string.Empty;
        cboUo4.EditValue = string.Empty;
        cboUo5.EditValue = string.Empty;
        cboUo6.EditValue = string.Empty;
        cboUo7.EditValue = string.Empty;
        cboUo1.EditValue = string.Empty;
        spnItemLeadTime.EditValue = 0;
        txtItemMin.EditValue = 0;
        txtItemName.EditValue = string.Empty;
        System.Data.DataTable ItemTable = null;


        oDb.Prepare(StringTable.GetString2(-1716947788));
        oDb.AddParameter(StringTable.GetString2(-1716777611), ConvertSymbol(cboItemName.Text));
        oDb.AddParameter(StringTable.GetString2(-1716780076), cboItemLocation.EditValue);
        ItemTable = null;

        // A positive return from Fill ends the method here, before GetCurrentCost and CreateIDName
        // run. The fields stay blank, and cmdUpdate keeps its previous Enabled state.
        if (oDb.Fill(StringTable.GetString2(-1716947868), ref ItemTable, true) > 0)
        {
            return;
        }
        foreach (DataRow mRow in ItemTable.Rows)
        {
            cboUo2.EditValue = BeepPlayer.ToText(mRow[StringTable.GetString2(-1716947882)]);
            cboUo4.EditValue = BeepPlayer.ToText(mRow[StringTable.GetString2(-1716947878)]);
            cboUo1.EditValue = BeepPlayer.ToText(mRow[StringTable.GetString2(-1716947890)]);
            cboUo7.EditValue = BeepPlayer.ToText(mRow[StringTable.GetString2(-1716947918)]);
            cboUo3.EditValue = BeepPlayer.ToText(mRow[StringTable.GetString2(-1716947930)]);
            cboUo6.EditValue = BeepPlayer.ToText(mRow[StringTable.GetString2(-1716947925)]);
            cboUo5.EditValue = BeepPlayer.ToText(mRow[StringTable.GetString2(-1716947952)]);
            spnItemLeadTime.Value = BeepPlayer.ToInt(mRow[StringTable.GetString2(-1716947963)]);
            // txtItemMin and oAverageCost come from the same column. Setting txtItemMin can also
            // fire its handler, but the explicit assignment below means oAverageCost does not
            // depend on that handler.
            txtItemMin.EditValue = BeepPlayer.ToInt(mRow[StringTable.GetString2(-1716732520)]);
            oAverageCost = BeepPlayer.ToInt(mRow[StringTable.GetString2(-1716732520)]);
            rgpItemType.EditValue = BeepPlayer.ToText(mRow[StringTable.GetString2(-1716947960)]);
        }
        GetCurrentCost();
        CreateIDName();

        ItemTable = null;
    }
    /// <summary>
    /// Queries by location only and sets cmdUpdate.Enabled from the value in the last returned row.
    /// TranQty starts at -1, so no rows, or a last value of 0, enable the button, while a value of
    /// 3 disables it. A positive return from Fill leaves the button unchanged.
    /// </summary>
    private void GetCurrentCost()
    {
        oDb.Prepare(StringTable.GetString2(-1716946950));
        oDb.AddParameter(StringTable.GetString2(-1716780076), cboItemLocation.EditValue);
        System.Data.DataTable ItemTableCost = null;

        if (oDb.Fill(StringTable.GetString2(-1716947868), ref ItemTableCost, true) > 0)
            return;

        int TranQty = -1;

        foreach (DataRow pRow in ItemTableCost.Rows)
        {
            TranQty = BeepPlayer.ToInt(pRow[StringTable.GetString2(-1716947025)]);
        }
        if (TranQty <= 0)
        {
            cmdUpdate.Enabled = true;
        }
        else
        {
            cmdUpdate.Enabled = false;
        }
    }
    /// <summary>
    /// Builds the preview by alternating the four wide combos, passed through ReturnUnit, with the
    /// three narrow ones taken as shown, in the order cboUo2, cboUo3, cboUo4, cboUo6, cboUo1,
    /// cboUo5, cboUo7. For example, if ReturnUnit yields A, B, C and D and the narrow combos hold
    /// x, y and z, the string is AxByCzD before Replace removes every occurrence of one table
    /// string.
    /// </summary>
    private void CreateIDName()
    {
        string strItemIDName = string.Empty;

        strItemIDName = ReturnUnit(cboUo2.Text) + cboUo3.Text + ReturnUnit(cboUo4.Text) + cboUo6.Text + ReturnUnit(cboUo1.Text) + cboUo5.Text + ReturnUnit(cboUo7.Text);
        strItemIDName = strItemIDName.Replace(StringTable.GetString2(-1716768566), string.Empty);
        txtItemName.EditValue = strItemIDName;
    }
    /// <summary>
    /// Concatenates Text Loop times: ("ab", 3) gives "ababab". A Loop of 0 or less returns
    /// string.Empty because the loop body never runs.
    /// </summary>
    private string MultiplyStr(string Text, int Loop)
    {
        string Multi = string.Empty;
        for (int i = 1; i <= Loop; i++)
            Multi += Text;
        return Multi;
    }
    /// <summary>
    /// Expands one wide-combo value. Three branches format DateTime.Now with a table format string,
    /// and one joins two of those formats. One branch formats oAverageCost, one returns the
    /// location text, and any other text comes back unchanged. One of the date branches matches a
    /// string that FillComboData does not add, so it can only match typed text. Each call reads the
    /// clock separately.
    /// </summary>
    private string ReturnUnit(string str)
    {
        string RetVal = string.Empty;

        if (str == StringTable.GetString2(-1716950736))
            RetVal = System.DateTime.Now.ToString(StringTable.GetString2(-1716947048));
        else if (str == StringTable.GetString2(-1716950748))
            RetVal = System.DateTime.Now.ToString(StringTable.GetString2(-1716947057));
        else if (str == StringTable.GetString2(-1716947051))
            RetVal = System.DateTime.Now.ToString(StringTable.GetString2(-1716947082));
        else if (str == StringTable.GetString2(-1716950744))
            RetVal = System.DateTime.Now.ToString(StringTable.GetString2(-1716947048)) + System.DateTime.Now.ToString(StringTable.GetString2(-1716947057));
        else if (str == StringTable.GetString2(-1716950759))
            RetVal = oAverageCost.ToString(MultiplyStr(StringTable.GetString2(-1716772351), System.Convert.ToInt16(spnItemLeadTime.Value)));
        else if (str == StringTable.GetString2(-1716950771))
            RetVal = cboItemLocation.Text;
        else
            RetVal = str;

        return RetVal;
    }
    /// <summary>
    /// Counts how many of the four wide combos, after trimming, hold the entry that ReturnUnit
    /// formats oAverageCost for; at least one is required. With none, it shows an error and returns
    /// 1. Otherwise it returns 0: for example, two such combos give a count of 2 and a return of 0.
    /// The caller only tests for nonzero.
    /// </summary>
    private int CheckValidEntry()
    {
        int RetVal = -1;

        int iUnitNumber = 0;

        if (cboUo2.Text.Trim().Equals(StringTable.GetString2(-1716950759)))
            iUnitNumber += 1;
        if (cboUo4.Text.Trim().Equals(StringTable.GetString2(-1716950759)))
            iUnitNumber += 1;
        if (cboUo1.Text.Trim().Equals(StringTable.GetString2(-1716950759)))
            iUnitNumber += 1;
        if (cboUo7.Text.Trim().Equals(StringTable.GetString2(-1716950759)))
            iUnitNumber += 1;


        if (iUnitNumber == 0)
        {
            RetVal = 1;
            MessageBox.Show(StringTable.GetString2(-1716947077), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return RetVal;
        }
        else
        {
            RetVal = 0;
            return RetVal;
        }
    }
    /// <summary>
    /// Validates in order (item chosen, CheckValidEntry, non-empty preview) and stops at the first
    /// failure. It then runs the same prepared statement twice against the converted item key and
    /// the location. The first pass carries the seven unit selections, lead time and minimum; the
    /// second carries only the item type.
    /// </summary>
    private void InsertItem()
    {
        if (cboItemName.Text.Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716947166), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            cboItemName.Focus();
            return;
        }
        else if (CheckValidEntry() != 0)
            {
                return;
            }
        else if (txtItemName.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show(StringTable.GetString2(-1716947231), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

        // Prepare and the parameter calls sit outside the try, so any exception they raise
        // propagates to the caller. Inside the try, only DataException is caught.
        oDb.Prepare(PostgresAccess.ConnectionPhase.Text, StringTable.GetString2(-1716947251));
        oDb.AddParameter(StringTable.GetString2(-1716947882), cboUo2.EditValue);
        oDb.AddParameter(StringTable.GetString2(-1716947878), cboUo4.EditValue);
        oDb.AddParameter(StringTable.GetString2(-1716947890), cboUo1.EditValue);
        oDb.AddParameter(StringTable.GetString2(-1716947918), cboUo7.EditValue);
        oDb.AddParameter(StringTable.GetString2(-1716947930), cboUo3.EditValue);
        oDb.AddParameter(StringTable.GetString2(-1716947925), cboUo6.EditValue);
        oDb.AddParameter(StringTable.GetString2(-1716947952), cboUo5.EditValue);
        oDb.AddParameter(StringTable.GetString2(-1716947963), spnItemLeadTime.Value);
        oDb.AddParameter(StringTable.GetString2(-1716732520), txtItemMin.EditValue);

        // The item condition passes a fourth table-string argument, while the location condition
        // passes string.Empty. The second statement repeats both conditions with identical
        // arguments.
        oDb.AddCondition(StringTable.GetString2(-1716947272), StringTable.GetString2(-1716768230), ConvertSymbol(cboItemName.Text)
		    , StringTable.GetString2(-1716711917));

        oDb.AddCondition(StringTable.GetString2(-1716778585), StringTable.GetString2(-1716768230), cboItemLocation.EditValue
		    , string.Empty);

        try
        {
            // If this first Execute throws a DataException, the second statement, the audit entry
            // and the success message are all skipped.
            oDb.Execute();
            oDb.Prepare(PostgresAccess.ConnectionPhase.Text, StringTable.GetString2(-1716947251));
            oDb.AddParameter(StringTable.GetString2(-1716947960), rgpItemType.EditValue);
            oDb.AddCondition(StringTable.GetString2(-1716947272), StringTable.GetString2(-1716768230), ConvertSymbol(cboItemName.Text), StringTable.GetString2(-1716711917));
            oDb.AddCondition(StringTable.GetString2(-1716778585), StringTable.GetString2(-1716768230), cboItemLocation.EditValue, string.Empty);
            oDb.Execute();

            // The audit text joins the item display text, a table string and the location text.
            // User, machine, scope, time, program name, version and notes are recorded with it.
            EmptyMarker.WriteAudit(EmptyMarker.ReportKind.ItemUnitConvert, cboItemName.Text + StringTable.GetString2(-1716755293) + cboItemLocation.Text
                , StringTable.GetString2(-1716947283), EmptyMarker.AuditSeverity.Warn, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now
                , AppInfo.ProgramName, Application.ProductVersion, notes);

            MessageBox.Show(string.Format(StringTable.GetString2(-1716536448)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (DataException ex)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1716947315), ex.Message), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// FillLocations runs first, so cboItemLocation holds the active scope before any list reset or
    /// query reads it. Styling is then applied to three buttons.
    /// </summary>
    private void RecordEditorForm3_Load(object sender, System.EventArgs e)
    {
        FillLocations();
        FillComboData();
        BeepPlayer.ApplyStyle(cmdDelete);
        BeepPlayer.ApplyStyle(cmdUpdate);
        BeepPlayer.ApplyStyle(cmdPrint);
    }

	/// <summary>
	/// Any item change reloads that item's stored settings for the current location.
	/// </summary>
	private void cboItemName_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		RefreshItem();
	}

	/// <summary>
	/// The button captioned Print only closes the form.
	/// </summary>
	private void cmdPrint_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Each unit combo, the lead-time spinner and txtItemMin rebuild the preview after a change.
    /// </summary>
    private void cboUo2_EditValueChanged(object sender, System.EventArgs e)
    {
        CreateIDName();
    }

    private void cboUo5_EditValueChanged(object sender, System.EventArgs e)
    {
        CreateIDName();
    }

    private void cboUo4_EditValueChanged(object sender, System.EventArgs e)
    {
        CreateIDName();
    }

    private void cboUo6_EditValueChanged(object sender, System.EventArgs e)
    {
        CreateIDName();
    }

    private void cboUo1_EditValueChanged(object sender, System.EventArgs e)
    {
        CreateIDName();
    }

    private void cboUo7_EditValueChanged(object sender, System.EventArgs e)
    {
        CreateIDName();
    }

    private void cboUo3_EditValueChanged(object sender, System.EventArgs e)
    {
        CreateIDName();
    }

    private void spnItemLeadTime_EditValueChanged(object sender, System.EventArgs e)
    {
        CreateIDName();
    }

    /// <summary>
    /// Convert.ToInt32 rounds to the nearest integer with ties to even, so 2.5 becomes 2 and 3.5
    /// becomes 4; a null EditValue becomes 0. The new value feeds ReturnUnit's cost branch before
    /// the preview is rebuilt.
    /// </summary>
    private void txtItemMin_EditValueChanged(object sender, System.EventArgs e)
    {
        oAverageCost = System.Convert.ToInt32(txtItemMin.EditValue);
        CreateIDName();
    }

    /// <summary>
    /// The button captioned Close runs InsertItem and leaves the form open.
    /// </summary>
    private void cmdClose_Click(object sender, System.EventArgs e)
    {
        InsertItem();
    }

    /// <summary>
    /// Changing location resets all lists and inputs, then reloads the current item for the new
    /// location.
    /// </summary>
    private void cboItemLocation_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        FillComboData();
        RefreshItem();
    }

    /// <summary>
    /// Asks for confirmation with No as the default button. It then runs the same statement as
    /// InsertItem but sets only the column txtItemMin loads from to 0. The location is the only
    /// condition, whereas InsertItem also filters by item. RefreshItem then shows the result.
    /// </summary>
    private void cmdDelete_Click(object sender, System.EventArgs e)
    {
        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716947376), cboItemLocation.Text), AppInfo.ApplicationName, MessageBoxButtons.YesNo
			, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
		{ return; }

        oDb.Prepare(PostgresAccess.ConnectionPhase.Text, StringTable.GetString2(-1716947251));
        oDb.AddParameter(StringTable.GetString2(-1716732520), 0);
        oDb.AddCondition(StringTable.GetString2(-1716778585), StringTable.GetString2(-1716768230), cboItemLocation.EditValue, string.Empty);

        try
        {
            oDb.Execute();
            RefreshItem();

            MessageBox.Show(string.Format(StringTable.GetString2(-1716948593)), AppInfo.ApplicationName,MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (DataException ex)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1716948631), ex.Message), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// The button captioned Update shows a message first, then runs DeleteItemLocation with the
    /// location's EditValue as text. GetCurrentCost decides whether the button is enabled.
    /// </summary>
    private void cmdUpdate_Click(object sender, System.EventArgs e)
    {
        MessageBox.Show(StringTable.GetString2(-1716948690), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        DeleteItemLocation(cboItemLocation.EditValue.ToString());
    }
    /// <summary>
    /// Runs two statements in sequence, each with the location value as its single parameter. Any
    /// exception from the first shows an error and returns, so the second never runs after a failed
    /// first. A successful second statement shows a confirmation and reloads the form through
    /// RefreshItem.
    /// </summary>
    private void DeleteItemLocation(string mCustomerID)
     {
        string SQL = string.Empty;
		
        SQL = StringTable.GetString2(-1716990546);
		
        oDb.Prepare(SQL);
        oDb.AddParameter(StringTable.GetString2(-1716780076), mCustomerID);
        try
        {
            oDb.Execute();
        }
        catch (System.Exception ex)
        {
            MessageBox.Show(StringTable.GetString2(-1716990619) + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
       
        SQL = StringTable.GetString2(-1716990657);
        
        oDb.Prepare(SQL);
        oDb.AddParameter(StringTable.GetString2(-1716780076), mCustomerID);
        try
        {
            oDb.Execute();
            MessageBox.Show(StringTable.GetString2(-1716948797), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            RefreshItem();
        }
        catch (System.Exception ex)
        {
            MessageBox.Show(StringTable.GetString2(-1716542735) + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

    }
}

/*
 * A modal dialog that asks for one decimal amount. The caller sets a tag with SetAction and a
 * starting amount with SetValue, then calls ShowAndGetResult. On Load the editor is cleared,
 * unlocked and filled with that amount. Save closes with result 2 when the tag matches one of five
 * string table entries and with 1 otherwise, while cancel always gives 1. ReadValue then reads the
 * editor back as a decimal. Page Down, Page Up and Enter move focus the way Tab and Shift+Tab do.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Resources;
using System.Drawing.Imaging;

public sealed class ValueInputDialog : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Value returned by ShowAndGetResult. If the form closes without either button being clicked,
    /// it keeps its previous value, which is 0 on the first showing.
    /// </summary>
    private int result;

    private string fromForm = string.Empty;
    private decimal nilaiBelanja = 0;

    private PriceCalculator2 priceCalculator;
    private Bootstrapper bootstrapper;
    private LookupService lookupService;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.TextEdit textEditNominalGilirTeimaBeli;
    private DevExpress.XtraEditors.LabelControl labelNominal;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnUangPas;


    public ValueInputDialog()
    {
        InitializeComponent();

        lookupService = new LookupService(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();

    }


    #region pubilc method ========================================================
    public void SetAction(string fromForm)
    {
        this.fromForm = fromForm;
    }

    public string GetAction()
    {
        return this.fromForm;
    }


    /// <summary>
    /// Only takes effect if called before the form loads, because Load copies this amount into the
    /// editor.
    /// </summary>
    public void SetValue(decimal nilaiBelanja)
    {
        this.nilaiBelanja = nilaiBelanja;
    }

    /// <summary>
    /// Also overwrites the stored amount, so showing the dialog again starts from the last value
    /// read. A null editor value converts to 0.
    /// </summary>
    public decimal ReadValue()
    {
        nilaiBelanja = System.Convert.ToDecimal(this.textEditNominalGilirTeimaBeli.EditValue);
        return nilaiBelanja;

    }

    private void setFormUangPas()
    {
        this.textEditNominalGilirTeimaBeli.EditValue = 0m;
        this.setInputLocked(false);
        this.btnUangPas.Name = "btnUangPas";
    }

    /// <summary>
    /// Blocks until the form closes, then returns the code that the button handlers set.
    /// </summary>
    public int ShowAndGetResult()
    {
        this.ShowDialog();
        return this.result;
    }

    #endregion

    #region main action ==========================================================
    private void btnSave_Click(object sender, EventArgs e)
    {
        this.result = 1;

        // Equals is called on fromForm, so the tag must not be null; it starts as an empty string.
        if (this.fromForm.Equals(StringTable.GetString2(-1717004142)))
        {
            this.result = 2;
        }

        if (this.fromForm.Equals(StringTable.GetString2(-1717004089)))
        {
            this.result = 2;
        }

        if (this.fromForm.Equals(StringTable.GetString2(-1716947663)))
        {
            this.result = 2;
        }

        if (this.fromForm.Equals(StringTable.GetString2(-1716947668)))
        {
            this.result = 2;
        }

        if (this.fromForm.Equals(StringTable.GetString2(-1716947674)))
        {
            this.result = 2;
        }

        // Disables the editor before closing.
        this.setInputLocked(true);
        this.Close();
        
    }

    private void setInputLocked(bool locked)
    {
        this.textEditNominalGilirTeimaBeli.Enabled = !locked;
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.result = 1;
        this.Close();
    }
    #endregion

    #region additional action =====================================================
    private void setNilaiBelanja()
    {
        System.Convert.ToDecimal(this.textEditNominalGilirTeimaBeli.EditValue);
    }

    private bool IsValidateKembalian(bool isShowMessageBox)
    {
        bool isValidate = false;

        decimal komaNilaiBelanja = 0;
        decimal nilaiBelanja = 0;

        decimal selisih = komaNilaiBelanja - nilaiBelanja;

        if (selisih <= decimal.Zero)
        {
            isValidate = true;
        }
        else
        {
            if (isShowMessageBox)
            {
                MessageBox.Show("Pembayaran kurang besar, Harap dibayarkan secara cash.", AppInfo.ApplicationName,
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
            isValidate = false;
        }
        return isValidate;
    }




    #endregion

    #region keyboard ==============================================================
    /// <summary>
    /// Marking the spin event handled stops spin requests from stepping the amount up or down.
    /// </summary>
    private void UangBareng_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }
    #endregion

    #region master event ==========================================================
    private void UangBareng_Load(object sender, EventArgs e)
    {
        this.setFormUangPas();

        this.textEditNominalGilirTeimaBeli.EditValue = this.nilaiBelanja;
    }

    /// <summary>
    /// Sees keys pressed in any child control because KeyPreview is set in InitializeComponent;
    /// Keys.Next and Keys.Prior are Page Down and Page Up.
    /// </summary>
    private void UangBareng_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Next)
        {
            SendKeys.Send("{Tab}");
            e.Handled = true;
        }

        if (e.KeyCode == Keys.Prior)
        {
            SendKeys.Send("+{TAB}");
            e.Handled = true;
        }
    }

    /// <summary>
    /// With tab order editor, save, cancel, pressing Enter in the editor moves focus to the save
    /// button.
    /// </summary>
    private void textEditNominalGilirTeimaBeli_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send("{Tab}");
        }

    }

    private void textEditNominalGilirTeimaBeli_EditValueChanged(object sender, EventArgs e)
    {
        this.setNilaiBelanja();
    }

    #endregion

    /// <summary>
    /// InitializeComponent never assigns components, so it stays null and only base disposal runs.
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
    /// One format string drives the display format, the edit format and the numeric mask.
    /// CancelButton lets Escape trigger btnCancel_Click.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValueInputDialog));
        this.textEditNominalGilirTeimaBeli = new DevExpress.XtraEditors.TextEdit();
        this.labelNominal = new DevExpress.XtraEditors.LabelControl();
        this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
        this.btnUangPas = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)this.textEditNominalGilirTeimaBeli.Properties).BeginInit();
        this.SuspendLayout();
        // 
        // textEditNominalGilirTeimaBeli
        // 
        this.textEditNominalGilirTeimaBeli.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.textEditNominalGilirTeimaBeli.Location = new System.Drawing.Point(134, 20);
        this.textEditNominalGilirTeimaBeli.Name = StringTable.GetString2(-1716698067);
        this.textEditNominalGilirTeimaBeli.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.textEditNominalGilirTeimaBeli.Properties.Appearance.Options.UseFont = true;
        this.textEditNominalGilirTeimaBeli.Properties.Appearance.Options.UseTextOptions = true;
        this.textEditNominalGilirTeimaBeli.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.textEditNominalGilirTeimaBeli.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.textEditNominalGilirTeimaBeli.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.textEditNominalGilirTeimaBeli.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.textEditNominalGilirTeimaBeli.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.textEditNominalGilirTeimaBeli.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.textEditNominalGilirTeimaBeli.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.textEditNominalGilirTeimaBeli.Size = new System.Drawing.Size(193, 26);
        this.textEditNominalGilirTeimaBeli.TabIndex = 1;
        this.textEditNominalGilirTeimaBeli.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.UangBareng_Spin);
        this.textEditNominalGilirTeimaBeli.EditValueChanged += new System.EventHandler(this.textEditNominalGilirTeimaBeli_EditValueChanged);
        this.textEditNominalGilirTeimaBeli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditNominalGilirTeimaBeli_KeyDown);
        // 
        // labelNominal
        // 
        this.labelNominal.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.labelNominal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelNominal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelNominal.Location = new System.Drawing.Point(20, 21);
        this.labelNominal.Name = StringTable.GetString2(-1716773755);
        this.labelNominal.Size = new System.Drawing.Size(108, 23);
        this.labelNominal.TabIndex = 0;
        this.labelNominal.Text = StringTable.GetString2(-1717478495);
        // 
        // btnCancel
        // 
        this.btnCancel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.btnCancel.Appearance.Options.UseFont = true;
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Image = iResLib.Properties.Resources.refresh_16;
        this.btnCancel.Location = new System.Drawing.Point(243, 62);
        this.btnCancel.Name = StringTable.GetString2(-1716765406);
        this.btnCancel.Size = new System.Drawing.Size(84, 31);
        this.btnCancel.TabIndex = 3;
        this.btnCancel.Text = StringTable.GetString2(-1716773378);
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnUangPas
        // 
        this.btnUangPas.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.btnUangPas.Appearance.Options.UseFont = true;
        this.btnUangPas.Image = iResLib.Properties.Resources.save;
        this.btnUangPas.Location = new System.Drawing.Point(134, 62);
        this.btnUangPas.Name = "btnUangPas";
        this.btnUangPas.Size = new System.Drawing.Size(106, 31);
        this.btnUangPas.TabIndex = 2;
        this.btnUangPas.Text = StringTable.GetString2(-1716754848);
        this.btnUangPas.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // ValueInputDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(355, 114);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnUangPas);
        this.Controls.Add(this.labelNominal);
        this.Controls.Add(this.textEditNominalGilirTeimaBeli);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1717478500);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717548786);
        this.Load += new System.EventHandler(this.UangBareng_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UangBareng_KeyDown);
        ((System.ComponentModel.ISupportInitialize)this.textEditNominalGilirTeimaBeli.Properties).EndInit();
        this.ResumeLayout(false);
    }
}

/*
 * A Windows Forms dialog for adding or editing one customer record in a PostgreSQL-backed store.
 * On Load, prosesNewData clears the inputs and fills the combos for the current application mode;
 * in edit mode, prosesEditData then reads the record for kodeAsal and copies its columns into the
 * controls. Save validates the inputs and then either inserts or updates through the shared iConn,
 * writes an audit entry, and refreshes any open record list. After an insert it also runs the
 * follow-up statements in param_pelanggan_detail and param_pelanggan_surveypoin. kodeAsal holds
 * the key used to find the row to update, and it moves along with every successful rename.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class MaintenanceForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Shared by every query on the form. Each query follows the order Prepare, AddParameter, then
    /// Execute or Fill, so two statements must never be built at the same time. prosesEditData
    /// replaces this object.
    /// </summary>
    private PostgresAccess iConn
    {
        get;
        set;
    }

    /// <summary>
    /// Fills the reference combo and answers the HasAnyRow check that can block Save.
    /// </summary>
    private LookupService iHako
    {
        get;
        set;
    }

    private PriceCalculator2 priceCalculator = null;
    /// <summary>
    /// Binds the category lookup; prosesNewData calls it with different arguments for manager or
    /// owner modes than for all other modes.
    /// </summary>
    private LookupBinder obj_Halaman = null;
    /// <summary>
    /// Set once by the constructor that is used. It decides whether Load also reads a record and
    /// whether Save inserts or updates.
    /// </summary>
    private BeepPlayer.EditMode FORM_STATUS;
    /// <summary>
    /// The customer code the record had when it was loaded. The edit branch of Save uses it as the
    /// update condition, so a changed code still finds the original row.
    /// </summary>
    private string kodeAsal = string.Empty;
    /// <summary>
    /// Public so the caller can set it before saving. Its value is passed unchanged into every
    /// audit entry that Save writes.
    /// </summary>
    public string LogRemark = string.Empty;
    /// <summary>
    /// The fallback percent. The reference combo restores it when the mapped code is empty and
    /// passes it as the default to GetAmountForCode. It is loaded from the record in edit mode and
    /// reset after each successful insert.
    /// </summary>
    private decimal DEFAULT_PELANGGAN_PERSEN;

    #region Constructor
    /// <summary>
    /// Opens the form in add mode with no original code, so Load only prepares an empty form.
    /// </summary>
    public MaintenanceForm()
    {
        InitializeComponent();

        iConn = new PostgresAccess(SharedState.CurrentSession);
        iHako = new LookupService(SharedState.CurrentSession);
        this.FORM_STATUS = BeepPlayer.EditMode.add;
        kodeAsal = string.Empty;
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);

        this.obj_Halaman = new LookupBinder();
    }

    /// <summary>
    /// Opens the form in edit mode for the given customer code. Load then reads that record through
    /// prosesEditData.
    /// </summary>
    public MaintenanceForm(string strKodePelanggan)
    {
        InitializeComponent();

        iConn = new PostgresAccess(SharedState.CurrentSession);
        iHako = new LookupService(SharedState.CurrentSession);
        this.FORM_STATUS = BeepPlayer.EditMode.edit;
        kodeAsal = strKodePelanggan;
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        this.obj_Halaman = new LookupBinder();
    }
    #endregion

    #region Operatinal Method
    /// <summary>
    /// Rebuilds the type choices from Settings2.CurrentAppMode and works on cmbTipe directly. Modes
    /// that allow only one type also disable the code field, which keeps the customer code out of
    /// reach for those users.
    /// </summary>
    private void ComboBoxTypeSetup(DevExpress.XtraEditors.ComboBoxEdit cmb)
    {
        if (Settings2.CurrentAppMode == Settings2.AppMode.waiter)
        {
            this.cmbTipe.Properties.Items.Clear();

            this.cmbTipe.Properties.Items.Add(StringTable.GetString2(-1716629458));

            this.cmbTipe.EditValue = StringTable.GetString2(-1716629458);
            this.txtkodepelanggan.Enabled = false;
        }
        else if (Settings2.CurrentAppMode == Settings2.AppMode.employee_outlet)
        {
            this.cmbTipe.Properties.Items.Clear();

            this.cmbTipe.Properties.Items.Add(StringTable.GetString2(-1716629458));
            this.cmbTipe.Properties.Items.Add(StringTable.GetString2(-1716628483));

            this.cmbTipe.EditValue = StringTable.GetString2(-1716629458);

            this.txtkodepelanggan.Enabled = true;
        }
        else if (Settings2.CurrentAppMode == Settings2.AppMode.employee_admin)
        {
            // In employee_admin mode no EditValue is assigned, so the type stays empty until the
            // user picks the single item. An empty type fails the third check in Save.
            this.cmbTipe.Properties.Items.Clear();

            this.cmbTipe.Properties.Items.Add(StringTable.GetString2(-1716629458));

            this.txtkodepelanggan.Enabled = false;
        }
        else
        {
            // All other modes get five types, with the same first item preselected as in the other
            // branches.
            this.cmbTipe.Properties.Items.Clear();

            this.cmbTipe.Properties.Items.Add(StringTable.GetString2(-1716629458));
            this.cmbTipe.Properties.Items.Add(StringTable.GetString2(-1716541815));
            this.cmbTipe.Properties.Items.Add(StringTable.GetString2(-1716561390));
            this.cmbTipe.Properties.Items.Add(StringTable.GetString2(-1716628483));
            this.cmbTipe.Properties.Items.Add(StringTable.GetString2(-1716542114));

            this.cmbTipe.EditValue = StringTable.GetString2(-1716629458);

            this.txtkodepelanggan.Enabled = true;
        }
    }

    /// <summary>
    /// Resets every input to its blank state and rebuilds the folio, reference, type and category
    /// lists. It runs on Load and again from prosesEditData, after each successful insert, so
    /// anything set before it is overwritten.
    /// </summary>
    private void prosesNewData()
    {
        this.txtkodepelanggan.EditValue = string.Empty;
        this.txtnamapelanggan.EditValue = string.Empty;
        this.txtEmail.EditValue = string.Empty;
        this.txtKtpSim.EditValue = string.Empty;
        this.txtAlamat.EditValue = string.Empty;
        this.cmbalasan.EditValue = string.Empty;
        this.txtbirthday.EditValue = string.Empty;
        this.txtpersen.EditValue = 0m;
        this.col_GenderType.EditValue = StringTable.GetString2(-1716767659);

        iHako.FillOptionalCombo(this.cmbReeference);
        this.ComboBoxTypeSetup(this.cmbTipe);

        this.cmbFolio.Properties.Items.Clear();
        // The folio list is queried fresh on each call and the old items are cleared first, so
        // repeated resets never add duplicates.
        foreach (string folioTypeString in this.GetFolioTypeList())
        {
            this.cmbFolio.Properties.Items.Add(folioTypeString);
        }

        // Preselects the folio that equals the current active scope.
        this.cmbFolio.SelectedItem = Settings2.ActiveScope;
        this.rgJenisKelamin.SelectedIndex = 0;
        if (Settings2.CurrentAppMode == Settings2.AppMode.manager || Settings2.CurrentAppMode == Settings2.AppMode.owner)
        {
            this.obj_Halaman.BindLookUpWithOptions(this.lkKategori, string.Empty, true, false);
        }
        else
        {
            this.obj_Halaman.BindLookUpWithOptions(this.lkKategori, StringTable.GetString2(-1716777189), true, true);
        }
          
        // The code field is limited by a regex mask and capped at five characters; the mask is
        // applied here on every reset.
        this.txtkodepelanggan.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.txtkodepelanggan.Properties.Mask.EditMask = StringTable.GetString2(-1716628110);
        this.txtkodepelanggan.Properties.MaxLength = 5;
        BeepPlayer.FormatPercent(this.txtpersen);

        // In employee_outlet mode an existing customer's type cannot be changed. This check only
        // passes when FORM_STATUS is edit.
        if (Settings2.CurrentAppMode == Settings2.AppMode.employee_outlet && this.FORM_STATUS == BeepPlayer.EditMode.edit)
        {
            this.cmbTipe.Enabled = false;
        }
    }

    /// <summary>
    /// Loads the record for kodeAsal and fills the controls from its first row. If Fill reports
    /// errors, it returns before resetting the form, and the values from Load's prosesNewData stay
    /// in place.
    /// </summary>
    private void prosesEditData()
    {
        DataTable dtblDesc = new DataTable(StringTable.GetString2(-1716771368));
        this.iConn = new PostgresAccess(SharedState.CurrentSession);

        this.iConn.Prepare(StringTable.GetString2(-1716541832));
        this.iConn.AddParameter(StringTable.GetString2(-1716541895), this.kodeAsal);
        // The table is passed by reference so Fill can supply it. A null table afterwards means
        // there is no data, which the check below handles.
        dtblDesc = null;			//Release dataTable
        int intError = this.iConn.Fill(StringTable.GetString2(-1716541929), ref dtblDesc, true);
        if (intError > 0)
            return;

        // The reset has to come before the field assignments, because prosesNewData would
        // otherwise clear the loaded values.
        this.prosesNewData();

        // An existing record's folio cannot be changed, so the selector and its label are
        // disabled.
        this.cmbFolio.Enabled = false;
        this.lblFolio.Enabled = false;

        if (dtblDesc != null)
        {
            if (dtblDesc.Rows.Count > 0)
            {
                DataRow dtrowDesc = dtblDesc.Rows[0];

                this.txtkodepelanggan.EditValue = BeepPlayer.ToText(dtrowDesc[StringTable.GetString2(-1716760337)]);
                this.txtnamapelanggan.EditValue = BeepPlayer.ToText(dtrowDesc[StringTable.GetString2(-1716541928)]);
                this.cmbTipe.EditValue = BeepPlayer.ToText(dtrowDesc[StringTable.GetString2(-1716561358)]);
                this.txtEmail.EditValue = BeepPlayer.ToText(dtrowDesc[StringTable.GetString2(-1716607669)]);
                this.txtKtpSim.EditValue = BeepPlayer.ToText(dtrowDesc[StringTable.GetString2(-1716542985)]);
                this.txtAlamat.EditValue = BeepPlayer.ToText(dtrowDesc[StringTable.GetString2(-1716755366)]);
                this.col_GenderType.EditValue = BeepPlayer.ToText(dtrowDesc[StringTable.GetString2(-1716543001)]);
                this.cmbalasan.EditValue = BeepPlayer.ToText(dtrowDesc[StringTable.GetString2(-1716543000)]);
                this.txtbirthday.EditValue = BeepPlayer.ToText(dtrowDesc[StringTable.GetString2(-1716543012)]);
                // The stored status code is turned into its display label for the combo. Save
                // turns the label back into a code with MapStatusCode.
                this.cmbReeference.Text = DataValidationHelpers.MapStatusLabel(BeepPlayer.ToText(dtrowDesc[StringTable.GetString2(-1716606390)]));
                this.txtpersen.EditValue = BeepPlayer.ToDecimal(dtrowDesc[StringTable.GetString2(-1716543027)]);
                // Keeps the loaded percent as the fallback that the reference combo restores when
                // no mapped code applies.
                this.DEFAULT_PELANGGAN_PERSEN = BeepPlayer.ToDecimal(dtrowDesc[StringTable.GetString2(-1716543027)]);

                // Resets the update key to the code as it appears in the control after loading.
                this.kodeAsal = this.txtkodepelanggan.Text;

                this.lkKategori.EditValue = BeepPlayer.ToText(dtrowDesc[StringTable.GetString2(-1716543042)]);
            }
        }
    }

    /// <summary>
    /// Checks the required inputs one at a time and stops at the first failure, showing a message
    /// and focusing a field. It then inserts or updates according to FORM_STATUS. Execute returning
    /// 0 counts as success. intError starts at -1, so a caught DataException always takes the error
    /// branch, with its message attached. Other exception types are not caught here.
    /// </summary>
    private void Save()
    {
        string issnote;
        int intError = -1;
        issnote = string.Empty;
        string strErrorMsg = string.Empty;

        if (this.txtkodepelanggan.Text.Trim().Equals(string.Empty))
        {
            issnote = StringTable.GetString2(-1716745886);
            System.Windows.Forms.MessageBox.Show(issnote, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.txtkodepelanggan.Focus();
            return;
        }

        if (this.txtnamapelanggan.Text.Trim().Equals(string.Empty))
        {
            issnote = StringTable.GetString2(-1716543072);
            System.Windows.Forms.MessageBox.Show(issnote, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.txtnamapelanggan.Focus();
            return;
        }

        if (this.cmbTipe.Text.Trim().Equals(string.Empty))
        {
            issnote = StringTable.GetString2(-1716543096);
            System.Windows.Forms.MessageBox.Show(issnote, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.cmbTipe.Focus();
            return;
        }

        if (Convert.ToString(this.lkKategori.EditValue).Equals(string.Empty))
        {
            issnote = StringTable.GetString2(-1716543127);
            System.Windows.Forms.MessageBox.Show(issnote, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.txtkodepelanggan.Focus();
            return;
        }

        // Refuses to save when the gender radio holds the value tested here and the lookup service
        // reports an existing row for this code. The message includes the active scope.
        if (this.col_GenderType.EditValue.ToString() == StringTable.GetString2(-1716767579)
            && this.iHako.HasAnyRow(this.txtkodepelanggan.EditValue.ToString()))
        {
            issnote = StringTable.GetString2(-1716543177) + Settings2.ActiveScope + StringTable.GetString2(-1716543187);
            System.Windows.Forms.MessageBox.Show(issnote, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Exclamation);
            return;
        }

        // Add path: the folio is required only here, because it is disabled in edit mode.
        if (this.FORM_STATUS == BeepPlayer.EditMode.add)
        {
            if (this.cmbFolio.Text.Equals(string.Empty))
            {
                System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716762593), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                this.cmbFolio.Focus();
                return;
            }

            // Form status = ADD
            iConn.Prepare(PostgresAccess.ConnectionPhase.ob_function, StringTable.GetString2(-1716708560));

            iConn.AddParameter(StringTable.GetString2(-1716760337), this.txtkodepelanggan.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716541928), this.txtnamapelanggan.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716561358), this.cmbTipe.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716607669), this.txtEmail.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716542985), this.txtKtpSim.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716755366), this.txtAlamat.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716543027), this.txtpersen.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716543001), this.col_GenderType.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716543338), this.txtbirthday.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716543353), this.cmbalasan.EditValue);
            // A reference label that maps to an empty code is stored as database NULL rather than
            // an empty string.
            string strFolio = DataValidationHelpers.MapStatusCode(this.cmbReeference.Text);
            if (!string.IsNullOrEmpty(strFolio))
            {
                iConn.AddParameter(StringTable.GetString2(-1716606390), strFolio);
            }
            else
            {
                iConn.AddParameter(StringTable.GetString2(-1716606390), System.DBNull.Value);
            }
            iConn.AddParameter(StringTable.GetString2(-1716543042), this.lkKategori.EditValue);

            try
            {
                intError = -1;
                intError = iConn.Execute();
            }
            catch (DataException e)
            {
                strErrorMsg = strErrorMsg + e.Message + StringTable.GetString2(-1716765719);
            }

            // On a successful insert, the audit entry is written first and open lists are
            // refreshed. The two follow-up statement groups run next, in this order, and both read
            // the code still shown in the form. Only after that is the form reset.
            if (intError == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Customer, this.txtkodepelanggan.EditValue.ToString(), StringTable.GetString2(-1716543349), EmptyMarker.AuditSeverity.Add, Bootstrapper.LookupKeyA, Settings2.Remarks,
                       BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.LogRemark);

                this.CommitPelanggan();
                this.param_pelanggan_detail();

                this.param_pelanggan_surveypoin();
                issnote = string.Format(StringTable.GetString2(-1716543385), this.txtkodepelanggan.Text);
                System.Windows.Forms.MessageBox.Show(issnote, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.prosesNewData();
                this.kodeAsal = string.Empty;
                // After the reset, txtpersen holds the blank value, so the fallback percent goes
                // back to it for the next new customer.
                this.DEFAULT_PELANGGAN_PERSEN = Convert.ToDecimal(this.txtpersen.EditValue);
            }
            else
            {
                issnote = string.Format(StringTable.GetString2(-1716543435), this.txtkodepelanggan.Text);
                ErrorReporter2.ShowError(issnote, strErrorMsg);
            }
        }
        else if (this.FORM_STATUS == BeepPlayer.EditMode.edit)
        {
            // The code is trimmed before it is written, which matches the trimmed text the
            // follow-up statements use.
            string strKodePelanggan = this.txtkodepelanggan.EditValue.ToString().Trim();

            // Form Status = EDIT
            iConn.Prepare(PostgresAccess.ConnectionPhase.ob_update, StringTable.GetString2(-1716708560));

            iConn.AddParameter(StringTable.GetString2(-1716760337), strKodePelanggan);
            iConn.AddParameter(StringTable.GetString2(-1716541928), this.txtnamapelanggan.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716561358), this.cmbTipe.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716607669), this.txtEmail.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716542985), this.txtKtpSim.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716755366), this.txtAlamat.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716543027), this.txtpersen.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716543001), this.col_GenderType.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716543338), this.txtbirthday.EditValue);
            iConn.AddParameter(StringTable.GetString2(-1716543353), this.cmbalasan.EditValue);
            string strFolio = DataValidationHelpers.MapStatusCode(this.cmbReeference.Text);
            if (!string.IsNullOrEmpty(strFolio))
            {
                iConn.AddParameter(StringTable.GetString2(-1716606390), strFolio);
            }
            else
            {
                iConn.AddParameter(StringTable.GetString2(-1716606390), System.DBNull.Value);
            }
            iConn.AddParameter(StringTable.GetString2(-1716543042), this.lkKategori.EditValue);
            // The update is matched on kodeAsal, the code as loaded, so renaming a customer
            // updates the existing row instead of missing it.
            iConn.AddCondition(StringTable.GetString2(-1716760337), StringTable.GetString2(-1716768230), this.kodeAsal, string.Empty);

            try
            {
                intError = -1;
                intError = iConn.Execute();
            }
            catch (DataException e)
            {
                strErrorMsg = strErrorMsg + e.Message + StringTable.GetString2(-1716765719);
            }

            if (intError == 0)
            {
                this.CommitPelanggan();
                // When the edited record is the current active scope, the scope follows the
                // rename. For example, if kodeAsal and ActiveScope are both A0001 and the new code
                // is A0002, ActiveScope becomes A0002 before the audit entry is written and the
                // main ribbon is notified.
                if (this.kodeAsal.Equals(Settings2.ActiveScope))
                {
                    issnote = string.Format(StringTable.GetString2(-1716543457), strKodePelanggan);

                    Settings2.ActiveScope = strKodePelanggan;

                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Customer, this.txtkodepelanggan.EditValue.ToString(), StringTable.GetString2(-1716542560), EmptyMarker.AuditSeverity.Edit, Bootstrapper.LookupKeyA, Settings2.Remarks,
                        BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.LogRemark);

                    MainRibbonForm.GetInstance().NotifyTextChanged(Bootstrapper.LookupKeyA, Settings2.DatabaseHost, Settings2.DatabaseName);
                }
                else
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Customer, this.txtkodepelanggan.EditValue.ToString(), StringTable.GetString2(-1716542560), EmptyMarker.AuditSeverity.Edit, Bootstrapper.LookupKeyA, Settings2.Remarks,
                           BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.LogRemark);

                    issnote = string.Format(StringTable.GetString2(-1716543385), strKodePelanggan);
                }

                System.Windows.Forms.MessageBox.Show(issnote, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);

                // Later saves in this session must match the row under its new code.
                this.kodeAsal = strKodePelanggan;
            }
            else
            {
                issnote = string.Format(StringTable.GetString2(-1716543435), strKodePelanggan);
                ErrorReporter2.ShowError(issnote, strErrorMsg);
            }
        }

        // Reached after every insert or update attempt, whether it succeeded or failed; validation
        // failures return earlier with their own focus.
        this.txtkodepelanggan.Focus();

    }

    /// <summary>
    /// Finds every open form whose Name equals the string compared here and casts it to
    /// RecordListForm12 to reload its rows. Any form with that name must be of that type.
    /// </summary>
    private void CommitPelanggan()
    {
        for (int i = 0; i < System.Windows.Forms.Application.OpenForms.Count; i++)
        {
            System.Windows.Forms.Form activeform = System.Windows.Forms.Application.OpenForms[i];
            if (activeform.Name.Equals(StringTable.GetString2(-1716542175)))
            {
                ((RecordListForm12)activeform).RefreshRecords();
            }
        }
    }

    /// <summary>
    /// Runs two statements for the new customer. The first binds the trimmed code. The second is
    /// assembled with the code spliced in, single quotes doubled, and binds the selected folio text
    /// under the same parameter name. If the first statement throws, the second is skipped.
    /// </summary>
    private void param_pelanggan_surveypoin()
    {
        string strSQL = string.Empty;
        string kode = this.txtkodepelanggan.Text.Trim();

        strSQL = StringTable.GetString2(-1716761718);
        iConn.Prepare(strSQL);
        iConn.AddParameter(StringTable.GetString2(-1716780076), kode);

        try
        {
            iConn.Execute();
        }
        catch (Exception e)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716761779) + e.Message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return;
        }
        // Doubling single quotes keeps a code that contains an apostrophe from ending the quoted
        // literal early.
        strSQL = StringTable.GetString2(-1716761837) + kode.Replace("'", "''") + StringTable.GetString2(-1716761931);
        iConn.Prepare(strSQL);
        iConn.AddParameter(StringTable.GetString2(-1716780076), this.cmbFolio.Text);

        try
        {
            iConn.Execute();
        }
        catch (Exception e)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716762016) + e.Message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Runs three statements in sequence for the new customer, each with the code as its parameter.
    /// The first uses the same statement text as the first step of param_pelanggan_surveypoin. A
    /// failure in either of the first two stops the sequence; a failure in the third is only
    /// reported.
    /// </summary>
    private void param_pelanggan_detail()
    {
        string strSQL = string.Empty;
        strSQL = StringTable.GetString2(-1716761718);
        iConn.Prepare(strSQL);
        iConn.AddParameter(StringTable.GetString2(-1716780076), this.txtkodepelanggan.EditValue);

        try
        {
            iConn.Execute();
        }
        catch (Exception e)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716542562) + e.Message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return;
        }

        strSQL = StringTable.GetString2(-1716761837) + this.txtkodepelanggan.Text.Trim().Replace("'", "''") + StringTable.GetString2(-1716542614);
        iConn.Prepare(strSQL);
        iConn.AddParameter(StringTable.GetString2(-1716780076), this.txtkodepelanggan.EditValue);

        try
        {
            iConn.Execute();
        }
        catch (Exception e)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716542684) + e.Message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return;
        }

        // The third statement's text comes from ResourceStrings rather than from the string table.
        strSQL = ResourceStrings.GetFooterText();
        iConn.Prepare(strSQL);
        iConn.AddParameter(StringTable.GetString2(-1716780076), this.txtkodepelanggan.EditValue);

        try
        {
            iConn.Execute();
        }
        catch (Exception e)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716542735) + e.Message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

    }
    #endregion

    #region Event Handling Method
    /// <summary>
    /// prosesNewData has to run first so the lists exist before prosesEditData assigns values into
    /// them.
    /// </summary>
    private void Customer_Load(object sender, System.EventArgs e)
    {
        this.prosesNewData();
        if (this.FORM_STATUS == BeepPlayer.EditMode.edit)
        {
            this.prosesEditData();
        }
    }

    private void cmdsave_Click(object sender, System.EventArgs e)
    {
        Save();
    }

    private void cmdexit_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// KeyPreview is set on the form, so these keys reach it before the focused control. Return
    /// sends the key sequence below, Ctrl+End closes the form and F11 saves; the handlers they call
    /// ignore their null arguments.
    /// </summary>
    private void Customer_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716776417));
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.End)
        {
            if (e.Control)
            {
                cmdexit_Click(null, null);
            }
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.F11)
        {
            cmdsave_Click(null, null);
        }
    }

    /// <summary>
    /// Puts the form's status text into the application status bar while it is showing;
    /// Customer_Closing clears it again.
    /// </summary>
    private void Customer_Shown(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText60);

    }

    private void Customer_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    #endregion

    #region Supporting Method
    /// <summary>
    /// Reads the folio names, skips any empty value and keeps the query order. If Fill returns no
    /// table, the result is an empty list, which leaves the folio combo empty.
    /// </summary>
    private System.Collections.ArrayList GetFolioTypeList()
    {
        DataTable dtbl = null;
        this.iConn.Prepare(StringTable.GetString2(-1716542772));
        this.iConn.Fill(StringTable.GetString2(-1716779134), ref dtbl, true);
        System.Collections.ArrayList alt = new System.Collections.ArrayList();

        if (dtbl != null)
        {
            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                if (!BeepPlayer.ToText(dtbl.Rows[i][StringTable.GetString2(-1716708561)]).Equals(string.Empty))
                {
                    string accName = BeepPlayer.ToText(dtbl.Rows[i][StringTable.GetString2(-1716708561)]);
                    alt.Add(accName);
                }
            }
        }

        dtbl = null;

        return alt;
    }

    private System.Collections.ArrayList GetOtherTypeList()
    {
        DataTable dtbl = null;
        this.iConn.Prepare(StringTable.GetString2(-1716542855));
        this.iConn.Fill(StringTable.GetString2(-1716779134), ref dtbl, true);
        System.Collections.ArrayList alt = new System.Collections.ArrayList();

        if (dtbl != null)
        {
            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                if (!BeepPlayer.ToText(dtbl.Rows[i][StringTable.GetString2(-1716708561)]).Equals(string.Empty))
                {
                    string accName = BeepPlayer.ToText(dtbl.Rows[i][StringTable.GetString2(-1716708561)]);
                    alt.Add(accName);
                }
            }
        }

        dtbl = null;

        return alt;
    }

    private void cmdalasan_Click(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// Maps the chosen reference label to a code. With an empty code, the percent stays editable
    /// and goes back to DEFAULT_PELANGGAN_PERSEN. With any other code, the percent is locked and
    /// takes the amount GetAmountForCode returns for that code, with the default passed in.
    /// </summary>
    private void cmbReeference_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        string namaTipe = DataValidationHelpers.MapStatusCode(this.cmbReeference.Text);
        this.txtpersen.EditValue = DataValidationHelpers.GetAmountForCode(namaTipe, this.DEFAULT_PELANGGAN_PERSEN);

        if (string.IsNullOrEmpty(namaTipe))
        {
            this.txtpersen.Enabled = true;
            this.txtpersen.EditValue = this.DEFAULT_PELANGGAN_PERSEN;
        }
        else
        {
            this.txtpersen.Enabled = false;
            this.txtpersen.EditValue = DataValidationHelpers.GetAmountForCode(namaTipe, this.DEFAULT_PELANGGAN_PERSEN);
        }
    }

    /// <summary>
    /// Stores the absolute value of whatever is entered, so a typed -5 becomes 5. If the assignment
    /// raises this event again, the value is already non-negative and stays the same.
    /// </summary>
    private void txtpersen_EditValueChanged(object sender, System.EventArgs e)
    {
        decimal d = Convert.ToDecimal(this.txtpersen.EditValue);
        d = Math.Abs(d);

        this.txtpersen.EditValue = d;
    }

    #endregion

    /// <summary>
    /// Frees the designer container when there is one and then lets the base form release its
    /// controls.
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
    /// Builds and lays out the controls. Several of them (rgJenisKelamin, its label, txtKartu, its
    /// label and cmdalasan) are created hidden. This method also hooks Load, Shown, FormClosing,
    /// KeyDown, the percent and reference change handlers and both buttons. cmdexit is the
    /// CancelButton, so Escape closes the dialog with DialogResult.Cancel.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceForm));
        this.txtkodepelanggan = new DevExpress.XtraEditors.TextEdit();
        this.txtnamapelanggan = new DevExpress.XtraEditors.TextEdit();
        this.lblKode = new DevExpress.XtraEditors.LabelControl();
        this.lblNama = new DevExpress.XtraEditors.LabelControl();
        this.lblTipe = new DevExpress.XtraEditors.LabelControl();
        this.cmbTipe = new DevExpress.XtraEditors.ComboBoxEdit();
        this.txtEmail = new DevExpress.XtraEditors.TextEdit();
        this.txtKtpSim = new DevExpress.XtraEditors.TextEdit();
        this.lblKtpSim = new DevExpress.XtraEditors.LabelControl();
        this.txtAlamat = new DevExpress.XtraEditors.TextEdit();
        this.lblAlamat = new DevExpress.XtraEditors.LabelControl();
        this.cmdexit = new DevExpress.XtraEditors.SimpleButton();
        this.cmdsave = new DevExpress.XtraEditors.SimpleButton();
        this.lblInfo = new DevExpress.XtraEditors.LabelControl();
        this.lblFolio = new DevExpress.XtraEditors.LabelControl();
        this.cmbFolio = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblKategori = new DevExpress.XtraEditors.LabelControl();
        this.lkKategori = new DevExpress.XtraEditors.LookUpEdit();
        this.rgJenisKelamin = new DevExpress.XtraEditors.RadioGroup();
        this.lblJenisKelamin = new DevExpress.XtraEditors.LabelControl();
        this.txtKartu = new DevExpress.XtraEditors.TextEdit();
        this.lblKartu = new DevExpress.XtraEditors.LabelControl();
        this.cmdalasan = new DevExpress.XtraEditors.SimpleButton();
        this.lblPersenSign = new DevExpress.XtraEditors.LabelControl();
        this.lblPersen = new DevExpress.XtraEditors.LabelControl();
        this.txtpersen = new DevExpress.XtraEditors.TextEdit();
        this.lblEmail = new DevExpress.XtraEditors.LabelControl();
        this.lblGender = new DevExpress.XtraEditors.LabelControl();
        this.col_GenderType = new DevExpress.XtraEditors.RadioGroup();
        this.txtbirthday = new DevExpress.XtraEditors.TextEdit();
        this.lblBirthday = new DevExpress.XtraEditors.LabelControl();
        this.cmbalasan = new DevExpress.XtraEditors.TextEdit();
        this.lblAlasan = new DevExpress.XtraEditors.LabelControl();
        this.cmbReeference = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblReference = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.txtkodepelanggan.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtnamapelanggan.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbTipe.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtKtpSim.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAlamat.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbFolio.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkKategori.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rgJenisKelamin.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtKartu.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtpersen.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.col_GenderType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtbirthday.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbalasan.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbReeference.Properties)).BeginInit();
        this.SuspendLayout();

        this.txtkodepelanggan.Location = new System.Drawing.Point(116, 25);
        this.txtkodepelanggan.Name = StringTable.GetString2(-1716746226);
        this.txtkodepelanggan.Properties.MaxLength = 5;
        this.txtkodepelanggan.Size = new System.Drawing.Size(100, 20);
        this.txtkodepelanggan.TabIndex = 1;

        this.txtnamapelanggan.Location = new System.Drawing.Point(116, 51);
        this.txtnamapelanggan.Name = StringTable.GetString2(-1716737105);
        this.txtnamapelanggan.Properties.MaxLength = 50;
        this.txtnamapelanggan.Size = new System.Drawing.Size(179, 20);
        this.txtnamapelanggan.TabIndex = 3;

        this.lblKode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblKode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblKode.Location = new System.Drawing.Point(9, 28);
        this.lblKode.Name = StringTable.GetString2(-1716773755);
        this.lblKode.Size = new System.Drawing.Size(100, 13);
        this.lblKode.TabIndex = 0;
        this.lblKode.Text = StringTable.GetString2(-1716739338);

        this.lblNama.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblNama.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblNama.Location = new System.Drawing.Point(9, 53);
        this.lblNama.Name = StringTable.GetString2(-1716773710);
        this.lblNama.Size = new System.Drawing.Size(100, 13);
        this.lblNama.TabIndex = 2;
        this.lblNama.Text = StringTable.GetString2(-1716756906);

        this.lblTipe.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTipe.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTipe.Location = new System.Drawing.Point(9, 81);
        this.lblTipe.Name = StringTable.GetString2(-1716764885);
        this.lblTipe.Size = new System.Drawing.Size(100, 13);
        this.lblTipe.TabIndex = 4;
        this.lblTipe.Text = StringTable.GetString2(-1716542942);

        this.cmbTipe.Location = new System.Drawing.Point(116, 77);
        this.cmbTipe.Name = StringTable.GetString2(-1716542957);
        this.cmbTipe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbTipe.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbTipe.Size = new System.Drawing.Size(179, 20);
        this.cmbTipe.TabIndex = 5;

        this.txtEmail.Location = new System.Drawing.Point(116, 103);
        this.txtEmail.Name = StringTable.GetString2(-1716542971);
        this.txtEmail.Properties.MaxLength = 50;
        this.txtEmail.Size = new System.Drawing.Size(179, 20);
        this.txtEmail.TabIndex = 7;

        this.txtKtpSim.Location = new System.Drawing.Point(116, 129);
        this.txtKtpSim.Name = StringTable.GetString2(-1716539913);
        this.txtKtpSim.Properties.MaxLength = 50;
        this.txtKtpSim.Size = new System.Drawing.Size(179, 20);
        this.txtKtpSim.TabIndex = 9;

        this.lblKtpSim.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblKtpSim.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblKtpSim.Location = new System.Drawing.Point(9, 131);
        this.lblKtpSim.Name = StringTable.GetString2(-1716773791);
        this.lblKtpSim.Size = new System.Drawing.Size(100, 13);
        this.lblKtpSim.TabIndex = 8;
        this.lblKtpSim.Text = StringTable.GetString2(-1716626133);

        this.txtAlamat.Location = new System.Drawing.Point(116, 155);
        this.txtAlamat.Name = StringTable.GetString2(-1716626149);
        this.txtAlamat.Properties.MaxLength = 50;
        this.txtAlamat.Size = new System.Drawing.Size(179, 20);
        this.txtAlamat.TabIndex = 11;

        this.lblAlamat.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblAlamat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblAlamat.Location = new System.Drawing.Point(9, 157);
        this.lblAlamat.Name = StringTable.GetString2(-1716773520);
        this.lblAlamat.Size = new System.Drawing.Size(100, 13);
        this.lblAlamat.TabIndex = 10;
        this.lblAlamat.Text = StringTable.GetString2(-1716626176);

        this.cmdexit.Cursor = System.Windows.Forms.Cursors.Default;
        this.cmdexit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cmdexit.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.cmdexit.Location = new System.Drawing.Point(240, 462);
        this.cmdexit.Name = StringTable.GetString2(-1716754758);
        this.cmdexit.Size = new System.Drawing.Size(84, 30);
        this.cmdexit.TabIndex = 23;
        this.cmdexit.Text = StringTable.GetString2(-1716754773);
        this.cmdexit.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
        this.cmdexit.Click += new System.EventHandler(this.cmdexit_Click);

        this.cmdsave.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.cmdsave.Location = new System.Drawing.Point(150, 462);
        this.cmdsave.Name = StringTable.GetString2(-1716764821);
        this.cmdsave.Size = new System.Drawing.Size(84, 30);
        this.cmdsave.TabIndex = 22;
        this.cmdsave.Text = StringTable.GetString2(-1716764837);
        this.cmdsave.Click += new System.EventHandler(this.cmdsave_Click);

        this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblInfo.Location = new System.Drawing.Point(11, 373);
        this.lblInfo.Name = StringTable.GetString2(-1716773465);
        this.lblInfo.Size = new System.Drawing.Size(283, 13);
        this.lblInfo.TabIndex = 17;
        this.lblInfo.Text = StringTable.GetString2(-1716539911);

        this.lblFolio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFolio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblFolio.Location = new System.Drawing.Point(-13, 392);
        this.lblFolio.Name = StringTable.GetString2(-1716539980);
        this.lblFolio.Size = new System.Drawing.Size(121, 13);
        this.lblFolio.TabIndex = 18;
        this.lblFolio.Text = StringTable.GetString2(-1716762057);

        this.cmbFolio.Location = new System.Drawing.Point(114, 392);
        this.cmbFolio.Name = StringTable.GetString2(-1716762426);
        this.cmbFolio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbFolio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbFolio.Properties.ValidateOnEnterKey = true;
        this.cmbFolio.Size = new System.Drawing.Size(129, 20);
        this.cmbFolio.TabIndex = 19;

        this.lblKategori.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblKategori.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblKategori.Location = new System.Drawing.Point(33, 236);
        this.lblKategori.Name = StringTable.GetString2(-1716758431);
        this.lblKategori.Size = new System.Drawing.Size(76, 13);
        this.lblKategori.TabIndex = 12;
        this.lblKategori.Text = StringTable.GetString2(-1716747350);

        this.lkKategori.Location = new System.Drawing.Point(116, 233);
        this.lkKategori.Name = StringTable.GetString2(-1716754636);
        this.lkKategori.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkKategori.Properties.NullText = "";
        this.lkKategori.Size = new System.Drawing.Size(129, 20);
        this.lkKategori.TabIndex = 13;

        this.rgJenisKelamin.Location = new System.Drawing.Point(115, 427);
        this.rgJenisKelamin.Name = StringTable.GetString2(-1716539994);
        this.rgJenisKelamin.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716540014), StringTable.GetString2(-1716540014)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716542080), StringTable.GetString2(-1716628483)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716542114), StringTable.GetString2(-1716542114))});
        this.rgJenisKelamin.Size = new System.Drawing.Size(180, 19);
        this.rgJenisKelamin.TabIndex = 21;
        this.rgJenisKelamin.Visible = false;

        this.lblJenisKelamin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblJenisKelamin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblJenisKelamin.Location = new System.Drawing.Point(9, 433);
        this.lblJenisKelamin.Name = StringTable.GetString2(-1716773635);
        this.lblJenisKelamin.Size = new System.Drawing.Size(100, 13);
        this.lblJenisKelamin.TabIndex = 20;
        this.lblJenisKelamin.Text = StringTable.GetString2(-1716540026);
        this.lblJenisKelamin.Visible = false;

        this.txtKartu.Location = new System.Drawing.Point(114, 345);
        this.txtKartu.Name = StringTable.GetString2(-1716540047);
        this.txtKartu.Properties.MaxLength = 50;
        this.txtKartu.Size = new System.Drawing.Size(130, 20);
        this.txtKartu.TabIndex = 15;
        this.txtKartu.Visible = false;

        this.lblKartu.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblKartu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblKartu.Location = new System.Drawing.Point(8, 347);
        this.lblKartu.Name = StringTable.GetString2(-1716683970);
        this.lblKartu.Size = new System.Drawing.Size(100, 13);
        this.lblKartu.TabIndex = 14;
        this.lblKartu.Text = StringTable.GetString2(-1716540050);
        this.lblKartu.Visible = false;

        this.cmdalasan.Location = new System.Drawing.Point(252, 344);
        this.cmdalasan.Name = StringTable.GetString2(-1716540072);
        this.cmdalasan.Size = new System.Drawing.Size(43, 24);
        this.cmdalasan.TabIndex = 16;
        this.cmdalasan.Text = StringTable.GetString2(-1716684465);
        this.cmdalasan.Visible = false;
        this.cmdalasan.Click += new System.EventHandler(this.cmdalasan_Click);

        this.lblPersenSign.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPersenSign.Location = new System.Drawing.Point(177, 289);
        this.lblPersenSign.Name = StringTable.GetString2(-1716614159);
        this.lblPersenSign.Size = new System.Drawing.Size(37, 13);
        this.lblPersenSign.TabIndex = 54;
        this.lblPersenSign.Text = StringTable.GetString2(-1716738338);

        this.lblPersen.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPersen.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPersen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPersen.Location = new System.Drawing.Point(33, 286);
        this.lblPersen.Name = StringTable.GetString2(-1716613565);
        this.lblPersen.Size = new System.Drawing.Size(76, 16);
        this.lblPersen.TabIndex = 52;
        this.lblPersen.Text = StringTable.GetString2(-1716540086);

        this.txtpersen.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.txtpersen.Location = new System.Drawing.Point(116, 285);
        this.txtpersen.Name = StringTable.GetString2(-1716540122);
        this.txtpersen.Properties.Appearance.Options.UseTextOptions = true;
        this.txtpersen.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtpersen.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtpersen.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtpersen.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtpersen.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtpersen.Size = new System.Drawing.Size(55, 20);
        this.txtpersen.TabIndex = 53;
        this.txtpersen.EditValueChanged += new System.EventHandler(this.txtpersen_EditValueChanged);

        this.lblEmail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblEmail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblEmail.Location = new System.Drawing.Point(9, 106);
        this.lblEmail.Name = StringTable.GetString2(-1716734348);
        this.lblEmail.Size = new System.Drawing.Size(100, 13);
        this.lblEmail.TabIndex = 55;
        this.lblEmail.Text = StringTable.GetString2(-1716626107);

        this.lblGender.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblGender.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lblGender.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblGender.Location = new System.Drawing.Point(58, 313);
        this.lblGender.Name = StringTable.GetString2(-1716764941);
        this.lblGender.Size = new System.Drawing.Size(51, 20);
        this.lblGender.TabIndex = 56;
        this.lblGender.Text = StringTable.GetString2(-1716540140);

        this.col_GenderType.EditValue = StringTable.GetString2(-1716767659);
        this.col_GenderType.Location = new System.Drawing.Point(116, 313);
        this.col_GenderType.Name = StringTable.GetString2(-1716616173);
        this.col_GenderType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.col_GenderType.Properties.Appearance.Options.UseBackColor = true;
        this.col_GenderType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.col_GenderType.Properties.Columns = 2;
        this.col_GenderType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716767659), StringTable.GetString2(-1716598437)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716767579), StringTable.GetString2(-1716540155))});
        this.col_GenderType.Size = new System.Drawing.Size(179, 23);
        this.col_GenderType.TabIndex = 58;

        this.txtbirthday.Location = new System.Drawing.Point(116, 207);
        this.txtbirthday.Name = StringTable.GetString2(-1716540173);
        this.txtbirthday.Properties.MaxLength = 50;
        this.txtbirthday.Size = new System.Drawing.Size(179, 20);
        this.txtbirthday.TabIndex = 62;

        this.lblBirthday.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblBirthday.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblBirthday.Location = new System.Drawing.Point(9, 209);
        this.lblBirthday.Name = StringTable.GetString2(-1716683810);
        this.lblBirthday.Size = new System.Drawing.Size(100, 13);
        this.lblBirthday.TabIndex = 61;
        this.lblBirthday.Text = StringTable.GetString2(-1716540189);

        this.cmbalasan.Location = new System.Drawing.Point(116, 181);
        this.cmbalasan.Name = StringTable.GetString2(-1716540206);
        this.cmbalasan.Properties.MaxLength = 50;
        this.cmbalasan.Size = new System.Drawing.Size(179, 20);
        this.cmbalasan.TabIndex = 60;

        this.lblAlasan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblAlasan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblAlasan.Location = new System.Drawing.Point(9, 183);
        this.lblAlasan.Name = StringTable.GetString2(-1716683879);
        this.lblAlasan.Size = new System.Drawing.Size(100, 13);
        this.lblAlasan.TabIndex = 59;
        this.lblAlasan.Text = StringTable.GetString2(-1716540219);

        this.cmbReeference.Location = new System.Drawing.Point(116, 259);
        this.cmbReeference.Name = StringTable.GetString2(-1716613090);
        this.cmbReeference.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmbReeference.Properties.Appearance.Options.UseFont = true;
        this.cmbReeference.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbReeference.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbReeference.Size = new System.Drawing.Size(109, 20);
        this.cmbReeference.TabIndex = 124;
        this.cmbReeference.SelectedIndexChanged += new System.EventHandler(this.cmbReeference_SelectedIndexChanged);

        this.lblReference.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblReference.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblReference.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lblReference.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblReference.Location = new System.Drawing.Point(18, 257);
        this.lblReference.Name = StringTable.GetString2(-1716613108);
        this.lblReference.Size = new System.Drawing.Size(91, 24);
        this.lblReference.TabIndex = 123;
        this.lblReference.Text = StringTable.GetString2(-1716612122);

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cmdexit;
        this.ClientSize = new System.Drawing.Size(336, 513);
        this.Controls.Add(this.cmbReeference);
        this.Controls.Add(this.lblReference);
        this.Controls.Add(this.txtbirthday);
        this.Controls.Add(this.lblBirthday);
        this.Controls.Add(this.cmbalasan);
        this.Controls.Add(this.lblAlasan);
        this.Controls.Add(this.col_GenderType);
        this.Controls.Add(this.lblGender);
        this.Controls.Add(this.lblEmail);
        this.Controls.Add(this.lblPersenSign);
        this.Controls.Add(this.lblPersen);
        this.Controls.Add(this.txtpersen);
        this.Controls.Add(this.cmdalasan);
        this.Controls.Add(this.txtKartu);
        this.Controls.Add(this.lblKartu);
        this.Controls.Add(this.rgJenisKelamin);
        this.Controls.Add(this.lblJenisKelamin);
        this.Controls.Add(this.lblKategori);
        this.Controls.Add(this.lkKategori);
        this.Controls.Add(this.lblInfo);
        this.Controls.Add(this.lblFolio);
        this.Controls.Add(this.cmbFolio);
        this.Controls.Add(this.cmdexit);
        this.Controls.Add(this.cmdsave);
        this.Controls.Add(this.txtAlamat);
        this.Controls.Add(this.lblAlamat);
        this.Controls.Add(this.txtKtpSim);
        this.Controls.Add(this.lblKtpSim);
        this.Controls.Add(this.txtEmail);
        this.Controls.Add(this.cmbTipe);
        this.Controls.Add(this.lblTipe);
        this.Controls.Add(this.txtkodepelanggan);
        this.Controls.Add(this.txtnamapelanggan);
        this.Controls.Add(this.lblKode);
        this.Controls.Add(this.lblNama);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716540233);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringTable.GetString2(-1716772950);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Customer_Closing);
        this.Load += new System.EventHandler(this.Customer_Load);
        this.Shown += new System.EventHandler(this.Customer_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Customer_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.txtkodepelanggan.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtnamapelanggan.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbTipe.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtKtpSim.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAlamat.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbFolio.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkKategori.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rgJenisKelamin.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtKartu.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtpersen.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.col_GenderType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtbirthday.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbalasan.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbReeference.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Stays null unless components are added to it; Dispose checks for that before disposing.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.TextEdit txtkodepelanggan;
    private DevExpress.XtraEditors.TextEdit txtnamapelanggan;
    private DevExpress.XtraEditors.LabelControl lblKode;
    private DevExpress.XtraEditors.LabelControl lblNama;
    private DevExpress.XtraEditors.LabelControl lblTipe;
    private DevExpress.XtraEditors.ComboBoxEdit cmbTipe;
    private DevExpress.XtraEditors.TextEdit txtEmail;
    private DevExpress.XtraEditors.TextEdit txtKtpSim;
    private DevExpress.XtraEditors.LabelControl lblKtpSim;
    private DevExpress.XtraEditors.TextEdit txtAlamat;
    private DevExpress.XtraEditors.LabelControl lblAlamat;
    private DevExpress.XtraEditors.SimpleButton cmdexit;
    private DevExpress.XtraEditors.SimpleButton cmdsave;
    private DevExpress.XtraEditors.LabelControl lblInfo;
    private DevExpress.XtraEditors.LabelControl lblFolio;
    private DevExpress.XtraEditors.ComboBoxEdit cmbFolio;
    private DevExpress.XtraEditors.LabelControl lblKategori;
    private DevExpress.XtraEditors.LookUpEdit lkKategori;
    /// <summary>
    /// Hidden, yet prosesNewData still resets it to its first item on every reset.
    /// </summary>
    private DevExpress.XtraEditors.RadioGroup rgJenisKelamin;
    private DevExpress.XtraEditors.LabelControl lblJenisKelamin;
    private DevExpress.XtraEditors.TextEdit txtKartu;
    private DevExpress.XtraEditors.LabelControl lblKartu;
    private DevExpress.XtraEditors.SimpleButton cmdalasan;
    private DevExpress.XtraEditors.LabelControl lblPersenSign;
    private DevExpress.XtraEditors.LabelControl lblPersen;
    /// <summary>
    /// Numeric mask, and its value is kept non-negative by txtpersen_EditValueChanged.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit txtpersen;
    private DevExpress.XtraEditors.LabelControl lblEmail;
    private DevExpress.XtraEditors.LabelControl lblGender;
    /// <summary>
    /// Its value is saved as a column of the record, and it also decides whether the duplicate
    /// check in Save applies.
    /// </summary>
    private DevExpress.XtraEditors.RadioGroup col_GenderType;
    private DevExpress.XtraEditors.TextEdit txtbirthday;
    private DevExpress.XtraEditors.LabelControl lblBirthday;
    private DevExpress.XtraEditors.TextEdit cmbalasan;
    private DevExpress.XtraEditors.LabelControl lblAlasan;
    /// <summary>
    /// Its selection controls whether the percent field is editable and which value it holds.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit cmbReeference;
    private DevExpress.XtraEditors.LabelControl lblReference;
}

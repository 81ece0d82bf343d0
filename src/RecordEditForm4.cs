/*
 * Edits one record that links a code to a provider, a client, a carrier and a driver, plus a
 * plate, three nonnegative dimensions and a remark. New or existing mode is chosen by the
 * constructor, and the record is written with PostgresAccess. On Load the fields are reset and
 * background threads fetch the provider and client name lists as JSON through ScriptInvoker. Each
 * worker marshals its result to the UI thread, which fills an autocomplete list. Leaving a name
 * field turns the typed name into a record id, and a provider or client id then starts the carrier
 * or driver list for it. Accept checks every field and id, then inserts or updates, writes an
 * audit entry and reloads matching open lookup forms.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;

public sealed class RecordEditForm4 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Database helper for both the read in modificar and the write in acciones. modificar replaces
    /// it with a fresh instance, and acciones prepares its statement on whichever instance is
    /// current.
    /// </summary>
    private PostgresAccess access;
    private LookupBinder lookupBinder;
    /// <summary>
    /// Used only to generate the id of a new record in acciones.
    /// </summary>
    private LookupService functions;
    private DataTable DtPublic = new DataTable(StringTable.GetString2(-1716744698));
    /// <summary>
    /// Empty in New mode. In Edit mode it starts as the id passed to the constructor and is then
    /// overwritten by modificar from the loaded row. The update condition and the audit entry both
    /// use it.
    /// </summary>
    private string tipdoc = string.Empty;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Set once by the constructor; RecordEditForm4_Load and acciones branch on it.
    /// </summary>
    private BeepPlayer.EditMode tip;
    /// <summary>
    /// Holds only the most recently started worker thread. It is never joined, so earlier threads
    /// keep running on their own.
    /// </summary>
    private Thread subproc;
    /// <summary>
    /// Worker return code. bpbarshow resets it to -1 before each load, and onThreadReturnDataUi
    /// treats a value above zero as a failure and shows subprocMsgRetorno.
    /// </summary>
    private int subprocCodigoRetorno;
    private string subprocMsgRetorno = string.Empty;
    /// <summary>
    /// Parsed record arrays, one per lookup, each null until its fill method has parsed a response.
    /// While one is null, the matching Leave handler resolves nothing and leaves its id unchanged.
    /// </summary>
    private JToken RecordsTransportista;
    private JToken RecordsConductor;
    private JToken RecordsProveedor;
    private JToken RecordsCliente;
    /// <summary>
    /// Tag naming which load finished. Workers write it under subprocLock, and onThreadReturnDataUi
    /// reads it to pick the fill method.
    /// </summary>
    private string subproccallback = string.Empty;
    private readonly object subprocLock = new object();
    /// <summary>
    /// Raw JSON text returned by each worker. An empty value or the marker string tested in the
    /// fill methods means there is nothing to load.
    /// </summary>
    private string dbjsontransportista = string.Empty;
    private string dbjsonconductor = string.Empty;
    private string dbjsonProveedor = string.Empty;
    private string dbjsoncliente = string.Empty;
    /// <summary>
    /// Ids resolved from typed names by the Leave handlers or read by modificar. acciones refuses
    /// to save while any of them is blank. The carrier list is requested with the provider id and
    /// the driver list with the client id.
    /// </summary>
    private string vehiculoprovidx = string.Empty;
    private string vehiculocliidx = string.Empty;
    private string vehiculotransportistaidx = string.Empty;
    private string vehiculoconductoridx = string.Empty;
    /// <summary>
    /// True only while modificar writes the loaded row into the fields. It stops
    /// txtProv_EditValueChanged and txtCliente_EditValueChanged from blanking the carrier and
    /// driver text the row just set.
    /// </summary>
    private bool bunloadvehiculos = false;

    private IContainer components = null;
    private SimpleButton btnSalir;
    private SimpleButton btnAceptar;
    private TextEdit txtCodigo;
    private TextEdit txtTransp;
    private LabelControl lblCodigo;
    private LabelControl lblTransp;
    private LabelControl lblAncho;
    private LabelControl lblLargo;
    private TextEdit txtLargo;
    private TextEdit txtAncho;
    private LabelControl lblAlto;
    private TextEdit txtAlto;
    private TextEdit txtPlaca;
    private LabelControl lblPlaca;
    private LabelControl lblObservacion;
    private MemoEdit txtObservacion;
    private TextEdit txtConductor;
    private LabelControl lblConductor;
    private LabelControl bpbarMsg;
    private MarqueeProgressBarControl bpbar;
    private LabelControl lblProv;
    private TextEdit txtProv;
    private LabelControl lblCliente;
    private TextEdit txtCliente;

    /// <summary>
    /// New-record mode: tipdoc stays empty, so acciones takes the insert branch.
    /// </summary>
    public RecordEditForm4()
    {
        InitializeComponent();

        this.access = new PostgresAccess(SharedState.CurrentSession);
        this.lookupBinder = new LookupBinder();
        this.functions = new LookupService(SharedState.CurrentSession);
        this.tip = BeepPlayer.EditMode.New;
        this.tipdoc = string.Empty;
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Edit mode for the record whose id is iddoc. RecordEditForm4_Load reads that record into the
    /// form.
    /// </summary>
    public RecordEditForm4(string iddoc)
    {
        InitializeComponent();
        this.access = new PostgresAccess(SharedState.CurrentSession);
        this.lookupBinder = new LookupBinder();
        this.functions = new LookupService(SharedState.CurrentSession);
        this.tip = BeepPlayer.EditMode.Edit;
        this.tipdoc = iddoc;
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// cleartxt runs first in both modes and starts the provider and client list loads. Only after
    /// that does Edit mode overlay the stored values.
    /// </summary>
    private void RecordEditForm4_Load(object sender, EventArgs e)
    {
        this.cleartxt();

        if (this.tip == BeepPlayer.EditMode.Edit)
        {
            this.modificar();
        }
    }

    /// <summary>
    /// Puts the form back to a blank entry: empty texts, zero dimensions shown through
    /// BeepPlayer.FormatAmount, and the guard flag off. It starts fresh provider and client list
    /// loads on every call, including after a successful insert and from inside modificar.
    /// </summary>
    private void cleartxt()
    {
        this.txtCodigo.EditValue = string.Empty;
        this.txtTransp.EditValue = string.Empty;
        this.txtConductor.EditValue = string.Empty;
        this.txtPlaca.EditValue = string.Empty;
        this.txtLargo.EditValue = 0m;
        this.txtAncho.EditValue = 0m;
        this.txtAlto.EditValue = 0m;
        this.txtObservacion.EditValue = string.Empty;
        this.txtProv.EditValue = string.Empty;
        this.txtCliente.EditValue = string.Empty;
        BeepPlayer.FormatAmount(this.txtLargo, true);
        BeepPlayer.FormatAmount(this.txtAncho, true);
        BeepPlayer.FormatAmount(this.txtAlto, true);
        this.bunloadvehiculos = false;
        this.loadProveedor();
        this.loadCliente();
    }

    /// <summary>
    /// Reads the record for tipdoc through a stored procedure and copies only the first returned
    /// row into the fields and id variables. If no row comes back, the form stays blank.
    /// </summary>
    private void modificar()
    {
        DataTable table = new DataTable(StringTable.GetString2(-1716771368));

        this.access = new PostgresAccess(SharedState.CurrentSession);
        this.access.SetProcedure(StringTable.GetString2(-1716537472));
        this.access.AddParameter(StringTable.GetString2(-1716537519), this.tipdoc);
        // Fill hands back the table through the ref parameter, so the instance created above is
        // dropped. A null table after the call means there is nothing to load.
        table = null;

        // A positive return from Fill is treated as failure and leaves the form with the
        // values cleartxt set on Load.
        if (this.access.Fill(StringTable.GetString2(-1716745814), ref table, true) > 0)
        {
            return;
        }

        // Clears the fields a second time, which also restarts the provider and client loads,
        // before the stored values are written.
        this.cleartxt();

        if (table == null)
        {
            return;
        }

        // The carrier and driver texts are written before the client and provider texts. Without
        // this flag, those later assignments would fire the EditValueChanged handlers and wipe the
        // carrier and driver that were just loaded.
        this.bunloadvehiculos = true;

        if (table.Rows.Count > 0)
        {
            DataRow row = table.Rows[0];
            this.txtCodigo.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716540522)]);
            this.txtTransp.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716607878)]);
            this.txtConductor.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716608558)]);
            this.txtPlaca.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716540644)]);
            this.txtLargo.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716540715)]);
            this.txtAncho.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716540761)]);
            this.txtAlto.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716540791)]);
            this.txtObservacion.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716778506)]);
            // Replaces the constructor argument with the id column from the row, and later updates
            // and audit entries use this value.
            this.tipdoc = BeepPlayer.ToText(row[StringTable.GetString2(-1716721456)]);
            this.vehiculoprovidx = BeepPlayer.ToText(row[StringTable.GetString2(-1716608641)]);
            this.vehiculocliidx = BeepPlayer.ToText(row[StringTable.GetString2(-1716608664)]);
            this.vehiculotransportistaidx = BeepPlayer.ToText(row[StringTable.GetString2(-1716608617)]);
            this.vehiculoconductoridx = BeepPlayer.ToText(row[StringTable.GetString2(-1716608636)]);
            this.txtCliente.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716608579)]);
            this.txtProv.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716608575)]);
        }

        this.bunloadvehiculos = false;
    }

    /// <summary>
    /// Validates in a fixed order. The first failing check shows its message, focuses the matching
    /// editor and returns without writing. The first checks need non-blank texts; of the dimensions
    /// only txtLargo is checked. The later checks need resolved ids, so a name typed into a field
    /// that matches no record is rejected even though the text is filled.
    /// </summary>
    private void acciones()
    {
        int resultado = -1;
        string error = string.Empty;

        if (this.txtCodigo.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716537529), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.txtCodigo.Focus();

            return;
        }

        if (this.txtProv.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716537562), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.txtProv.Focus();

            return;
        }

        if (this.txtCliente.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716537600), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.txtCliente.Focus();

            return;
        }

        if (this.txtTransp.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716537624), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.txtTransp.Focus();

            return;
        }

        if (this.txtConductor.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716537653), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.txtConductor.Focus();

            return;
        }

        if (this.txtPlaca.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716537705), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.txtPlaca.Focus();

            return;
        }

        if (this.txtLargo.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716537720), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.txtLargo.Focus();

            return;
        }

        if (this.vehiculoprovidx.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716537773), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.txtProv.Focus();

            return;
        }

        if (this.vehiculocliidx.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716537816), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.txtCliente.Focus();

            return;
        }

        if (this.vehiculotransportistaidx.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716538901), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.txtTransp.Focus();

            return;
        }

        if (this.vehiculoconductoridx.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716538972), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.txtConductor.Focus();

            return;
        }

        // The insert gets a new id from NextDailyCode for the table and id column, and it also
        // stores Settings2.ActiveScope.
        if (this.tip == BeepPlayer.EditMode.New)
        {
            string id = this.functions.NextDailyCode(StringTable.GetString2(-1716708812), StringTable.GetString2(-1716721456));

            this.access.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716708812));
            this.access.AddParameter(StringTable.GetString2(-1716721456), id);
            this.access.AddParameter(StringTable.GetString2(-1716540522), this.txtCodigo.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716607878), this.txtTransp.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716608558), this.txtConductor.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716540644), this.txtPlaca.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716540715), this.txtLargo.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716540761), this.txtAncho.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716540791), this.txtAlto.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716778506), this.txtObservacion.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716708561), Settings2.ActiveScope);
            this.access.AddParameter(StringTable.GetString2(-1716608575), this.txtProv.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716608579), this.txtCliente.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716608641), this.vehiculoprovidx);
            this.access.AddParameter(StringTable.GetString2(-1716608664), this.vehiculocliidx);
            this.access.AddParameter(StringTable.GetString2(-1716608617), this.vehiculotransportistaidx);
            this.access.AddParameter(StringTable.GetString2(-1716608636), this.vehiculoconductoridx);

            try
            {
                // Resetting before Execute makes a DataException leave -1, which takes the error
                // branch with the collected message. Other exception types are not caught here.
                resultado = -1;
                resultado = this.access.Execute();
            }
            catch (DataException ex)
            {
                error = error + ex.Message + StringTable.GetString2(-1716765719);
            }

            // Zero from Execute counts as success; any other value, including -1 after an
            // exception, shows the error.
            if (resultado == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Catalog, id, StringTable.GetString2(-1716539013), EmptyMarker.AuditSeverity.Created, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion);
                this.refrescarListas();
                MessageBox.Show(string.Format(StringTable.GetString2(-1716539049), this.txtCodigo.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // After an insert the form is cleared for the next entry and stays in New mode.
                this.cleartxt();
            }
            else
            {
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716539087), this.txtCodigo.Text), error);
            }
        }
        else if (this.tip == BeepPlayer.EditMode.Edit)
        {
            // The update writes the same fields as the insert except the id and the scope, and it
            // targets the row whose id column matches tipdoc.
            this.access.Prepare(PostgresAccess.ConnectionPhase.Update, StringTable.GetString2(-1716708812));
            this.access.AddParameter(StringTable.GetString2(-1716540522), this.txtCodigo.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716607878), this.txtTransp.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716608558), this.txtConductor.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716540644), this.txtPlaca.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716540715), this.txtLargo.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716540761), this.txtAncho.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716540791), this.txtAlto.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716778506), this.txtObservacion.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716608575), this.txtProv.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716608579), this.txtCliente.EditValue);
            this.access.AddParameter(StringTable.GetString2(-1716608641), this.vehiculoprovidx);
            this.access.AddParameter(StringTable.GetString2(-1716608664), this.vehiculocliidx);
            this.access.AddParameter(StringTable.GetString2(-1716608617), this.vehiculotransportistaidx);
            this.access.AddParameter(StringTable.GetString2(-1716608636), this.vehiculoconductoridx);
            this.access.AddCondition(StringTable.GetString2(-1716721456), StringTable.GetString2(-1716768230), this.tipdoc, string.Empty);

            try
            {
                resultado = -1;
                resultado = this.access.Execute();
            }
            catch (DataException ex)
            {
                error = error + ex.Message + StringTable.GetString2(-1716765719);
            }

            // A successful update keeps the edited values on screen rather than clearing them.
            if (resultado == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Catalog, this.tipdoc, StringTable.GetString2(-1716539106), EmptyMarker.AuditSeverity.Modified, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion);
                this.refrescarListas();
                MessageBox.Show(string.Format(StringTable.GetString2(-1716539049), this.txtCodigo.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716539087), this.txtCodigo.Text), error);
            }
        }

        this.txtCodigo.Focus();
    }

    /// <summary>
    /// Walks Application.OpenForms by index and calls ReloadItems on every form whose Name equals
    /// the stored name. Each such form is cast to AccountLookup, so the newly saved or changed
    /// record appears in those open lists.
    /// </summary>
    private void refrescarListas()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form form = Application.OpenForms[i];
            if (form.Name.Equals(StringTable.GetString2(-1716538112)))
            {
                ((AccountLookup)form).ReloadItems();
            }
        }
    }

    private void eventoSalir(object sender, EventArgs e)
    {
        this.Close();
    }

    private void eventoAceptar(object sender, EventArgs e)
    {
        this.acciones();
    }

    /// <summary>
    /// The form has KeyPreview set, so these keys are seen before the focused editor handles them.
    /// Return sends a stored key sequence through SendKeys. Ctrl+End closes the form and F11 runs
    /// the same save as the Accept button.
    /// </summary>
    private void RecordEditForm4_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }

        if (e.KeyCode == Keys.End)
        {
            if (e.Control)
            {
                this.eventoSalir(null, null);
            }
        }
        else if (e.KeyCode == Keys.F11)
        {
            this.eventoAceptar(null, null);
        }
    }

    /// <summary>
    /// Sets the shared status text while the dialog is open, and RecordEditForm4_FormClosing clears
    /// it again.
    /// </summary>
    private void RecordEditForm4_Shown(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText60);
    }

    private void RecordEditForm4_FormClosing(object sender, FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// Replaces the value with its absolute value, so a typed -2.5 becomes 2.5. The same handling
    /// applies to txtAncho and txtAlto below.
    /// </summary>
    private void txtLargo_EditValueChanged(object sender, EventArgs e)
    {
        decimal valor = Convert.ToDecimal(this.txtLargo.EditValue);
        this.txtLargo.EditValue = Math.Abs(valor);
    }

    private void txtAncho_EditValueChanged(object sender, EventArgs e)
    {
        decimal valor = Convert.ToDecimal(this.txtAncho.EditValue);
        this.txtAncho.EditValue = Math.Abs(valor);
    }

    private void txtAlto_EditValueChanged(object sender, EventArgs e)
    {
        decimal valor = Convert.ToDecimal(this.txtAlto.EditValue);
        this.txtAlto.EditValue = Math.Abs(valor);
    }

    /// <summary>
    /// The loading indicator is shown on the UI thread before the worker starts. The worker's
    /// result returns through onThreadReturnData.
    /// </summary>
    private void loadProveedor()
    {
        this.bpbarshow();
        // Overwrites subproc without waiting on the previous thread, so several loads can run at
        // once. They share subprocCodigoRetorno and subprocMsgRetorno, and the last writer wins.
        this.subproc = new Thread(new ThreadStart(this.runInSubprocessProveedor));
        this.subproc.Name = StringTable.GetString2(-1716539124);
        this.subproc.Start();
    }

    private void loadCliente()
    {
        this.bpbarshow();
        this.subproc = new Thread(new ThreadStart(this.runInSubprocessCliente));
        this.subproc.Name = StringTable.GetString2(-1716539124);
        this.subproc.Start();
    }

    /// <summary>
    /// Runs on the worker thread. The script call blocks here, and the JSON is stored before taking
    /// the lock. Because Invoke inside the lock waits for the UI handler to finish, no other worker
    /// can change the tag before this result is dispatched.
    /// </summary>
    private void runInSubprocessProveedor()
    {
        string result = string.Empty;
        this.subprocCodigoRetorno = ScriptInvoker.RunSimple(out result, out this.subprocMsgRetorno);
        this.dbjsonProveedor = result;
        lock (this.subprocLock)
        {
            this.subproccallback = StringTable.GetString2(-1716539140);
            this.onThreadReturnData();
        }
    }

    /// <summary>
    /// Carrier list load, started after the provider name is resolved in txtProv_Leave.
    /// </summary>
    private void loadTransportista()
    {
        this.bpbarshow();
        this.subproc = new Thread(new ThreadStart(this.runInSubprocessTransportista));
        this.subproc.Name = StringTable.GetString2(-1716539124);
        this.subproc.Start();
    }

    /// <summary>
    /// Driver list load, started after the client name is resolved in txtCliente_Leave.
    /// </summary>
    private void loadConductor()
    {
        this.bpbarshow();
        this.subproc = new Thread(new ThreadStart(this.runInSubprocessConductor));
        this.subproc.Name = StringTable.GetString2(-1716539124);
        this.subproc.Start();
    }

    /// <summary>
    /// Passes the provider id resolved so far, so the carrier list depends on which provider is
    /// chosen.
    /// </summary>
    private void runInSubprocessTransportista()
    {
        string result = string.Empty;
        this.subprocCodigoRetorno = ScriptInvoker.RunWithArgument(out result, out this.subprocMsgRetorno, this.vehiculoprovidx);
        this.dbjsontransportista = result;
        lock (this.subprocLock)
        {
            this.subproccallback = StringTable.GetString2(-1716539153);
            this.onThreadReturnData();
        }
    }

    /// <summary>
    /// Passes the client id, so the driver list depends on which client is chosen.
    /// </summary>
    private void runInSubprocessConductor()
    {
        string result = string.Empty;
        this.subprocCodigoRetorno = ScriptInvoker.RunWithArgument(out result, out this.subprocMsgRetorno, this.vehiculocliidx);
        this.dbjsonconductor = result;
        lock (this.subprocLock)
        {
            this.subproccallback = StringTable.GetString2(-1716539181);
            this.onThreadReturnData();
        }
    }

    /// <summary>
    /// Same pattern as runInSubprocessProveedor, but the JSON goes to dbjsoncliente under the
    /// client tag.
    /// </summary>
    private void runInSubprocessCliente()
    {
        string result = string.Empty;
        this.subprocCodigoRetorno = ScriptInvoker.RunSimple(out result, out this.subprocMsgRetorno);
        this.dbjsoncliente = result;
        lock (this.subprocLock)
        {
            this.subproccallback = StringTable.GetString2(-1716539193);
            this.onThreadReturnData();
        }
    }

    /// <summary>
    /// Called on the UI thread just before a worker starts. It resets the shared return code to -1
    /// and message to empty, then shows the running marquee and its label.
    /// </summary>
    private void bpbarshow()
    {
        this.subprocCodigoRetorno = -1;
        this.subprocMsgRetorno = string.Empty;
        this.bpbar.Visible = true;
        this.bpbar.Properties.Stopped = false;
        this.bpbarMsg.Visible = true;
        this.bpbarMsg.Text = StringTable.GetString2(-1716539190);
    }

    /// <summary>
    /// Called by a worker while it holds subprocLock. Invoke runs onThreadReturnDataUi on the UI
    /// thread and blocks the worker until it returns.
    /// </summary>
    private void onThreadReturnData()
    {
        if (this.InvokeRequired)
        {
            this.Invoke(new UiUpdateHandler(this.onThreadReturnDataUi));
        }
    }

    /// <summary>
    /// Builds the carrier autocomplete list from dbjsontransportista. The records array is stored
    /// before the status field is compared, so the Leave handler can use it even when the status
    /// check returns early. Each record contributes its name field, and suggestions are appended as
    /// the user types. The Leave handler is then re-run so text already in the field is matched
    /// against the new list. For example, typed "acme" matching a record named "ACME" sets
    /// vehiculotransportistaidx to that record's id and shows "ACME".
    /// </summary>
    private void fillComboTran()
    {
        if (this.dbjsontransportista.Trim().Equals(string.Empty))
        {
            return;
        }

        if (this.dbjsontransportista.Trim().ToUpper() == StringTable.GetString2(-1716539242))
        {
            return;
        }

        JObject jObjectJson = JObject.Parse(this.dbjsontransportista);
        JToken meta = jObjectJson[StringTable.GetString2(-1716539251)][StringTable.GetString2(-1716539278)];
        this.RecordsTransportista = jObjectJson[StringTable.GetString2(-1716771368)];

        if (!BeepPlayer.ToText(meta).Equals(StringTable.GetString2(-1716539289)))
        {
            return;
        }

        string name = string.Empty;
        AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
        foreach (JToken record in this.RecordsTransportista)
        {
            name = BeepPlayer.ToText(record[StringTable.GetString2(-1716626661)]);
            collection.Add(name);
        }

        this.txtTransp.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
        this.txtTransp.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.txtTransp.MaskBox.AutoCompleteCustomSource = collection;
        this.txtTransp_Leave(null, null);
    }

    /// <summary>
    /// Same parsing and list building as fillComboTran, applied to the driver response,
    /// txtConductor and vehiculoconductoridx.
    /// </summary>
    private void fillComboConduc()
    {
        if (this.dbjsonconductor.Trim().Equals(string.Empty))
        {
            return;
        }

        if (this.dbjsonconductor.Trim().ToUpper() == StringTable.GetString2(-1716539242))
        {
            return;
        }

        JObject jObjectJson = JObject.Parse(this.dbjsonconductor);
        JToken meta = jObjectJson[StringTable.GetString2(-1716539251)][StringTable.GetString2(-1716539278)];
        this.RecordsConductor = jObjectJson[StringTable.GetString2(-1716771368)];

        if (!BeepPlayer.ToText(meta).Equals(StringTable.GetString2(-1716539289)))
        {
            return;
        }

        string name = string.Empty;
        AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
        foreach (JToken record in this.RecordsConductor)
        {
            name = BeepPlayer.ToText(record[StringTable.GetString2(-1716626661)]);
            collection.Add(name);
        }

        this.txtConductor.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
        this.txtConductor.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.txtConductor.MaskBox.AutoCompleteCustomSource = collection;
        this.txtConductor_Leave(null, null);
    }

    /// <summary>
    /// Same as fillComboTran for providers. The closing call to txtProv_Leave also starts
    /// loadTransportista, so a provider list that arrives while a name is already entered chains
    /// into a carrier list load.
    /// </summary>
    private void fillComboPro()
    {
        if (this.dbjsonProveedor.Trim().Equals(string.Empty))
        {
            return;
        }

        if (this.dbjsonProveedor.Trim().ToUpper() == StringTable.GetString2(-1716539242))
        {
            return;
        }

        JObject jObjectJson = JObject.Parse(this.dbjsonProveedor);
        JToken meta = jObjectJson[StringTable.GetString2(-1716539251)][StringTable.GetString2(-1716539278)];
        this.RecordsProveedor = jObjectJson[StringTable.GetString2(-1716771368)];

        if (!BeepPlayer.ToText(meta).Equals(StringTable.GetString2(-1716539289)))
        {
            return;
        }

        string name = string.Empty;
        AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
        foreach (JToken record in this.RecordsProveedor)
        {
            name = BeepPlayer.ToText(record[StringTable.GetString2(-1716626661)]);
            collection.Add(name);
        }

        this.txtProv.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
        this.txtProv.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.txtProv.MaskBox.AutoCompleteCustomSource = collection;
        this.txtProv_Leave(null, null);
    }

    /// <summary>
    /// Same as fillComboTran for clients. The closing call to txtCliente_Leave chains into
    /// loadConductor when a client name is present.
    /// </summary>
    private void fillComboCli()
    {
        if (this.dbjsoncliente.Trim().Equals(string.Empty))
        {
            return;
        }

        if (this.dbjsoncliente.Trim().ToUpper() == StringTable.GetString2(-1716539242))
        {
            return;
        }

        JObject jObjectJson = JObject.Parse(this.dbjsoncliente);
        JToken meta = jObjectJson[StringTable.GetString2(-1716539251)][StringTable.GetString2(-1716539278)];
        this.RecordsCliente = jObjectJson[StringTable.GetString2(-1716771368)];

        if (!BeepPlayer.ToText(meta).Equals(StringTable.GetString2(-1716539289)))
        {
            return;
        }

        string name = string.Empty;
        AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
        foreach (JToken record in this.RecordsCliente)
        {
            name = BeepPlayer.ToText(record[StringTable.GetString2(-1716626661)]);
            collection.Add(name);
        }

        this.txtCliente.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
        this.txtCliente.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.txtCliente.MaskBox.AutoCompleteCustomSource = collection;
        this.txtCliente_Leave(null, null);
    }

    /// <summary>
    /// Resolves the typed driver name to an id by scanning RecordsConductor, then shows the text
    /// upper-cased. The text is not trimmed here, unlike the provider and client handlers.
    /// </summary>
    private void txtConductor_Leave(object sender, EventArgs e)
    {
        string valor = this.txtConductor.EditValue.ToString();
        if (!string.IsNullOrEmpty(valor) && this.RecordsConductor != null)
        {
            this.vehiculoconductoridx = string.Empty;
            foreach (JToken record in this.RecordsConductor)
            {
                // Matching ignores case, and the first matching name wins, so duplicate names
                // resolve to the earliest record. No match leaves the index empty, so a typed name
                // that isn't in the list is rejected by validation in acciones.
                if (BeepPlayer.ToText(record[StringTable.GetString2(-1716626661)]).ToUpper() == valor.ToUpper())
                {
                    this.vehiculoconductoridx = BeepPlayer.ToText(record[StringTable.GetString2(-1716721456)]);
                    break;
                }
            }

            this.txtConductor.EditValue = valor.ToUpper();
        }
    }

    /// <summary>
    /// Carrier counterpart of txtConductor_Leave, setting vehiculotransportistaidx and upper-casing
    /// txtTransp.
    /// </summary>
    private void txtTransp_Leave(object sender, EventArgs e)
    {
        string valor = this.txtTransp.EditValue.ToString();
        if (!string.IsNullOrEmpty(valor) && this.RecordsTransportista != null)
        {
            this.vehiculotransportistaidx = string.Empty;
            foreach (JToken record in this.RecordsTransportista)
            {
                if (BeepPlayer.ToText(record[StringTable.GetString2(-1716626661)]).ToUpper() == valor.ToUpper())
                {
                    this.vehiculotransportistaidx = BeepPlayer.ToText(record[StringTable.GetString2(-1716721456)]);
                    break;
                }
            }

            this.txtTransp.EditValue = valor.ToUpper();
        }
    }

    /// <summary>
    /// Returns early on empty text. Otherwise it trims, resolves vehiculoprovidx with the same
    /// case-insensitive first-match scan, upper-cases the text and starts the carrier list load.
    /// </summary>
    private void txtProv_Leave(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(this.txtProv.Text))
        {
            return;
        }

        string valor = this.txtProv.EditValue.ToString().Trim();
        if (!string.IsNullOrEmpty(valor) && this.RecordsProveedor != null)
        {
            this.vehiculoprovidx = string.Empty;
            foreach (JToken record in this.RecordsProveedor)
            {
                if (BeepPlayer.ToText(record[StringTable.GetString2(-1716626661)]).ToUpper() == valor.ToUpper())
                {
                    this.vehiculoprovidx = BeepPlayer.ToText(record[StringTable.GetString2(-1716721456)]);
                    break;
                }
            }

            this.txtProv.EditValue = valor.ToUpper();
            // Reloads even when no record matched, in which case vehiculoprovidx is empty and the
            // list is fetched for that.
            this.loadTransportista();
        }
    }

    /// <summary>
    /// Client counterpart of txtProv_Leave. It resolves vehiculocliidx and then starts
    /// loadConductor, which requests drivers for that id.
    /// </summary>
    private void txtCliente_Leave(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(this.txtCliente.Text))
        {
            return;
        }

        string valor = this.txtCliente.EditValue.ToString().Trim();
        if (!string.IsNullOrEmpty(valor) && this.RecordsCliente != null)
        {
            this.vehiculocliidx = string.Empty;
            foreach (JToken record in this.RecordsCliente)
            {
                if (BeepPlayer.ToText(record[StringTable.GetString2(-1716626661)]).ToUpper() == valor.ToUpper())
                {
                    this.vehiculocliidx = BeepPlayer.ToText(record[StringTable.GetString2(-1716721456)]);
                    break;
                }
            }

            this.txtCliente.EditValue = valor.ToUpper();
            this.loadConductor();
        }
    }

    /// <summary>
    /// Any edit of the provider text blanks the carrier text, because the carrier list depends on
    /// the provider. The exception is while modificar is loading a row.
    /// </summary>
    private void txtProv_EditValueChanged(object sender, EventArgs e)
    {
        if (this.bunloadvehiculos)
        {
            return;
        }

        this.txtTransp.EditValue = string.Empty;
    }

    /// <summary>
    /// Any edit of the client text blanks the driver text, except while modificar is loading a row.
    /// </summary>
    private void txtCliente_EditValueChanged(object sender, EventArgs e)
    {
        if (this.bunloadvehiculos)
        {
            return;
        }

        this.txtConductor.EditValue = string.Empty;
    }

    /// <summary>
    /// Disposes the designer container; the controls are disposed through the base Form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. It creates and places the editors, sets text lengths and numeric formats,
    /// and wires the Leave and EditValueChanged handlers. It also makes btnSalir the cancel button,
    /// enables KeyPreview and hooks the form's Load, Shown, FormClosing and KeyDown events.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditForm4));
        this.lblTransp = new LabelControl();
        this.lblCodigo = new LabelControl();
        this.txtTransp = new TextEdit();
        this.txtCodigo = new TextEdit();
        this.lblAncho = new LabelControl();
        this.lblLargo = new LabelControl();
        this.btnSalir = new SimpleButton();
        this.btnAceptar = new SimpleButton();
        this.txtLargo = new TextEdit();
        this.txtAncho = new TextEdit();
        this.lblAlto = new LabelControl();
        this.txtAlto = new TextEdit();
        this.txtPlaca = new TextEdit();
        this.lblPlaca = new LabelControl();
        this.lblObservacion = new LabelControl();
        this.txtObservacion = new MemoEdit();
        this.txtConductor = new TextEdit();
        this.lblConductor = new LabelControl();
        this.bpbarMsg = new LabelControl();
        this.bpbar = new MarqueeProgressBarControl();
        this.lblProv = new LabelControl();
        this.txtProv = new TextEdit();
        this.lblCliente = new LabelControl();
        this.txtCliente = new TextEdit();
        ((ISupportInitialize)this.txtTransp.Properties).BeginInit();
        ((ISupportInitialize)this.txtCodigo.Properties).BeginInit();
        ((ISupportInitialize)this.txtLargo.Properties).BeginInit();
        ((ISupportInitialize)this.txtAncho.Properties).BeginInit();
        ((ISupportInitialize)this.txtAlto.Properties).BeginInit();
        ((ISupportInitialize)this.txtPlaca.Properties).BeginInit();
        ((ISupportInitialize)this.txtObservacion.Properties).BeginInit();
        ((ISupportInitialize)this.txtConductor.Properties).BeginInit();
        ((ISupportInitialize)this.bpbar.Properties).BeginInit();
        ((ISupportInitialize)this.txtProv.Properties).BeginInit();
        ((ISupportInitialize)this.txtCliente.Properties).BeginInit();
        this.SuspendLayout();
        // 
        // lblTransp
        // 
        this.lblTransp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTransp.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTransp.Location = new Point(10, 101);
        this.lblTransp.Name = StringTable.GetString2(-1716773710);
        this.lblTransp.Size = new Size(100, 13);
        this.lblTransp.TabIndex = 2;
        this.lblTransp.Text = StringTable.GetString2(-1716538036);
        // 
        // lblCodigo
        // 
        this.lblCodigo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCodigo.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblCodigo.Location = new Point(10, 25);
        this.lblCodigo.Name = StringTable.GetString2(-1716773755);
        this.lblCodigo.Size = new Size(100, 13);
        this.lblCodigo.TabIndex = 0;
        this.lblCodigo.Text = StringTable.GetString2(-1716538095);
        // 
        // txtTransp
        // 
        this.txtTransp.Location = new Point(116, 100);
        this.txtTransp.Name = StringTable.GetString2(-1716539283);
        this.txtTransp.Properties.MaxLength = 50;
        this.txtTransp.Size = new Size(179, 20);
        this.txtTransp.TabIndex = 4;
        this.txtTransp.Leave += new EventHandler(this.txtTransp_Leave);
        // 
        // txtCodigo
        // 
        this.txtCodigo.Location = new Point(116, 22);
        this.txtCodigo.Name = StringTable.GetString2(-1716539311);
        this.txtCodigo.Properties.MaxLength = 20;
        this.txtCodigo.Size = new Size(179, 20);
        this.txtCodigo.TabIndex = 1;
        // 
        // lblAncho
        // 
        this.lblAncho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblAncho.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblAncho.Location = new Point(10, 211);
        this.lblAncho.Name = StringTable.GetString2(-1716773635);
        this.lblAncho.Size = new Size(100, 13);
        this.lblAncho.TabIndex = 6;
        this.lblAncho.Text = StringTable.GetString2(-1716539327);
        // 
        // lblLargo
        // 
        this.lblLargo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblLargo.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblLargo.Location = new Point(10, 185);
        this.lblLargo.Name = StringTable.GetString2(-1716773465);
        this.lblLargo.Size = new Size(100, 13);
        this.lblLargo.TabIndex = 4;
        this.lblLargo.Text = StringTable.GetString2(-1716539343);
        // 
        // btnSalir
        // 
        this.btnSalir.DialogResult = DialogResult.Cancel;
        this.btnSalir.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
        this.btnSalir.Location = new Point(226, 352);
        this.btnSalir.Name = StringTable.GetString2(-1716754758);
        this.btnSalir.Size = new Size(84, 30);
        this.btnSalir.TabIndex = 12;
        this.btnSalir.Text = StringTable.GetString2(-1716754773);
        this.btnSalir.Click += new EventHandler(this.eventoSalir);
        // 
        // btnAceptar
        // 
        this.btnAceptar.Image = (Image)resources.GetObject(StringTable.GetString2(-1716773406));
        this.btnAceptar.Location = new Point(136, 352);
        this.btnAceptar.Name = StringTable.GetString2(-1716764821);
        this.btnAceptar.Size = new Size(84, 30);
        this.btnAceptar.TabIndex = 11;
        this.btnAceptar.Text = StringTable.GetString2(-1716764837);
        this.btnAceptar.Click += new EventHandler(this.eventoAceptar);
        // 
        // txtLargo
        // 
        this.txtLargo.EditValue = StringTable.GetString2(-1716539359);
        this.txtLargo.Location = new Point(116, 182);
        this.txtLargo.Name = StringTable.GetString2(-1716539370);
        this.txtLargo.Properties.Appearance.Options.UseTextOptions = true;
        this.txtLargo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtLargo.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtLargo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtLargo.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtLargo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtLargo.Size = new Size(104, 20);
        this.txtLargo.TabIndex = 7;
        this.txtLargo.EditValueChanged += new EventHandler(this.txtLargo_EditValueChanged);
        // 
        // txtAncho
        // 
        this.txtAncho.EditValue = StringTable.GetString2(-1716539359);
        this.txtAncho.Location = new Point(116, 208);
        this.txtAncho.Name = StringTable.GetString2(-1716539368);
        this.txtAncho.Properties.Appearance.Options.UseTextOptions = true;
        this.txtAncho.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtAncho.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtAncho.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtAncho.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtAncho.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtAncho.Size = new Size(104, 20);
        this.txtAncho.TabIndex = 8;
        this.txtAncho.EditValueChanged += new EventHandler(this.txtAncho_EditValueChanged);
        // 
        // lblAlto
        // 
        this.lblAlto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblAlto.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblAlto.Location = new Point(10, 237);
        this.lblAlto.Name = StringTable.GetString2(-1716764885);
        this.lblAlto.Size = new Size(100, 13);
        this.lblAlto.TabIndex = 10;
        this.lblAlto.Text = StringTable.GetString2(-1716539382);
        // 
        // txtAlto
        // 
        this.txtAlto.EditValue = StringTable.GetString2(-1716539359);
        this.txtAlto.Location = new Point(116, 234);
        this.txtAlto.Name = StringTable.GetString2(-1716538374);
        this.txtAlto.Properties.Appearance.Options.UseTextOptions = true;
        this.txtAlto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtAlto.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtAlto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtAlto.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtAlto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtAlto.Size = new Size(104, 20);
        this.txtAlto.TabIndex = 9;
        this.txtAlto.EditValueChanged += new EventHandler(this.txtAlto_EditValueChanged);
        // 
        // txtPlaca
        // 
        this.txtPlaca.Location = new Point(116, 156);
        this.txtPlaca.Name = StringTable.GetString2(-1716538388);
        this.txtPlaca.Properties.MaxLength = 50;
        this.txtPlaca.Size = new Size(179, 20);
        this.txtPlaca.TabIndex = 6;
        // 
        // lblPlaca
        // 
        this.lblPlaca.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPlaca.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblPlaca.Location = new Point(10, 157);
        this.lblPlaca.Name = StringTable.GetString2(-1716764941);
        this.lblPlaca.Size = new Size(100, 13);
        this.lblPlaca.TabIndex = 12;
        this.lblPlaca.Text = StringTable.GetString2(-1716538402);
        // 
        // lblObservacion
        // 
        this.lblObservacion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblObservacion.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblObservacion.Location = new Point(10, 263);
        this.lblObservacion.Name = StringTable.GetString2(-1716773791);
        this.lblObservacion.Size = new Size(100, 13);
        this.lblObservacion.TabIndex = 14;
        this.lblObservacion.Text = StringTable.GetString2(-1716756906);
        // 
        // txtObservacion
        // 
        this.txtObservacion.Location = new Point(116, 260);
        this.txtObservacion.Name = StringTable.GetString2(-1716630643);
        this.txtObservacion.Size = new Size(179, 66);
        this.txtObservacion.TabIndex = 10;
        // 
        // txtConductor
        // 
        this.txtConductor.Location = new Point(116, 126);
        this.txtConductor.Name = StringTable.GetString2(-1716538417);
        this.txtConductor.Properties.MaxLength = 50;
        this.txtConductor.Size = new Size(179, 20);
        this.txtConductor.TabIndex = 5;
        this.txtConductor.Leave += new EventHandler(this.txtConductor_Leave);
        // 
        // lblConductor
        // 
        this.lblConductor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblConductor.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblConductor.Location = new Point(10, 127);
        this.lblConductor.Name = StringTable.GetString2(-1716773520);
        this.lblConductor.Size = new Size(100, 13);
        this.lblConductor.TabIndex = 16;
        this.lblConductor.Text = StringTable.GetString2(-1716538435);
        // 
        // bpbarMsg
        // 
        this.bpbarMsg.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.bpbarMsg.Appearance.ForeColor = Color.Red;
        this.bpbarMsg.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.bpbarMsg.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.bpbarMsg.AutoSizeMode = LabelAutoSizeMode.None;
        this.bpbarMsg.Location = new Point(4, 326);
        this.bpbarMsg.Name = StringTable.GetString2(-1716538455);
        this.bpbarMsg.Size = new Size(306, 20);
        this.bpbarMsg.TabIndex = 46;
        this.bpbarMsg.Text = StringTable.GetString2(-1716540140);
        this.bpbarMsg.Visible = false;
        // 
        // bpbar
        // 
        this.bpbar.EditValue = 0;
        this.bpbar.Location = new Point(4, 352);
        this.bpbar.Name = StringTable.GetString2(-1716729908);
        this.bpbar.Properties.Stopped = true;
        this.bpbar.Size = new Size(126, 30);
        this.bpbar.TabIndex = 47;
        // 
        // lblProv
        // 
        this.lblProv.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblProv.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblProv.Location = new Point(10, 51);
        this.lblProv.Name = StringTable.GetString2(-1716758431);
        this.lblProv.Size = new Size(100, 13);
        this.lblProv.TabIndex = 48;
        this.lblProv.Text = StringTable.GetString2(-1716538470);
        // 
        // txtProv
        // 
        this.txtProv.Location = new Point(116, 48);
        this.txtProv.Name = StringTable.GetString2(-1716538508);
        this.txtProv.Properties.MaxLength = 50;
        this.txtProv.Size = new Size(179, 20);
        this.txtProv.TabIndex = 2;
        this.txtProv.EditValueChanged += new EventHandler(this.txtProv_EditValueChanged);
        this.txtProv.Leave += new EventHandler(this.txtProv_Leave);
        // 
        // lblCliente
        // 
        this.lblCliente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCliente.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblCliente.Location = new Point(10, 77);
        this.lblCliente.Name = StringTable.GetString2(-1716683970);
        this.lblCliente.Size = new Size(100, 13);
        this.lblCliente.TabIndex = 50;
        this.lblCliente.Text = StringTable.GetString2(-1716538528);
        // 
        // txtCliente
        // 
        this.txtCliente.Location = new Point(116, 74);
        this.txtCliente.Name = StringTable.GetString2(-1716538536);
        this.txtCliente.Properties.MaxLength = 50;
        this.txtCliente.Size = new Size(179, 20);
        this.txtCliente.TabIndex = 3;
        this.txtCliente.EditValueChanged += new EventHandler(this.txtCliente_EditValueChanged);
        this.txtCliente.Leave += new EventHandler(this.txtCliente_Leave);
        // 
        // RecordEditForm4
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnSalir;
        this.ClientSize = new Size(332, 389);
        this.Controls.Add(this.txtCliente);
        this.Controls.Add(this.lblCliente);
        this.Controls.Add(this.txtProv);
        this.Controls.Add(this.lblProv);
        this.Controls.Add(this.bpbarMsg);
        this.Controls.Add(this.bpbar);
        this.Controls.Add(this.txtConductor);
        this.Controls.Add(this.lblConductor);
        this.Controls.Add(this.lblObservacion);
        this.Controls.Add(this.txtPlaca);
        this.Controls.Add(this.lblPlaca);
        this.Controls.Add(this.lblAlto);
        this.Controls.Add(this.txtAlto);
        this.Controls.Add(this.lblAncho);
        this.Controls.Add(this.lblLargo);
        this.Controls.Add(this.txtCodigo);
        this.Controls.Add(this.txtTransp);
        this.Controls.Add(this.btnSalir);
        this.Controls.Add(this.btnAceptar);
        this.Controls.Add(this.lblCodigo);
        this.Controls.Add(this.lblTransp);
        this.Controls.Add(this.txtLargo);
        this.Controls.Add(this.txtAncho);
        this.Controls.Add(this.txtObservacion);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716538574);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716538592);
        this.FormClosing += new FormClosingEventHandler(this.RecordEditForm4_FormClosing);
        this.Load += new EventHandler(this.RecordEditForm4_Load);
        this.Shown += new EventHandler(this.RecordEditForm4_Shown);
        this.KeyDown += new KeyEventHandler(this.RecordEditForm4_KeyDown);
        ((ISupportInitialize)this.txtTransp.Properties).EndInit();
        ((ISupportInitialize)this.txtCodigo.Properties).EndInit();
        ((ISupportInitialize)this.txtLargo.Properties).EndInit();
        ((ISupportInitialize)this.txtAncho.Properties).EndInit();
        ((ISupportInitialize)this.txtAlto.Properties).EndInit();
        ((ISupportInitialize)this.txtPlaca.Properties).EndInit();
        ((ISupportInitialize)this.txtObservacion.Properties).EndInit();
        ((ISupportInitialize)this.txtConductor.Properties).EndInit();
        ((ISupportInitialize)this.bpbar.Properties).EndInit();
        ((ISupportInitialize)this.txtProv.Properties).EndInit();
        ((ISupportInitialize)this.txtCliente.Properties).EndInit();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Runs on the UI thread via Invoke. Dispatches on subproccallback, which each worker sets and
    /// marshals while holding subprocLock, so overlapping loads (loadProveedor and loadCliente both
    /// start from cleartxt) are dispatched one at a time, and the fill method then reads whichever
    /// JSON field that tag names.
    /// </summary>
    private void onThreadReturnDataUi()
    {
        // Reads the tag once so every comparison below uses the same value.
        string callback = this.subproccallback;
        if (callback == StringTable.GetString2(-1716539153))
        {
            this.fillComboTran();
        }
        else if (callback == StringTable.GetString2(-1716539181))
        {
            this.fillComboConduc();
        }
        else if (callback == StringTable.GetString2(-1716539140))
        {
            this.fillComboPro();
        }
        else if (callback == StringTable.GetString2(-1716539193))
        {
            this.fillComboCli();
        }

        // The marquee stops after any finished load, even if other loads are still running.
        this.bpbar.Properties.Stopped = true;
        this.bpbar.Visible = false;

        // A positive code keeps the label visible with the stored prefix plus the worker's
        // message. Zero or below hides the label.
        if (this.subprocCodigoRetorno > 0)
        {
            this.bpbarMsg.Text = StringTable.GetString2(-1716538612) + this.subprocMsgRetorno;
            return;
        }

        this.bpbarMsg.Visible = false;
    }

    /// <summary>
    /// Parameterless delegate that onThreadReturnData passes to Invoke.
    /// </summary>
    private delegate void UiUpdateHandler();
}

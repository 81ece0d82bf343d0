/*
 * Loads, edits and stores one month's labor cost lines in two DevExpress grids, one for personal
 * rows and one for helper rows. On load, InitializeForm fixes the billing month and bonus codes.
 * LoadData then fills both DataTables from queries and a cost table, ApplyBonuses overwrites Valor
 * from bonus and expense lookups, and CalculateTotals sums each grid into its total box. Any grid
 * edit recalculates the totals and sets editMode to Edit, which makes reloading and closing ask
 * first. SaveData balances the helper WD row against the personal total, requires both totals to
 * match, and rewrites the month inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class MonthEndCloseForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Data services, each built in the constructor from SharedState.CurrentSession; dataAccess is
    /// shared by every query, fill and transaction on this form.
    /// </summary>
    private PostgresAccess dataAccess;
    private LookupBinder lookupBinder;
    private LookupService lookupService;
    private AmountCache amountCache;
    private PriceCalculator2 priceCalculator;

    /// <summary>
    /// personalTable and helperTable are the grids' data sources; costTable holds the month's cost
    /// rows that LoadData matches by TipoLaboral.
    /// </summary>
    private DataTable personalTable;
    private DataTable helperTable;
    private DataTable costTable;

    /// <summary>
    /// Stored procedure called once per grid row in SaveData to insert that row for billingMonth.
    /// </summary>
    private string procedureName = "uspContizaTranspExtabrw";
    /// <summary>
    /// Set in InitializeForm and by the period picker, then passed to the cost, delete, insert and
    /// bonus queries.
    /// </summary>
    private DateTime billingMonth;

    /// <summary>
    /// Filled by ApplyBonuses and keyed by code text; each is cleared before it is refilled, so it
    /// holds only the latest query's rows.
    /// </summary>
    private Dictionary<string, decimal> mpBonuses = new Dictionary<string, decimal>();
    private Dictionary<string, decimal> ampBonuses = new Dictionary<string, decimal>();
    private Dictionary<string, decimal> ceBonuses = new Dictionary<string, decimal>();
    private Dictionary<string, decimal> aceBonuses = new Dictionary<string, decimal>();
    private Dictionary<string, decimal> expenseValues = new Dictionary<string, decimal>();

    /// <summary>
    /// bonusCodes joins the three looked-up codes as single-quoted, comma-separated text for the
    /// helper query; lookups returning X, Y and Z give 'X','Y','Z'.
    /// </summary>
    private string maintenanceCode = string.Empty, environmentalCode = string.Empty, expensesCode = string.Empty, bonusCodes = string.Empty;

    /// <summary>
    /// Saved after a load or save, Edit after a cell change; in Edit, LoadData and FormClosing ask
    /// before discarding changes.
    /// </summary>
    private BeepPlayer.EditMode editMode;
    /// <summary>
    /// Passed as the last argument of the audit entry written after a successful save.
    /// </summary>
    public string reportedBy = string.Empty;

    private System.ComponentModel.IContainer components;

    public MonthEndCloseForm()
    {
        InitializeComponent();
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        lookupService = new LookupService(SharedState.CurrentSession);
        amountCache = new AmountCache(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Rebuilds both tables with a fresh schema and rebinds the grids, so any earlier rows are
    /// gone. Only CostoHora and Valor are typed decimal; the other five columns use the DataTable
    /// default type.
    /// </summary>
    private void ResetTables()
    {
        personalTable = null;
        personalTable = new DataTable("PersonalLaborEvidencia");
        personalTable.Columns.Add("IdPersonal");
        personalTable.Columns.Add("Estado");
        personalTable.Columns.Add("TipoLaboral");
        personalTable.Columns.Add("NombreCompleto");
        personalTable.Columns.Add("ModoLaboral");
        personalTable.Columns.Add("CostoHora", typeof(decimal));
        personalTable.Columns.Add("Valor", typeof(decimal));
        grdPersonal.DataSource = personalTable;

        // Copy gives the helper grid an independent table with the same seven columns and, because
        // personalTable is still empty here, no rows.
        helperTable = personalTable.Copy();
        grdAyudante.DataSource = helperTable;
    }

    /// <summary>
    /// Runs once from the Load handler before LoadData, which depends on the tables, amountCache
    /// and bonusCodes set up here.
    /// </summary>
    private void InitializeForm()
    {
        //Limpiar control
        ResetTables();
        //Poner formato a los control numericos
        BeepPlayer.FormatQuantity(repColPersonalHorasTrabajas);
        BeepPlayer.FormatAmount(repColPersonalTarifa);
        BeepPlayer.FormatQuantity(repAyudantesTrabajDiaAyud);
        BeepPlayer.FormatAmount(repAyudanteTarifaAyud);

        BeepPlayer.FormatQuantity(colPersonalLaborado);
        BeepPlayer.FormatAmount(colPersonalPago);
        BeepPlayer.FormatQuantity(colAyudanteLaborado);
        BeepPlayer.FormatAmount(colAyudantePago);

        BeepPlayer.FormatAmount(txtTotalWD, true);
        BeepPlayer.FormatAmount(txtTotalW, true);

        lblPersonalCapacidad.Text = "Laborado por " + Settings2.LaborMode + " (Horas)";
        lblAyudanteCapacidad.Text = "Laborado por " + Settings2.LaborMode + " (Horas)";

        // Settings2.EndMonth is passed as the month argument and the day is fixed at 1. The value
        // must lie between 1 and 12, or the DateTime constructor throws.
        billingMonth = new DateTime(Settings2.EndYear, Settings2.EndMonth, 1);

        lblExplain.Text = "Mes de Facturación: " + billingMonth.ToString("Y") + ".   ";
        lblExplain_1.Text = "Ayudante(s)";

        // The comparison is ordinal and case-sensitive, so the capacity labels and totals show
        // only for an exact "Por Destajo".
        if (Settings2.LaborMode.Equals("Por Destajo"))
        {
            lblPersonalCapacidad.Visible = true;
            lblAyudanteCapacidad.Visible = true;
            txtTotalWD.Visible = true;
            txtTotalW.Visible = true;
        }
        else
        {
            lblPersonalCapacidad.Visible = false;
            lblAyudanteCapacidad.Visible = false;
            txtTotalWD.Visible = false;
            txtTotalW.Visible = false;
        }

        // LoadData reads CostoHora through amountCache.GetAmount, so the cache has to be loaded
        // for the month before any rows are built.
        amountCache.LoadForDate(billingMonth);

        maintenanceCode = lookupBinder.LookupNameAlias("AddOnSCGERBONIFMANTPREV");
        environmentalCode = lookupBinder.LookupNameAlias("AddOnSCGERBONIFAMBPREV");
        expensesCode = lookupBinder.LookupNameAlias("AddOnSCGERBONIFGASTOSOCACERR");
        bonusCodes = string.Format("'{0}','{1}','{2}'", maintenanceCode, environmentalCode, expensesCode);

        // Columns are only ever hidden here, never shown again, so once hidden they stay hidden
        // for the form's lifetime.
        if (!Settings2.ShowLaborColumns)
        {
            colPersonalLaborado.Visible = false;
            colAyudanteLaborado.Visible = false;
        }
    }

    /// <summary>
    /// Repeats InitializeForm's month-dependent steps for a newly picked billingMonth without
    /// resetting the tables. The grids keep their rows until LoadData runs again.
    /// </summary>
    private void RefreshPeriod()
    {
        lblExplain.Text = "Mes de Facturación: " + billingMonth.ToString("Y") + ".   ";
        lblExplain_1.Text = "Ayudante(s)";

        if (Settings2.LaborMode.Equals("Por Destajo"))
        {
            lblPersonalCapacidad.Visible = true;
            lblAyudanteCapacidad.Visible = true;
            txtTotalWD.Visible = true;
            txtTotalW.Visible = true;
        }
        else
        {
            lblPersonalCapacidad.Visible = false;
            lblAyudanteCapacidad.Visible = false;
            txtTotalWD.Visible = false;
            txtTotalW.Visible = false;
        }

        amountCache.LoadForDate(billingMonth);

        maintenanceCode = lookupBinder.LookupNameAlias("AddOnSCGERBONIFMANTPREV");
        environmentalCode = lookupBinder.LookupNameAlias("AddOnSCGERBONIFAMBPREV");
        expensesCode = lookupBinder.LookupNameAlias("AddOnSCGERBONIFGASTOSOCACERR");
        bonusCodes = string.Format("'{0}','{1}','{2}'", maintenanceCode, environmentalCode, expensesCode);

        if (!Settings2.ShowLaborColumns)
        {
            colPersonalLaborado.Visible = false;
            colAyudanteLaborado.Visible = false;
        }
    }

    private void SetEditing(bool editing)
    {

    }
    /// <summary>
    /// "MP" reads mpBonuses; any other type, "CE" included, reads ceBonuses. A missing key returns
    /// 0.
    /// </summary>
    private decimal GetMaintenanceBonus(string key, string type)
    {
        decimal found = 0;
        decimal result = 0;
        if (type.Equals("MP"))
        {
            if (mpBonuses.TryGetValue(key, out found))
            {
                result = found;
            }
        }
        else
        {
            if (ceBonuses.TryGetValue(key, out found))
            {
                result = found;
            }
        }
        return result;
    }
    /// <summary>
    /// Unlike GetMaintenanceBonus, exists separates a stored 0 from a missing key. ApplyBonuses
    /// depends on this, because it overwrites Valor only when exists is true.
    /// </summary>
    private decimal TryGetMaintenanceBonus(string key, string type, ref bool exists)
    {
        decimal found = 0;
        decimal result = 0;
        exists = false;
        if (type.Equals("MP"))
        {
            if (mpBonuses.TryGetValue(key, out found))
            {
                result = found;
                exists = true;
            }
        }
        else
        {
            if (ceBonuses.TryGetValue(key, out found))
            {
                result = found;
                exists = true;
            }
        }
        return result;
    }

    /// <summary>
    /// "AMP" reads ampBonuses and any other type reads aceBonuses; a missing key returns 0.
    /// </summary>
    private decimal GetEnvironmentalBonus(string key, string type)
    {
        decimal found = 0;
        decimal result = 0;
        if (type.Equals("AMP"))
        {
            if (ampBonuses.TryGetValue(key, out found))
            {
                result = found;
            }
        }
        else
        {
            if (aceBonuses.TryGetValue(key, out found))
            {
                result = found;
            }
        }
        return result;
    }
    /// <summary>
    /// Same lookup as GetEnvironmentalBonus, with exists set only when the key is found.
    /// </summary>
    private decimal TryGetEnvironmentalBonus(string key, string type, ref bool exists)
    {
        decimal found = 0;
        decimal result = 0;
        exists = false;
        if (type.Equals("AMP"))
        {
            if (ampBonuses.TryGetValue(key, out found))
            {
                result = found;
                exists = true;
            }
        }
        else
        {
            if (aceBonuses.TryGetValue(key, out found))
            {
                result = found;
                exists = true;
            }
        }
        return result;
    }

    /// <summary>
    /// Looks up a code in expenseValues, which ApplyBonuses fills from its first query; exists is
    /// false when the code is absent.
    /// </summary>
    private decimal TryGetOperatingExpense(string key, ref bool exists)
    {
        decimal found = 0;
        decimal result = 0;
        exists = false;
        if (expenseValues.TryGetValue(key, out found))
        {
            result = found;
            exists = true;
        }
        return result;
    }


    /// <summary>
    /// Runs the month's cost procedure with billingMonth and replaces costTable; it is set to null
    /// first so that Fill builds a new table.
    /// </summary>
    private void LoadCostTable()
    {
        dataAccess.Prepare("CALL uspAddOnSCGERFACTTRDel");
        dataAccess.AddParameter(StringTable.GetString2(-1716741106), billingMonth);
        costTable = null;
        dataAccess.Fill(StringTable.GetString2(-1716737228), ref costTable, true);
    }

    /// <summary>
    /// Fills both grids for the current period, then applies bonuses and totals. Each grid row's
    /// Valor comes from the cost row with the same TipoLaboral, or 0 when no row matches.
    /// </summary>
    private void LoadData()
    {
        string sql = string.Empty;
        // Only in Edit mode does the user get asked; answering No keeps the unsaved edits and
        // leaves the grids untouched.
        if (editMode == BeepPlayer.EditMode.Edit)
            if (MessageBox.Show("Desea cargar los datos del mes seleccionado?", AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

        editMode = BeepPlayer.EditMode.Saved;

        var period = string.Empty;
        var periodFilter = string.Empty;

        period = StringTable.GetString2(-1716723361);
        periodFilter = StringTable.GetString2(-1716770838) + Settings2.PeriodFilter + StringTable.GetString2(-1716723403);

        LoadCostTable();

        // The rows are cleared before the query runs, so if either Fill below returns early the
        // grids are left empty or half filled.
        personalTable.Rows.Clear();
        helperTable.Rows.Clear();

        sql = StringTable.GetString2(-1716723396) + period + StringTable.GetString2(-1716723564) + periodFilter + StringTable.GetString2(-1716723586);
        dataAccess.Prepare(sql);

        DataRow row;
        string laborType, laborMode;
        DataRow cost;

        DataTable result = null;
        // A Fill result above zero ends LoadData here, skipping the helper rows, ApplyBonuses and
        // CalculateTotals, so the total boxes keep their earlier values.
        if (dataAccess.Fill(StringTable.GetString2(-1716737228), ref result, true) > 0)
            return;

        foreach (DataRow source in result.Rows)
        {
            laborType = BeepPlayer.ToText(source["TipoLaboral"]);
            laborMode = BeepPlayer.ToText(source["ModoLaboral"]);
            cost = BeepPlayer.FindRow(costTable, "TipoLaboral", laborType);
            row = personalTable.NewRow();
            // IdPersonal receives the labor type, not a separate identifier, so both columns carry
            // the same text.
            row["IdPersonal"] = laborType;
            row["TipoLaboral"] = laborType;
            row["NombreCompleto"] = BeepPlayer.ToText(source["NombreCompleto"]);
            row[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734730);
            row["ModoLaboral"] = laborMode;
            // The hourly cost depends only on ModoLaboral, so all rows with the same mode get the
            // same rate from amountCache.
            row["CostoHora"] = amountCache.GetAmount(laborMode);
            if (cost == null)
                row["Valor"] = 0m;
            else
                row["Valor"] = BeepPlayer.ToDecimal(cost["Valor"]);

            personalTable.Rows.Add(row);
        }

        // The helper query is filtered by year and month and by the quoted bonusCodes built in
        // InitializeForm.
        periodFilter = StringTable.GetString2(-1716770838) + Settings2.PeriodYear + StringTable.GetString2(-1716723675) + Settings2.PeriodMonth + StringTable.GetString2(-1716770838);
        sql = StringTable.GetString2(-1716723670) + periodFilter + StringTable.GetString2(-1716722787) + bonusCodes + StringTable.GetString2(-1716740380);
        dataAccess.Prepare(sql);

        DataTable helpers = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716737228), ref helpers, true) > 0)
            return;

        foreach (DataRow source in helpers.Rows)
        {
            laborType = BeepPlayer.ToText(source["TipoLaboral"]);
            laborMode = BeepPlayer.ToText(source["ModoLaboral"]);
            cost = BeepPlayer.FindRow(costTable, "TipoLaboral", laborType);
            row = helperTable.NewRow();
            row["IdPersonal"] = laborType;
            row["TipoLaboral"] = laborType;
            row["NombreCompleto"] = BeepPlayer.ToText(source["NombreCompleto"]);
            row[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734730);
            row["ModoLaboral"] = laborMode;
            row["CostoHora"] = amountCache.GetAmount(laborMode);
            if (cost == null)
                row["Valor"] = 0m;
            else
                row["Valor"] = BeepPlayer.ToDecimal(cost["Valor"]);

            helperTable.Rows.Add(row);
        }

        // ApplyBonuses must follow the filling of both tables because it overwrites their Valor
        // cells; CalculateTotals still runs here when ApplyBonuses returns early.
        ApplyBonuses();
        CalculateTotals();
    }
    /// <summary>
    /// Saves only when the recalculated helper total equals the personal total. All writes run in
    /// one transaction, and progress is reported over the 30 to 100 range.
    /// </summary>
    private void SaveData()
    {
        int count = 0;
        string errors = string.Empty;
        int errorCount = 0;
        decimal personalTotal = Convert.ToDecimal(txtTotalWD.EditValue);
        decimal remaining = 0;
        decimal helperValue = 0;
        var code = "AYU";
        // When several rows have type AYU, the last one's Valor wins. With none, helperValue stays
        // 0 and the WD row receives the full personal total.
        foreach (DataRow row in helperTable.Rows)
        {
            var laborType = BeepPlayer.ToText(row["TipoLaboral"]);
            if (code.Equals(laborType))
                helperValue = BeepPlayer.ToDecimal(row["Valor"]);
        }
        // With a personal total of 1000 and an AYU Valor of 300, every WD row's Valor becomes 700.
        remaining = personalTotal - helperValue;
        code = "WD";
        foreach (DataRow row in helperTable.Rows)
        {
            var laborType = BeepPlayer.ToText(row["TipoLaboral"]);
            if (code.Equals(laborType))
            {
                row["Valor"] = remaining;
                row["Estado"] = StringTable.GetString2(-1716734730);
            }
        }
        // Recomputes txtTotalW from the adjusted helper rows. This sum is rate-weighted by
        // CalculateTotals, so it is not simply the sum of Valor.
        CalculateTotals();

        decimal helperTotal = Convert.ToDecimal(txtTotalW.EditValue);
        // A mismatch stops the save before anything is written, and focus goes to the personal
        // grid.
        if (personalTotal != helperTotal)
        {
            MessageBox.Show("El Total Trabajado debe serl igal al valor indicado en la factura.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            grvPersonal.Focus();
            return;
        }

        // Removes the month's stored lines first. Each row below is then inserted fresh through
        // procedureName, so the month never holds old and new lines together. The delete and the
        // inserts run in one transaction, so a failure part way leaves the month as it was.
        dataAccess.BeginTransaction();
        dataAccess.Prepare("CALL uspAddOnSCGERFACTTRPerDel");
        dataAccess.AddParameter(StringTable.GetString2(-1716741106), billingMonth);
        try
        {
            dataAccess.Execute();
        }
        catch
        {
            dataAccess.Rollback();
            throw;
        }
        BeepPlayer.SetProgress(30);
        foreach (DataRow row in personalTable.Rows)
        {
            count++;
            // Personal rows fill the progress range starting at 1 with a span of 50, and helper
            // rows the range starting at 50.
            BeepPlayer.ReportProgress(personalTable.Rows.Count, count, 1, 50);
            dataAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, procedureName);
            dataAccess.AddParameter("TipoLaboral", BeepPlayer.ToText(row["TipoLaboral"]));
            dataAccess.AddParameter("pFeRSQL", billingMonth);
            dataAccess.AddParameter("ModoLaboral", BeepPlayer.ToText(row["ModoLaboral"]));
            dataAccess.AddParameter("CostoHora", BeepPlayer.ToDecimal(row["CostoHora"]));
            dataAccess.AddParameter("Valor", BeepPlayer.ToDecimal(row["Valor"]));
            dataAccess.AddParameter("pUsuarioID", Bootstrapper.CurrentUser);
            dataAccess.AddParameter("pFechaSystem", DateTime.Now);
            try
            {
                dataAccess.Execute();
            }
            catch (DataException ex)
            {
                errors = errors + ex.Message + StringTable.GetString2(-1716765719);
                errorCount++;
                // The first DataException stops this loop and the remaining personal rows are not
                // sent. The helper loop below still runs, and the nonzero errorCount leads to a
                // rollback.
                break;
            }
        }

        // Resets the counter so helper progress starts again from the first helper row.
        count = 0;
        foreach (DataRow row in helperTable.Rows)
        {
            count++;
            BeepPlayer.ReportProgress(helperTable.Rows.Count, count, 50, 50);
            dataAccess.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, procedureName);
            dataAccess.AddParameter("TipoLaboral", BeepPlayer.ToText(row["TipoLaboral"]));
            dataAccess.AddParameter("pFeRSQL", billingMonth);
            dataAccess.AddParameter("ModoLaboral", BeepPlayer.ToText(row["ModoLaboral"]));
            dataAccess.AddParameter("CostoHora", BeepPlayer.ToDecimal(row["CostoHora"]));
            dataAccess.AddParameter("Valor", BeepPlayer.ToDecimal(row["Valor"]));
            dataAccess.AddParameter("pUsuarioID", Bootstrapper.CurrentUser);
            dataAccess.AddParameter("pFechaSystem", DateTime.Now);
            try
            {
                dataAccess.Execute();
            }
            catch (DataException ex)
            {
                errors = errors + ex.Message + StringTable.GetString2(-1716765719);
                errorCount++;
                break;
            }
        }
        // The audit entry is written only when every row in both loops succeeded and the
        // transaction is committed; otherwise it is rolled back.
        if (errorCount == 0 && dataAccess.Commit() == 0)
        {
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Save, string.Empty, "Guardo la Información", string.Empty, string.Empty, string.Empty, EmptyMarker.AuditSeverity.Information, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, reportedBy);
            BeepPlayer.SetProgress(100);
            // editMode is set to Saved before the reload so that LoadData does not show its
            // confirmation prompt.
            editMode = BeepPlayer.EditMode.Saved;
            LoadData();
            MessageBox.Show("Se guardo satisfactoriamente la información.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
            dataAccess.Rollback();
            // Errors collected from both loops, one message per failed row, are shown together.
            editMode = BeepPlayer.EditMode.Saved;
            ErrorReporter2.ShowError("Guardar Información", errors);
        }
    }
    /// <summary>
    /// Reloads the expense and bonus dictionaries for billingMonth and writes matching values into
    /// Valor. Personal rows take AMP, ACE and expense values, helper rows take MP and CE values,
    /// and each match also sets Estado.
    /// </summary>
    private void ApplyBonuses()
    {
        var exists = false;
        var sql = string.Empty;
        DataTable result = null;
        sql = string.Empty;
        result = null;

        // In demo mode only the sample row is read; otherwise every row not marked 'No' in
        // Implementado is read.
        if (Settings2.IsDemoMode)
            sql = "SELECT Codigo, Valor FROM addonscgerconslaborales WHERE IdPersonal = 'PruebaVenta'";
        else
            sql = "SELECT Codigo,Valor FROM addonscgerconslaborales WHERE Implementado != 'No'";
        dataAccess.Prepare(sql);
        dataAccess.AddParameter(StringTable.GetString2(-1716741313), billingMonth);

        // An early return here leaves all dictionaries with their previous contents and skips the
        // grid updates and CalculateTotals.
        if (dataAccess.Fill(StringTable.GetString2(-1716737228), ref result, true) > 0)
            return;
        // Add throws an ArgumentException if the same Codigo appears twice in the result.
        expenseValues.Clear();

        foreach (DataRow row in result.Rows)
            expenseValues.Add(BeepPlayer.ToText(row["Codigo"]), BeepPlayer.ToDecimal(row["valor"]));

        result = null;

        // The bonus query text is prefixed by a session statement that raises the group_concat
        // length limit to 15000.
        sql = "set group_concat_max_len=15000;";
        sql += StringTable.GetString2(-1716775712);
        sql += StringTable.GetString2(-1716722179);
        dataAccess.Prepare(sql);
        dataAccess.AddParameter(StringTable.GetString2(-1716741313), billingMonth);

        if (dataAccess.Fill(StringTable.GetString2(-1716737228), ref result, true) > 0)
            return;
        mpBonuses.Clear();
        ampBonuses.Clear();
        ceBonuses.Clear();
        aceBonuses.Clear();
        // Rows whose type is none of MP, AMP, CE or ACE are ignored; a repeated key within one
        // type makes Add throw.
        foreach (DataRow row in result.Rows)
        {
            var bonusType = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);

            if (bonusType.Equals("MP"))
                mpBonuses.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1716722494)]), BeepPlayer.ToDecimal(row["Valor"]));
            else if (bonusType.Equals("AMP"))
                ampBonuses.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1716722494)]), BeepPlayer.ToDecimal(row["Valor"]));
            else if (bonusType.Equals("CE"))
                ceBonuses.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1716722494)]), BeepPlayer.ToDecimal(row["Valor"]));
            else if (bonusType.Equals("ACE"))
                aceBonuses.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1716722494)]), BeepPlayer.ToDecimal(row["Valor"]));
        }
        string key;
        exists = false;
        // The three lookups run in order AMP, ACE, then expense, and a later match overwrites an
        // earlier one. A key with AMP 50 and expense 80 ends with Valor 80.
        foreach (DataRow row in personalTable.Rows)
        {
            exists = false;
            key = BeepPlayer.ToText(row["TipoLaboral"]);

            var ampValue = TryGetEnvironmentalBonus(key, "AMP", ref exists);
            if (exists)
            {
                row["Valor"] = ampValue;
                row["Estado"] = StringTable.GetString2(-1716734730);
            }
            exists = false;
            var aceValue = TryGetEnvironmentalBonus(key, "ACE", ref exists);
            if (exists)
            {
                row["Valor"] = aceValue;
                row["Estado"] = StringTable.GetString2(-1716734730);
            }
            exists = false;
            var expenseValue = TryGetOperatingExpense(key, ref exists);
            if (exists)
            {
                row["Valor"] = expenseValue;
                row["Estado"] = StringTable.GetString2(-1716734730);
            }
        }

        // Helper rows take MP first, then CE, so a CE value replaces an MP value for the same key.
        foreach (DataRow row in helperTable.Rows)
        {
            exists = false;
            key = BeepPlayer.ToText(row["TipoLaboral"]);

            var mpValue = TryGetMaintenanceBonus(key, "MP", ref exists);
            if (exists)
            {
                row["Valor"] = mpValue;
                row["Estado"] = StringTable.GetString2(-1716734730);
            }

            exists = false;
            var ceValue = TryGetMaintenanceBonus(key, "CE", ref exists);
            if (exists)
            {
                row["Valor"] = ceValue;
                row["Estado"] = StringTable.GetString2(-1716734730);
            }
        }

        CalculateTotals();
    }
    /// <summary>
    /// Only Saved or View move to Edit; New stays New, and Edit stays Edit.
    /// </summary>
    private void MarkModified()
    {
        if (editMode == BeepPlayer.EditMode.Saved || editMode == BeepPlayer.EditMode.View)
        {
            editMode = BeepPlayer.EditMode.Edit;
            SetEditing(false);
        }
    }

    /// <summary>
    /// Keeps the two grids at half the width each, so a width of 822 puts the splitter at 411.
    /// Exceptions during resize are swallowed.
    /// </summary>
    private void frmGerFacttr_Resize(object sender, EventArgs e)
    {
        try
        {
            sccGerFacttr.SplitterPosition = Convert.ToInt32(sccGerFacttr.Width / 2);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// InitializeForm has to run before LoadData, and editMode is set to Saved afterwards so that
    /// the load itself does not count as an edit.
    /// </summary>
    private void frmGerFacttr_Load(object sender, EventArgs e)
    {
        InitializeForm();
        LoadData();
        editMode = BeepPlayer.EditMode.Saved;
        BeepPlayer.ApplyStyle(navPaginator);
        BeepPlayer.ApplyStyle(btnAtras);
        BeepPlayer.ApplyStyle(btnGuardar);
        BeepPlayer.ApplyStyle(btnPersonalBonon);
        BeepPlayer.ApplyStyle(btnCancelar);
        BeepPlayer.ApplyStyle(btnPagarPer);
    }
    private void btnCancelar_Click(object sender, EventArgs e)
    {
        Close();
    }


    /// <summary>
    /// Sums each grid into its total box. In the multiply mode a row adds Valor times CostoHora,
    /// and in "Por Hora" it adds Valor divided by CostoHora. Valor 100 at rate 2.5 adds 250 when
    /// multiplying and 40 when dividing.
    /// </summary>
    private void CalculateTotals()
    {
        string mode;
        decimal rate = 0, value = 0, amount = 0, total = 0;

        // The mode comes from lookupService for Settings2.LaborMode and is fetched once for both
        // loops.
        mode = lookupService.GetCurrencySymbol(Settings2.LaborMode);
        foreach (DataRow row in personalTable.Rows)
        {
            amount = 0;
            rate = BeepPlayer.ToDecimal(row["CostoHora"]);
            value = BeepPlayer.ToDecimal(row["Valor"]);
            if (mode.Equals(StringTable.GetString2(-1716776378)) || mode.Equals(string.Empty))
            {
                amount = value * rate;
            }
            else if (mode.Equals("Por Hora") && rate != 0)
            {
                amount = value / rate;
            }
            // Each row's amount is rounded to Settings2.RetryLimit1 places before adding, and the
            // sum is rounded again to Settings2.DecimalPlaces.
            total += Math.Round(amount, Settings2.RetryLimit1);
        }
        txtTotalWD.EditValue = Math.Round(total, Settings2.DecimalPlaces);
        total = 0;
        foreach (DataRow row in helperTable.Rows)
        {
            amount = 0;
            rate = BeepPlayer.ToDecimal(row["CostoHora"]);
            value = BeepPlayer.ToDecimal(row["Valor"]);
            if (mode.Equals(StringTable.GetString2(-1716776378)) || mode.Equals(string.Empty))
                amount = value * rate;
            else if (mode.Equals("Por Hora") && rate != 0)
                amount = value / rate;

            total += Math.Round(amount, Settings2.RetryLimit1);
        }
        txtTotalW.EditValue = Math.Round(total, Settings2.DecimalPlaces);
    }
    /// <summary>
    /// Both No and Cancel keep the form open. Only Yes discards the edits and lets it close.
    /// </summary>
    private void frmGerFacttr_FormClosing(object sender, FormClosingEventArgs e)
    {
        // The prompt appears only in Edit or New mode; in any other mode the form closes without
        // asking.
        if ((editMode == BeepPlayer.EditMode.Edit) || (editMode == BeepPlayer.EditMode.New))
        {
            DialogResult answer = MessageBox.Show(string.Format("La información cargada no ha sido guardada.  Está seguro que desea salir de la carga de costos mensuales {0}?", string.Empty), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            else if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            else if (answer == DialogResult.Yes)
            {
                editMode = BeepPlayer.EditMode.Saved;
            }
        }
        // Clears the status text for any close that was not cancelled.
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }


    /// <summary>
    /// When the row's ModoLaboral equals the configured labor mode, CostoHora is forced to 1, so in
    /// the multiply mode the row adds exactly its Valor. A failed read is swallowed and leaves
    /// laborMode empty.
    /// </summary>
    private void grvPersonal_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        string laborMode = string.Empty;
        try
        {
            laborMode = Convert.ToString(grvPersonal.GetRowCellValue(e.RowHandle, "ModoLaboral"));
        }
        catch (Exception)
        {
        }

        if (laborMode.Equals(Settings2.LaborMode))
        {
            grvPersonal.SetRowCellValue(e.RowHandle, "CostoHora", 1);
        }
    }
    /// <summary>
    /// Any cell change recalculates both totals and marks the form as edited.
    /// </summary>
    private void grvPersonal_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        CalculateTotals();
        MarkModified();

    }
    /// <summary>
    /// Same rule as grvPersonal_ValidateRow, applied to the helper grid.
    /// </summary>
    private void grvAyudantes_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        string laborMode = string.Empty;
        try
        {
            laborMode = Convert.ToString(grvAyudantes.GetRowCellValue(e.RowHandle, "ModoLaboral"));
        }
        catch (Exception)
        {
        }

        if (laborMode.Equals(Settings2.LaborMode))
        {
            grvAyudantes.SetRowCellValue(e.RowHandle, "CostoHora", 1);
        }
    }
    private void grvAyudantes_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        CalculateTotals();

        MarkModified();
    }
    /// <summary>
    /// Wraps SaveData in the wait indicator.
    /// </summary>
    private void btnGuardar_Click(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        SaveData();
        BeepPlayer.EndWait();
    }
    /// <summary>
    /// Reloads the month; in Edit mode LoadData first asks for confirmation.
    /// </summary>
    private void btnAtras_Click(object sender, EventArgs e)
    {
        LoadData();
    }
    /// <summary>
    /// Reapplies bonuses straight away, replacing Valor for matching keys without asking and
    /// without changing editMode.
    /// </summary>
    private void btnPersonalBonon_Click(object sender, EventArgs e)
    {
        ApplyBonuses();
    }

    /// <summary>
    /// Suppresses the grid's context menu; the helper grid below does the same.
    /// </summary>
    private void grvPersonal_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }
    private void grvAyudantes_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    /// <summary>
    /// The picker starts at the first day of Settings2.StartYear and OpeningMonth. Only a return of
    /// 0 applies the chosen date, and RefreshPeriod then updates labels, the cache and codes
    /// without reloading the grids.
    /// </summary>
    private void btnPagarPer_Click(object sender, EventArgs e)
    {
        DateTime start = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        DatePickerDialog picker = new DatePickerDialog();
        picker.SetStartDate(start);
        if (picker.ShowPicker() == 0)
        {
            billingMonth = picker.GetSelectedDate();
            RefreshPeriod();
        }
    }

    /// <summary>
    /// Disposes the component container when it exists, then the base form.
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
    /// Builds the layout: the personal grid on the left of the splitter and the helper grid on the
    /// right, with txtTotalWD under the personal grid and txtTotalW under the helper grid. Grid
    /// columns bind to the DataTable columns through FieldName.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthEndCloseForm));
        this.rpoListBonificacion = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        this.repAyudantesTrabajDiaAyud = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.repAyudanteTarifaAyud = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.dtpMesProyeccion = new DevExpress.XtraEditors.LabelControl();
        this.dtpMesFacturacion = new DevExpress.XtraEditors.LabelControl();
        this.pnlBottom = new System.Windows.Forms.Panel();
        this.lblExplain_1 = new DevExpress.XtraEditors.LabelControl();
        this.lblExplain = new DevExpress.XtraEditors.LabelControl();
        this.navPaginator = new DevExpress.XtraEditors.PanelControl();
        this.btnPagarPer = new DevExpress.XtraEditors.SimpleButton();
        this.btnPersonalBonon = new DevExpress.XtraEditors.SimpleButton();
        this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
        this.pnlPaginator = new System.Windows.Forms.Panel();
        this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
        this.btnAtras = new DevExpress.XtraEditors.SimpleButton();
        this.txtTotalW = new DevExpress.XtraEditors.TextEdit();
        this.lblPersonalCapacidad = new DevExpress.XtraEditors.LabelControl();
        this.txtTotalWD = new DevExpress.XtraEditors.TextEdit();
        this.lblAyudanteCapacidad = new DevExpress.XtraEditors.LabelControl();
        this.grdPersonal = new DevExpress.XtraGrid.GridControl();
        this.grvPersonal = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colPersonalId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPersonalEstado = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPersonalNombreCompleto = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPersonalTipo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPersonalTipoModo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPersonalLaborado = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repColPersonalHorasTrabajas = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colPersonalPago = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repColPersonalTarifa = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.grdAyudante = new DevExpress.XtraGrid.GridControl();
        this.grvAyudantes = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colAyudanteId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAyudanteEstado = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAyudanteNombreCompleto = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAyudanteTipo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAyudanteTipoModo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAyudanteLaborado = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAyudantePago = new DevExpress.XtraGrid.Columns.GridColumn();
        this.sccGerFacttr = new DevExpress.XtraEditors.SplitContainerControl();
        this.pnltxtTotalPaCapCla = new System.Windows.Forms.Panel();
        this.pnltxtTotalPaCapDes = new System.Windows.Forms.Panel();
        this.pnlPerTitu = new System.Windows.Forms.Panel();
        this.pnltxtTotalPagoAyudanteClas = new System.Windows.Forms.Panel();
        this.pnltxtTotalPagoAyudClasDes = new System.Windows.Forms.Panel();
        this.pnlAyudTitu = new System.Windows.Forms.Panel();
        ((System.ComponentModel.ISupportInitialize)(this.rpoListBonificacion)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repAyudantesTrabajDiaAyud)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repAyudanteTarifaAyud)).BeginInit();
        this.pnlBottom.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.navPaginator)).BeginInit();
        this.navPaginator.SuspendLayout();
        this.pnlPaginator.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalW.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalWD.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdPersonal)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvPersonal)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repColPersonalHorasTrabajas)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repColPersonalTarifa)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdAyudante)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvAyudantes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sccGerFacttr)).BeginInit();
        this.sccGerFacttr.SuspendLayout();
        this.pnltxtTotalPaCapCla.SuspendLayout();
        this.pnltxtTotalPaCapDes.SuspendLayout();
        this.pnlPerTitu.SuspendLayout();
        this.pnltxtTotalPagoAyudanteClas.SuspendLayout();
        this.pnltxtTotalPagoAyudClasDes.SuspendLayout();
        this.pnlAyudTitu.SuspendLayout();
        this.SuspendLayout();
        // 
        // rpoListBonificacion
        // 
        this.rpoListBonificacion.AutoHeight = false;
        this.rpoListBonificacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.rpoListBonificacion.Name = "rpoListBonificacion";
        this.rpoListBonificacion.NullText = "";
        // 
        // repAyudantesTrabajDiaAyud
        // 
        this.repAyudantesTrabajDiaAyud.AutoHeight = false;
        this.repAyudantesTrabajDiaAyud.Name = "repAyudantesTrabajDiaAyud";
        // 
        // repAyudanteTarifaAyud
        // 
        this.repAyudanteTarifaAyud.AutoHeight = false;
        this.repAyudanteTarifaAyud.DisplayFormat.FormatString = "#,###,##0.00";
        this.repAyudanteTarifaAyud.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.repAyudanteTarifaAyud.Mask.EditMask = "#,###,##0.00";
        this.repAyudanteTarifaAyud.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repAyudanteTarifaAyud.Name = "repAyudanteTarifaAyud";
        // 
        // dtpMesProyeccion
        // 
        this.dtpMesProyeccion.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dtpMesProyeccion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.dtpMesProyeccion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dtpMesProyeccion.Location = new System.Drawing.Point(12, 6);
        this.dtpMesProyeccion.Name = "dtpMesProyeccion";
        this.dtpMesProyeccion.Size = new System.Drawing.Size(104, 18);
        this.dtpMesProyeccion.TabIndex = 84;
        this.dtpMesProyeccion.Text = "Mes de Proyección:";
        // 
        // dtpMesFacturacion
        // 
        this.dtpMesFacturacion.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dtpMesFacturacion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.dtpMesFacturacion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dtpMesFacturacion.Location = new System.Drawing.Point(13, 6);
        this.dtpMesFacturacion.Name = "dtpMesFacturacion";
        this.dtpMesFacturacion.Size = new System.Drawing.Size(156, 18);
        this.dtpMesFacturacion.TabIndex = 85;
        this.dtpMesFacturacion.Text = "Mes de Facturación:";
        // 
        // pnlBottom
        // 
        this.pnlBottom.Controls.Add(this.lblExplain_1);
        this.pnlBottom.Controls.Add(this.lblExplain);
        this.pnlBottom.Controls.Add(this.navPaginator);
        this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlBottom.Location = new System.Drawing.Point(0, 518);
        this.pnlBottom.Name = "pnlBottom";
        this.pnlBottom.Size = new System.Drawing.Size(822, 79);
        this.pnlBottom.TabIndex = 86;
        // 
        // lblExplain_1
        // 
        this.lblExplain_1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblExplain_1.Appearance.ForeColor = System.Drawing.Color.Firebrick;
        this.lblExplain_1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblExplain_1.Location = new System.Drawing.Point(6, 25);
        this.lblExplain_1.Name = "lblExplain_1";
        this.lblExplain_1.Size = new System.Drawing.Size(759, 13);
        this.lblExplain_1.TabIndex = 35;
        this.lblExplain_1.Text = "Da click sobre el botón ver reporte de vales por tiempo de tres personas distinta" +
"s y después haga click sobre el botón guardar.";
        this.lblExplain_1.Visible = false;
        // 
        // lblExplain
        // 
        this.lblExplain.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblExplain.Location = new System.Drawing.Point(6, 6);
        this.lblExplain.Name = "lblExplain";
        this.lblExplain.Size = new System.Drawing.Size(759, 13);
        this.lblExplain.TabIndex = 34;
        this.lblExplain.Text = "Da click sobre el botón ver reporte de vales por tiempo de tres personas distinta" +
"s y después haga click sobre el botón guardar.";
        // 
        // navPaginator
        // 
        this.navPaginator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.navPaginator.Controls.Add(this.btnPagarPer);
        this.navPaginator.Controls.Add(this.btnPersonalBonon);
        this.navPaginator.Controls.Add(this.btnGuardar);
        this.navPaginator.Controls.Add(this.pnlPaginator);
        this.navPaginator.Controls.Add(this.btnAtras);
        this.navPaginator.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.navPaginator.Location = new System.Drawing.Point(0, 43);
        this.navPaginator.Name = "navPaginator";
        this.navPaginator.Size = new System.Drawing.Size(822, 36);
        this.navPaginator.TabIndex = 5;
        // 
        // btnPagarPer
        // 
        this.btnPagarPer.Image = ((System.Drawing.Image)(resources.GetObject("btnPagarPer.Image")));
        this.btnPagarPer.Location = new System.Drawing.Point(342, 6);
        this.btnPagarPer.Name = "btnPagarPer";
        this.btnPagarPer.Size = new System.Drawing.Size(191, 24);
        this.btnPagarPer.TabIndex = 8;
        this.btnPagarPer.Text = "Ver Reporte de Pagos";
        this.btnPagarPer.Click += new System.EventHandler(this.btnPagarPer_Click);
        // 
        // btnPersonalBonon
        // 
        this.btnPersonalBonon.Image = ((System.Drawing.Image)(resources.GetObject("btnPersonalBonon.Image")));
        this.btnPersonalBonon.Location = new System.Drawing.Point(217, 6);
        this.btnPersonalBonon.Name = "btnPersonalBonon";
        this.btnPersonalBonon.Size = new System.Drawing.Size(109, 24);
        this.btnPersonalBonon.TabIndex = 6;
        this.btnPersonalBonon.Text = "Ver Bonificación";
        this.btnPersonalBonon.Click += new System.EventHandler(this.btnPersonalBonon_Click);
        // 
        // btnGuardar
        // 
        this.btnGuardar.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardar.Image")));
        this.btnGuardar.Location = new System.Drawing.Point(96, 6);
        this.btnGuardar.Name = "btnGuardar";
        this.btnGuardar.Size = new System.Drawing.Size(84, 24);
        this.btnGuardar.TabIndex = 2;
        this.btnGuardar.Text = "Guardar";
        this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
        // 
        // pnlPaginator
        // 
        this.pnlPaginator.Controls.Add(this.btnCancelar);
        this.pnlPaginator.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnlPaginator.Location = new System.Drawing.Point(720, 0);
        this.pnlPaginator.Name = "pnlPaginator";
        this.pnlPaginator.Size = new System.Drawing.Size(102, 36);
        this.pnlPaginator.TabIndex = 5;
        // 
        // btnCancelar
        // 
        this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
        this.btnCancelar.Location = new System.Drawing.Point(12, 6);
        this.btnCancelar.Name = "btnCancelar";
        this.btnCancelar.Size = new System.Drawing.Size(84, 24);
        this.btnCancelar.TabIndex = 0;
        this.btnCancelar.Text = "Cancelar";
        this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
        // 
        // btnAtras
        // 
        this.btnAtras.Image = ((System.Drawing.Image)(resources.GetObject("btnAtras.Image")));
        this.btnAtras.Location = new System.Drawing.Point(6, 6);
        this.btnAtras.Name = "btnAtras";
        this.btnAtras.Size = new System.Drawing.Size(84, 24);
        this.btnAtras.TabIndex = 1;
        this.btnAtras.Text = "Atras";
        this.btnAtras.Click += new System.EventHandler(this.btnAtras_Click);
        // 
        // txtTotalW
        // 
        this.txtTotalW.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.txtTotalW.Enabled = false;
        this.txtTotalW.Location = new System.Drawing.Point(143, 6);
        this.txtTotalW.Name = "txtTotalW";
        this.txtTotalW.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtTotalW.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        this.txtTotalW.Properties.Appearance.Options.UseFont = true;
        this.txtTotalW.Properties.Appearance.Options.UseForeColor = true;
        this.txtTotalW.Properties.Appearance.Options.UseTextOptions = true;
        this.txtTotalW.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtTotalW.Properties.DisplayFormat.FormatString = "#,###,##0.00";
        this.txtTotalW.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtTotalW.Properties.Mask.EditMask = "#,###,##0.00";
        this.txtTotalW.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtTotalW.Size = new System.Drawing.Size(165, 20);
        this.txtTotalW.TabIndex = 32;
        // 
        // lblPersonalCapacidad
        // 
        this.lblPersonalCapacidad.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPersonalCapacidad.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPersonalCapacidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPersonalCapacidad.Location = new System.Drawing.Point(24, 9);
        this.lblPersonalCapacidad.Name = "lblPersonalCapacidad";
        this.lblPersonalCapacidad.Size = new System.Drawing.Size(112, 13);
        this.lblPersonalCapacidad.TabIndex = 33;
        this.lblPersonalCapacidad.Text = "Laborado por Horas:";
        // 
        // txtTotalWD
        // 
        this.txtTotalWD.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.txtTotalWD.Enabled = false;
        this.txtTotalWD.Location = new System.Drawing.Point(170, 6);
        this.txtTotalWD.Name = "txtTotalWD";
        this.txtTotalWD.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtTotalWD.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        this.txtTotalWD.Properties.Appearance.Options.UseFont = true;
        this.txtTotalWD.Properties.Appearance.Options.UseForeColor = true;
        this.txtTotalWD.Properties.Appearance.Options.UseTextOptions = true;
        this.txtTotalWD.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtTotalWD.Properties.DisplayFormat.FormatString = "#,###,##0.00";
        this.txtTotalWD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtTotalWD.Properties.Mask.EditMask = "#,###,##0.00";
        this.txtTotalWD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtTotalWD.Size = new System.Drawing.Size(165, 20);
        this.txtTotalWD.TabIndex = 30;
        // 
        // lblAyudanteCapacidad
        // 
        this.lblAyudanteCapacidad.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAyudanteCapacidad.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblAyudanteCapacidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblAyudanteCapacidad.Location = new System.Drawing.Point(34, 9);
        this.lblAyudanteCapacidad.Name = "lblAyudanteCapacidad";
        this.lblAyudanteCapacidad.Size = new System.Drawing.Size(130, 13);
        this.lblAyudanteCapacidad.TabIndex = 31;
        this.lblAyudanteCapacidad.Text = "Laborado por Horas:";
        // 
        // grdPersonal
        // 
        this.grdPersonal.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdPersonal.Location = new System.Drawing.Point(0, 32);
        this.grdPersonal.MainView = this.grvPersonal;
        this.grdPersonal.Name = "grdPersonal";
        this.grdPersonal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repColPersonalTarifa,
        this.repColPersonalHorasTrabajas});
        this.grdPersonal.Size = new System.Drawing.Size(419, 454);
        this.grdPersonal.TabIndex = 87;
        this.grdPersonal.TabStop = false;
        this.grdPersonal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.grvPersonal});
        // 
        // grvPersonal
        // 
        this.grvPersonal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colPersonalId,
        this.colPersonalEstado,
        this.colPersonalNombreCompleto,
        this.colPersonalTipo,
        this.colPersonalTipoModo,
        this.colPersonalLaborado,
        this.colPersonalPago});
        this.grvPersonal.GridControl = this.grdPersonal;
        this.grvPersonal.Name = "grvPersonal";
        this.grvPersonal.OptionsSelection.MultiSelect = true;
        this.grvPersonal.OptionsView.ShowGroupPanel = false;
        this.grvPersonal.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grvPersonal_PopupMenuShowing);
        this.grvPersonal.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvPersonal_CellValueChanged);
        this.grvPersonal.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grvPersonal_ValidateRow);
        // 
        // colPersonalId
        // 
        this.colPersonalId.Caption = "Id.";
        this.colPersonalId.FieldName = "IdPersonal";
        this.colPersonalId.Name = "colPersonalId";
        this.colPersonalId.Width = 32;
        // 
        // colPersonalEstado
        // 
        this.colPersonalEstado.Caption = "Est";
        this.colPersonalEstado.FieldName = "Estado";
        this.colPersonalEstado.Name = "colPersonalEstado";
        this.colPersonalEstado.Width = 30;
        // 
        // colPersonalNombreCompleto
        // 
        this.colPersonalNombreCompleto.Caption = "Nombre Completo";
        this.colPersonalNombreCompleto.FieldName = "NombreCompleto";
        this.colPersonalNombreCompleto.Name = "colPersonalNombreCompleto";
        this.colPersonalNombreCompleto.OptionsColumn.AllowEdit = false;
        this.colPersonalNombreCompleto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colPersonalNombreCompleto.OptionsColumn.ReadOnly = true;
        this.colPersonalNombreCompleto.OptionsFilter.AllowAutoFilter = false;
        this.colPersonalNombreCompleto.OptionsFilter.AllowFilter = false;
        this.colPersonalNombreCompleto.Visible = true;
        this.colPersonalNombreCompleto.VisibleIndex = 0;
        this.colPersonalNombreCompleto.Width = 140;
        // 
        // colPersonalTipo
        // 
        this.colPersonalTipo.AppearanceHeader.Options.UseTextOptions = true;
        this.colPersonalTipo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colPersonalTipo.Caption = "Tipo Laboral";
        this.colPersonalTipo.FieldName = "TipoLaboral";
        this.colPersonalTipo.Name = "colPersonalTipo";
        this.colPersonalTipo.OptionsColumn.AllowEdit = false;
        this.colPersonalTipo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colPersonalTipo.OptionsFilter.AllowAutoFilter = false;
        this.colPersonalTipo.OptionsFilter.AllowFilter = false;
        this.colPersonalTipo.Width = 113;
        // 
        // colPersonalTipoModo
        // 
        this.colPersonalTipoModo.AppearanceHeader.Options.UseTextOptions = true;
        this.colPersonalTipoModo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colPersonalTipoModo.Caption = "Laborado por Horas";
        this.colPersonalTipoModo.FieldName = "ModoLaboral";
        this.colPersonalTipoModo.Name = "colPersonalTipoModo";
        this.colPersonalTipoModo.OptionsColumn.AllowEdit = false;
        this.colPersonalTipoModo.OptionsColumn.AllowFocus = false;
        this.colPersonalTipoModo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colPersonalTipoModo.OptionsFilter.AllowAutoFilter = false;
        this.colPersonalTipoModo.OptionsFilter.AllowFilter = false;
        this.colPersonalTipoModo.Visible = true;
        this.colPersonalTipoModo.VisibleIndex = 1;
        this.colPersonalTipoModo.Width = 60;
        // 
        // colPersonalLaborado
        // 
        this.colPersonalLaborado.AppearanceCell.Options.UseTextOptions = true;
        this.colPersonalLaborado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colPersonalLaborado.AppearanceHeader.Options.UseTextOptions = true;
        this.colPersonalLaborado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colPersonalLaborado.Caption = "Tarifa Hora";
        this.colPersonalLaborado.ColumnEdit = this.repColPersonalHorasTrabajas;
        this.colPersonalLaborado.FieldName = "CostoHora";
        this.colPersonalLaborado.Name = "colPersonalLaborado";
        this.colPersonalLaborado.OptionsColumn.AllowEdit = false;
        this.colPersonalLaborado.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colPersonalLaborado.OptionsColumn.ReadOnly = true;
        this.colPersonalLaborado.OptionsFilter.AllowAutoFilter = false;
        this.colPersonalLaborado.OptionsFilter.AllowFilter = false;
        this.colPersonalLaborado.Visible = true;
        this.colPersonalLaborado.VisibleIndex = 2;
        this.colPersonalLaborado.Width = 71;
        // 
        // repColPersonalHorasTrabajas
        // 
        this.repColPersonalHorasTrabajas.AutoHeight = false;
        this.repColPersonalHorasTrabajas.Name = "repColPersonalHorasTrabajas";
        // 
        // colPersonalPago
        // 
        this.colPersonalPago.AppearanceCell.Options.UseTextOptions = true;
        this.colPersonalPago.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colPersonalPago.AppearanceHeader.Options.UseTextOptions = true;
        this.colPersonalPago.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colPersonalPago.Caption = "Pago (Q)";
        this.colPersonalPago.ColumnEdit = this.repColPersonalTarifa;
        this.colPersonalPago.FieldName = "Valor";
        this.colPersonalPago.Name = "colPersonalPago";
        this.colPersonalPago.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colPersonalPago.OptionsFilter.AllowAutoFilter = false;
        this.colPersonalPago.OptionsFilter.AllowFilter = false;
        this.colPersonalPago.Visible = true;
        this.colPersonalPago.VisibleIndex = 3;
        this.colPersonalPago.Width = 88;
        // 
        // repColPersonalTarifa
        // 
        this.repColPersonalTarifa.AutoHeight = false;
        this.repColPersonalTarifa.DisplayFormat.FormatString = "#,###,##0.00";
        this.repColPersonalTarifa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.repColPersonalTarifa.Mask.EditMask = "#,###,##0.00";
        this.repColPersonalTarifa.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repColPersonalTarifa.Name = "repColPersonalTarifa";
        // 
        // grdAyudante
        // 
        this.grdAyudante.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdAyudante.Location = new System.Drawing.Point(0, 32);
        this.grdAyudante.MainView = this.grvAyudantes;
        this.grdAyudante.Name = "grdAyudante";
        this.grdAyudante.Size = new System.Drawing.Size(391, 454);
        this.grdAyudante.TabIndex = 88;
        this.grdAyudante.TabStop = false;
        this.grdAyudante.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.grvAyudantes});
        // 
        // grvAyudantes
        // 
        this.grvAyudantes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colAyudanteId,
        this.colAyudanteEstado,
        this.colAyudanteNombreCompleto,
        this.colAyudanteTipo,
        this.colAyudanteTipoModo,
        this.colAyudanteLaborado,
        this.colAyudantePago});
        this.grvAyudantes.GridControl = this.grdAyudante;
        this.grvAyudantes.Name = "grvAyudantes";
        this.grvAyudantes.OptionsSelection.MultiSelect = true;
        this.grvAyudantes.OptionsView.ShowGroupPanel = false;
        this.grvAyudantes.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grvAyudantes_PopupMenuShowing);
        this.grvAyudantes.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvAyudantes_CellValueChanged);
        this.grvAyudantes.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grvAyudantes_ValidateRow);
        // 
        // colAyudanteId
        // 
        this.colAyudanteId.Caption = "Id.";
        this.colAyudanteId.FieldName = "IdPersonal";
        this.colAyudanteId.Name = "colAyudanteId";
        this.colAyudanteId.Width = 32;
        // 
        // colAyudanteEstado
        // 
        this.colAyudanteEstado.Caption = "Est";
        this.colAyudanteEstado.FieldName = "Estado";
        this.colAyudanteEstado.Name = "colAyudanteEstado";
        this.colAyudanteEstado.Width = 30;
        // 
        // colAyudanteNombreCompleto
        // 
        this.colAyudanteNombreCompleto.Caption = "Nombre Completo";
        this.colAyudanteNombreCompleto.FieldName = "NombreCompleto";
        this.colAyudanteNombreCompleto.Name = "colAyudanteNombreCompleto";
        this.colAyudanteNombreCompleto.OptionsColumn.AllowEdit = false;
        this.colAyudanteNombreCompleto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colAyudanteNombreCompleto.OptionsColumn.ReadOnly = true;
        this.colAyudanteNombreCompleto.OptionsFilter.AllowAutoFilter = false;
        this.colAyudanteNombreCompleto.OptionsFilter.AllowFilter = false;
        this.colAyudanteNombreCompleto.Visible = true;
        this.colAyudanteNombreCompleto.VisibleIndex = 0;
        this.colAyudanteNombreCompleto.Width = 139;
        // 
        // colAyudanteTipo
        // 
        this.colAyudanteTipo.AppearanceHeader.Options.UseTextOptions = true;
        this.colAyudanteTipo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colAyudanteTipo.Caption = "Tipo Laboral";
        this.colAyudanteTipo.FieldName = "TipoLaboral";
        this.colAyudanteTipo.Name = "colAyudanteTipo";
        this.colAyudanteTipo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colAyudanteTipo.OptionsFilter.AllowAutoFilter = false;
        this.colAyudanteTipo.OptionsFilter.AllowFilter = false;
        this.colAyudanteTipo.Width = 113;
        // 
        // colAyudanteTipoModo
        // 
        this.colAyudanteTipoModo.AppearanceHeader.Options.UseTextOptions = true;
        this.colAyudanteTipoModo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colAyudanteTipoModo.Caption = "Laborado por Horas";
        this.colAyudanteTipoModo.FieldName = "ModoLaboral";
        this.colAyudanteTipoModo.Name = "colAyudanteTipoModo";
        this.colAyudanteTipoModo.OptionsColumn.AllowEdit = false;
        this.colAyudanteTipoModo.OptionsColumn.AllowFocus = false;
        this.colAyudanteTipoModo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colAyudanteTipoModo.OptionsFilter.AllowAutoFilter = false;
        this.colAyudanteTipoModo.OptionsFilter.AllowFilter = false;
        this.colAyudanteTipoModo.Visible = true;
        this.colAyudanteTipoModo.VisibleIndex = 1;
        this.colAyudanteTipoModo.Width = 62;
        // 
        // colAyudanteLaborado
        // 
        this.colAyudanteLaborado.AppearanceCell.Options.UseTextOptions = true;
        this.colAyudanteLaborado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colAyudanteLaborado.AppearanceHeader.Options.UseTextOptions = true;
        this.colAyudanteLaborado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colAyudanteLaborado.Caption = "Tarifa Hora";
        this.colAyudanteLaborado.ColumnEdit = this.repAyudantesTrabajDiaAyud;
        this.colAyudanteLaborado.FieldName = "CostoHora";
        this.colAyudanteLaborado.Name = "colAyudanteLaborado";
        this.colAyudanteLaborado.OptionsColumn.AllowEdit = false;
        this.colAyudanteLaborado.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colAyudanteLaborado.OptionsColumn.ReadOnly = true;
        this.colAyudanteLaborado.OptionsFilter.AllowAutoFilter = false;
        this.colAyudanteLaborado.OptionsFilter.AllowFilter = false;
        this.colAyudanteLaborado.Visible = true;
        this.colAyudanteLaborado.VisibleIndex = 2;
        this.colAyudanteLaborado.Width = 69;
        // 
        // colAyudantePago
        // 
        this.colAyudantePago.AppearanceCell.Options.UseTextOptions = true;
        this.colAyudantePago.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colAyudantePago.AppearanceHeader.Options.UseTextOptions = true;
        this.colAyudantePago.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colAyudantePago.Caption = "Pago (Q)";
        this.colAyudantePago.ColumnEdit = this.repAyudanteTarifaAyud;
        this.colAyudantePago.FieldName = "Valor";
        this.colAyudantePago.Name = "colAyudantePago";
        this.colAyudantePago.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colAyudantePago.OptionsFilter.AllowAutoFilter = false;
        this.colAyudantePago.OptionsFilter.AllowFilter = false;
        this.colAyudantePago.Visible = true;
        this.colAyudantePago.VisibleIndex = 3;
        this.colAyudantePago.Width = 89;
        // 
        // sccGerFacttr
        // 
        this.sccGerFacttr.Dock = System.Windows.Forms.DockStyle.Fill;
        this.sccGerFacttr.Location = new System.Drawing.Point(0, 0);
        this.sccGerFacttr.Name = "sccGerFacttr";
        this.sccGerFacttr.Panel1.Controls.Add(this.grdPersonal);
        this.sccGerFacttr.Panel1.Controls.Add(this.pnltxtTotalPaCapCla);
        this.sccGerFacttr.Panel1.Controls.Add(this.pnlPerTitu);
        this.sccGerFacttr.Panel1.Text = "Personal";
        this.sccGerFacttr.Panel2.Controls.Add(this.grdAyudante);
        this.sccGerFacttr.Panel2.Controls.Add(this.pnltxtTotalPagoAyudanteClas);
        this.sccGerFacttr.Panel2.Controls.Add(this.pnlAyudTitu);
        this.sccGerFacttr.Panel2.Text = "Ayudantes";
        this.sccGerFacttr.Size = new System.Drawing.Size(822, 518);
        this.sccGerFacttr.SplitterPosition = 419;
        this.sccGerFacttr.TabIndex = 89;
        // 
        // pnltxtTotalPaCapCla
        // 
        this.pnltxtTotalPaCapCla.Controls.Add(this.pnltxtTotalPaCapDes);
        this.pnltxtTotalPaCapCla.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnltxtTotalPaCapCla.Location = new System.Drawing.Point(0, 486);
        this.pnltxtTotalPaCapCla.Name = "pnltxtTotalPaCapCla";
        this.pnltxtTotalPaCapCla.Size = new System.Drawing.Size(419, 32);
        this.pnltxtTotalPaCapCla.TabIndex = 88;
        // 
        // pnltxtTotalPaCapDes
        // 
        this.pnltxtTotalPaCapDes.Controls.Add(this.txtTotalWD);
        this.pnltxtTotalPaCapDes.Controls.Add(this.lblAyudanteCapacidad);
        this.pnltxtTotalPaCapDes.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnltxtTotalPaCapDes.Location = new System.Drawing.Point(76, 0);
        this.pnltxtTotalPaCapDes.Name = "pnltxtTotalPaCapDes";
        this.pnltxtTotalPaCapDes.Size = new System.Drawing.Size(343, 32);
        this.pnltxtTotalPaCapDes.TabIndex = 89;
        // 
        // pnlPerTitu
        // 
        this.pnlPerTitu.Controls.Add(this.dtpMesProyeccion);
        this.pnlPerTitu.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlPerTitu.Location = new System.Drawing.Point(0, 0);
        this.pnlPerTitu.Name = "pnlPerTitu";
        this.pnlPerTitu.Size = new System.Drawing.Size(419, 32);
        this.pnlPerTitu.TabIndex = 0;
        // 
        // pnltxtTotalPagoAyudanteClas
        // 
        this.pnltxtTotalPagoAyudanteClas.Controls.Add(this.pnltxtTotalPagoAyudClasDes);
        this.pnltxtTotalPagoAyudanteClas.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnltxtTotalPagoAyudanteClas.Location = new System.Drawing.Point(0, 486);
        this.pnltxtTotalPagoAyudanteClas.Name = "pnltxtTotalPagoAyudanteClas";
        this.pnltxtTotalPagoAyudanteClas.Size = new System.Drawing.Size(391, 32);
        this.pnltxtTotalPagoAyudanteClas.TabIndex = 89;
        // 
        // pnltxtTotalPagoAyudClasDes
        // 
        this.pnltxtTotalPagoAyudClasDes.Controls.Add(this.txtTotalW);
        this.pnltxtTotalPagoAyudClasDes.Controls.Add(this.lblPersonalCapacidad);
        this.pnltxtTotalPagoAyudClasDes.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnltxtTotalPagoAyudClasDes.Location = new System.Drawing.Point(76, 0);
        this.pnltxtTotalPagoAyudClasDes.Name = "pnltxtTotalPagoAyudClasDes";
        this.pnltxtTotalPagoAyudClasDes.Size = new System.Drawing.Size(315, 32);
        this.pnltxtTotalPagoAyudClasDes.TabIndex = 90;
        // 
        // pnlAyudTitu
        // 
        this.pnlAyudTitu.Controls.Add(this.dtpMesFacturacion);
        this.pnlAyudTitu.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlAyudTitu.Location = new System.Drawing.Point(0, 0);
        this.pnlAyudTitu.Name = "pnlAyudTitu";
        this.pnlAyudTitu.Size = new System.Drawing.Size(391, 32);
        this.pnlAyudTitu.TabIndex = 1;
        // 
        // MonthEndCloseForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(822, 597);
        this.Controls.Add(this.sccGerFacttr);
        this.Controls.Add(this.pnlBottom);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "MonthEndCloseForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Resumen de Necesidades de Personal";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGerFacttr_FormClosing);
        this.Load += new System.EventHandler(this.frmGerFacttr_Load);
        this.Resize += new System.EventHandler(this.frmGerFacttr_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.rpoListBonificacion)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repAyudantesTrabajDiaAyud)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repAyudanteTarifaAyud)).EndInit();
        this.pnlBottom.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.navPaginator)).EndInit();
        this.navPaginator.ResumeLayout(false);
        this.pnlPaginator.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalW.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalWD.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdPersonal)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvPersonal)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repColPersonalHorasTrabajas)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repColPersonalTarifa)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdAyudante)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvAyudantes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sccGerFacttr)).EndInit();
        this.sccGerFacttr.ResumeLayout(false);
        this.pnltxtTotalPaCapCla.ResumeLayout(false);
        this.pnltxtTotalPaCapDes.ResumeLayout(false);
        this.pnlPerTitu.ResumeLayout(false);
        this.pnltxtTotalPagoAyudanteClas.ResumeLayout(false);
        this.pnltxtTotalPagoAyudClasDes.ResumeLayout(false);
        this.pnlAyudTitu.ResumeLayout(false);
        this.ResumeLayout(false);

    }


    /// <summary>
    /// Controls created in InitializeComponent. The grid columns must keep FieldName values that
    /// match the DataTable columns built in ResetTables.
    /// </summary>
    private DevExpress.XtraEditors.LabelControl dtpMesProyeccion;
    private DevExpress.XtraEditors.LabelControl dtpMesFacturacion;
    private System.Windows.Forms.Panel pnlBottom;
    private DevExpress.XtraEditors.PanelControl navPaginator;
    private DevExpress.XtraEditors.SimpleButton btnPagarPer;
    private DevExpress.XtraEditors.SimpleButton btnPersonalBonon;
    private DevExpress.XtraEditors.SimpleButton btnGuardar;
    private System.Windows.Forms.Panel pnlPaginator;
    private DevExpress.XtraEditors.SimpleButton btnCancelar;
    private DevExpress.XtraEditors.SimpleButton btnAtras;
    private DevExpress.XtraEditors.TextEdit txtTotalW;
    private DevExpress.XtraEditors.LabelControl lblPersonalCapacidad;
    private DevExpress.XtraEditors.TextEdit txtTotalWD;
    private DevExpress.XtraEditors.LabelControl lblAyudanteCapacidad;
    private DevExpress.XtraGrid.GridControl grdPersonal;
    private DevExpress.XtraGrid.Views.Grid.GridView grvPersonal;
    private DevExpress.XtraGrid.Columns.GridColumn colPersonalId;
    private DevExpress.XtraGrid.Columns.GridColumn colPersonalEstado;
    private DevExpress.XtraGrid.Columns.GridColumn colPersonalTipo;
    private DevExpress.XtraGrid.Columns.GridColumn colPersonalTipoModo;
    private DevExpress.XtraGrid.Columns.GridColumn colPersonalLaborado;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repColPersonalHorasTrabajas;
    private DevExpress.XtraGrid.Columns.GridColumn colPersonalPago;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repColPersonalTarifa;
    private DevExpress.XtraGrid.GridControl grdAyudante;
    private DevExpress.XtraGrid.Views.Grid.GridView grvAyudantes;
    private DevExpress.XtraGrid.Columns.GridColumn colAyudanteId;
    private DevExpress.XtraGrid.Columns.GridColumn colAyudanteEstado;
    private DevExpress.XtraGrid.Columns.GridColumn colAyudanteTipo;
    private DevExpress.XtraGrid.Columns.GridColumn colAyudanteTipoModo;
    private DevExpress.XtraGrid.Columns.GridColumn colAyudanteLaborado;
    private DevExpress.XtraGrid.Columns.GridColumn colAyudantePago;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpoListBonificacion;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAyudantesTrabajDiaAyud;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAyudanteTarifaAyud;
    private DevExpress.XtraGrid.Columns.GridColumn colPersonalNombreCompleto;
    private DevExpress.XtraGrid.Columns.GridColumn colAyudanteNombreCompleto;
    private DevExpress.XtraEditors.LabelControl lblExplain;
    private DevExpress.XtraEditors.LabelControl lblExplain_1;
    private DevExpress.XtraEditors.SplitContainerControl sccGerFacttr;
    private System.Windows.Forms.Panel pnlPerTitu;
    private System.Windows.Forms.Panel pnlAyudTitu;
    private System.Windows.Forms.Panel pnltxtTotalPaCapCla;
    private System.Windows.Forms.Panel pnltxtTotalPaCapDes;
    private System.Windows.Forms.Panel pnltxtTotalPagoAyudanteClas;
    private System.Windows.Forms.Panel pnltxtTotalPagoAyudClasDes;
}

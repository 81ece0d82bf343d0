/*
 * Saves the selected group's settings and handles the form's grid and group events. SaveRecords
 * deletes the group's existing rows from two tables, then inserts one row per DataRow from eleven
 * in-memory tables, each tagged with a fixed type number. It then runs one update, one extra
 * insert and one composed query, and writes the audit entry only when none of these failed. The
 * grid handlers suppress context menus, swap in emptyEditor for cells whose ConfigTable flag is
 * false, and hide rows listed in PageRowTable. CreateRecord, RenameRecord and DeleteRecord change
 * the group table directly and refill CategoryCombo afterwards.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class EditorForm : XtraForm
{
    /// <summary>
    /// Writes every statement through the shared dataLoader. Each statement follows the same order:
    /// Prepare, then AddParameter or AddCondition, then Execute. Keep that order when adding
    /// statements, because each Execute follows the values added since the last Prepare. Failures
    /// are collected rather than stopping the save, so later statements still run after an earlier
    /// one fails.
    /// </summary>
    private void SaveRecords()
    {
        // Each caught failure appends its message plus a StringTable separator to errors and bumps
        // errorCount. The count alone decides at the end whether the audit and success message
        // happen.
        String errors = String.Empty;
        int errorCount;
        // The group name read here is the key value for both deletes and every insert below.
        string groupName = this.CategoryCombo.Text;
        // A blank or whitespace-only name stops the save before any database call and puts focus
        // back on the combo.
        if (this.CategoryCombo.Text.Trim().Equals(String.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717423326)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.CategoryCombo.Focus();
            return;
        }
        // When the upper-cased combo text equals this StringTable value, the user must answer Yes
        // to continue. No returns before anything is deleted. HandleLoad and DeleteRecord set the
        // combo to the same value.
        if (this.CategoryCombo.Text.ToUpper().Equals(StringTable.GetString2(-1717176890)) && MessageBox.Show(StringTable.GetString2(-1717423353), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Hand).Equals(DialogResult.No))
        {
            return;
        }
        // The counter is only initialised once both checks have passed, because the early returns
        // never read it.
        errorCount = 0;
        // Clears this group's rows from the same table that every insert loop below writes to. The
        // rows are matched by the key column against groupName.
        this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Delete, StringTable.GetString2(-1717420604));
        this.dataLoader.AddCondition(StringTable.GetString2(-1717440100), StringTable.GetString2(-1716768230), groupName, string.Empty);
        try
        {
            this.dataLoader.Execute();
        }
        catch (DataException ex)
        {
            errors = (errors + ex.Message + StringTable.GetString2(-1716765719));
            errorCount++;
        }
        // Clears the group's rows from a second table, using the same key condition. A failure
        // here is recorded and the inserts still run.
        this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Delete, StringTable.GetString2(-1717420624));
        this.dataLoader.AddCondition(StringTable.GetString2(-1717440100), StringTable.GetString2(-1716768230), groupName, string.Empty);
        try
        {
            this.dataLoader.Execute();
        }
        catch (DataException ex)
        {
            errors = (errors + ex.Message + StringTable.GetString2(-1716765719));
            errorCount++;
        }
        // Each of the eleven loops inserts one row per DataRow into the table cleared first. Each
        // row gets groupName, the row's key text, its converted flag columns, its integer column
        // and a fixed type value naming the source table. Here that value is 1.
        foreach (DataRow row in PrimaryRows.Rows)
        {
            BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]);
            this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717420604));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440100), groupName);
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440440), BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439396), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439396)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439474), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439474)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438599), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438599)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438540), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438540)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438674), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438674)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438702), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438702)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717448651), BeepPlayer.ToInt(row[StringTable.GetString2(-1717448651)]));
            // The constant identifies PrimaryRows rows. The other loops use 7, 8, 9, 10, 11, 12,
            // 3, 4, 5 and 6, and the extra insert below reuses 4.
            this.dataLoader.AddParameter(StringTable.GetString2(-1716777888), 1);
            // A failed row adds one entry to errors and the loop moves on to the next row. For
            // example, two failing rows out of five give errorCount 2 and three rows written.
            try
            {
                this.dataLoader.Execute();
            }
            catch (DataException ex)
            {
                errors = (errors + ex.Message + StringTable.GetString2(-1716765719));
                errorCount++;
            }
        }
        // Same nine-value row shape as the first loop, tagged 7.
        foreach (DataRow row in TypeSevenRows.Rows)
        {
            BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]);
            this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717420604));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440100), groupName);
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440440), BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439396), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439396)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439474), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439474)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438599), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438599)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438540), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438540)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438674), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438674)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438702), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438702)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717448651), BeepPlayer.ToInt(row[StringTable.GetString2(-1717448651)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1716777888), 7);
            try
            {
                this.dataLoader.Execute();
            }
            catch (DataException ex)
            {
                errors = (errors + ex.Message + StringTable.GetString2(-1716765719));
                errorCount++;
            }
        }
        // Same nine-value row shape, tagged 8.
        foreach (DataRow row in OwnerTable.Rows)
        {
            BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]);
            this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717420604));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440100), groupName);
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440440), BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439396), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439396)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439474), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439474)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438599), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438599)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438540), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438540)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438674), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438674)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438702), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438702)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717448651), BeepPlayer.ToInt(row[StringTable.GetString2(-1717448651)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1716777888), 8);
            try
            {
                this.dataLoader.Execute();
            }
            catch (DataException ex)
            {
                errors = (errors + ex.Message + StringTable.GetString2(-1716765719));
                errorCount++;
            }
        }
        // Same nine-value row shape, tagged 9.
        foreach (DataRow row in PeriodTable.Rows)
        {
            BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]);
            this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717420604));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440100), groupName);
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440440), BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439396), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439396)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439474), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439474)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438599), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438599)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438540), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438540)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438674), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438674)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438702), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438702)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717448651), BeepPlayer.ToInt(row[StringTable.GetString2(-1717448651)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1716777888), 9);
            try
            {
                this.dataLoader.Execute();
            }
            catch (DataException ex)
            {
                errors = (errors + ex.Message + StringTable.GetString2(-1716765719));
                errorCount++;
            }
        }
        // Same nine-value row shape, tagged 10.
        foreach (DataRow row in ScopeTable.Rows)
        {
            BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]);
            this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717420604));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440100), groupName);
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440440), BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439396), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439396)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439474), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439474)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438599), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438599)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438540), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438540)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438674), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438674)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438702), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438702)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717448651), BeepPlayer.ToInt(row[StringTable.GetString2(-1717448651)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1716777888), 10);
            try
            {
                this.dataLoader.Execute();
            }
            catch (DataException ex)
            {
                errors = (errors + ex.Message + StringTable.GetString2(-1716765719));
                errorCount++;
            }
        }
        // Same nine-value row shape, tagged 11.
        foreach (DataRow row in RoleTable.Rows)
        {
            BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]);
            this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717420604));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440100), groupName);
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440440), BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439396), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439396)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439474), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439474)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438599), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438599)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438540), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438540)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438674), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438674)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438702), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438702)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717448651), BeepPlayer.ToInt(row[StringTable.GetString2(-1717448651)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1716777888), 11);
            try
            {
                this.dataLoader.Execute();
            }
            catch (DataException ex)
            {
                errors = (errors + ex.Message + StringTable.GetString2(-1716765719));
                errorCount++;
            }
        }
        // Same nine-value row shape, tagged 12. This is the last loop that sends all six flag
        // columns.
        foreach (DataRow row in OptionTable.Rows)
        {
            BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]);
            this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717420604));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440100), groupName);
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440440), BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439396), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439396)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439474), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439474)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438599), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438599)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438540), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438540)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438674), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438674)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717438702), BeepPlayer.ToBool(row[StringTable.GetString2(-1717438702)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717448651), BeepPlayer.ToInt(row[StringTable.GetString2(-1717448651)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1716777888), 12);
            try
            {
                this.dataLoader.Execute();
            }
            catch (DataException ex)
            {
                errors = (errors + ex.Message + StringTable.GetString2(-1716765719));
                errorCount++;
            }
        }
        // From here on, the four loops send only the first flag column and the integer column. The
        // five other flag columns are not passed for these types. This loop uses tag 3.
        foreach (DataRow row in CategoryTable.Rows)
        {
            BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]);
            this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717420604));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440100), groupName);
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440440), BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439396), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439396)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717448651), BeepPlayer.ToInt(row[StringTable.GetString2(-1717448651)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1716777888), 3);
            try
            {
                this.dataLoader.Execute();
            }
            catch (DataException ex)
            {
                errors = (errors + ex.Message + StringTable.GetString2(-1716765719));
                errorCount++;
            }
        }
        // Short row shape, tagged 4. The extra insert after the loops also uses 4.
        foreach (DataRow row in CheckRows.Rows)
        {
            BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]);
            this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717420604));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440100), groupName);
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440440), BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439396), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439396)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717448651), BeepPlayer.ToInt(row[StringTable.GetString2(-1717448651)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1716777888), 4);
            try
            {
                this.dataLoader.Execute();
            }
            catch (DataException ex)
            {
                errors = (errors + ex.Message + StringTable.GetString2(-1716765719));
                errorCount++;
            }
        }
        // Short row shape, tagged 5.
        foreach (DataRow row in AltRows.Rows)
        {
            BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]);
            this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717420604));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440100), groupName);
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440440), BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439396), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439396)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717448651), BeepPlayer.ToInt(row[StringTable.GetString2(-1717448651)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1716777888), 5);
            try
            {
                this.dataLoader.Execute();
            }
            catch (DataException ex)
            {
                errors = (errors + ex.Message + StringTable.GetString2(-1716765719));
                errorCount++;
            }
        }
        // Short row shape, tagged 6.
        foreach (DataRow row in FullRows.Rows)
        {
            BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]);
            this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717420604));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440100), groupName);
            this.dataLoader.AddParameter(StringTable.GetString2(-1717440440), BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717439396), BeepPlayer.ToBool(row[StringTable.GetString2(-1717439396)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1717448651), BeepPlayer.ToInt(row[StringTable.GetString2(-1717448651)]));
            this.dataLoader.AddParameter(StringTable.GetString2(-1716777888), 6);
            try
            {
                this.dataLoader.Execute();
            }
            catch (DataException ex)
            {
                errors = (errors + ex.Message + StringTable.GetString2(-1716765719));
                errorCount++;
            }
        }
        // Prepares an UpdateWhere on a separate table with a fixed StringTable name/value pair.
        // The value written is the IconKey chosen just below.
        this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.UpdateWhere, StringTable.GetString2(-1716700889));
        this.dataLoader.AddParameter(StringTable.GetString2(-1716700888), StringTable.GetString2(-1716690926));
        // Settings2.IconKey is set to one of two StringTable values depending on ModeCombo. The
        // setting changes in memory before the update runs, so it keeps the new value even if the
        // update fails.
        if (this.ModeCombo.EditValue.ToString().Equals(StringTable.GetString2(-1717447487)))
        {
            Settings2.IconKey = StringTable.GetString2(-1716777903);
        }
        else
        {
            Settings2.IconKey = StringTable.GetString2(-1716766739);
        }
        this.dataLoader.AddParameter(StringTable.GetString2(-1716688191), Settings2.IconKey);
        try
        {
            this.dataLoader.Execute();
        }
        catch (Exception ex)
        {
            errors = (errors + (StringTable.GetString2(-1716945306) + ex.Message + StringTable.GetString2(-1716765719)));
            errorCount++;
        }
        // Adds one further row of type 4 with a fixed StringTable key text. Its flag comes from
        // ClearCheck and its integer column is the constant 444. It is inserted after the loops,
        // into the same table.
        this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717420604));
        this.dataLoader.AddParameter(StringTable.GetString2(-1717440100), groupName);
        this.dataLoader.AddParameter(StringTable.GetString2(-1717440440), StringTable.GetString2(-1716754542));
        this.dataLoader.AddParameter(StringTable.GetString2(-1717439396), this.ClearCheck.Checked);
        this.dataLoader.AddParameter(StringTable.GetString2(-1717448651), 444);
        this.dataLoader.AddParameter(StringTable.GetString2(-1716777888), 4);
        try
        {
            this.dataLoader.Execute();
        }
        catch (DataException ex)
        {
            errors = (errors + ex.Message + StringTable.GetString2(-1716765719));
            errorCount++;
        }
        // The query text is built from four StringTable pieces joined in this order. It then goes
        // through the Prepare overload that takes a full statement instead of a phase and table.
        string query = StringTable.GetString2(-1717420630);
        query += StringTable.GetString2(-1717420781);
        query += StringTable.GetString2(-1717420900);
        query += StringTable.GetString2(-1717421051);
        try
        {
            // Prepare sits inside the try, so a DataException from building the statement is
            // caught and counted like one from running it.
            this.dataLoader.Prepare(query);
            this.dataLoader.AddParameter(StringTable.GetString2(-1717420146), groupName);
            // The four lookup EditValues are passed as raw objects, unconverted. An empty lookup
            // passes whatever EditValue holds, possibly null.
            this.dataLoader.AddParameter(StringTable.GetString2(-1717420176), this.FirstLookup.EditValue);
            this.dataLoader.AddParameter(StringTable.GetString2(-1717420189), this.SecondLookup.EditValue);
            this.dataLoader.AddParameter(StringTable.GetString2(-1717420202), this.ThirdLookup.EditValue);
            this.dataLoader.AddParameter(StringTable.GetString2(-1717420199), this.FourthLookup.EditValue);
            // This statement uses TryExecute, while every other statement in this method uses
            // Execute.
            this.dataLoader.TryExecute();
        }
        catch (DataException ex)
        {
            errors = (errors + ex.Message + StringTable.GetString2(-1716765719));
            errorCount++;
        }
        // Any failure shows all collected messages in one box and returns without an audit entry
        // or success message. Statements that already succeeded are not undone by this method.
        if (errorCount > 0)
        {
            MessageBox.Show(errors, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        // The audit entry is tagged UserGroup and Changed and keyed by the combo text. It records
        // the current user, remarks, machine name, active scope, time, program name, product
        // version and SearchText.
        EmptyMarker.WriteAudit(EmptyMarker.ReportKind.UserGroup, this.CategoryCombo.Text, StringTable.GetString2(-1717420212), EmptyMarker.AuditSeverity.Changed, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, SearchText);
        // The success message is a StringTable format string filled with groupName.
        MessageBox.Show(string.Format(StringTable.GetString2(-1717420243), groupName), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    /// <summary>
    /// Load handler. Lookups are filled before styling, and then the combo is set to the default
    /// group value. SaveRecords asks for confirmation before saving that group, and Rename and
    /// Delete refuse it.
    /// </summary>
    private void HandleLoad(object sender, EventArgs e)
    {
        this.LoadLookups();
        BeepPlayer.ApplyStyle(this.buttonPanel);
        BeepPlayer.ApplyStyle(this.refreshButton);
        BeepPlayer.ApplyStyle(this.closeButton);
        this.CategoryCombo.EditValue = StringTable.GetString2(-1717176890);
    }
    /// <summary>
    /// Only reloads through LoadData. Nothing is written to the database here.
    /// </summary>
    private void OnCreateClicked(object sender, EventArgs e)
    {
        this.LoadData();
    }
    /// <summary>
    /// All validation and writing happen in SaveRecords.
    /// </summary>
    private void OnSaveClicked(object sender, EventArgs e)
    {
        this.SaveRecords();
    }
    private void OnCloseClicked(object sender, EventArgs e)
    {
        this.Close();
    }
    /// <summary>
    /// Setting Allow to false cancels the grid's context menu for this view.
    /// </summary>
    private void SuppressGridPopupMenu(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }
    /// <summary>
    /// Identical to SuppressGridPopupMenu, so any view wired to it shows no popup menu.
    /// </summary>
    private void SuppressGridPopupMenuB(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }
    /// <summary>
    /// Identical popup suppression for another view.
    /// </summary>
    private void SuppressGridPopupMenuD(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }
    /// <summary>
    /// Identical popup suppression for another view.
    /// </summary>
    private void SuppressGridPopupMenuE(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }
    /// <summary>
    /// Identical popup suppression for another view.
    /// </summary>
    private void SuppressGridPopupMenuF(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }
    /// <summary>
    /// Identical popup suppression for another view.
    /// </summary>
    private void SuppressGridPopupMenuG(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }
    /// <summary>
    /// Returns the key-column text of the given row handle. Convert.ToString turns a null cell
    /// value into an empty string instead of throwing.
    /// </summary>
    private string GetRowCellText(GridView view, int rowHandle)
    {
        GridColumn column = view.Columns[StringTable.GetString2(-1717440440)];
        return (System.Convert.ToString(view.GetRowCellValue(rowHandle, column)));
    }
    /// <summary>
    /// Returns true only for the second, third and fourth flag columns, in the order SaveRecords
    /// sends them. The first, fifth and sixth flags and any other field name give false.
    /// </summary>
    private bool IsLockedField(string fieldName)
    {
        bool locked = false;
        if (fieldName == StringTable.GetString2(-1717439474) || fieldName == StringTable.GetString2(-1717438599) || fieldName == StringTable.GetString2(-1717438540))
        {
            locked = true;
        }
        return (locked);
    }
    /// <summary>
    /// Leaves e.Cancel untouched, so validation of the wired control always passes.
    /// </summary>
    private void OnValidatingNoOp(object sender, CancelEventArgs e)
    {
    }
    /// <summary>
    /// Delegates to RefreshGrid.
    /// </summary>
    private void OnRefreshRequested(object sender, EventArgs e)
    {
        this.RefreshGrid();
    }
    /// <summary>
    /// Delegates to ToggleLookups.
    /// </summary>
    private void OnResetRequested(object sender, EventArgs e)
    {
        this.ToggleLookups();
    }
    /// <summary>
    /// The sender is cast with as, so a view that is not a GridView reaches ApplyReadOnlyEditors as
    /// null.
    /// </summary>
    private void OnCustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
        GridView view = sender as GridView;
        this.ApplyReadOnlyEditors(view, e);
    }
    /// <summary>
    /// Chooses the editor per cell from ConfigTable. For every ConfigTable row whose key equals
    /// this grid row's key, the cell gets emptyEditor if its column is one of the six flag columns
    /// and that row's flag is false. Otherwise the column's normal editor stays. For example, a
    /// config row with key A and flags true, false, true, true, true, true locks only the second
    /// flag cell of grid row A. The loop has no break, so with duplicate keys any false flag wins.
    /// </summary>
    private void ApplyReadOnlyEditors(GridView view, CustomRowCellEditEventArgs e)
    {
        // ToString is called directly on the cell value, so a null key cell throws here.
        string rowKey = view.GetRowCellValue(e.RowHandle, view.Columns[StringTable.GetString2(-1717440440)]).ToString();
        foreach (DataRow row in this.ConfigTable.Rows)
        {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1717440440)]);
            Boolean allowFirst = BeepPlayer.ToBool(row[StringTable.GetString2(-1717439396)]);
            Boolean allowSecond = BeepPlayer.ToBool(row[StringTable.GetString2(-1717439474)]);
            Boolean allowThird = BeepPlayer.ToBool(row[StringTable.GetString2(-1717438599)]);
            Boolean allowFourth = BeepPlayer.ToBool(row[StringTable.GetString2(-1717438540)]);
            Boolean allowFifth = BeepPlayer.ToBool(row[StringTable.GetString2(-1717438674)]);
            Boolean allowSixth = BeepPlayer.ToBool(row[StringTable.GetString2(-1717438702)]);
            // The flags are read for every config row, but they only take effect when the keys
            // match exactly, which is case-sensitive.
            if (key.Equals(rowKey))
            {
                string fieldName = e.Column.FieldName;
                if (fieldName.Equals(StringTable.GetString2(-1717439396)) && !allowFirst)
                {
                    e.RepositoryItem = this.emptyEditor;
                }
                if (fieldName.Equals(StringTable.GetString2(-1717439474)) && !allowSecond)
                {
                    e.RepositoryItem = this.emptyEditor;
                }
                if (fieldName.Equals(StringTable.GetString2(-1717438599)) && !allowThird)
                {
                    e.RepositoryItem = this.emptyEditor;
                }
                if ((fieldName.Equals(StringTable.GetString2(-1717438540)) && !allowFourth))
                {
                    e.RepositoryItem = this.emptyEditor;
                }
                if ((fieldName.Equals(StringTable.GetString2(-1717438674)) && !allowFifth))
                {
                    e.RepositoryItem = this.emptyEditor;
                }
                if (fieldName.Equals(StringTable.GetString2(-1717438702)) && !allowSixth)
                {
                    e.RepositoryItem = this.emptyEditor;
                }
            }
        }
    }
    /// <summary>
    /// The view's DataSource must be a DataView, since HideFilteredRows indexes it by
    /// e.ListSourceRow.
    /// </summary>
    private void OnRowFilter(object sender, RowFilterEventArgs e)
    {
        DataView view = (sender as GridView).DataSource as DataView;
        this.HideFilteredRows(view, e);
    }
    /// <summary>
    /// Hides any grid row whose key matches a key in PageRowTable. Setting Handled stops the grid
    /// from applying its own filter to that row. Rows with no match are left unhandled and keep
    /// their normal visibility.
    /// </summary>
    private void HideFilteredRows(DataView view, RowFilterEventArgs e)
    {
        foreach (object item in this.PageRowTable.Rows)
        {
            string key = BeepPlayer.ToText(((DataRow)item)[StringTable.GetString2(-1717440440)]);
            // The direct string cast means the key column must hold strings. A DBNull value throws
            // InvalidCastException instead of being skipped.
            if (((String)view[e.ListSourceRow][StringTable.GetString2(-1717440440)]).Equals(key))
            {
                e.Visible = false;
                e.Handled = true;
            }
        }
    }
    /// <summary>
    /// Adds a new group. Only a dialog result of 1 continues. The name comes back through the ref
    /// argument, starting from an empty string.
    /// </summary>
    private void CreateRecord(object sender, EventArgs e)
    {
        string name = string.Empty;
        SelectionDialog dialog = new SelectionDialog();
        if (dialog.EditName(ref name) == 1)
        {
            // The ordering value is read from the group table's ordering column before the insert
            // and stored with the new name.
            int order = this.sequenceGenerator.ReadIntByFilter(StringTable.GetString2(-1717420289), StringTable.GetString2(-1717448651));
            this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1717420289));
            this.dataLoader.AddParameter(StringTable.GetString2(-1716777888), name);
            this.dataLoader.AddParameter(StringTable.GetString2(-1717448651), order);
            try
            {
                // The combo is refilled and selected only after a successful insert. On failure
                // the combo keeps its previous group.
                this.dataLoader.Execute();
                this.comboRefresher.FillGroupCombo(CategoryCombo);
                this.CategoryCombo.EditValue = name;
                // Audit entry tagged Added, keyed by the newly selected combo text.
                EmptyMarker.WriteAudit(EmptyMarker.ReportKind.UserGroup, this.CategoryCombo.Text, StringTable.GetString2(-1717420305), EmptyMarker.AuditSeverity.Added, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, SearchText);
            }
            catch (DataException ex)
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717420348), ex.Message), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
    /// <summary>
    /// Renames the selected group in the group table.
    /// </summary>
    private void RenameRecord(object sender, EventArgs e)
    {
        // oldName keeps the current name because EditName overwrites name through its ref
        // argument. The update condition needs the old value.
        string name = System.Convert.ToString(this.CategoryCombo.EditValue);
        string oldName = name;
        // Two reserved StringTable names cannot be renamed. One of them is the default that
        // HandleLoad selects.
        if (name.Equals(StringTable.GetString2(-1717176890)) || name.Equals(StringTable.GetString2(-1717481255)))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717420375), name), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        SelectionDialog dialog = new SelectionDialog();
        if (dialog.EditName(ref name) == 1)
        {
            // Updates the name column where it equals oldName. Only this table is changed here.
            this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Update, StringTable.GetString2(-1717420289));
            this.dataLoader.AddParameter(StringTable.GetString2(-1716777888), name);
            this.dataLoader.AddCondition(StringTable.GetString2(-1716777888), StringTable.GetString2(-1716768230), oldName, string.Empty);
            try
            {
                this.dataLoader.Execute();
                this.comboRefresher.FillGroupCombo(CategoryCombo);
                this.CategoryCombo.EditValue = name;
                // Audit entry tagged Changed, keyed by the new name now shown in the combo.
                EmptyMarker.WriteAudit(EmptyMarker.ReportKind.UserGroup, this.CategoryCombo.Text, StringTable.GetString2(-1717420419), EmptyMarker.AuditSeverity.Changed, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, SearchText);
            }
            catch (DataException ex)
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717420348), ex.Message), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
    /// <summary>
    /// Deletes the selected group after the reserved-name check and a Yes/No confirmation.
    /// </summary>
    private void DeleteRecord(object sender, EventArgs e)
    {
        string name = System.Convert.ToString(this.CategoryCombo.EditValue);
        if (name.Equals(StringTable.GetString2(-1717176890)) || name.Equals(StringTable.GetString2(-1717481255)))
        {
            MessageBox.Show(String.Format(StringTable.GetString2(-1717420460), name), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        if (MessageBox.Show(String.Format(StringTable.GetString2(-1717420505), name), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.No))
        {
            return;
        }
        // Deletes rows of the group table whose name equals the selected name.
        this.dataLoader.Prepare(PostgresAccess.ConnectionPhase.Delete, StringTable.GetString2(-1717420289));
        this.dataLoader.AddCondition(StringTable.GetString2(-1716777888), StringTable.GetString2(-1716768230), name, string.Empty);
        try
        {
            this.dataLoader.Execute();
            this.comboRefresher.FillGroupCombo(CategoryCombo);
            // After deleting, the combo falls back to the default group value.
            this.CategoryCombo.EditValue = StringTable.GetString2(-1717176890);
            // The audit entry uses the local name, because the combo was just reset and no longer
            // shows the deleted group.
            EmptyMarker.WriteAudit(EmptyMarker.ReportKind.UserGroup, name, StringTable.GetString2(-1717421582), EmptyMarker.AuditSeverity.Removed, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, SearchText);
        }
        catch (DataException ex)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717420348), ex.Message), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
    /// <summary>
    /// Designer-created components are disposed only on explicit disposal. base.Dispose runs in
    /// both cases.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != (null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

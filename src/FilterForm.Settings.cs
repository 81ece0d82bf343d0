/*
 * Saves, reloads and binds the filter editors of FilterForm against a settings store and a shared
 * cache. SaveSettings queues one AddSetting per ParameterLookUp editor on database after Prepare,
 * runs the whole batch with a single Execute, and then writes an audit entry when Execute returns
 * zero. After that it restarts the CacheSynchronizer through ReloadData and shows a message. The
 * click handlers route to these paths: OnApplyClick saves, OnSaveClick only restarts the cache,
 * and OnPreviewClick and OnCancelClick reload lookups and selectors for the group text in
 * comboBoxEdit1. InitializeEditors binds editors through editorValidator, and Dispose releases the
 * designer components.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class FilterForm : XtraForm
{
    /// <summary>
    /// Queues one setting per filter editor on database, runs the batch once, and then reports the
    /// result. Each queued entry pairs a key from StringTable with the editor's current EditValue.
    /// It is filed under the report group name typed in comboBoxEdit1, so the same keys can hold different
    /// values for different groups.
    /// </summary>
    private void SaveSettings()
    {
        // Prepare is called with the UserSettings phase and currentUserName before any AddSetting
        // is queued, so it must stay first. It sits outside the try below, as do all the
        // AddSetting calls. An exception thrown by any of them leaves SaveSettings at once, with
        // no audit, cache restart or message, and it reaches the click handler unhandled.
        this.database.Prepare(PostgresAccess.ConnectionPhase.UserSettings, this.currentUserName);
        // This entry differs from every other one here. Both its value and its group come from
        // StringTable rather than from an editor and comboBoxEdit1.Text, so it is queued the same
        // way whatever group name is typed.
        this.database.AddSetting(StringTable.GetString2(-1716777794), StringTable.GetString2(-1716751970), StringTable.GetString2(-1716751987));
        // Each call reads comboBoxEdit1.Text afresh, so every entry in the batch is filed under
        // the group text as it stands while this method runs. EditValue is passed as the editor's
        // raw object, with no conversion or check here. The queue order follows these lines rather
        // than the editor numbers (01, 03, 04, 02, …). A new filter editor needs its own line here
        // to be saved, and a binding in InitializeEditors if it should be validated like the
        // others.
        this.database.AddSetting(StringTable.GetString2(-1716754049), this.ParameterLookUp01.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754068), this.ParameterLookUp03.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754088), this.ParameterLookUp04.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754124), this.ParameterLookUp02.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754144), this.ParameterLookUp37.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754172), this.ParameterLookUp72.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754182), this.ParameterLookUp73.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754210), this.ParameterLookUp71.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754250), this.ParameterLookUp28.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754267), this.ParameterLookUp27.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754284), this.ParameterLookUp29.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754301), this.ParameterLookUp38.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754318), this.ParameterLookUp93.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754336), this.ParameterLookUp92.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754338), this.ParameterLookUp63.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716780499), this.ParameterLookUp64.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716780476), this.ParameterLookUp83.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716780495), this.ParameterLookUp82.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716780534), this.ParameterLookUp84.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716780516), this.ParameterLookUp85.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754355), this.ParameterLookUp05.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754376), this.ParameterLookUp09.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754414), this.ParameterLookUp07.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716754419), this.ParameterLookUp08.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753414), this.ParameterLookUp06.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753451), this.ParameterLookUp58.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753469), this.ParameterLookUp77.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753476), this.ParameterLookUp11.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753495), this.ParameterLookUp10.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753531), this.ParameterLookUp13.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753550), this.ParameterLookUp14.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753567), this.ParameterLookUp12.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753570), this.ParameterLookUp76.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753591), this.ParameterLookUp40.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753626), this.ParameterLookUp39.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753646), this.ParameterLookUp41.EditValue, this.comboBoxEdit1.Text);
        // ParameterLookUp81, like 82 to 88, 102 and 103 elsewhere in this list, is saved here but
        // gets no BindLookUpWithOptions call in InitializeEditors.
        this.database.AddSetting(StringTable.GetString2(-1716753649), this.ParameterLookUp81.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753669), this.ParameterLookUp101.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753706), this.ParameterLookUp53.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753726), this.ParameterLookUp52.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753731), this.ParameterLookUp54.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753751), this.ParameterLookUp86.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753788), this.ParameterLookUp69.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753807), this.ParameterLookUp68.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753811), this.ParameterLookUp70.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753830), this.ParameterLookUp74.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716777498), this.ParameterLookUp87.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753872), this.ParameterLookUp100.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753877), this.ParameterLookUp66.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716753913), this.ParameterLookUp65.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750862), this.ParameterLookUp67.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750866), this.ParameterLookUp75.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750909), this.ParameterLookUp88.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750914), this.ParameterLookUp16.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750935), this.ParameterLookUp15.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750973), this.ParameterLookUp18.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750978), this.ParameterLookUp19.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750997), this.ParameterLookUp17.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751034), this.ParameterLookUp25.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751056), this.ParameterLookUp90.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751082), this.ParameterLookUp55.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751103), this.ParameterLookUp56.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751105), this.ParameterLookUp96.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751127), this.ParameterLookUp60.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751161), this.ParameterLookUp80.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751184), this.ParameterLookUp98.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751215), this.ParameterLookUp21.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751218), this.ParameterLookUp20.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751238), this.ParameterLookUp23.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751273), this.ParameterLookUp24.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751290), this.ParameterLookUp22.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751309), this.ParameterLookUp26.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751313), this.ParameterLookUp91.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751353), this.ParameterLookUp78.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750350), this.ParameterLookUp32.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750354), this.ParameterLookUp31.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750374), this.ParameterLookUp36.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750391), this.ParameterLookUp95.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750428), this.ParameterLookUp34.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750448), this.ParameterLookUp35.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750450), this.ParameterLookUp33.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750470), this.ParameterLookUp30.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750507), this.ParameterLookUp89.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750516), this.ParameterLookUp50.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750553), this.ParameterLookUp79.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750575), this.ParameterLookUp94.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750582), this.ParameterLookUp97.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750612), this.ParameterLookUp43.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750629), this.ParameterLookUp42.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750646), this.ParameterLookUp45.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750684), this.ParameterLookUp44.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750690), this.ParameterLookUp47.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750706), this.ParameterLookUp46.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750726), this.ParameterLookUp48.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750762), this.ParameterLookUp49.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750783), this.ParameterLookUp51.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750790), this.ParameterLookUp57.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750806), this.ParameterLookUp59.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750822), this.ParameterLookUp61.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716750839), this.ParameterLookUp62.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751880), this.ParameterLookUp99.EditValue, this.comboBoxEdit1.Text);
        this.database.AddSetting(StringTable.GetString2(-1716751913), this.ParameterLookUp103.EditValue, this.comboBoxEdit1.Text);
        // This is the last queued entry. Everything above is only queued, and nothing in this
        // method sends it until the single Execute call below.
        this.database.AddSetting(StringTable.GetString2(-1716751950), this.ParameterLookUp102.EditValue, this.comboBoxEdit1.Text);
        // The try covers Execute, the audit write, ReloadData and the success message. A failure
        // in any of them lands in the one catch, even if the batch itself has already run.
        try
        {
            // Execute runs the whole batch once. Only a zero result writes the audit record. Any
            // other return value skips the audit, but the code still reloads the cache and shows
            // the same message, because those steps sit outside the if.
            if (this.database.Execute() == 0)
            {
                // The audit row is tagged as an Edit at Information severity. It carries the
                // machine name, the local DateTime.Now, the application name,
                // Application.ProductVersion and ReportTitle, plus fields drawn from Bootstrapper
                // and Settings2. Three of its string fields are passed as string.Empty.
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Edit, string.Empty, StringTable.GetString2(-1716752003), string.Empty, string.Empty, string.Empty, EmptyMarker.AuditSeverity.Information, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, System.Windows.Forms.Application.ProductVersion, this.ReportTitle);
            }
            // The cache restart comes after Execute, so the CacheSynchronizer starts again once
            // the batch has been sent. It runs for any Execute result that did not throw.
            this.ReloadData();
            // This is a modal box with OK and the Asterisk icon. It appears whether or not the
            // audit was written, so seeing it does not by itself show that Execute returned zero.
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716752048), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
        catch (Exception exception)
        {
            // Any Exception from the try is caught here, and only its Message is passed to
            // ErrorReporter2.ShowError. The exception is not rethrown, so SaveSettings returns
            // normally and the click handler sees no error. If ReloadData or the message box threw
            // after a successful Execute, the error is still reported even though the batch was
            // sent.
            ErrorReporter2.ShowError(StringTable.GetString2(-1716752065), exception.Message);
        }
    }

    /// <summary>
    /// Restarts the shared CacheSynchronizer instance from GetInstance. SaveSettings calls it after
    /// Execute, and OnSaveClick calls it directly without saving anything.
    /// </summary>
    private void ReloadData()
    {
        CacheSynchronizer synchronizer = CacheSynchronizer.GetInstance();
        // Stop comes before Start so the same instance is restarted rather than started twice.
        // Swapping these two lines would leave it stopped.
        synchronizer.Stop();
        synchronizer.Start();
    }

    /// <summary>
    /// Closes the form without saving. WinForms raises FormClosing first, and any handler for that
    /// event can still cancel the close.
    /// </summary>
    private void OnCloseClick(object sender, System.EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Apply is the only handler here that reaches SaveSettings. It runs with no confirmation, and
    /// SaveSettings does its own error reporting.
    /// </summary>
    private void OnApplyClick(object sender, System.EventArgs e)
    {
        this.SaveSettings();
    }

    /// <summary>
    /// OnSaveClick calls only ReloadData. Nothing is queued or written to database here; it just
    /// restarts the CacheSynchronizer.
    /// </summary>
    private void OnSaveClick(object sender, System.EventArgs e)
    {
        this.ReloadData();
    }

    /// <summary>
    /// Opens the rename dialog for the group named in comboBoxEdit1, then rebuilds the lookups and selectors
    /// once it closes.
    /// </summary>
    private void OnPreviewClick(object sender, System.EventArgs e)
    {
        // ShowDialog blocks until RenameForm closes, and its DialogResult is not checked, so the
        // reload below runs however the dialog was closed. RenameForm gets the current group text,
        // and its UserName is set from ReportTitle.
        new RenameForm(this.comboBoxEdit1.Text) {UserName = this.ReportTitle}.ShowDialog();
        // comboBoxEdit1.Text is read again here, after the dialog, so the lookups load for whatever group
        // name the box holds at that moment.
        this.LoadLookUpData(this.comboBoxEdit1.Text);
        // InitializeSelectors runs after LoadLookUpData here, the same order OnCancelClick uses,
        // so whatever it reads from the lookups has already been reloaded for the current group.
        this.InitializeSelectors();
    }

    /// <summary>
    /// Makes the same two calls as OnPreviewClick without the dialog. Nothing is saved. Lookups and
    /// selectors are rebuilt for whatever group name comboBoxEdit1 holds now.
    /// </summary>
    private void OnCancelClick(object sender, System.EventArgs e)
    {
        this.LoadLookUpData(this.comboBoxEdit1.Text);
        this.InitializeSelectors();
    }

    /// <summary>
    /// This handler has an event-handler signature but uses neither sender nor e. It makes 93
    /// BindLookUpWithOptions calls, each passing true and false as the last two arguments, in an
    /// order that differs from the save order in SaveSettings. The editors that SaveSettings writes
    /// but that are not bound here are ParameterLookUp81 to 88, 102 and 103.
    /// </summary>
    private void InitializeEditors(object sender, System.EventArgs e)
    {
        // The second argument is either a StringTable entry or an empty string. Only four
        // StringTable ids appear across all the calls, so many editors share the same second
        // argument.
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp01, StringTable.GetString2(-1716767739), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp03, StringTable.GetString2(-1716766755), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp02, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp04, StringTable.GetString2(-1716766755), true, false);
        // ParameterLookUp37 is the first editor in this list bound with an empty string instead of
        // a StringTable entry. Most of the editors below follow the same pattern.
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp37, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp72, StringTable.GetString2(-1716777903), true, false);
        // The id -1716766739 is shared by ParameterLookUp73, 71, 09, 10, 18, 23 and 34. The id
        // -1716766755 goes to 03, 04, 19, 24 and 35. Most of the remaining StringTable-bound
        // editors use -1716777903.
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp73, StringTable.GetString2(-1716766739), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp71, StringTable.GetString2(-1716766739), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp28, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp27, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp29, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp38, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp93, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp92, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp64, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp63, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp05, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp09, StringTable.GetString2(-1716766739), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp07, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp08, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp06, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp58, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp77, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp40, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp39, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp41, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp101, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp53, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp52, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp54, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp69, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp68, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp70, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp74, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp100, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp66, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp65, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp67, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp75, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp11, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp10, StringTable.GetString2(-1716766739), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp13, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp14, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp12, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp76, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp16, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp15, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp18, StringTable.GetString2(-1716766739), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp19, StringTable.GetString2(-1716766755), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp17, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp25, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp90, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp55, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp56, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp96, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp60, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp80, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp98, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp21, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp20, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp23, StringTable.GetString2(-1716766739), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp24, StringTable.GetString2(-1716766755), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp22, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp26, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp78, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp91, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp32, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp31, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp36, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp95, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp34, StringTable.GetString2(-1716766739), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp35, StringTable.GetString2(-1716766755), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp33, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp30, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp89, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp50, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp79, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp94, StringTable.GetString2(-1716777903), true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp97, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp43, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp42, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp45, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp44, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp47, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp46, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp48, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp49, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp51, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp57, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp59, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp61, "", true, false);
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp62, "", true, false);
        // ParameterLookUp99 is the only editor bound with this StringTable entry.
        this.editorValidator.BindLookUpWithOptions(this.ParameterLookUp99, StringTable.GetString2(-1716766731), true, false);
    }

    protected override void Dispose(bool disposing)
    {
        // The components container holds designer-created components and may be null, so it is
        // disposed only when the form is disposed explicitly and the container exists.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        // base.Dispose runs on both the disposing and the finalizer path, so XtraForm can always
        // release its own resources.
        base.Dispose(disposing);
    }
}

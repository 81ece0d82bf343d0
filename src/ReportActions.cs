/*
 * Opens report files and fills DevExpress editors from selection forms. The three static report
 * methods work the same way. A missing file shows an error and stops. Otherwise
 * Settings2.HintSlot3 chooses between an in-app form and an XtraReport loaded from the layout
 * file, and any other setting value shows nothing. The instance methods open a picker and copy its
 * result into the editor only when its show method returns 1. The constructor reads
 * SharedState.CurrentSession, so that session must be set before one is created.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

internal sealed class ReportActions
{
    private LookupService lookupService;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Used by ApplyDecodedText to resolve an editor's text.
    /// </summary>
    private RecordLookup recordLookup;
    public ReportActions()
    {
        lookupService = new LookupService(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        recordLookup = new RecordLookup(SharedState.CurrentSession);
    }
    public static void PreviewReport(string path, DataSet data)
    {
        if (!File.Exists(path))
        {
            // The error text is two table strings wrapped around the missing path.
            MessageBox.Show(StringTable.GetString2(-1717201576) + path + StringTable.GetString2(-1716728317), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        // The setting is compared case-sensitively with two table strings. A value matching
        // neither falls through both branches with no window and no message.
        if (Settings2.HintSlot3.Equals(StringTable.GetString2(-1716726646)))
            new DataViewForm(path, data)
            {
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = true
            }.Show();
        else if (Settings2.HintSlot3.Equals(StringTable.GetString2(-1716726683)))
        {
            // Load, binding and preview errors become a message carrying the exception text. The
            // DataViewForm branch above has no such guard.
            try
            {
                var xtraReport = new XtraReport();
                xtraReport.LoadLayout(path);
                xtraReport.DataSource = data;
                xtraReport.ShowPreview();
                xtraReport.PrintingSystem.ShowMarginsWarning = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.GetString2(-1717201611) + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
    public static void PrintReport(string path, DataSet data)
    {
        if (!File.Exists(path))
        {
            MessageBox.Show(StringTable.GetString2(-1717201576) + path + StringTable.GetString2(-1716728317), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        if (Settings2.HintSlot3.Equals(StringTable.GetString2(-1716726646)))
            new DataViewForm(path, data)
            {
                // Calls Prepare rather than Show, and leaves ShowInTaskbar at its default.
                StartPosition = FormStartPosition.CenterScreen
            }.Prepare();
        else if (Settings2.HintSlot3.Equals(StringTable.GetString2(-1716726683)))
        {
            try
            {
                var xtraReport = new XtraReport();
                xtraReport.LoadLayout(path);
                xtraReport.DataSource = data;
                // CreateDocument builds the pages from the bound DataSet before the print dialog
                // opens.
                xtraReport.CreateDocument();
                xtraReport.PrintingSystem.ShowMarginsWarning = false;
                xtraReport.PrintDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.GetString2(-1717201611) + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
    public static void OpenReportForm(string path, DataSet data)
    {
        if (!File.Exists(path))
        {
            MessageBox.Show(StringTable.GetString2(-1717201576) + path + StringTable.GetString2(-1716728317), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        if (Settings2.HintSlot3.Equals(StringTable.GetString2(-1716726646)))
            new ResultForm(path, data)
            {
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = true
            }.Show();
        else if (Settings2.HintSlot3.Equals(StringTable.GetString2(-1716726683)))
        {
            // Opens the report viewer with the path and data as passed, without a try block.
            ReportViewerForm viewer = new ReportViewerForm(path, data);
            viewer.Show();
        }
    }
    public void ApplyDecodedText(TextEdit edit)
    {
        string text = string.Empty;
        string text2 = string.Empty;
        text = edit.Text;
        // LoadLookupValue writes its value into text2 by ref. Only return codes 0 and 1 copy it
        // into the editor, and any other code leaves the editor unchanged.
        int num = recordLookup.LoadLookupValue(text, ref text2);
        if (num == 0 || num == 1)
            edit.EditValue = text2;
    }
    public void FormatTextEdit(TextEdit edit)
    {
        string text = edit.Text;
        // The picker is prefilled with the editor's text. On result 1 the text becomes the
        // selected id, and otherwise it is left as it was.
        LookupForm form = new LookupForm(true, true, true, true, false, true, BeepPlayer.SearchMode.Default, string.Empty);
        form.SetPrefillText(edit.Text);
        if (form.ShowPicker() == 1)
            edit.Text = form.GetSelectedId();
    }
    public void FormatTextEditWithMode(TextEdit edit)
    {
        string text = edit.Text;
        // Same as FormatTextEdit, except that it passes EntryType.Secondary to the picker.
        LookupForm form = new LookupForm(true, true, true, true, false, true, BeepPlayer.SearchMode.Default, string.Empty, BeepPlayer.EntryType.Secondary);
        form.SetPrefillText(edit.Text);
        if (form.ShowPicker() == 1)
            edit.Text = form.GetSelectedId();
    }
    public void FillFirstLookUp(LookUpEdit edit)
    {
        ItemPickerForm4 picker = new ItemPickerForm4();
        // Any result other than 1 clears the editor to an empty string instead of keeping its old
        // value.
        if (picker.ShowPicker() == 1)
            edit.EditValue = picker.GetResult();
        else
            edit.EditValue = string.Empty;
    }
    public void FillSecondLookUp(LookUpEdit edit)
    {
        RecordBrowserForm5 browser = new RecordBrowserForm5();
        if (browser.ShowAsDialog() == 1)
            edit.EditValue = browser.GetResultValue();
        else
            edit.EditValue = string.Empty;
    }
    public void LoadDefaultTextByKey(TextEdit edit, string key)
    {
        // Three keys open three different pickers. A key matching none of them leaves the editor
        // untouched.
        if (key.Equals(StringTable.GetString2(-1716758612)))
        {
            PageSelectorForm selector = new PageSelectorForm();
            if (selector.ShowSelectionDialog() == 1)
                edit.EditValue = selector.GetResult();
            else
                edit.EditValue = string.Empty;
        }
        else if (key.Equals(StringTable.GetString2(-1716759487)))
        {
            ItemPickerForm4 picker = new ItemPickerForm4();
            if (picker.ShowPicker() == 1)
                edit.EditValue = picker.GetResult();
            else
                edit.EditValue = string.Empty;
        }
        else if (key.Equals(StringTable.GetString2(-1716535514)))
        {
            RecordBrowserForm5 browser = new RecordBrowserForm5();
            if (browser.ShowAsDialog() == 1)
                edit.EditValue = browser.GetResultValue();
            else
                edit.EditValue = string.Empty;
        }
    }
    public void LoadComputedTextByKey(TextEdit edit, string key)
    {
        // Each key opens its own selector. Several pass the same table string they matched, and
        // two keys both open DocumentBrowserForm with the key itself.
        if (key.Equals(StringTable.GetString2(-1716778644)))
        {
            MainForm4 selector = new MainForm4(StringTable.GetString2(-1716778644));
            if (selector.ShowSelector() == 1)
                edit.EditValue = selector.GetSelectedValue();
            else
                edit.EditValue = string.Empty;
        }
        else if (key.Equals(StringTable.GetString2(-1716892134)))
        {
            MainForm4 selector2 = new MainForm4(string.Empty);
            if (selector2.ShowSelector() == 1)
                edit.EditValue = selector2.GetSelectedValue();
            else
                edit.EditValue = string.Empty;
        }
        else if (key.Equals(StringTable.GetString2(-1716780412)))
        {
            RecordBrowserForm3 browser = new RecordBrowserForm3(StringTable.GetString2(-1716780412));
            if (browser.ShowSelectionDialog() == 1)
                edit.EditValue = browser.GetSelectedId();
            else
                edit.EditValue = string.Empty;
        }
        else if (key.Equals(StringTable.GetString2(-1716777999)))
        {
            RecordBrowserForm2 browser2 = new RecordBrowserForm2();
            if (browser2.ShowPicker() == 1)
                edit.EditValue = browser2.GetSelectedValue();
            else
                edit.EditValue = string.Empty;
        }
        else if (key.Equals(StringTable.GetString2(-1716780405)))
        {
            RecordSearchForm2 search = new RecordSearchForm2();
            if (search.ShowAsPicker() == 1)
                edit.EditValue = search.GetSelectedValue();
            else
                edit.EditValue = string.Empty;
        }
        else if (key.Equals(StringTable.GetString2(-1716820245)))
        {
            // The search is scoped with the same table string as the RecordBrowserForm3 branch.
            ReportSearchForm2 reportSearch = new ReportSearchForm2(string.Empty, StringTable.GetString2(-1716780412));
            if (reportSearch.ShowSearch() == 1)
                edit.EditValue = reportSearch.GetSelectedValue();
            else
                edit.EditValue = string.Empty;
        }
        else if (key.Equals(StringTable.GetString2(-1717289393)))
        {
            // Scoped with the same table string as the first MainForm4 branch.
            SearchForm3 search2 = new SearchForm3(string.Empty, StringTable.GetString2(-1716778644));
            if (search2.ShowSearch() == 1)
                edit.EditValue = search2.GetSelectedValue();
            else
                edit.EditValue = string.Empty;
        }
        else if (key.Equals(StringTable.GetString2(-1716778806)))
        {
            DocumentBrowserForm documents = new DocumentBrowserForm(key);
            if (documents.ShowAsSelector() == 1)
                edit.EditValue = documents.GetSelectedValue();
            else
                edit.EditValue = string.Empty;
        }
        else if (key.Equals(StringTable.GetString2(-1716778858)))
        {
            DocumentBrowserForm documents2 = new DocumentBrowserForm(key);
            if (documents2.ShowAsSelector() == 1)
                edit.EditValue = documents2.GetSelectedValue();
            else
                edit.EditValue = string.Empty;
        }
        else if (key.Equals(StringTable.GetString2(-1716778831)))
        {
            RecordBrowserForm4 browser3 = new RecordBrowserForm4(string.Empty);
            if (browser3.ShowAndGetResult() == 1)
                edit.EditValue = browser3.GetSelectedValue();
            else
                edit.EditValue = string.Empty;
        }
        else if (!key.Equals(StringTable.GetString2(-1716778896)) && !key.Equals(StringTable.GetString2(-1716778870)) && !key.Equals(StringTable.GetString2(-1716780430)) && !key.Equals(StringTable.GetString2(-1716780423)) && !key.Equals(StringTable.GetString2(-1717289419)) && !key.Equals(StringTable.GetString2(-1716780458)) && !key.Equals(StringTable.GetString2(-1716780433)) && !key.Equals(StringTable.GetString2(-1716874346)) && !key.Equals(StringTable.GetString2(-1716780451)) && !key.Equals(StringTable.GetString2(-1716570208)) && !key.Equals(StringTable.GetString2(-1716778920)) && key.Equals(StringTable.GetString2(-1716570596)))
        {
            // Reached only when key equals the last entry in the condition above and none of the
            // eleven before it. Those eleven keys, like any key matching no branch, leave the
            // editor unchanged.
            PageManagerForm2 pages = new PageManagerForm2();
            if (pages.ShowSelector() == 1)
                edit.EditValue = pages.GetSelectedValue();
            else
                edit.EditValue = string.Empty;
        }
    }
}

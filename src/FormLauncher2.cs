/*
 * Routes a menu click to the matching modal form. The menu name is first mapped to a form kind.
 * Each kind has its own access right, and most kinds also have an audit-note lookup against the
 * current session. Only when both pass is the form built, given a shared dialog layout and shown
 * with ShowDialog. The checks run in a fixed order: access first, then the audit note, then, for
 * two kinds, a field lookup that picks between two forms. Any failed check ends the call with no
 * form opened, while four menu names without a kind show an information box and anything else is
 * ignored.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Holds no fields. Callers use the static OpenForm, and constructing an instance sets nothing up.
/// </summary>
sealed class FormLauncher2
{
    public FormLauncher2()
	{

	}

    // pastikan user punya hak akses untuk membuka menu yg user klik
    public static void OpenForm(string kueri, string menuName)
    {
        // Both helpers are created on each call, so nothing carries over from an earlier menu
        // click. The lookup reads through whatever session SharedState holds at this moment.
        Bootstrapper bootstrapper = new Bootstrapper();
        LookupService lookup = new LookupService(SharedState.CurrentSession);
        
        // The branch chain below compares this resolved kind, not the raw menu name. Only the last
        // four branches match menuName directly.
        string formKind = LocaleAliasTable.ResolveAlias(menuName);
        // Starts empty so that the comparisons below mean no note came back. Branches that skip
        // the lookup never change it.
        string auditNote = string.Empty;

        if (FormKinds.Billing.Equals(formKind))
        {
            // Access is checked before the audit note is fetched. A user without this right
            // therefore triggers no lookup, and the method simply returns.
            if (!bootstrapper.HasAccess(StringTable.GetString2(-1717063560), Bootstrapper.AccessLevel.Open, true))
                return;

            // The lookup is keyed by the query, a string-table key, this machine's name and the
            // current user. A non-empty note blocks the form.
            auditNote = lookup.GetAuditNote(kueri, StringTable.GetString2(-1717014444), BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);

            if (auditNote != string.Empty)
            {
                // The note itself is shown as an error and the method stops, so the form object is
                // never constructed.
                System.Windows.Forms.MessageBox.Show(auditNote, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The billing form keeps its default Name, while most other branches set Name in the
            // initializer.
            Form f = new BillingForm(kueri, menuName);
            ApplyDialogLayout(f);
            // ShowDialog blocks until the user closes the form, so OpenForm returns only after
            // that.
            f.ShowDialog();
        }
        else
            if (FormKinds.Invoice.Equals(formKind))
            {
                // Follows the same access-then-note pattern as the billing branch, with a
                // different access key.
                if (!bootstrapper.HasAccess(StringTable.GetString2(-1717071407), Bootstrapper.AccessLevel.Open, true))
                    return;

                auditNote = lookup.GetAuditNote(kueri, StringTable.GetString2(-1717014444), BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);

                if (auditNote != string.Empty)
                {
                    System.Windows.Forms.MessageBox.Show(auditNote, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                // A field read through the lookup service decides which form opens. If the value
                // for kueri equals the compared table string, EntryEditForm4 opens and the early
                // return skips InvoiceEditForm. Any other value falls through to InvoiceEditForm,
                // and both forms receive the same Name.
                if (lookup.GetFieldValueByQuery(kueri, StringTable.GetString2(-1717014444)).Equals(StringTable.GetString2(-1716766739)))
                {
                    EntryEditForm4 entryForm4 = new EntryEditForm4(kueri, menuName) { Name = StringTable.GetString2(-1717051016) };
                    ApplyDialogLayout(entryForm4);
                    entryForm4.ShowDialog();
                    return;
                }
                InvoiceEditForm invoiceForm = new InvoiceEditForm(kueri, menuName) { Name = StringTable.GetString2(-1717051016) };
                ApplyDialogLayout(invoiceForm);
                invoiceForm.ShowDialog();
            }
        else
            if (FormKinds.Editor.Equals(formKind))
            {
                if (!bootstrapper.HasAccess(StringTable.GetString2(-1717558512), Bootstrapper.AccessLevel.Open, true))
                    return;

                // The Editor, Entry, Document and RecordEdit branches pass a different
                // string-table key to the audit lookup than the Billing, Invoice and EntryEditor
                // branches.
                auditNote = lookup.GetAuditNote(kueri, StringTable.GetString2(-1716715332), BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);

                if (auditNote != string.Empty)
                {
                    System.Windows.Forms.MessageBox.Show(auditNote, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                EditorForm2 editorForm = new EditorForm2(kueri, menuName) { Name = StringTable.GetString2(-1717559678)};
                ApplyDialogLayout(editorForm);
                editorForm.ShowDialog();
            }
        else
            if (FormKinds.Entry.Equals(formKind))
            {
                if (!bootstrapper.HasAccess(StringTable.GetString2(-1717558524), Bootstrapper.AccessLevel.Open, true))
                    return;

                auditNote = lookup.GetAuditNote(kueri, StringTable.GetString2(-1716715332), BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);

                if (auditNote != string.Empty)
                {
                    System.Windows.Forms.MessageBox.Show(auditNote, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                EntryForm3 entryForm = new EntryForm3(kueri, menuName) { Name = StringTable.GetString2(-1717550991) };
                ApplyDialogLayout(entryForm);
                entryForm.ShowDialog();

            }
        else
            if (FormKinds.Document.Equals(formKind))
            {
                if (!bootstrapper.HasAccess(StringTable.GetString2(-1717542495), Bootstrapper.AccessLevel.Open, true))
                    return;

                auditNote = lookup.GetAuditNote(kueri, StringTable.GetString2(-1716715332), BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);

                if (auditNote != string.Empty)
                {
                    System.Windows.Forms.MessageBox.Show(auditNote, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // As in the Invoice branch, the field value picks between two forms that share one
                // Name. A match opens DocumentEditorForm and returns; otherwise BillingForm2
                // opens.
                if (lookup.GetFieldValueByQuery(kueri, StringTable.GetString2(-1716715332)).Equals(StringTable.GetString2(-1716766739)))
                {
                    DocumentEditorForm documentForm = new DocumentEditorForm(kueri, menuName) { Name = StringTable.GetString2(-1717537253) };
                    ApplyDialogLayout(documentForm);
                    documentForm.ShowDialog();
                    return;
                }
                BillingForm2 billingForm = new BillingForm2(kueri, menuName) { Name = StringTable.GetString2(-1717537253) };
                ApplyDialogLayout(billingForm);
                billingForm.ShowDialog();
            }
        else
            if (FormKinds.EntryList.Equals(formKind))
            {
                if (!bootstrapper.HasAccess(StringTable.GetString2(-1717544183), Bootstrapper.AccessLevel.Open, true))
                    return;

                // The entry list branch uses its own key for the audit lookup, unlike the other
                // branches.
                auditNote = lookup.GetAuditNote(kueri, StringTable.GetString2(-1716828888), BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);

                if (auditNote != string.Empty)
                {
                    System.Windows.Forms.MessageBox.Show(auditNote, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                EntryForm5 entryForm5 = new EntryForm5(kueri, menuName) { Name = StringTable.GetString2(-1717524163) };
                ApplyDialogLayout(entryForm5);
                entryForm5.ShowDialog();
            }
        else
            if (new string[] { FormKinds.SkippedA, FormKinds.SkippedB, FormKinds.SkippedC, FormKinds.SkippedD, FormKinds.SkippedE, FormKinds.SkippedF }.Contains(formKind))
            { } else
                if (FormKinds.EntryEditor.Equals(formKind))
                {
                    if (!bootstrapper.HasAccess(StringTable.GetString2(-1717533848), Bootstrapper.AccessLevel.Open, true))
                        return;

                    auditNote = lookup.GetAuditNote(kueri, StringTable.GetString2(-1717014444), BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);

                    if (auditNote != string.Empty)
                    {
                        System.Windows.Forms.MessageBox.Show(auditNote, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    EntryEditorForm2 editorForm2 = new EntryEditorForm2(kueri, menuName) { Name = StringTable.GetString2(-1717531106) };
                    ApplyDialogLayout(editorForm2);
                    editorForm2.ShowDialog();
                }
        else
            if (FormKinds.RecordEdit.Equals(formKind))
            {
                if (!bootstrapper.HasAccess(StringTable.GetString2(-1717532278), Bootstrapper.AccessLevel.Open, true))
                    return;

                auditNote = lookup.GetAuditNote(kueri, StringTable.GetString2(-1716715332), BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);

                if (auditNote != string.Empty)
                {
                    System.Windows.Forms.MessageBox.Show(auditNote, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                RecordEditForm2 recordForm = new RecordEditForm2(kueri, menuName) { Name = StringTable.GetString2(-1717486831) };
                ApplyDialogLayout(recordForm);
                recordForm.ShowDialog();
            }
        else
            if (FormKinds.CellRules.Equals(formKind))
            {
                if (!bootstrapper.HasAccess(StringTable.GetString2(-1717521996), Bootstrapper.AccessLevel.Open, true))
                    return;

                // Cell rules use yet another audit key. Otherwise the flow matches the branches
                // above.
                auditNote = lookup.GetAuditNote(kueri, StringTable.GetString2(-1716711293), BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
                if (auditNote != string.Empty)
                {
                    System.Windows.Forms.MessageBox.Show(auditNote, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                CellRulesGridForm rulesForm = new CellRulesGridForm(kueri, menuName) { Name = StringTable.GetString2(-1717533339) };
                ApplyDialogLayout(rulesForm);
                rulesForm.ShowDialog();
            }
        else
            if (FormKinds.LedgerEntry2.Equals(formKind))
            {
                // The two ledger branches, the two entry-edit branches and the commission branch
                // check access only. No audit note is fetched before these forms open.
                if (!bootstrapper.HasAccess(StringTable.GetString2(-1717058654), Bootstrapper.AccessLevel.Open, true))
                    return;

                LedgerEntryForm2 ledgerForm2 = new LedgerEntryForm2(kueri, menuName) { Name = StringTable.GetString2(-1717054403)};
                ApplyDialogLayout(ledgerForm2);
                ledgerForm2.ShowDialog();
            }
        else
            if (FormKinds.LedgerEntry.Equals(formKind))
            {
                if (!bootstrapper.HasAccess(StringTable.GetString2(-1717055360), Bootstrapper.AccessLevel.Open, true))
                    return;
                LedgerEntryForm ledgerForm = new LedgerEntryForm(kueri, menuName) { Name = StringTable.GetString2(-1717053285) };
                ApplyDialogLayout(ledgerForm);
                ledgerForm.ShowDialog();
            }
        else
            if (FormKinds.EntryEdit3.Equals(formKind))
            {
                if (!bootstrapper.HasAccess(StringTable.GetString2(-1717047334), Bootstrapper.AccessLevel.Open, true))
                    return;
                // Shares its Name value with LedgerEntryForm, and CommissionForm likewise shares
                // one with EntryEditForm.
                EntryEditForm3 editForm3 = new EntryEditForm3(kueri, menuName) { Name = StringTable.GetString2(-1717053285) };
                ApplyDialogLayout(editForm3);
                editForm3.ShowDialog();
            }
        else
            if (FormKinds.EntryEdit.Equals(formKind))
            {
                if (!bootstrapper.HasAccess(StringTable.GetString2(-1716938238), Bootstrapper.AccessLevel.Open, true))
                    return;

                EntryEditForm editForm = new EntryEditForm(kueri, menuName) { Name = StringTable.GetString2(-1717057584) };
                ApplyDialogLayout(editForm);
                editForm.ShowDialog();
            }
        else
            if (FormKinds.Commission.Equals(formKind))
            {
                if (!bootstrapper.HasAccess(StringTable.GetString2(-1717548294), Bootstrapper.AccessLevel.Open, true))
                    return;

                CommissionForm commissionForm = new CommissionForm(kueri, menuName) { Name = StringTable.GetString2(-1717057584)};
                ApplyDialogLayout(commissionForm);
                commissionForm.ShowDialog();
            }
        else
            if (menuName.Equals(StringTable.GetString2(-1716737817)))
            {
                System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717480656), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        else
            if (menuName.Equals(StringTable.GetString2(-1716991272)))
            {
                System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717480699), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        else
            if (menuName.Equals(StringTable.GetString2(-1716740956)))
            {
                System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717480727), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        else
            if (menuName.Equals(StringTable.GetString2(-1716740930)))
            {
                System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717480794), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        // A menu name that matches no branch reaches here with nothing shown.
        return;
    }

    /// <summary>
    /// Gives every launched form the same window setup just before ShowDialog. It is called after
    /// the object initializer, so Name is already set by then.
    /// </summary>
    private static void ApplyDialogLayout(Form f)
    {
        // CenterParent places the dialog over the window that owns it when shown modally.
        f.StartPosition = FormStartPosition.CenterParent;
        // The form opens maximized. The 800 by 500 size set below is the size it returns to when
        // the user restores it.
        f.WindowState = FormWindowState.Maximized;
        f.ShowInTaskbar = false;
        // MinimumSize stops the user resizing below 800 by 500, so a drag down to 600 pixels wide
        // stops at 800. It is set before Size, so the later Size assignment already meets the
        // floor.
        f.MinimumSize = new Size(800, 500);
        f.Size = new Size(800, 500);
    }
}

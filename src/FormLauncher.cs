/*
 * Opens a form chosen by the given alias, runs it without user interaction, and returns that
 * form's result code and message. ShowForm compares AssemblyName against a fixed order of alias
 * values, and the first match wins. Each matched branch builds one form, calls a preparing method,
 * then a second method whose int return and out string become the result, and finally closes and
 * disposes the form. AssemblyType matters in only two groups, where it picks between two forms. A
 * name that matches nothing returns -1 with the preset message, except two FormKinds values that
 * return 0 with an empty message.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MRG.Controls.UI;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using System.Management;

/// <summary>
/// Holds no state; callers use the static ShowForm, so the public constructor does nothing.
/// </summary>
internal sealed class FormLauncher {
    public FormLauncher() {
    }

    /// <summary>
    /// nRet starts at -1, and every matched branch returns straight after its form's result call,
    /// so the branches never combine. The if tests are ordered, so if two alias constants held the
    /// same value, the earlier branch would handle it.
    /// </summary>
    public static int ShowForm(string key, string argument, string AssemblyName, string AssemblyType, string ClassName, out string outStr) {
        int nRet = -1;
        // Preset so an unmatched name still yields a defined message; every matched branch
        // overwrites it, because the called methods assign an out parameter.
        outStr = StringTable.GetString2(-1717475217);

        // Only this branch and the ExtraAliasFallback3 branch use argument; here the form gets no
        // key and loads from argument instead.
        if (AssemblyName.Equals(StringTable.GetString2(-1716737817))) {
            DocumentEditForm documentEditForm = new DocumentEditForm();

            documentEditForm.LoadDocument(argument);
            nRet = documentEditForm.SaveSilently(out outStr);

            documentEditForm.Close();
            documentEditForm.Dispose();

            // An empty message from SaveSilently is replaced with a looked-up string; the other
            // branches pass the message through unchanged.
            if (outStr.Equals(string.Empty))
                outStr = StringTable.GetString2(-1716780676);

            return nRet;
        }

        if (AssemblyName.Equals(LocaleAliasTable.AliasGroup02Primary)) {
            BillingForm billingForm = new BillingForm(key, AssemblyName);

            billingForm.ReloadForm();
            nRet = billingForm.SaveExisting(out outStr);

            billingForm.Close();
            billingForm.Dispose();

            return nRet;
        }

        if (AssemblyName.Equals(LocaleAliasTable.AliasGroup06Primary)) {
            // The same lookup key is tested here and in the group 14 branch; a matching
            // AssemblyType opens the first form, and any other value opens the second.
            if (AssemblyType.Equals(StringTable.GetString2(-1716766739))) {
                EntryEditForm4 entryEditForm4 = new EntryEditForm4(key, AssemblyName);

                entryEditForm4.ReloadForEdit();
                nRet = entryEditForm4.OpenRecord(out outStr);

                // There is no try/finally, so Close and Dispose run only when both earlier calls
                // return normally; the same holds in every branch.
                entryEditForm4.Close();
                entryEditForm4.Dispose();
            }
            else {
                InvoiceEditForm invoiceEditForm = new InvoiceEditForm(key, AssemblyName);

                invoiceEditForm.RefreshAll();
                nRet = invoiceEditForm.RefreshWithMessage(out outStr);

                invoiceEditForm.Close();
                invoiceEditForm.Dispose();
            }

            return nRet;
        }

        if (AssemblyName.Equals(LocaleAliasTable.AliasGroup08Primary) || AssemblyName.Equals(LocaleAliasTable.AliasGroup08Secondary)) {
            EditorForm2 editorForm2 = new EditorForm2(key, AssemblyName);

            editorForm2.LoadForEdit();
            nRet = editorForm2.SaveInBackground(out outStr);

            editorForm2.Close();
            editorForm2.Dispose();

            return nRet;
        }

        if (AssemblyName.Equals(LocaleAliasTable.AliasGroup14Primary) || AssemblyName.Equals(LocaleAliasTable.AliasGroup14Secondary)) {
            if (AssemblyType.Equals(StringTable.GetString2(-1716766739))) {
                DocumentEditorForm documentEditorForm = new DocumentEditorForm(key, AssemblyName);

                documentEditorForm.RefreshAndLock();
                nRet = documentEditorForm.Search(out outStr);

                documentEditorForm.Close();
                documentEditorForm.Dispose();
            }
            else {
                BillingForm2 billingForm2 = new BillingForm2(key, AssemblyName);

                billingForm2.ReloadRecordForced();
                nRet = billingForm2.ReloadRecordWithMessage(out outStr);

                billingForm2.Close();
                billingForm2.Dispose();
            }

            return nRet;
        }

        if (AssemblyName.Equals(LocaleAliasTable.AliasGroup13Primary) || AssemblyName.Equals(LocaleAliasTable.AliasGroup13Secondary)) {
            EntryForm3 entryForm3 = new EntryForm3(key, AssemblyName);

            entryForm3.LoadHeadlessCopy();
            nRet = entryForm3.SaveHeadless(out outStr);

            entryForm3.Close();
            entryForm3.Dispose();

            return nRet;
        }

        // This branch calls PostHeadless(out) instead of SaveHeadless(out), so for this alias the
        // returned result comes from a different method than in the group 13 branch above.
        if (AssemblyName.Equals(LocaleAliasTable.ExtraAliasFallback2)) {
            EntryForm3 entryForm3 = new EntryForm3(key, AssemblyName);

            entryForm3.LoadHeadlessCopy();
            nRet = entryForm3.PostHeadless(out outStr);

            entryForm3.Close();
            entryForm3.Dispose();

            return nRet;
        }

        if (AssemblyName.Equals(LocaleAliasTable.AliasGroup12Primary)) {
            EntryForm5 entryForm5 = new EntryForm5(key, AssemblyName);

            // This form is prepared with BeginNewRecord, and its result comes from LoadRecord
            // rather than from a save-style call.
            entryForm5.BeginNewRecord();
            nRet = entryForm5.LoadRecord(out outStr);

            entryForm5.Close();
            entryForm5.Dispose();

            return nRet;
        }

        if (AssemblyName.Equals(LocaleAliasTable.AliasGroup15Primary) || AssemblyName.Equals(LocaleAliasTable.AliasGroup15Secondary)) {

            EntryEditorForm2 entryEditorForm2 = new EntryEditorForm2(key, AssemblyName);

            entryEditorForm2.OpenNewRecord();
            nRet = entryEditorForm2.SaveRecordSilently(out outStr);

            entryEditorForm2.Close();
            entryEditorForm2.Dispose();

            return nRet;
        }

        if (AssemblyName.Equals(LocaleAliasTable.AliasGroup16Primary) || AssemblyName.Equals(LocaleAliasTable.AliasGroup16Secondary)) {
            RecordEditForm2 recordEditForm2 = new RecordEditForm2(key, AssemblyName);

            recordEditForm2.RefreshForced();
            nRet = recordEditForm2.TrySave(out outStr);

            recordEditForm2.Close();
            recordEditForm2.Dispose();

            return nRet;
        }

        if (AssemblyName.Equals(LocaleAliasTable.ExtraAliasFallback3)) {
            // This form is built with no arguments; key and argument both go to LoadPendingEntries
            // instead.
            InvoiceEntryForm invoiceEntryForm = new InvoiceEntryForm();

            invoiceEntryForm.LoadPendingEntries(key, argument);
            nRet = invoiceEntryForm.SaveEntries(out outStr);

            invoiceEntryForm.Close();
            invoiceEntryForm.Dispose();

            return nRet;
        }

        // Three alias values share this branch, unlike the one- or two-value groups above.
        if (AssemblyName.Equals(LocaleAliasTable.AliasGroup01Primary) || AssemblyName.Equals(LocaleAliasTable.AliasGroup01Secondary) || AssemblyName.Equals(LocaleAliasTable.AliasGroup01Tertiary)) {
            CellRulesGridForm cellRulesGridForm = new CellRulesGridForm(key, AssemblyName);

            cellRulesGridForm.ForceRefresh();
            nRet = cellRulesGridForm.LoadForEdit(out outStr);

            cellRulesGridForm.Close();
            cellRulesGridForm.Dispose();

            return nRet;
        }

        // Reached only when no earlier branch matched; these two names open no form and report 0
        // with an empty message.
        if (AssemblyName.Equals(FormKinds.aamj) || AssemblyName.Equals(FormKinds.aamk)) {
            nRet = 0;
            outStr = "";
        }

        // Here nRet is still -1 and outStr still holds the preset string.
        return nRet;
    }
}

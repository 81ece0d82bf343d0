/*
 * A modal DevExpress dialog that edits one record's fields and prices it, either from a rate the
 * user types or from rates fetched by background script calls. Callers fill the record through the
 * Set methods, call ShowAndGetResult, then read the edited values back through the Get methods;
 * LoadValues copies the fields into the controls on the first Shown event, and saveButton_Click
 * copies them back. Outside custom-rate mode the lookups cascade: the name and tag lists load
 * first, each resolved name or tag key triggers a code list, and each resolved code key triggers a
 * variant list. The chosen keys, the amount and the option then feed a rate request whose rows
 * fill lookupKeyEdit, and the row picked there sets the total. Each request runs on its own thread
 * under listRequestLock, stores its JSON and a pendingTask tag in shared fields, and hands off to
 * HandleRequestCompleted on the UI thread through a synchronous Invoke.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

public sealed class ItemEditForm2 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Set by the caller or replaced by the key of the row picked in searchButton_Click; no control
    /// displays it.
    /// </summary>
    private string profileId = string.Empty;
    private string remarks = string.Empty;
    private string category = string.Empty;
    private string title = string.Empty;
    private string subtitle = string.Empty;
    private string primaryCode = string.Empty;
    private string secondaryCode = string.Empty;
    private string reference = string.Empty;
    private string note = string.Empty;
    private string location = string.Empty;
    private string lookupKey = string.Empty;
    private string itemName = string.Empty;
    private string tag = string.Empty;
    private string variant = string.Empty;
    private string subVariant = string.Empty;
    /// <summary>
    /// Cleared by LoadValues and filled only on save, with the code that ResolveOptionCode maps
    /// from the chosen option text.
    /// </summary>
    private string resolvedDescription = string.Empty;
    /// <summary>
    /// Index into optionComboBox; the initial -1 leaves the combo with no selection when LoadValues
    /// applies it.
    /// </summary>
    private int selectedOption = -1;
    /// <summary>
    /// Tag a worker sets just before handing off, telling HandleRequestCompleted which Apply method
    /// to run. Every request shares it, so it only means something while that worker still holds
    /// listRequestLock.
    /// </summary>
    private string pendingTask = string.Empty;
    /// <summary>
    /// Raw JSON replies, one per request kind. Each worker thread writes its own field, and the
    /// matching Apply method parses it later on the UI thread.
    /// </summary>
    private string codeListJson = string.Empty;
    private string secondaryCodeListJson = string.Empty;
    private string ratesJson = string.Empty;
    private string nameListJson = string.Empty;
    private string tagListJson = string.Empty;
    private string variantListJson = string.Empty;
    private string subVariantListJson = string.Empty;
    /// <summary>
    /// Server-side keys behind the visible texts. They are resolved by matching an edit's text
    /// against the loaded lists, or copied straight from the search and account pickers. They drive
    /// the follow-up requests: nameKey feeds the code list, tagKey the secondary code list, and
    /// codeKey and secondaryCodeKey the variant lists and the rate request. saveButton_Click will
    /// not close while any of the first four is blank.
    /// </summary>
    private string nameKey = string.Empty;
    private string tagKey = string.Empty;
    private string codeKey = string.Empty;
    private string secondaryCodeKey = string.Empty;
    private string variantKey = string.Empty;
    private string subVariantKey = string.Empty;
    /// <summary>
    /// Error text from the last script call. The worker thread fills it through an out argument,
    /// and HandleRequestCompleted shows it after the status prefix when requestStatus is above
    /// zero.
    /// </summary>
    private string requestError = string.Empty;
    /// <summary>
    /// Serializes the workers. Each one holds this lock across its script call and the synchronous
    /// Invoke, so the shared request fields are not overwritten before HandleRequestCompleted reads
    /// them.
    /// </summary>
    private readonly object listRequestLock = new object();
    private PostgresAccess postgresAccess;
    private LookupService lookupService;
    private PriceCalculator2 priceCalculator;
    private decimal amount;
    private decimal rate;
    private decimal total;
    private bool useCustomRate;
    /// <summary>
    /// What ShowAndGetResult returns. Only the cancel and save handlers assign it; closing the
    /// window any other way leaves it unchanged from the enum's default value.
    /// </summary>
    private BeepPlayer.SelectionResult result;
    /// <summary>
    /// Limits LoadValues to the first Shown event of this instance.
    /// </summary>
    private bool shown;
    /// <summary>
    /// Holds only the most recently started worker; each Start method overwrites it.
    /// </summary>
    private Thread workerThread;
    /// <summary>
    /// Parsed item arrays from the last parsed reply of each list. The Leave and
    /// SelectedIndexChanged handlers search them to turn a typed or chosen text into its key. While
    /// an array is null, the code, name and tag Leave handlers that read it do nothing.
    /// </summary>
    private JToken codeItems;
    private JToken secondaryCodeItems;
    private JToken nameItems;
    private JToken tagItems;
    private JToken variantItems;
    private JToken subVariantItems;
    /// <summary>
    /// Return value of the last script call. BeginRequest resets it to -1, and
    /// HandleRequestCompleted treats values above zero as errors.
    /// </summary>
    private int requestStatus;
    /// <summary>
    /// Set by LoadValues just before it restores the option index, so the rate request that this
    /// selection change would start is skipped once. Only a StartRateRequest call that passes all
    /// the field checks consumes it.
    /// </summary>
    private bool skipNextRateRequest;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.SimpleButton accountLookupButton;
    private DevExpress.XtraEditors.LabelControl footerLabel;
    private DevExpress.XtraEditors.TextEdit titleEdit;
    private DevExpress.XtraEditors.SimpleButton searchButton;
    private DevExpress.XtraEditors.LabelControl titleLabel;
    private DevExpress.XtraEditors.LabelControl subtitleLabel;
    private DevExpress.XtraEditors.TextEdit subtitleEdit;
    private DevExpress.XtraEditors.LabelControl primaryCodeLabel;
    private DevExpress.XtraEditors.LabelControl locationLabel;
    private DevExpress.XtraEditors.TextEdit locationEdit;
    private DevExpress.XtraEditors.LabelControl amountLabel;
    private DevExpress.XtraEditors.TextEdit amountEdit;
    private DevExpress.XtraEditors.TextEdit rateEdit;
    private DevExpress.XtraEditors.TextEdit totalEdit;
    private DevExpress.XtraEditors.LabelControl rateLabel;
    private DevExpress.XtraEditors.LabelControl totalLabel;
    private DevExpress.XtraEditors.LabelControl rateSymbolLabel;
    private DevExpress.XtraEditors.LabelControl totalSymbolLabel;
    private DevExpress.XtraEditors.TextEdit remarksEdit;
    private DevExpress.XtraEditors.LabelControl secondaryCodeLabel;
    private DevExpress.XtraEditors.RadioGroup categoryRadioGroup;
    private DevExpress.XtraEditors.LabelControl lookupKeyLabel;
    private DevExpress.XtraEditors.LookUpEdit lookupKeyEdit;
    private DevExpress.XtraEditors.LabelControl customRateLabel;
    private DevExpress.XtraEditors.CheckEdit customRateCheckEdit;
    private DevExpress.XtraEditors.MarqueeProgressBarControl progressBar;
    private DevExpress.XtraEditors.ComboBoxEdit optionComboBox;
    private DevExpress.XtraEditors.LabelControl optionCaptionLabel;
    private DevExpress.XtraEditors.SimpleButton checkRatesButton;
    private DevExpress.XtraEditors.LabelControl subVariantLabel;
    private DevExpress.XtraEditors.LabelControl statusLabel;
    private DevExpress.XtraEditors.LabelControl variantLabel;
    private DevExpress.XtraEditors.LabelControl headerLabel;
    private DevExpress.XtraEditors.LabelControl codeNameLabel;
    private DevExpress.XtraEditors.LabelControl codeLabel;
    private DevExpress.XtraEditors.LabelControl descriptionLabel;
    private DevExpress.XtraEditors.LabelControl customRateHintLabel;
    private DevExpress.XtraEditors.TextEdit descriptionEdit;
    private DevExpress.XtraEditors.LabelControl categoryLabel;
    private DevExpress.XtraEditors.LabelControl firstSectionLabel;
    private DevExpress.XtraEditors.LabelControl secondSectionLabel;
    private DevExpress.XtraEditors.LabelControl thirdSectionLabel;
    private DevExpress.XtraEditors.LabelControl optionLabel;
    private System.Windows.Forms.Timer refreshTimer;
    private DevExpress.XtraEditors.LabelControl nameLabel;
    private DevExpress.XtraEditors.TextEdit nameEdit;
    private DevExpress.XtraEditors.LabelControl tagLabel;
    private DevExpress.XtraEditors.TextEdit tagEdit;
    private DevExpress.XtraEditors.ComboBoxEdit variantComboBox;
    private DevExpress.XtraEditors.ComboBoxEdit subVariantComboBox;
    private DevExpress.XtraEditors.TextEdit primaryCodeEdit;
    private DevExpress.XtraEditors.TextEdit secondaryCodeEdit;
    /// <summary>
    /// Builds the controls, then the session-bound helpers. It shows the passed code together with
    /// the name lookupService returns for it. descriptionEdit joins the code, a fixed separator and
    /// that name. shown starts false so that the first Shown event loads the caller's values.
    /// </summary>
    public ItemEditForm2(string code)
    {
        this.InitializeComponent();
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        this.codeLabel.Text = code;
        this.codeNameLabel.Text = this.lookupService.GetNameByCode(code);
        this.descriptionEdit.Text = code + StringTable.GetString2(-1716777226) + this.codeNameLabel.Text;
        this.footerLabel.Text = StringTable.GetString2(-1717478191);
        this.shown = false;
    }
    /// <summary>
    /// The Set methods only store values. Call them before ShowAndGetResult: LoadValues copies the
    /// fields into the controls once, on the first Shown event, so later calls do not reach the
    /// controls.
    /// </summary>
    public void SetProfileId(string value)
    {
        this.profileId = value;
    }
    /// <summary>
    /// The Get methods return the fields as they stand, which are the caller's values until a save
    /// overwrites them from the controls. Some fields are written while editing even if the user
    /// then cancels: profileId, variant, subVariant, the six keys and resolvedDescription.
    /// </summary>
    public string GetProfileId()
    {
        return this.profileId;
    }
    public void SetCategory(string value)
    {
        this.category = value;
    }
    public string GetCategory()
    {
        return this.category;
    }
    public void SetTitle(string value)
    {
        this.title = value;
    }
    public string GetTitle()
    {
        return this.title;
    }
    public void SetSubtitle(string value)
    {
        this.subtitle = value;
    }
    public string GetSubtitle()
    {
        return this.subtitle;
    }
    public void SetPrimaryCode(string value)
    {
        this.primaryCode = value;
    }
    public string GetPrimaryCode()
    {
        return this.primaryCode;
    }
    public void SetSecondaryCode(string value)
    {
        this.secondaryCode = value;
    }
    public string GetSecondaryCode()
    {
        return this.secondaryCode;
    }
    public void SetReference(string value)
    {
        this.reference = value;
    }
    public string GetReference()
    {
        return this.reference;
    }
    public void SetNote(string value)
    {
        this.note = value;
    }
    public string GetNote()
    {
        return this.note;
    }
    public void SetLocation(string value)
    {
        this.location = value;
    }
    public string GetLocation()
    {
        return this.location;
    }
    public void SetRemarks(string value)
    {
        this.remarks = value;
    }
    public string GetRemarks()
    {
        return this.remarks;
    }
    public void SetAmount(decimal value)
    {
        this.amount = value;
    }
    public decimal GetAmount()
    {
        return this.amount;
    }
    public void SetRate(decimal value)
    {
        this.rate = value;
    }
    public decimal GetRate()
    {
        return this.rate;
    }
    public void SetSelectedOption(int value)
    {
        this.selectedOption = value;
    }
    public int GetSelectedOption()
    {
        return this.selectedOption;
    }
    public void SetLookupKey(string value)
    {
        this.lookupKey = value;
    }
    public string GetLookupKey()
    {
        return this.lookupKey;
    }
    /// <summary>
    /// LoadValues writes the stored total last, so the handlers raised by its earlier assignments
    /// cannot replace it.
    /// </summary>
    public void SetTotal(decimal value)
    {
        this.total = value;
    }
    public decimal GetTotal()
    {
        return this.total;
    }
    /// <summary>
    /// Chooses the mode LoadValues applies: true lets the user type a rate, false fetches rates
    /// through the scripts.
    /// </summary>
    public void SetUseCustomRate(bool value)
    {
        this.useCustomRate = value;
    }
    public bool GetUseCustomRate()
    {
        return this.useCustomRate;
    }
    public void SetName(string value)
    {
        this.itemName = value;
    }
    public string GetName()
    {
        return this.itemName;
    }
    public void SetTag(string value)
    {
        this.tag = value;
    }
    public string GetTag()
    {
        return this.tag;
    }
    public void SetVariant(string value)
    {
        this.variant = value;
    }
    public string GetVariant()
    {
        return this.variant;
    }
    public void SetSubVariant(string value)
    {
        this.subVariant = value;
    }
    public string GetSubVariant()
    {
        return this.subVariant;
    }
    /// <summary>
    /// accountLookupButton_Click also calls this; a blank name key blocks saving.
    /// </summary>
    public void SetNameKey(string value)
    {
        this.nameKey = value;
    }
    public string GetNameKey()
    {
        return this.nameKey;
    }
    public void SetTagKey(string value)
    {
        this.tagKey = value;
    }
    public string GetTagKey()
    {
        return this.tagKey;
    }
    public void SetCodeKey(string value)
    {
        this.codeKey = value;
    }
    public string GetCodeKey()
    {
        return this.codeKey;
    }
    public void SetSecondaryCodeKey(string value)
    {
        this.secondaryCodeKey = value;
    }
    public string GetSecondaryCodeKey()
    {
        return this.secondaryCodeKey;
    }
    public void SetVariantKey(string value)
    {
        this.variantKey = value;
    }
    public string GetVariantKey()
    {
        return this.variantKey;
    }
    public void SetSubVariantKey(string value)
    {
        this.subVariantKey = value;
    }
    public string GetSubVariantKey()
    {
        return this.subVariantKey;
    }
    public void SetResolvedDescription(string value)
    {
        this.resolvedDescription = value;
    }
    public string GetResolvedDescription()
    {
        return this.resolvedDescription;
    }
    /// <summary>
    /// Blocks in ShowDialog until the form closes, then returns the result field instead of the
    /// DialogResult: ahjf after a save, ahjg after a cancel.
    /// </summary>
    public BeepPlayer.SelectionResult ShowAndGetResult()
    {
        base.ShowDialog();
        return this.result;
    }
    /// <summary>
    /// Turns off search, account lookup and save, so the dialog cannot be saved.
    /// ApplyCustomRateMode(true) enables accountLookupButton again, and LoadValues calls it on the
    /// first Shown event when useCustomRate is set. If this method runs before the dialog is shown,
    /// that button comes back in custom mode.
    /// </summary>
    public void DisableActionButtons()
    {
        this.searchButton.Enabled = false;
        this.accountLookupButton.Enabled = false;
        this.saveButton.Enabled = false;
    }
    /// <summary>
    /// Clears the edits, then copies the stored fields in, and the order matters. Writing the code
    /// edits raises their EditValueChanged handlers, which empty the variant combos and
    /// lookupKeyEdit and zero the total, so lookupKey and total are written after them. Writing
    /// lookupKeyEdit in turn sets the total from its row, which is why total is written after
    /// lookupKey.
    /// </summary>
    private void LoadValues()
    {
        this.categoryRadioGroup.EditValue = string.Empty;
        this.titleEdit.EditValue = string.Empty;
        this.subtitleEdit.EditValue = string.Empty;
        this.nameEdit.EditValue = string.Empty;
        this.tagEdit.EditValue = string.Empty;
        this.locationEdit.EditValue = string.Empty;
        this.resolvedDescription = string.Empty;
        this.amountEdit.EditValue = 0m;
        this.rateEdit.EditValue = 0m;
        this.categoryRadioGroup.EditValue = this.category;
        this.titleEdit.EditValue = this.title;
        this.subtitleEdit.EditValue = this.subtitle;
        this.primaryCodeEdit.EditValue = this.primaryCode;
        this.secondaryCodeEdit.EditValue = this.secondaryCode;
        this.nameEdit.EditValue = this.itemName;
        this.tagEdit.EditValue = this.tag;
        // The variant combos have no items yet, so the texts are set directly. ApplyVariantList
        // selects them again when the list arrives, provided their keys are set.
        this.variantComboBox.EditValue = this.variant;
        this.subVariantComboBox.EditValue = this.subVariant;
        this.locationEdit.EditValue = this.location;
        this.lookupKeyEdit.EditValue = this.lookupKey;
        // Changing Checked raises customRateCheckEdit_CheckedChanged, which also adjusts the
        // variant controls. The explicit ApplyCustomRateMode call below applies the mode even when
        // the box did not change.
        this.customRateCheckEdit.Checked = this.useCustomRate;
        // In custom mode each of these two writes recomputes totalEdit as amount × rate. With
        // amount 12.5 and rate 4 it becomes 50, and the stored total written next replaces it.
        this.amountEdit.EditValue = this.amount;
        this.rateEdit.EditValue = this.rate;
        this.totalEdit.EditValue = this.total;
        this.remarksEdit.EditValue = this.remarks;
        BeepPlayer.FormatAmount(this.amountEdit, true);
        BeepPlayer.FormatAmount(this.rateEdit, true);
        BeepPlayer.FormatAmount(this.totalEdit, true);
        BeepPlayer.ApplyStyle(this.optionComboBox);
        this.ApplyCustomRateMode(this.useCustomRate);
        // Set right before the option index so that the rate request its SelectedIndexChanged
        // would start is skipped once; see StartRateRequest.
        this.skipNextRateRequest = true;
        this.optionComboBox.SelectedIndex = this.selectedOption;
        this.descriptionEdit.Properties.ReadOnly = true;
    }
    /// <summary>
    /// The shown flag keeps LoadValues to a single run, so edits made after the first display are
    /// not wiped.
    /// </summary>
    private void ItemEditForm2_Shown(object sender, EventArgs e)
    {
        if (!this.shown)
        {
            this.shown = true;
            this.LoadValues();
        }
    }
    /// <summary>
    /// Switches between two pricing modes. In custom mode the rate edit and account lookup are
    /// usable, the option and rate-lookup controls are hidden, and the timer stops. In fetched mode
    /// the rate is zeroed and locked, the lookup, option combo and check button appear, and the
    /// total row moves up to lookupKeyEdit's row. Fetched mode also requests the name and tag lists
    /// and arms the timer for a single rate request after 2000 ms.
    /// </summary>
    private void ApplyCustomRateMode(bool customRate)
    {
        if (customRate)
        {
            this.rateEdit.Enabled = true;
            this.accountLookupButton.Enabled = true;
            this.lookupKeyEdit.Visible = false;
            this.optionComboBox.Visible = false;
            this.optionLabel.Visible = false;
            this.lookupKeyLabel.Visible = false;
            this.rateSymbolLabel.Visible = true;
            this.rateLabel.Visible = true;
            this.rateEdit.Visible = true;
            this.checkRatesButton.Visible = false;
            this.optionCaptionLabel.Text = StringTable.GetString2(-1717478339);
            this.refreshTimer.Enabled = false;
            return;
        }
        // Zeroing the rate can raise rateEdit_EditValueChanged, which in this mode goes through
        // RecalculateTotal to StartRateRequest. That call does nothing unless every field check
        // passes.
        this.rateEdit.EditValue = 0m;
        this.rateEdit.Enabled = false;
        this.accountLookupButton.Enabled = false;
        this.lookupKeyEdit.Visible = true;
        this.optionComboBox.Visible = true;
        this.totalSymbolLabel.Top = this.lookupKeyEdit.Top;
        this.totalLabel.Top = this.lookupKeyEdit.Top;
        this.totalEdit.Top = this.lookupKeyEdit.Top;
        this.optionLabel.Visible = true;
        this.lookupKeyLabel.Visible = true;
        this.rateSymbolLabel.Visible = false;
        this.rateLabel.Visible = false;
        this.rateEdit.Visible = false;
        this.checkRatesButton.Visible = true;
        this.optionCaptionLabel.Text = StringTable.GetString2(-1717551173);
        // The two requests run on separate threads but wait on listRequestLock, so their replies
        // are applied one after the other. Each applied reply re-runs its Leave handler, which
        // continues the cascade.
        this.StartNameListRequest();
        this.StartTagListRequest();
        // refreshTimer_Tick disables the timer after its first tick, so this schedules one rate
        // request about two seconds later.
        this.refreshTimer.Enabled = true;
        this.refreshTimer.Interval = 2000;
    }
    /// <summary>
    /// Also reached through Escape, because cancelButton is the form's CancelButton. The stored
    /// fields keep the values they had.
    /// </summary>
    private void cancelButton_Click(object sender, EventArgs e)
    {
        this.result = BeepPlayer.SelectionResult.ahjg;
        base.Close();
    }
    /// <summary>
    /// Checks, in order, that the name, title, subtitle and tag texts are not blank, then that the
    /// name, tag, code and secondary code keys were resolved. The first failure shows its message,
    /// focuses the matching edit and keeps the dialog open. Only when every check passes does it
    /// copy each control back into its field and close with ahjf.
    /// </summary>
    private void saveButton_Click(object sender, EventArgs e)
    {
        if (this.nameEdit.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717478364), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.nameEdit.Focus();
            return;
        }
        if (this.titleEdit.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717478397), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.titleEdit.Focus();
            return;
        }
        if (this.subtitleEdit.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717477404), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.subtitleEdit.Focus();
            return;
        }
        if (this.tagEdit.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717477437), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.tagEdit.Focus();
            return;
        }
        // A typed name gets a key only when nameEdit_Leave finds it in the loaded name list or a
        // picker supplies one, so text alone does not pass this check.
        if (this.nameKey.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716537773), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.nameEdit.Focus();
            return;
        }
        if (this.tagKey.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716537816), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.tagEdit.Focus();
            return;
        }
        if (this.codeKey.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716538901), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.primaryCodeEdit.Focus();
            return;
        }
        if (this.secondaryCodeKey.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716538972), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.secondaryCodeEdit.Focus();
            return;
        }
        this.result = BeepPlayer.SelectionResult.ahjf;
        this.category = this.categoryRadioGroup.EditValue.ToString();
        this.title = this.titleEdit.EditValue.ToString();
        this.subtitle = this.subtitleEdit.EditValue.ToString();
        this.primaryCode = this.primaryCodeEdit.EditValue.ToString();
        this.secondaryCode = this.secondaryCodeEdit.EditValue.ToString();
        this.itemName = this.nameEdit.EditValue.ToString();
        this.tag = this.tagEdit.EditValue.ToString();
        // A variant text is replaced only when a combo item is selected; otherwise the earlier
        // text, possibly set by the search picker, stays.
        if (this.variantComboBox.SelectedItem != null)
        {
            this.variant = this.variantComboBox.SelectedItem.ToString();
        }
        if (this.subVariantComboBox.SelectedItem != null)
        {
            this.subVariant = this.subVariantComboBox.SelectedItem.ToString();
        }
        this.location = this.locationEdit.EditValue.ToString();
        this.remarks = this.remarksEdit.EditValue.ToString();
        this.amount = System.Convert.ToDecimal(this.amountEdit.EditValue);
        this.rate = System.Convert.ToDecimal(this.rateEdit.EditValue);
        this.selectedOption = this.optionComboBox.SelectedIndex;
        // Convert.ToString turns a null lookup value into an empty string, unlike the plain
        // ToString calls above.
        this.lookupKey = System.Convert.ToString(this.lookupKeyEdit.EditValue);
        this.total = System.Convert.ToDecimal(this.totalEdit.EditValue);
        this.useCustomRate = this.customRateCheckEdit.Checked;
        // An option text that is not in ResolveOptionCode's table stores an empty string.
        this.resolvedDescription = this.ResolveOptionCode(this.optionComboBox.Text);
        base.Close();
    }
    private void ItemEditForm2_Load(object sender, EventArgs e)
    {
    }
    private void searchButton_Click(object sender, EventArgs e)
    {
        // Opens the product search for the form's code. When it returns 1, the picked row fills
        // the record: texts go into the edits, and keys go straight into the key fields, so no
        // Leave lookup is needed.
        ProductSearchForm searchForm = new ProductSearchForm(this.codeLabel.Text);
        if (searchForm.ShowSelectionDialog() == 1)
        {
            // A blank category from the search falls back to the value of the radio group's first
            // item.
            if (!searchForm.GetSelectedCode().Equals(string.Empty))
            {
                this.categoryRadioGroup.EditValue = searchForm.GetSelectedCode();
            }
            else
            {
                this.categoryRadioGroup.EditValue = StringTable.GetString2(-1716777903);
            }
            // The code texts are captured before they are overwritten, so the variant lists reload
            // only for a code that actually changed.
            string previousPrimaryCode = this.primaryCodeEdit.Text;
            string previousSecondaryCode = this.secondaryCodeEdit.Text;
            this.profileId = searchForm.GetSelectedKey();
            this.titleEdit.EditValue = searchForm.GetSelectedTitle();
            this.subtitleEdit.EditValue = searchForm.GetSelectedSubtitle();
            // Writing the code edits raises their EditValueChanged handlers, which clear the
            // variant combos and lookupKeyEdit and zero the total.
            this.primaryCodeEdit.EditValue = searchForm.GetSelectedRemark();
            this.locationEdit.EditValue = searchForm.GetSelectedStatus();
            this.nameEdit.EditValue = searchForm.GetSelectedDate();
            this.tagEdit.EditValue = searchForm.GetSelectedCategory();
            this.secondaryCodeEdit.EditValue = searchForm.GetSelectedOwner();
            this.nameKey = searchForm.GetSelectedNumber();
            this.tagKey = searchForm.GetSelectedLabel();
            this.codeKey = searchForm.GetSelectedCreated();
            this.secondaryCodeKey = searchForm.GetSelectedChanged();
            this.variant = searchForm.GetSelectedNote();
            this.subVariant = searchForm.GetSelectedReference();
            this.variantKey = searchForm.GetSelectedKindCode();
            this.subVariantKey = searchForm.GetSelectedKind();
            // In custom mode the variant controls are hidden, so no variant list is fetched.
            if (!this.customRateCheckEdit.Checked)
            {
                if (previousPrimaryCode != this.primaryCodeEdit.EditValue.ToString())
                {
                    this.variantComboBox.Properties.Items.Clear();
                    this.StartVariantListRequest();
                }
                if (previousSecondaryCode != this.secondaryCodeEdit.EditValue.ToString())
                {
                    this.subVariantComboBox.Properties.Items.Clear();
                    this.StartSubVariantListRequest();
                }
            }
        }
    }
    /// <summary>
    /// Outside custom mode the total comes from a fetched rate, so a rate change only asks for
    /// rates again. In custom mode the total is amount × rate, for example 3 × 2.50 = 7.50.
    /// </summary>
    private void RecalculateTotal()
    {
        if (!this.customRateCheckEdit.Checked)
        {
            this.StartRateRequest();
        }
        if (this.customRateCheckEdit.Checked)
        {
            decimal d = System.Convert.ToDecimal(this.amountEdit.EditValue);
            decimal d2 = System.Convert.ToDecimal(this.rateEdit.EditValue);
            this.totalEdit.EditValue = d * d2;
        }
    }
    /// <summary>
    /// Only custom mode recomputes on each amount change; fetched mode waits for amountEdit_Leave
    /// to request rates again.
    /// </summary>
    private void amountEdit_EditValueChanged(object sender, EventArgs e)
    {
        if (this.customRateCheckEdit.Checked)
        {
            decimal d = System.Convert.ToDecimal(this.amountEdit.EditValue);
            decimal d2 = System.Convert.ToDecimal(this.rateEdit.EditValue);
            this.totalEdit.EditValue = d * d2;
        }
    }
    /// <summary>
    /// Reached both by typing and by code that sets the rate, such as ApplyCustomRateMode and the
    /// account picker.
    /// </summary>
    private void rateEdit_EditValueChanged(object sender, EventArgs e)
    {
        this.RecalculateTotal();
    }
    /// <summary>
    /// Opens the account picker seeded with the trimmed code texts. On 1 it copies the pick into
    /// the edits and puts its rate into rateEdit, which recomputes the total through
    /// rateEdit_EditValueChanged in custom mode. The pick's keys go in through the Set methods. On
    /// any other answer it clears the remarks and zeroes the rate. remarksEdit is hidden, so the
    /// picked title reaches the caller only through GetRemarks after a save.
    /// </summary>
    private void accountLookupButton_Click(object sender, EventArgs e)
    {
        AccountLookup accountLookup = new AccountLookup(this.primaryCodeEdit.EditValue.ToString().Trim(), this.secondaryCodeEdit.EditValue.ToString().Trim());
        if (accountLookup.ShowSelector() == 1)
        {
            this.remarksEdit.EditValue = accountLookup.GetSelectedTitle();
            this.primaryCodeEdit.EditValue = accountLookup.GetSelectedCode();
            this.secondaryCodeEdit.EditValue = accountLookup.GetSelectedOwner();
            this.rateEdit.EditValue = accountLookup.GetSelectedAmount();
            this.nameEdit.EditValue = accountLookup.GetSelectedCategory();
            this.tagEdit.EditValue = accountLookup.GetSelectedNote();
            this.SetNameKey(accountLookup.GetSelectedSource());
            this.SetTagKey(accountLookup.GetSelectedStatus());
            this.SetCodeKey(accountLookup.GetSelectedId());
            this.SetSecondaryCodeKey(accountLookup.GetSelectedReference());
            return;
        }
        this.remarksEdit.EditValue = string.Empty;
        this.rateEdit.EditValue = 0m;
    }
    /// <summary>
    /// Maps an option's display text to its code through seventeen fixed pairs, compared exactly
    /// and in order. The first match wins, and a text that matches none returns an empty string.
    /// The save handler uses it, and so does LoadRates, which sends the code with the rate request.
    /// </summary>
    private string ResolveOptionCode(string optionName)
    {
        string result = string.Empty;
        if (optionName == StringTable.GetString2(-1717123433))
        {
            result = StringTable.GetString2(-1717477472);
        }
        else if (optionName == StringTable.GetString2(-1717123427))
        {
            result = StringTable.GetString2(-1717477482);
        }
        else if (optionName == StringTable.GetString2(-1717123465))
        {
            result = StringTable.GetString2(-1717477480);
        }
        else if (optionName == StringTable.GetString2(-1717123482))
        {
            result = StringTable.GetString2(-1717477490);
        }
        else if (optionName == StringTable.GetString2(-1717123501))
        {
            result = StringTable.GetString2(-1717477516);
        }
        else if (optionName == StringTable.GetString2(-1717123519))
        {
            result = StringTable.GetString2(-1717477510);
        }
        else if (optionName == StringTable.GetString2(-1717123522))
        {
            result = StringTable.GetString2(-1717477522);
        }
        else if (optionName == StringTable.GetString2(-1717123549))
        {
            result = StringTable.GetString2(-1717477549);
        }
        else if (optionName == StringTable.GetString2(-1717123567))
        {
            result = StringTable.GetString2(-1717477544);
        }
        else if (optionName == StringTable.GetString2(-1717123582))
        {
            result = StringTable.GetString2(-1716757960);
        }
        else if (optionName == StringTable.GetString2(-1717123576))
        {
            result = StringTable.GetString2(-1717477559);
        }
        else if (optionName == StringTable.GetString2(-1717124616))
        {
            result = StringTable.GetString2(-1717477569);
        }
        else if (optionName == StringTable.GetString2(-1717124626))
        {
            result = StringTable.GetString2(-1717477595);
        }
        else if (optionName == StringTable.GetString2(-1717124644))
        {
            result = StringTable.GetString2(-1717477589);
        }
        else if (optionName == StringTable.GetString2(-1717124664))
        {
            result = StringTable.GetString2(-1717477603);
        }
        else if (optionName == StringTable.GetString2(-1717124723))
        {
            result = StringTable.GetString2(-1717477630);
        }
        else if (optionName == StringTable.GetString2(-1717124719))
        {
            result = StringTable.GetString2(-1717477643);
        }
        return result;
    }
    /// <summary>
    /// Runs on the UI thread before each worker starts. It resets the shared status and shows the
    /// marquee and a fixed status text; HandleRequestCompleted undoes this.
    /// </summary>
    private void BeginRequest()
    {
        this.requestStatus = -1;
        this.requestError = string.Empty;
        this.progressBar.Visible = true;
        this.progressBar.Properties.Stopped = false;
        this.statusLabel.Visible = true;
        this.statusLabel.Text = StringTable.GetString2(-1716539190);
    }
    /// <summary>
    /// Parameterless delegate type used to marshal HandleRequestCompleted through Control.Invoke.
    /// </summary>
    private delegate void UiRefreshHandler();
    /// <summary>
    /// Workers call this while they hold listRequestLock. Invoke blocks the worker until
    /// HandleRequestCompleted returns, which keeps the lock held through the UI update. On the UI
    /// thread InvokeRequired is false and nothing runs.
    /// </summary>
    private void RequestUiRefresh()
    {
        if (base.InvokeRequired)
        {
            base.Invoke(new ItemEditForm2.UiRefreshHandler(this.HandleRequestCompleted));
        }
    }
    /// <summary>
    /// Each Start method follows the same pattern: BeginRequest on the UI thread, then a new named
    /// thread running the matching Load method. They all give their threads the same name.
    /// </summary>
    private void StartNameListRequest()
    {
        this.BeginRequest();
        this.workerThread = new Thread(new ThreadStart(this.LoadNameList));
        this.workerThread.Name = StringTable.GetString2(-1716539124);
        this.workerThread.Start();
    }
    private void StartTagListRequest()
    {
        this.BeginRequest();
        this.workerThread = new Thread(new ThreadStart(this.LoadTagList));
        this.workerThread.Name = StringTable.GetString2(-1716539124);
        this.workerThread.Start();
    }
    /// <summary>
    /// Runs on the worker. The name list takes no argument. The script returns its status, fills
    /// json, and writes the error text straight into requestError. The reply and the tag are stored
    /// before RequestUiRefresh so that HandleRequestCompleted finds them.
    /// </summary>
    private void LoadNameList()
    {
        lock (this.listRequestLock)
        {
            string json = string.Empty;
            this.requestStatus = ScriptInvoker.RunSimple(out json, out this.requestError);
            this.nameListJson = json;
            this.pendingTask = StringTable.GetString2(-1716539140);
            this.RequestUiRefresh();
        }
    }
    /// <summary>
    /// Makes the same RunSimple call as LoadNameList but stores the reply in tagListJson under its
    /// own tag.
    /// </summary>
    private void LoadTagList()
    {
        lock (this.listRequestLock)
        {
            string json = string.Empty;
            this.requestStatus = ScriptInvoker.RunSimple(out json, out this.requestError);
            this.tagListJson = json;
            this.pendingTask = StringTable.GetString2(-1716539193);
            this.RequestUiRefresh();
        }
    }
    /// <summary>
    /// Accepts a reply only if it is not blank, differs from a fixed marker text when compared in
    /// upper case, and carries the expected value at its two-level status path. A rejected reply
    /// keeps the previous autocomplete list.
    /// </summary>
    private void ApplyNameList()
    {
        if (this.nameListJson.Trim().Equals(string.Empty))
        {
            return;
        }
        if (this.nameListJson.Trim().ToUpper() == StringTable.GetString2(-1716539242))
        {
            return;
        }
        JObject jObject = JObject.Parse(this.nameListJson);
        JToken jToken = jObject[StringTable.GetString2(-1716539251)][StringTable.GetString2(-1716539278)];
        // Assigned before the status test, so it reflects every reply that parses, accepted or
        // not.
        this.nameItems = jObject[StringTable.GetString2(-1716771368)];
        if (!BeepPlayer.ToText(jToken).Equals(StringTable.GetString2(-1716539289)))
        {
            return;
        }
        if (this.nameItems == null)
        {
            return;
        }
        string empty = string.Empty;
        // Each item's display field is added to the autocomplete list. SuggestAppend both
        // completes the text inline and drops down the matches.
        System.Windows.Forms.AutoCompleteStringCollection autoCompleteStringCollection = new System.Windows.Forms.AutoCompleteStringCollection();
        foreach (JToken current in this.nameItems)
        {
            empty = BeepPlayer.ToText(current[StringTable.GetString2(-1716626661)]);
            BeepPlayer.ToText(current[StringTable.GetString2(-1716721456)]);
            autoCompleteStringCollection.Add(empty);
        }
        this.nameEdit.MaskBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        this.nameEdit.MaskBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.nameEdit.MaskBox.AutoCompleteCustomSource = autoCompleteStringCollection;
        // Runs the Leave logic with null arguments, which resolves nameKey for any text already in
        // the edit against the new list. That in turn starts the code list request.
        this.nameEdit_Leave(null, null);
    }
    /// <summary>
    /// Applies the same acceptance tests as ApplyNameList. An accepted reply becomes tagEdit's
    /// autocomplete source, and tagEdit_Leave then resolves tagKey and requests the secondary code
    /// list.
    /// </summary>
    private void ApplyTagList()
    {
        if (this.tagListJson.Trim().Equals(string.Empty))
        {
            return;
        }
        if (this.tagListJson.Trim().ToUpper() == StringTable.GetString2(-1716539242))
        {
            return;
        }
        JObject jObject = JObject.Parse(this.tagListJson);
        JToken jToken = jObject[StringTable.GetString2(-1716539251)][StringTable.GetString2(-1716539278)];
        this.tagItems = jObject[StringTable.GetString2(-1716771368)];
        if (!BeepPlayer.ToText(jToken).Equals(StringTable.GetString2(-1716539289)))
        {
            return;
        }
        if (this.tagItems == null)
        {
            return;
        }
        string empty = string.Empty;
        System.Windows.Forms.AutoCompleteStringCollection autoCompleteStringCollection = new System.Windows.Forms.AutoCompleteStringCollection();
        foreach (JToken current in this.tagItems)
        {
            empty = BeepPlayer.ToText(current[StringTable.GetString2(-1716626661)]);
            autoCompleteStringCollection.Add(empty);
        }
        this.tagEdit.MaskBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        this.tagEdit.MaskBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.tagEdit.MaskBox.AutoCompleteCustomSource = autoCompleteStringCollection;
        this.tagEdit_Leave(null, null);
    }
    /// <summary>
    /// Fills primaryCodeEdit's autocomplete from the code list requested with nameKey. It then
    /// re-runs primaryCodeEdit_Leave so that a code already typed gets its codeKey and, outside
    /// custom mode, its variant list.
    /// </summary>
    private void ApplyCodeList()
    {
        if (this.codeListJson.Trim().Equals(string.Empty))
        {
            return;
        }
        if (this.codeListJson.Trim().ToUpper() == StringTable.GetString2(-1716539242))
        {
            return;
        }
        JObject jObject = JObject.Parse(this.codeListJson);
        JToken jToken = jObject[StringTable.GetString2(-1716539251)][StringTable.GetString2(-1716539278)];
        this.codeItems = jObject[StringTable.GetString2(-1716771368)];
        if (!BeepPlayer.ToText(jToken).Equals(StringTable.GetString2(-1716539289)))
        {
            return;
        }
        if (this.codeItems == null)
        {
            return;
        }
        string empty = string.Empty;
        System.Windows.Forms.AutoCompleteStringCollection autoCompleteStringCollection = new System.Windows.Forms.AutoCompleteStringCollection();
        foreach (JToken current in this.codeItems)
        {
            empty = BeepPlayer.ToText(current[StringTable.GetString2(-1716626661)]);
            autoCompleteStringCollection.Add(empty);
        }
        this.primaryCodeEdit.MaskBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        this.primaryCodeEdit.MaskBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.primaryCodeEdit.MaskBox.AutoCompleteCustomSource = autoCompleteStringCollection;
        this.primaryCodeEdit_Leave(null, null);
    }
    /// <summary>
    /// Mirrors ApplyCodeList for the list requested with tagKey, feeding secondaryCodeEdit,
    /// secondaryCodeKey and the sub-variant list.
    /// </summary>
    private void ApplySecondaryCodeList()
    {
        if (this.secondaryCodeListJson.Trim().Equals(string.Empty))
        {
            return;
        }
        if (this.secondaryCodeListJson.Trim().ToUpper() == StringTable.GetString2(-1716539242))
        {
            return;
        }
        JObject jObject = JObject.Parse(this.secondaryCodeListJson);
        JToken jToken = jObject[StringTable.GetString2(-1716539251)][StringTable.GetString2(-1716539278)];
        this.secondaryCodeItems = jObject[StringTable.GetString2(-1716771368)];
        if (!BeepPlayer.ToText(jToken).Equals(StringTable.GetString2(-1716539289)))
        {
            return;
        }
        if (this.secondaryCodeItems == null)
        {
            return;
        }
        string empty = string.Empty;
        System.Windows.Forms.AutoCompleteStringCollection autoCompleteStringCollection = new System.Windows.Forms.AutoCompleteStringCollection();
        foreach (JToken current in this.secondaryCodeItems)
        {
            empty = BeepPlayer.ToText(current[StringTable.GetString2(-1716626661)]);
            autoCompleteStringCollection.Add(empty);
        }
        this.secondaryCodeEdit.MaskBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        this.secondaryCodeEdit.MaskBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.secondaryCodeEdit.MaskBox.AutoCompleteCustomSource = autoCompleteStringCollection;
        this.secondaryCodeEdit_Leave(null, null);
    }
    /// <summary>
    /// nameEdit_Leave starts this each time it runs. LoadCodeList reads nameKey on the worker, so
    /// the request sends the key in force when that thread gets the lock.
    /// </summary>
    private void StartCodeListRequest()
    {
        this.BeginRequest();
        this.workerThread = new Thread(new ThreadStart(this.LoadCodeList));
        this.workerThread.Name = StringTable.GetString2(-1716539124);
        this.workerThread.Start();
    }
    private void StartSecondaryCodeListRequest()
    {
        this.BeginRequest();
        this.workerThread = new Thread(new ThreadStart(this.LoadSecondaryCodeList));
        this.workerThread.Name = StringTable.GetString2(-1716539124);
        this.workerThread.Start();
    }
    /// <summary>
    /// Sends nameKey; LoadSecondaryCodeList makes the same call with tagKey.
    /// </summary>
    private void LoadCodeList()
    {
        lock (this.listRequestLock)
        {
            string json = string.Empty;
            this.requestStatus = ScriptInvoker.RunWithArgument(out json, out this.requestError, this.nameKey);
            this.codeListJson = json;
            this.pendingTask = StringTable.GetString2(-1716539153);
            this.RequestUiRefresh();
        }
    }
    private void LoadSecondaryCodeList()
    {
        lock (this.listRequestLock)
        {
            string json = string.Empty;
            this.requestStatus = ScriptInvoker.RunWithArgument(out json, out this.requestError, this.tagKey);
            this.secondaryCodeListJson = json;
            this.pendingTask = StringTable.GetString2(-1716539181);
            this.RequestUiRefresh();
        }
    }
    /// <summary>
    /// Started after a code edit is left or is changed by the search picker. LoadVariantList sends
    /// codeKey as it stands when the worker runs.
    /// </summary>
    private void StartVariantListRequest()
    {
        this.BeginRequest();
        this.workerThread = new Thread(new ThreadStart(this.LoadVariantList));
        this.workerThread.Name = StringTable.GetString2(-1716539124);
        this.workerThread.Start();
    }
    private void StartSubVariantListRequest()
    {
        this.BeginRequest();
        this.workerThread = new Thread(new ThreadStart(this.LoadSubVariantList));
        this.workerThread.Name = StringTable.GetString2(-1716539124);
        this.workerThread.Start();
    }
    private void LoadVariantList()
    {
        lock (this.listRequestLock)
        {
            string json = string.Empty;
            this.requestStatus = ScriptInvoker.RunAlternate(out json, out this.requestError, this.codeKey);
            this.variantListJson = json;
            this.pendingTask = StringTable.GetString2(-1717477637);
            this.RequestUiRefresh();
        }
    }
    private void LoadSubVariantList()
    {
        lock (this.listRequestLock)
        {
            string json = string.Empty;
            this.requestStatus = ScriptInvoker.RunAlternate(out json, out this.requestError, this.secondaryCodeKey);
            this.subVariantListJson = json;
            this.pendingTask = StringTable.GetString2(-1717477650);
            this.RequestUiRefresh();
        }
    }
    /// <summary>
    /// Rebuilds variantComboBox from an accepted reply, starting with a blank entry that lets the
    /// user pick no variant. An accepted reply with no items clears variantKey, so LoadRates falls
    /// back to codeKey. When both the variant key and text are already known, for example from the
    /// search picker, the text is selected again.
    /// </summary>
    private void ApplyVariantList()
    {
        if (this.variantListJson.Trim().Equals(string.Empty))
        {
            return;
        }
        if (this.variantListJson.Trim().ToUpper() == StringTable.GetString2(-1716539242))
        {
            return;
        }
        JObject jObject = JObject.Parse(this.variantListJson);
        JToken jToken = jObject[StringTable.GetString2(-1716539251)][StringTable.GetString2(-1716539278)];
        this.variantItems = jObject[StringTable.GetString2(-1716771368)];
        if (!BeepPlayer.ToText(jToken).Equals(StringTable.GetString2(-1716539289)))
        {
            return;
        }
        string empty = string.Empty;
        this.variantComboBox.Properties.Items.Clear();
        this.variantComboBox.Properties.Items.Add(string.Empty);
        if (this.variantItems == null || !this.variantItems.HasValues)
        {
            this.variantKey = string.Empty;
            return;
        }
        foreach (JToken current in this.variantItems)
        {
            empty = BeepPlayer.ToText(current[StringTable.GetString2(-1716626661)]);
            this.variantComboBox.Properties.Items.Add(empty);
        }
        if (!string.IsNullOrEmpty(this.variantKey) && !string.IsNullOrEmpty(this.variant))
        {
            this.variantComboBox.EditValue = this.variant;
        }
    }
    /// <summary>
    /// Mirrors ApplyVariantList for subVariantComboBox, subVariantKey and subVariant.
    /// </summary>
    private void ApplySubVariantList()
    {
        if (this.subVariantListJson.Trim().Equals(string.Empty))
        {
            return;
        }
        if (this.subVariantListJson.Trim().ToUpper() == StringTable.GetString2(-1716539242))
        {
            return;
        }
        JObject jObject = JObject.Parse(this.subVariantListJson);
        JToken jToken = jObject[StringTable.GetString2(-1716539251)][StringTable.GetString2(-1716539278)];
        this.subVariantItems = jObject[StringTable.GetString2(-1716771368)];
        if (!BeepPlayer.ToText(jToken).Equals(StringTable.GetString2(-1716539289)))
        {
            return;
        }
        string empty = string.Empty;
        this.subVariantComboBox.Properties.Items.Clear();
        this.subVariantComboBox.Properties.Items.Add(string.Empty);
        if (this.subVariantItems == null || !this.subVariantItems.HasValues)
        {
            this.subVariantKey = string.Empty;
            return;
        }
        foreach (JToken current in this.subVariantItems)
        {
            empty = BeepPlayer.ToText(current[StringTable.GetString2(-1716626661)]);
            this.subVariantComboBox.Properties.Items.Add(empty);
        }
        if (!string.IsNullOrEmpty(this.subVariantKey) && !string.IsNullOrEmpty(this.subVariant))
        {
            this.subVariantComboBox.EditValue = this.subVariant;
        }
    }
    /// <summary>
    /// Checks the name, code and secondary code texts and a nonzero amount in that order, focusing
    /// the first one that fails and stopping. A blank option stops without focusing anything. Only
    /// a call that passes all of these consumes skipNextRateRequest; a later call that passes
    /// starts LoadRates on a worker.
    /// </summary>
    private void StartRateRequest()
    {
        if (this.nameEdit.Text.Equals(string.Empty))
        {
            this.nameEdit.Focus();
            return;
        }
        if (this.primaryCodeEdit.Text.Equals(string.Empty))
        {
            this.primaryCodeEdit.Focus();
            return;
        }
        if (this.secondaryCodeEdit.Text.Equals(string.Empty))
        {
            this.secondaryCodeEdit.Focus();
            return;
        }
        // A null amount converts to 0 and also stops here.
        if (System.Convert.ToDecimal(this.amountEdit.EditValue) == 0m)
        {
            this.amountEdit.Focus();
            return;
        }
        if (System.Convert.ToString(this.optionComboBox.EditValue).Equals(string.Empty))
        {
            return;
        }
        if (this.skipNextRateRequest)
        {
            this.skipNextRateRequest = false;
            return;
        }
        this.BeginRequest();
        this.workerThread = new Thread(new ThreadStart(this.LoadRates));
        this.workerThread.Name = StringTable.GetString2(-1716539124);
        this.workerThread.Start();
    }
    /// <summary>
    /// Runs on the worker and does nothing unless both code keys are set. The amount is sent
    /// rounded to two places and formatted with the current culture: 1234.567 becomes 1234.57, and
    /// because midpoints round to even, 2.345 becomes 2.34. A blank variant or sub-variant key is
    /// replaced in the field itself by its code key, so later requests keep that fallback until a
    /// variant is chosen or a variant reply clears it.
    /// </summary>
    private void LoadRates()
    {
        if (!(this.codeKey == string.Empty) && !(this.secondaryCodeKey == string.Empty))
        {
            string json = string.Empty;
            string optionCode = this.ResolveOptionCode(this.optionComboBox.Text);
            string amountText = Math.Round(System.Convert.ToDecimal(this.amountEdit.EditValue), 2).ToString();
            if (string.IsNullOrEmpty(this.variantKey))
            {
                this.variantKey = this.codeKey;
            }
            if (string.IsNullOrEmpty(this.subVariantKey))
            {
                this.subVariantKey = this.secondaryCodeKey;
            }
            lock (this.listRequestLock)
            {
                this.requestStatus = ScriptInvoker.RunWithFourArguments(out json, out this.requestError, this.variantKey, this.subVariantKey, amountText, optionCode);
                this.ratesJson = json;
                this.pendingTask = StringTable.GetString2(-1717477679);
                this.RequestUiRefresh();
            }
        }
    }
    /// <summary>
    /// Turns the items of the rate reply into a two-column DataTable, one text column and one
    /// decimal column, and binds it to lookupKeyEdit. Unlike the list replies, the rate reply has
    /// no status field checked; a blank reply, or one without items, keeps the previous rows.
    /// Picking a row sets the total through lookupKeyEdit_EditValueChanged.
    /// </summary>
    private void ApplyRates()
    {
        if (this.ratesJson.Trim().Equals(string.Empty))
        {
            return;
        }
        JObject jObject = JObject.Parse(this.ratesJson);
        JToken jToken = jObject[StringTable.GetString2(-1716771368)];
        if (jToken == null)
        {
            return;
        }
        System.Data.DataTable dataTable = null;
        dataTable = new System.Data.DataTable(StringTable.GetString2(-1716903386));
        dataTable.Columns.Add(StringTable.GetString2(-1717477689));
        dataTable.Columns.Add(StringTable.GetString2(-1716769677), typeof(decimal));
        string empty = string.Empty;
        decimal d = default(decimal);
        foreach (JToken current in jToken)
        {
            empty = BeepPlayer.ToText(current[StringTable.GetString2(-1717477689)]);
            // The decimal is read from a reply field whose key differs from the name of the table
            // column it is stored in.
            d = BeepPlayer.ToDecimal(current[StringTable.GetString2(-1717477687)].ToString());
            System.Data.DataRow dataRow = dataTable.NewRow();
            dataRow[StringTable.GetString2(-1717477689)] = empty;
            dataRow[StringTable.GetString2(-1716769677)] = d;
            dataTable.Rows.Add(dataRow);
        }
        this.lookupKeyEdit.Properties.Columns.Clear();
        // The old table is detached before the new one is bound. Display and value both use the
        // text column, so EditValue holds the chosen row's text.
        this.lookupKeyEdit.Properties.DataSource = null;
        this.lookupKeyEdit.Properties.DisplayMember = StringTable.GetString2(-1717477689);
        this.lookupKeyEdit.Properties.ValueMember = StringTable.GetString2(-1717477689);
        this.lookupKeyEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        this.lookupKeyEdit.Properties.DataSource = dataTable;
        this.lookupKeyEdit.Properties.Columns.AddRange(new LookUpColumnInfo[]
        {
            new LookUpColumnInfo(StringTable.GetString2(-1717477689), StringTable.GetString2(-1717477698), 40, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new LookUpColumnInfo(StringTable.GetString2(-1716769677), StringTable.GetString2(-1717477728), 40, DevExpress.Utils.FormatType.Numeric, StringTable.GetString2(-1716767579), true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)
        });
        dataTable = null;
        this.lookupKeyEdit.Focus();
    }
    /// <summary>
    /// Copies the decimal column of the selected row into the total. If GetColumnValue gives null,
    /// as when no row is selected, Convert.ToDecimal turns it into 0.
    /// </summary>
    private void lookupKeyEdit_EditValueChanged(object sender, EventArgs e)
    {
        this.totalEdit.EditValue = System.Convert.ToDecimal(this.lookupKeyEdit.GetColumnValue(StringTable.GetString2(-1716769677)));
    }
    /// <summary>
    /// Custom mode hides both variant rows and widens the code edits to subtitleEdit's width.
    /// Fetched mode shows the variant rows and sets the code edits to 130 pixels.
    /// ApplyCustomRateMode then switches the pricing controls and, in fetched mode, requests the
    /// name and tag lists again.
    /// </summary>
    private void customRateCheckEdit_CheckedChanged(object sender, EventArgs e)
    {
        if (this.customRateCheckEdit.Checked)
        {
            this.variantLabel.Visible = false;
            this.subVariantLabel.Visible = false;
            this.variantComboBox.Visible = false;
            this.subVariantComboBox.Visible = false;
            this.primaryCodeEdit.Width = this.subtitleEdit.Width;
            this.secondaryCodeEdit.Width = this.subtitleEdit.Width;
        }
        else
        {
            this.variantLabel.Visible = true;
            this.subVariantLabel.Visible = true;
            this.variantComboBox.Visible = true;
            this.subVariantComboBox.Visible = true;
            this.primaryCodeEdit.Width = 130;
            this.secondaryCodeEdit.Width = 130;
        }
        this.ApplyCustomRateMode(this.customRateCheckEdit.Checked);
    }
    /// <summary>
    /// A new option needs fresh rates, because the option code is part of the rate request.
    /// </summary>
    private void optionComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!this.customRateCheckEdit.Checked)
        {
            this.StartRateRequest();
        }
    }
    /// <summary>
    /// refreshTimer_Tick also calls this. Custom mode has no fetched rates, so the click is ignored
    /// there.
    /// </summary>
    private void checkRatesButton_Click(object sender, EventArgs e)
    {
        if (!this.customRateCheckEdit.Checked)
        {
            this.StartRateRequest();
        }
    }
    /// <summary>
    /// Leaving the amount invalidates the chosen rate row, so the lookup and total are cleared
    /// before rates are fetched for the new amount. Clearing the lookup already zeroes the total
    /// through its handler; the explicit write covers a lookup that was already null.
    /// </summary>
    private void amountEdit_Leave(object sender, EventArgs e)
    {
        if (!this.customRateCheckEdit.Checked)
        {
            this.lookupKeyEdit.EditValue = null;
            this.totalEdit.EditValue = 0m;
            this.StartRateRequest();
        }
    }
    /// <summary>
    /// Resolves secondaryCodeKey with a case-insensitive match of the text against
    /// secondaryCodeItems. The key becomes the matching item's key field, or empty when the list
    /// has items and none match; an empty list leaves it unchanged. The text is then upper-cased in
    /// place, and outside custom mode the sub-variant list is cleared and requested again.
    /// ApplySecondaryCodeList also calls this with null arguments.
    /// </summary>
    private void secondaryCodeEdit_Leave(object sender, EventArgs e)
    {
        string text = this.secondaryCodeEdit.EditValue.ToString();
        if (!string.IsNullOrEmpty(text) && this.secondaryCodeItems != null)
        {
            foreach (JToken current in this.secondaryCodeItems)
            {
                if (BeepPlayer.ToText(current[StringTable.GetString2(-1716626661)]).ToUpper() == text.ToUpper())
                {
                    this.secondaryCodeKey = BeepPlayer.ToText(current[StringTable.GetString2(-1716721456)]);
                    break;
                }
                this.secondaryCodeKey = string.Empty;
            }
            // Upper-casing rewrites EditValue when the case differs, for example 'ab12' becomes
            // 'AB12'. That raises secondaryCodeEdit_EditValueChanged, which clears the sub-variant
            // combo and the lookup and zeroes the total.
            this.secondaryCodeEdit.EditValue = text.ToUpper();
            if (!this.customRateCheckEdit.Checked)
            {
                this.subVariantComboBox.Properties.Items.Clear();
                this.StartSubVariantListRequest();
            }
        }
    }
    /// <summary>
    /// Follows the same steps as secondaryCodeEdit_Leave, for codeKey and the variant list.
    /// </summary>
    private void primaryCodeEdit_Leave(object sender, EventArgs e)
    {
        string text = this.primaryCodeEdit.EditValue.ToString();
        if (!string.IsNullOrEmpty(text) && this.codeItems != null)
        {
            foreach (JToken current in this.codeItems)
            {
                if (BeepPlayer.ToText(current[StringTable.GetString2(-1716626661)]).ToUpper() == text.ToUpper())
                {
                    this.codeKey = BeepPlayer.ToText(current[StringTable.GetString2(-1716721456)]);
                    break;
                }
                this.codeKey = string.Empty;
            }
            this.primaryCodeEdit.EditValue = text.ToUpper();
            if (!this.customRateCheckEdit.Checked)
            {
                this.variantComboBox.Properties.Items.Clear();
                this.StartVariantListRequest();
            }
        }
    }
    /// <summary>
    /// Fires once: the first tick requests rates through checkRatesButton_Click and disables the
    /// timer. Another automatic request happens only when ApplyCustomRateMode arms the timer again.
    /// </summary>
    private void refreshTimer_Tick(object sender, EventArgs e)
    {
        if (this.refreshTimer.Enabled)
        {
            this.checkRatesButton_Click(sender, e);
            this.refreshTimer.Enabled = false;
        }
    }
    /// <summary>
    /// Trims the text, then looks for a case-insensitive match in nameItems. Unlike the code edits,
    /// a text with no match leaves nameKey as it was. The text is written back in upper case, and
    /// the code list is requested with nameKey in either mode.
    /// </summary>
    private void nameEdit_Leave(object sender, EventArgs e)
    {
        string text = this.nameEdit.EditValue.ToString().Trim();
        if (!string.IsNullOrEmpty(text) && this.nameItems != null)
        {
            foreach (JToken current in this.nameItems)
            {
                if (BeepPlayer.ToText(current[StringTable.GetString2(-1716626661)]).ToUpper() == text.ToUpper())
                {
                    this.nameKey = BeepPlayer.ToText(current[StringTable.GetString2(-1716721456)]);
                    break;
                }
            }
            this.nameEdit.EditValue = text.ToUpper();
            this.StartCodeListRequest();
        }
    }
    /// <summary>
    /// Follows the same steps as nameEdit_Leave for tagKey, followed by a secondary code list
    /// request.
    /// </summary>
    private void tagEdit_Leave(object sender, EventArgs e)
    {
        string text = this.tagEdit.EditValue.ToString().Trim();
        if (!string.IsNullOrEmpty(text) && this.tagItems != null)
        {
            foreach (JToken current in this.tagItems)
            {
                if (BeepPlayer.ToText(current[StringTable.GetString2(-1716626661)]).ToUpper() == text.ToUpper())
                {
                    this.tagKey = BeepPlayer.ToText(current[StringTable.GetString2(-1716721456)]);
                    break;
                }
            }
            this.tagEdit.EditValue = text.ToUpper();
            this.StartSecondaryCodeListRequest();
        }
    }
    /// <summary>
    /// A blank or missing selection returns at once and keeps variantKey, so choosing the blank
    /// entry does not clear it. Otherwise variantKey gets the key of the first item whose text
    /// matches case-insensitively, or empty when none does.
    /// </summary>
    private void variantComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        string text = System.Convert.ToString(this.variantComboBox.SelectedItem);
        if (string.IsNullOrEmpty(text))
        {
            return;
        }
        foreach (JToken current in this.variantItems)
        {
            if (BeepPlayer.ToText(current[StringTable.GetString2(-1716626661)]).ToUpper() == text.ToUpper())
            {
                this.variantKey = BeepPlayer.ToText(current[StringTable.GetString2(-1716721456)]);
                return;
            }
            this.variantKey = string.Empty;
        }
    }
    /// <summary>
    /// Mirrors variantComboBox_SelectedIndexChanged for subVariantItems and subVariantKey.
    /// </summary>
    private void subVariantComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        string text = System.Convert.ToString(this.subVariantComboBox.SelectedItem);
        if (string.IsNullOrEmpty(text))
        {
            return;
        }
        foreach (JToken current in this.subVariantItems)
        {
            if (BeepPlayer.ToText(current[StringTable.GetString2(-1716626661)]).ToUpper() == text.ToUpper())
            {
                this.subVariantKey = BeepPlayer.ToText(current[StringTable.GetString2(-1716721456)]);
                return;
            }
            this.subVariantKey = string.Empty;
        }
    }
    /// <summary>
    /// Any change to the code, whether typed or set by code, invalidates what depended on it: the
    /// variant list and selection, the chosen rate row and the total. The key itself is left for
    /// primaryCodeEdit_Leave to resolve.
    /// </summary>
    private void primaryCodeEdit_EditValueChanged(object sender, EventArgs e)
    {
        this.variantComboBox.Properties.Items.Clear();
        this.variantComboBox.EditValue = null;
        this.lookupKeyEdit.EditValue = string.Empty;
        this.totalEdit.EditValue = 0m;
    }
    /// <summary>
    /// Mirrors primaryCodeEdit_EditValueChanged for the secondary code and the sub-variant combo.
    /// </summary>
    private void secondaryCodeEdit_EditValueChanged(object sender, EventArgs e)
    {
        this.subVariantComboBox.Properties.Items.Clear();
        this.subVariantComboBox.EditValue = null;
        this.lookupKeyEdit.EditValue = string.Empty;
        this.totalEdit.EditValue = 0m;
    }
    /// <summary>
    /// Disposing the designer container also disposes refreshTimer, which it owns.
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
    /// Creates and lays out the controls and wires their events. The handlers wired are the amount
    /// change and leave, the rate change, both code edits' change and leave, the name and tag
    /// leave, both variant combos, the option combo, the lookup, the custom-rate check, the five
    /// buttons, the timer tick, and the form's Load and Shown. The radio group gets three items,
    /// and the fixed value the search falls back to is the first item's value.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ItemEditForm2));
        this.footerLabel = new DevExpress.XtraEditors.LabelControl();
        this.titleEdit = new DevExpress.XtraEditors.TextEdit();
        this.titleLabel = new DevExpress.XtraEditors.LabelControl();
        this.subtitleLabel = new DevExpress.XtraEditors.LabelControl();
        this.subtitleEdit = new DevExpress.XtraEditors.TextEdit();
        this.primaryCodeLabel = new DevExpress.XtraEditors.LabelControl();
        this.locationLabel = new DevExpress.XtraEditors.LabelControl();
        this.locationEdit = new DevExpress.XtraEditors.TextEdit();
        this.amountLabel = new DevExpress.XtraEditors.LabelControl();
        this.amountEdit = new DevExpress.XtraEditors.TextEdit();
        this.rateEdit = new DevExpress.XtraEditors.TextEdit();
        this.totalEdit = new DevExpress.XtraEditors.TextEdit();
        this.rateLabel = new DevExpress.XtraEditors.LabelControl();
        this.totalLabel = new DevExpress.XtraEditors.LabelControl();
        this.rateSymbolLabel = new DevExpress.XtraEditors.LabelControl();
        this.totalSymbolLabel = new DevExpress.XtraEditors.LabelControl();
        this.remarksEdit = new DevExpress.XtraEditors.TextEdit();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.accountLookupButton = new DevExpress.XtraEditors.SimpleButton();
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        this.searchButton = new DevExpress.XtraEditors.SimpleButton();
        this.secondaryCodeLabel = new DevExpress.XtraEditors.LabelControl();
        this.categoryRadioGroup = new DevExpress.XtraEditors.RadioGroup();
        this.lookupKeyLabel = new DevExpress.XtraEditors.LabelControl();
        this.lookupKeyEdit = new DevExpress.XtraEditors.LookUpEdit();
        this.customRateLabel = new DevExpress.XtraEditors.LabelControl();
        this.customRateCheckEdit = new DevExpress.XtraEditors.CheckEdit();
        this.progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
        this.optionComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.optionCaptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.checkRatesButton = new DevExpress.XtraEditors.SimpleButton();
        this.subVariantLabel = new DevExpress.XtraEditors.LabelControl();
        this.statusLabel = new DevExpress.XtraEditors.LabelControl();
        this.variantLabel = new DevExpress.XtraEditors.LabelControl();
        this.headerLabel = new DevExpress.XtraEditors.LabelControl();
        this.codeNameLabel = new DevExpress.XtraEditors.LabelControl();
        this.codeLabel = new DevExpress.XtraEditors.LabelControl();
        this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.customRateHintLabel = new DevExpress.XtraEditors.LabelControl();
        this.descriptionEdit = new DevExpress.XtraEditors.TextEdit();
        this.categoryLabel = new DevExpress.XtraEditors.LabelControl();
        this.firstSectionLabel = new DevExpress.XtraEditors.LabelControl();
        this.secondSectionLabel = new DevExpress.XtraEditors.LabelControl();
        this.thirdSectionLabel = new DevExpress.XtraEditors.LabelControl();
        this.optionLabel = new DevExpress.XtraEditors.LabelControl();
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        this.nameLabel = new DevExpress.XtraEditors.LabelControl();
        this.nameEdit = new DevExpress.XtraEditors.TextEdit();
        this.tagLabel = new DevExpress.XtraEditors.LabelControl();
        this.tagEdit = new DevExpress.XtraEditors.TextEdit();
        this.variantComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.subVariantComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.primaryCodeEdit = new DevExpress.XtraEditors.TextEdit();
        this.secondaryCodeEdit = new DevExpress.XtraEditors.TextEdit();
        ((ISupportInitialize)this.titleEdit.Properties).BeginInit();
        ((ISupportInitialize)this.subtitleEdit.Properties).BeginInit();
        ((ISupportInitialize)this.locationEdit.Properties).BeginInit();
        ((ISupportInitialize)this.amountEdit.Properties).BeginInit();
        ((ISupportInitialize)this.rateEdit.Properties).BeginInit();
        ((ISupportInitialize)this.totalEdit.Properties).BeginInit();
        ((ISupportInitialize)this.remarksEdit.Properties).BeginInit();
        ((ISupportInitialize)this.categoryRadioGroup.Properties).BeginInit();
        ((ISupportInitialize)this.lookupKeyEdit.Properties).BeginInit();
        ((ISupportInitialize)this.customRateCheckEdit.Properties).BeginInit();
        ((ISupportInitialize)this.progressBar.Properties).BeginInit();
        ((ISupportInitialize)this.optionComboBox.Properties).BeginInit();
        ((ISupportInitialize)this.descriptionEdit.Properties).BeginInit();
        ((ISupportInitialize)this.nameEdit.Properties).BeginInit();
        ((ISupportInitialize)this.tagEdit.Properties).BeginInit();
        ((ISupportInitialize)this.variantComboBox.Properties).BeginInit();
        ((ISupportInitialize)this.subVariantComboBox.Properties).BeginInit();
        ((ISupportInitialize)this.primaryCodeEdit.Properties).BeginInit();
        ((ISupportInitialize)this.secondaryCodeEdit.Properties).BeginInit();
        base.SuspendLayout();
        this.footerLabel.Appearance.ForeColor = Color.Black;
        this.footerLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.footerLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.footerLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.footerLabel.Location = new Point(12, 549);
        this.footerLabel.Name = StringTable.GetString2(-1716744610);
        this.footerLabel.Size = new Size(490, 40);
        this.footerLabel.TabIndex = 43;
        this.footerLabel.Text = StringTable.GetString2(-1716780676);
        this.titleEdit.Location = new Point(141, 288);
        this.titleEdit.Name = StringTable.GetString2(-1716549739);
        this.titleEdit.Size = new Size(205, 20);
        this.titleEdit.TabIndex = 8;
        this.titleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.titleLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.titleLabel.Location = new Point(60, 291);
        this.titleLabel.Name = StringTable.GetString2(-1716764941);
        this.titleLabel.Size = new Size(65, 12);
        this.titleLabel.TabIndex = 17;
        this.titleLabel.Text = StringTable.GetString2(-1716550639);
        this.subtitleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.subtitleLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.subtitleLabel.Location = new Point(39, 317);
        this.subtitleLabel.Name = StringTable.GetString2(-1716773755);
        this.subtitleLabel.Size = new Size(86, 12);
        this.subtitleLabel.TabIndex = 20;
        this.subtitleLabel.Text = StringTable.GetString2(-1717477740);
        this.subtitleEdit.Location = new Point(141, 314);
        this.subtitleEdit.Name = StringTable.GetString2(-1716542971);
        this.subtitleEdit.Size = new Size(205, 20);
        this.subtitleEdit.TabIndex = 10;
        this.primaryCodeLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.primaryCodeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.primaryCodeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.primaryCodeLabel.Location = new Point(39, 226);
        this.primaryCodeLabel.Name = StringTable.GetString2(-1716773710);
        this.primaryCodeLabel.Size = new Size(86, 12);
        this.primaryCodeLabel.TabIndex = 12;
        this.primaryCodeLabel.Text = StringTable.GetString2(-1717477746);
        this.locationLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.locationLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.locationLabel.Location = new Point(60, 343);
        this.locationLabel.Name = StringTable.GetString2(-1716773520);
        this.locationLabel.Size = new Size(65, 12);
        this.locationLabel.TabIndex = 22;
        this.locationLabel.Text = StringTable.GetString2(-1716626133);
        this.locationEdit.Location = new Point(141, 340);
        this.locationEdit.Name = StringTable.GetString2(-1716549752);
        this.locationEdit.Size = new Size(205, 20);
        this.locationEdit.TabIndex = 11;
        this.amountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.amountLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.amountLabel.Location = new Point(60, 472);
        this.amountLabel.Name = StringTable.GetString2(-1716773465);
        this.amountLabel.Size = new Size(65, 12);
        this.amountLabel.TabIndex = 29;
        this.amountLabel.Text = StringTable.GetString2(-1717477764);
        this.amountEdit.Location = new Point(141, 469);
        this.amountEdit.Name = StringTable.GetString2(-1717477778);
        this.amountEdit.Size = new Size(99, 20);
        this.amountEdit.TabIndex = 15;
        this.amountEdit.EditValueChanged += new EventHandler(this.amountEdit_EditValueChanged);
        this.amountEdit.Leave += new EventHandler(this.amountEdit_Leave);
        this.rateEdit.EditValue = StringTable.GetString2(-1716539359);
        this.rateEdit.Location = new Point(369, 471);
        this.rateEdit.Name = StringTable.GetString2(-1716537931);
        this.rateEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.rateEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.rateEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.rateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.rateEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.rateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.rateEdit.Size = new Size(111, 20);
        this.rateEdit.TabIndex = 16;
        this.rateEdit.EditValueChanged += new EventHandler(this.rateEdit_EditValueChanged);
        this.totalEdit.EditValue = StringTable.GetString2(-1716539359);
        this.totalEdit.Enabled = false;
        this.totalEdit.Location = new Point(369, 522);
        this.totalEdit.Name = StringTable.GetString2(-1716697100);
        this.totalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.totalEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.totalEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.totalEdit.Properties.ReadOnly = true;
        this.totalEdit.Size = new Size(111, 20);
        this.totalEdit.TabIndex = 20;
        this.rateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.rateLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.rateLabel.Location = new Point(309, 471);
        this.rateLabel.Name = StringTable.GetString2(-1716773635);
        this.rateLabel.Size = new Size(54, 17);
        this.rateLabel.TabIndex = 33;
        this.rateLabel.Text = StringTable.GetString2(-1717477807);
        this.totalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.totalLabel.Location = new Point(309, 525);
        this.totalLabel.Name = StringTable.GetString2(-1716758431);
        this.totalLabel.Size = new Size(54, 12);
        this.totalLabel.TabIndex = 41;
        this.totalLabel.Text = StringTable.GetString2(-1716721872);
        this.rateSymbolLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.rateSymbolLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.rateSymbolLabel.Location = new Point(286, 470);
        this.rateSymbolLabel.Name = StringTable.GetString2(-1716683970);
        this.rateSymbolLabel.Size = new Size(18, 19);
        this.rateSymbolLabel.TabIndex = 32;
        this.rateSymbolLabel.Text = StringTable.GetString2(-1716767635);
        this.totalSymbolLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalSymbolLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.totalSymbolLabel.Location = new Point(286, 525);
        this.totalSymbolLabel.Name = StringTable.GetString2(-1716734348);
        this.totalSymbolLabel.Size = new Size(18, 12);
        this.totalSymbolLabel.TabIndex = 40;
        this.totalSymbolLabel.Text = StringTable.GetString2(-1716768230);
        this.remarksEdit.Location = new Point(60, 616);
        this.remarksEdit.Name = StringTable.GetString2(-1717477821);
        this.remarksEdit.Size = new Size(104, 20);
        this.remarksEdit.TabIndex = 48;
        this.remarksEdit.Visible = false;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716776445));
        this.cancelButton.Location = new Point(418, 612);
        this.cancelButton.Name = StringTable.GetString2(-1716765406);
        this.cancelButton.Size = new Size(84, 29);
        this.cancelButton.TabIndex = 22;
        this.cancelButton.Text = StringTable.GetString2(-1716773378);
        this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
        this.accountLookupButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1717477837));
        this.accountLookupButton.Location = new Point(136, 146);
        this.accountLookupButton.Name = StringTable.GetString2(-1717477848);
        this.accountLookupButton.Size = new Size(99, 24);
        this.accountLookupButton.TabIndex = 4;
        this.accountLookupButton.Text = StringTable.GetString2(-1717477885);
        this.accountLookupButton.Click += new EventHandler(this.accountLookupButton_Click);
        this.saveButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716773406));
        this.saveButton.Location = new Point(328, 612);
        this.saveButton.Name = StringTable.GetString2(-1716764821);
        this.saveButton.Size = new Size(84, 29);
        this.saveButton.TabIndex = 21;
        this.saveButton.Text = StringTable.GetString2(-1716699180);
        this.saveButton.Click += new EventHandler(this.saveButton_Click);
        this.searchButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739941));
        this.searchButton.Location = new Point(351, 285);
        this.searchButton.Name = StringTable.GetString2(-1716739977);
        this.searchButton.Size = new Size(99, 27);
        this.searchButton.TabIndex = 9;
        this.searchButton.Text = StringTable.GetString2(-1717478928);
        this.searchButton.Click += new EventHandler(this.searchButton_Click);
        this.secondaryCodeLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.secondaryCodeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.secondaryCodeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.secondaryCodeLabel.Location = new Point(39, 396);
        this.secondaryCodeLabel.Name = StringTable.GetString2(-1716683810);
        this.secondaryCodeLabel.Size = new Size(86, 21);
        this.secondaryCodeLabel.TabIndex = 24;
        this.secondaryCodeLabel.Text = StringTable.GetString2(-1716538435);
        this.categoryRadioGroup.EditValue = StringTable.GetString2(-1716772351);
        this.categoryRadioGroup.Location = new Point(131, 58);
        this.categoryRadioGroup.Name = StringTable.GetString2(-1717478930);
        this.categoryRadioGroup.Properties.Appearance.BackColor = Color.Transparent;
        this.categoryRadioGroup.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.categoryRadioGroup.Properties.Appearance.Options.UseBackColor = true;
        this.categoryRadioGroup.Properties.Appearance.Options.UseFont = true;
        this.categoryRadioGroup.Properties.BorderStyle = BorderStyles.NoBorder;
        this.categoryRadioGroup.Properties.Columns = 1;
        this.categoryRadioGroup.Properties.Items.AddRange(new RadioGroupItem[]
        {
            new RadioGroupItem(StringTable.GetString2(-1716777903), StringTable.GetString2(-1717478947)),
            new RadioGroupItem(StringTable.GetString2(-1716766739), StringTable.GetString2(-1717478991)),
            new RadioGroupItem(StringTable.GetString2(-1716766763), StringTable.GetString2(-1717479024))
        });
        this.categoryRadioGroup.Size = new Size(205, 63);
        this.categoryRadioGroup.TabIndex = 2;
        this.lookupKeyLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lookupKeyLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.lookupKeyLabel.Location = new Point(33, 521);
        this.lookupKeyLabel.Name = StringTable.GetString2(-1716683879);
        this.lookupKeyLabel.Size = new Size(92, 12);
        this.lookupKeyLabel.TabIndex = 38;
        this.lookupKeyLabel.Text = StringTable.GetString2(-1717479026);
        this.lookupKeyEdit.Location = new Point(141, 521);
        this.lookupKeyEdit.Name = StringTable.GetString2(-1717479042);
        this.lookupKeyEdit.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(ButtonPredefines.Combo)
        });
        this.lookupKeyEdit.Properties.NullText = string.Empty;
        this.lookupKeyEdit.Properties.PopupSizeable = false;
        this.lookupKeyEdit.Size = new Size(99, 20);
        this.lookupKeyEdit.TabIndex = 19;
        this.lookupKeyEdit.EditValueChanged += new EventHandler(this.lookupKeyEdit_EditValueChanged);
        this.customRateLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.customRateLabel.Appearance.ForeColor = Color.Red;
        this.customRateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.customRateLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.customRateLabel.Location = new Point(42, 121);
        this.customRateLabel.Name = StringTable.GetString2(-1716758486);
        this.customRateLabel.Size = new Size(81, 18);
        this.customRateLabel.TabIndex = 7;
        this.customRateLabel.Text = StringTable.GetString2(-1717479058);
        this.customRateCheckEdit.Location = new Point(134, 122);
        this.customRateCheckEdit.Name = StringTable.GetString2(-1717479077);
        this.customRateCheckEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.customRateCheckEdit.Properties.Appearance.Options.UseFont = true;
        this.customRateCheckEdit.Properties.Caption = string.Empty;
        this.customRateCheckEdit.Size = new Size(26, 19);
        this.customRateCheckEdit.TabIndex = 3;
        this.customRateCheckEdit.CheckedChanged += new EventHandler(this.customRateCheckEdit_CheckedChanged);
        this.progressBar.EditValue = 0;
        this.progressBar.Location = new Point(12, 614);
        this.progressBar.Name = StringTable.GetString2(-1716729908);
        this.progressBar.Properties.Stopped = true;
        this.progressBar.Size = new Size(292, 24);
        this.progressBar.TabIndex = 45;
        this.optionComboBox.Location = new Point(141, 495);
        this.optionComboBox.Name = StringTable.GetString2(-1717479093);
        this.optionComboBox.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(ButtonPredefines.Combo)
        });
        this.optionComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.optionComboBox.Size = new Size(99, 20);
        this.optionComboBox.TabIndex = 17;
        this.optionComboBox.SelectedIndexChanged += new EventHandler(this.optionComboBox_SelectedIndexChanged);
        this.optionCaptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.optionCaptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.optionCaptionLabel.Location = new Point(246, 470);
        this.optionCaptionLabel.Name = StringTable.GetString2(-1717479107);
        this.optionCaptionLabel.Size = new Size(39, 19);
        this.optionCaptionLabel.TabIndex = 31;
        this.optionCaptionLabel.Text = StringTable.GetString2(-1717551173);
        this.checkRatesButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1717479122));
        this.checkRatesButton.Location = new Point(246, 493);
        this.checkRatesButton.Name = StringTable.GetString2(-1717479163);
        this.checkRatesButton.Size = new Size(100, 23);
        this.checkRatesButton.TabIndex = 18;
        this.checkRatesButton.Text = StringTable.GetString2(-1717479182);
        this.checkRatesButton.Click += new EventHandler(this.checkRatesButton_Click);
        this.subVariantLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.subVariantLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.subVariantLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.subVariantLabel.Location = new Point(38, 427);
        this.subVariantLabel.Name = StringTable.GetString2(-1716758520);
        this.subVariantLabel.Size = new Size(87, 12);
        this.subVariantLabel.TabIndex = 26;
        this.subVariantLabel.Text = StringTable.GetString2(-1717479199);
        this.statusLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.statusLabel.Appearance.ForeColor = Color.Red;
        this.statusLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.statusLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.statusLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.statusLabel.Location = new Point(12, 589);
        this.statusLabel.Name = StringTable.GetString2(-1716538455);
        this.statusLabel.Size = new Size(490, 20);
        this.statusLabel.TabIndex = 44;
        this.statusLabel.Text = StringTable.GetString2(-1716540140);
        this.statusLabel.Visible = false;
        this.variantLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.variantLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.variantLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.variantLabel.Location = new Point(38, 252);
        this.variantLabel.Name = StringTable.GetString2(-1716614164);
        this.variantLabel.Size = new Size(87, 12);
        this.variantLabel.TabIndex = 14;
        this.variantLabel.Text = StringTable.GetString2(-1717479199);
        this.headerLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.headerLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.headerLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.headerLabel.Location = new Point(12, 3);
        this.headerLabel.Name = StringTable.GetString2(-1716773791);
        this.headerLabel.Size = new Size(54, 17);
        this.headerLabel.TabIndex = 0;
        this.headerLabel.Text = StringTable.GetString2(-1717479201);
        this.codeNameLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.codeNameLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.codeNameLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.codeNameLabel.Location = new Point(140, 8);
        this.codeNameLabel.Name = StringTable.GetString2(-1717479230);
        this.codeNameLabel.Size = new Size(42, 12);
        this.codeNameLabel.TabIndex = 2;
        this.codeNameLabel.Text = StringTable.GetString2(-1716780676);
        this.codeNameLabel.Visible = false;
        this.codeLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.codeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.codeLabel.Location = new Point(92, 8);
        this.codeLabel.Name = StringTable.GetString2(-1717479242);
        this.codeLabel.Size = new Size(42, 13);
        this.codeLabel.TabIndex = 1;
        this.codeLabel.Text = StringTable.GetString2(-1716780676);
        this.codeLabel.Visible = false;
        this.descriptionLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.descriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.descriptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.descriptionLabel.Location = new Point(39, 26);
        this.descriptionLabel.Name = StringTable.GetString2(-1716764885);
        this.descriptionLabel.Size = new Size(84, 34);
        this.descriptionLabel.TabIndex = 3;
        this.descriptionLabel.Text = StringTable.GetString2(-1716759469);
        this.customRateHintLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.customRateHintLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.customRateHintLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.customRateHintLabel.Location = new Point(166, 121);
        this.customRateHintLabel.Name = StringTable.GetString2(-1716754545);
        this.customRateHintLabel.Size = new Size(256, 20);
        this.customRateHintLabel.TabIndex = 9;
        this.customRateHintLabel.Text = StringTable.GetString2(-1717479238);
        this.descriptionEdit.Location = new Point(131, 34);
        this.descriptionEdit.Name = StringTable.GetString2(-1717479310);
        this.descriptionEdit.Size = new Size(350, 20);
        this.descriptionEdit.TabIndex = 1;
        this.categoryLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.categoryLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.categoryLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.categoryLabel.Location = new Point(39, 60);
        this.categoryLabel.Name = StringTable.GetString2(-1716613345);
        this.categoryLabel.Size = new Size(84, 21);
        this.categoryLabel.TabIndex = 5;
        this.categoryLabel.Text = StringTable.GetString2(-1717479327);
        this.firstSectionLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.firstSectionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.firstSectionLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.firstSectionLabel.Location = new Point(12, 171);
        this.firstSectionLabel.Name = StringTable.GetString2(-1716616065);
        this.firstSectionLabel.Size = new Size(54, 17);
        this.firstSectionLabel.TabIndex = 11;
        this.firstSectionLabel.Text = StringTable.GetString2(-1717479330);
        this.secondSectionLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.secondSectionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.secondSectionLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.secondSectionLabel.Location = new Point(12, 268);
        this.secondSectionLabel.Name = StringTable.GetString2(-1716615856);
        this.secondSectionLabel.Size = new Size(80, 17);
        this.secondSectionLabel.TabIndex = 16;
        this.secondSectionLabel.Text = StringTable.GetString2(-1717479359);
        this.thirdSectionLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.thirdSectionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.thirdSectionLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.thirdSectionLabel.Location = new Point(12, 447);
        this.thirdSectionLabel.Name = StringTable.GetString2(-1716615741);
        this.thirdSectionLabel.Size = new Size(135, 17);
        this.thirdSectionLabel.TabIndex = 28;
        this.thirdSectionLabel.Text = StringTable.GetString2(-1717479374);
        this.optionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.optionLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.optionLabel.Location = new Point(60, 498);
        this.optionLabel.Name = StringTable.GetString2(-1716614781);
        this.optionLabel.Size = new Size(65, 12);
        this.optionLabel.TabIndex = 49;
        this.optionLabel.Text = StringTable.GetString2(-1716538095);
        this.refreshTimer.Tick += new EventHandler(this.refreshTimer_Tick);
        this.nameLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.nameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.nameLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.nameLabel.Location = new Point(39, 200);
        this.nameLabel.Name = StringTable.GetString2(-1716615447);
        this.nameLabel.Size = new Size(86, 12);
        this.nameLabel.TabIndex = 50;
        this.nameLabel.Text = StringTable.GetString2(-1717479378);
        this.nameEdit.Location = new Point(141, 196);
        this.nameEdit.Name = StringTable.GetString2(-1716538508);
        this.nameEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nameEdit.Properties.Appearance.Options.UseFont = true;
        this.nameEdit.Size = new Size(205, 20);
        this.nameEdit.TabIndex = 5;
        this.nameEdit.Leave += new EventHandler(this.nameEdit_Leave);
        this.tagLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.tagLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.tagLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.tagLabel.Location = new Point(12, 369);
        this.tagLabel.Name = StringTable.GetString2(-1716612979);
        this.tagLabel.Size = new Size(113, 21);
        this.tagLabel.TabIndex = 53;
        this.tagLabel.Text = StringTable.GetString2(-1716538528);
        this.tagEdit.Location = new Point(141, 369);
        this.tagEdit.Name = StringTable.GetString2(-1717479400);
        this.tagEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.tagEdit.Properties.Appearance.Options.UseFont = true;
        this.tagEdit.Size = new Size(205, 20);
        this.tagEdit.TabIndex = 12;
        this.tagEdit.Leave += new EventHandler(this.tagEdit_Leave);
        this.variantComboBox.Location = new Point(141, 248);
        this.variantComboBox.Name = StringTable.GetString2(-1717478412);
        this.variantComboBox.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.variantComboBox.Properties.Appearance.Options.UseFont = true;
        this.variantComboBox.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(ButtonPredefines.Combo)
        });
        this.variantComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.variantComboBox.Size = new Size(205, 20);
        this.variantComboBox.TabIndex = 7;
        this.variantComboBox.SelectedIndexChanged += new EventHandler(this.variantComboBox_SelectedIndexChanged);
        this.subVariantComboBox.Location = new Point(141, 423);
        this.subVariantComboBox.Name = StringTable.GetString2(-1717478418);
        this.subVariantComboBox.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.subVariantComboBox.Properties.Appearance.Options.UseFont = true;
        this.subVariantComboBox.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(ButtonPredefines.Combo)
        });
        this.subVariantComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.subVariantComboBox.Size = new Size(205, 20);
        this.subVariantComboBox.TabIndex = 14;
        this.subVariantComboBox.SelectedIndexChanged += new EventHandler(this.subVariantComboBox_SelectedIndexChanged);
        this.primaryCodeEdit.Location = new Point(141, 222);
        this.primaryCodeEdit.Name = StringTable.GetString2(-1716539283);
        this.primaryCodeEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.primaryCodeEdit.Properties.Appearance.Options.UseFont = true;
        this.primaryCodeEdit.Size = new Size(205, 20);
        this.primaryCodeEdit.TabIndex = 6;
        this.primaryCodeEdit.EditValueChanged += new EventHandler(this.primaryCodeEdit_EditValueChanged);
        this.primaryCodeEdit.Leave += new EventHandler(this.primaryCodeEdit_Leave);
        this.secondaryCodeEdit.Location = new Point(141, 395);
        this.secondaryCodeEdit.Name = StringTable.GetString2(-1717478440);
        this.secondaryCodeEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.secondaryCodeEdit.Properties.Appearance.Options.UseFont = true;
        this.secondaryCodeEdit.Size = new Size(205, 20);
        this.secondaryCodeEdit.TabIndex = 13;
        this.secondaryCodeEdit.EditValueChanged += new EventHandler(this.secondaryCodeEdit_EditValueChanged);
        this.secondaryCodeEdit.Leave += new EventHandler(this.secondaryCodeEdit_Leave);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.CancelButton = this.cancelButton;
        base.ClientSize = new Size(514, 648);
        base.Controls.Add(this.secondaryCodeEdit);
        base.Controls.Add(this.primaryCodeEdit);
        base.Controls.Add(this.subVariantComboBox);
        base.Controls.Add(this.variantComboBox);
        base.Controls.Add(this.tagEdit);
        base.Controls.Add(this.tagLabel);
        base.Controls.Add(this.nameEdit);
        base.Controls.Add(this.nameLabel);
        base.Controls.Add(this.optionLabel);
        base.Controls.Add(this.thirdSectionLabel);
        base.Controls.Add(this.secondSectionLabel);
        base.Controls.Add(this.firstSectionLabel);
        base.Controls.Add(this.categoryLabel);
        base.Controls.Add(this.descriptionEdit);
        base.Controls.Add(this.customRateHintLabel);
        base.Controls.Add(this.codeNameLabel);
        base.Controls.Add(this.codeLabel);
        base.Controls.Add(this.descriptionLabel);
        base.Controls.Add(this.headerLabel);
        base.Controls.Add(this.variantLabel);
        base.Controls.Add(this.statusLabel);
        base.Controls.Add(this.subVariantLabel);
        base.Controls.Add(this.checkRatesButton);
        base.Controls.Add(this.optionCaptionLabel);
        base.Controls.Add(this.optionComboBox);
        base.Controls.Add(this.progressBar);
        base.Controls.Add(this.customRateLabel);
        base.Controls.Add(this.customRateCheckEdit);
        base.Controls.Add(this.lookupKeyLabel);
        base.Controls.Add(this.categoryRadioGroup);
        base.Controls.Add(this.secondaryCodeLabel);
        base.Controls.Add(this.remarksEdit);
        base.Controls.Add(this.totalSymbolLabel);
        base.Controls.Add(this.rateSymbolLabel);
        base.Controls.Add(this.totalLabel);
        base.Controls.Add(this.rateLabel);
        base.Controls.Add(this.totalEdit);
        base.Controls.Add(this.rateEdit);
        base.Controls.Add(this.amountLabel);
        base.Controls.Add(this.amountEdit);
        base.Controls.Add(this.locationLabel);
        base.Controls.Add(this.locationEdit);
        base.Controls.Add(this.primaryCodeLabel);
        base.Controls.Add(this.subtitleLabel);
        base.Controls.Add(this.subtitleEdit);
        base.Controls.Add(this.titleLabel);
        base.Controls.Add(this.titleEdit);
        base.Controls.Add(this.footerLabel);
        base.Controls.Add(this.accountLookupButton);
        base.Controls.Add(this.cancelButton);
        base.Controls.Add(this.saveButton);
        base.Controls.Add(this.searchButton);
        base.Controls.Add(this.lookupKeyEdit);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.GetString2(-1717478456);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717559372);
        this.Load += new EventHandler(this.ItemEditForm2_Load);
        this.Shown += new EventHandler(this.ItemEditForm2_Shown);
        ((ISupportInitialize)this.titleEdit.Properties).EndInit();
        ((ISupportInitialize)this.subtitleEdit.Properties).EndInit();
        ((ISupportInitialize)this.locationEdit.Properties).EndInit();
        ((ISupportInitialize)this.amountEdit.Properties).EndInit();
        ((ISupportInitialize)this.rateEdit.Properties).EndInit();
        ((ISupportInitialize)this.totalEdit.Properties).EndInit();
        ((ISupportInitialize)this.remarksEdit.Properties).EndInit();
        ((ISupportInitialize)this.categoryRadioGroup.Properties).EndInit();
        ((ISupportInitialize)this.lookupKeyEdit.Properties).EndInit();
        ((ISupportInitialize)this.customRateCheckEdit.Properties).EndInit();
        ((ISupportInitialize)this.progressBar.Properties).EndInit();
        ((ISupportInitialize)this.optionComboBox.Properties).EndInit();
        ((ISupportInitialize)this.descriptionEdit.Properties).EndInit();
        ((ISupportInitialize)this.nameEdit.Properties).EndInit();
        ((ISupportInitialize)this.tagEdit.Properties).EndInit();
        ((ISupportInitialize)this.variantComboBox.Properties).EndInit();
        ((ISupportInitialize)this.subVariantComboBox.Properties).EndInit();
        ((ISupportInitialize)this.primaryCodeEdit.Properties).EndInit();
        ((ISupportInitialize)this.secondaryCodeEdit.Properties).EndInit();
        base.ResumeLayout(false);
    }
    /// <summary>
    /// Runs on the UI thread through RequestUiRefresh. It dispatches on whatever pendingTask holds
    /// when it runs. The request fields (pendingTask, requestStatus, requestError) are shared by
    /// every worker; each worker holds listRequestLock from its request until this handler has
    /// run, so two requests started back to back take turns. The progress bar
    /// is hidden after any completion. The status label keeps the error text only when
    /// requestStatus is above zero; zero or below hides it.
    /// </summary>
    private void HandleRequestCompleted()
    {
        // Each tag compared here is set by exactly one Load method; a tag that matches none skips
        // to the cleanup below.
        string task = this.pendingTask;
        if (task == StringTable.GetString2(-1716539153))
        {
            this.ApplyCodeList();
        }
        else if (task == StringTable.GetString2(-1716539181))
        {
            this.ApplySecondaryCodeList();
        }
        else if (task == StringTable.GetString2(-1717477637))
        {
            this.ApplyVariantList();
        }
        else if (task == StringTable.GetString2(-1717477650))
        {
            this.ApplySubVariantList();
        }
        else if (task == StringTable.GetString2(-1717477679))
        {
            this.ApplyRates();
        }
        else if (task == StringTable.GetString2(-1716539140))
        {
            this.ApplyNameList();
        }
        else if (task == StringTable.GetString2(-1716539193))
        {
            this.ApplyTagList();
        }
        this.progressBar.Properties.Stopped = true;
        this.progressBar.Visible = false;
        if (this.requestStatus > 0)
        {
            this.statusLabel.Text = StringTable.GetString2(-1716538612) + this.requestError;
            return;
        }
        this.statusLabel.Visible = false;
    }
}

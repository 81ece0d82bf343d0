using System;
using System.IO;

/// <summary>
/// The settings that the forms read from Settings2 beyond those declared in Settings2.Fields.cs. Each starts at
/// its type's default: empty text, false, zero, or an enum's zero value (a plain state, never a full
/// or licensed one). A few are loaded from the local configuration database by
/// SqliteDatabase2.ApplySetting; nothing loads the others, so no other start value is known. Names
/// that carry one setting forward to it.
/// </summary>
public sealed partial class Settings2
{
    /// <summary>Editions compared against Edition.</summary>
    public enum EditionKind
    {
        Standard = 0, Full = 1
    }

    public static EditionKind Edition;

    /// <summary>Business kinds compared against BusinessMode.</summary>
    public enum BusinessType
    {
        Standard = 0
    }

    public static BusinessType BusinessMode;

    /// <summary>The posting mode that PostingMode is compared with under this name.</summary>
    public static class PostingKind
    {
        public const ConfigMode Automatic = ConfigMode.Automatic;
    }

    /// <summary>
    /// The user's own copies of the configuration and report databases (SQLite files), in the
    /// per-user folder that DatabaseUpdater also writes its log into; DatabaseUpdater copies them
    /// there from FileUserConfig and FileUserReport in the program folder.
    /// </summary>
    public static string GetLocationConfigFile()
    {
        return Path.Combine(UserDataFolder(), FileUserConfig);
    }

    public static string GetLocationReportFile()
    {
        return Path.Combine(UserDataFolder(), FileUserReport);
    }

    private static string UserDataFolder()
    {
        string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), AppInfo.CompanyName, AppInfo.ApplicationName);
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>The folder separator the paths are built with.</summary>
    public static string FolderSlash = Path.DirectorySeparatorChar.ToString();

    /// <summary>
    /// The file extension of the report layouts, the one the program's own report forms pass to
    /// their pickers.
    /// </summary>
    public static string ReportFileExtension = ".repx";

    /// <summary>
    /// The settings that ConfigurationForm stores from its editors under one name and loads back
    /// into the same editors under another.
    /// </summary>
    public static bool ShowDetails { get { return OptionA; } }
    public static bool IsEmphasized { get { return OptionB; } }
    public static bool IsCompact { get { return OptionC; } }
    public static bool LimitEnabled { get { return OptionD; } }
    public static bool ExtraOption { get { return SharedMode; } }
    public static int FontSize { get { return LayoutHeight; } }
    public static int SecondaryFontSize { get { return LayoutWidth; } }
    public static string FontName { get { return LayoutKey; } }
    public static string GroupName { get { return ModeKey; } }
    public static string OptionKey { get { return SecondChoiceKey; } }
    public static decimal PrimaryLimit { get { return LimitPrimary; } }
    public static decimal SecondaryLimit { get { return LimitSecondary; } }
    public static bool CustomTextFlag { get { return UseAlternateLayout; } }
    public static string SizeKey { get { return DetailKey; } }
    public static string SubGroupKey { get { return GroupKey2; } }
    public static string ExportTarget { get { return ExportLabel; } }

    /// <summary>
    /// The unit code of the scale barcodes (beside MessageKey) that ConfigurationForm stores as
    /// DetailKey and RecordParser reads under this name; the option, the code, name and amount
    /// widths and the three accepted codes are UseScaleBarcode, ScaleCodeLength, ScaleNameLength,
    /// ScaleAmountLength and ScalePrefix1 to 3.
    /// </summary>
    public static string TypePayChg { get { return DetailKey; } }

    /// <summary>
    /// The base currency: the currency whose rate is 1, compared with the currency the user picks,
    /// handed with rate 1 to the price and posting routines, and written into the currency column
    /// (and report parameter) of imported and posted rows.
    /// </summary>
    public static string BaseCurrency = string.Empty;

    /// <summary>
    /// Settings that their forms save into the local configuration database under the same key
    /// that SqliteDatabase2.ApplySetting loads into another field.
    /// </summary>
    public static string ActiveId { get { return ExportLabel; } set { ExportLabel = value; } }
    public static string DailyTime { get { return TimeFormat; } set { TimeFormat = value; } }
    public static string WeeklyTime { get { return NumberFormat; } set { NumberFormat = value; } }

    /// <summary>
    /// The report header: the title, printed when IsHighlighted is set, and the lines, printed
    /// when UseCustomHeader is set; otherwise the reports take them from SettingsStore.
    /// </summary>
    public static string HeaderTitle = string.Empty;
    public static string HeaderLine1 = string.Empty;
    public static string HeaderLine2 = string.Empty;
    public static string HeaderLine3 = string.Empty;
    public static string HeaderLine4 = string.Empty;
    public static string HeaderLine5 = string.Empty;
    public static bool UseCustomHeader;

    /// <summary>
    /// The file names of the configuration and report database templates in the program folder
    /// (empty SQLite databases shipped beside the program, src/UserConfig.db and src/UserReport.db).
    /// </summary>
    public static string FileUserConfig = "UserConfig.db";
    public static string FileUserReport = "UserReport.db";

    public static string ActivationCode = string.Empty;
    public static string AddressLine = string.Empty;
    public static string aige = string.Empty;
    public static string aigg = string.Empty;
    public static string aiky = string.Empty;
    public static string ailc = string.Empty;
    public static string ailf = string.Empty;
    public static string ailg = string.Empty;
    public static string aili = string.Empty;
    public static string aimc = string.Empty;
    public static string aimg = string.Empty;
    public static string aimu = string.Empty;
    public static string aina = string.Empty;
    public static string ainb = string.Empty;
    public static string aing = string.Empty;
    public static string BarcodePrefixLength = string.Empty;
    public static string BarcodeItemCodeLength = string.Empty;
    public static string BarcodeThirdFieldLength = string.Empty;
    public static string BarcodePrefix1 = string.Empty;
    public static string BarcodePrefix2 = string.Empty;
    public static string BarcodePrefix3 = string.Empty;
    public static string SupplierLookupCode = string.Empty;
    public static string CustomerLookupCode = string.Empty;
    public static string AllowPriceListChange = string.Empty;
    public static string AltAccountCode = string.Empty;
    public static string BackupFileFilter = string.Empty;
    public static string BackupOptions = string.Empty;
    public static string BaseUrl = string.Empty;
    public static string BranchTitle = string.Empty;
    public static string CashTerms = string.Empty;
    public static string CheckMode = string.Empty;
    public static string ChoiceKey = string.Empty;
    public static string CompanyAddress = string.Empty;
    public static string CompanyCity = string.Empty;
    public static string CompanyFax = string.Empty;
    public static string CompanyName = string.Empty;
    public static string CompanyPhone = string.Empty;
    public static string CompanyTitle = string.Empty;
    public static string ComputerName = string.Empty;
    public static string ConfigurationFileName = string.Empty;
    public static string ContactLine1 = string.Empty;
    public static string ContactLine2 = string.Empty;
    public static string ContactLine3 = string.Empty;
    public static string ContactLine4 = string.Empty;
    public static string CurrentUserName = string.Empty;
    public static string CustomAddress = string.Empty;
    public static string CustomField1 = string.Empty;
    public static string CustomField2 = string.Empty;
    public static string CustomField3 = string.Empty;
    public static string CustomField4 = string.Empty;
    public static string CustomHeader = string.Empty;
    public static string CustomName = string.Empty;
    public static string CustomStoreName = string.Empty;
    public static string DatabaseEdition = string.Empty;
    public static string DatabasePrefix = string.Empty;
    public static string DefaultCode = string.Empty;
    public static string DefaultNote = string.Empty;
    public static string DefaultPriceMode = string.Empty;
    public static string DefaultPriority = string.Empty;
    public static string DefaultRateBasis = string.Empty;
    public static string DefaultRateCode = string.Empty;
    public static string DefaultRateUnit = string.Empty;
    public static string DefaultSortColumn = string.Empty;
    public static string DefaultSupplier = string.Empty;
    public static string DefaultTaxCode = string.Empty;
    public static string DefaultTaxType = string.Empty;
    public static string DefaultUnit = string.Empty;
    public static string DetailKey = string.Empty;
    public static string EditionCode = string.Empty;
    public static string EntryFormType = string.Empty;
    public static string ErrorLine1 = string.Empty;
    public static string ErrorLine2 = string.Empty;
    public static string ErrorLine3 = string.Empty;
    public static string ExportLabel = string.Empty;
    public static string ExportTitle = string.Empty;
    public static string FileDialogFilter = string.Empty;
    public static string FileExtLog = string.Empty;
    public static string FileSuffix = string.Empty;
    public static string FillCustomerGroup = string.Empty;
    public static string FilterFlag = string.Empty;
    public static string FirstScheduleTime = string.Empty;
    public static string FixedQuoteCode = string.Empty;
    public static string GroupKey2 = string.Empty;
    public static string HeaderContact1 = string.Empty;
    public static string HeaderContact2 = string.Empty;
    public static string HeaderContact3 = string.Empty;
    public static string HeaderContact4 = string.Empty;
    public static string HeadOfficeTitle = string.Empty;
    public static string LaborMode = string.Empty;
    public static string LayoutKey = string.Empty;
    public static string ScaleCodeLength = "0";
    public static string ScaleNameLength = "0";
    public static string ScaleAmountLength = "0";
    public static string LimitMode = string.Empty;
    public static string LookupSaveMode = string.Empty;
    public static string MainAccountCode = string.Empty;
    public static string MaximizeWindows = string.Empty;
    public static string ModeHeaderLine1 = string.Empty;
    public static string ModeHeaderLine2 = string.Empty;
    public static string ModeHeaderLine3 = string.Empty;
    public static string ModeHeaderName = string.Empty;
    public static string ModeKey = string.Empty;
    public static string ModuleSuffix = string.Empty;
    public static string NameCaption = string.Empty;
    public static string NamePrefix = string.Empty;
    public static string NegativeStockPolicy = string.Empty;
    public static string NoteGamma = string.Empty;
    public static string NoticeText = string.Empty;
    public static string NumberFormat = string.Empty;
    public static string OpeningBalanceTypeId = string.Empty;
    public static string OptionSlot1 = string.Empty;
    public static string OutputPrefix = string.Empty;
    public static string PeriodFilter = string.Empty;
    public static string PeriodMonth = string.Empty;
    public static string PeriodYear = string.Empty;
    public static string ScalePrefix1 = string.Empty;
    public static string ScalePrefix2 = string.Empty;
    public static string ScalePrefix3 = string.Empty;
    public static string PresetCheckCode = string.Empty;
    public static string PresetInvoiceNumber = string.Empty;
    public static string PresetLogisticsNumber = string.Empty;
    public static string PresetSubNumber = string.Empty;
    public static string PriceChangeMode = string.Empty;
    public static string PriceLevelSource = string.Empty;
    public static string PriceRefreshMode = string.Empty;
    public static string PriceSetting = string.Empty;
    public static string ReportDirectory = string.Empty;
    public static string RestoreOptions = string.Empty;
    public static string RoundingMode = string.Empty;
    public static string ScaleMode = string.Empty;
    public static string SecondaryOption = string.Empty;
    public static string SecondChoiceKey = string.Empty;
    public static string SecondScheduleTime = string.Empty;
    public static string ServerPrefix = string.Empty;
    public static string ShopName = string.Empty;
    public static string StatusCode = string.Empty;
    public static string StockPricing = string.Empty;
    public static string StoreCode = string.Empty;
    public static string strPosition1 = string.Empty;
    public static string strPosition2 = string.Empty;
    public static string strTaxId = string.Empty;
    public static string strTelNumber = string.Empty;
    public static string SupplierList = string.Empty;
    public static string sVersiDB = string.Empty;
    public static string SyncFlag = string.Empty;
    public static string SyncMode = string.Empty;
    public static string TaxFreeCategory = string.Empty;
    public static string UniqueCaption = string.Empty;
    public static string UpdateFileFilter = string.Empty;
    public static string UpdateHost = string.Empty;
    public static string UseCustomerCurrency = string.Empty;
    public static string UseCustomerLocation = string.Empty;
    public static string UseDocumentContact = string.Empty;
    public static string ValuePrefix = string.Empty;
    public static string VposPrefix = string.Empty;

    public static bool ailm;
    public static bool ailo;
    public static bool ailp;
    public static bool ailr;
    public static bool ails;
    public static bool ailt;
    public static bool ailv;
    public static bool aimd;
    public static bool aiml;
    public static bool aimm;
    public static bool aimn;
    public static bool aimo;
    public static bool aimp;
    public static bool aimr;
    public static bool aimt;
    public static bool UsePrefixedBarcode;
    public static bool aiot;
    public static bool AllowDiscount;
    public static bool AllowDiscountFocus;
    public static bool AllowDiscountPercentFocus;
    public static bool AllowQuantityFocus;
    public static bool AllowRateChange;
    public static bool AllowSpecialDiscount;
    public static bool AllowUnitFocus;
    public static bool AutoApplyRate;
    public static bool AutoFillDate;
    public static bool AutoLoadRate;
    public static bool AutoLoadRates;
    public static bool AutoRecalculate;
    public static bool BypassRights;
    public static bool CanViewPrices;
    public static bool CategoryEnabled;
    public static bool DatabaseRestored;
    public static bool FocusAdjustment;
    public static bool FocusAmountColumn;
    public static bool FocusDateColumn;
    public static bool FocusDiscount;
    public static bool FocusDiscountColumn;
    public static bool FocusExtra;
    public static bool FocusExtraColumn;
    public static bool FocusNotesColumn;
    public static bool FocusPrice;
    public static bool FocusPriceColumn;
    public static bool FocusQuantity;
    public static bool FocusTax;
    public static bool FocusUnitColumn;
    public static bool IsAdminMode;
    public static bool IsCustCodeUsed;
    public static bool IsCustNameUsed;
    public static bool IsCustTelNoUsed;
    public static bool IsDemoMode;
    public static bool IsSecretTaxId;
    public static bool IsSuperUser;
    public static bool IsTimeUse;
    public static bool UseScaleBarcode;
    public static bool LinkAccounts;
    public static bool LogEntryTime;
    public static bool MultiCurrencyEnabled;
    public static bool OptionA;
    public static bool OptionB;
    public static bool OptionC;
    public static bool OptionD;
    public static bool PosSelectionEnabled;
    public static bool PrintImage;
    public static bool PrintLogo;
    public static bool RoundUpEnabled;
    public static bool SharedMode;
    public static bool ShowAdjustment;
    public static bool ShowAdvancedColumns;
    public static bool ShowApproval;
    public static bool ShowAttachment;
    public static bool ShowAttachmentName;
    public static bool ShowAudit;
    public static bool ShowBatchColumn;
    public static bool ShowBinColumn;
    public static bool ShowBottomPanel;
    public static bool ShowBranchColumn;
    public static bool ShowConcentration;
    public static bool ShowCount;
    public static bool ShowDetailPanel;
    public static bool ShowDiscountColumn;
    public static bool ShowDiscountPercent;
    public static bool ShowDueColumns;
    public static bool ShowDueDate;
    public static bool ShowDueDateColumns;
    public static bool ShowExpiryColumn;
    public static bool ShowExtraColumn;
    public static bool ShowFifthColumn;
    public static bool ShowFirstCheck;
    public static bool ShowFormality;
    public static bool ShowGridLines;
    public static bool ShowInfoColumn1;
    public static bool ShowInfoColumn2;
    public static bool ShowInfoPanel;
    public static bool ShowItemPicture;
    public static bool ShowLaborColumns;
    public static bool ShowLineColumns;
    public static bool ShowLineNo;
    public static bool ShowLineTotal;
    public static bool ShowLogo;
    public static bool ShowLot;
    public static bool ShowMeasureColumns;
    public static bool ShowMemo;
    public static bool ShowModifiedBy;
    public static bool ShowModifiedColumn;
    public static bool ShowNote1;
    public static bool ShowNote2;
    public static bool ShowNote3;
    public static bool ShowNote4;
    public static bool ShowNotePanel;
    public static bool ShowNotesColumn;
    public static bool ShowOptionalPanel;
    public static bool ShowPriceColumns;
    public static bool ShowProjectColumn;
    public static bool ShowQualityColumn;
    public static bool ShowQuantity;
    public static bool ShowRateFields;
    public static bool ShowRemarkColumn;
    public static bool ShowRemarks;
    public static bool ShowRowNumber;
    public static bool ShowSequenceColumn;
    public static bool ShowShelfColumn;
    public static bool ShowSidePanel;
    public static bool ShowStatusColumn;
    public static bool ShowSyncNotification;
    public static bool ShowTabPanel;
    public static bool ShowTargetColumns;
    public static bool ShowTax;
    public static bool ShowTaxPanel;
    public static bool ShowTotals;
    public static bool ShowWarehouseColumn;
    public static bool ShowWeightVolume;
    public static bool SkipEditPermission;
    public static bool StampEntryTime;
    public static bool StampLineDate;
    public static bool StampLineTime;
    public static bool StampRowDate;
    public static bool TrackEditTime;
    public static bool TrackEntryDate;
    public static bool UseAlternateAccount;
    public static bool UseAlternateLayout;
    public static bool UseAlternateQuery;
    public static bool UseCategoryAccounts;
    public static bool UseCompanyInfo;
    public static bool UseCurrency;
    public static bool UseCurrencyAccount;
    public static bool UseCustomCaptions;
    public static bool UseCustomErrorLines;
    public static bool UseMultiCurrency;
    public static bool UseOperationAccount;
    public static bool UsePresetNumbers;
    public static bool UsePrimaryDetails;
    public static bool userAdmin;
    public static bool UseStatusAccount;
    public static bool UseTax;
    public static bool UseTermsLookup;
    public static bool UseTypeAccount;
    public static bool UseWarehouseAccount;

    public static int BalanceCheckMode;
    public static int CloseCheckMode;
    public static int CloseValidationMode;
    public static int DefaultCreditDays;
    public static int DefaultDueDays;
    public static int DefaultMethod;
    public static int DefaultSpinValue;
    public static int DetailPostingMode;
    public static int DueDays;
    public static int LayoutHeight;
    public static int LayoutWidth;
    public static int LimitPrimary;
    public static int LimitSecondary;
    public static int StockCheckMode;
    public static int StockReductionMode;

    public static decimal LimitValue;
    public static decimal RoundingStep;

    public static AppMode ActiveAppMode;
    public static AppMode aiom;
    public static AppMode ApplicationMode;
    public static AppMode CurrentAppMode;
    public static AppMode i_OsType;
    public static AppMode Mode;
    public static AppMode RunMode;
    public static AppMode sys_code;
    public static AppMode UserMode;

    public static ConfigMode ActiveConfigMode;
    public static ConfigMode aiok;
    public static ConfigMode ConfigurationMode;
    public static ConfigMode ConnectionMode;
    public static ConfigMode CostingMode;
    public static ConfigMode InventoryMethod;
    public static ConfigMode InventoryMode;
    public static ConfigMode PostingMethod;
    public static ConfigMode PostingMode;
    public static ConfigMode QueryMode;
    public static ConfigMode ReportMode;
    public static ConfigMode SerialMode;
    public static ConfigMode StockMode;

    public static AccessLevel aioj;
    public static AccessLevel CurrentAccess;
    public static AccessLevel DiscountMode;
    public static AccessLevel PriceMode;
    public static AccessLevel UserAccessLevel;

    /// <summary>Where ModeKind is compared (CurrentMode compares against AppMode).</summary>
    public static ModeKind CurrentModeKind;
}

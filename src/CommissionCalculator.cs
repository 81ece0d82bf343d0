using System;
using System.Collections;
using System.Data;
using System.Text;

internal sealed class CommissionCalculator
{
	public CommissionCalculator()
	{
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.LoadSettings();
		this.baseDate = DateTime.Today;
	}

	public void LoadSettings()
	{
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.db.Prepare(StringTable.GetString2(-1716549390));
		DataTable dataTable = null;
		if (this.db.Fill(StringTable.GetString2(-1716549410), ref dataTable, true) > 0)
		{
			return;
		}
		if (dataTable != null && dataTable.Rows.Count > 0)
		{
			DataRow dataRow = dataTable.Rows[0];
			CommissionCalculator.CalcMode = BeepPlayer.ToInt(dataRow[StringTable.GetString2(-1716549456)]);
			CommissionCalculator.UnitSize = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716549468)]);
			CommissionCalculator.PeriodStart = BeepPlayer.ToDateTime(dataRow[StringTable.GetString2(-1716549485)]);
			CommissionCalculator.PeriodEnd = BeepPlayer.ToDateTime(dataRow[StringTable.GetString2(-1716549501)]);
			CommissionCalculator.ThresholdDate = BeepPlayer.ToDateTime(dataRow[StringTable.GetString2(-1716549519)]);
			CommissionCalculator.ReferenceDate = BeepPlayer.ToDateTime(dataRow[StringTable.GetString2(-1716549521)]);
			CommissionCalculator.Multiplier = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716549541)]);
			CommissionCalculator.DaysOffset = BeepPlayer.ToInt(dataRow[StringTable.GetString2(-1716549559)]);
			CommissionCalculator.TemplateMode1 = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716549593)]);
			CommissionCalculator.TemplateMode2 = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716549590)]);
			CommissionCalculator.TemplateMode3 = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716549603)]);
			CommissionCalculator.TemplateMode4 = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716549632)]);
			CommissionCalculator.IncludeNoteFirst = BeepPlayer.ToBool(dataRow[StringTable.GetString2(-1716548621)]);
			CommissionCalculator.ExtraOption = BeepPlayer.ToBool(dataRow[StringTable.GetString2(-1716548639)]);
		}
		dataTable = null;
	}

	private decimal LoadRateForCode(string code)
	{
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.db.Prepare(StringTable.GetString2(-1717136008));
		this.db.AddParameter(StringTable.GetString2(-1717185644), code);
		DataTable dataTable = null;
		if (this.db.Fill(StringTable.GetString2(-1717136065), ref dataTable, true) > 0)
		{
			return decimal.Zero;
		}
		string text = string.Empty;
		if (dataTable != null && dataTable.Rows.Count > 0)
		{
			text = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716708609)]);
		}
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.db.Prepare(StringTable.GetString2(-1717136105));
		this.db.AddParameter(StringTable.GetString2(-1717278553), text);
		dataTable = null;
		if (this.db.Fill(StringTable.GetString2(-1716549410), ref dataTable, true) > 0)
		{
			return decimal.Zero;
		}
		decimal result = decimal.Zero;
		if (dataTable != null && dataTable.Rows.Count > 0)
		{
			result = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1716550808)]);
		}
		return result;
	}

	public decimal CalculateFee(DateTime saleDate, string accountCode, decimal saleAmount, ArrayList rateEntries)
	{
		decimal result = decimal.Zero;
		DateTime periodStart = CommissionCalculator.PeriodStart;
		DateTime periodEnd = CommissionCalculator.PeriodEnd;
		this.accountCode = accountCode;
		periodEnd = periodEnd.AddDays(1.0).AddMilliseconds(-1.0);
		if (accountCode.Equals(Settings2.NoteFirst) && !CommissionCalculator.IncludeNoteFirst)
		{
			return decimal.Zero;
		}
		if (CommissionCalculator.CalcMode == 1)
		{
			if (saleDate >= periodStart && saleDate <= periodEnd)
			{
				result = Math.Floor(saleAmount / CommissionCalculator.UnitSize);
				result = Convert.ToInt32(result);
			}
		}
		else if (CommissionCalculator.CalcMode == 2)
		{
			if (saleDate >= periodStart && saleDate <= periodEnd)
			{
				result = Math.Floor(saleAmount / CommissionCalculator.UnitSize);
				result = Convert.ToInt32(result);
				result *= CommissionCalculator.Multiplier;
			}
		}
		else if (CommissionCalculator.CalcMode == 3)
		{
			if (saleDate >= periodStart && saleDate <= periodEnd)
			{
				foreach (CommissionCalculator.RateEntry entry in rateEntries)
				{
					string itemCode = entry.itemCode;
					string groupCode = entry.groupCode;
					decimal amount = entry.amount;
					result += this.CalculateRepeatTotal(itemCode, groupCode, amount);
				}
			}
		}
		else if (CommissionCalculator.CalcMode == 4 && saleDate >= periodStart && saleDate <= periodEnd)
		{
			decimal rate = this.LoadRateForCode(this.accountCode);
			if (rate <= decimal.Zero)
			{
				result = decimal.Zero;
			}
			else
			{
				result = Math.Floor(saleAmount / rate);
				result = Convert.ToInt32(result);
			}
		}
		return result;
	}

	public string BuildFormula()
	{
		string text = string.Empty;
		this.baseDate = DateTime.Today;
		this.amount = 10m;
		this.accountCode = string.Empty;
		if (CommissionCalculator.CalcMode == 1)
		{
			text = CommissionCalculator.TemplateMode1;
		}
		else if (CommissionCalculator.CalcMode == 2)
		{
			text = CommissionCalculator.TemplateMode2;
		}
		else if (CommissionCalculator.CalcMode == 3)
		{
			text = CommissionCalculator.TemplateMode3;
		}
		else if (CommissionCalculator.CalcMode == 4)
		{
			text = CommissionCalculator.TemplateMode4;
		}
		StringBuilder stringBuilder = new StringBuilder(text);
		decimal d = 200m;
		stringBuilder.Replace(StringTable.GetString2(-1717136173), this.FormatPlaceholder(StringTable.GetString2(-1717136173)));
		stringBuilder.Replace(StringTable.GetString2(-1717136185), d.ToString(StringTable.GetString2(-1716767579)));
		stringBuilder.Replace(StringTable.GetString2(-1717136181), this.FormatPlaceholder(StringTable.GetString2(-1717136181)));
		stringBuilder.Replace(StringTable.GetString2(-1717136193), this.FormatPlaceholder(StringTable.GetString2(-1717136193)));
		stringBuilder.Replace(StringTable.GetString2(-1717136221), this.FormatPlaceholder(StringTable.GetString2(-1717136221)));
		stringBuilder.Replace(StringTable.GetString2(-1717136233), this.FormatPlaceholder(StringTable.GetString2(-1717136233)));
		stringBuilder.Replace(StringTable.GetString2(-1717136229), this.FormatPlaceholder(StringTable.GetString2(-1717136229)));
		return stringBuilder.ToString();
	}

	public string BuildDisplayText(DateTime date, decimal amount, string accountCode)
	{
		string text = string.Empty;
		this.baseDate = date;
		this.amount = amount;
		this.accountCode = accountCode;
		if (accountCode.Equals(Settings2.NoteFirst) && !CommissionCalculator.IncludeNoteFirst)
		{
			return string.Empty;
		}
		if (CommissionCalculator.CalcMode == 1)
		{
			text = CommissionCalculator.TemplateMode1;
		}
		else if (CommissionCalculator.CalcMode == 2)
		{
			text = CommissionCalculator.TemplateMode2;
		}
		else if (CommissionCalculator.CalcMode == 3)
		{
			text = CommissionCalculator.TemplateMode3;
		}
		else if (CommissionCalculator.CalcMode == 4)
		{
			text = CommissionCalculator.TemplateMode4;
		}
		StringBuilder stringBuilder = new StringBuilder(text);
		stringBuilder.Replace(StringTable.GetString2(-1717136173), this.FormatPlaceholder(StringTable.GetString2(-1717136173)));
		stringBuilder.Replace(StringTable.GetString2(-1717136185), this.FormatPlaceholder(StringTable.GetString2(-1717136185)));
		stringBuilder.Replace(StringTable.GetString2(-1717136181), this.FormatPlaceholder(StringTable.GetString2(-1717136181)));
		stringBuilder.Replace(StringTable.GetString2(-1717136193), this.FormatPlaceholder(StringTable.GetString2(-1717136193)));
		stringBuilder.Replace(StringTable.GetString2(-1717136221), this.FormatPlaceholder(StringTable.GetString2(-1717136221)));
		stringBuilder.Replace(StringTable.GetString2(-1717136233), this.FormatPlaceholder(StringTable.GetString2(-1717136233)));
		stringBuilder.Replace(StringTable.GetString2(-1717136229), this.FormatPlaceholder(StringTable.GetString2(-1717136229)));
		return stringBuilder.ToString();
	}

	private string FormatPlaceholder(string placeholder)
	{
		string result = string.Empty;
		uint num = Fnv1aHasher.ComputeHash(placeholder);
		if (num <= 1127869755u)
		{
			if (num != 56618068u)
			{
				if (num != 552097663u)
				{
					if (num == 1127869755u)
					{
						if (placeholder == StringTable.GetString2(-1717136229))
						{
							result = CommissionCalculator.PeriodEnd.ToString(StringTable.GetString2(-1716773173));
						}
					}
				}
				else if (placeholder == StringTable.GetString2(-1717136221))
				{
					result = this.baseDate.AddDays(DaysOffset).ToString(StringTable.GetString2(-1716773173));
				}
			}
			else if (placeholder == StringTable.GetString2(-1717136233))
			{
				result = CommissionCalculator.PeriodStart.ToString(StringTable.GetString2(-1716773173));
			}
		}
		else if (num <= 2142247845u)
		{
			if (num != 2138849346u)
			{
				if (num == 2142247845u)
				{
					if (placeholder == StringTable.GetString2(-1717136181))
					{
						result = CommissionCalculator.ThresholdDate.ToString(StringTable.GetString2(-1716773173));
					}
				}
			}
			else if (placeholder == StringTable.GetString2(-1717136193))
			{
				result = CommissionCalculator.ReferenceDate.ToString(StringTable.GetString2(-1716773173));
			}
		}
		else if (num != 2853606435u)
		{
			if (num == 3640012768u)
			{
				if (placeholder == StringTable.GetString2(-1717136185))
				{
					result = this.LoadPeriodAmount().ToString(StringTable.GetString2(-1716604344));
				}
			}
		}
		else if (placeholder == StringTable.GetString2(-1717136173))
		{
			result = this.amount.ToString(StringTable.GetString2(-1716604344));
		}
		return result;
	}

	private decimal LoadPeriodAmount()
	{
		decimal result = decimal.Zero;
		DateTime dateTime = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
		string text = StringTable.GetString2(-1717136241);
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.db.Prepare(text);
		this.db.AddParameter(StringTable.GetString2(-1716736315), this.accountCode);
		this.db.AddParameter(StringTable.GetString2(-1716741106), this.baseDate);
		this.db.AddParameter(StringTable.GetString2(-1717143291), dateTime);
		DataTable dataTable = null;
		if (this.db.Fill(StringTable.GetString2(-1716549410), ref dataTable, true) > 0)
		{
			return decimal.Zero;
		}
		foreach (object obj in dataTable.Rows)
		{
			DataRow dataRow = (DataRow)obj;
			result = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717135572)]);
		}
		dataTable = null;
		return result;
	}

	public decimal CalculateRepeatTotal(string itemCode, string groupCode, decimal amount)
	{
		new QueryBuilder2();
		PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
		access.Prepare(StringTable.GetString2(-1717135586));
		access.AddParameter(StringTable.GetString2(-1716724850), itemCode);
		access.AddParameter(StringTable.GetString2(-1716584852), groupCode);
		DataTable dataTable = null;
		access.Fill(StringTable.GetString2(-1716779134), ref dataTable, true);
		int count = 0;
		foreach (object obj in dataTable.Rows)
		{
			DataRow dataRow = (DataRow)obj;
			count = BeepPlayer.ToInt(dataRow[StringTable.GetString2(-1716612584)]);
		}
		return amount * count;
	}

	public static int CalcMode = 0;

	public static decimal UnitSize = default(decimal);

	private PostgresAccess db;

	public static decimal Multiplier = default(decimal);

	public static DateTime PeriodStart;

	public static DateTime PeriodEnd;

	public static DateTime ThresholdDate;

	public static DateTime ReferenceDate;

	public static int DaysOffset = 0;

	public static string TemplateMode1 = string.Empty;

	public static string TemplateMode2 = string.Empty;

	public static string TemplateMode3 = string.Empty;

	public static string TemplateMode4 = string.Empty;

	public static bool IncludeNoteFirst = false;

	// The flag of the settings row that turns on the commission controls of the entry forms.
	public static bool ExtraOption = false;

	// How an adjustment in EntryDialog2 is held to the configured limit (Settings2.LimitValue): the
	// limit mode chosen in ConfigurationForm.
	public static string LimitMode { get { return Settings2.LimitMode; } }

	// The kind of limit handed to EntryDialog2 with LimitMode. No settings column for it is shown, so
	// it keeps its plain value 0 (the limit applies to the size of the adjustment).
	public static int LimitType = 0;

	private DateTime baseDate;

	private decimal amount = 0m;

	private string accountCode = string.Empty;

	public struct RateEntry
	{
		public string itemCode;

		public string groupCode;

		public decimal amount;

		// The names the entry forms fill an entry under.
		public string ItemCode { get { return itemCode; } set { itemCode = value; } }
		public string GroupCode { get { return groupCode; } set { groupCode = value; } }
		public decimal Amount { get { return amount; } set { amount = value; } }
	}
}

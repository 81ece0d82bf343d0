/*
 * Builds and runs SQL through the database session held in SharedState.CurrentSession. It covers
 * bank-branch lookups, item categories, card personalization tables, card membership uploads,
 * users, credit notes and item limit settings. Build* methods only queue a parameterized statement
 * on a caller-owned QueryBuilder2 batch, while the Insert* methods prepare, bind and execute at
 * once through the db field. The LoadAndShow* and Get* methods run a SELECT through Fill and read
 * the table that comes back, and the LoadAndShow* ones can open a modal RecordPickerForm to show
 * any matches. ValidateLimits and HasIfsCapacity each combine several reads into one decision that
 * the caller acts on.
 */
using System;
using System.Data;
using System.Windows.Forms;

sealed internal class TransactionRepository
{
	/// <summary>
	/// Shared by every immediate method, which calls Prepare, then AddParameter, then Execute or
	/// Fill on it. Each read method assigns a new PostgresAccess here before preparing, so after
	/// any read has run, later Insert* calls use that newer object.
	/// </summary>
	private PostgresAccess db;
	
	private BeepPlayer beepPlayer = new BeepPlayer();
	
	/// <summary>
	/// Binds db to the session current at construction, so Insert* calls made before any read
	/// method run on this first access object.
	/// </summary>
	public TransactionRepository()
	{
		this.db = new PostgresAccess(SharedState.CurrentSession);
	}
	
	/// <summary>
	/// Sets IfsCode on the BankBranchLookUp row whose BankName and BranchName both match, runs it
	/// at once and returns whatever Execute returns.
	/// </summary>
	public int InsertRecord(string bankName, string branchName, decimal ifsCode, decimal checkDigit)
	{
		string sql = string.Empty;
		sql = " UPDATE BankBranchLookUp ";
		sql = sql + " SET IfsCode = @pIfsCode ";
		sql = sql + " WHERE (BankName = @pBankName) AND (BranchName = @pBranchName) ";
		
		// Prepare comes first and the parameters after it, the same order every immediate method
		// in this class keeps.
		this.db.Prepare(sql);
		this.db.AddParameter("@pIfsCode", ifsCode);
		this.db.AddParameter("@pCheckDit", checkDigit);
		this.db.AddParameter("@pBankName", bankName);
		this.db.AddParameter("@pBranchName", branchName);
		return this.db.Execute();
	}
	
	/// <summary>
	/// Queues the same UPDATE that InsertRecord runs directly. Nothing reaches the database here:
	/// the statement waits in builder until the caller runs the batch, and the method returns 0 in
	/// every case.
	/// </summary>
	public int BuildInsertCommand(string bankName, string branchName, decimal ifsCode, decimal checkDigit, ref QueryBuilder2 builder)
	{
		string sql = string.Empty;
		sql = " UPDATE BankBranchLookUp ";
		sql = sql + " SET IfsCode = @pIfsCode ";
		sql = sql + " WHERE (BankName = @pBankName) AND (BranchName = @pBranchName) ";
		
		// Every Build method follows the same sequence: BeginStatement in UpdateQuery mode with
		// "zsp_KeyValue", then SetSql, then AddValue for each parameter, and AddToBatch last to
		// close the statement.
		builder.BeginStatement(QueryBuilder2.QueryMode.UpdateQuery, "zsp_KeyValue");
		builder.SetSql(sql);
		builder.AddValue("@pIfsCode", ifsCode);
		builder.AddValue("@pCheckDit", checkDigit);
		builder.AddValue("@pBankName", bankName);
		builder.AddValue("@pBranchName", branchName);
		builder.AddToBatch();
		return 0;
	}
	
	/// <summary>
	/// Queues one UPDATE that writes PosIfsCode and HOIfsCode together on the row matched by bank
	/// and branch name.
	/// </summary>
	public int BuildRateCommand(string bankName, string branchName, decimal posIfsCode, decimal hoIfsCode, ref QueryBuilder2 builder)
	{
		string sql = string.Empty;
		sql = " UPDATE BankBranchLookUp ";
		sql = sql + " SET PosIfsCode = @PPosIfsCode, HOIfsCode = @HOIfsCode ";
		sql = sql + " WHERE (BankName = @pBankName) AND (BranchName = @pBranchName) ";
		
		builder.BeginStatement(QueryBuilder2.QueryMode.UpdateQuery, "zsp_KeyValue");
		builder.SetSql(sql);
		builder.AddValue("@PPosIfsCode", posIfsCode);
		builder.AddValue("@HOIfsCode", hoIfsCode);
		builder.AddValue("@pCheckDit", hoIfsCode);
		builder.AddValue("@pBankName", bankName);
		builder.AddValue("@pBranchName", branchName);
		builder.AddToBatch();
		return 0;
	}
	
	public int BuildFlagCommand(string categoryCode, string tag, string categoryName, bool isCatalog, ref QueryBuilder2 builder)
	{
		string sql = string.Empty;
		sql = " INSERT INTO ItemCategory ";
		sql = sql + " (";
		sql = sql + " CategoryCode, ";
		sql = sql + " CategoryName, ";
		sql = sql + " IsCatalog ";
		sql = sql + " ) ";
		sql = sql + " VALUES ";
		sql = sql + " ( ";
		sql = sql + " @PCategoryCode, ";
		sql = sql + " @PCategoryName, ";
		sql = sql + " @PIsCatalog ";
		sql = sql + " ) ";
		
		builder.BeginStatement(QueryBuilder2.QueryMode.UpdateQuery, "zsp_KeyValue");
		builder.SetSql(sql);
		builder.AddValue("@PIsCatalog", isCatalog);
		builder.AddValue("@PCategoryCode", categoryCode);
		builder.AddValue("@PCategoryName", categoryName);
		builder.AddToBatch();
		return 0;
	}
	
	/// <summary>
	/// Queues an UPDATE that sets Status = 1 on the personalize row matching the transaction and
	/// card number. The table is picked from the resolved card type: "MasterCard", "Master Card" or
	/// "MASTERCARD" pick MasterCard_Personalize, and "VisaCard" picks VisaCard_Personalize.
	/// </summary>
	public int BuildTypedCommand(string barcode, string cardType, decimal transactionNumber, decimal cardNumber, ref QueryBuilder2 builder)
	{
		string sql = string.Empty;
		// String.Equals is ordinal and case-sensitive, so each accepted spelling must be listed. A
		// resolved value of "mastercard" matches none of them.
		if (LocaleAliasTable.ResolveAlias(cardType).Equals("MasterCard") || LocaleAliasTable.ResolveAlias(cardType).Equals("Master Card") || LocaleAliasTable.ResolveAlias(cardType).Equals("MASTERCARD"))
		{
			sql = " UPDATE MasterCard_Personalize ";
			sql += " SET Status = 1 ";
			sql += " WHERE (TransactionNumber = @pTransactionNumber) AND (CardNumber = @pCardNumber) ";
		}
		else if (LocaleAliasTable.ResolveAlias(cardType).Equals("VisaCard"))
		{
			sql = " UPDATE VisaCard_Personalize ";
			sql += " SET Status = 1 ";
			sql += " WHERE (TransactionNumber = @pTransactionNumber) AND (CardNumber = @pCardNumber) ";
		}
		
		builder.BeginStatement(QueryBuilder2.QueryMode.UpdateQuery, "zsp_KeyValue");
		builder.SetSql(sql);
		builder.AddValue("@pTransactionNumber", transactionNumber);
		builder.AddValue("@pCardNumber", cardNumber);
		builder.AddValue("@pBarcodeManual", barcode);
		builder.AddValue("@pCardType", cardType);
		builder.AddToBatch();
		return 0;
	}
	
	public int BuildTypedDetailCommand(string barcode, string cardType, decimal transactionNumber, decimal cardNumber, ref QueryBuilder2 builder)
	{
		string sql = string.Empty;
		if (LocaleAliasTable.ResolveAlias(cardType).Equals("MasterCard") || LocaleAliasTable.ResolveAlias(cardType).Equals("Master Card") || LocaleAliasTable.ResolveAlias(cardType).Equals("MASTERCARD"))
		{
			sql = " UPDATE MasterCard_Personalize ";
			sql += " SET Status = 3 ";
			sql += " WHERE (TransactionNumber = @pExpTransactionNumber) AND (CardNumber = @pExpCardNumber) ";
		}
		else if (LocaleAliasTable.ResolveAlias(cardType).Equals("VisaCard"))
		{
			sql = " UPDATE VisaCard_Personalize ";
			sql += " SET Status = 3 ";
			sql += " WHERE (TransactionNumber = @pExpTransactionNumber) AND (CardNumber = @pExpCardNumber) ";
		}
		
		builder.BeginStatement(QueryBuilder2.QueryMode.UpdateQuery, "zsp_KeyValue");
		builder.SetSql(sql);
		builder.AddValue("@pExpTransactionNumber", transactionNumber);
		builder.AddValue("@pExpCardNumber", cardNumber);
		builder.AddValue("@pBarcodeManual", barcode);
		builder.AddValue("@pCardType", cardType);
		builder.AddToBatch();
		return 0;
	}
	
	/// <summary>
	/// Queues an UPDATE that resets ErrCode and ErrDesc to a single space on the
	/// UploadCardMembership row matched by TransactionNumber and CardNo. Here cardType does not
	/// choose a table.
	/// </summary>
	public int BuildBasicCommand(string barcode, string cardType, decimal transactionNumber, decimal cardNumber, ref QueryBuilder2 builder)
	{
		string sql = string.Empty;
		sql = " UPDATE UploadCardMembership ";
		sql += " SET ErrCode = ' ', ErrDesc = ' ' ";
		sql += " WHERE (TransactionNumber = @pTransactionNumber) AND (CardNo = @pCardNumber) ";
		
		builder.BeginStatement(QueryBuilder2.QueryMode.UpdateQuery, "zsp_KeyValue");
		builder.SetSql(sql);
		builder.AddValue("@pTransactionNumber", transactionNumber);
		builder.AddValue("@pCardNumber", cardNumber);
		builder.AddValue("@pBarcodeManual", barcode);
		builder.AddValue("@pCardType", cardType);
		builder.AddToBatch();
		return 0;
	}
	
	/// <summary>
	/// Runs the BuildTypedCommand statement at once (Status = 1 on the MasterCard or VisaCard
	/// table) and returns Execute's result.
	/// </summary>
	public int InsertTypedRecord(string barcode, string cardType, decimal transactionNumber, decimal cardNumber)
	{
		string sql = string.Empty;
		if (LocaleAliasTable.ResolveAlias(cardType).Equals("MasterCard") || LocaleAliasTable.ResolveAlias(cardType).Equals("Master Card") || LocaleAliasTable.ResolveAlias(cardType).Equals("MASTERCARD"))
		{
			sql = " UPDATE MasterCard_Personalize ";
			sql += " SET Status = 1 ";
			sql += " WHERE (TransactionNumber = @pTransactionNumber) AND (CardNumber = @pCardNumber) ";
		}
		else if (LocaleAliasTable.ResolveAlias(cardType).Equals("VisaCard"))
		{
			sql = " UPDATE VisaCard_Personalize ";
			sql += " SET Status = 1 ";
			sql += " WHERE (TransactionNumber = @pTransactionNumber) AND (CardNumber = @pCardNumber) ";
		}
		
		this.db.Prepare(sql);
		this.db.AddParameter("@pTransactionNumber", transactionNumber);
		this.db.AddParameter("@pCardNumber", cardNumber);
		this.db.AddParameter("@pBarcodeManual", barcode);
		this.db.AddParameter("@pCardType", cardType);
		return this.db.Execute();
	}
	
	/// <summary>
	/// Runs the BuildTypedDetailCommand statement at once (Status = 3, Exp-prefixed keys) and
	/// returns Execute's result.
	/// </summary>
	public int InsertTypedRecordAlt(string barcode, string cardType, decimal transactionNumber, decimal cardNumber)
	{
		string sql = string.Empty;
		if (LocaleAliasTable.ResolveAlias(cardType).Equals("MasterCard") || LocaleAliasTable.ResolveAlias(cardType).Equals("Master Card") || LocaleAliasTable.ResolveAlias(cardType).Equals("MASTERCARD"))
		{
			sql = " UPDATE MasterCard_Personalize ";
			sql += " SET Status = 3 ";
			sql += " WHERE (TransactionNumber = @pExpTransactionNumber) AND (CardNumber = @pExpCardNumber) ";
		}
		else if (LocaleAliasTable.ResolveAlias(cardType).Equals("VisaCard"))
		{
			sql = " UPDATE VisaCard_Personalize ";
			sql += " SET Status = 3 ";
			sql += " WHERE (TransactionNumber = @pExpTransactionNumber) AND (CardNumber = @pExpCardNumber) ";
		}

		this.db.Prepare(sql);
		this.db.AddParameter("@pExpTransactionNumber", transactionNumber);
		this.db.AddParameter("@pExpCardNumber", cardNumber);
		this.db.AddParameter("@pBarcodeManual", barcode);
		this.db.AddParameter("@pCardType", cardType);
		return this.db.Execute();
	}
	
	/// <summary>
	/// Runs the BuildBasicCommand reset of ErrCode and ErrDesc at once and returns Execute's
	/// result.
	/// </summary>
	public int InsertSimpleRecord(string barcode, string cardType, decimal transactionNumber, decimal cardNumber)
	{
		string sql = string.Empty;
		sql = " UPDATE UploadCardMembership ";
		sql += " SET ErrCode = ' ', ErrDesc = ' ' ";
		sql += " WHERE (TransactionNumber = @pTransactionNumber) AND (CardNo = @pCardNumber) ";
		
		this.db.Prepare(sql);
		this.db.AddParameter("@pTransactionNumber", transactionNumber);
		this.db.AddParameter("@pCardNumber", cardNumber);
		this.db.AddParameter("@pBarcodeManual", barcode);
		this.db.AddParameter("@pCardType", cardType);
		return this.db.Execute();
	}
	
	/// <summary>
	/// Looks up ItemCategory rows by code. It returns -1 when Fill reports a nonzero result, 1 when
	/// no table comes back, and 2 when rows exist. An empty table leaves the result at -1, so -1
	/// covers both a failed read and no match.
	/// </summary>
	public int LoadAndShowList(string categoryCode, bool showDialog)
	{
		string sql = string.Empty;
		System.Data.DataTable table;
		int result = -1;
		// Raw IsCatalog with nulls replaced by '0', selected next to the Yes/No text that the CASE
		// produces.
		string isCatalogColumn = "ISNULL(IsCatalog, '0') AS IsCatalog ";
		sql += " SELECT CategoryCode, CategoryName, ";
		// The CASE maps 0 to "No" and 1 to "Yes", and any other value, including null, to an empty
		// string.
		sql = sql + " CASE WHEN IsCatalog = 0 THEN 'No' WHEN IsCatalog = 1 THEN 'Yes' ELSE '' END As IsCatalog," + isCatalogColumn + StringTable.GetString2(-1717190450);
		sql += " CreatedDate, LastUpdate ";
		sql += " FROM ItemCategory ";
		sql += " WHERE (CategoryCode = @pCategoryCode) ";
		// Every read replaces db with a fresh PostgresAccess on the current session before
		// Prepare.
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.db.Prepare(sql);
		this.db.AddParameter("@pCategoryCode", categoryCode);
		table = null;
		// Any value above zero from Fill is treated as failure, and the method returns before it
		// looks at the table.
		if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
		{
			return result;
		}
		if (table == null)
		{
			result = 1;
			return result;
		}
		if (table.Rows.Count > 0)
		{
			// CategoryName2 is filled in on the client for each row by passing the CategoryName
			// text through DataValidationHelpers.MapLongCodeToText.
			table.Columns.Add("CategoryName2");
			foreach (System.Data.DataRow dataRow in table.Rows)
			{
				dataRow["CategoryName2"] = DataValidationHelpers.MapLongCodeToText(BeepPlayer.ToText(dataRow["CategoryName"]));
			}
			// With showDialog false the caller gets only the result code, which allows a silent
			// existence check. Rows still produce 2.
			if (showDialog)
			{
				RecordPickerForm picker = new RecordPickerForm("Home | POS Cashier System");
				picker.LoadData(table);
				picker.SetMessage(string.Format("Category Code Dim  ({0})  Code Already Exist", categoryCode));
				picker.ShowDialog();
			}
			result = 2;
		}
		return result;
	}
	
	/// <summary>
	/// Finds BankBranchLookUp rows whose BankName and BranchName, joined by one space, equal
	/// bankBranch. The return codes are the same as in LoadAndShowList.
	/// </summary>
	public int LoadAndShowSummary(string bankBranch, bool showDialog)
	{
		string sql = string.Empty;
		System.Data.DataTable table;
		int result = -1;
		// The display column trims each part and upper-cases the result, for example "abc " and
		// "main" give "ABC MAIN". The WHERE clause joins the untrimmed columns, so a stored
		// trailing space must also appear in bankBranch.
		string bankBranchColumn = " UPPER(RTRIM(BankName) +' '+ RTRIM(BranchName))  ";
		sql += " SELECT BankName, ";
		sql = sql + " BranchName, " + bankBranchColumn + " AS BankBranchName ";
		sql += " FROM BankBranchLookUp ";
		sql += " WHERE (BankName +' '+ BranchName = @pBankName) ";
		sql += StringTable.GetString2(-1717190646);
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.db.Prepare(sql);
		this.db.AddParameter("@pBankName", bankBranch);
		table = null;
		if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
		{
			return result;
		}
		if (table == null)
		{
			result = 1;
			return result;
		}
		if (table.Rows.Count > 0)
		{
			table.Columns.Add("BankBranchName2");
			foreach (System.Data.DataRow dataRow in table.Rows)
			{
				dataRow["BankBranchName2"] = DataValidationHelpers.MapLongCodeToText(BeepPlayer.ToText(dataRow["BankBranchName"]));
			}
			if (showDialog)
			{
				RecordPickerForm picker = new RecordPickerForm("Home | POS Cashier System");
				picker.LoadData(table);
				picker.SetMessage(string.Format("Bank Branch  ({0})  Already Exist", bankBranch));
				picker.ShowDialog();
			}
			result = 2;
		}
		return result;
	}

	/// <summary>
	/// Reads MasterCard_Personalize rows for one card number and turns the Status, PointAwarded and
	/// ExpStatus codes into text. The return codes are the same as in the other LoadAndShow
	/// methods.
	/// </summary>
	public int LoadAndShowDetails(string cardNumber, bool showDialog)
	{
		string sql = string.Empty;
		System.Data.DataTable table;
		int result = -1;
		string statusColumn = "ISNULL(Status,0) AS Status2 ";
		string pointAwardedColumn = "ISNULL(PointAwarded,0) AS PointAwarded2 ";
		string luckyDraw = LocaleAliasTable.BuildAliasEntry("Lucky Draw");
		sql += " SELECT CardNumber, TransactionNumber, ";
		// Status 1, 0 and 5 become "Yes", "No" and "Used", and any other value becomes an empty
		// string. Status2 carries the raw value with nulls read as 0.
		sql = sql + " CASE WHEN Status = 1 THEN 'Yes' WHEN Status = 0 THEN 'No' WHEN Status = 5 THEN 'Used' ELSE '' END As IfsStatus," + statusColumn + StringTable.GetString2(-1717190450);
		sql += " CASE WHEN PointAwarded = 1 THEN 'Activated' WHEN PointAwarded = 0 THEN 'Not Activated' ELSE '' END As IfsPointAwarded,";
		sql += " CASE WHEN ExpStatus = 3 THEN 'Expired' WHEN ExpStatus = 1 THEN 'Not Expired' ELSE '' END As IfsExpStatus";
		sql += StringTable.GetString2(-1717187400);
		sql = sql + StringTable.GetString2(-1717187414) + pointAwardedColumn + StringTable.GetString2(-1717190450);
		// The text from BuildAliasEntry is placed inside single quotes as a literal rather than
		// bound, so every row returns the same Luckydraw value. Luckydraw2 is then derived from
		// that value.
		sql = sql + " '" + luckyDraw + "' AS Luckydraw ";
		sql += " FROM MasterCard_Personalize ";
		sql += " WHERE (CardNumber = @pCardNumber) ";
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.db.Prepare(sql);
		this.db.AddParameter("@pCardNumber", cardNumber);
		table = null;
		if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
		{
			return result;
		}
		if (table == null)
		{
			result = 1;
			return result;
		}
		if (table.Rows.Count > 0)
		{
			table.Columns.Add("Luckydraw2");
			foreach (System.Data.DataRow dataRow in table.Rows)
			{
				dataRow["Luckydraw2"] = DataValidationHelpers.MapLongCodeToText(BeepPlayer.ToText(dataRow["Luckydraw"]));
			}
			if (showDialog)
			{
				RecordPickerForm picker = new RecordPickerForm("Home | POS Cashier System");
				picker.LoadData(table);
				picker.SetMessage(string.Format("MasterCard ({0}) Already on Server", cardNumber));
				picker.ShowDialog();
			}
			result = 2;
		}
		return result;
	}
	
	/// <summary>
	/// Checks VisaCard_Personalize for the card number and returns every column. Unlike the other
	/// lookups it adds no derived column, and the return codes are otherwise the same.
	/// </summary>
	public int LoadAndShowCount(string cardNumber, bool showDialog)
	{
		System.Data.DataTable table;
		string sql = string.Empty;
		int result = -1;
		sql = " SELECT * FROM VisaCard_Personalize  WHERE (CardNumber = @pCardNumber) ";
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.db.Prepare(sql);
		this.db.AddParameter("@pCardNumber", cardNumber);
		table = null;
		if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
		{
			return result;
		}
		if (table == null)
		{
			result = 1;
			return result;
		}
		if (table.Rows.Count > 0)
		{
			if (showDialog)
			{
				RecordPickerForm picker = new RecordPickerForm("Home | POS Cashier System");
				picker.LoadData(table);
				picker.SetMessage(string.Format("VisaCard ({0}) Already on Server", cardNumber));
				picker.ShowDialog();
			}
			result = 2;
		}
		return result;
	}
	
	/// <summary>
	/// Reads UploadCardMembership rows by CardNo and shows them with a message chosen by mode: 0
	/// for membership and 1 for prepaid. For any other mode the dialog still opens but SetMessage
	/// is not called.
	/// </summary>
	public int LoadAndShowByMode(string cardNumber, bool showDialog, int mode)
	{
		string sql = string.Empty;
		System.Data.DataTable table;
		int result = -1;
		RecordPickerForm picker;
		string luckyDraw = LocaleAliasTable.BuildAliasEntry("Lucky Draw");
		sql += " SELECT CardNo, TransactionNumber, CardType, ";
		sql += " CASE WHEN IsActive = 1 THEN 'Yes' WHEN IsActive = 0 THEN 'No' WHEN IsActive = 5 THEN 'Used' ELSE '' END As IfsStatus, ";
		sql += " OTPS_Film, ";
		// OPTS_Status values 0 to 3 become "Not Printed", "Manually Input", "Printed" and "Auto
		// Printed".
		sql += " CASE WHEN OPTS_Status = 0 THEN 'Not Printed' WHEN OPTS_Status = 1 THEN 'Manually Input' WHEN OPTS_Status = 2 THEN 'Printed' WHEN OPTS_Status = 3 THEN 'Auto Printed' ELSE '' END As IfsOPTS_Status, ";
		sql += StringTable.GetString2(-1716862732);
		sql += " DebitCash, ";
		sql += " CASE WHEN DC_Started = 1 THEN 'Processed' WHEN DC_Started = 0 THEN 'Not Started' WHEN DC_Started = 2 THEN 'Abort' ELSE '' END As IfsDC_Status, ";
		sql += " DebitCard, ";
		sql += " CASE WHEN DCC_Started = 1 THEN 'Processed' WHEN DCC_Started = 0 THEN 'Not Started' WHEN DCC_Started = 2 THEN 'Abort' ELSE '' END As IfsDCC_Status, ";
		// Cl_Status '00' means "Account Joined" and an empty string means "In Progress"; any other
		// value gives an empty string.
		sql += " CASE WHEN Cl_Status = '00' THEN 'Account Joined' WHEN Cl_Status = '' THEN 'In Progress' ELSE '' END As IfsCl_Status, ";
		sql += StringTable.GetString2(-1716862732);
		sql += " CardFee, ";
		sql += " CASE WHEN CardFee_Status = 0 THEN '' WHEN CardFee_Status = 1 THEN 'Card(s) Sales' WHEN CardFee_Status = 2 THEN 'House Keeping' ELSE '' END As IfsCardFee_Status, ";
		sql = sql + " '" + luckyDraw + "' AS Luckydraw ";
		sql += " FROM UploadCardMembership  WHERE (CardNo = @pCardNumber) ";
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.db.Prepare(sql);
		this.db.AddParameter("@pCardNumber", cardNumber);
		table = null;
		if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
		{
			return result;
		}
		if (table == null)
		{
			result = 1;
			return result;
		}
		if (table.Rows.Count > 0)
		{
			table.Columns.Add("Luckydraw2");
			foreach (System.Data.DataRow dataRow in table.Rows)
			{
				dataRow["Luckydraw2"] = DataValidationHelpers.MapLongCodeToText(BeepPlayer.ToText(dataRow["Luckydraw"]));
			}
			if (showDialog)
			{
				picker = new RecordPickerForm("Home | POS Cashier System");
				picker.LoadData(table);
				if (mode == 0)
				{
					picker.SetMessage(string.Format("Card Membership ({0}) Already on Server", cardNumber));
				}
				if (mode == 1)
				{
					picker.SetMessage(string.Format("Card Prepaid ({0}) Already on Server", cardNumber));
				}
				picker.ShowDialog();
			}
			result = 2;
		}
		return result;
	}
	
	/// <summary>
	/// Looks up a Users row by Username. AccessLevel 0 becomes the alias text built from "Apple
	/// iPad", and any other level becomes an empty string. AccessLevel2 then maps that text through
	/// MapLongCodeToText.
	/// </summary>
	public int LoadAndShowTotals(string username, bool showDialog)
	{
		System.Data.DataTable table;
		int result;
		string sql = string.Empty;
		result = -1;
		string accessLevelText = LocaleAliasTable.BuildAliasEntry("Apple iPad");
		sql = sql + " Select Username, PasswordCode,  CASE WHEN AccessLevel = 0 THEN '" + accessLevelText + "' ELSE '' END AS AccessLevel  From Users WHERE (Username = @pUsername) ";
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.db.Prepare(sql);
		this.db.AddParameter("@pUsername", username);
		table = null;
		if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
		{
			return result;
		}
		if (table == null)
		{
			result = 1;
			return result;
		}
		if (table.Rows.Count > 0)
		{
			table.Columns.Add("AccessLevel2");
			foreach (System.Data.DataRow dataRow in table.Rows)
			{
				dataRow["AccessLevel2"] = DataValidationHelpers.MapLongCodeToText(BeepPlayer.ToText(dataRow["AccessLevel"]));
			}
			if (showDialog)
			{
				RecordPickerForm picker = new RecordPickerForm("Home | POS Cashier System");
				picker.LoadData(table);
				picker.SetMessage(string.Format("User ({0}) Already Exist", username));
				picker.ShowDialog();
			}
			result = 2;
		}
		return result;
	}
	
	/// <summary>
	/// Finds GlobalTrade_CreditNote rows by CreditNoteCN and adds CreatedDate2, mapped from the
	/// CreatedDate text. Five StringTable fragments are appended between the table name and the
	/// WHERE clause.
	/// </summary>
	public int LoadAndShowHistory(string creditNote, bool showDialog)
	{
		System.Data.DataTable table;
		string sql = string.Empty;
		int result = -1;
		sql += " SELECT * FROM GlobalTrade_CreditNote ";
		sql += StringTable.GetString2(-1717188483);
		sql += StringTable.GetString2(-1717188581);
		sql += StringTable.GetString2(-1717187588);
		sql += StringTable.GetString2(-1717187689);
		sql += StringTable.GetString2(-1717187779);
		sql += " WHERE (CreditNoteCN = @pCreditNoteCN) ";
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.db.Prepare(sql);
		this.db.AddParameter("@pCreditNoteCN", creditNote);
		table = null;
		if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
		{
			return result;
		}
		if (table == null)
		{
			result = 1;
			return result;
		}
		if (table.Rows.Count > 0)
		{
			table.Columns.Add("CreatedDate2");
			foreach (System.Data.DataRow dataRow in table.Rows)
			{
				dataRow["CreatedDate2"] = DataValidationHelpers.MapLongCodeToText(BeepPlayer.ToText(dataRow["CreatedDate"]));
			}
			if (showDialog)
			{
				RecordPickerForm picker = new RecordPickerForm("Home | POS Cashier System");
				picker.LoadData(table);
				picker.SetMessage(string.Format("Global Trade Credit Note ({0}) Already on Server", creditNote));
				picker.ShowDialog();
			}
			result = 2;
		}
		return result;
	}
	
	/// <summary>
	/// Returns MaximumItems from the Settings_Itmes_Limit row with the given RowIndex, using only
	/// the first row. A failed Fill, a missing table or no matching row all give 0.
	/// </summary>
	public decimal GetAmount(string rowIndex)
	{
		System.Data.DataTable table;
		string sql = string.Empty;
		decimal value;
		value = default(decimal);
		sql += " SELECT MaximumItems MaxCredit ";
		sql += " FROM Settings_Itmes_Limit ";
		sql += " WHERE (RowIndex = @pRowIndex) ";
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.db.Prepare(sql);
		this.db.AddParameter("@pRowIndex", rowIndex);
		table = null;
		if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
		{
			return value;
		}
		if (table == null)
		{
			value = default(decimal);
			return value;
		}
		if (table.Rows.Count > 0)
		{
			value = BeepPlayer.ToDecimal(table.Rows[0]["MaxCredit"]);
		}
		return value;
	}
	
	/// <summary>
	/// Same read as GetAmount, but for MaximumCustomerOrder, aliased MaxCustomerOrd. It yields 0
	/// when there is nothing to read.
	/// </summary>
	public decimal GetBalance(string rowIndex)
	{
		System.Data.DataTable table;
		string sql = string.Empty;
		decimal value;
		value = default(decimal);
		sql += " SELECT MaximumCustomerOrder MaxCustomerOrd ";
		sql += " FROM Settings_Itmes_Limit ";
		sql += " WHERE (RowIndex = @pRowIndex) ";
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.db.Prepare(sql);
		this.db.AddParameter("@pRowIndex", rowIndex);
		table = null;
		if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
		{
			return value;
		}
		if (table == null)
		{
			value = default(decimal);
			return value;
		}
		if (table.Rows.Count > 0)
		{
			value = BeepPlayer.ToDecimal(table.Rows[0]["MaxCustomerOrd"]);
		}
		return value;
	}

        /// <summary>
        /// Same read as GetAmount, but for MaximumSalesOrder; a failed or empty read yields 0.
        /// </summary>
        public decimal GetLimit(string rowIndex)
        {
            System.Data.DataTable table;
            string sql = string.Empty;
            decimal value;
            value = default(decimal);
            sql += " SELECT MaximumSalesOrder MaxSalesOrder ";
            sql += " FROM Settings_Itmes_Limit ";
            sql += " WHERE (RowIndex = @pRowIndex) ";
            this.db = new PostgresAccess(SharedState.CurrentSession);
            this.db.Prepare(sql);
            this.db.AddParameter("@pRowIndex", rowIndex);
            table = null;
            if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
            {
                return value;
            }
            if (table == null)
            {
                value = default(decimal);
                return value;
            }
            if (table.Rows.Count > 0)
            {
                value = BeepPlayer.ToDecimal(table.Rows[0]["MaxSalesOrder"]);
            }
            return value;
        }

        /// <summary>
        /// Same read as GetAmount, but for MaximumCustomerPickup; a failed or empty read yields 0.
        /// </summary>
        public decimal GetTotal(string rowIndex)
        {
            System.Data.DataTable table;
            string sql = string.Empty;
            decimal value;
            value = default(decimal);
            sql += " SELECT MaximumCustomerPickup MaxCustomerPickup ";
            sql += " FROM Settings_Itmes_Limit ";
            sql += " WHERE (RowIndex = @pRowIndex) ";
            this.db = new PostgresAccess(SharedState.CurrentSession);
            this.db.Prepare(sql);
            this.db.AddParameter("@pRowIndex", rowIndex);
            table = null;
            if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
            {
                return value;
            }
            if (table == null)
            {
                value = default(decimal);
                return value;
            }
            if (table.Rows.Count > 0)
            {
                value = BeepPlayer.ToDecimal(table.Rows[0]["MaxCustomerPickup"]);
            }
            return value;
        }

        /// <summary>
        /// Same read as GetAmount, but for MaximumInvoice, aliased MaxInv; a failed or empty read
        /// yields 0.
        /// </summary>
        public decimal GetAverage(string rowIndex)
        {
            System.Data.DataTable table;
            string sql = string.Empty;
            decimal value;
            value = default(decimal);
            sql += " SELECT MaximumInvoice MaxInv ";
            sql += " FROM Settings_Itmes_Limit ";
            sql += " WHERE (RowIndex = @pRowIndex) ";
            this.db = new PostgresAccess(SharedState.CurrentSession);
            this.db.Prepare(sql);
            this.db.AddParameter("@pRowIndex", rowIndex);
            table = null;
            if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
            {
                return value;
            }
            if (table == null)
            {
                value = default(decimal);
                return value;
            }
            if (table.Rows.Count > 0)
            {
                value = BeepPlayer.ToDecimal(table.Rows[0]["MaxInv"]);
            }
            return value;
        }

        /// <summary>
        /// Decides whether a new credit invoice of the given amount may be made. It returns 1 after
        /// showing a warning box when a limit is exceeded, and -1 otherwise, including when a read
        /// fails or no limit is set.
        /// </summary>
        public int ValidateLimits(string rowIndex, decimal amount)
        {
            int result;
            System.Data.DataTable table = null;
            result = -1;
            string sql = string.Empty;
            decimal creditBalance, maximumItems;
            // Local date as yyyy-MM-dd text, spliced into the two invoice queries as a quoted
            // literal.
            string today = System.DateTime.Today.ToString("yyyy-MM-dd");
            maximumItems = default(decimal);
            creditBalance = default(decimal);
            bool checkCustomerOrders;
            decimal todayTotal;
            todayTotal = default(decimal);
            decimal todayStock;
            todayStock = default(decimal);
            decimal orderCount;
            orderCount = default(decimal);
            decimal runningTotal;
            runningTotal = default(decimal);
            decimal runningStock;
            runningStock = default(decimal);
            checkCustomerOrders = false;
            sql = " Select MaximumItems, CreditBalance, MaximumCustomerOrder From Settings_Itmes_Limit Where RowIndex = @pRowIndex ";
            this.db = new PostgresAccess(SharedState.CurrentSession);
            this.db.Prepare(sql);
            this.db.AddParameter("@pRowIndex", rowIndex);
            table = null;
            if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
            {
                return result;
            }
            // If several rows match, the last one wins. An empty table leaves both limits at zero,
            // which triggers the early return below.
            foreach (System.Data.DataRow dataRow in table.Rows)
            {
                maximumItems = BeepPlayer.ToDecimal(dataRow["MaximumItems"]);
                creditBalance = BeepPlayer.ToDecimal(dataRow["CreditBalance"]);
                checkCustomerOrders = BeepPlayer.ToBool(dataRow["MaximumCustomerOrder"]);
            }
            // Both limits at zero means nothing is enforced, so the method returns -1 without
            // reading any invoices.
            if (maximumItems == decimal.Zero && creditBalance == decimal.Zero)
            {
                return result;
            }
            sql = " Select CreditAmt1 + CreditAmt2 +  CreditAmt3 + HCreditAmt4 + UCreditAmt4 A FROM Invoice Where Credit = 1 AND InvDate = '" + today + "' ";
            this.db = new PostgresAccess(SharedState.CurrentSession);
            this.db.Prepare(sql);
            this.db.AddParameter("@pRowIndex", rowIndex);
            table = null;
            if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
            {
                return result;
            }
            // todayTotal and todayStock receive the same sums: CreditAmt1 through UCreditAmt4
            // added across today's credit invoices.
            foreach (System.Data.DataRow dataRow2 in table.Rows)
            {
                todayTotal += BeepPlayer.ToDecimal(dataRow2["A"]);
                todayStock += BeepPlayer.ToDecimal(dataRow2["A"]);
            }
            // Because this query uses <=, it includes today's invoices as well, so they count in
            // both the running sums and today's sums.
            sql = " Select CreditAmt1 + CreditAmt2 +  CreditAmt3 + HCreditAmt4 + UCreditAmt4 A From Invoice Where Credit = 1 AND InvDate <= '" + today + "'  ";
            this.db = new PostgresAccess(SharedState.CurrentSession);
            this.db.Prepare(sql);
            this.db.AddParameter("@pRowIndex", rowIndex);
            table = null;
            if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
            {
                return result;
            }
            foreach (System.Data.DataRow dataRow3 in table.Rows)
            {
                runningTotal += BeepPlayer.ToDecimal(dataRow3["A"]);
                runningStock += BeepPlayer.ToDecimal(dataRow3["A"]);
            }
            // A truthy MaximumCustomerOrder switches on counting today's customer orders.
            // Otherwise orderCount stays 0.
            if (checkCustomerOrders)
            {
                sql = " Select Count (*) A From OrderMaster Where CustomerOrder = 1 AND OrderDate = @pOrderDate ";
                this.db = new PostgresAccess(SharedState.CurrentSession);
                this.db.Prepare(sql);
                this.db.AddParameter("@pOrderDate", System.DateTime.Today);
                this.db.AddParameter("@pRowIndex", rowIndex);
                table = null;
                if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
                {
                    return result;
                }
                foreach (object obj in table.Rows)
                {
                    orderCount = BeepPlayer.ToDecimal(((System.Data.DataRow)obj)["A"]);
                }
            }
            // Example: maximumItems 1000, todayTotal 200, runningTotal 500, orderCount 3 and
            // amount 400 add up to 1103, which is above 1000, so the result is 1.
            if (maximumItems > decimal.Zero && todayTotal + runningTotal + orderCount + amount > maximumItems)
            {
                System.Windows.Forms.MessageBox.Show("Amaount Limit Reached, You're not allow make this invoice ! ", AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                result = 1;
                return result;
            }
            // Only the existing totals are compared with creditBalance; the new amount is not
            // added. Example: creditBalance 600 with runningStock 700 gives 1.
            if (creditBalance > decimal.Zero)
            {
                if (todayStock > creditBalance || runningStock > creditBalance)
                {
                    System.Windows.Forms.MessageBox.Show("Amaount Limit Reached, You're not allow make this invoice ! ", AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    result = 1;
                    return result;
                }
            }
            return result;
        }
	
	/// <summary>
	/// Returns MaximumItems from Settings_Itmes_Limit rows for today's InvDate, keeping the last
	/// row read. RowIndex is Settings2.DecimalPlaces as text. A failed Fill or no rows give 0.
	/// </summary>
	public decimal GetCurrentMonthTotal()
	{
		string sql = string.Empty;
		decimal total;
		total = default(decimal);
		System.DateTime today = System.DateTime.Today;
		System.Data.DataTable table;
		System.DateTime monthStart, monthEnd;
		SettingsStore.GetMonthBounds(today, out monthStart, out monthEnd);
		sql = " SELECT MaximumItems FROM Settings_Itmes_Limit WHERE RowIndex = " + Settings2.DecimalPlaces.ToString() + " AND InvDate = @pInvDate AND Terminal != @pTerminal";
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.db.Prepare(sql);
		this.db.AddParameter("@pInvDate", today);
		table = null;
		if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
		{
			return total;
		}
		foreach (object dataRow in table.Rows)
		{
			total = BeepPlayer.ToDecimal(((System.Data.DataRow)dataRow)["MaximumItems"]);
		}
		return total;
	}
	
	/// <summary>
	/// Queues a DELETE of every BankBranchLookUp row with the given IfsCode. Like the other void
	/// Build methods it returns nothing, and the batch runs later.
	/// </summary>
	public void BuildDeleteCommand(string ifsCode, ref QueryBuilder2 builder)
	{
		string sql = string.Empty;
		sql = " DELETE FROM BankBranchLookUp WHERE (IfsCode = @pIfsCode) ";
		builder.BeginStatement(QueryBuilder2.QueryMode.UpdateQuery, "zsp_KeyValue");
		builder.SetSql(sql);
		builder.AddValue("@pIfsCode", ifsCode);
		builder.AddToBatch();
	}

	public void BuildCloseCommand(string ifsCode, ref QueryBuilder2 builder)
	{
		string sql = string.Empty;
		sql = " INSERT INTO IfsLookUp ";
		builder.BeginStatement(QueryBuilder2.QueryMode.UpdateQuery, "zsp_KeyValue");
		builder.SetSql(sql);
		builder.AddValue("@pIfsCode", ifsCode);
		builder.AddToBatch();
	}
	
	public void BuildArchiveCommand(string categoryCode, ref QueryBuilder2 builder)
	{
		string sql = string.Empty;
		sql = " INSERT INTO ItemCategory ";
		builder.BeginStatement(QueryBuilder2.QueryMode.UpdateQuery, "zsp_KeyValue");
		builder.SetSql(sql);
		builder.AddValue("@pIfsCode", categoryCode);
		builder.AddToBatch();
	}
	
	public void BuildRestoreCommand(string cardNumber, ref QueryBuilder2 builder)
	{
		string sql = string.Empty;
		sql = " INSERT INTO MasterCard_Personalize ";
		builder.BeginStatement(QueryBuilder2.QueryMode.UpdateQuery, "zsp_KeyValue");
		builder.SetSql(sql);
		builder.AddValue("@pIfsCode", cardNumber);
		builder.AddToBatch();
	}

	public void BuildExportCommand(string cardNumber, ref QueryBuilder2 builder)
	{
		string sql = string.Empty;
		sql = " INSERT INTO VisaCard_Personalize ";
		builder.BeginStatement(QueryBuilder2.QueryMode.UpdateQuery, "zsp_KeyValue");
		builder.SetSql(sql);
		builder.AddValue("@pIfsCode", cardNumber);
		builder.AddToBatch();
	}
	
	public void BuildPrintCommand(string creditNote, ref QueryBuilder2 builder)
	{
		string sql = string.Empty;
		sql = " INSERT INTO GlobalTrade_CreditNote ";
		builder.BeginStatement(QueryBuilder2.QueryMode.UpdateQuery, "zsp_KeyValue");
		builder.SetSql(sql);
		builder.AddValue("@pIfsCode", creditNote);
		builder.AddToBatch();
	}
	
	/// <summary>
	/// Reads through builder in SelectQuery mode rather than through db. It returns the Password
	/// column of the last row, or an empty string if Fill reports a nonzero result or no rows come
	/// back.
	/// </summary>
	public string GetStatusText(string rowIndex, ref QueryBuilder2 builder)
	{
		string password = string.Empty;
		string sql = string.Empty;
		sql = " SELECT * FROM LandaviaGL_Password ";
		System.Data.DataTable table = null;
		builder.BeginStatement(QueryBuilder2.QueryMode.SelectQuery);
		builder.SetSql(sql);
		builder.AddValue("@pRowIndex", rowIndex);
		if (builder.Fill(ref table) > 0)
		{
			return password;
		}
		foreach (object obj in table.Rows)
		{
			password = BeepPlayer.ToText(((System.Data.DataRow)obj)["Password"]);
		}
		return password;
	}
	
	/// <summary>
	/// Checks each row in order and stops at the first bank that fails HasIfsCapacity, returning a
	/// message that names it. An empty string means every row passed or the table was empty.
	/// </summary>
	public string FindFirstFailure(System.Data.DataTable table, string paymentType)
	{
		string message = string.Empty;
		foreach (System.Data.DataRow dataRow in table.Rows)
		{
			string bankName = BeepPlayer.ToText(dataRow["BankName"]);
			decimal ifsCode = BeepPlayer.ToDecimal(dataRow["ifsCode"]);
			decimal checkDigit = BeepPlayer.ToDecimal(dataRow["CheckDit"]);
			decimal posIfsCode = BeepPlayer.ToDecimal(dataRow["PosIfsCode"]);
			decimal hoIfsCode = BeepPlayer.ToDecimal(dataRow["HOIfsCode"]);
			if (!this.HasIfsCapacity(bankName, paymentType, posIfsCode, hoIfsCode, ifsCode, checkDigit))
			{
				message = "Ifs Code Already Exist for Bank : " + bankName;
				break;
			}
		}
		return message;
	}
	
	/// <summary>
	/// Same scan as FindFirstFailure, but the column names come from StringTable. Only one
	/// requested and one available amount are read, and zero is passed for the other two.
	/// </summary>
	public string FindFirstFailureAlt(System.Data.DataTable table, string paymentType)
	{
		string message = string.Empty;
		foreach (System.Data.DataRow dataRow in table.Rows)
		{
			string bankName = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717164534)]);
			decimal requested = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717165573)]);
			decimal available = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717165591)]);
			if (!this.HasIfsCapacity(bankName, paymentType, available, decimal.Zero, requested, decimal.Zero))
			{
				message = "Ifs Code Already Exist for Bank : " + bankName;
				break;
			}
		}
		return message;
	}
	
	private bool HasIfsCapacity(string bankName, string paymentType, decimal posAmount, decimal hoAmount, decimal ifsAmount, decimal checkAmount)
	{
		bool hasCapacity = false;
		string sql = string.Empty;
		if (paymentType == "Credit Card")
		{
			sql = " SELECT UserIFSCode AS SUMUsrIfcs FROM IfsLookUp WHERE (IfsCode = @pIfsCode) ";
		}
		else if (paymentType == "Bank Draft")
		{
			sql = " SELECT UsrIfcs AS SUMUsrIfcs FROM BankBranchLookUp WHERE (IfsCode = @pIfsCode) ";
		}
		decimal available;
		System.Data.DataTable table = null;
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.db.Prepare(sql);
		this.db.AddParameter("@pIfsCode", bankName);
		table = null;
		if (this.db.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
		{
			return true;
		}
		decimal existing;
		existing = default(decimal);
		// The last row read sets existing, and with no rows it stays 0.
		foreach (object row in table.Rows)
		{
			existing = BeepPlayer.ToDecimal(((System.Data.DataRow)row)["SUMUsrIfcs"]);
		}
		// Example: existing 10, posAmount 5 and hoAmount 2 give 17 available; ifsAmount 12 plus
		// checkAmount 4 request 16, so the result is true.
		available = existing + (posAmount + hoAmount);
		decimal requested = ifsAmount + checkAmount;
		// Math.Round without a mode uses banker's rounding. With 2 decimal places, 2.345 becomes
		// 2.34, which can decide a case that sits close to the limit.
		available = System.Math.Round(available, Settings2.DecimalPlaces);
		if (System.Math.Round(requested, Settings2.DecimalPlaces) <= available)
		{
			hasCapacity = true;
		}
		else
		{
			hasCapacity = false;
		}
		return hasCapacity;
	}
}

using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;

/// <summary>
/// The signed-in user, the user's rights and the user lists of the filter combos.
/// Rights are rows of SysUserRight (UserCode, FormKey, AccessLevel): for a form right AccessLevel
/// holds the number of an AccessLevel value or a level named by text; for a function right it is
/// empty. Users are rows of SysUser (UserCode, Password, UserGroup, plus the Locked and Status
/// columns other code reads); groups are rows of SysUserGroup (GroupName).
/// </summary>
internal sealed partial class Bootstrapper
{
	/// <summary>
	/// The signed-in user's code, the name the audit entries pass on. It is the field LookupKeyA,
	/// read under this name.
	/// </summary>
	public static string CurrentUser
	{
		get { return LookupKeyA; }
		set { LookupKeyA = value; }
	}

	// A form right is named by its key and its level: the number of an AccessLevel value, or a
	// level given as text (e.g. a warehouse code). A function right is named by its key alone.
	private static string RightKey(string formKey, string level)
	{
		return level == null ? formKey : formKey + "|" + level;
	}

	private static string LevelText(AccessLevel level)
	{
		return ((int)level).ToString();
	}

	/// <summary>
	/// Reads the current user's rights into featureFlags: a row with an AccessLevel is a form
	/// right, a row without one a function right. When they cannot be read, featureFlags stays
	/// empty, so every check refuses.
	/// </summary>
	private void LoadSettings()
	{
		featureFlags.Clear();
		database.Prepare("select FormKey, AccessLevel from SysUserRight where UserCode = @UserCode");
		database.AddParameter("UserCode", CurrentUser);
		DataTable rights = null;
		if (database.Fill("SysUserRight", ref rights, false) != 0)
			return;
		foreach (DataRow row in rights.Rows)
		{
			if (row.IsNull(0))
				continue;
			string level = row.IsNull(1) || Convert.ToString(row[1]).Trim().Equals(string.Empty) ? null : Convert.ToString(row[1]).Trim();
			featureFlags[RightKey(Convert.ToString(row[0]), level)] = true;
		}
	}

	/// <summary>
	/// True when the current user holds the right. formRight tells the two kinds of key apart:
	/// with it, formKey names a form and the right is the level on it; without it, formKey names
	/// a function and the level does not count. user receives the current user's code when the
	/// right is held, otherwise an empty string. A refused right shows nothing here: the caller's
	/// own path takes over.
	/// </summary>
	public bool HasAccess(string formKey, AccessLevel level, bool formRight, out string user)
	{
		return HasAccess(formKey, formRight ? LevelText(level) : null, out user);
	}

	public bool HasAccess(string formKey, string level, bool formRight, out string user)
	{
		return HasAccess(formKey, formRight ? level : null, out user);
	}

	private bool HasAccess(string formKey, string level, out string user)
	{
		bool allowed;
		featureFlags.TryGetValue(RightKey(formKey, level), out allowed);
		user = allowed ? CurrentUser : string.Empty;
		return allowed;
	}

	public bool HasAccess(string formKey, AccessLevel level, bool formRight)
	{
		string user;
		return HasAccess(formKey, level, formRight, out user);
	}

	public bool HasAccess(string formKey, string level, bool formRight)
	{
		string user;
		return HasAccess(formKey, level, formRight, out user);
	}

	/// <summary>
	/// Fills the combo with the user codes, in order; on a failed query the list stays empty.
	/// </summary>
	public void FillUserCombo(ComboBoxEdit combo)
	{
		FillComboFrom(combo, "select UserCode from SysUser order by UserCode", "SysUser");
	}

	/// <summary>
	/// Fills the combo with the user group names, in order; on a failed query the list stays empty.
	/// </summary>
	public void FillGroupCombo(ComboBoxEdit combo)
	{
		FillComboFrom(combo, "select GroupName from SysUserGroup order by GroupName", "SysUserGroup");
	}

	private void FillComboFrom(ComboBoxEdit combo, string sql, string tableName)
	{
		combo.Properties.Items.Clear();
		database.Prepare(sql);
		DataTable rows = null;
		if (database.Fill(tableName, ref rows, false) != 0)
			return;
		foreach (DataRow row in rows.Rows)
			combo.Properties.Items.Add(Convert.ToString(row[0]));
	}

	/// <summary>
	/// True when the user code and password match a row of SysUser.
	/// </summary>
	public bool ValidateUser(string userCode, string password)
	{
		database.Prepare("select count(*) from SysUser where UserCode = @UserCode and Password = @Password");
		database.AddParameter("UserCode", userCode);
		database.AddParameter("Password", password);
		DataTable rows = null;
		if (database.Fill("SysUser", ref rows, false) != 0 || rows.Rows.Count == 0)
			return false;
		return Convert.ToInt32(rows.Rows[0][0]) > 0;
	}

	/// <summary>
	/// The group of the user with that code and password; empty when there is none.
	/// </summary>
	public string GetUserGroup(string userCode, string password)
	{
		database.Prepare("select UserGroup from SysUser where UserCode = @UserCode and Password = @Password");
		database.AddParameter("UserCode", userCode);
		database.AddParameter("Password", password);
		DataTable rows = null;
		if (database.Fill("SysUser", ref rows, false) != 0 || rows.Rows.Count == 0 || rows.Rows[0].IsNull(0))
			return string.Empty;
		return Convert.ToString(rows.Rows[0][0]);
	}

	/// <summary>
	/// The rights of the user with that code and password as text, one "FormKey|AccessLevel"
	/// pair after another, separated by ";"; empty when there is none.
	/// </summary>
	public string GetUserRights(string userCode, string password)
	{
		database.Prepare("select r.FormKey, r.AccessLevel from SysUserRight r join SysUser u on u.UserCode = r.UserCode where u.UserCode = @UserCode and u.Password = @Password order by r.FormKey, r.AccessLevel");
		database.AddParameter("UserCode", userCode);
		database.AddParameter("Password", password);
		DataTable rows = null;
		if (database.Fill("SysUserRight", ref rows, false) != 0)
			return string.Empty;
		List<string> rights = new List<string>();
		foreach (DataRow row in rows.Rows)
		{
			if (row.IsNull(0) || row.IsNull(1))
				continue;
			rights.Add(RightKey(Convert.ToString(row[0]), Convert.ToString(row[1])));
		}
		return string.Join(";", rights);
	}
}

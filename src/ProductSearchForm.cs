/*
 * A modal picker that searches records through PostgresAccess, shows one page of matches in a grid
 * and hands back the chosen row's fields through getters. On Load, setcaption builds the grid
 * columns and sort choices, sets _formLoad and refreshes. Every search, page, sort or check-button
 * change goes through RefreshResults, which first runs a count query to size the pager and then
 * fetches one page. ShowSelectionDialog reveals the OK button, shows the form modally and returns
 * _dialogstatus. Delete removes the selected key after a Yes/No prompt, writes an audit entry and
 * reloads the page.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// Holds the search state, the pager state and the values of the last row picked with OK, so a
/// caller can read them after ShowSelectionDialog returns.
/// </summary>
public sealed class ProductSearchForm : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Both are created fresh on each RefreshResults call and set to null once their query has been
	/// read. _connectTest runs the count query and _connectGrid runs the page query.
	/// </summary>
	PostgresAccess _connectGrid;
	PostgresAccess _connectTest;
	/// <summary>
	/// _nbrGrid is the page count from the last refresh and _pageGrid is the zero-based page being
	/// shown; the Prior and Next buttons change _pageGrid before refreshing.
	/// </summary>
	long _nbrGrid = 0;
	long _pageGrid = 0;
	/// <summary>
	/// Stays false until setcaption has built the columns. RefreshResults returns at once while it
	/// is false, so change events raised during setup run no query.
	/// </summary>
	bool _formLoad = false;

	/// <summary>
	/// Set only by ShowSelectionDialog; a grid double-click acts as OK only when it is true.
	/// </summary>
	bool _form1341_7add = false;

	/// <summary>
	/// Constructor argument bound as the first parameter of both the count query and the page
	/// query.
	/// </summary>
	string _filterCode = string.Empty;
	/// <summary>
	/// Selection values filled by simpleButtonOK_Click from the chosen grid row and read by callers
	/// through the Get methods below.
	/// </summary>
	string _key = string.Empty;
	string _code = string.Empty;
	string _title = string.Empty;
	string _subtitle = string.Empty;
	string _remark = string.Empty;
	string _status = string.Empty;
	string _owner = string.Empty;
	string _date = string.Empty;
	string _category = string.Empty;
	string _note = string.Empty;
	string _reference = string.Empty;
	string _number = string.Empty;
	string _label = string.Empty;
	string _created = string.Empty;
	string _changed = string.Empty;
	string _kindCode = string.Empty;
	string _kind = string.Empty;

	/// <summary>
	/// -1 from construction, 1 after a successful OK, 2 after Cancel; ShowSelectionDialog returns
	/// it.
	/// </summary>
	int _dialogstatus = -1;

	Bootstrapper _bootstrapper;
	PriceCalculator2 _queryBuildForm;

	private System.ComponentModel.IContainer components;
	DevExpress.XtraEditors.PanelControl panelControl1;
	DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
	private System.Windows.Forms.Label label1;
	private DevExpress.XtraEditors.SimpleButton simpleButton_F4;
	private DevExpress.XtraEditors.SimpleButton simpleButton_F5;
	private System.Windows.Forms.Label label6;
	private DevExpress.XtraEditors.TextEdit textEdit_bookname;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.Label label8;
	private DevExpress.XtraGrid.GridControl gridControl1;
	private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
	private DevExpress.XtraEditors.PanelControl panelControl2;
	private System.Windows.Forms.Panel panel2;
	private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
	private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
	private DevExpress.XtraEditors.SimpleButton simpleButtonNext;
	private DevExpress.XtraEditors.SimpleButton simpleButtonPrior;
	private DevExpress.XtraEditors.PanelControl panelControl3;
	private DevExpress.XtraEditors.PanelControl panelControl5;
	private DevExpress.XtraEditors.CheckButton checkButton_ALL;
	private DevExpress.XtraEditors.CheckButton checkButton_select;
	private DevExpress.XtraEditors.LabelControl labelControlStatus;
	private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;

	/// <summary>
	/// Hides OK so the form has no select action until ShowSelectionDialog turns it on, and stores
	/// the filter used by every later query.
	/// </summary>
	public ProductSearchForm(string _sqlparm)
	{
		InitializeComponent();

		_formLoad = false;
		_filterCode = _sqlparm;

		_code = string.Empty;
		_title = string.Empty;
		_subtitle = string.Empty;
		_remark = string.Empty;
		_status = string.Empty;

		_dialogstatus = -1;
		simpleButtonOK.Visible = false;
		_form1341_7add = false;

		_bootstrapper = new Bootstrapper();

		_queryBuildForm = new PriceCalculator2(SharedState.CurrentSession);
	}


	/// <summary>
	/// Load handler. gridColumn runs before _formLoad is set, so the combo setup runs no query.
	/// Checking checkButton_ALL raises its own CheckedChanged handler, which refreshes once before
	/// the explicit call below.
	/// </summary>
	private void setcaption(object sender, EventArgs e)
	{
		gridColumn();
		_formLoad = true;

		checkButton_ALL.Checked = true;
		RefreshResults();
	}

	/// <summary>
	/// The setters only overwrite the cached value read by the matching getter. They do not touch
	/// the grid, and OK overwrites them all again.
	/// </summary>
	public void SetSelectedKey(string _value)
	{
		_key = _value;
	}

	public string GetSelectedKey()
	{
		return _key;
	}

	public void SetSelectedCode(string _value)
	{
		_code = _value;
	}

	public string GetSelectedCode()
	{
		return _code;
	}

	public void SetSelectedTitle(string _value)
	{
		_title = _value;
	}

	public string GetSelectedTitle()
	{
		return _title;
	}

	public void SetSelectedSubtitle(string _value)
	{
		_subtitle = _value;
	}

	public string GetSelectedSubtitle()
	{
		return _subtitle;
	}

	public void SetSelectedRemark(string _value)
	{
		_remark = _value;
	}

	public string GetSelectedRemark()
	{
		return _remark;
	}

	public void SetSelectedStatus(string _value)
	{
		_status = _value;
	}

	public string GetSelectedStatus()
	{
		return _status;
	}

	public void SetSelectedOwner(string _value)
	{
		_owner = _value;
	}

	public string GetSelectedOwner()
	{
		return _owner;
	}

	public void SetSelectedDate(string _value)
	{
		_date = _value;
	}

	public string GetSelectedDate()
	{
		return _date;
	}

	public void SetSelectedCategory(string _value)
	{
		_category = _value;
	}

	public string GetSelectedCategory()
	{
		return _category;
	}

	public void SetSelectedNote(string _value)
	{
		_note = _value;
	}

	public string GetSelectedNote()
	{
		return _note;
	}

	public void SetSelectedReference(string _value)
	{
		_reference = _value;
	}

	public string GetSelectedReference()
	{
		return _reference;
	}

	public void SetSelectedKindCode(string _value)
	{
		_kindCode = _value;
	}

	public string GetSelectedKindCode()
	{
		return _kindCode;
	}

	public void SetSelectedKind(string _value)
	{
		_kind = _value;
	}

	public string GetSelectedKind()
	{
		return _kind;
	}

	public void SetSelectedNumber(string _value)
	{
		_number = _value;
	}

	public string GetSelectedNumber()
	{
		return _number;
	}

	public void SetSelectedLabel(string _value)
	{
		_label = _value;
	}

	public string GetSelectedLabel()
	{
		return _label;
	}

	public void SetSelectedCreated(string _value)
	{
		_created = _value;
	}

	public string GetSelectedCreated()
	{
		return _created;
	}

	public void SetSelectedChanged(string _value)
	{
		_changed = _value;
	}

	public string GetSelectedChanged()
	{
		return _changed;
	}

	/// <summary>
	/// Maps the combo text to the column name that RefreshResults places between the fragments
	/// chosen by the check buttons. Text that matches none of the five comparisons, including an
	/// empty combo, falls back to the first branch's column.
	/// </summary>
	private string returncode(string selectvalue)
	{
		string colname = string.Empty;

		if (selectvalue == StringTable.GetString2(-1716607656)) { colname = StringTable.GetString2(-1716607739); }
		else if (selectvalue == StringTable.GetString2(-1716607669)) { colname = StringTable.GetString2(-1716607752); }
		else if (selectvalue == StringTable.GetString2(-1716607682)) { colname = StringTable.GetString2(-1716607781); }
		else if (selectvalue == StringTable.GetString2(-1716607709)) { colname = StringTable.GetString2(-1716607824); }
		else if (selectvalue == StringTable.GetString2(-1716732109)) { colname = StringTable.GetString2(-1716607838); }
		else { colname = StringTable.GetString2(-1716607739); }

		return colname;
	}

	/// <summary>
	/// Adds six columns through BeepPlayer.AddGridColumn, each with a field name, a caption pair, a
	/// width and flags. The first column is added with different flag values and -1 where the
	/// others pass 1. It then fills the combo with five choices and selects the first, which is
	/// also returncode's fallback.
	/// </summary>
	private void gridColumn()
	{
		BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716607843), StringTable.GetString2(-1716721456), StringTable.GetString2(-1716721456), 80, false, string.Empty, false, -1);
		BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716732109), StringTable.GetString2(-1716733415), StringTable.GetString2(-1716733415), 150, false, string.Empty, true, 1);

		BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716607656), StringTable.GetString2(-1716607868), StringTable.GetString2(-1716607868), 150, false, string.Empty, true, 1);

		BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716607669), StringTable.GetString2(-1716607881), StringTable.GetString2(-1716607881), 150, false, string.Empty, true, 1);

		BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716607682), StringTable.GetString2(-1716607878), StringTable.GetString2(-1716607878), 80, false, string.Empty, true, 1);

		BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716755352), StringTable.GetString2(-1716607824), StringTable.GetString2(-1716607824), 80, false, string.Empty, true, 1);


		comboBoxEdit1.Properties.Items.Add(StringTable.GetString2(-1716607656));
		comboBoxEdit1.Properties.Items.Add(StringTable.GetString2(-1716607669));
		comboBoxEdit1.Properties.Items.Add(StringTable.GetString2(-1716607682));
		comboBoxEdit1.Properties.Items.Add(StringTable.GetString2(-1716755352));
		comboBoxEdit1.Properties.Items.Add(StringTable.GetString2(-1716732109));
		comboBoxEdit1.EditValue = StringTable.GetString2(-1716607656);
	}

	/// <summary>
	/// Rebuilds the page in two queries: a count sets the page count, the button states and the
	/// labels, then a page query with a sort column and an offset replaces the grid's data source.
	/// If either Fill returns a positive value, the method returns at that point and leaves the
	/// rest unchanged.
	/// </summary>
	public void RefreshResults()
	{
		if (_formLoad == false) { return; }

		string sqlcmd = string.Empty;
		long totalrows_o, totalrows;
		string btName = string.Empty;
		System.Data.DataTable dt;
		string json = string.Empty;

		totalrows_o = 0;
		totalrows = 0;

		// New access objects are made for each call, so no prepared statement or parameter carries
		// over between refreshes.
		_connectTest = new PostgresAccess(SharedState.CurrentSession);
		_connectGrid = new PostgresAccess(SharedState.CurrentSession);

		sqlcmd = StringTable.GetString2(-1716607889);

		btName = StringTable.GetString2(-1716607048);

		json = StringTable.GetString2(-1716607231);

		sqlcmd = sqlcmd + json;
		btName = btName + json;

		// The search box text, wrapped on both sides by one fixed fragment, is bound under six
		// parameter names. The filter code is bound under a seventh name.
		_connectTest.Prepare(btName);
		_connectTest.AddParameter(StringTable.GetString2(-1716738380), _filterCode);
		_connectTest.AddParameter(StringTable.GetString2(-1716607401), StringTable.GetString2(-1716738338) + textEdit_bookname.Text + StringTable.GetString2(-1716738338));
		_connectTest.AddParameter(StringTable.GetString2(-1716607399), StringTable.GetString2(-1716738338) + textEdit_bookname.Text + StringTable.GetString2(-1716738338));
		_connectTest.AddParameter(StringTable.GetString2(-1716607413), StringTable.GetString2(-1716738338) + textEdit_bookname.Text + StringTable.GetString2(-1716738338));
		_connectTest.AddParameter(StringTable.GetString2(-1716607425), StringTable.GetString2(-1716738338) + textEdit_bookname.Text + StringTable.GetString2(-1716738338));
		_connectTest.AddParameter(StringTable.GetString2(-1716607456), StringTable.GetString2(-1716738338) + textEdit_bookname.Text + StringTable.GetString2(-1716738338));
		_connectTest.AddParameter(StringTable.GetString2(-1716607469), StringTable.GetString2(-1716738338) + textEdit_bookname.Text + StringTable.GetString2(-1716738338));

		dt = null;
		if (_connectTest.Fill(StringTable.GetString2(-1716607486), ref dt, true) > 0)
		{
			return;
		}

		// An empty result table leaves totalrows_o at 0, which later gives zero pages and disables
		// both pager buttons.
		if (dt.Rows.Count > 0)
		{
			totalrows_o = Convert.ToInt64(dt.Rows[0][StringTable.GetString2(-1716738430)]);
		}

		_connectTest = null;

		// Ceiling division: with PageSize 20, 45 matches give 45 / 20 + 1 = 3 pages, 40 matches
		// give 2 and 0 matches give 0.
		if (totalrows_o % Settings2.PageSize == 0)
		{
			totalrows = totalrows_o / Settings2.PageSize;
		}
		else
		{
			totalrows = totalrows_o / Settings2.PageSize + 1;
		}

		_nbrGrid = totalrows;

		// Resets to the first page when the current page no longer exists. For example, being on
		// index 2 when a narrower search leaves 1 page, or any page when there are 0 pages.
		if (_pageGrid + 1 > totalrows)
		{
			_pageGrid = 0;
		}

		// Pager states: with 0 or 1 page both buttons are off. On the first page only Next is on,
		// and on the last only Prior is on. With 3 pages at index 2, _pageGrid + 1 == _nbrGrid, so
		// Prior is on and Next is off.
		if (totalrows == 1 || totalrows == 0)
		{
			simpleButtonPrior.Enabled = false;
			simpleButtonNext.Enabled = false;
		}
		else if (_pageGrid + 1 == 1)
		{
			simpleButtonPrior.Enabled = false;
			simpleButtonNext.Enabled = true;
		}
		else if (_pageGrid + 1 == _nbrGrid)
		{
			simpleButtonPrior.Enabled = true;
			simpleButtonNext.Enabled = false;
		}
		else
		{
			simpleButtonPrior.Enabled = true;
			simpleButtonNext.Enabled = true;
		}

		// Shows the one-based page number and the page count joined by fixed text; with no pages a
		// fixed text is shown instead.
		if (totalrows == 0)
		{
			label8.Text = StringTable.GetString2(-1716780676);
		}
		else
		{
			label8.Text = StringTable.GetString2(-1716738442) + (_pageGrid + 1).ToString() + StringTable.GetString2(-1716738437) + totalrows.ToString();
		}


		if (totalrows_o > 0)
		{
			label6.Text = StringTable.GetString2(-1716738463) + totalrows_o.ToString() + StringTable.GetString2(-1716771655);
		}
		else
		{
			label6.Text = StringTable.GetString2(-1716738482);
		}

		// checkButton_ALL chooses which closing fragment follows the column name from returncode;
		// the two buttons are kept in opposite states.
		if (checkButton_ALL.Checked)
		{
			sqlcmd = sqlcmd + StringTable.GetString2(-1716738519) + returncode(comboBoxEdit1.Text) + StringTable.GetString2(-1716738536);
		}
		else
		{
			sqlcmd = sqlcmd + StringTable.GetString2(-1716738519) + returncode(comboBoxEdit1.Text) + StringTable.GetString2(-1716738548);
		}

		// Appends the page size and the row offset. Page index 2 with PageSize 20 gives offset 40.
		sqlcmd = sqlcmd + StringTable.GetString2(-1716739585) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (_pageGrid * Settings2.PageSize).ToString() + StringTable.GetString2(-1716730725);

		_connectGrid.Prepare(sqlcmd);

		// The page query is prepared on a separate access object, so all seven parameters must be
		// bound again with the same values as the count query.
		_connectGrid.AddParameter(StringTable.GetString2(-1716738380), _filterCode);
		_connectGrid.AddParameter(StringTable.GetString2(-1716607401), StringTable.GetString2(-1716738338) + textEdit_bookname.Text + StringTable.GetString2(-1716738338));
		_connectGrid.AddParameter(StringTable.GetString2(-1716607399), StringTable.GetString2(-1716738338) + textEdit_bookname.Text + StringTable.GetString2(-1716738338));
		_connectGrid.AddParameter(StringTable.GetString2(-1716607413), StringTable.GetString2(-1716738338) + textEdit_bookname.Text + StringTable.GetString2(-1716738338));
		_connectGrid.AddParameter(StringTable.GetString2(-1716607425), StringTable.GetString2(-1716738338) + textEdit_bookname.Text + StringTable.GetString2(-1716738338));
		_connectGrid.AddParameter(StringTable.GetString2(-1716607456), StringTable.GetString2(-1716738338) + textEdit_bookname.Text + StringTable.GetString2(-1716738338));
		_connectGrid.AddParameter(StringTable.GetString2(-1716607469), StringTable.GetString2(-1716738338) + textEdit_bookname.Text + StringTable.GetString2(-1716738338));
		dt = null;
		if (_connectGrid.Fill(StringTable.GetString2(-1716608516), ref dt, true) > 0)
		{
			return;
		}

		// Keeps the selected row handle so the same grid position stays selected after rebinding.
		// If nothing is selected, indexing the empty array throws and focrow stays -1.
		int focrow = -1;

		try
		{
			focrow = gridView1.GetSelectedRows()[0];
		}
		catch (Exception) { }

		// Multi-select is turned on here, and gridControl1_Enter turns it off again when the grid
		// takes focus.
		gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
		gridView1.OptionsSelection.MultiSelect = true;

		// Rebinding replaces every row. The saved handle is a position, so after a page change it
		// selects the same position on the new page, not the same record.
		gridControl1.DataSource = dt;

		gridView1.ClearSelection();
		gridView1.SelectRow(focrow);
		gridView1.FocusedRowHandle = focrow;

		_connectGrid = null;
	}

	/// <summary>
	/// Must be used instead of plain ShowDialog to enable OK, the status label and double-click
	/// selection. It blocks until the form closes.
	/// </summary>
	public int ShowSelectionDialog()
	{
		_form1341_7add = true;
		simpleButtonOK.Visible = true;
		labelControlStatus.Visible = true;
		this.ShowDialog();
		return _dialogstatus;
	}

	/// <summary>
	/// Stretches the search box to leave 120 pixels on the right and places the two buttons after
	/// it with 5-pixel gaps. Any layout exception is ignored.
	/// </summary>
	private void ProductSearchForm_Resize(object sender, EventArgs e)
	{
		try
		{
			textEdit_bookname.Width = this.Width - textEdit_bookname.Left - 120;
			simpleButton_F4.Left = textEdit_bookname.Left + textEdit_bookname.Width + 5;
			simpleButton_F5.Left = simpleButton_F4.Left + simpleButton_F4.Width + 5;
		}
		catch (Exception) { }
	}

	private void simpleButton_F4_Click(object sender, EventArgs e)
	{
		RefreshResults();
	}

	/// <summary>
	/// RefreshResults disables this button on the first page, so clicking it never makes _pageGrid
	/// negative.
	/// </summary>
	private void simpleButtonPrior_Click(object sender, EventArgs e)
	{
		_pageGrid -= 1;
		RefreshResults();
	}

	/// <summary>
	/// If the page count has shrunk since the last refresh, RefreshResults resets the page to 0.
	/// </summary>
	private void simpleButtonNext_Click(object sender, EventArgs e)
	{
		_pageGrid += 1;
		RefreshResults();
	}

	/// <summary>
	/// Also reached through Escape, because the form's CancelButton is this button, and through
	/// Ctrl+End. Only four selection values are cleared; the others keep what an earlier OK stored.
	/// </summary>
	private void simpleButtonCancel_Click(object sender, EventArgs e)
	{
		_dialogstatus = 2;

		_title = string.Empty;
		_subtitle = string.Empty;
		_remark = string.Empty;
		_status = string.Empty;

		this.Close();
	}

	/// <summary>
	/// Wired to simpleButton_F5. It empties the search text and reloads.
	/// </summary>
	private void simpleButtonF6_Click(object sender, EventArgs e)
	{
		textEdit_bookname.Text = string.Empty;
		RefreshResults();
	}

	private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
	{
		RefreshResults();
	}

	/// <summary>
	/// The two check buttons form a pair. Setting the other button raises its handler, which
	/// assigns this button the value it already has, so the chain stops there, though a click can
	/// refresh twice.
	/// </summary>
	private void checkButton_ALL_CheckedChanged(object sender, EventArgs e)
	{
		if (checkButton_ALL.Checked)
		{
			checkButton_select.Checked = false;
		}
		else
		{
			checkButton_select.Checked = true;
		}

		RefreshResults();
	}

	private void checkButton_select_CheckedChanged_1(object sender, EventArgs e)
	{
		if (checkButton_select.Checked)
		{
			checkButton_ALL.Checked = false;
		}
		else
		{
			checkButton_ALL.Checked = true;
		}
		RefreshResults();
	}

	/// <summary>
	/// Reads sixteen values by field name from the first selected row. Having no selection, a
	/// missing field or a null cell throws, shows the message and returns with the status and
	/// fields unchanged.
	/// </summary>
	private void simpleButtonOK_Click(object sender, EventArgs e)
	{
		int focusrow = -1;

		string qkey = string.Empty;
		string qtitle = string.Empty;
		string qsubtitle = string.Empty;
		string qremark = string.Empty;
		string qstatus = string.Empty;
		string qowner = string.Empty;
		string qdate = string.Empty;
		string qcategory = string.Empty;
		string qcreated = string.Empty;
		string qchanged = string.Empty;
		string qnumber = string.Empty;
		string qlabel = string.Empty;
		string qnote = string.Empty;
		string qreference = string.Empty;
		string qkindcode = string.Empty;
		string qkind = string.Empty;

		try
		{
			focusrow = gridView1.GetSelectedRows()[0];
			qkey = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716721456)).ToString();
			qtitle = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716607868)).ToString();
			qsubtitle = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716607881)).ToString();
			qremark = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716607878)).ToString();
			qstatus = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716607824)).ToString();
			qowner = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716608558)).ToString();
			qdate = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716608575)).ToString();
			qcategory = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716608579)).ToString();
			qcreated = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716608617)).ToString();
			qchanged = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716608636)).ToString();
			qlabel = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716608641)).ToString();
			qnumber = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716608664)).ToString();
			qnote = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716608689)).ToString();
			qreference = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716608706)).ToString();
			qkindcode = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716608725)).ToString();
			qkind = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716608765)).ToString();
		}
		catch (Exception)
		{
			MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			return;
		}

		// The fields are assigned only after every read succeeded, so a failed read never leaves
		// old and new values mixed.
		_dialogstatus = 1;

		_key = qkey;
		_title = qtitle;
		_subtitle = qsubtitle;
		_remark = qremark;
		_status = qstatus;
		_owner = qowner;
		_date = qdate;
		_category = qcategory;
		_number = qnumber;
		_label = qlabel;
		_created = qcreated;
		_changed = qchanged;
		_note = qnote;
		_reference = qreference;
		_kindCode = qkindcode;
		_kind = qkind;

		this.Close();
	}

	/// <summary>
	/// Enter in the search box runs the search. Every key, Enter included, is then passed to
	/// BeepPlayer.MoveFocus with the search box and the grid.
	/// </summary>
	private void textEditcode_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			RefreshResults();
		}

		BeepPlayer.MoveFocus(e.KeyCode, textEdit_bookname, gridControl1);
	}

	/// <summary>
	/// Enter while the grid has focus acts like OK.
	/// </summary>
	private void query_condition_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			simpleButtonOK_Click(null, null);
		}
	}

	/// <summary>
	/// Turns off multi-select while the grid has focus, so a single row is picked for OK or Delete.
	/// </summary>
	private void gridControl1_Enter(object sender, EventArgs e)
	{
		labelControlStatus.Text = DataValidationHelpers.StringText59;
		gridView1.OptionsSelection.MultiSelect = false;
	}

	private void textEdit_bookname_Enter(object sender, EventArgs e)
	{
		labelControlStatus.Text = DataValidationHelpers.StringText57;
	}

	private void comboBoxEdit1_Enter(object sender, EventArgs e)
	{
		labelControlStatus.Text = DataValidationHelpers.StringText58;
	}

	private void comboBoxEdit1_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.Control)
		{
			BeepPlayer.MoveFocus(e.KeyCode, textEdit_bookname, gridControl1);
		}
	}

	private void simpleButtonOK_Enter(object sender, EventArgs e)
	{
		labelControlStatus.Text = DataValidationHelpers.StringText58;
	}

	private void simpleButtonOK_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.Control)
		{
			BeepPlayer.MoveFocus(e.KeyCode, gridControl1, simpleButtonCancel);
		}
	}

	private void simpleButtonCancel_Enter(object sender, EventArgs e)
	{
		labelControlStatus.Text = DataValidationHelpers.StringText58;
	}

	private void simpleButtonCancel_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.Control)
		{
			BeepPlayer.MoveFocus(e.KeyCode, simpleButtonOK, textEdit_bookname);
		}
	}

	/// <summary>
	/// Double-click selects only when the form was opened through ShowSelectionDialog.
	/// </summary>
	private void gridControl1_DoubleClick(object sender, EventArgs e)
	{
		if (_form1341_7add)
		{
			simpleButtonOK_Click(null, null);
			return;
		}
	}

	/// <summary>
	/// F5 focuses the search box, F6 focuses the grid and Ctrl+End cancels.
	/// </summary>
	private void booktitleQuery_keyDown(System.Windows.Forms.Keys key, bool ctrlkey, ref bool pressedkey)
	{
		pressedkey = true;
		switch (key)
		{

			case Keys.F7:
			case Keys.F8:
			case Keys.F9:
			case Keys.F10:
			case Keys.F11:
			case Keys.F12:

				pressedkey = true;

				break;

			case Keys.F5:
				textEdit_bookname.Focus();
				return;

			case Keys.F6:
				gridControl1.Focus();
				return;

			case Keys.End:
				if (ctrlkey)
				{
					simpleButtonCancel_Click(null, null);
				}
				return;
		}
	}

	/// <summary>
	/// Because KeyPreview is true, the form sees each key before the focused control does.
	/// </summary>
	private void ProductSearchForm_KeyDown(object sender, KeyEventArgs e)
	{
		bool pressedkey = true;

		booktitleQuery_keyDown(e.KeyCode, e.Control, ref pressedkey);

		if (pressedkey == false)
			e.Handled = pressedkey;
	}

	/// <summary>
	/// Sets the shared status text when the form appears and clears it in FormClosing.
	/// </summary>
	private void ProductSearchForm_Shown(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText62);
	}

	private void ProductSearchForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	/// <summary>
	/// Suppresses the grid's built-in context menu.
	/// </summary>
	private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}

	/// <summary>
	/// Takes the key from the first selected row and asks for confirmation. After a Yes, the page
	/// is reloaded whether or not the delete succeeded.
	/// </summary>
	private void simpleButtonDelete_Click(object sender, EventArgs e)
	{
		int focusrow = -1;
		string qkey = string.Empty;
		string message = string.Empty;

		try
		{
			focusrow = gridView1.GetSelectedRows()[0];
			qkey = gridView1.GetRowCellValue(focusrow, StringTable.GetString2(-1716721456)).ToString();
		}
		catch (Exception)
		{
			message = StringTable.GetString2(-1716755775);
			MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

			return;
		}

		message = string.Format(StringTable.GetString2(-1716608775), qkey);

		if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			try
			{
				PostgresAccess _connect = new PostgresAccess(SharedState.CurrentSession);
				// Deletes by the same key field that the grid's first column and
				// simpleButtonOK_Click use.
				_connect.Prepare(PostgresAccess.ConnectionPhase.Delete, StringTable.GetString2(-1716714664));
				_connect.AddCondition(StringTable.GetString2(-1716721456), StringTable.GetString2(-1716768230), qkey, string.Empty);
				// The audit log entry is written only when Execute returns 0.
				int _result = _connect.Execute();
				if (_result == 0)
				{
					//寫入系统日志
					EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Delete, qkey, StringTable.GetString2(-1716608843), EmptyMarker.AuditSeverity.Warning, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetLocalAddress(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
				}
			}
			catch (DataException ex)
			{
				// A DataException is reported with its error code and message, and control still
				// continues to the refresh below.
				message = string.Format(StringTable.GetString2(-1716625977), ex.GetErrorCode(), ex.Message);
				ErrorReporter2.ShowError(StringTable.GetString2(-1716626013), message);
			}

			RefreshResults();
		}
	}

	/// <summary>
	/// Disposes the designer component container along with the form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout. Load runs setcaption, KeyPreview lets ProductSearchForm_KeyDown see keys
	/// first, CancelButton makes Escape click Cancel, and OK starts hidden for the constructor to
	/// keep.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSearchForm));
		this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
		this.checkButton_select = new DevExpress.XtraEditors.CheckButton();
		this.checkButton_ALL = new DevExpress.XtraEditors.CheckButton();
		this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
		this.label1 = new System.Windows.Forms.Label();
		this.simpleButton_F5 = new DevExpress.XtraEditors.SimpleButton();
		this.simpleButton_F4 = new DevExpress.XtraEditors.SimpleButton();
		this.label6 = new System.Windows.Forms.Label();
		this.textEdit_bookname = new DevExpress.XtraEditors.TextEdit();
		this.label7 = new System.Windows.Forms.Label();
		this.label8 = new System.Windows.Forms.Label();
		this.gridControl1 = new DevExpress.XtraGrid.GridControl();
		this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
		this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
		this.panel2 = new System.Windows.Forms.Panel();
		this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
		this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
		this.simpleButtonNext = new DevExpress.XtraEditors.SimpleButton();
		this.simpleButtonPrior = new DevExpress.XtraEditors.SimpleButton();
		this.labelControlStatus = new DevExpress.XtraEditors.LabelControl();
		this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
		this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
		((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
		this.panelControl1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEdit_bookname.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
		this.panelControl2.SuspendLayout();
		this.panel2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
		this.panelControl3.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
		this.panelControl5.SuspendLayout();
		this.SuspendLayout();
		// 
		// panelControl1
		// 
		this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelControl1.Controls.Add(this.checkButton_select);
		this.panelControl1.Controls.Add(this.checkButton_ALL);
		this.panelControl1.Controls.Add(this.comboBoxEdit1);
		this.panelControl1.Controls.Add(this.label1);
		this.panelControl1.Controls.Add(this.simpleButton_F5);
		this.panelControl1.Controls.Add(this.simpleButton_F4);
		this.panelControl1.Controls.Add(this.label6);
		this.panelControl1.Controls.Add(this.textEdit_bookname);
		this.panelControl1.Controls.Add(this.label7);
		this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
		this.panelControl1.Location = new System.Drawing.Point(0, 0);
		this.panelControl1.Name = StringTable.GetString2(-1716773412);
		this.panelControl1.Size = new System.Drawing.Size(763, 68);
		this.panelControl1.TabIndex = 0;
		// 
		// checkButton_select
		// 
		this.checkButton_select.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739805))));
		this.checkButton_select.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.checkButton_select.Location = new System.Drawing.Point(295, 36);
		this.checkButton_select.Name = StringTable.GetString2(-1716739812);
		this.checkButton_select.Size = new System.Drawing.Size(27, 25);
		this.checkButton_select.TabIndex = 5;
		this.checkButton_select.CheckedChanged += new System.EventHandler(this.checkButton_select_CheckedChanged_1);
		// 
		// checkButton_ALL
		// 
		this.checkButton_ALL.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739829))));
		this.checkButton_ALL.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.checkButton_ALL.Location = new System.Drawing.Point(268, 36);
		this.checkButton_ALL.Name = StringTable.GetString2(-1716739867);
		this.checkButton_ALL.Size = new System.Drawing.Size(27, 25);
		this.checkButton_ALL.TabIndex = 4;
		this.checkButton_ALL.CheckedChanged += new System.EventHandler(this.checkButton_ALL_CheckedChanged);
		// 
		// comboBoxEdit1
		// 
		this.comboBoxEdit1.Location = new System.Drawing.Point(114, 38);
		this.comboBoxEdit1.Name = StringTable.GetString2(-1716739883);
		this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.comboBoxEdit1.Size = new System.Drawing.Size(150, 20);
		this.comboBoxEdit1.TabIndex = 3;
		this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
		this.comboBoxEdit1.Enter += new System.EventHandler(this.comboBoxEdit1_Enter);
		this.comboBoxEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxEdit1_KeyDown);
		// 
		// label1
		// 
		this.label1.Location = new System.Drawing.Point(12, 38);
		this.label1.Name = StringTable.GetString2(-1716763804);
		this.label1.Size = new System.Drawing.Size(96, 18);
		this.label1.TabIndex = 11;
		this.label1.Text = StringTable.GetString2(-1716739879);
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// simpleButton_F5
		// 
		this.simpleButton_F5.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739917))));
		this.simpleButton_F5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.simpleButton_F5.Location = new System.Drawing.Point(693, 10);
		this.simpleButton_F5.Name = StringTable.GetString2(-1716739924);
		this.simpleButton_F5.Size = new System.Drawing.Size(42, 24);
		this.simpleButton_F5.TabIndex = 2;
		this.simpleButton_F5.Click += new System.EventHandler(this.simpleButtonF6_Click);
		// 
		// simpleButton_F4
		// 
		this.simpleButton_F4.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739941))));
		this.simpleButton_F4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.simpleButton_F4.Location = new System.Drawing.Point(648, 10);
		this.simpleButton_F4.Name = StringTable.GetString2(-1716739977);
		this.simpleButton_F4.Size = new System.Drawing.Size(42, 24);
		this.simpleButton_F4.TabIndex = 1;
		this.simpleButton_F4.Click += new System.EventHandler(this.simpleButton_F4_Click);
		// 
		// label6
		// 
		this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.label6.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label6.Location = new System.Drawing.Point(424, 43);
		this.label6.Name = StringTable.GetString2(-1716739975);
		this.label6.Size = new System.Drawing.Size(324, 18);
		this.label6.TabIndex = 8;
		this.label6.Text = StringTable.GetString2(-1716738482);
		this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// textEdit_bookname
		// 
		this.textEdit_bookname.Location = new System.Drawing.Point(114, 12);
		this.textEdit_bookname.Name = StringTable.GetString2(-1716739987);
		this.textEdit_bookname.Size = new System.Drawing.Size(530, 20);
		this.textEdit_bookname.TabIndex = 0;
		this.textEdit_bookname.Enter += new System.EventHandler(this.textEdit_bookname_Enter);
		this.textEdit_bookname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditcode_KeyDown);
		// 
		// label7
		// 
		this.label7.Location = new System.Drawing.Point(12, 12);
		this.label7.Name = StringTable.GetString2(-1716750159);
		this.label7.Size = new System.Drawing.Size(96, 18);
		this.label7.TabIndex = 0;
		this.label7.Text = StringTable.GetString2(-1716740004);
		this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// label8
		// 
		this.label8.Location = new System.Drawing.Point(39, 12);
		this.label8.Name = StringTable.GetString2(-1716740023);
		this.label8.Size = new System.Drawing.Size(72, 18);
		this.label8.TabIndex = 11;
		this.label8.Text = StringTable.GetString2(-1716740039);
		this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// gridControl1
		// 
		this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.gridControl1.Location = new System.Drawing.Point(0, 0);
		this.gridControl1.MainView = this.gridView1;
		this.gridControl1.Name = StringTable.GetString2(-1716756042);
		this.gridControl1.Size = new System.Drawing.Size(763, 363);
		this.gridControl1.TabIndex = 0;
		this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
		this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
		this.gridControl1.Enter += new System.EventHandler(this.gridControl1_Enter);
		this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.query_condition_KeyDown);
		// 
		// gridView1
		// 
		this.gridView1.GridControl = this.gridControl1;
		this.gridView1.Name = StringTable.GetString2(-1716756039);
		this.gridView1.OptionsView.ColumnAutoWidth = false;
		this.gridView1.OptionsView.ShowGroupPanel = false;
		this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
		// 
		// panelControl2
		// 
		this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelControl2.Controls.Add(this.simpleButtonDelete);
		this.panelControl2.Controls.Add(this.label8);
		this.panelControl2.Controls.Add(this.panel2);
		this.panelControl2.Controls.Add(this.simpleButtonNext);
		this.panelControl2.Controls.Add(this.simpleButtonPrior);
		this.panelControl2.Controls.Add(this.labelControlStatus);
		this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panelControl2.Location = new System.Drawing.Point(0, 363);
		this.panelControl2.Name = StringTable.GetString2(-1716733059);
		this.panelControl2.Size = new System.Drawing.Size(763, 42);
		this.panelControl2.TabIndex = 1;
		// 
		// simpleButtonDelete
		// 
		this.simpleButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716755963))));
		this.simpleButtonDelete.Location = new System.Drawing.Point(150, 6);
		this.simpleButtonDelete.Name = StringTable.GetString2(-1716765294);
		this.simpleButtonDelete.Size = new System.Drawing.Size(84, 30);
		this.simpleButtonDelete.TabIndex = 14;
		this.simpleButtonDelete.Text = StringTable.GetString2(-1716739149);
		this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
		// 
		// panel2
		// 
		this.panel2.Controls.Add(this.simpleButtonOK);
		this.panel2.Controls.Add(this.simpleButtonCancel);
		this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
		this.panel2.Location = new System.Drawing.Point(577, 0);
		this.panel2.Name = StringTable.GetString2(-1716762223);
		this.panel2.Size = new System.Drawing.Size(186, 42);
		this.panel2.TabIndex = 5;
		// 
		// simpleButtonOK
		// 
		this.simpleButtonOK.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739101))));
		this.simpleButtonOK.Location = new System.Drawing.Point(6, 6);
		this.simpleButtonOK.Name = StringTable.GetString2(-1716739106);
		this.simpleButtonOK.Size = new System.Drawing.Size(84, 30);
		this.simpleButtonOK.TabIndex = 0;
		this.simpleButtonOK.Text = StringTable.GetString2(-1716608852);
		this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
		this.simpleButtonOK.Enter += new System.EventHandler(this.simpleButtonOK_Enter);
		this.simpleButtonOK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.simpleButtonOK_KeyDown);
		// 
		// simpleButtonCancel
		// 
		this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.simpleButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
		this.simpleButtonCancel.Location = new System.Drawing.Point(96, 6);
		this.simpleButtonCancel.Name = StringTable.GetString2(-1716754758);
		this.simpleButtonCancel.Size = new System.Drawing.Size(84, 30);
		this.simpleButtonCancel.TabIndex = 1;
		this.simpleButtonCancel.Text = StringTable.GetString2(-1716608865);
		this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
		this.simpleButtonCancel.Enter += new System.EventHandler(this.simpleButtonCancel_Enter);
		this.simpleButtonCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.simpleButtonCancel_KeyDown);
		// 
		// simpleButtonNext
		// 
		this.simpleButtonNext.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739160))));
		this.simpleButtonNext.Location = new System.Drawing.Point(114, 6);
		this.simpleButtonNext.Name = StringTable.GetString2(-1716739199);
		this.simpleButtonNext.Size = new System.Drawing.Size(30, 30);
		this.simpleButtonNext.TabIndex = 1;
		this.simpleButtonNext.Click += new System.EventHandler(this.simpleButtonNext_Click);
		// 
		// simpleButtonPrior
		// 
		this.simpleButtonPrior.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739216))));
		this.simpleButtonPrior.Location = new System.Drawing.Point(6, 6);
		this.simpleButtonPrior.Name = StringTable.GetString2(-1716739223);
		this.simpleButtonPrior.Size = new System.Drawing.Size(30, 30);
		this.simpleButtonPrior.TabIndex = 0;
		this.simpleButtonPrior.Click += new System.EventHandler(this.simpleButtonPrior_Click);
		// 
		// labelControlStatus
		// 
		this.labelControlStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.labelControlStatus.Location = new System.Drawing.Point(240, 13);
		this.labelControlStatus.Name = StringTable.GetString2(-1716608894);
		this.labelControlStatus.Size = new System.Drawing.Size(331, 13);
		this.labelControlStatus.TabIndex = 13;
		this.labelControlStatus.Text = StringTable.GetString2(-1716780676);
		this.labelControlStatus.Visible = false;
		// 
		// panelControl3
		// 
		this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelControl3.Controls.Add(this.gridControl1);
		this.panelControl3.Controls.Add(this.panelControl2);
		this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
		this.panelControl3.Location = new System.Drawing.Point(0, 68);
		this.panelControl3.Name = StringTable.GetString2(-1716739240);
		this.panelControl3.Size = new System.Drawing.Size(763, 405);
		this.panelControl3.TabIndex = 1;
		// 
		// panelControl5
		// 
		this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelControl5.Controls.Add(this.panelControl3);
		this.panelControl5.Controls.Add(this.panelControl1);
		this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
		this.panelControl5.Location = new System.Drawing.Point(0, 0);
		this.panelControl5.Name = StringTable.GetString2(-1716739276);
		this.panelControl5.Size = new System.Drawing.Size(763, 473);
		this.panelControl5.TabIndex = 0;
		// 
		// ProductSearchForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.simpleButtonCancel;
		this.ClientSize = new System.Drawing.Size(763, 473);
		this.Controls.Add(this.panelControl5);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
		this.KeyPreview = true;
		this.Name = StringTable.GetString2(-1716608909);
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1716608925);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductSearchForm_FormClosing);
		this.Load += new System.EventHandler(this.setcaption);
		this.Shown += new System.EventHandler(this.ProductSearchForm_Shown);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductSearchForm_KeyDown);
		this.Resize += new System.EventHandler(this.ProductSearchForm_Resize);
		((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
		this.panelControl1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEdit_bookname.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
		this.panelControl2.ResumeLayout(false);
		this.panel2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
		this.panelControl3.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
		this.panelControl5.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}

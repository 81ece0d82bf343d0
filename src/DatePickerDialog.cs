/*
 * Modal dialog that lets the user pick one date from a list read from the database when the form
 * loads. Callers set the start date, call ShowPicker, and read GetSelectedDate when it returns 0;
 * every other way of closing leaves 1. The combo items and _bsDay are filled side by side, so a
 * combo index maps straight to its DateTime.
 */
using System;
using System.ComponentModel;
using System.Data;

/// <summary>
/// 会計日を選択するダイアログです
/// </summary>
public sealed class DatePickerDialog : DevExpress.XtraEditors.XtraForm
{
	#region 変数宣言
	private PostgresAccess _dbClass;
	/// <summary>
	/// Holds the loaded dates in combo order; btStart_Click indexes it with the combo's
	/// SelectedIndex.
	/// </summary>
	private System.Collections.ArrayList _bsDay;
	private System.DateTime _take_bsdate;//営業日
	private System.DateTime _accountdate;
	#endregion

	#region Form 変数宣言
	private System.ComponentModel.IContainer components;
	private DevExpress.XtraEditors.LabelControl lbBsDate;
	private DevExpress.XtraEditors.SimpleButton btEnd;
	private DevExpress.XtraEditors.SimpleButton btStart;
	private DevExpress.XtraEditors.ComboBoxEdit cbBsDate;
	#endregion

	#region コンストラクタ
	/// <summary>
	/// DatePickerDialog のコンストラクタです
	/// </summary>
	public DatePickerDialog()
	{
		//
		// Windows フォーム デザイナ サポートに必要です
		//
		InitializeComponent();
		_dbClass = new PostgresAccess(SharedState.CurrentSession);
	}
	#endregion

	#region メソッド
	/// <summary>
	/// 営業日を設定します。
	/// </summary>
	public void SetStartDate(System.DateTime value)
	{
		_take_bsdate = value;
	}

	/// <summary>
	/// 営業日を取得します。
	/// </summary>
	public System.DateTime GetStartDate()
	{
		return _take_bsdate;
	}

	/// <summary>
	/// 会計日を設定します。
	/// </summary>
	public void SetSelectedDate(System.DateTime value)
	{
		_accountdate = value;
	}

	/// <summary>
	/// 会計日を取得します。
	/// </summary>
	public System.DateTime GetSelectedDate()
	{
		return _accountdate;
	}

	/// <summary>
	/// 0 after a confirmed choice, 1 otherwise; it starts at 1, so closing from the title bar
	/// reports no choice.
	/// </summary>
	private int res = 1;
	/// <summary>
	/// ダイアログを表示し、結果を返します
	/// </summary>
	public int ShowPicker()
	{
		this.ShowDialog();
		return this.res;
	}
	#endregion

	#region ボタン、イベント処理
	/// <summary>
	/// 会計日の一覧を読み込みます
	/// </summary>
	private void LoadDates()
	{
		// Resets the selected date to the start date, so that date is what GetSelectedDate returns
		// if the user never confirms.
		_accountdate = _take_bsdate;
		_bsDay = new System.Collections.ArrayList();
		this.cbBsDate.Properties.Items.Clear();
		this._bsDay.Clear();
		//データベース操作
		_dbClass.Prepare(StringTable.GetString2(-1716737143));
		DataTable dt = null;
		int ret = _dbClass.Fill(StringTable.GetString2(-1716737228), ref dt, true);
		// A positive result stops before any row is read, leaving the list empty, so the user can
		// only close or get the empty-selection message.
		if (ret > 0)
		{
			return;
		}

		foreach (object obj in dt.Rows)
		{
			System.DateTime bsDatetime = BeepPlayer.ToDateTime(((DataRow)obj)[StringTable.GetString2(-1716777468)]);
			this._bsDay.Add(bsDatetime);

			string strBsDate = bsDatetime.ToString(StringTable.GetString2(-1716773173));
			cbBsDate.Properties.Items.Add(strBsDate);
		}
	}
	/// <summary>
	/// DatePickerDialog_Load
	/// </summary>
	private void DatePickerDialog_Load(object sender, System.EventArgs e)
	{
		//データ操作
		LoadDates();
	}

	/// <summary>
	/// btStart_Click
	/// </summary>
	private void btStart_Click(object sender, System.EventArgs e)
	{
		//会計日を取得
		if (this.cbBsDate.Text.Trim().Equals(string.Empty))
		{
			System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716737243), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			this.res = 1;
			return;
		}
		// The text editor is disabled, so non-empty text always comes from a list item and
		// SelectedIndex is a valid _bsDay index.
		int idx = cbBsDate.SelectedIndex;
		_accountdate = System.Convert.ToDateTime(_bsDay[idx]);
		this.res = 0;
		this.Close();
	}
	/// <summary>
	/// btEnd_Click
	/// </summary>
	private void btEnd_Click(object sender, System.EventArgs e)
	{
		// Only resets res; the dialog closes through the button's Cancel DialogResult.
		this.res = 1;
	}
	/// <summary>
	/// Form ---- Dispose
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
	#endregion

	#region Windows フォーム デザイナで生成されたコード 
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(DatePickerDialog));
		this.lbBsDate = new DevExpress.XtraEditors.LabelControl();
		this.btEnd = new DevExpress.XtraEditors.SimpleButton();
		this.btStart = new DevExpress.XtraEditors.SimpleButton();
		this.cbBsDate = new DevExpress.XtraEditors.ComboBoxEdit();
		((System.ComponentModel.ISupportInitialize)(this.cbBsDate.Properties)).BeginInit();
		this.SuspendLayout();
		// 
		// lbBsDate
		// 
		this.lbBsDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.lbBsDate.Location = new System.Drawing.Point(12, 31);
		this.lbBsDate.Name = StringTable.GetString2(-1716764941);
		this.lbBsDate.Size = new System.Drawing.Size(138, 18);
		this.lbBsDate.TabIndex = 0;
		this.lbBsDate.Text = StringTable.GetString2(-1716737275);
		// 
		// btEnd
		// 
		this.btEnd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btEnd.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
		this.btEnd.Location = new System.Drawing.Point(178, 71);
		this.btEnd.Name = StringTable.GetString2(-1716754758);
		this.btEnd.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.btEnd.Size = new System.Drawing.Size(74, 30);
		this.btEnd.TabIndex = 3;
		this.btEnd.Text = StringTable.GetString2(-1716773378);
		this.btEnd.Click += new System.EventHandler(this.btEnd_Click);
		// 
		// btStart
		// 
		this.btStart.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739335))));
		this.btStart.Location = new System.Drawing.Point(98, 71);
		this.btStart.Name = StringTable.GetString2(-1716739369);
		this.btStart.Size = new System.Drawing.Size(74, 30);
		this.btStart.TabIndex = 2;
		this.btStart.Text = StringTable.GetString2(-1716739365);
		this.btStart.Click += new System.EventHandler(this.btStart_Click);
		// 
		// cbBsDate
		// 
		this.cbBsDate.Location = new System.Drawing.Point(152, 32);
		this.cbBsDate.Name = StringTable.GetString2(-1716737308);
		this.cbBsDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cbBsDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cbBsDate.Size = new System.Drawing.Size(104, 20);
		this.cbBsDate.TabIndex = 9;
		// 
		// DatePickerDialog
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(273, 115);
		this.Controls.Add(this.cbBsDate);
		this.Controls.Add(this.btEnd);
		this.Controls.Add(this.btStart);
		this.Controls.Add(this.lbBsDate);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.GetString2(-1716737326);
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1716737330);
		this.Load += new System.EventHandler(this.DatePickerDialog_Load);
		((System.ComponentModel.ISupportInitialize)(this.cbBsDate.Properties)).EndInit();
		this.ResumeLayout(false);

	}
	#endregion
}

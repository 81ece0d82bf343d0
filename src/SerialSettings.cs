/*
 * Drives a two-line customer display and supports the receipt screens around it. SerialSettings
 * keeps one shared static configuration, pads two text fields to MaxLineLength and expands
 * '#'-separated templates into command strings. It writes them either to a serial port or, through
 * FileWriter, to the target named by PortName. RequestClient sends receipt requests through
 * ServerClient and hands a zero result to ResultParser, while LookupRepository reads a receipt's
 * text and image. ConnectionSetupForm saves the communication type and parity, and XmlReader pulls
 * dataset names and row values out of a dataset-shaped XML reply.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Threading;
using System.Collections;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Three independent integer slots, each starting at 0, read and written only through their paired
/// Get and Set methods.
/// </summary>
internal sealed class ValueHolder
{
	private int firstValue = 0;
	private int secondValue = 0;
	private int thirdValue = 0;

	public ValueHolder()
	{
	}

	public int GetFirstValue()
	{
		return this.firstValue;
	}

	public void SetFirstValue(int value)
	{
		this.firstValue = value;
	}

	public int GetSecondValue()
	{
		return this.secondValue;
	}

	public void SetSecondValue(int value)
	{
		this.secondValue = value;
	}

	public int GetThirdValue()
	{
		return this.thirdValue;
	}

	public void SetThirdValue(int value)
	{
		this.thirdValue = value;
	}

	public void Configure(int first, int second, int third)
	{

	}


}
/// <summary>
/// All state is static, so every caller shares one display configuration, and the Send methods read
/// PortName, OutputTarget, PortParity, the templates and MaxLineLength at call time; set them
/// before sending.
/// </summary>
internal sealed class SerialSettings
{
	public SerialSettings()
	{
	}

	/// <summary>
	/// Serves as the serial port name on the serial path and as the FileWriter target on every
	/// other path.
	/// </summary>
	public static string PortName = string.Empty;
	public static string FirstLabel = string.Empty;

	/// <summary>
	/// Templates for BuildCommand; a segment that is exactly "?" is replaced by the field text
	/// passed to SendFields.
	/// </summary>
	public static string LeadingField = string.Empty;
	public static string TrailingField = string.Empty;

	public static string SecondLabel = string.Empty;
	public static string ThirdLabel = string.Empty;
	/// <summary>
	/// Expanded by BuildTemplate and written ahead of the two fields on every send.
	/// </summary>
	public static string TemplateText = string.Empty;

	//Message Max Character In Line
	public static int MaxLineLength = 20;

	//Machine COM Type
	public static string OutputTarget = string.Empty;

	//COM Port Communication Parameters
	public static Parity PortParity = Parity.None;

	/// <summary>
	/// Only "None" and "Odd" are recognised, the same two choices the setup form offers; any other
	/// text, null included, yields Parity.None.
	/// </summary>
	public static Parity ParseParity(string text)
	{
		Parity parity = Parity.None;

		if (text == "None")
			parity = Parity.None;
		else if (text == "Odd")
			parity = Parity.Odd;

		return parity;
	}

	/// <summary>
	/// Builds the string by repeated concatenation; a count of zero or less gives an empty string.
	/// </summary>
	private static string Spaces(int count)
	{
		string spaces = string.Empty;

		for (int index = 1; index <= count; index++)
			spaces += " ";

		return spaces;
	}

	/// <summary>
	/// The length test uses the untrimmed text but pads the trimmed text, so a short input comes
	/// out exactly width long, e.g. "ab " with width 5 becomes "ab" plus three spaces.
	/// </summary>
	private static string AlignLeft(string text, int width)
	{
		int padding = 0;
		string result = text.Trim();

		if (text.Length < width)
		{
			result = text.Trim();
			padding = width - result.Length;
			result = result + Spaces(padding);
		}
		else
		{
			// If trimming leaves fewer than width characters, Substring throws and the trimmed
			// text is returned unpadded, e.g. "ab" followed by three spaces with width 4 returns
			// "ab".
			try
			{
				result = text.Trim().Substring(0, width);
			}
			catch (Exception)
			{
				result = text.Trim();
			}
		}

		return result;
	}

	/// <summary>
	/// Pads on the left so the trimmed text ends at column width, e.g. "42" with width 5 gives
	/// three spaces then "42"; longer text is cut to its first width characters.
	/// </summary>
	private static string AlignRight(string text, int width)
	{
		string result = text.Trim();

		if (text.Length < width)
		{
			result = text.Trim();
			result = Spaces(width - result.Length) + result;

			result = result.Substring(0, width);
		}
		else
		{
			try
			{
				result = text.Trim().Substring(0, width);
			}
			catch (Exception)
			{
				result = text.Trim();
			}
		}

		return result;
	}

	/// <summary>
	/// Pads both sides by width/2 minus half the untrimmed length, then cuts to width. Example:
	/// "abc" with width 20 gives padding 10 - 1 = 9, a 21-character string, and after the cut 9
	/// spaces, "abc" and 8 spaces.
	/// </summary>
	private static string AlignCenter(string text, int width)
	{
		int halfText = 0;
		int padding = 0;
		string result = text.Trim();

		if (text.Length < width)
		{
			try
			{
				int halfWidth = width / 2;
				halfText = text.Length / 2;

				padding = halfWidth - halfText;
			}
			catch (Exception)
			{
			}

			result = Spaces(padding) + text + Spaces(padding);
			result = result.Substring(0, width);
		}
		else
		{
			try
			{
				result = text.Trim().Substring(0, width);
			}
			catch (Exception)
			{
				result = text.Trim();
			}
		}

		return result;
	}

	/// <summary>
	/// Splits on '#' and rebuilds segment by segment: "?" inserts value, a number becomes the
	/// character with that code point, and anything else is copied as is. Example: "AB#?#48" with
	/// value "7" gives "AB", "7" and "0", so "AB70"; empty segments from doubled '#' add nothing.
	/// </summary>
	private static string BuildCommand(string template, string value)
	{
		string[] parts = template.Split(new char[] { '#' });
		string command = string.Empty;

		foreach (string part in parts)
		{
			int number = 0;
			bool isNumber = int.TryParse(part, out number);

			if (part.Equals("?"))
				command = command + value;
			else
				if (!isNumber)
					command = command + part;
				else
				{
					int code = 0;

					try
					{
						code = Convert.ToInt32(part);
					}
					catch (Exception)
					{
					}

					command = command + char.ConvertFromUtf32(code);
				}

		}

		return command;
	}

	/// <summary>
	/// Same expansion as BuildCommand applied to TemplateText, but with no value to substitute, so
	/// a "?" segment is kept as a literal question mark.
	/// </summary>
	private static string BuildTemplate()
	{
		string[] parts = TemplateText.Split(new char[] { '#' });
		string command = string.Empty;

		foreach (string part in parts)
		{
			int number = 0;
			if (!int.TryParse(part, out number))
			{
				command = command + part;
			}
			else
			{
				int code = 0;

				try
				{
					code = Convert.ToInt32(part);
				}
				catch (Exception)
				{
				}

				command = command + char.ConvertFromUtf32(code);
			}
		}

		return command;
	}

	/// <summary>
	/// Sends only when Settings2.IsPreviewMode is true and Settings2.ValueSlot1 is "TouchLCD";
	/// otherwise it returns silently. The order is always template, then leading field, then
	/// trailing field.
	/// </summary>
	public static void SendFields(string leading, string trailing)
	{
		if (!Settings2.IsPreviewMode)
			return;

		//*** ตรวจสอบ เครื่อง touch lcd vfd หรือ ไม่
		if (!Settings2.ValueSlot1.Equals("TouchLCD"))
			return;

		if (OutputTarget.Equals("Serial Port"))
		{
			#region *** Serial ***

			try
			{
				// A new port is opened and closed on each call at 9600 baud, 8 data bits, one stop
				// bit and the configured parity; any exception is swallowed, so the caller never
				// learns whether the send worked.
				SerialPort port = new SerialPort(PortName, 9600, PortParity, 8, StopBits.One);

				port.Open();
				port.Write(BuildTemplate());
				port.Write(BuildCommand(LeadingField, leading));
				port.Write(BuildCommand(TrailingField, trailing));
				port.Close();
			}
			catch (Exception)
			{
			}

			#endregion
		}
		else
		{
			#region *** USB ***

			// Any OutputTarget other than "Serial Port", empty included, takes this path and
			// writes the three parts as one concatenated string.
			string repeat = string.Empty;

			repeat = BuildTemplate() + BuildCommand(LeadingField, leading) + BuildCommand(TrailingField, trailing);

			FileWriter.WriteText(PortName, repeat);

			#endregion
		}
	}

	/// <summary>
	/// Applies the same preview and device checks as SendFields but sends only the expanded
	/// TemplateText.
	/// </summary>
	public static void SendTemplate()
	{

		if (!Settings2.IsPreviewMode)
			return;

		//*** ตรวจสอบ เครื่อง touch lcd vfd หรือ ไม่
		if (!Settings2.ValueSlot1.Equals("TouchLCD"))
			return;

		if (OutputTarget.Equals("Serial Port"))
		{
			#region *** Serial ***

			try
			{
				SerialPort port = new SerialPort(PortName, 9600, PortParity, 8, StopBits.One);

				port.Open();
				port.Write(BuildTemplate());
				port.Close();
			}
			catch (Exception)
			{
			}

			#endregion
		}
		else
		{
			#region *** USB ***

			FileWriter.WriteText(PortName, BuildTemplate());

			#endregion
		}
	}



	/// <summary>
	/// Centres both lines to MaxLineLength before the gated send.
	/// </summary>
	public static void SendCentered(string leading, string trailing)
	{
		string first = AlignCenter(leading, MaxLineLength);
		string second = AlignCenter(trailing, MaxLineLength);

		SendFields(first, second);
	}

	/// <summary>
	/// Left-aligns the first line and right-aligns the second, e.g. with MaxLineLength 20, "Total"
	/// and "99.00" each become 20 characters wide with the text on opposite edges.
	/// </summary>
	public static void SendLeftAligned(string leading, string trailing)
	{
		string first = AlignLeft(leading, MaxLineLength);
		string second = AlignRight(trailing, MaxLineLength);

		SendFields(first, second);
	}

	/// <summary>
	/// Alignment happens on the caller's thread; the send runs on a new foreground thread after a
	/// 1.5 second pause, so this returns at once.
	/// </summary>
	public static void SendAsync(string leading, string trailing)
	{
		string first = AlignLeft(leading, MaxLineLength);
		string second = AlignRight(trailing, MaxLineLength);

		// Both strings travel in one list because the thread start delegate takes a single object.
		ArrayList values = new ArrayList();

		values.Add(first);
		values.Add(second);

		Thread worker = new Thread(SendDelayed);
		worker.Start(values);
	}

	/// <summary>
	/// Index 0 holds the leading line and index 1 the trailing line, in the order SendAsync added
	/// them.
	/// </summary>
	private static void SendDelayed(object state)
	{
		Thread.Sleep(1500);

		ArrayList values = (ArrayList)state;
		string first = values[0].ToString();
		string second = values[1].ToString();

		SendFields(first, second);
	}

}
internal sealed class RequestClient
{
	public RequestClient()
	{
	}

	/// <summary>
	/// Builds the payload for the named procedure from the command, the user, four entries keyed by
	/// receiptId and one keyed by a serial number, then sends it. A non-zero transport result is
	/// returned with the raw response as message; zero lets ResultParser set both result and
	/// message.
	/// </summary>
	public int ExecuteRequest(string receiptId, string user, string command, out string message)
	{
		const string procedureName = "bravador_pos_fast_receipt_realtime.pos_item_delete";

		ServerClient client = new ServerClient();
		ReportDataSet dataSet = new ReportDataSet(procedureName);

		dataSet.AddClient(command);
		dataSet.SetCompanyAgency("p_user", user);

		string valueType = "i";
		dataSet.AddSourceTable("p_item_no_min", string.Empty, valueType, "p_fast_receipt_id", receiptId);

		dataSet.SetCompanyAgency(string.Empty, string.Empty);
		valueType = "i";
		dataSet.AddSourceTable("p_item_no_max", string.Empty, valueType, "p_fast_receipt_id", receiptId);

		valueType = "i";
		dataSet.AddSourceTable("p_item_type", string.Empty, valueType, "p_fast_receipt_id", receiptId);

		dataSet.SetCompanyAgency(string.Empty, string.Empty);
		valueType = "i";
		dataSet.AddSourceTable("p_item_id", string.Empty, valueType, "p_fast_receipt_id", receiptId);

		dataSet.SetCompanyAgency(string.Empty, string.Empty);
		valueType = "i";
		// LoadSerialNumber makes a database round trip before the payload is sent and yields an
		// empty string if that lookup fails.
		dataSet.AddSourceTable("p_ax_magor_key", string.Empty, valueType, "p_sno_for_inventtransid",
			this.LoadSerialNumber(receiptId)
			);

		string response = string.Empty;

		int result = client.SendRegistration(dataSet.BuildPayload(), "pos.brk_s_pos_send_to_ax", out response);

		if (result == 0)
			ResultParser.ParseResponse(response, out result, out message);
		else
			message = response;

		dataSet.Reset();

		return result;
	}

	/// <summary>
	/// Uses the same send and parse pattern as ExecuteRequest, with one parameter table built from
	/// receiptId and Settings2.ActiveScope.
	/// </summary>
	public int QueryRequest(string receiptId, string user, out string message)
	{
		const string procedureName = "bravador_pos_fast_receipt_realtime.pos_fr_delete";

		ServerClient client = new ServerClient();
		ReportDataSet dataSet = new ReportDataSet(procedureName);

		dataSet.AddParameterTable(receiptId, Settings2.ActiveScope,
			string.Empty, string.Empty
			);

		string response = string.Empty;

		int result = client.SendRegistration(dataSet.BuildPayload(), "pos.brk_s_pos_send_to_ax", out response);

		if (result == 0)
			ResultParser.ParseResponse(response, out result, out message);
		else
			message = response;

		return result;
	}


	//ดึง sno
	private string LoadSerialNumber(string receiptId)
	{
		// An empty string is returned when the connection fails to open, the fill reports an error
		// or no table comes back.
		string serialNumber = string.Empty;

		DbConnectionHelper connection = new DbConnectionHelper();
		connection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());

		if (connection.OpenConnection(true) != 0)
			return serialNumber;

		DataTable table = null;
		string procedureName;
		String errorMessage = string.Empty;

		procedureName = "bravador_pos_fast_receipt_realtime.pos_fast_receipt_sno";

		PostgresAccess access = new PostgresAccess(connection);
		access.Prepare(procedureName);
		access.AddParameter("p_fast_receipt_id", receiptId);

		if (access.Fill("acom.p_rows", ref table, out errorMessage, true) != 0)
			return serialNumber;

		if (table == null)
			return serialNumber;

		// With several rows, each overwrites the previous value, so the last row's sno is
		// returned.
		foreach (DataRow row in table.Rows)
		{
			serialNumber = BeepPlayer.ToText(row["sno"]);
		}

		connection.CloseConnection(true);

		return serialNumber;
	}
}
/// <summary>
/// Each lookup replaces the shared access field with a new PostgresAccess on the current session,
/// so the two methods never reuse each other's prepared call.
/// </summary>
internal sealed class LookupRepository
{
	private PostgresAccess access = null;

	public LookupRepository()
	{
	}

	/// <summary>
	/// Returns the "explain" column of the first row, or an empty string when the fill fails or
	/// returns no rows.
	/// </summary>
	public string LookupText(string receiptId)
	{
		DataTable table;
		string text = string.Empty;

		access = new PostgresAccess(SharedState.CurrentSession);

		access.Prepare("bravador_pos_fast_receipt_realtime.pos_explain");
		access.AddParameter("p_fast_receipt_id", receiptId);

		table = null;

		// Only a positive return from Fill counts as failure; zero or less goes on to read the
		// table.
		if (access.Fill("acom.p_rows", ref table, true) > 0)
			return text;

		if (table != null && table.Rows.Count > 0)
		{
			text = BeepPlayer.ToText(table.Rows[0]["explain"]);
		}

		table = null;

		return text;
	}

	/// <summary>
	/// Follows the same pattern as LookupText but converts the "photo" column and returns null when
	/// the fill fails or returns no rows.
	/// </summary>
	public System.Drawing.Image LoadImage(string receiptId)
	{
		DataTable table;
		System.Drawing.Image image = null;

		access = new PostgresAccess(SharedState.CurrentSession);

		access.Prepare("bravador_pos_fast_receipt_realtime.pos_photo");
		access.AddParameter("p_fast_receipt_id", receiptId);

		table = null;

		if (access.Fill("acom.p_rows", ref table, true) > 0)
			return image;

		if (table != null && table.Rows.Count > 0)
		{
			image = BeepPlayer.ToImage(table.Rows[0]["photo"]);
		}

		table = null;

		return image;
	}
}

public sealed class ConnectionSetupForm : DevExpress.XtraEditors.XtraForm
{
	private PostgresAccess access;
	private LookupBinder lookupBinder;
	private bool allowClose;		//เงื่อนไขเปิด-ไม่ปิด
	private System.ComponentModel.IContainer components;
	private DevExpress.XtraEditors.LabelControl lblMachineCommunication;
	private DevExpress.XtraEditors.SimpleButton btn_OK;
	private DevExpress.XtraEditors.ComboBoxEdit cboMachineCommunication;
	private DevExpress.XtraEditors.LabelControl lblReadme;
	private DevExpress.XtraEditors.LabelControl lblTitle;
	private DevExpress.XtraEditors.ComboBoxEdit cboPortType;

	public ConnectionSetupForm()
	{
		InitializeComponent();

		// Created once here and reused by SaveSettings for the update call.
		access = new PostgresAccess(SharedState.CurrentSession);
		lookupBinder = new LookupBinder();
		allowClose = false;
	}

	/// <summary>
	/// Offers the two communication choices, then loads the saved values stored under "MachinePort"
	/// and "MachinePortType".
	/// </summary>
	private void LoadForm()
	{
		string readme = string.Empty;

		readme = "      Serial Port : เครื่องสแกนบาร์โค๊ต 2 ระบบ และติดต่อ LCD รุ่นใหม่";
		readme += "                          Express";

		lblReadme.Text = readme;

		cboPortType.Enabled = false;

		cboMachineCommunication.Properties.Items.Clear();

		cboMachineCommunication.Properties.Items.Add("Serial Port");
		cboMachineCommunication.Properties.Items.Add("USB Port");

		cboMachineCommunication.EditValue = string.Empty;

		SettingsStore settings = new SettingsStore();

		settings.LoadSettings(SharedState.CurrentSession);
		cboMachineCommunication.EditValue = SettingsStore.GetSetting("MachinePort");
		// This assignment comes after the communication value because the selection handler clears
		// cboPortType whenever it runs.
		cboPortType.EditValue = SettingsStore.GetSetting("MachinePortType");

		btn_OK.Enabled = true;
	}

	/// <summary>
	/// Requires both choices to be present, then stores them with method "U", the communication
	/// text as code and the port type as description. The dialog closes only after a successful
	/// execute; an exception is reported and the dialog stays open.
	/// </summary>
	private void SaveSettings()
	{
		// Set before validation, so once OK has been pressed the closing guard no longer blocks,
		// even if the input was incomplete.
		allowClose = true;

		if (cboMachineCommunication.Text.Trim().Equals(string.Empty) || cboPortType.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show("ระบุ Com Port หรือ Port Type ให้ครบถ้วน", AppInfo.ApplicationName,
				MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

			cboMachineCommunication.Focus();

			return;
		}

		access.Prepare(PostgresAccess.ConnectionPhase.OBJECT_STORED_PROCEDURE, "pos.brk_u_sys_value_insert");
		access.AddParameter("acom.p_method", "U");
		access.AddParameter("p_code", cboMachineCommunication.Text);
		access.AddParameter("p_description", cboPortType.Text);

		try
		{
			access.Execute();

			MessageBox.Show("เปลี่ยน Force Used ระบบ เรียบร้อย", AppInfo.ApplicationName,
				MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

			Close();
		}
		catch (Exception ae)
		{
			ErrorReporter2.ShowError("Insert or Update Machine Setting", ae.Message);
		}

	}

	private void ConnectionSetupForm_Load(object sender, EventArgs e)
	{
		LoadForm();
	}

	private void btn_OK_Click(object sender, EventArgs e)
	{
		SaveSettings();
	}

	/// <summary>
	/// Cancels every close attempt until allowClose has been set by SaveSettings.
	/// </summary>
	private void ConnectionSetupForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
		if (!allowClose)
			e.Cancel = true;
	}

	/// <summary>
	/// Refills the parity choices to match ParseParity and clears the previous pick; the list is
	/// enabled for both known communication types and disabled for anything else.
	/// </summary>
	private void cboMachineCommunication_SelectedIndexChanged(object sender, EventArgs e)
	{
		cboPortType.Properties.Items.Clear();
		cboPortType.Properties.Items.Add("None");
		cboPortType.Properties.Items.Add("Odd");

		cboPortType.EditValue = string.Empty;

		if (cboMachineCommunication.EditValue.ToString().Equals("Serial Port"))
		{
			cboPortType.Enabled = true;
			cboPortType.Focus();
		}
		else
			if (cboMachineCommunication.EditValue.ToString().Equals("USB Port"))
			{
				cboPortType.Enabled = true;
				cboPortType.Focus();
			}
			else
			{
				cboPortType.Enabled = false;
			}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionSetupForm));
		this.lblReadme = new DevExpress.XtraEditors.LabelControl();
		this.lblMachineCommunication = new DevExpress.XtraEditors.LabelControl();
		this.cboMachineCommunication = new DevExpress.XtraEditors.ComboBoxEdit();
		this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
		this.lblTitle = new DevExpress.XtraEditors.LabelControl();
		this.cboPortType = new DevExpress.XtraEditors.ComboBoxEdit();
		((System.ComponentModel.ISupportInitialize)(this.cboMachineCommunication.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.cboPortType.Properties)).BeginInit();
		this.SuspendLayout();
		// 
		// lblReadme
		// 
		this.lblReadme.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblReadme.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.lblReadme.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.lblReadme.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.lblReadme.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblReadme.Location = new System.Drawing.Point(12, 28);
		this.lblReadme.Name = "lblReadme";
		this.lblReadme.Size = new System.Drawing.Size(453, 207);
		this.lblReadme.TabIndex = 84;
		this.lblReadme.Text = "Readme";
		// 
		// lblMachineCommunication
		// 
		this.lblMachineCommunication.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblMachineCommunication.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblMachineCommunication.Location = new System.Drawing.Point(41, 244);
		this.lblMachineCommunication.Name = "lblMachineCommunication";
		this.lblMachineCommunication.Size = new System.Drawing.Size(140, 18);
		this.lblMachineCommunication.TabIndex = 83;
		this.lblMachineCommunication.Text = "Machine Communication :";
		// 
		// cboMachineCommunication
		// 
		this.cboMachineCommunication.Location = new System.Drawing.Point(187, 244);
		this.cboMachineCommunication.Name = "cboMachineCommunication";
		this.cboMachineCommunication.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.cboMachineCommunication.Properties.Appearance.Options.UseFont = true;
		this.cboMachineCommunication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cboMachineCommunication.Properties.MaxLength = 150;
		this.cboMachineCommunication.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cboMachineCommunication.Size = new System.Drawing.Size(184, 22);
		this.cboMachineCommunication.TabIndex = 0;
		this.cboMachineCommunication.SelectedIndexChanged += new System.EventHandler(this.cboMachineCommunication_SelectedIndexChanged);
		// 
		// btn_OK
		// 
		this.btn_OK.Image = iResLib.Properties.Resources.check_16;
		this.btn_OK.Location = new System.Drawing.Point(381, 348);
		this.btn_OK.Name = "btn_OK";
		this.btn_OK.Size = new System.Drawing.Size(84, 30);
		this.btn_OK.TabIndex = 3;
		this.btn_OK.Text = "OK";
		this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
		// 
		// lblTitle
		// 
		this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblTitle.Location = new System.Drawing.Point(12, 3);
		this.lblTitle.Name = "lblTitle";
		this.lblTitle.Size = new System.Drawing.Size(137, 19);
		this.lblTitle.TabIndex = 85;
		this.lblTitle.Text = "Machine Setting";
		// 
		// cboPortType
		// 
		this.cboPortType.Location = new System.Drawing.Point(187, 272);
		this.cboPortType.Name = "cboPortType";
		this.cboPortType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.cboPortType.Properties.Appearance.Options.UseFont = true;
		this.cboPortType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cboPortType.Properties.MaxLength = 150;
		this.cboPortType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cboPortType.Size = new System.Drawing.Size(106, 22);
		this.cboPortType.TabIndex = 86;
		// 
		// ConnectionSetupForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(476, 381);
		this.Controls.Add(this.cboPortType);
		this.Controls.Add(this.lblTitle);
		this.Controls.Add(this.lblReadme);
		this.Controls.Add(this.btn_OK);
		this.Controls.Add(this.lblMachineCommunication);
		this.Controls.Add(this.cboMachineCommunication);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "ConnectionSetupForm";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Machine Setting";
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConnectionSetupForm_FormClosing);
		this.Load += new System.EventHandler(this.ConnectionSetupForm_Load);
		((System.ComponentModel.ISupportInitialize)(this.cboMachineCommunication.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.cboPortType.Properties)).EndInit();
		this.ResumeLayout(false);
	}
}
/// <summary>
/// Each handler, Dispose and InitializeComponent passes the form and its own arguments to
/// EmbeddedResources.GetHost().jvw with the resource stream, so this form's behaviour comes
/// entirely from that call.
/// </summary>
public sealed class ViewForm : DevExpress.XtraEditors.XtraForm
{
	private System.ComponentModel.IContainer components;
	private DevExpress.XtraEditors.SimpleButton actionButton;
	private DevExpress.XtraEditors.LabelControl firstLabel;
	private DevExpress.XtraEditors.LabelControl secondLabel;

	public ViewForm()
	{
		InitializeComponent();
	}

	private void HandleFirstEvent(object sender, EventArgs e)
	{
		EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), string.Empty, new object[] { this, sender, e });
	}

	private void HandleSecondEvent(object sender, EventArgs e)
	{
		EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), string.Empty, new object[] { this, sender, e });
	}
	protected override void Dispose(bool disposing)
	{
		EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), string.Empty, new object[] { this, disposing });
	}

	private void InitializeComponent()
	{
		EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), string.Empty, new object[] { this });
	}
}
/// <summary>
/// Expects a layout with root/dataset_count, root/dataset_names/string and
/// root/datasetN/rowM/column; a null XmlResolver stops the document from resolving external
/// resources while loading.
/// </summary>
internal sealed class XmlReader
{
	private XmlDocument document = new XmlDocument();

	public XmlReader(string xml)
	{
		document.XmlResolver = null;
		document.LoadXml(xml);
	}

	public struct XmlItem
	{
		public string Content;
		public string Name;
	}

	/// <summary>
	/// Throws if the dataset_count node is missing or its text is not an integer.
	/// </summary>
	public int ReadIntValue()
	{
		return Convert.ToInt32(document.SelectSingleNode("root/dataset_count").InnerText);
	}

	/// <summary>
	/// Returns the names in document order; a name's position is the N that ReadValuesByName uses
	/// for datasetN.
	/// </summary>
	public string[] ReadAllTexts()
	{
		XmlNodeList nodes = document.SelectNodes("root/dataset_names/string");
		int index;
		string[] texts = new string[nodes.Count];

		index = 0;

		foreach (XmlNode node in nodes)
		{
			texts[index] = node.InnerText;
			index++;
		}

		return texts;
	}

	/// <summary>
	/// Each name element must carry a "name" attribute; if it is missing, Attributes returns null
	/// and the read throws.
	/// </summary>
	public XmlItem[] ReadEntries()
	{
		XmlNodeList nodes = document.SelectNodes("root/dataset_names/string");
		int index;
		XmlItem[] items = new XmlItem[nodes.Count];

		index = 0;

		foreach (XmlNode node in nodes)
		{
			string content = node.InnerText.ToString();
			string name = node.Attributes["name"].Value;
			XmlItem item;

			item.Content = content;
			item.Name = name;

			items[index] = item;

			index++;
		}

		return items;
	}

	/// <summary>
	/// Walks row0, row1 and onward until it reaches a row with no columns, flattening every column
	/// into one list. Example: two rows of two columns give four items; a gap in row numbering ends
	/// the walk, and an empty row0 throws.
	/// </summary>
	public ArrayList ReadNodeTexts(int datasetIndex)
	{
		int rowCount;
		ArrayList texts = new ArrayList();
		bool found = false;

		rowCount = 0;

		int rowIndex = 0;

		while (true)
		{
			XmlNodeList columns = document.SelectNodes("root/dataset" + datasetIndex.ToString() + "/row" + rowIndex.ToString() + "/column");
			int columnCount = columns.Count;

			foreach (XmlNode column in columns)
			{
				texts.Add(column.InnerText);
			}

			if (columnCount == 0)
				break;

			rowCount++;
			rowIndex++;
		}

		if (rowCount > 0)
			found = true;

		if (!found)
			throw new NullReferenceException("|dataset" + datasetIndex.ToString() + "|: Not Found Row|");

		return texts;
	}

	/// <summary>
	/// Reads only row0 and throws when every column is empty, which includes the case of no columns
	/// at all, where 0 empty equals 0 length.
	/// </summary>
	public string[] ReadRowValues(int datasetIndex)
	{
		string[] values;
		int index, emptyCount;
		bool hasData = false;

		XmlNodeList columns = document.SelectNodes("root/dataset" + datasetIndex.ToString() + "/row0/column");

		values = new string[columns.Count];

		index = 0;

		emptyCount = 0;

		foreach (XmlNode column in columns)
		{
			values[index] = column.InnerText;

			if (values[index].Equals(string.Empty) || values[index] == null)
				emptyCount++;

			index++;
		}

		if (emptyCount != values.Length)
			hasData = true;

		if (!hasData)
			throw new NullReferenceException("|dataset" + datasetIndex.ToString() + "|: Not Found Column Data|");

		return values;
	}

	/// <summary>
	/// The first case-sensitive name match picks the dataset by its position and returns its row0
	/// values, which may be an empty array; an unknown name throws.
	/// </summary>
	public string[] ReadValuesByName(string name)
	{
		int index;
		string[] values;
		int valueIndex;
		bool found = false;
		string[] names = ReadAllTexts();
		int datasetIndex = 0;

		values = null;

		for (index = 0; index < names.Length; index++)
		{
			if (names[index].Equals(name))
			{
				datasetIndex = index;
				found = true;

				XmlNodeList columns = document.SelectNodes("root/dataset" + datasetIndex.ToString() + "/row0/column");

				values = new string[columns.Count];

				valueIndex = 0;
				foreach (XmlNode column in columns)
				{
					values[valueIndex] = column.InnerText;
					valueIndex++;
				}

				break;
			}
		}

		if (!found)
			throw new NullReferenceException("|dataset" + name + "|: Not Found|");

		return values;
	}
}

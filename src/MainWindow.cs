/*
 * A Windows Forms dialog whose controls are created by InitializeComponent in the constructor. The
 * selected value starts empty and the selected index starts at zero. Dispose releases the
 * component container before the base form disposes itself.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MRG.Controls.UI;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class MainWindow : Form
{
	private string selectedValue = string.Empty;

	private int selectedIndex;

	private MainWindow.FormState state;

	private IContainer components;

	private Panel panelContent;

	private Button buttonOk;

	private Label labelTitle;

	private Label labelUser;

	private CheckBox checkBoxRemember;

	private Label labelStatus;

	private Label labelVersion;

	private Label labelMessage;

	private Button buttonCancel;

	public MainWindow()
	{
		this.InitializeComponent();
	}

	protected override void Dispose(bool disposing)
	{
		// The container is freed only when disposing is true, which is an explicit Dispose call
		// and not finalization.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>The window's state, held in <c>state</c>; nothing in the window sets it.</summary>
	private sealed class FormState
	{
	}
}

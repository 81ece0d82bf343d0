using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The printer logo, the customer display, the choice dialog, the code entry window, the commission lines and the
/// rounding step, each run through the program's own classes as its callers join them.
/// </summary>
public class CacheCommissionAndConfigTests
{
    [Fact]
    public void LogoRasterBytesReachThePrinterUnchanged()
    {
        string port = Path.GetTempFileName();
        try
        {
            // As the receipt printer sends its logo: converted at the page width, then written to the port.
            using (Bitmap logo = new Bitmap(8, 24))
            {
                using (Graphics g = Graphics.FromImage(logo))
                    g.Clear(Color.Black);
                BitmapPrinter printer = new BitmapPrinter();
                printer.SetTargetWidth(8);
                FileWriter.WriteText(port, printer.ConvertImageToPrintText(logo));
            }
            // ESC @, ESC 3 24, one band ESC * 33 of 8 columns (3 dot bytes each, all black), a line feed, ESC 3 30.
            byte[] expected = new byte[] { 27, 64, 27, 51, 24, 27, 42, 33, 8, 0 }
                .Concat(Enumerable.Repeat((byte)0xFF, 24)).Concat(new byte[] { 10, 27, 51, 30 }).ToArray();
            Assert.Equal(expected, File.ReadAllBytes(port));
        }
        finally
        {
            File.Delete(port);
        }
    }

    [Fact]
    public void ChoiceDialogOkAcceptsAndCancelCancels()
    {
        Assert.Equal(1, PressInChoiceDialog("OKButton"));
        Assert.Equal(2, PressInChoiceDialog("CancelButton"));
    }

    private static int PressInChoiceDialog(string button)
    {
        using (new ModalCloser())
        using (ChoiceDialog2 dialog = new ChoiceDialog2(false))
        {
            dialog.Shown += (s, e) => CallJoinTests.Field<DevExpress.XtraEditors.SimpleButton>(dialog, button).PerformClick();
            return dialog.ShowAndGetResult();
        }
    }

    [Fact]
    public void CodeEntryDeletesTwoSavedCodesAndReopens()
    {
        DataTable codes = new DataTable();
        foreach (int key in new[] { -1716777419, -1717118314, -1717147871, -1716729315, -1716729436 })
            codes.Columns.Add(StringTable.GetString2(key));
        foreach (string code in new[] { "CE-1", "CE-2", "CE-3" })
            codes.Rows.Add("L1", "G1", code, "5", "CE-ITEM");
        // The codes were saved earlier.
        codes.AcceptChanges();
        using (ModalCloser closer = new ModalCloser())
        {
            using (CodeEntryForm form = new CodeEntryForm("CE-ITEM", "L1", "G1", 3m, "D", "S", 5m, codes))
            {
                form.Show();
                DevExpress.XtraEditors.ListBoxControl list = CallJoinTests.Field<DevExpress.XtraEditors.ListBoxControl>(form, "listBoxControl1");
                MethodInfo delete = typeof(CodeEntryForm).GetMethod("DeleteButton_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                for (int i = 0; i < 2; i++)
                {
                    list.SelectedIndex = 0;
                    closer.Answer = "Yes";
                    delete.Invoke(form, new object[] { null, System.EventArgs.Empty });
                }
                Assert.Equal(1, form.GetItemCount());
            }
            using (CodeEntryForm form = new CodeEntryForm("CE-ITEM", "L1", "G1", 3m, "D", "S", 5m, codes))
            {
                form.Show();
                Assert.Equal(1, form.GetItemCount());
            }
        }
    }

    [Fact]
    public void CustomerDisplayPadsTextsWithBlanksToTheLineWidth()
    {
        string port = Path.GetTempFileName();
        bool preview = Settings2.IsPreviewMode;
        string device = Settings2.ValueSlot1, target = SerialSettings.OutputTarget, portName = SerialSettings.PortName;
        string template = SerialSettings.TemplateText, leading = SerialSettings.LeadingField, trailing = SerialSettings.TrailingField;
        int width = SerialSettings.MaxLineLength;
        try
        {
            // A touch display on a USB port, 20 characters a line, each field sent as it is.
            Settings2.IsPreviewMode = true;
            Settings2.ValueSlot1 = "TouchLCD";
            SerialSettings.OutputTarget = "USB";
            SerialSettings.PortName = port;
            SerialSettings.TemplateText = string.Empty;
            SerialSettings.LeadingField = "?";
            SerialSettings.TrailingField = "?";
            SerialSettings.MaxLineLength = 20;
            // A name stored with a trailing blank, and an amount with a leading one.
            SerialSettings.SendLeftAligned("Cola ", " 5.00");
            Assert.Equal("Cola" + new string(' ', 32) + "5.00", File.ReadAllText(port));
        }
        finally
        {
            Settings2.IsPreviewMode = preview;
            Settings2.ValueSlot1 = device;
            SerialSettings.OutputTarget = target;
            SerialSettings.PortName = portName;
            SerialSettings.TemplateText = template;
            SerialSettings.LeadingField = leading;
            SerialSettings.TrailingField = trailing;
            SerialSettings.MaxLineLength = width;
            File.Delete(port);
        }
    }

    [Fact]
    public void CommissionLineAlreadyPaidKeepsItsAmountLockedWithAnEmptyDiscount()
    {
        // The user may edit line amounts: a function right, a rights row with no level.
        string right = "UserCode = '" + Bootstrapper.CurrentUser + "' and FormKey = '" + StringTable.GetString2(-1717548311) + "'";
        TestDatabase.Sql("insert into SysUserRight (UserCode, FormKey) values ('" + Bootstrapper.CurrentUser + "', '" + StringTable.GetString2(-1717548311) + "')");
        try
        {
            using (new ModalCloser())
            using (CommissionForm form = new CommissionForm())
            {
                // A stored line with a paid amount; the user has cleared its discount cell.
                CallJoinTests.Call(form, "BuildOrderTable");
                DataTable lines = CallJoinTests.Field<DataTable>(form, "itemsTable");
                DataRow line = lines.NewRow();
                line[StringTable.GetString2(-1716729436)] = "ITEM1";
                line[StringTable.GetString2(-1716729579)] = 10m;
                line[StringTable.GetString2(-1717043663)] = 5m;
                line[StringTable.GetString2(-1717043679)] = 5m;
                lines.Rows.Add(line);
                CallJoinTests.Field<DevExpress.XtraGrid.GridControl>(form, "itemsGrid").DataSource = lines;
                DevExpress.XtraGrid.Views.Grid.GridView view = CallJoinTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "lineGridView");
                view.FocusedRowHandle = 0;
                CallJoinTests.Call(form, "OnSelectionChanged", view, null);
                Assert.False(CallJoinTests.Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "amountColumn").OptionsColumn.AllowEdit);
            }
        }
        finally
        {
            TestDatabase.Sql("delete from SysUserRight where " + right + " and AccessLevel is null");
        }
    }

    [Fact]
    public void RoundingWithNoStepChosenLeavesTheAmount()
    {
        string mode = Settings2.RoundingMode;
        try
        {
            // No rounding mode chosen (the setting's default).
            Settings2.RoundingMode = string.Empty;
            decimal adjustment = 0m;
            Assert.Equal(-1, DataValidationHelpers.RoundUpToStep(1234m, ref adjustment, false));
            Assert.Equal(0m, adjustment);
        }
        finally
        {
            Settings2.RoundingMode = mode;
        }
    }
}

using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using iResLib;
using MRG.Controls.UI;

public sealed partial class ConfigurationForm : XtraForm{
    private void LoadSettingsIntoControls() {
        lookupService.LoadLookupByCode(lookUp129, StringTable.GetString2(-1716759487));
        lookupService.LoadLookupByCode(lookUp236, StringTable.GetString2(-1716759487));
        FormControlHelper.SetupCombo(lookUp154);
        LoadDatabaseItems();
        BeepPlayer.FormatAmount(amountEdit);
        BeepPlayer.FormatQuantity(minimumEdit);
        BeepPlayer.FormatQuantity(limitEdit);
        comboBox180.Properties.Items.Clear();
        comboBox180.Properties.Items.Add(StringTable.GetString2(-1716998941));
        comboBox180.Properties.Items.Add(StringTable.GetString2(-1716998953));
        comboBox180.Properties.Items.Add(StringTable.GetString2(-1716998950));
        comboBox173.Properties.Items.Clear();
        comboBox173.Properties.Items.Add(StringTable.GetString2(-1716999033));
        comboBox173.Properties.Items.Add(StringTable.GetString2(-1716999041));
        comboBox176.Properties.Items.Clear();
        comboBox176.Properties.Items.Add(StringTable.GetString2(-1716998962));
        comboBox176.Properties.Items.Add(StringTable.GetString2(-1716999002));
        comboBox156.Properties.Items.Clear();
        comboBox156.Properties.Items.Add(StringTable.GetString2(-1716536207));
        comboBox156.Properties.Items.Add(StringTable.GetString2(-1716946377));
        comboBox156.Properties.Items.Add(StringTable.GetString2(-1716536163));
        ((BaseEdit)comboBox156).EditValue = StringTable.GetString2(-1716536207);
        comboBox107.Properties.Items.Clear();
        comboBox107.Properties.Items.Add(StringTable.GetString2(-1716706174));
        comboBox107.Properties.Items.Add(StringTable.GetString2(-1716729448));
        comboBox107.Properties.Items.Add(StringTable.GetString2(-1716606599));
        comboBox107.Properties.Items.Add(StringTable.GetString2(-1716760397));
        ((BaseEdit)comboBox107).EditValue = StringTable.GetString2(-1716706174);
        comboBox104.Properties.Items.Clear();
        comboBox104.Properties.Items.Add(StringTable.GetString2(-1716706174));
        comboBox104.Properties.Items.Add(StringTable.GetString2(-1716729448));
        comboBox104.Properties.Items.Add(StringTable.GetString2(-1716606599));
        comboBox104.Properties.Items.Add(StringTable.GetString2(-1716760397));
        ((BaseEdit)comboBox104).EditValue = StringTable.GetString2(-1716706174);
        comboBox101.Properties.Items.Clear();
        comboBox101.Properties.Items.Add(StringTable.GetString2(-1716706174));
        comboBox101.Properties.Items.Add(StringTable.GetString2(-1716729448));
        comboBox101.Properties.Items.Add(StringTable.GetString2(-1716606599));
        comboBox101.Properties.Items.Add(StringTable.GetString2(-1716760397));
        ((BaseEdit)comboBox101).EditValue = StringTable.GetString2(-1716706174);
        comboBox212.Properties.Items.Clear();
        comboBox212.Properties.Items.Add(StringTable.GetString2(-1716633494));
        comboBox212.Properties.Items.Add(StringTable.GetString2(-1716689197));
        comboBox212.Properties.Items.Add(StringTable.GetString2(-1716779505));
        comboBox212.Properties.Items.Add(StringTable.GetString2(-1716946375));
        ((BaseEdit)comboBox212).EditValue = StringTable.GetString2(-1716689197);
        comboBox206.Properties.Items.Clear();
        comboBox206.Properties.Items.Add(9);
        comboBox206.Properties.Items.Add(12);
        comboBox206.Properties.Items.Add(14);
        comboBox206.Properties.Items.Add(16);
        ((BaseEdit)comboBox206).EditValue = 12;
        comboBox209.Properties.Items.Clear();
        comboBox209.Properties.Items.Add(9);
        comboBox209.Properties.Items.Add(12);
        comboBox209.Properties.Items.Add(14);
        comboBox209.Properties.Items.Add(16);
        ((BaseEdit)comboBox209).EditValue = 12;
        comboBox219.Properties.Items.Clear();
        comboBox219.Properties.Items.Add(StringTable.GetString2(-1716946389));
        comboBox219.Properties.Items.Add(StringTable.GetString2(-1716946402));
        ((BaseEdit)comboBox219).EditValue = StringTable.GetString2(-1716946389);
        comboBox228.Properties.Items.Clear();
        comboBox228.Properties.Items.Add(StringTable.GetString2(-1716705050));
        comboBox228.Properties.Items.Add(StringTable.GetString2(-1716700155));
        comboBox228.Properties.Items.Add(StringTable.GetString2(-1716757834));
        comboBox228.Properties.Items.Add(StringTable.GetString2(-1716729461));
        comboBox228.Properties.Items.Add(StringTable.GetString2(-1716756119));
        comboBox228.Properties.Items.Add(StringTable.GetString2(-1716733044));
        ((BaseEdit)comboBox228).EditValue = StringTable.GetString2(-1716705050);
        comboBox231.Properties.Items.Clear();
        comboBox231.Properties.Items.Add(StringTable.GetString2(-1716946419));
        comboBox231.Properties.Items.Add(StringTable.GetString2(-1716959760));
        ((BaseEdit)comboBox231).EditValue = StringTable.GetString2(-1716946419);
        comboBox254.Properties.Items.Clear();
        comboBox254.Properties.Items.Add(StringTable.GetString2(-1716959773));
        comboBox254.Properties.Items.Add(StringTable.GetString2(-1716959787));
        comboBox254.Properties.Items.Add(StringTable.GetString2(-1716959801));
        comboBox254.Properties.Items.Add(StringTable.GetString2(-1716959798));
        ((BaseEdit)comboBox254).EditValue = StringTable.GetString2(-1716959798);
        comboBox296.Properties.Items.Clear();
        comboBox296.Properties.Items.Add(StringTable.GetString2(-1716946419));
        comboBox296.Properties.Items.Add(StringTable.GetString2(-1716959760));
        ((BaseEdit)comboBox296).EditValue = StringTable.GetString2(-1716946419);
        lookupService.FillOptionalCombo(comboBox305);
        if (Settings2.ConfigurationMode == Settings2.ConfigMode.Simple) {
            label100.Visible = false;
            label98.Visible = false;
            modeGroup.Visible = false;
        }
        else if (Settings2.ConfigurationMode == Settings2.ConfigMode.Extended) {
            label100.Visible = true;
            label98.Visible = true;
            modeGroup.Visible = true;
        }
        ((BaseEdit)modeGroup).EditValue = Settings2.LookupKey1;
        spinEdit144.Value = Settings2.PrimaryLimit;
        spinEdit194.Value = Settings2.SecondaryLimit;
        spinEdit94.Value = Settings2.RetryLimit1;
        spinEdit200.Value = Settings2.RetryLimit2;
        spinEdit91.Value = Settings2.DecimalPlaces;
        spinEdit88.Value = Settings2.RetryLimit6;
        spinEdit85.Value = Settings2.RetryLimit3;
        spinEdit82.Value = Settings2.RetryLimit5;
        checkBox165.Checked = Settings2.IsEmphasized;
        checkBox271.Checked = Settings2.IsHighlighted;
        checkBox213.Checked = Settings2.IsCompact;
        checkBox140.Checked = Settings2.ShowDetails;
        checkBox196.Checked = Settings2.ShowFooter;
        checkBox190.Checked = Settings2.EnableSorting;
        checkBox285.Checked = Settings2.EnableFiltering;
        checkBox298.Checked = Settings2.AllowExport;
        checkBox168.Checked = Settings2.EnablePaging;
        ((BaseEdit)lookUp129).EditValue = Settings2.NoteFirst;
        ((BaseEdit)lookUp236).EditValue = Settings2.NoteSecond;
        checkBox75.Checked = Settings2.ShowBorder;
        ((BaseEdit)comboBox212).EditValue = Settings2.FontName;
        ((BaseEdit)comboBox206).EditValue = Settings2.FontSize;
        ((BaseEdit)comboBox209).EditValue = Settings2.SecondaryFontSize;
        ((BaseEdit)comboBox219).EditValue = Settings2.SecondaryOption;
        spinEdit268.Value = Settings2.MaxRows;
        checkBox112.Checked = Settings2.UseLegacyLayout;
        if (Settings2.TitleText.Equals(StringTable.GetString2(-1716726319)))
            ((BaseEdit)comboBox107).EditValue = StringTable.GetString2(-1716706174);
        else if (Settings2.TitleText.Equals(StringTable.GetString2(-1716767611)))
            ((BaseEdit)comboBox107).EditValue = StringTable.GetString2(-1716729448);
        else if (Settings2.TitleText.Equals(StringTable.GetString2(-1716767715)))
            ((BaseEdit)comboBox107).EditValue = StringTable.GetString2(-1716606599);
        else if (Settings2.TitleText.Equals(StringTable.GetString2(-1716767699)))
            ((BaseEdit)comboBox107).EditValue = StringTable.GetString2(-1716760397);
        if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716726319)))
            ((BaseEdit)comboBox104).EditValue = StringTable.GetString2(-1716706174);
        else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767611)))
            ((BaseEdit)comboBox104).EditValue = StringTable.GetString2(-1716729448);
        else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767715)))
            ((BaseEdit)comboBox104).EditValue = StringTable.GetString2(-1716606599);
        else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767699)))
            ((BaseEdit)comboBox104).EditValue = StringTable.GetString2(-1716760397);
        if (Settings2.FooterText.Equals(StringTable.GetString2(-1716726319)))
            ((BaseEdit)comboBox101).EditValue = StringTable.GetString2(-1716706174);
        else if (Settings2.FooterText.Equals(StringTable.GetString2(-1716767611)))
            ((BaseEdit)comboBox101).EditValue = StringTable.GetString2(-1716729448);
        else if (Settings2.FooterText.Equals(StringTable.GetString2(-1716767715)))
            ((BaseEdit)comboBox101).EditValue = StringTable.GetString2(-1716606599);
        else if (Settings2.FooterText.Equals(StringTable.GetString2(-1716767699)))
            ((BaseEdit)comboBox101).EditValue = StringTable.GetString2(-1716760397);
        textBox62.Text = Settings2.ExportName.Trim();
        ((BaseEdit)radioGroup198).EditValue = Settings2.LookupKey3;
        ((BaseEdit)radioGroup114).EditValue = Settings2.LookupKey1;
        ((BaseEdit)modeGroup).EditValue = Settings2.LookupKey2;
        ((BaseEdit)radioGroup183).EditValue = Settings2.LookupKey4;
        ((BaseEdit)radioGroup133).EditValue = Settings2.GroupName;
        ((BaseEdit)comboBox156).EditValue = Settings2.NoteAlpha;
        ((BaseEdit)lookUp154).EditValue = Settings2.NoteBeta;
        ((BaseEdit)comboBox305).EditValue = DataValidationHelpers.MapStatusLabel(Settings2.StatusCode);
        ((BaseEdit)radioGroup145).EditValue = Settings2.TitleKey;
        ((BaseEdit)comboBox47).EditValue = Settings2.MessageKey;
        ((BaseEdit)comboBox45).EditValue = Settings2.SizeKey;
        ((BaseEdit)radioGroup130).EditValue = Settings2.CaptionKey;
        ((BaseEdit)choiceGroup).EditValue = Settings2.ChoiceKey;
        ((BaseEdit)radioGroup291).EditValue = Settings2.OptionKey;
        ((BaseEdit)amountEdit).EditValue = Settings2.MinimumAmount;
        minimumAmount = Settings2.MinimumAmount;
        ((BaseEdit)minimumEdit).EditValue = Settings2.MaximumAmount;
        ((BaseEdit)radioGroup290).EditValue = Settings2.LookupKey11;
        if (Settings2.LookupKey9.Equals(StringTable.GetString2(-1716777903)))
            ((BaseEdit)comboBox231).EditValue = StringTable.GetString2(-1716946419);
        else if (Settings2.LookupKey9.Equals(StringTable.GetString2(-1716766739)))
            ((BaseEdit)comboBox231).EditValue = StringTable.GetString2(-1716959760);
        if (Settings2.LookupKey10.Equals(StringTable.GetString2(-1716777903)))
            ((BaseEdit)comboBox296).EditValue = StringTable.GetString2(-1716946419);
        else if (Settings2.LookupKey10.Equals(StringTable.GetString2(-1716766739)))
            ((BaseEdit)comboBox296).EditValue = StringTable.GetString2(-1716959760);
        if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
            checkBox137.Checked = true;
        else
            checkBox137.Checked = false;
        if (Settings2.SubGroupKey.Equals(StringTable.GetString2(-1716777903)))
            checkBox265.Checked = true;
        else
            checkBox265.Checked = false;
        if (Settings2.ExportName.Trim().Equals(string.Empty)) {
            Image background = null;
            try {
                background = Image.FromFile(Application.StartupPath + StringTable.GetString2(-1716959811));
            }
            catch (Exception) {
            }
            if (background == null && (Settings2.ProcessedCount == 401)) {
                pictureEdit66.Image = iResLib.Properties.Resources.bg_program;
            }
            else if (background == null) {
                pictureEdit66.Image = iResLib.Properties.Resources.bg_program;
            }
            else {
                pictureEdit66.Image = background;
                pictureEdit66.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }
        else {
            try {
                pictureEdit66.Image = Image.FromFile(Settings2.ExportName);
            }
            catch (Exception) {
                pictureEdit66.Image = iResLib.Properties.Resources.bg_program;
            }
        }
        comboBox124.Properties.Items.Clear();
        comboBox124.Properties.Items.Add(StringTable.GetString2(-1716959828));
        comboBox124.Properties.Items.Add(StringTable.GetString2(-1716959868));
        comboBox124.Properties.Items.Add(StringTable.GetString2(-1716959876));
        ((BaseEdit)comboBox124).EditValue = Settings2.HintSlot1;
        ((BaseEdit)radioGroup148).EditValue = Settings2.HintSlot2;
        ((BaseEdit)comboBox71).EditValue = Settings2.FooterValue;
        ((BaseEdit)comboBox76).EditValue = Settings2.HeaderText;
        lookupService.FillComboWithEnable(comboBox187, true);
        ((BaseEdit)comboBox187).EditValue = Settings2.ExportTarget;
        if (Settings2.LookupKey5.Equals(StringTable.GetString2(-1716777903)))
            ((BaseEdit)comboBox180).EditValue = StringTable.GetString2(-1716998941);
        else if (Settings2.LookupKey5.Equals(StringTable.GetString2(-1716766739)))
            ((BaseEdit)comboBox180).EditValue = StringTable.GetString2(-1716998953);
        else if (Settings2.LookupKey5.Equals(StringTable.GetString2(-1716766763)))
            ((BaseEdit)comboBox180).EditValue = StringTable.GetString2(-1716998950);
        if (Settings2.LookupKey6.Equals(StringTable.GetString2(-1716777903)))
            ((BaseEdit)comboBox176).EditValue = StringTable.GetString2(-1716999002);
        else if (Settings2.LookupKey6.Equals(StringTable.GetString2(-1716772351)))
            ((BaseEdit)comboBox176).EditValue = StringTable.GetString2(-1716998962);
        if (Settings2.LookupKey7.Equals(StringTable.GetString2(-1716777903)))
            ((BaseEdit)comboBox173).EditValue = StringTable.GetString2(-1716999033);
        else if (Settings2.LookupKey7.Equals(StringTable.GetString2(-1716772351)))
            ((BaseEdit)comboBox173).EditValue = StringTable.GetString2(-1716999041);
        ((BaseEdit)comboBox228).EditValue = Settings2.LookupKey8;
        checkBox163.Checked = Settings2.Flag2;
        checkBox120.Checked = Settings2.Flag3;
        checkBox281.Checked = Settings2.Flag4;
        checkBox160.Checked = Settings2.Flag1;
        checkBox225.Checked = Settings2.Flag11;
        checkBox248.Checked = Settings2.Flag5;
        checkBox245.Checked = Settings2.Flag6;
        checkBox242.Checked = Settings2.Flag7;
        checkBox239.Checked = Settings2.Flag8;
        checkBox251.Checked = Settings2.Flag9;
        checkBox259.Checked = Settings2.LimitEnabled;
        if (Settings2.LimitMode.Equals(StringTable.GetString2(-1716772351)))
            ((BaseEdit)comboBox254).EditValue = StringTable.GetString2(-1716959773);
        else if (Settings2.LimitMode.Equals(StringTable.GetString2(-1716777903)))
            ((BaseEdit)comboBox254).EditValue = StringTable.GetString2(-1716959787);
        else if (Settings2.LimitMode.Equals(StringTable.GetString2(-1716766739)))
            ((BaseEdit)comboBox254).EditValue = StringTable.GetString2(-1716959801);
        else if (Settings2.LimitMode.Equals(StringTable.GetString2(-1716766763)))
            ((BaseEdit)comboBox254).EditValue = StringTable.GetString2(-1716959798);
        ((BaseEdit)limitEdit).EditValue = Settings2.LimitValue;
        checkBox153.Checked = Settings2.Flag10;
        if (Settings2.UseScaleBarcode) {
            checkBox52.Checked = true;
            ((Control)firstEdit).Enabled = true;
            ((Control)textBox283).Enabled = true;
            ((Control)textBox284).Enabled = true;
            ((Control)spinEdit56).Enabled = true;
            ((Control)spinEdit53).Enabled = true;
            ((Control)spinEdit50).Enabled = true;
            ((Control)comboBox47).Enabled = true;
            ((Control)comboBox45).Enabled = true;
        }
        else {
            checkBox52.Checked = false;
            ((Control)firstEdit).Enabled = false;
            ((Control)textBox283).Enabled = false;
            ((Control)textBox284).Enabled = false;
            ((Control)spinEdit56).Enabled = false;
            ((Control)spinEdit53).Enabled = false;
            ((Control)spinEdit50).Enabled = false;
            ((Control)comboBox47).Enabled = false;
            ((Control)comboBox45).Enabled = false;
        }
        comboBox47.Properties.Items.Clear();
        comboBox45.Properties.Items.Clear();
        FormControlHelper.FillItems(comboBox47);
        FormControlHelper.FillItems(comboBox45);
        label222.Text = StringTable.GetString2(-1716959908);
        label81.Text = StringTable.GetString2(-1716960169);
        label60.Text = StringTable.GetString2(-1716959340);
        label232.Text = StringTable.GetString2(-1716960855);
        string totalCaption = string.Empty;
        if (Settings2.ApplicationMode == Settings2.AppMode.Lite)
            totalCaption = StringTable.GetString2(-1716960936);
        else
            totalCaption = StringTable.GetString2(-1716960979);
        label233.Text = totalCaption;
        label253.Text = StringTable.GetString2(-1716961103);
        label278.Text = StringTable.GetString2(-1716961217);
        label303.Text = StringTable.GetString2(-1716960334);
        ((BaseEdit)spinEdit56).EditValue = Settings2.ScaleCodeLength;
        ((BaseEdit)spinEdit53).EditValue = Settings2.ScaleNameLength;
        ((BaseEdit)spinEdit50).EditValue = Settings2.ScaleAmountLength;
        ((BaseEdit)firstEdit).EditValue = Settings2.ScalePrefix1;
        ((BaseEdit)textBox283).EditValue = Settings2.ScalePrefix2;
        ((BaseEdit)textBox284).EditValue = Settings2.ScalePrefix3;
        if (Settings2.CustomTextFlag) checkBox179.Checked = true; else checkBox179.Checked = false;
        if (!checkBox75.Checked) {
            ((BaseEdit)comboBox76).EditValue = Settings2.DatabaseHost;
            ((BaseEdit)comboBox71).EditValue = Settings2.DatabaseName;
        }
        ConfigureGridColumns();
        try {
            int firstSelectedRow = ((ColumnView)gridView27).GetSelectedRows()[0];
        }
        catch (Exception) {
        }
        gridView27.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        gridView27.OptionsSelection.MultiSelect = true;
        if (Settings2.ApplicationMode == Settings2.AppMode.Lite) {
            checkBox213.Visible = false;
            label214.Visible = false;
            label215.Visible = false;
            ((Control)comboBox231).Enabled = false;
            ((Control)comboBox296).Enabled = false;
            label250.Location = label244.Location;
            label249.Location = label243.Location;
            checkBox251.Location = checkBox245.Location;
            label244.Location = label241.Location;
            label243.Location = label240.Location;
            checkBox245.Location = checkBox242.Location;
            label241.Visible = false;
            label240.Visible = false;
            checkBox242.Visible = false;
            label238.Visible = false;
            label237.Visible = false;
            checkBox239.Visible = false;
        }
        else {
            checkBox213.Visible = true;
            label214.Visible = true;
            label215.Visible = true;
            ((Control)comboBox231).Enabled = true;
            ((Control)comboBox296).Enabled = true;
        }
        if (Settings2.ApplicationMode == Settings2.AppMode.Standard || Settings2.ApplicationMode == Settings2.AppMode.Basic) {
            label238.Visible = false;
            label237.Visible = false;
            checkBox239.Visible = false;
            label250.Location = label238.Location;
            label249.Location = label237.Location;
            checkBox251.Location = checkBox239.Location;
            label294.Visible = false;
            label295.Visible = false;
            comboBox296.Visible = false;
        }
        checkBox302.Checked = Settings2.ExtraOption;
    }
    private void ConfigureGridColumns() {
        BeepPlayer.AddGridColumn(gridView27, StringTable.GetString2(-1716951540), StringTable.GetString2(-1716626661), StringTable.GetString2(-1716626661), 180, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(gridView27, StringTable.GetString2(-1716952583), StringTable.GetString2(-1716952597), StringTable.GetString2(-1716952597), 120, true, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView31, StringTable.GetString2(-1716951540), StringTable.GetString2(-1716626661), StringTable.GetString2(-1716626661), 180, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(gridView31, StringTable.GetString2(-1716952583), StringTable.GetString2(-1716952597), StringTable.GetString2(-1716952597), 120, true, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView35, StringTable.GetString2(-1716951540), StringTable.GetString2(-1716626661), StringTable.GetString2(-1716626661), 180, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(gridView35, StringTable.GetString2(-1716952583), StringTable.GetString2(-1716952597), StringTable.GetString2(-1716952597), 120, true, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView39, StringTable.GetString2(-1716951540), StringTable.GetString2(-1716626661), StringTable.GetString2(-1716626661), 180, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(gridView39, StringTable.GetString2(-1716952583), StringTable.GetString2(-1716952597), StringTable.GetString2(-1716952597), 120, true, string.Empty, true, 1);
    }
    public void LoadDatabaseItems() {
        SQLiteConnection connection = new SQLiteConnection(StringTable.GetString2(-1716768334) + Settings2.GetLocationConfigFile() + StringTable.GetString2(-1716768337));
        try {
            connection.Open();
        }
        catch (Exception error) {
            MessageBox.Show(StringTable.GetString2(-1716701100) + error.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        string query = StringTable.GetString2(-1716701137);
        SQLiteCommand command;
        command = new SQLiteCommand(connection);
        command.CommandText = query;
        SQLiteDataReader reader;
        DataTable table = new DataTable();
        try {
            reader = command.ExecuteReader();
            table.Load(reader);
            reader.Close();
        }
        catch (Exception) {
            connection.Close();
            return;
        }
        int count = 0;
        foreach (DataRow row in table.Rows) {
            string name = BeepPlayer.ToText(row[StringTable.GetString2(-1716618453)]);
            BeepPlayer.ToText(row[StringTable.GetString2(-1716632045)]);
            comboBox76.Properties.Items.Add(name);
            count++;
        }
        connection.Close();
        connection = null;
    }
    private void LoadDatabaseItemsAsync() {
        System.Threading.Thread worker = new System.Threading.Thread(LoadDatabaseItems);
        worker.Start();
    }
    private void ReloadListItems() {
        comboBox76.Properties.Items.Clear();
        comboBox76.Properties.Items.Add(StringTable.GetString2(-1716618426));
        foreach (string item in listItems) {
            comboBox76.Properties.Items.Add(item);
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.Data;

public sealed partial class ExportSettingsForm : DevExpress.XtraEditors.XtraForm
{
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.LabelControl lbl_time;
    private DevExpress.XtraEditors.TextEdit txt_folder;
    private DevExpress.XtraEditors.TextEdit txt_target_file;
    private DevExpress.XtraEditors.LabelControl lbl_to_date;
    private DevExpress.XtraEditors.LabelControl lbl_from_date;
    private DevExpress.XtraEditors.TextEdit txt_source_path;
    private DevExpress.XtraEditors.LabelControl lbl_database;
    private DevExpress.XtraEditors.LabelControl lbl_server;
    private DevExpress.XtraEditors.SimpleButton btn_folder;
    private DevExpress.XtraEditors.SimpleButton btn_exit;
    private DevExpress.XtraEditors.LabelControl lbl_option;
    private DevExpress.XtraEditors.CheckEdit chk_schedule;
    private DevExpress.XtraEditors.TimeEdit timeEdit_time;
    private DevExpress.XtraEditors.CheckEdit chk_daily;
    private DevExpress.XtraEditors.CheckEdit chk_weekly;
    private DevExpress.XtraEditors.LabelControl lbl_day;
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private DevExpress.XtraEditors.SimpleButton btn_save;
    private SaveFileDialog sfd_export;
    private DevExpress.XtraEditors.LabelControl lbl_time_value;
    private FolderBrowserDialog fbd_folder;
    private DevExpress.XtraEditors.TimeEdit timeEdit_weekly;
    private DevExpress.XtraEditors.LabelControl lbl_notice;
    private DevExpress.XtraEditors.LabelControl lbl_monthly;
    private DevExpress.XtraEditors.CheckEdit chk_monthly;
    private DevExpress.XtraEditors.ComboBoxEdit cbo_monthly;

   
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportSettingsForm));
        this.lbl_time = new DevExpress.XtraEditors.LabelControl();
        this.txt_folder = new DevExpress.XtraEditors.TextEdit();
        this.txt_target_file = new DevExpress.XtraEditors.TextEdit();
        this.lbl_to_date = new DevExpress.XtraEditors.LabelControl();
        this.lbl_from_date = new DevExpress.XtraEditors.LabelControl();
        this.txt_source_path = new DevExpress.XtraEditors.TextEdit();
        this.lbl_database = new DevExpress.XtraEditors.LabelControl();
        this.lbl_server = new DevExpress.XtraEditors.LabelControl();
        this.sfd_export = new System.Windows.Forms.SaveFileDialog();
        this.btn_exit = new DevExpress.XtraEditors.SimpleButton();
        this.btn_folder = new DevExpress.XtraEditors.SimpleButton();
        this.btn_save = new DevExpress.XtraEditors.SimpleButton();
        this.lbl_option = new DevExpress.XtraEditors.LabelControl();
        this.chk_schedule = new DevExpress.XtraEditors.CheckEdit();
        this.lbl_day = new DevExpress.XtraEditors.LabelControl();
        this.chk_daily = new DevExpress.XtraEditors.CheckEdit();
        this.chk_weekly = new DevExpress.XtraEditors.CheckEdit();
        this.lbl_time_value = new DevExpress.XtraEditors.LabelControl();
        this.timeEdit_time = new DevExpress.XtraEditors.TimeEdit();
        this.fbd_folder = new System.Windows.Forms.FolderBrowserDialog();
        this.timeEdit_weekly = new DevExpress.XtraEditors.TimeEdit();
        this.lbl_notice = new DevExpress.XtraEditors.LabelControl();
        this.lbl_monthly = new DevExpress.XtraEditors.LabelControl();
        this.chk_monthly = new DevExpress.XtraEditors.CheckEdit();
        this.cbo_monthly = new DevExpress.XtraEditors.ComboBoxEdit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_folder.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_target_file.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_source_path.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chk_schedule.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.timeEdit_time.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chk_daily.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chk_weekly.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.timeEdit_weekly.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chk_monthly.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbo_monthly.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // lbl_time
        // 
        this.lbl_time.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbl_time.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbl_time.Location = new System.Drawing.Point(41, 267);
        this.lbl_time.Name = "lbl_time";
        this.lbl_time.Size = new System.Drawing.Size(85, 13);
        this.lbl_time.TabIndex = 6;
        this.lbl_time.Text = "เวลา : ";
        // 
        // txt_folder
        // 
        this.txt_folder.Location = new System.Drawing.Point(159, 264);
        this.txt_folder.Name = "amnr";
        this.txt_folder.Properties.ReadOnly=true;
        this.txt_folder.Size = new System.Drawing.Size(217, 20);
        this.txt_folder.TabIndex = 7;
        this.txt_folder.TabStop = false;
        // 
        // txt_target_file
        // 
        this.txt_target_file.Location = new System.Drawing.Point(159, 238);
        this.txt_target_file.Name = "amns";
        this.txt_target_file.Properties.ReadOnly=true;
        this.txt_target_file.Size = new System.Drawing.Size(217, 20);
        this.txt_target_file.TabIndex = 5;
        this.txt_target_file.TabStop = false;
        // 
        // lbl_to_date
        // 
        this.lbl_to_date.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbl_to_date.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbl_to_date.Location = new System.Drawing.Point(17, 241);
        this.lbl_to_date.Name = "lbl_to_date";
        this.lbl_to_date.Size = new System.Drawing.Size(109, 13);
        this.lbl_to_date.TabIndex = 4;
        this.lbl_to_date.Text = "ชื่อ File แบงค์ปลายทาง : ";
        // 
        // lbl_from_date
        // 
        this.lbl_from_date.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbl_from_date.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbl_from_date.Location = new System.Drawing.Point(17, 215);
        this.lbl_from_date.Name = "lbl_from_date";
        this.lbl_from_date.Size = new System.Drawing.Size(109, 13);
        this.lbl_from_date.TabIndex = 2;
        this.lbl_from_date.Text = "ชื่อ File Path ต้นทาง : ";
        // 
        // txt_source_path
        // 
        this.txt_source_path.Location = new System.Drawing.Point(159, 212);
        this.txt_source_path.Name = "amnv";
        this.txt_source_path.Properties.ReadOnly = true;
        this.txt_source_path.Size = new System.Drawing.Size(217, 20);
        this.txt_source_path.TabIndex = 3;
        this.txt_source_path.TabStop = false;
        // 
        // lbl_database
        // 
        this.lbl_database.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_database.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lbl_database.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbl_database.Location = new System.Drawing.Point(12, 12);
        this.lbl_database.Name = "lbl_database";
        this.lbl_database.Size = new System.Drawing.Size(256, 19);
        this.lbl_database.TabIndex = 0;
        this.lbl_database.Text = "ASM : Set Start User";
        // 
        // lbl_server
        // 
        this.lbl_server.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lbl_server.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lbl_server.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lbl_server.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lbl_server.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbl_server.Location = new System.Drawing.Point(12, 37);
        this.lbl_server.Name = "lbl_server";
        this.lbl_server.Size = new System.Drawing.Size(462, 91);
        this.lbl_server.TabIndex = 1;
        this.lbl_server.Text = "หน้าจอสำหรับกำหนดการ Export ASM จะเข้าใช้ได้เมื่อ\n ระบขชื่อถูกต้อง หลังจากบันทึ" +
            "ก Start User แล้วโปรแกรม iSetHQ.exe\n จะดำเนินการดึงข้อมูล User เข้าระบบ Hquse" +
            "\n ASM จำเป็นต้องเชื่อมต่อ Hquse ตลอดเวลา หยุด/ทำงานอัตโนมัต";
        // 
        // btn_exit
        // 
        this.btn_exit.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_exit.Appearance.Options.UseFont = true;
        this.btn_exit.Image = global::calveRen.Properties.Resources.UNDO_Icon;
        this.btn_exit.Location = new System.Drawing.Point(281, 401);
        this.btn_exit.Name = "btn_exit";
        this.btn_exit.Size = new System.Drawing.Size(95, 32);
        this.btn_exit.TabIndex = 9;
        this.btn_exit.Text = "End";
        this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
        // 
        // btn_folder
        // 
        this.btn_folder.Image = global::calveRen.Properties.Resources.aia;
        this.btn_folder.Location = new System.Drawing.Point(382, 262);
        this.btn_folder.Name = "btn_folder";
        this.btn_folder.Size = new System.Drawing.Size(78, 24);
        this.btn_folder.TabIndex = 8;
        this.btn_folder.Text = "ระบุ";
        this.btn_folder.Click += new System.EventHandler(this.btn_folder_Click);
        // 
        // btn_save
        // 
        this.btn_save.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btn_save.Image = global::calveRen.Properties.Resources.save_24;
        this.btn_save.Location = new System.Drawing.Point(382, 401);
        this.btn_save.Name = "btn_save";
        this.btn_save.Size = new System.Drawing.Size(95, 32);
        this.btn_save.TabIndex = 13;
        this.btn_save.Text = "บันทึก";
        // 
        // lbl_option
        // 
        this.lbl_option.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbl_option.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lbl_option.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbl_option.Location = new System.Drawing.Point(12, 186);
        this.lbl_option.Name = "lbl_option";
        this.lbl_option.Size = new System.Drawing.Size(114, 20);
        this.lbl_option.TabIndex = 14;
        this.lbl_option.Text = "กรุณาเลือกตัวเลือก : ";
        // 
        // chk_schedule
        // 
        this.chk_schedule.Location = new System.Drawing.Point(157, 187);
        this.chk_schedule.Name = "chk_schedule";
        this.chk_schedule.Properties.AutoHeight = false;
        this.chk_schedule.Properties.Caption = "";
        this.chk_schedule.Size = new System.Drawing.Size(30, 19);
        this.chk_schedule.TabIndex = 16;
        this.chk_schedule.CheckedChanged += new System.EventHandler(this.chk_schedule_CheckedChanged);
        // 
        // lbl_day
        // 
        this.lbl_day.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbl_day.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbl_day.Location = new System.Drawing.Point(41, 293);
        this.lbl_day.Name = "lbl_day";
        this.lbl_day.Size = new System.Drawing.Size(85, 13);
        this.lbl_day.TabIndex = 17;
        this.lbl_day.Text = "ระหว่างเวลา : ";
        // 
        // chk_daily
        // 
        this.chk_daily.Location = new System.Drawing.Point(132, 290);
        this.chk_daily.Name = "chk_daily";
        this.chk_daily.Properties.AutoHeight = false;
        this.chk_daily.Properties.Caption = "";
        this.chk_daily.Size = new System.Drawing.Size(23, 19);
        this.chk_daily.TabIndex = 19;
        this.chk_daily.CheckedChanged += new System.EventHandler(this.chk_daily_CheckedChanged);
        // 
        // chk_weekly
        // 
        this.chk_weekly.Location = new System.Drawing.Point(132, 315);
        this.chk_weekly.Name = "chk_weekly";
        this.chk_weekly.Properties.AutoHeight = false;
        this.chk_weekly.Properties.Caption = "";
        this.chk_weekly.Size = new System.Drawing.Size(23, 19);
        this.chk_weekly.TabIndex = 22;
        this.chk_weekly.CheckedChanged += new System.EventHandler(this.chk_weekly_CheckedChanged);
        // 
        // lbl_time_value
        // 
        this.lbl_time_value.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbl_time_value.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbl_time_value.Location = new System.Drawing.Point(41, 318);
        this.lbl_time_value.Name = "lbl_time_value";
        this.lbl_time_value.Size = new System.Drawing.Size(85, 13);
        this.lbl_time_value.TabIndex = 20;
        this.lbl_time_value.Text = "รายสัปดาห ์: ";
        //
        // timeEdit_time
        // 
        this.timeEdit_time.EditValue = new System.DateTime(2018, 2, 3, 10, 17, 54, 648);
        this.timeEdit_time.Location = new System.Drawing.Point(159, 290);
        this.timeEdit_time.Name = "timeEdit_time";
        this.timeEdit_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.timeEdit_time.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
        this.timeEdit_time.Properties.Mask.EditMask = "HH:mm";
        this.timeEdit_time.Size = new System.Drawing.Size(122, 20);
        this.timeEdit_time.TabIndex = 18;
        // 
        // timeEdit_weekly
        // 
        this.timeEdit_weekly.EditValue = new System.DateTime(2018, 2, 3, 10, 17, 54, 648);
        this.timeEdit_weekly.Location = new System.Drawing.Point(159, 316);
        this.timeEdit_weekly.Name = "amoh";
        this.timeEdit_weekly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.timeEdit_weekly.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
        this.timeEdit_weekly.Properties.Mask.EditMask = "HH:mm";
        this.timeEdit_weekly.Size = new System.Drawing.Size(122, 20);
        this.timeEdit_weekly.TabIndex = 23;
        // 
        // lbl_notice
        // 
        this.lbl_notice.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_notice.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lbl_notice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lbl_notice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbl_notice.Location = new System.Drawing.Point(12, 144);
        this.lbl_notice.Name = "amoi";
        this.lbl_notice.Size = new System.Drawing.Size(448, 19);
        this.lbl_notice.TabIndex = 24;
        this.lbl_notice.Text = "Start User สามารถแก้ไขได้เฉพาะ User Manager หรือ User เพิ่มเติมเท่านั้น";
        // 
        // lbl_monthly
        // 
        this.lbl_monthly.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbl_monthly.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbl_monthly.Location = new System.Drawing.Point(41, 343);
        this.lbl_monthly.Name = "amoj";
        this.lbl_monthly.Size = new System.Drawing.Size(85, 13);
        this.lbl_monthly.TabIndex = 25;
        this.lbl_monthly.Text = "รายเดือน : ";
        // 
        // chk_monthly
        // 
        this.chk_monthly.Location = new System.Drawing.Point(132, 341);
        this.chk_monthly.Name = "amok";
        this.chk_monthly.Properties.AutoHeight = false;
        this.chk_monthly.Properties.Caption = "";
        this.chk_monthly.Size = new System.Drawing.Size(23, 19);
        this.chk_monthly.TabIndex = 26;
        this.chk_monthly.CheckedChanged += new System.EventHandler(this.chk_monthly_CheckedChanged);
        // 
        // cbo_monthly
        // 
        this.cbo_monthly.Location = new System.Drawing.Point(159, 342);
        this.cbo_monthly.Name = "amol";
        this.cbo_monthly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbo_monthly.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbo_monthly.Properties.ValidateOnEnterKey = true;
        this.cbo_monthly.Size = new System.Drawing.Size(122, 20);
        this.cbo_monthly.TabIndex = 27;
        // 
        // ExportSettingsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(486, 445);
        this.Controls.Add(this.cbo_monthly);
        this.Controls.Add(this.chk_monthly);
        this.Controls.Add(this.lbl_monthly);
        this.Controls.Add(this.lbl_notice);
        this.Controls.Add(this.timeEdit_weekly);
        this.Controls.Add(this.chk_weekly);
        this.Controls.Add(this.lbl_time_value);
        this.Controls.Add(this.chk_daily);
        this.Controls.Add(this.lbl_day);
        this.Controls.Add(this.lbl_option);
        this.Controls.Add(this.chk_schedule);
        this.Controls.Add(this.lbl_server);
        this.Controls.Add(this.lbl_database);
        this.Controls.Add(this.lbl_from_date);
        this.Controls.Add(this.txt_source_path);
        this.Controls.Add(this.lbl_to_date);
        this.Controls.Add(this.txt_target_file);
        this.Controls.Add(this.btn_exit);
        this.Controls.Add(this.lbl_time);
        this.Controls.Add(this.btn_folder);
        this.Controls.Add(this.txt_folder);
        this.Controls.Add(this.btn_save);
        this.Controls.Add(this.timeEdit_time);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ama";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "ASM : Setting start User";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportSettingsForm_FormClosing);
        this.Load += new System.EventHandler(this.ExportSettingsForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txt_folder.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_target_file.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_source_path.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chk_schedule.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.timeEdit_time.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chk_daily.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chk_weekly.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.timeEdit_weekly.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chk_monthly.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbo_monthly.Properties)).EndInit();
        this.ResumeLayout(false);

    }

}

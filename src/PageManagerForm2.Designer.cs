using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// Designer part: creates, lays out and wires the controls that the other parts of PageManagerForm2 use.
partial class PageManagerForm2
{
    private void InitializeComponent()
    {
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.label1 = new System.Windows.Forms.Label();
        this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label2 = new System.Windows.Forms.Label();
        this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
        this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
        this.label3 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
        this.label5 = new System.Windows.Forms.Label();
        this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label6 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.comboBoxEdit3 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.comboBoxEdit4 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label8 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
        this.label10 = new System.Windows.Forms.Label();
        this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
        this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
        this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
        this.checkButton2 = new DevExpress.XtraEditors.CheckButton();
        this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
        this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
        this.gridControl1 = new DevExpress.XtraGrid.GridControl();
        this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
        this.panel1 = new System.Windows.Forms.Panel();
        this.hiddenButton = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
        this.panelControl1.SuspendLayout();
        this.panelControl3.SuspendLayout();
        this.panelControl4.SuspendLayout();
        this.panelControl2.SuspendLayout();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // panelControl1
        // 
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Location = new System.Drawing.Point(8, 8);
        this.panelControl1.Size = new System.Drawing.Size(216, 232);
        this.panelControl1.Controls.Add(this.label1);
        this.panelControl1.Controls.Add(this.comboBoxEdit1);
        this.panelControl1.Controls.Add(this.label2);
        this.panelControl1.Controls.Add(this.textEdit1);
        this.panelControl1.Controls.Add(this.simpleButton2);
        this.panelControl1.Controls.Add(this.simpleButton3);
        this.panelControl1.Controls.Add(this.label3);
        this.panelControl1.Controls.Add(this.label4);
        // 
        // label1
        // 
        this.label1.Location = new System.Drawing.Point(8, 11);
        this.label1.AutoSize = true;
        this.label1.Text = "label1";
        this.label1.Name = "label1";
        // 
        // comboBoxEdit1
        // 
        this.comboBoxEdit1.Location = new System.Drawing.Point(8, 34);
        this.comboBoxEdit1.Size = new System.Drawing.Size(200, 20);
        this.comboBoxEdit1.Name = "comboBoxEdit1";
        // 
        // label2
        // 
        this.label2.Location = new System.Drawing.Point(8, 63);
        this.label2.AutoSize = true;
        this.label2.Text = "label2";
        this.label2.Name = "label2";
        // 
        // textEdit1
        // 
        this.textEdit1.Location = new System.Drawing.Point(8, 86);
        this.textEdit1.Size = new System.Drawing.Size(200, 20);
        this.textEdit1.Name = "textEdit1";
        // 
        // simpleButton2
        // 
        this.simpleButton2.Location = new System.Drawing.Point(8, 112);
        this.simpleButton2.Size = new System.Drawing.Size(140, 24);
        this.simpleButton2.Text = "simpleButton2";
        this.simpleButton2.Name = "simpleButton2";
        // 
        // simpleButton3
        // 
        this.simpleButton3.Location = new System.Drawing.Point(8, 142);
        this.simpleButton3.Size = new System.Drawing.Size(140, 24);
        this.simpleButton3.Text = "simpleButton3";
        this.simpleButton3.Name = "simpleButton3";
        // 
        // label3
        // 
        this.label3.Location = new System.Drawing.Point(8, 175);
        this.label3.AutoSize = true;
        this.label3.Text = "label3";
        this.label3.Name = "label3";
        // 
        // label4
        // 
        this.label4.Location = new System.Drawing.Point(8, 201);
        this.label4.AutoSize = true;
        this.label4.Text = "label4";
        this.label4.Name = "label4";
        // 
        // panelControl3
        // 
        this.panelControl3.Name = "panelControl3";
        this.panelControl3.Location = new System.Drawing.Point(232, 8);
        this.panelControl3.Size = new System.Drawing.Size(428, 224);
        this.panelControl3.Controls.Add(this.label5);
        this.panelControl3.Controls.Add(this.comboBoxEdit2);
        this.panelControl3.Controls.Add(this.label6);
        this.panelControl3.Controls.Add(this.label7);
        this.panelControl3.Controls.Add(this.comboBoxEdit3);
        this.panelControl3.Controls.Add(this.comboBoxEdit4);
        this.panelControl3.Controls.Add(this.label8);
        this.panelControl3.Controls.Add(this.label9);
        this.panelControl3.Controls.Add(this.dateEdit1);
        this.panelControl3.Controls.Add(this.label10);
        this.panelControl3.Controls.Add(this.dateEdit2);
        // 
        // label5
        // 
        this.label5.Location = new System.Drawing.Point(8, 11);
        this.label5.AutoSize = true;
        this.label5.Text = "label5";
        this.label5.Name = "label5";
        // 
        // comboBoxEdit2
        // 
        this.comboBoxEdit2.Location = new System.Drawing.Point(8, 34);
        this.comboBoxEdit2.Size = new System.Drawing.Size(200, 20);
        this.comboBoxEdit2.Name = "comboBoxEdit2";
        // 
        // label6
        // 
        this.label6.Location = new System.Drawing.Point(8, 63);
        this.label6.AutoSize = true;
        this.label6.Text = "label6";
        this.label6.Name = "label6";
        // 
        // label7
        // 
        this.label7.Location = new System.Drawing.Point(8, 89);
        this.label7.AutoSize = true;
        this.label7.Text = "label7";
        this.label7.Name = "label7";
        // 
        // comboBoxEdit3
        // 
        this.comboBoxEdit3.Location = new System.Drawing.Point(8, 112);
        this.comboBoxEdit3.Size = new System.Drawing.Size(200, 20);
        this.comboBoxEdit3.Name = "comboBoxEdit3";
        // 
        // comboBoxEdit4
        // 
        this.comboBoxEdit4.Location = new System.Drawing.Point(8, 138);
        this.comboBoxEdit4.Size = new System.Drawing.Size(200, 20);
        this.comboBoxEdit4.Name = "comboBoxEdit4";
        // 
        // label8
        // 
        this.label8.Location = new System.Drawing.Point(8, 167);
        this.label8.AutoSize = true;
        this.label8.Text = "label8";
        this.label8.Name = "label8";
        // 
        // label9
        // 
        this.label9.Location = new System.Drawing.Point(8, 193);
        this.label9.AutoSize = true;
        this.label9.Text = "label9";
        this.label9.Name = "label9";
        // 
        // dateEdit1
        // 
        this.dateEdit1.Location = new System.Drawing.Point(220, 8);
        this.dateEdit1.Size = new System.Drawing.Size(200, 20);
        this.dateEdit1.Name = "dateEdit1";
        // 
        // label10
        // 
        this.label10.Location = new System.Drawing.Point(220, 37);
        this.label10.AutoSize = true;
        this.label10.Text = "label10";
        this.label10.Name = "label10";
        // 
        // dateEdit2
        // 
        this.dateEdit2.Location = new System.Drawing.Point(220, 60);
        this.dateEdit2.Size = new System.Drawing.Size(200, 20);
        this.dateEdit2.Name = "dateEdit2";
        // 
        // panelControl4
        // 
        this.panelControl4.Name = "panelControl4";
        this.panelControl4.Location = new System.Drawing.Point(668, 8);
        this.panelControl4.Size = new System.Drawing.Size(200, 196);
        this.panelControl4.Controls.Add(this.checkButton1);
        this.panelControl4.Controls.Add(this.checkButton2);
        this.panelControl4.Controls.Add(this.dropDownButton1);
        this.panelControl4.Controls.Add(this.simpleButton10);
        this.panelControl4.Controls.Add(this.simpleButton11);
        this.panelControl4.Controls.Add(this.simpleButton12);
        // 
        // checkButton1
        // 
        this.checkButton1.Location = new System.Drawing.Point(8, 8);
        this.checkButton1.Size = new System.Drawing.Size(140, 24);
        this.checkButton1.Text = "checkButton1";
        this.checkButton1.Name = "checkButton1";
        // 
        // checkButton2
        // 
        this.checkButton2.Location = new System.Drawing.Point(8, 38);
        this.checkButton2.Size = new System.Drawing.Size(140, 24);
        this.checkButton2.Text = "checkButton2";
        this.checkButton2.Name = "checkButton2";
        // 
        // dropDownButton1
        // 
        this.dropDownButton1.Location = new System.Drawing.Point(8, 68);
        this.dropDownButton1.Size = new System.Drawing.Size(140, 24);
        this.dropDownButton1.Text = "dropDownButton1";
        this.dropDownButton1.Name = "dropDownButton1";
        // 
        // simpleButton10
        // 
        this.simpleButton10.Location = new System.Drawing.Point(8, 98);
        this.simpleButton10.Size = new System.Drawing.Size(140, 24);
        this.simpleButton10.Text = "simpleButton10";
        this.simpleButton10.Name = "simpleButton10";
        // 
        // simpleButton11
        // 
        this.simpleButton11.Location = new System.Drawing.Point(8, 128);
        this.simpleButton11.Size = new System.Drawing.Size(140, 24);
        this.simpleButton11.Text = "simpleButton11";
        this.simpleButton11.Name = "simpleButton11";
        // 
        // simpleButton12
        // 
        this.simpleButton12.Location = new System.Drawing.Point(8, 158);
        this.simpleButton12.Size = new System.Drawing.Size(140, 24);
        this.simpleButton12.Text = "simpleButton12";
        this.simpleButton12.Name = "simpleButton12";
        // 
        // gridControl1
        // 
        this.gridControl1.Name = "gridControl1";
        this.gridControl1.Location = new System.Drawing.Point(8, 248);
        this.gridControl1.Size = new System.Drawing.Size(640, 260);
        this.gridControl1.MainView = this.gridView1;
        // 
        // gridView1
        // 
        this.gridView1.Name = "gridView1";
        this.gridView1.GridControl = this.gridControl1;
        // 
        // panelControl2
        // 
        this.panelControl2.Name = "panelControl2";
        this.panelControl2.Location = new System.Drawing.Point(656, 248);
        this.panelControl2.Size = new System.Drawing.Size(216, 250);
        this.panelControl2.Controls.Add(this.panel1);
        this.panelControl2.Controls.Add(this.simpleButton1);
        // 
        // panel1
        // 
        this.panel1.Name = "panel1";
        this.panel1.Location = new System.Drawing.Point(8, 38);
        this.panel1.Size = new System.Drawing.Size(200, 196);
        this.panel1.Controls.Add(this.hiddenButton);
        this.panel1.Controls.Add(this.simpleButton5);
        this.panel1.Controls.Add(this.simpleButton6);
        this.panel1.Controls.Add(this.simpleButton7);
        this.panel1.Controls.Add(this.simpleButton8);
        this.panel1.Controls.Add(this.simpleButton9);
        // 
        // hiddenButton
        // 
        this.hiddenButton.Location = new System.Drawing.Point(8, 8);
        this.hiddenButton.Size = new System.Drawing.Size(140, 24);
        this.hiddenButton.Text = "hiddenButton";
        this.hiddenButton.Name = "hiddenButton";
        // 
        // simpleButton5
        // 
        this.simpleButton5.Location = new System.Drawing.Point(8, 38);
        this.simpleButton5.Size = new System.Drawing.Size(140, 24);
        this.simpleButton5.Text = "simpleButton5";
        this.simpleButton5.Name = "simpleButton5";
        // 
        // simpleButton6
        // 
        this.simpleButton6.Location = new System.Drawing.Point(8, 68);
        this.simpleButton6.Size = new System.Drawing.Size(140, 24);
        this.simpleButton6.Text = "simpleButton6";
        this.simpleButton6.Name = "simpleButton6";
        // 
        // simpleButton7
        // 
        this.simpleButton7.Location = new System.Drawing.Point(8, 98);
        this.simpleButton7.Size = new System.Drawing.Size(140, 24);
        this.simpleButton7.Text = "simpleButton7";
        this.simpleButton7.Name = "simpleButton7";
        // 
        // simpleButton8
        // 
        this.simpleButton8.Location = new System.Drawing.Point(8, 128);
        this.simpleButton8.Size = new System.Drawing.Size(140, 24);
        this.simpleButton8.Text = "simpleButton8";
        this.simpleButton8.Name = "simpleButton8";
        // 
        // simpleButton9
        // 
        this.simpleButton9.Location = new System.Drawing.Point(8, 158);
        this.simpleButton9.Size = new System.Drawing.Size(140, 24);
        this.simpleButton9.Text = "simpleButton9";
        this.simpleButton9.Name = "simpleButton9";
        // 
        // simpleButton1
        // 
        this.simpleButton1.Location = new System.Drawing.Point(8, 8);
        this.simpleButton1.Size = new System.Drawing.Size(140, 24);
        this.simpleButton1.Text = "simpleButton1";
        this.simpleButton1.Name = "simpleButton1";
        // 
        // PageManagerForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(880, 524);
        this.Controls.Add(this.panelControl1);
        this.Controls.Add(this.panelControl3);
        this.Controls.Add(this.panelControl4);
        this.Controls.Add(this.gridControl1);
        this.Controls.Add(this.panelControl2);
        this.Name = "PageManagerForm2";
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
        this.panelControl1.ResumeLayout(false);
        this.panelControl3.ResumeLayout(false);
        this.panelControl4.ResumeLayout(false);
        this.panelControl2.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

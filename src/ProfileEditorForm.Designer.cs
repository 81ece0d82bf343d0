using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// Designer part: creates, lays out and wires the controls that the other parts of ProfileEditorForm use.
partial class ProfileEditorForm
{
    private void InitializeComponent()
    {
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.txtSHOPGUID = new DevExpress.XtraEditors.TextEdit();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.txtMasterky = new DevExpress.XtraEditors.TextEdit();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.loadingCircle1 = new MRG.Controls.UI.LoadingCircle();
        this.btnSHOPCHECK = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSHOPGUID)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMasterky)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1)).BeginInit();
        this.SuspendLayout();
        // 
        // pictureBox1
        // 
        this.pictureBox1.Location = new System.Drawing.Point(8, 8);
        this.pictureBox1.Size = new System.Drawing.Size(200, 100);
        this.pictureBox1.Name = "pictureBox1";
        // 
        // labelControl1
        // 
        this.labelControl1.Location = new System.Drawing.Point(8, 117);
        this.labelControl1.Text = "labelControl1";
        this.labelControl1.Name = "labelControl1";
        // 
        // txtSHOPGUID
        // 
        this.txtSHOPGUID.Location = new System.Drawing.Point(8, 140);
        this.txtSHOPGUID.Size = new System.Drawing.Size(200, 20);
        this.txtSHOPGUID.Name = "txtSHOPGUID";
        this.txtSHOPGUID.EditValueChanged += new System.EventHandler(this.txtSHOPGUID_EditValueChanged);
        this.txtSHOPGUID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSHOPGUID_KeyUp);
        // 
        // labelControl2
        // 
        this.labelControl2.Location = new System.Drawing.Point(8, 169);
        this.labelControl2.Text = "labelControl2";
        this.labelControl2.Name = "labelControl2";
        // 
        // txtMasterky
        // 
        this.txtMasterky.Location = new System.Drawing.Point(8, 192);
        this.txtMasterky.Size = new System.Drawing.Size(200, 20);
        this.txtMasterky.Name = "txtMasterky";
        this.txtMasterky.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMasterky_KeyUp);
        // 
        // labelControl3
        // 
        this.labelControl3.Location = new System.Drawing.Point(8, 221);
        this.labelControl3.Text = "labelControl3";
        this.labelControl3.Name = "labelControl3";
        // 
        // comboBoxEdit1
        // 
        this.comboBoxEdit1.Location = new System.Drawing.Point(8, 244);
        this.comboBoxEdit1.Size = new System.Drawing.Size(200, 20);
        this.comboBoxEdit1.Name = "comboBoxEdit1";
        // 
        // labelControl4
        // 
        this.labelControl4.Location = new System.Drawing.Point(8, 273);
        this.labelControl4.Text = "labelControl4";
        this.labelControl4.Name = "labelControl4";
        // 
        // loadingCircle1
        // 
        this.loadingCircle1.Location = new System.Drawing.Point(220, 8);
        this.loadingCircle1.Size = new System.Drawing.Size(200, 40);
        this.loadingCircle1.Name = "loadingCircle1";
        // 
        // btnSHOPCHECK
        // 
        this.btnSHOPCHECK.Location = new System.Drawing.Point(220, 54);
        this.btnSHOPCHECK.Size = new System.Drawing.Size(140, 24);
        this.btnSHOPCHECK.Text = "btnSHOPCHECK";
        this.btnSHOPCHECK.Name = "btnSHOPCHECK";
        this.btnSHOPCHECK.Click += new System.EventHandler(this.btnSHOPCHECK_Click);
        // 
        // simpleButton1
        // 
        this.simpleButton1.Location = new System.Drawing.Point(220, 84);
        this.simpleButton1.Size = new System.Drawing.Size(140, 24);
        this.simpleButton1.Text = "simpleButton1";
        this.simpleButton1.Name = "simpleButton1";
        this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
        // 
        // ProfileEditorForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(428, 304);
        this.Controls.Add(this.pictureBox1);
        this.Controls.Add(this.labelControl1);
        this.Controls.Add(this.txtSHOPGUID);
        this.Controls.Add(this.labelControl2);
        this.Controls.Add(this.txtMasterky);
        this.Controls.Add(this.labelControl3);
        this.Controls.Add(this.comboBoxEdit1);
        this.Controls.Add(this.labelControl4);
        this.Controls.Add(this.loadingCircle1);
        this.Controls.Add(this.btnSHOPCHECK);
        this.Controls.Add(this.simpleButton1);
        this.Name = "ProfileEditorForm";
        this.Load += new System.EventHandler(this.frmInputMasterKey_Load);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInputMasterKey_FormClosing);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSHOPGUID)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMasterky)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1)).EndInit();
        this.ResumeLayout(false);
    }
}

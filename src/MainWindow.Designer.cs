using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// Designer part: creates, lays out and wires the controls that the other parts of MainWindow use.
partial class MainWindow
{
    private void InitializeComponent()
    {
        this.panelContent = new System.Windows.Forms.Panel();
        this.buttonOk = new System.Windows.Forms.Button();
        this.labelTitle = new System.Windows.Forms.Label();
        this.labelUser = new System.Windows.Forms.Label();
        this.checkBoxRemember = new System.Windows.Forms.CheckBox();
        this.labelStatus = new System.Windows.Forms.Label();
        this.labelVersion = new System.Windows.Forms.Label();
        this.labelMessage = new System.Windows.Forms.Label();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.panelContent.SuspendLayout();
        this.SuspendLayout();
        // 
        // panelContent
        // 
        this.panelContent.Name = "panelContent";
        this.panelContent.Location = new System.Drawing.Point(8, 8);
        this.panelContent.Size = new System.Drawing.Size(200, 236);
        this.panelContent.Controls.Add(this.buttonOk);
        this.panelContent.Controls.Add(this.labelTitle);
        this.panelContent.Controls.Add(this.labelUser);
        this.panelContent.Controls.Add(this.checkBoxRemember);
        this.panelContent.Controls.Add(this.labelStatus);
        this.panelContent.Controls.Add(this.labelVersion);
        this.panelContent.Controls.Add(this.labelMessage);
        this.panelContent.Controls.Add(this.buttonCancel);
        // 
        // buttonOk
        // 
        this.buttonOk.Location = new System.Drawing.Point(8, 8);
        this.buttonOk.Size = new System.Drawing.Size(140, 24);
        this.buttonOk.Text = "buttonOk";
        this.buttonOk.Name = "buttonOk";
        // 
        // labelTitle
        // 
        this.labelTitle.Location = new System.Drawing.Point(8, 41);
        this.labelTitle.AutoSize = true;
        this.labelTitle.Text = "labelTitle";
        this.labelTitle.Name = "labelTitle";
        // 
        // labelUser
        // 
        this.labelUser.Location = new System.Drawing.Point(8, 67);
        this.labelUser.AutoSize = true;
        this.labelUser.Text = "labelUser";
        this.labelUser.Name = "labelUser";
        // 
        // checkBoxRemember
        // 
        this.checkBoxRemember.Location = new System.Drawing.Point(8, 90);
        this.checkBoxRemember.Size = new System.Drawing.Size(140, 24);
        this.checkBoxRemember.Text = "checkBoxRemember";
        this.checkBoxRemember.Name = "checkBoxRemember";
        // 
        // labelStatus
        // 
        this.labelStatus.Location = new System.Drawing.Point(8, 123);
        this.labelStatus.AutoSize = true;
        this.labelStatus.Text = "labelStatus";
        this.labelStatus.Name = "labelStatus";
        // 
        // labelVersion
        // 
        this.labelVersion.Location = new System.Drawing.Point(8, 149);
        this.labelVersion.AutoSize = true;
        this.labelVersion.Text = "labelVersion";
        this.labelVersion.Name = "labelVersion";
        // 
        // labelMessage
        // 
        this.labelMessage.Location = new System.Drawing.Point(8, 175);
        this.labelMessage.AutoSize = true;
        this.labelMessage.Text = "labelMessage";
        this.labelMessage.Name = "labelMessage";
        // 
        // buttonCancel
        // 
        this.buttonCancel.Location = new System.Drawing.Point(8, 198);
        this.buttonCancel.Size = new System.Drawing.Size(140, 24);
        this.buttonCancel.Text = "buttonCancel";
        this.buttonCancel.Name = "buttonCancel";
        // 
        // MainWindow
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(216, 260);
        this.Controls.Add(this.panelContent);
        this.Name = "MainWindow";
        this.panelContent.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

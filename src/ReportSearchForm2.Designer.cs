using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// Designer part: creates, lays out and wires the controls that the other parts of ReportSearchForm2 use.
partial class ReportSearchForm2
{
    private void InitializeComponent()
    {
        this.headerPanel = new DevExpress.XtraEditors.PanelControl();
        this.reportLabel = new System.Windows.Forms.Label();
        this.reportComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.keywordLabel = new System.Windows.Forms.Label();
        this.keywordTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.searchButton = new DevExpress.XtraEditors.SimpleButton();
        this.clearButton = new DevExpress.XtraEditors.SimpleButton();
        this.titleLabel = new System.Windows.Forms.Label();
        this.infoLabel = new System.Windows.Forms.Label();
        this.filterPanel = new DevExpress.XtraEditors.PanelControl();
        this.groupLabel = new System.Windows.Forms.Label();
        this.groupComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.modeLabel = new System.Windows.Forms.Label();
        this.modeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
        this.sortLabel = new System.Windows.Forms.Label();
        this.sortComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.orderComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.dateLabel = new System.Windows.Forms.Label();
        this.fromLabel = new System.Windows.Forms.Label();
        this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.toLabel = new System.Windows.Forms.Label();
        this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.optionPanel = new DevExpress.XtraEditors.PanelControl();
        this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
        this.checkButton2 = new DevExpress.XtraEditors.CheckButton();
        this.optionsDropDownButton = new DevExpress.XtraEditors.DropDownButton();
        this.applyButton = new DevExpress.XtraEditors.SimpleButton();
        this.resultGrid = new DevExpress.XtraGrid.GridControl();
        this.resultGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.footerPanel = new DevExpress.XtraEditors.PanelControl();
        this.buttonPanel = new System.Windows.Forms.Panel();
        this.actionButton1 = new DevExpress.XtraEditors.SimpleButton();
        this.actionButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.actionButton3 = new DevExpress.XtraEditors.SimpleButton();
        this.actionButton4 = new DevExpress.XtraEditors.SimpleButton();
        this.actionButton5 = new DevExpress.XtraEditors.SimpleButton();
        this.actionButton6 = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.reportComboBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.keywordTextEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupComboBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.modeRadioGroup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sortComboBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.orderComboBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.startDateEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.optionPanel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.resultGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).BeginInit();
        this.headerPanel.SuspendLayout();
        this.filterPanel.SuspendLayout();
        this.optionPanel.SuspendLayout();
        this.footerPanel.SuspendLayout();
        this.buttonPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // headerPanel
        // 
        this.headerPanel.Name = "headerPanel";
        this.headerPanel.Location = new System.Drawing.Point(8, 8);
        this.headerPanel.Size = new System.Drawing.Size(216, 232);
        this.headerPanel.Controls.Add(this.reportLabel);
        this.headerPanel.Controls.Add(this.reportComboBox);
        this.headerPanel.Controls.Add(this.keywordLabel);
        this.headerPanel.Controls.Add(this.keywordTextEdit);
        this.headerPanel.Controls.Add(this.searchButton);
        this.headerPanel.Controls.Add(this.clearButton);
        this.headerPanel.Controls.Add(this.titleLabel);
        this.headerPanel.Controls.Add(this.infoLabel);
        // 
        // reportLabel
        // 
        this.reportLabel.Location = new System.Drawing.Point(8, 11);
        this.reportLabel.AutoSize = true;
        this.reportLabel.Text = "reportLabel";
        this.reportLabel.Name = "reportLabel";
        // 
        // reportComboBox
        // 
        this.reportComboBox.Location = new System.Drawing.Point(8, 34);
        this.reportComboBox.Size = new System.Drawing.Size(200, 20);
        this.reportComboBox.Name = "reportComboBox";
        // 
        // keywordLabel
        // 
        this.keywordLabel.Location = new System.Drawing.Point(8, 63);
        this.keywordLabel.AutoSize = true;
        this.keywordLabel.Text = "keywordLabel";
        this.keywordLabel.Name = "keywordLabel";
        // 
        // keywordTextEdit
        // 
        this.keywordTextEdit.Location = new System.Drawing.Point(8, 86);
        this.keywordTextEdit.Size = new System.Drawing.Size(200, 20);
        this.keywordTextEdit.Name = "keywordTextEdit";
        // 
        // searchButton
        // 
        this.searchButton.Location = new System.Drawing.Point(8, 112);
        this.searchButton.Size = new System.Drawing.Size(140, 24);
        this.searchButton.Text = "searchButton";
        this.searchButton.Name = "searchButton";
        // 
        // clearButton
        // 
        this.clearButton.Location = new System.Drawing.Point(8, 142);
        this.clearButton.Size = new System.Drawing.Size(140, 24);
        this.clearButton.Text = "clearButton";
        this.clearButton.Name = "clearButton";
        // 
        // titleLabel
        // 
        this.titleLabel.Location = new System.Drawing.Point(8, 175);
        this.titleLabel.AutoSize = true;
        this.titleLabel.Text = "titleLabel";
        this.titleLabel.Name = "titleLabel";
        // 
        // infoLabel
        // 
        this.infoLabel.Location = new System.Drawing.Point(8, 201);
        this.infoLabel.AutoSize = true;
        this.infoLabel.Text = "infoLabel";
        this.infoLabel.Name = "infoLabel";
        // 
        // filterPanel
        // 
        this.filterPanel.Name = "filterPanel";
        this.filterPanel.Location = new System.Drawing.Point(232, 8);
        this.filterPanel.Size = new System.Drawing.Size(428, 264);
        this.filterPanel.Controls.Add(this.groupLabel);
        this.filterPanel.Controls.Add(this.groupComboBox);
        this.filterPanel.Controls.Add(this.modeLabel);
        this.filterPanel.Controls.Add(this.modeRadioGroup);
        this.filterPanel.Controls.Add(this.sortLabel);
        this.filterPanel.Controls.Add(this.sortComboBox);
        this.filterPanel.Controls.Add(this.orderComboBox);
        this.filterPanel.Controls.Add(this.dateLabel);
        this.filterPanel.Controls.Add(this.fromLabel);
        this.filterPanel.Controls.Add(this.startDateEdit);
        this.filterPanel.Controls.Add(this.toLabel);
        this.filterPanel.Controls.Add(this.endDateEdit);
        // 
        // groupLabel
        // 
        this.groupLabel.Location = new System.Drawing.Point(8, 11);
        this.groupLabel.AutoSize = true;
        this.groupLabel.Text = "groupLabel";
        this.groupLabel.Name = "groupLabel";
        // 
        // groupComboBox
        // 
        this.groupComboBox.Location = new System.Drawing.Point(8, 34);
        this.groupComboBox.Size = new System.Drawing.Size(200, 20);
        this.groupComboBox.Name = "groupComboBox";
        // 
        // modeLabel
        // 
        this.modeLabel.Location = new System.Drawing.Point(8, 63);
        this.modeLabel.AutoSize = true;
        this.modeLabel.Text = "modeLabel";
        this.modeLabel.Name = "modeLabel";
        // 
        // modeRadioGroup
        // 
        this.modeRadioGroup.Location = new System.Drawing.Point(8, 86);
        this.modeRadioGroup.Size = new System.Drawing.Size(200, 60);
        this.modeRadioGroup.Name = "modeRadioGroup";
        // 
        // sortLabel
        // 
        this.sortLabel.Location = new System.Drawing.Point(8, 155);
        this.sortLabel.AutoSize = true;
        this.sortLabel.Text = "sortLabel";
        this.sortLabel.Name = "sortLabel";
        // 
        // sortComboBox
        // 
        this.sortComboBox.Location = new System.Drawing.Point(8, 178);
        this.sortComboBox.Size = new System.Drawing.Size(200, 20);
        this.sortComboBox.Name = "sortComboBox";
        // 
        // orderComboBox
        // 
        this.orderComboBox.Location = new System.Drawing.Point(8, 204);
        this.orderComboBox.Size = new System.Drawing.Size(200, 20);
        this.orderComboBox.Name = "orderComboBox";
        // 
        // dateLabel
        // 
        this.dateLabel.Location = new System.Drawing.Point(8, 233);
        this.dateLabel.AutoSize = true;
        this.dateLabel.Text = "dateLabel";
        this.dateLabel.Name = "dateLabel";
        // 
        // fromLabel
        // 
        this.fromLabel.Location = new System.Drawing.Point(220, 11);
        this.fromLabel.AutoSize = true;
        this.fromLabel.Text = "fromLabel";
        this.fromLabel.Name = "fromLabel";
        // 
        // startDateEdit
        // 
        this.startDateEdit.Location = new System.Drawing.Point(220, 34);
        this.startDateEdit.Size = new System.Drawing.Size(200, 20);
        this.startDateEdit.Name = "startDateEdit";
        // 
        // toLabel
        // 
        this.toLabel.Location = new System.Drawing.Point(220, 63);
        this.toLabel.AutoSize = true;
        this.toLabel.Text = "toLabel";
        this.toLabel.Name = "toLabel";
        // 
        // endDateEdit
        // 
        this.endDateEdit.Location = new System.Drawing.Point(220, 86);
        this.endDateEdit.Size = new System.Drawing.Size(200, 20);
        this.endDateEdit.Name = "endDateEdit";
        // 
        // optionPanel
        // 
        this.optionPanel.Name = "optionPanel";
        this.optionPanel.Location = new System.Drawing.Point(668, 8);
        this.optionPanel.Size = new System.Drawing.Size(200, 136);
        this.optionPanel.Controls.Add(this.checkButton1);
        this.optionPanel.Controls.Add(this.checkButton2);
        this.optionPanel.Controls.Add(this.optionsDropDownButton);
        this.optionPanel.Controls.Add(this.applyButton);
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
        // optionsDropDownButton
        // 
        this.optionsDropDownButton.Location = new System.Drawing.Point(8, 68);
        this.optionsDropDownButton.Size = new System.Drawing.Size(140, 24);
        this.optionsDropDownButton.Text = "optionsDropDownButton";
        this.optionsDropDownButton.Name = "optionsDropDownButton";
        // 
        // applyButton
        // 
        this.applyButton.Location = new System.Drawing.Point(8, 98);
        this.applyButton.Size = new System.Drawing.Size(140, 24);
        this.applyButton.Text = "applyButton";
        this.applyButton.Name = "applyButton";
        // 
        // resultGrid
        // 
        this.resultGrid.Name = "resultGrid";
        this.resultGrid.Location = new System.Drawing.Point(8, 280);
        this.resultGrid.Size = new System.Drawing.Size(640, 260);
        this.resultGrid.MainView = this.resultGridView;
        // 
        // resultGridView
        // 
        this.resultGridView.Name = "resultGridView";
        this.resultGridView.GridControl = this.resultGrid;
        // 
        // footerPanel
        // 
        this.footerPanel.Name = "footerPanel";
        this.footerPanel.Location = new System.Drawing.Point(656, 280);
        this.footerPanel.Size = new System.Drawing.Size(216, 250);
        this.footerPanel.Controls.Add(this.buttonPanel);
        this.footerPanel.Controls.Add(this.closeButton);
        // 
        // buttonPanel
        // 
        this.buttonPanel.Name = "buttonPanel";
        this.buttonPanel.Location = new System.Drawing.Point(8, 38);
        this.buttonPanel.Size = new System.Drawing.Size(200, 196);
        this.buttonPanel.Controls.Add(this.actionButton1);
        this.buttonPanel.Controls.Add(this.actionButton2);
        this.buttonPanel.Controls.Add(this.actionButton3);
        this.buttonPanel.Controls.Add(this.actionButton4);
        this.buttonPanel.Controls.Add(this.actionButton5);
        this.buttonPanel.Controls.Add(this.actionButton6);
        // 
        // actionButton1
        // 
        this.actionButton1.Location = new System.Drawing.Point(8, 8);
        this.actionButton1.Size = new System.Drawing.Size(140, 24);
        this.actionButton1.Text = "actionButton1";
        this.actionButton1.Name = "actionButton1";
        // 
        // actionButton2
        // 
        this.actionButton2.Location = new System.Drawing.Point(8, 38);
        this.actionButton2.Size = new System.Drawing.Size(140, 24);
        this.actionButton2.Text = "actionButton2";
        this.actionButton2.Name = "actionButton2";
        // 
        // actionButton3
        // 
        this.actionButton3.Location = new System.Drawing.Point(8, 68);
        this.actionButton3.Size = new System.Drawing.Size(140, 24);
        this.actionButton3.Text = "actionButton3";
        this.actionButton3.Name = "actionButton3";
        // 
        // actionButton4
        // 
        this.actionButton4.Location = new System.Drawing.Point(8, 98);
        this.actionButton4.Size = new System.Drawing.Size(140, 24);
        this.actionButton4.Text = "actionButton4";
        this.actionButton4.Name = "actionButton4";
        // 
        // actionButton5
        // 
        this.actionButton5.Location = new System.Drawing.Point(8, 128);
        this.actionButton5.Size = new System.Drawing.Size(140, 24);
        this.actionButton5.Text = "actionButton5";
        this.actionButton5.Name = "actionButton5";
        // 
        // actionButton6
        // 
        this.actionButton6.Location = new System.Drawing.Point(8, 158);
        this.actionButton6.Size = new System.Drawing.Size(140, 24);
        this.actionButton6.Text = "actionButton6";
        this.actionButton6.Name = "actionButton6";
        // 
        // closeButton
        // 
        this.closeButton.Location = new System.Drawing.Point(8, 8);
        this.closeButton.Size = new System.Drawing.Size(140, 24);
        this.closeButton.Text = "closeButton";
        this.closeButton.Name = "closeButton";
        // 
        // ReportSearchForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(880, 556);
        this.Controls.Add(this.headerPanel);
        this.Controls.Add(this.filterPanel);
        this.Controls.Add(this.optionPanel);
        this.Controls.Add(this.resultGrid);
        this.Controls.Add(this.footerPanel);
        this.Name = "ReportSearchForm2";
        ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.reportComboBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.keywordTextEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupComboBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.modeRadioGroup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sortComboBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.orderComboBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.startDateEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.optionPanel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.resultGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).EndInit();
        this.headerPanel.ResumeLayout(false);
        this.filterPanel.ResumeLayout(false);
        this.optionPanel.ResumeLayout(false);
        this.footerPanel.ResumeLayout(false);
        this.buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

partial class ItemPickerForm2
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private global::System.ComponentModel.IContainer components = null;
    private global::DevExpress.XtraEditors.ListBoxControl lstAvailableItems;
    private global::DevExpress.XtraEditors.SimpleButton cmdAdd;
    private global::DevExpress.XtraEditors.SimpleButton cmdRemove;
    private global::DevExpress.XtraEditors.SimpleButton cmdCancel;
    private global::DevExpress.XtraEditors.LabelControl label1;
    private global::DevExpress.XtraEditors.LabelControl lblArtNr;
    private global::DevExpress.XtraEditors.LabelControl label2;
    private global::DevExpress.XtraEditors.LabelControl lblArtName;
    private global::DevExpress.XtraEditors.SimpleButton cmdSearch;
    private global::DevExpress.XtraEditors.LabelControl lblSelected;
    private global::DevExpress.XtraEditors.ListBoxControl lstSelectedItems;
    private global::DevExpress.XtraEditors.TextEdit txtSearch;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemPickerForm2));
        this.lstAvailableItems = new DevExpress.XtraEditors.ListBoxControl();
        this.label1 = new DevExpress.XtraEditors.LabelControl();
        this.lblArtNr = new DevExpress.XtraEditors.LabelControl();
        this.label2 = new DevExpress.XtraEditors.LabelControl();
        this.lblArtName = new DevExpress.XtraEditors.LabelControl();
        this.lblSelected = new DevExpress.XtraEditors.LabelControl();
        this.lstSelectedItems = new DevExpress.XtraEditors.ListBoxControl();
        this.txtSearch = new DevExpress.XtraEditors.TextEdit();
        this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
        this.cmdSearch = new DevExpress.XtraEditors.SimpleButton();
        this.cmdRemove = new DevExpress.XtraEditors.SimpleButton();
        this.cmdAdd = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.lstAvailableItems)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstSelectedItems)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // lstAvailableItems
        // 
        this.lstAvailableItems.Location = new System.Drawing.Point(313, 60);
        this.lstAvailableItems.Name = "lstAvailableItems";
        this.lstAvailableItems.Size = new System.Drawing.Size(253, 333);
        this.lstAvailableItems.TabIndex = 8;
        // 
        // label1
        // 
        this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.label1.Location = new System.Drawing.Point(8, 12);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(66, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = "Artikel-Nr:";
        // 
        // lblArtNr
        // 
        this.lblArtNr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblArtNr.Location = new System.Drawing.Point(77, 13);
        this.lblArtNr.Name = "lblArtNr";
        this.lblArtNr.Size = new System.Drawing.Size(329, 13);
        this.lblArtNr.TabIndex = 1;
        this.lblArtNr.Text = "X";
        // 
        // label2
        // 
        this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.label2.Location = new System.Drawing.Point(8, 34);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(66, 13);
        this.label2.TabIndex = 2;
        this.label2.Text = "Bezeichnung:";
        // 
        // lblArtName
        // 
        this.lblArtName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblArtName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblArtName.Location = new System.Drawing.Point(77, 35);
        this.lblArtName.Name = "lblArtName";
        this.lblArtName.Size = new System.Drawing.Size(489, 13);
        this.lblArtName.TabIndex = 3;
        this.lblArtName.Text = "X";
        // 
        // lblSelected
        // 
        this.lblSelected.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblSelected.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblSelected.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSelected.Location = new System.Drawing.Point(15, 399);
        this.lblSelected.Name = "lblSelected";
        this.lblSelected.Size = new System.Drawing.Size(258, 42);
        this.lblSelected.TabIndex = 9;
        this.lblSelected.Text = "X";
        // 
        // lstSelectedItems
        // 
        this.lstSelectedItems.Location = new System.Drawing.Point(15, 86);
        this.lstSelectedItems.Name = "lstSelectedItems";
        this.lstSelectedItems.Size = new System.Drawing.Size(258, 307);
        this.lstSelectedItems.TabIndex = 5;
        this.lstSelectedItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstSelectedItems_KeyDown);
        // 
        // txtSearch
        // 
        this.txtSearch.Location = new System.Drawing.Point(15, 60);
        this.txtSearch.Name = "txtSearch";
        this.txtSearch.Size = new System.Drawing.Size(258, 20);
        this.txtSearch.TabIndex = 4;
        this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
        // 
        // cmdCancel
        // 
        this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cmdCancel.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancel.Image")));
        this.cmdCancel.Location = new System.Drawing.Point(482, 417);
        this.cmdCancel.Name = "cmdCancel";
        this.cmdCancel.Size = new System.Drawing.Size(84, 24);
        this.cmdCancel.TabIndex = 11;
        this.cmdCancel.Text = "Abbrechen";
        this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
        // 
        // cmdSearch
        // 
        this.cmdSearch.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearch.Image")));
        this.cmdSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cmdSearch.Location = new System.Drawing.Point(279, 123);
        this.cmdSearch.Name = "cmdSearch";
        this.cmdSearch.Size = new System.Drawing.Size(28, 24);
        this.cmdSearch.TabIndex = 7;
        this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
        // 
        // cmdRemove
        // 
        this.cmdRemove.Image = ((System.Drawing.Image)(resources.GetObject("cmdRemove.Image")));
        this.cmdRemove.Location = new System.Drawing.Point(393, 417);
        this.cmdRemove.Name = "cmdRemove";
        this.cmdRemove.Size = new System.Drawing.Size(84, 24);
        this.cmdRemove.TabIndex = 10;
        this.cmdRemove.Text = "Übernehmen";
        this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
        // 
        // cmdAdd
        // 
        this.cmdAdd.Image = ((System.Drawing.Image)(resources.GetObject("cmdAdd.Image")));
        this.cmdAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cmdAdd.Location = new System.Drawing.Point(279, 91);
        this.cmdAdd.Name = "cmdAdd";
        this.cmdAdd.Size = new System.Drawing.Size(28, 24);
        this.cmdAdd.TabIndex = 6;
        this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
        // 
        // ItemPickerForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cmdCancel;
        this.ClientSize = new System.Drawing.Size(578, 453);
        this.Controls.Add(this.txtSearch);
        this.Controls.Add(this.lstSelectedItems);
        this.Controls.Add(this.lblSelected);
        this.Controls.Add(this.cmdSearch);
        this.Controls.Add(this.lblArtName);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.lblArtNr);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.cmdCancel);
        this.Controls.Add(this.cmdRemove);
        this.Controls.Add(this.cmdAdd);
        this.Controls.Add(this.lstAvailableItems);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ItemPickerForm2";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Mehrere Zusatzwaren erfassen";
        this.Load += new System.EventHandler(this.ItemPickerForm2_Load);
        ((System.ComponentModel.ISupportInitialize)(this.lstAvailableItems)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstSelectedItems)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}

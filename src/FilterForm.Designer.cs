using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MRG.Controls.UI;
using System.Collections.Generic;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

public sealed partial class FilterForm : DevExpress.XtraEditors.XtraForm
{
    #region Designer
    /// <summary>
    /// Designer layout; ISupportInitialize BeginInit/EndInit pairs must stay matched for each
    /// LookUpEdit's Properties.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterForm));
        this.mainTabs = new DevExpress.XtraTab.XtraTabControl();
        this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
        this.ParameterLookUp92 = new DevExpress.XtraEditors.LookUpEdit();
        this.HiddenLabelOne = new System.Windows.Forms.Label();
        this.ParameterLookUp93 = new DevExpress.XtraEditors.LookUpEdit();
        this.HiddenLabelTwo = new System.Windows.Forms.Label();
        this.ParameterLookUp85 = new DevExpress.XtraEditors.LookUpEdit();
        this.label101 = new System.Windows.Forms.Label();
        this.ParameterLookUp84 = new DevExpress.XtraEditors.LookUpEdit();
        this.label100 = new System.Windows.Forms.Label();
        this.ParameterLookUp83 = new DevExpress.XtraEditors.LookUpEdit();
        this.label98 = new System.Windows.Forms.Label();
        this.ParameterLookUp82 = new DevExpress.XtraEditors.LookUpEdit();
        this.label97 = new System.Windows.Forms.Label();
        this.ParameterLookUp71 = new DevExpress.XtraEditors.LookUpEdit();
        this.label86 = new System.Windows.Forms.Label();
        this.ParameterLookUp72 = new DevExpress.XtraEditors.LookUpEdit();
        this.label87 = new System.Windows.Forms.Label();
        this.ParameterLookUp73 = new DevExpress.XtraEditors.LookUpEdit();
        this.label88 = new System.Windows.Forms.Label();
        this.ParameterLookUp63 = new DevExpress.XtraEditors.LookUpEdit();
        this.label76 = new System.Windows.Forms.Label();
        this.ParameterLookUp64 = new DevExpress.XtraEditors.LookUpEdit();
        this.label77 = new System.Windows.Forms.Label();
        this.ParameterLookUp38 = new DevExpress.XtraEditors.LookUpEdit();
        this.label45 = new System.Windows.Forms.Label();
        this.ParameterLookUp37 = new DevExpress.XtraEditors.LookUpEdit();
        this.label44 = new System.Windows.Forms.Label();
        this.ParameterLookUp29 = new DevExpress.XtraEditors.LookUpEdit();
        this.label35 = new System.Windows.Forms.Label();
        this.label32 = new System.Windows.Forms.Label();
        this.ParameterLookUp27 = new DevExpress.XtraEditors.LookUpEdit();
        this.label33 = new System.Windows.Forms.Label();
        this.ParameterLookUp28 = new DevExpress.XtraEditors.LookUpEdit();
        this.label34 = new System.Windows.Forms.Label();
        this.label15 = new System.Windows.Forms.Label();
        this.ParameterLookUp04 = new DevExpress.XtraEditors.LookUpEdit();
        this.label4 = new System.Windows.Forms.Label();
        this.ParameterLookUp02 = new DevExpress.XtraEditors.LookUpEdit();
        this.ParameterLookUp03 = new DevExpress.XtraEditors.LookUpEdit();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.ParameterLookUp01 = new DevExpress.XtraEditors.LookUpEdit();
        this.label1 = new System.Windows.Forms.Label();
        this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
        this.ParameterLookUp76 = new DevExpress.XtraEditors.LookUpEdit();
        this.label91 = new System.Windows.Forms.Label();
        this.ParameterLookUp77 = new DevExpress.XtraEditors.LookUpEdit();
        this.label92 = new System.Windows.Forms.Label();
        this.ParameterLookUp61 = new DevExpress.XtraEditors.LookUpEdit();
        this.label74 = new System.Windows.Forms.Label();
        this.ParameterLookUp58 = new DevExpress.XtraEditors.LookUpEdit();
        this.label70 = new System.Windows.Forms.Label();
        this.ParameterLookUp57 = new DevExpress.XtraEditors.LookUpEdit();
        this.label68 = new System.Windows.Forms.Label();
        this.label69 = new System.Windows.Forms.Label();
        this.label17 = new System.Windows.Forms.Label();
        this.label16 = new System.Windows.Forms.Label();
        this.ParameterLookUp10 = new DevExpress.XtraEditors.LookUpEdit();
        this.label10 = new System.Windows.Forms.Label();
        this.ParameterLookUp11 = new DevExpress.XtraEditors.LookUpEdit();
        this.label11 = new System.Windows.Forms.Label();
        this.ParameterLookUp12 = new DevExpress.XtraEditors.LookUpEdit();
        this.ParameterLookUp13 = new DevExpress.XtraEditors.LookUpEdit();
        this.label12 = new System.Windows.Forms.Label();
        this.label13 = new System.Windows.Forms.Label();
        this.ParameterLookUp14 = new DevExpress.XtraEditors.LookUpEdit();
        this.label14 = new System.Windows.Forms.Label();
        this.ParameterLookUp09 = new DevExpress.XtraEditors.LookUpEdit();
        this.label9 = new System.Windows.Forms.Label();
        this.ParameterLookUp05 = new DevExpress.XtraEditors.LookUpEdit();
        this.label5 = new System.Windows.Forms.Label();
        this.ParameterLookUp06 = new DevExpress.XtraEditors.LookUpEdit();
        this.ParameterLookUp07 = new DevExpress.XtraEditors.LookUpEdit();
        this.label6 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.ParameterLookUp08 = new DevExpress.XtraEditors.LookUpEdit();
        this.label8 = new System.Windows.Forms.Label();
        this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.ParameterLookUp97 = new DevExpress.XtraEditors.LookUpEdit();
        this.label114 = new System.Windows.Forms.Label();
        this.ParameterLookUp98 = new DevExpress.XtraEditors.LookUpEdit();
        this.label115 = new System.Windows.Forms.Label();
        this.ParameterLookUp95 = new DevExpress.XtraEditors.LookUpEdit();
        this.label112 = new System.Windows.Forms.Label();
        this.ParameterLookUp96 = new DevExpress.XtraEditors.LookUpEdit();
        this.label113 = new System.Windows.Forms.Label();
        this.ParameterLookUp94 = new DevExpress.XtraEditors.LookUpEdit();
        this.label110 = new System.Windows.Forms.Label();
        this.label111 = new System.Windows.Forms.Label();
        this.ParameterLookUp89 = new DevExpress.XtraEditors.LookUpEdit();
        this.label105 = new System.Windows.Forms.Label();
        this.ParameterLookUp90 = new DevExpress.XtraEditors.LookUpEdit();
        this.label106 = new System.Windows.Forms.Label();
        this.ParameterLookUp79 = new DevExpress.XtraEditors.LookUpEdit();
        this.label94 = new System.Windows.Forms.Label();
        this.ParameterLookUp80 = new DevExpress.XtraEditors.LookUpEdit();
        this.label95 = new System.Windows.Forms.Label();
        this.ParameterLookUp62 = new DevExpress.XtraEditors.LookUpEdit();
        this.label75 = new System.Windows.Forms.Label();
        this.ParameterLookUp60 = new DevExpress.XtraEditors.LookUpEdit();
        this.label73 = new System.Windows.Forms.Label();
        this.ParameterLookUp59 = new DevExpress.XtraEditors.LookUpEdit();
        this.label71 = new System.Windows.Forms.Label();
        this.label72 = new System.Windows.Forms.Label();
        this.ParameterLookUp55 = new DevExpress.XtraEditors.LookUpEdit();
        this.label66 = new System.Windows.Forms.Label();
        this.ParameterLookUp56 = new DevExpress.XtraEditors.LookUpEdit();
        this.label67 = new System.Windows.Forms.Label();
        this.ParameterLookUp50 = new DevExpress.XtraEditors.LookUpEdit();
        this.label60 = new System.Windows.Forms.Label();
        this.ParameterLookUp36 = new DevExpress.XtraEditors.LookUpEdit();
        this.label43 = new System.Windows.Forms.Label();
        this.ParameterLookUp30 = new DevExpress.XtraEditors.LookUpEdit();
        this.label36 = new System.Windows.Forms.Label();
        this.label37 = new System.Windows.Forms.Label();
        this.ParameterLookUp31 = new DevExpress.XtraEditors.LookUpEdit();
        this.label38 = new System.Windows.Forms.Label();
        this.ParameterLookUp32 = new DevExpress.XtraEditors.LookUpEdit();
        this.label39 = new System.Windows.Forms.Label();
        this.ParameterLookUp33 = new DevExpress.XtraEditors.LookUpEdit();
        this.ParameterLookUp34 = new DevExpress.XtraEditors.LookUpEdit();
        this.label40 = new System.Windows.Forms.Label();
        this.label41 = new System.Windows.Forms.Label();
        this.ParameterLookUp35 = new DevExpress.XtraEditors.LookUpEdit();
        this.label42 = new System.Windows.Forms.Label();
        this.ParameterLookUp25 = new DevExpress.XtraEditors.LookUpEdit();
        this.label30 = new System.Windows.Forms.Label();
        this.label18 = new System.Windows.Forms.Label();
        this.ParameterLookUp15 = new DevExpress.XtraEditors.LookUpEdit();
        this.label19 = new System.Windows.Forms.Label();
        this.ParameterLookUp16 = new DevExpress.XtraEditors.LookUpEdit();
        this.label20 = new System.Windows.Forms.Label();
        this.ParameterLookUp17 = new DevExpress.XtraEditors.LookUpEdit();
        this.ParameterLookUp18 = new DevExpress.XtraEditors.LookUpEdit();
        this.label21 = new System.Windows.Forms.Label();
        this.label22 = new System.Windows.Forms.Label();
        this.ParameterLookUp19 = new DevExpress.XtraEditors.LookUpEdit();
        this.label23 = new System.Windows.Forms.Label();
        this.tabPage7 = new DevExpress.XtraTab.XtraTabPage();
        this.ParameterLookUp99 = new DevExpress.XtraEditors.LookUpEdit();
        this.label116 = new System.Windows.Forms.Label();
        this.label117 = new System.Windows.Forms.Label();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.ParameterLookUp91 = new DevExpress.XtraEditors.LookUpEdit();
        this.label107 = new System.Windows.Forms.Label();
        this.ParameterLookUp78 = new DevExpress.XtraEditors.LookUpEdit();
        this.label93 = new System.Windows.Forms.Label();
        this.ParameterLookUp26 = new DevExpress.XtraEditors.LookUpEdit();
        this.ParameterLookUp23 = new DevExpress.XtraEditors.LookUpEdit();
        this.label31 = new System.Windows.Forms.Label();
        this.label29 = new System.Windows.Forms.Label();
        this.ParameterLookUp20 = new DevExpress.XtraEditors.LookUpEdit();
        this.ParameterLookUp24 = new DevExpress.XtraEditors.LookUpEdit();
        this.label25 = new System.Windows.Forms.Label();
        this.label28 = new System.Windows.Forms.Label();
        this.ParameterLookUp22 = new DevExpress.XtraEditors.LookUpEdit();
        this.label26 = new System.Windows.Forms.Label();
        this.label27 = new System.Windows.Forms.Label();
        this.ParameterLookUp21 = new DevExpress.XtraEditors.LookUpEdit();
        this.label24 = new System.Windows.Forms.Label();
        this.tabPage4 = new DevExpress.XtraTab.XtraTabPage();
        this.ParameterLookUp101 = new DevExpress.XtraEditors.LookUpEdit();
        this.label119 = new System.Windows.Forms.Label();
        this.ParameterLookUp100 = new DevExpress.XtraEditors.LookUpEdit();
        this.label118 = new System.Windows.Forms.Label();
        this.ParameterLookUp88 = new DevExpress.XtraEditors.LookUpEdit();
        this.label104 = new System.Windows.Forms.Label();
        this.ParameterLookUp87 = new DevExpress.XtraEditors.LookUpEdit();
        this.label103 = new System.Windows.Forms.Label();
        this.ParameterLookUp86 = new DevExpress.XtraEditors.LookUpEdit();
        this.label102 = new System.Windows.Forms.Label();
        this.ParameterLookUp81 = new DevExpress.XtraEditors.LookUpEdit();
        this.label96 = new System.Windows.Forms.Label();
        this.ParameterLookUp75 = new DevExpress.XtraEditors.LookUpEdit();
        this.label90 = new System.Windows.Forms.Label();
        this.ParameterLookUp74 = new DevExpress.XtraEditors.LookUpEdit();
        this.label89 = new System.Windows.Forms.Label();
        this.label78 = new System.Windows.Forms.Label();
        this.ParameterLookUp65 = new DevExpress.XtraEditors.LookUpEdit();
        this.label79 = new System.Windows.Forms.Label();
        this.ParameterLookUp66 = new DevExpress.XtraEditors.LookUpEdit();
        this.label80 = new System.Windows.Forms.Label();
        this.ParameterLookUp67 = new DevExpress.XtraEditors.LookUpEdit();
        this.label81 = new System.Windows.Forms.Label();
        this.label82 = new System.Windows.Forms.Label();
        this.ParameterLookUp68 = new DevExpress.XtraEditors.LookUpEdit();
        this.label83 = new System.Windows.Forms.Label();
        this.ParameterLookUp69 = new DevExpress.XtraEditors.LookUpEdit();
        this.label84 = new System.Windows.Forms.Label();
        this.ParameterLookUp70 = new DevExpress.XtraEditors.LookUpEdit();
        this.label85 = new System.Windows.Forms.Label();
        this.label62 = new System.Windows.Forms.Label();
        this.ParameterLookUp52 = new DevExpress.XtraEditors.LookUpEdit();
        this.label63 = new System.Windows.Forms.Label();
        this.ParameterLookUp53 = new DevExpress.XtraEditors.LookUpEdit();
        this.label64 = new System.Windows.Forms.Label();
        this.ParameterLookUp54 = new DevExpress.XtraEditors.LookUpEdit();
        this.label65 = new System.Windows.Forms.Label();
        this.label46 = new System.Windows.Forms.Label();
        this.ParameterLookUp39 = new DevExpress.XtraEditors.LookUpEdit();
        this.label47 = new System.Windows.Forms.Label();
        this.ParameterLookUp40 = new DevExpress.XtraEditors.LookUpEdit();
        this.label48 = new System.Windows.Forms.Label();
        this.ParameterLookUp41 = new DevExpress.XtraEditors.LookUpEdit();
        this.label49 = new System.Windows.Forms.Label();
        this.tabPage5 = new DevExpress.XtraTab.XtraTabPage();
        this.ParameterLookUp44 = new DevExpress.XtraEditors.LookUpEdit();
        this.label53 = new System.Windows.Forms.Label();
        this.ParameterLookUp45 = new DevExpress.XtraEditors.LookUpEdit();
        this.label54 = new System.Windows.Forms.Label();
        this.label50 = new System.Windows.Forms.Label();
        this.ParameterLookUp42 = new DevExpress.XtraEditors.LookUpEdit();
        this.label51 = new System.Windows.Forms.Label();
        this.ParameterLookUp43 = new DevExpress.XtraEditors.LookUpEdit();
        this.label52 = new System.Windows.Forms.Label();
        this.tabPage6 = new DevExpress.XtraTab.XtraTabPage();
        this.ParameterLookUp51 = new DevExpress.XtraEditors.LookUpEdit();
        this.label61 = new System.Windows.Forms.Label();
        this.ParameterLookUp49 = new DevExpress.XtraEditors.LookUpEdit();
        this.label59 = new System.Windows.Forms.Label();
        this.ParameterLookUp48 = new DevExpress.XtraEditors.LookUpEdit();
        this.label58 = new System.Windows.Forms.Label();
        this.label55 = new System.Windows.Forms.Label();
        this.ParameterLookUp46 = new DevExpress.XtraEditors.LookUpEdit();
        this.label56 = new System.Windows.Forms.Label();
        this.ParameterLookUp47 = new DevExpress.XtraEditors.LookUpEdit();
        this.label57 = new System.Windows.Forms.Label();
        this.panel1 = new System.Windows.Forms.Panel();
        this.button4 = new DevExpress.XtraEditors.SimpleButton();
        this.button3 = new DevExpress.XtraEditors.SimpleButton();
        this.panel2 = new System.Windows.Forms.Panel();
        this.button1 = new DevExpress.XtraEditors.SimpleButton();
        this.button2 = new DevExpress.XtraEditors.SimpleButton();
        this.panel3 = new System.Windows.Forms.Panel();
        this.label99 = new System.Windows.Forms.Label();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.ParameterLookUp103 = new DevExpress.XtraEditors.LookUpEdit();
        this.label121 = new System.Windows.Forms.Label();
        this.ParameterLookUp102 = new DevExpress.XtraEditors.LookUpEdit();
        this.label120 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).BeginInit();
        this.mainTabs.SuspendLayout();
        this.tabPage1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp92.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp93.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp85.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp84.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp83.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp82.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp71.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp72.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp73.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp63.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp64.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp38.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp37.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp29.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp27.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp28.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp04.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp02.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp03.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp01.Properties)).BeginInit();
        this.tabPage2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp76.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp77.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp61.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp58.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp57.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp10.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp11.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp12.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp13.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp14.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp09.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp05.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp06.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp07.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp08.Properties)).BeginInit();
        this.tabPage3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp97.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp98.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp95.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp96.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp94.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp89.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp90.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp79.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp80.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp62.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp60.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp59.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp55.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp56.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp50.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp36.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp30.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp31.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp32.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp33.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp34.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp35.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp25.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp15.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp16.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp17.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp18.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp19.Properties)).BeginInit();
        this.tabPage7.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp99.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp91.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp78.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp26.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp23.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp20.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp24.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp22.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp21.Properties)).BeginInit();
        this.tabPage4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp101.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp100.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp88.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp87.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp86.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp81.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp75.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp74.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp65.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp66.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp67.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp68.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp69.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp70.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp52.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp53.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp54.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp39.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp40.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp41.Properties)).BeginInit();
        this.tabPage5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp44.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp45.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp42.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp43.Properties)).BeginInit();
        this.tabPage6.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp51.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp49.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp48.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp46.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp47.Properties)).BeginInit();
        this.panel1.SuspendLayout();
        this.panel2.SuspendLayout();
        this.panel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp103.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp102.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // mainTabs
        // 
        this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainTabs.Location = new System.Drawing.Point(0, 48);
        this.mainTabs.Name = "mainTabs";
        this.mainTabs.SelectedTabPage = this.tabPage1;
        this.mainTabs.Size = new System.Drawing.Size(718, 489);
        this.mainTabs.TabIndex = 1;
        this.mainTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.tabPage1,
        this.tabPage2,
        this.tabPage3,
        this.tabPage7,
        this.tabPage4,
        this.tabPage5,
        this.tabPage6});
        // 
        // tabPage1
        // 
        this.tabPage1.Controls.Add(this.ParameterLookUp92);
        this.tabPage1.Controls.Add(this.HiddenLabelOne);
        this.tabPage1.Controls.Add(this.ParameterLookUp93);
        this.tabPage1.Controls.Add(this.HiddenLabelTwo);
        this.tabPage1.Controls.Add(this.ParameterLookUp85);
        this.tabPage1.Controls.Add(this.label101);
        this.tabPage1.Controls.Add(this.ParameterLookUp84);
        this.tabPage1.Controls.Add(this.label100);
        this.tabPage1.Controls.Add(this.ParameterLookUp83);
        this.tabPage1.Controls.Add(this.label98);
        this.tabPage1.Controls.Add(this.ParameterLookUp82);
        this.tabPage1.Controls.Add(this.label97);
        this.tabPage1.Controls.Add(this.ParameterLookUp71);
        this.tabPage1.Controls.Add(this.label86);
        this.tabPage1.Controls.Add(this.ParameterLookUp72);
        this.tabPage1.Controls.Add(this.label87);
        this.tabPage1.Controls.Add(this.ParameterLookUp73);
        this.tabPage1.Controls.Add(this.label88);
        this.tabPage1.Controls.Add(this.ParameterLookUp63);
        this.tabPage1.Controls.Add(this.label76);
        this.tabPage1.Controls.Add(this.ParameterLookUp64);
        this.tabPage1.Controls.Add(this.label77);
        this.tabPage1.Controls.Add(this.ParameterLookUp38);
        this.tabPage1.Controls.Add(this.label45);
        this.tabPage1.Controls.Add(this.ParameterLookUp37);
        this.tabPage1.Controls.Add(this.label44);
        this.tabPage1.Controls.Add(this.ParameterLookUp29);
        this.tabPage1.Controls.Add(this.label35);
        this.tabPage1.Controls.Add(this.label32);
        this.tabPage1.Controls.Add(this.ParameterLookUp27);
        this.tabPage1.Controls.Add(this.label33);
        this.tabPage1.Controls.Add(this.ParameterLookUp28);
        this.tabPage1.Controls.Add(this.label34);
        this.tabPage1.Controls.Add(this.label15);
        this.tabPage1.Controls.Add(this.ParameterLookUp04);
        this.tabPage1.Controls.Add(this.label4);
        this.tabPage1.Controls.Add(this.ParameterLookUp02);
        this.tabPage1.Controls.Add(this.ParameterLookUp03);
        this.tabPage1.Controls.Add(this.label2);
        this.tabPage1.Controls.Add(this.label3);
        this.tabPage1.Controls.Add(this.ParameterLookUp01);
        this.tabPage1.Controls.Add(this.label1);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Size = new System.Drawing.Size(712, 461);
        this.tabPage1.Text = " ️사무소";
        // 
        // ParameterLookUp92
        // 
        this.ParameterLookUp92.EditValue = "";
        this.ParameterLookUp92.Location = new System.Drawing.Point(489, 323);
        this.ParameterLookUp92.Name = "ParameterLookUp92";
        this.ParameterLookUp92.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp92.Properties.NullText = "";
        this.ParameterLookUp92.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp92.TabIndex = 48;
        // 
        // HiddenLabelOne
        // 
        this.HiddenLabelOne.Location = new System.Drawing.Point(352, 322);
        this.HiddenLabelOne.Name = "HiddenLabelOne";
        this.HiddenLabelOne.Size = new System.Drawing.Size(135, 20);
        this.HiddenLabelOne.TabIndex = 50;
        this.HiddenLabelOne.Text = "팩스";
        this.HiddenLabelOne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp93
        // 
        this.ParameterLookUp93.Location = new System.Drawing.Point(489, 300);
        this.ParameterLookUp93.Name = "ParameterLookUp93";
        this.ParameterLookUp93.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp93.Properties.NullText = "";
        this.ParameterLookUp93.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp93.TabIndex = 47;
        // 
        // HiddenLabelTwo
        // 
        this.HiddenLabelTwo.Location = new System.Drawing.Point(352, 299);
        this.HiddenLabelTwo.Name = "HiddenLabelTwo";
        this.HiddenLabelTwo.Size = new System.Drawing.Size(135, 20);
        this.HiddenLabelTwo.TabIndex = 49;
        this.HiddenLabelTwo.Text = "전화번호";
        this.HiddenLabelTwo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp85
        // 
        this.ParameterLookUp85.Location = new System.Drawing.Point(489, 100);
        this.ParameterLookUp85.Name = "ParameterLookUp85";
        this.ParameterLookUp85.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp85.Properties.NullText = "";
        this.ParameterLookUp85.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp85.TabIndex = 45;
        // 
        // label101
        // 
        this.label101.Location = new System.Drawing.Point(352, 99);
        this.label101.Name = "label101";
        this.label101.Size = new System.Drawing.Size(135, 20);
        this.label101.TabIndex = 46;
        this.label101.Text = "상세주소";
        this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp84
        // 
        this.ParameterLookUp84.Location = new System.Drawing.Point(489, 148);
        this.ParameterLookUp84.Name = "ParameterLookUp84";
        this.ParameterLookUp84.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp84.Properties.NullText = "";
        this.ParameterLookUp84.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp84.TabIndex = 44;
        // 
        // label100
        // 
        this.label100.Location = new System.Drawing.Point(352, 147);
        this.label100.Name = "label100";
        this.label100.Size = new System.Drawing.Size(135, 20);
        this.label100.TabIndex = 43;
        this.label100.Text = "우편번호";
        this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp83
        // 
        this.ParameterLookUp83.Location = new System.Drawing.Point(489, 52);
        this.ParameterLookUp83.Name = "ParameterLookUp83";
        this.ParameterLookUp83.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp83.Properties.NullText = "";
        this.ParameterLookUp83.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp83.TabIndex = 42;
        // 
        // label98
        // 
        this.label98.Location = new System.Drawing.Point(352, 50);
        this.label98.Name = "label98";
        this.label98.Size = new System.Drawing.Size(135, 20);
        this.label98.TabIndex = 41;
        this.label98.Text = "기본주소";
        this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp82
        // 
        this.ParameterLookUp82.Location = new System.Drawing.Point(489, 124);
        this.ParameterLookUp82.Name = "ParameterLookUp82";
        this.ParameterLookUp82.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp82.Properties.NullText = "";
        this.ParameterLookUp82.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp82.TabIndex = 38;
        // 
        // label97
        // 
        this.label97.Location = new System.Drawing.Point(352, 123);
        this.label97.Name = "label97";
        this.label97.Size = new System.Drawing.Size(135, 20);
        this.label97.TabIndex = 37;
        this.label97.Text = "시/군/구";
        this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp71
        // 
        this.ParameterLookUp71.EditValue = "";
        this.ParameterLookUp71.Location = new System.Drawing.Point(143, 232);
        this.ParameterLookUp71.Name = "ParameterLookUp71";
        this.ParameterLookUp71.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp71.Properties.NullText = "";
        this.ParameterLookUp71.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp71.TabIndex = 26;
        // 
        // label86
        // 
        this.label86.Location = new System.Drawing.Point(6, 230);
        this.label86.Name = "label86";
        this.label86.Size = new System.Drawing.Size(135, 20);
        this.label86.TabIndex = 28;
        this.label86.Text = "_name2";
        this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp72
        // 
        this.ParameterLookUp72.EditValue = "";
        this.ParameterLookUp72.Location = new System.Drawing.Point(143, 184);
        this.ParameterLookUp72.Name = "ParameterLookUp72";
        this.ParameterLookUp72.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp72.Properties.NullText = "";
        this.ParameterLookUp72.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp72.TabIndex = 23;
        // 
        // label87
        // 
        this.label87.Location = new System.Drawing.Point(6, 182);
        this.label87.Name = "label87";
        this.label87.Size = new System.Drawing.Size(135, 20);
        this.label87.TabIndex = 24;
        this.label87.Text = "_name3";
        this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp73
        // 
        this.ParameterLookUp73.EditValue = "";
        this.ParameterLookUp73.Location = new System.Drawing.Point(143, 208);
        this.ParameterLookUp73.Name = "ParameterLookUp73";
        this.ParameterLookUp73.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp73.Properties.NullText = "";
        this.ParameterLookUp73.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp73.TabIndex = 25;
        // 
        // label88
        // 
        this.label88.Location = new System.Drawing.Point(6, 206);
        this.label88.Name = "label88";
        this.label88.Size = new System.Drawing.Size(135, 20);
        this.label88.TabIndex = 27;
        this.label88.Text = "_name4";
        this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp63
        // 
        this.ParameterLookUp63.EditValue = "";
        this.ParameterLookUp63.Location = new System.Drawing.Point(489, 174);
        this.ParameterLookUp63.Name = "ParameterLookUp63";
        this.ParameterLookUp63.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp63.Properties.NullText = "";
        this.ParameterLookUp63.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp63.TabIndex = 20;
        // 
        // label76
        // 
        this.label76.Location = new System.Drawing.Point(352, 173);
        this.label76.Name = "label76";
        this.label76.Size = new System.Drawing.Size(135, 20);
        this.label76.TabIndex = 22;
        this.label76.Text = "동";
        this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp64
        // 
        this.ParameterLookUp64.Location = new System.Drawing.Point(489, 76);
        this.ParameterLookUp64.Name = "ParameterLookUp64";
        this.ParameterLookUp64.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp64.Properties.NullText = "";
        this.ParameterLookUp64.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp64.TabIndex = 19;
        // 
        // label77
        // 
        this.label77.Location = new System.Drawing.Point(352, 75);
        this.label77.Name = "label77";
        this.label77.Size = new System.Drawing.Size(135, 20);
        this.label77.TabIndex = 21;
        this.label77.Text = "시도";
        this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp38
        // 
        this.ParameterLookUp38.EditValue = "";
        this.ParameterLookUp38.Location = new System.Drawing.Point(143, 369);
        this.ParameterLookUp38.Name = "ParameterLookUp38";
        this.ParameterLookUp38.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp38.Properties.NullText = "";
        this.ParameterLookUp38.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp38.TabIndex = 9;
        // 
        // label45
        // 
        this.label45.Location = new System.Drawing.Point(6, 368);
        this.label45.Name = "label45";
        this.label45.Size = new System.Drawing.Size(135, 20);
        this.label45.TabIndex = 18;
        this.label45.Text = "_name10";
        this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp37
        // 
        this.ParameterLookUp37.EditValue = "";
        this.ParameterLookUp37.Location = new System.Drawing.Point(143, 123);
        this.ParameterLookUp37.Name = "ParameterLookUp37";
        this.ParameterLookUp37.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp37.Properties.NullText = "";
        this.ParameterLookUp37.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp37.TabIndex = 5;
        // 
        // label44
        // 
        this.label44.Location = new System.Drawing.Point(6, 122);
        this.label44.Name = "label44";
        this.label44.Size = new System.Drawing.Size(135, 20);
        this.label44.TabIndex = 16;
        this.label44.Text = "시/군/구";
        this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp29
        // 
        this.ParameterLookUp29.EditValue = "";
        this.ParameterLookUp29.Location = new System.Drawing.Point(143, 346);
        this.ParameterLookUp29.Name = "ParameterLookUp29";
        this.ParameterLookUp29.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp29.Properties.NullText = "";
        this.ParameterLookUp29.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp29.TabIndex = 8;
        // 
        // label35
        // 
        this.label35.Location = new System.Drawing.Point(6, 345);
        this.label35.Name = "label35";
        this.label35.Size = new System.Drawing.Size(135, 20);
        this.label35.TabIndex = 14;
        this.label35.Text = "_name8";
        this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label32
        // 
        this.label32.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label32.Location = new System.Drawing.Point(11, 264);
        this.label32.Name = "label32";
        this.label32.Size = new System.Drawing.Size(336, 23);
        this.label32.TabIndex = 13;
        this.label32.Text = "_name10";
        this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // ParameterLookUp27
        // 
        this.ParameterLookUp27.EditValue = "";
        this.ParameterLookUp27.Location = new System.Drawing.Point(143, 323);
        this.ParameterLookUp27.Name = "ParameterLookUp27";
        this.ParameterLookUp27.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp27.Properties.NullText = "";
        this.ParameterLookUp27.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp27.TabIndex = 7;
        // 
        // label33
        // 
        this.label33.Location = new System.Drawing.Point(6, 322);
        this.label33.Name = "label33";
        this.label33.Size = new System.Drawing.Size(135, 20);
        this.label33.TabIndex = 11;
        this.label33.Text = "_name7";
        this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp28
        // 
        this.ParameterLookUp28.Location = new System.Drawing.Point(143, 300);
        this.ParameterLookUp28.Name = "ParameterLookUp28";
        this.ParameterLookUp28.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp28.Properties.NullText = "";
        this.ParameterLookUp28.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp28.TabIndex = 6;
        // 
        // label34
        // 
        this.label34.Location = new System.Drawing.Point(6, 299);
        this.label34.Name = "label34";
        this.label34.Size = new System.Drawing.Size(135, 20);
        this.label34.TabIndex = 9;
        this.label34.Text = "_name6";
        this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label15
        // 
        this.label15.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label15.Location = new System.Drawing.Point(6, 16);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(336, 23);
        this.label15.TabIndex = 0;
        this.label15.Text = "_name1";
        this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // ParameterLookUp04
        // 
        this.ParameterLookUp04.EditValue = "";
        this.ParameterLookUp04.Location = new System.Drawing.Point(143, 99);
        this.ParameterLookUp04.Name = "ParameterLookUp04";
        this.ParameterLookUp04.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp04.Properties.NullText = "";
        this.ParameterLookUp04.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp04.TabIndex = 3;
        // 
        // label4
        // 
        this.label4.Location = new System.Drawing.Point(6, 97);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(135, 20);
        this.label4.TabIndex = 4;
        this.label4.Text = "_name2";
        this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp02
        // 
        this.ParameterLookUp02.EditValue = "";
        this.ParameterLookUp02.Location = new System.Drawing.Point(143, 147);
        this.ParameterLookUp02.Name = "ParameterLookUp02";
        this.ParameterLookUp02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp02.Properties.NullText = "";
        this.ParameterLookUp02.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp02.TabIndex = 4;
        // 
        // ParameterLookUp03
        // 
        this.ParameterLookUp03.EditValue = "";
        this.ParameterLookUp03.Location = new System.Drawing.Point(143, 75);
        this.ParameterLookUp03.Name = "ParameterLookUp03";
        this.ParameterLookUp03.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp03.Properties.NullText = "";
        this.ParameterLookUp03.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp03.TabIndex = 2;
        // 
        // label2
        // 
        this.label2.Location = new System.Drawing.Point(6, 146);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(135, 20);
        this.label2.TabIndex = 6;
        this.label2.Text = "_name4";
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label3
        // 
        this.label3.Location = new System.Drawing.Point(6, 73);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(135, 20);
        this.label3.TabIndex = 2;
        this.label3.Text = "_name1";
        this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp01
        // 
        this.ParameterLookUp01.Location = new System.Drawing.Point(143, 52);
        this.ParameterLookUp01.Name = "ParameterLookUp01";
        this.ParameterLookUp01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp01.Properties.NullText = "";
        this.ParameterLookUp01.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp01.TabIndex = 1;
        // 
        // label1
        // 
        this.label1.Location = new System.Drawing.Point(6, 50);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(135, 20);
        this.label1.TabIndex = 0;
        this.label1.Text = "_name5";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // tabPage2
        // 
        this.tabPage2.Controls.Add(this.ParameterLookUp76);
        this.tabPage2.Controls.Add(this.label91);
        this.tabPage2.Controls.Add(this.ParameterLookUp77);
        this.tabPage2.Controls.Add(this.label92);
        this.tabPage2.Controls.Add(this.ParameterLookUp61);
        this.tabPage2.Controls.Add(this.label74);
        this.tabPage2.Controls.Add(this.ParameterLookUp58);
        this.tabPage2.Controls.Add(this.label70);
        this.tabPage2.Controls.Add(this.ParameterLookUp57);
        this.tabPage2.Controls.Add(this.label68);
        this.tabPage2.Controls.Add(this.label69);
        this.tabPage2.Controls.Add(this.label17);
        this.tabPage2.Controls.Add(this.label16);
        this.tabPage2.Controls.Add(this.ParameterLookUp10);
        this.tabPage2.Controls.Add(this.label10);
        this.tabPage2.Controls.Add(this.ParameterLookUp11);
        this.tabPage2.Controls.Add(this.label11);
        this.tabPage2.Controls.Add(this.ParameterLookUp12);
        this.tabPage2.Controls.Add(this.ParameterLookUp13);
        this.tabPage2.Controls.Add(this.label12);
        this.tabPage2.Controls.Add(this.label13);
        this.tabPage2.Controls.Add(this.ParameterLookUp14);
        this.tabPage2.Controls.Add(this.label14);
        this.tabPage2.Controls.Add(this.ParameterLookUp09);
        this.tabPage2.Controls.Add(this.label9);
        this.tabPage2.Controls.Add(this.ParameterLookUp05);
        this.tabPage2.Controls.Add(this.label5);
        this.tabPage2.Controls.Add(this.ParameterLookUp06);
        this.tabPage2.Controls.Add(this.ParameterLookUp07);
        this.tabPage2.Controls.Add(this.label6);
        this.tabPage2.Controls.Add(this.label7);
        this.tabPage2.Controls.Add(this.ParameterLookUp08);
        this.tabPage2.Controls.Add(this.label8);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Size = new System.Drawing.Size(712, 461);
        this.tabPage2.Text = " ️제조업체";
        // 
        // ParameterLookUp76
        // 
        this.ParameterLookUp76.EditValue = "";
        this.ParameterLookUp76.Location = new System.Drawing.Point(504, 168);
        this.ParameterLookUp76.Name = "ParameterLookUp76";
        this.ParameterLookUp76.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp76.Properties.NullText = "";
        this.ParameterLookUp76.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp76.TabIndex = 32;
        // 
        // label91
        // 
        this.label91.Location = new System.Drawing.Point(367, 167);
        this.label91.Name = "label91";
        this.label91.Size = new System.Drawing.Size(135, 20);
        this.label91.TabIndex = 31;
        this.label91.Text = "_name4";
        this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp77
        // 
        this.ParameterLookUp77.EditValue = "";
        this.ParameterLookUp77.Location = new System.Drawing.Point(143, 191);
        this.ParameterLookUp77.Name = "ParameterLookUp77";
        this.ParameterLookUp77.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp77.Properties.NullText = "";
        this.ParameterLookUp77.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp77.TabIndex = 30;
        // 
        // label92
        // 
        this.label92.Location = new System.Drawing.Point(6, 190);
        this.label92.Name = "label92";
        this.label92.Size = new System.Drawing.Size(135, 20);
        this.label92.TabIndex = 29;
        this.label92.Text = "_name4";
        this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp61
        // 
        this.ParameterLookUp61.EditValue = "";
        this.ParameterLookUp61.Location = new System.Drawing.Point(504, 390);
        this.ParameterLookUp61.Name = "ParameterLookUp61";
        this.ParameterLookUp61.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp61.Properties.NullText = "";
        this.ParameterLookUp61.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp61.TabIndex = 28;
        // 
        // label74
        // 
        this.label74.Location = new System.Drawing.Point(361, 389);
        this.label74.Name = "label74";
        this.label74.Size = new System.Drawing.Size(141, 20);
        this.label74.TabIndex = 27;
        this.label74.Text = "_name10";
        this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp58
        // 
        this.ParameterLookUp58.EditValue = "";
        this.ParameterLookUp58.Location = new System.Drawing.Point(143, 167);
        this.ParameterLookUp58.Name = "ParameterLookUp58";
        this.ParameterLookUp58.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp58.Properties.NullText = "";
        this.ParameterLookUp58.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp58.TabIndex = 12;
        // 
        // label70
        // 
        this.label70.Location = new System.Drawing.Point(6, 166);
        this.label70.Name = "label70";
        this.label70.Size = new System.Drawing.Size(135, 20);
        this.label70.TabIndex = 11;
        this.label70.Text = "_name6";
        this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp57
        // 
        this.ParameterLookUp57.EditValue = "";
        this.ParameterLookUp57.Location = new System.Drawing.Point(504, 367);
        this.ParameterLookUp57.Name = "ParameterLookUp57";
        this.ParameterLookUp57.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp57.Properties.NullText = "";
        this.ParameterLookUp57.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp57.TabIndex = 26;
        // 
        // label68
        // 
        this.label68.Location = new System.Drawing.Point(361, 366);
        this.label68.Name = "label68";
        this.label68.Size = new System.Drawing.Size(141, 20);
        this.label68.TabIndex = 25;
        this.label68.Text = "_name7";
        this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label69
        // 
        this.label69.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label69.Location = new System.Drawing.Point(367, 331);
        this.label69.Name = "label69";
        this.label69.Size = new System.Drawing.Size(270, 23);
        this.label69.TabIndex = 24;
        this.label69.Text = "_name7";
        this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label17
        // 
        this.label17.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label17.Location = new System.Drawing.Point(367, 16);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(270, 23);
        this.label17.TabIndex = 13;
        this.label17.Text = "_name4";
        this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label16
        // 
        this.label16.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label16.Location = new System.Drawing.Point(6, 16);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(270, 23);
        this.label16.TabIndex = 0;
        this.label16.Text = "_name1";
        this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // ParameterLookUp10
        // 
        this.ParameterLookUp10.EditValue = "";
        this.ParameterLookUp10.Location = new System.Drawing.Point(504, 144);
        this.ParameterLookUp10.Name = "ParameterLookUp10";
        this.ParameterLookUp10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp10.Properties.NullText = "";
        this.ParameterLookUp10.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp10.TabIndex = 23;
        // 
        // label10
        // 
        this.label10.Location = new System.Drawing.Point(367, 143);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(135, 20);
        this.label10.TabIndex = 22;
        this.label10.Text = "_name2";
        this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp11
        // 
        this.ParameterLookUp11.EditValue = "";
        this.ParameterLookUp11.Location = new System.Drawing.Point(504, 98);
        this.ParameterLookUp11.Name = "ParameterLookUp11";
        this.ParameterLookUp11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp11.Properties.NullText = "";
        this.ParameterLookUp11.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp11.TabIndex = 19;
        // 
        // label11
        // 
        this.label11.Location = new System.Drawing.Point(367, 96);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(135, 20);
        this.label11.TabIndex = 18;
        this.label11.Text = "_name1";
        this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp12
        // 
        this.ParameterLookUp12.EditValue = "";
        this.ParameterLookUp12.Location = new System.Drawing.Point(504, 121);
        this.ParameterLookUp12.Name = "ParameterLookUp12";
        this.ParameterLookUp12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp12.Properties.NullText = "";
        this.ParameterLookUp12.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp12.TabIndex = 21;
        // 
        // ParameterLookUp13
        // 
        this.ParameterLookUp13.EditValue = "";
        this.ParameterLookUp13.Location = new System.Drawing.Point(504, 75);
        this.ParameterLookUp13.Name = "ParameterLookUp13";
        this.ParameterLookUp13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp13.Properties.NullText = "";
        this.ParameterLookUp13.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp13.TabIndex = 17;
        // 
        // label12
        // 
        this.label12.Location = new System.Drawing.Point(367, 120);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(135, 20);
        this.label12.TabIndex = 20;
        this.label12.Text = "_name3";
        this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label13
        // 
        this.label13.Location = new System.Drawing.Point(367, 73);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(135, 20);
        this.label13.TabIndex = 16;
        this.label13.Text = "_name2";
        this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp14
        // 
        this.ParameterLookUp14.Location = new System.Drawing.Point(504, 52);
        this.ParameterLookUp14.Name = "ParameterLookUp14";
        this.ParameterLookUp14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp14.Properties.NullText = "";
        this.ParameterLookUp14.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp14.TabIndex = 15;
        // 
        // label14
        // 
        this.label14.Location = new System.Drawing.Point(367, 51);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(135, 20);
        this.label14.TabIndex = 14;
        this.label14.Text = "_name1";
        this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp09
        // 
        this.ParameterLookUp09.EditValue = "";
        this.ParameterLookUp09.Location = new System.Drawing.Point(143, 144);
        this.ParameterLookUp09.Name = "ParameterLookUp09";
        this.ParameterLookUp09.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp09.Properties.NullText = "";
        this.ParameterLookUp09.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp09.TabIndex = 10;
        // 
        // label9
        // 
        this.label9.Location = new System.Drawing.Point(6, 143);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(135, 20);
        this.label9.TabIndex = 9;
        this.label9.Text = "_name2";
        this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp05
        // 
        this.ParameterLookUp05.EditValue = "";
        this.ParameterLookUp05.Location = new System.Drawing.Point(143, 98);
        this.ParameterLookUp05.Name = "ParameterLookUp05";
        this.ParameterLookUp05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp05.Properties.NullText = "";
        this.ParameterLookUp05.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp05.TabIndex = 6;
        // 
        // label5
        // 
        this.label5.Location = new System.Drawing.Point(6, 96);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(135, 20);
        this.label5.TabIndex = 5;
        this.label5.Text = "_name1";
        this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp06
        // 
        this.ParameterLookUp06.EditValue = "";
        this.ParameterLookUp06.Location = new System.Drawing.Point(143, 121);
        this.ParameterLookUp06.Name = "ParameterLookUp06";
        this.ParameterLookUp06.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp06.Properties.NullText = "";
        this.ParameterLookUp06.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp06.TabIndex = 8;
        // 
        // ParameterLookUp07
        // 
        this.ParameterLookUp07.EditValue = "";
        this.ParameterLookUp07.Location = new System.Drawing.Point(143, 75);
        this.ParameterLookUp07.Name = "ParameterLookUp07";
        this.ParameterLookUp07.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp07.Properties.NullText = "";
        this.ParameterLookUp07.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp07.TabIndex = 4;
        // 
        // label6
        // 
        this.label6.Location = new System.Drawing.Point(6, 120);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(135, 20);
        this.label6.TabIndex = 7;
        this.label6.Text = "_name3";
        this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label7
        // 
        this.label7.Location = new System.Drawing.Point(6, 73);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(135, 20);
        this.label7.TabIndex = 3;
        this.label7.Text = "_name2";
        this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp08
        // 
        this.ParameterLookUp08.Location = new System.Drawing.Point(143, 52);
        this.ParameterLookUp08.Name = "ParameterLookUp08";
        this.ParameterLookUp08.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp08.Properties.NullText = "";
        this.ParameterLookUp08.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp08.TabIndex = 2;
        // 
        // label8
        // 
        this.label8.Location = new System.Drawing.Point(6, 50);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(135, 20);
        this.label8.TabIndex = 1;
        this.label8.Text = "_name1";
        this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // tabPage3
        // 
        this.tabPage3.Controls.Add(this.ParameterLookUp102);
        this.tabPage3.Controls.Add(this.label120);
        this.tabPage3.Controls.Add(this.ParameterLookUp103);
        this.tabPage3.Controls.Add(this.label121);
        this.tabPage3.Controls.Add(this.labelControl2);
        this.tabPage3.Controls.Add(this.ParameterLookUp97);
        this.tabPage3.Controls.Add(this.label114);
        this.tabPage3.Controls.Add(this.ParameterLookUp98);
        this.tabPage3.Controls.Add(this.label115);
        this.tabPage3.Controls.Add(this.ParameterLookUp95);
        this.tabPage3.Controls.Add(this.label112);
        this.tabPage3.Controls.Add(this.ParameterLookUp96);
        this.tabPage3.Controls.Add(this.label113);
        this.tabPage3.Controls.Add(this.ParameterLookUp94);
        this.tabPage3.Controls.Add(this.label110);
        this.tabPage3.Controls.Add(this.label111);
        this.tabPage3.Controls.Add(this.ParameterLookUp89);
        this.tabPage3.Controls.Add(this.label105);
        this.tabPage3.Controls.Add(this.ParameterLookUp90);
        this.tabPage3.Controls.Add(this.label106);
        this.tabPage3.Controls.Add(this.ParameterLookUp79);
        this.tabPage3.Controls.Add(this.label94);
        this.tabPage3.Controls.Add(this.ParameterLookUp80);
        this.tabPage3.Controls.Add(this.label95);
        this.tabPage3.Controls.Add(this.ParameterLookUp62);
        this.tabPage3.Controls.Add(this.label75);
        this.tabPage3.Controls.Add(this.ParameterLookUp60);
        this.tabPage3.Controls.Add(this.label73);
        this.tabPage3.Controls.Add(this.ParameterLookUp59);
        this.tabPage3.Controls.Add(this.label71);
        this.tabPage3.Controls.Add(this.label72);
        this.tabPage3.Controls.Add(this.ParameterLookUp55);
        this.tabPage3.Controls.Add(this.label66);
        this.tabPage3.Controls.Add(this.ParameterLookUp56);
        this.tabPage3.Controls.Add(this.label67);
        this.tabPage3.Controls.Add(this.ParameterLookUp50);
        this.tabPage3.Controls.Add(this.label60);
        this.tabPage3.Controls.Add(this.ParameterLookUp36);
        this.tabPage3.Controls.Add(this.label43);
        this.tabPage3.Controls.Add(this.ParameterLookUp30);
        this.tabPage3.Controls.Add(this.label36);
        this.tabPage3.Controls.Add(this.label37);
        this.tabPage3.Controls.Add(this.ParameterLookUp31);
        this.tabPage3.Controls.Add(this.label38);
        this.tabPage3.Controls.Add(this.ParameterLookUp32);
        this.tabPage3.Controls.Add(this.label39);
        this.tabPage3.Controls.Add(this.ParameterLookUp33);
        this.tabPage3.Controls.Add(this.ParameterLookUp34);
        this.tabPage3.Controls.Add(this.label40);
        this.tabPage3.Controls.Add(this.label41);
        this.tabPage3.Controls.Add(this.ParameterLookUp35);
        this.tabPage3.Controls.Add(this.label42);
        this.tabPage3.Controls.Add(this.ParameterLookUp25);
        this.tabPage3.Controls.Add(this.label30);
        this.tabPage3.Controls.Add(this.label18);
        this.tabPage3.Controls.Add(this.ParameterLookUp15);
        this.tabPage3.Controls.Add(this.label19);
        this.tabPage3.Controls.Add(this.ParameterLookUp16);
        this.tabPage3.Controls.Add(this.label20);
        this.tabPage3.Controls.Add(this.ParameterLookUp17);
        this.tabPage3.Controls.Add(this.ParameterLookUp18);
        this.tabPage3.Controls.Add(this.label21);
        this.tabPage3.Controls.Add(this.label22);
        this.tabPage3.Controls.Add(this.ParameterLookUp19);
        this.tabPage3.Controls.Add(this.label23);
        this.tabPage3.Name = "tabPage3";
        this.tabPage3.Size = new System.Drawing.Size(712, 461);
        this.tabPage3.Text = " 사용자";
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
        this.labelControl2.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
        this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.labelControl2.Location = new System.Drawing.Point(362, 379);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(334, 79);
        this.labelControl2.TabIndex = 103;
        this.labelControl2.Text = "_note_";
        // 
        // ParameterLookUp97
        // 
        this.ParameterLookUp97.EditValue = "";
        this.ParameterLookUp97.Location = new System.Drawing.Point(497, 321);
        this.ParameterLookUp97.Name = "ParameterLookUp97";
        this.ParameterLookUp97.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp97.Properties.NullText = "";
        this.ParameterLookUp97.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp97.TabIndex = 72;
        // 
        // label114
        // 
        this.label114.Location = new System.Drawing.Point(360, 320);
        this.label114.Name = "label114";
        this.label114.Size = new System.Drawing.Size(135, 20);
        this.label114.TabIndex = 71;
        this.label114.Text = "_name8";
        this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp98
        // 
        this.ParameterLookUp98.EditValue = "";
        this.ParameterLookUp98.Location = new System.Drawing.Point(143, 341);
        this.ParameterLookUp98.Name = "ParameterLookUp98";
        this.ParameterLookUp98.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp98.Properties.NullText = "";
        this.ParameterLookUp98.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp98.TabIndex = 70;
        // 
        // label115
        // 
        this.label115.Location = new System.Drawing.Point(6, 340);
        this.label115.Name = "label115";
        this.label115.Size = new System.Drawing.Size(135, 20);
        this.label115.TabIndex = 69;
        this.label115.Text = "_name8";
        this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp95
        // 
        this.ParameterLookUp95.EditValue = "";
        this.ParameterLookUp95.Location = new System.Drawing.Point(497, 198);
        this.ParameterLookUp95.Name = "ParameterLookUp95";
        this.ParameterLookUp95.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp95.Properties.NullText = "";
        this.ParameterLookUp95.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp95.TabIndex = 68;
        // 
        // label112
        // 
        this.label112.Location = new System.Drawing.Point(360, 197);
        this.label112.Name = "label112";
        this.label112.Size = new System.Drawing.Size(135, 20);
        this.label112.TabIndex = 67;
        this.label112.Text = "_name6";
        this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp96
        // 
        this.ParameterLookUp96.EditValue = "";
        this.ParameterLookUp96.Location = new System.Drawing.Point(143, 178);
        this.ParameterLookUp96.Name = "ParameterLookUp96";
        this.ParameterLookUp96.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp96.Properties.NullText = "";
        this.ParameterLookUp96.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp96.TabIndex = 66;
        // 
        // label113
        // 
        this.label113.Location = new System.Drawing.Point(6, 177);
        this.label113.Name = "label113";
        this.label113.Size = new System.Drawing.Size(135, 20);
        this.label113.TabIndex = 65;
        this.label113.Text = "_name6";
        this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp94
        // 
        this.ParameterLookUp94.EditValue = "";
        this.ParameterLookUp94.Location = new System.Drawing.Point(497, 359);
        this.ParameterLookUp94.Name = "ParameterLookUp94";
        this.ParameterLookUp94.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp94.Properties.NullText = "";
        this.ParameterLookUp94.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp94.TabIndex = 64;
        // 
        // label110
        // 
        this.label110.Location = new System.Drawing.Point(360, 357);
        this.label110.Name = "label110";
        this.label110.Size = new System.Drawing.Size(135, 20);
        this.label110.TabIndex = 63;
        this.label110.Text = "구분";
        this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label111
        // 
        this.label111.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label111.Location = new System.Drawing.Point(359, 336);
        this.label111.Name = "label111";
        this.label111.Size = new System.Drawing.Size(270, 23);
        this.label111.TabIndex = 62;
        this.label111.Text = "EDI";
        this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // ParameterLookUp89
        // 
        this.ParameterLookUp89.EditValue = "";
        this.ParameterLookUp89.Location = new System.Drawing.Point(497, 296);
        this.ParameterLookUp89.Name = "ParameterLookUp89";
        this.ParameterLookUp89.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp89.Properties.NullText = "";
        this.ParameterLookUp89.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp89.TabIndex = 61;
        // 
        // label105
        // 
        this.label105.Location = new System.Drawing.Point(360, 295);
        this.label105.Name = "label105";
        this.label105.Size = new System.Drawing.Size(135, 20);
        this.label105.TabIndex = 60;
        this.label105.Text = "_name4";
        this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp90
        // 
        this.ParameterLookUp90.EditValue = "";
        this.ParameterLookUp90.Location = new System.Drawing.Point(143, 318);
        this.ParameterLookUp90.Name = "ParameterLookUp90";
        this.ParameterLookUp90.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp90.Properties.NullText = "";
        this.ParameterLookUp90.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp90.TabIndex = 59;
        // 
        // label106
        // 
        this.label106.Location = new System.Drawing.Point(6, 317);
        this.label106.Name = "label106";
        this.label106.Size = new System.Drawing.Size(135, 20);
        this.label106.TabIndex = 58;
        this.label106.Text = "_name4";
        this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp79
        // 
        this.ParameterLookUp79.EditValue = "";
        this.ParameterLookUp79.Location = new System.Drawing.Point(497, 270);
        this.ParameterLookUp79.Name = "ParameterLookUp79";
        this.ParameterLookUp79.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp79.Properties.NullText = "";
        this.ParameterLookUp79.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp79.TabIndex = 57;
        // 
        // label94
        // 
        this.label94.Location = new System.Drawing.Point(360, 269);
        this.label94.Name = "label94";
        this.label94.Size = new System.Drawing.Size(135, 20);
        this.label94.TabIndex = 56;
        this.label94.Text = "_name2";
        this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp80
        // 
        this.ParameterLookUp80.EditValue = "";
        this.ParameterLookUp80.Location = new System.Drawing.Point(143, 292);
        this.ParameterLookUp80.Name = "ParameterLookUp80";
        this.ParameterLookUp80.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp80.Properties.NullText = "";
        this.ParameterLookUp80.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp80.TabIndex = 55;
        // 
        // label95
        // 
        this.label95.Location = new System.Drawing.Point(6, 291);
        this.label95.Name = "label95";
        this.label95.Size = new System.Drawing.Size(135, 20);
        this.label95.TabIndex = 54;
        this.label95.Text = "_name2";
        this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp62
        // 
        this.ParameterLookUp62.EditValue = "";
        this.ParameterLookUp62.Location = new System.Drawing.Point(143, 403);
        this.ParameterLookUp62.Name = "ParameterLookUp62";
        this.ParameterLookUp62.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp62.Properties.NullText = "";
        this.ParameterLookUp62.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp62.TabIndex = 53;
        // 
        // label75
        // 
        this.label75.Location = new System.Drawing.Point(0, 402);
        this.label75.Name = "label75";
        this.label75.Size = new System.Drawing.Size(141, 20);
        this.label75.TabIndex = 52;
        this.label75.Text = "_name10";
        this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp60
        // 
        this.ParameterLookUp60.EditValue = "";
        this.ParameterLookUp60.Location = new System.Drawing.Point(143, 269);
        this.ParameterLookUp60.Name = "ParameterLookUp60";
        this.ParameterLookUp60.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp60.Properties.NullText = "";
        this.ParameterLookUp60.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp60.TabIndex = 18;
        // 
        // label73
        // 
        this.label73.Location = new System.Drawing.Point(6, 268);
        this.label73.Name = "label73";
        this.label73.Size = new System.Drawing.Size(135, 20);
        this.label73.TabIndex = 17;
        this.label73.Text = "_name6";
        this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp59
        // 
        this.ParameterLookUp59.EditValue = "";
        this.ParameterLookUp59.Location = new System.Drawing.Point(143, 380);
        this.ParameterLookUp59.Name = "ParameterLookUp59";
        this.ParameterLookUp59.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp59.Properties.NullText = "";
        this.ParameterLookUp59.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp59.TabIndex = 51;
        // 
        // label71
        // 
        this.label71.Location = new System.Drawing.Point(0, 379);
        this.label71.Name = "label71";
        this.label71.Size = new System.Drawing.Size(141, 20);
        this.label71.TabIndex = 50;
        this.label71.Text = "_name7";
        this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label72
        // 
        this.label72.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label72.Location = new System.Drawing.Point(3, 358);
        this.label72.Name = "label72";
        this.label72.Size = new System.Drawing.Size(270, 23);
        this.label72.TabIndex = 49;
        this.label72.Text = "_name7";
        this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // ParameterLookUp55
        // 
        this.ParameterLookUp55.EditValue = "";
        this.ParameterLookUp55.Location = new System.Drawing.Point(143, 131);
        this.ParameterLookUp55.Name = "ParameterLookUp55";
        this.ParameterLookUp55.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp55.Properties.NullText = "";
        this.ParameterLookUp55.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp55.TabIndex = 10;
        // 
        // label66
        // 
        this.label66.Location = new System.Drawing.Point(6, 130);
        this.label66.Name = "label66";
        this.label66.Size = new System.Drawing.Size(135, 20);
        this.label66.TabIndex = 9;
        this.label66.Text = "_name1";
        this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp56
        // 
        this.ParameterLookUp56.EditValue = "";
        this.ParameterLookUp56.Location = new System.Drawing.Point(143, 154);
        this.ParameterLookUp56.Name = "ParameterLookUp56";
        this.ParameterLookUp56.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp56.Properties.NullText = "";
        this.ParameterLookUp56.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp56.TabIndex = 12;
        // 
        // label67
        // 
        this.label67.Location = new System.Drawing.Point(6, 153);
        this.label67.Name = "label67";
        this.label67.Size = new System.Drawing.Size(135, 20);
        this.label67.TabIndex = 11;
        this.label67.Text = "_name2";
        this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp50
        // 
        this.ParameterLookUp50.EditValue = "";
        this.ParameterLookUp50.Location = new System.Drawing.Point(497, 223);
        this.ParameterLookUp50.Name = "ParameterLookUp50";
        this.ParameterLookUp50.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp50.Properties.NullText = "";
        this.ParameterLookUp50.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp50.TabIndex = 33;
        // 
        // label60
        // 
        this.label60.Location = new System.Drawing.Point(360, 222);
        this.label60.Name = "label60";
        this.label60.Size = new System.Drawing.Size(135, 20);
        this.label60.TabIndex = 32;
        this.label60.Text = "_name2";
        this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp36
        // 
        this.ParameterLookUp36.EditValue = "";
        this.ParameterLookUp36.Location = new System.Drawing.Point(497, 174);
        this.ParameterLookUp36.Name = "ParameterLookUp36";
        this.ParameterLookUp36.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp36.Properties.NullText = "";
        this.ParameterLookUp36.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp36.TabIndex = 31;
        // 
        // label43
        // 
        this.label43.Location = new System.Drawing.Point(360, 173);
        this.label43.Name = "label43";
        this.label43.Size = new System.Drawing.Size(135, 20);
        this.label43.TabIndex = 30;
        this.label43.Text = "_name2";
        this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp30
        // 
        this.ParameterLookUp30.EditValue = "";
        this.ParameterLookUp30.Location = new System.Drawing.Point(497, 247);
        this.ParameterLookUp30.Name = "ParameterLookUp30";
        this.ParameterLookUp30.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp30.Properties.NullText = "";
        this.ParameterLookUp30.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp30.TabIndex = 35;
        // 
        // label36
        // 
        this.label36.Location = new System.Drawing.Point(360, 246);
        this.label36.Name = "label36";
        this.label36.Size = new System.Drawing.Size(135, 20);
        this.label36.TabIndex = 34;
        this.label36.Text = "_name4";
        this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label37
        // 
        this.label37.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label37.Location = new System.Drawing.Point(360, 16);
        this.label37.Name = "label37";
        this.label37.Size = new System.Drawing.Size(270, 23);
        this.label37.TabIndex = 19;
        this.label37.Text = "_name4";
        this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // ParameterLookUp31
        // 
        this.ParameterLookUp31.EditValue = "";
        this.ParameterLookUp31.Location = new System.Drawing.Point(497, 130);
        this.ParameterLookUp31.Name = "ParameterLookUp31";
        this.ParameterLookUp31.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp31.Properties.NullText = "";
        this.ParameterLookUp31.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp31.TabIndex = 29;
        // 
        // label38
        // 
        this.label38.Location = new System.Drawing.Point(360, 129);
        this.label38.Name = "label38";
        this.label38.Size = new System.Drawing.Size(135, 20);
        this.label38.TabIndex = 28;
        this.label38.Text = "_name1";
        this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp32
        // 
        this.ParameterLookUp32.EditValue = "";
        this.ParameterLookUp32.Location = new System.Drawing.Point(497, 85);
        this.ParameterLookUp32.Name = "ParameterLookUp32";
        this.ParameterLookUp32.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp32.Properties.NullText = "";
        this.ParameterLookUp32.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp32.TabIndex = 25;
        // 
        // label39
        // 
        this.label39.Location = new System.Drawing.Point(360, 83);
        this.label39.Name = "label39";
        this.label39.Size = new System.Drawing.Size(135, 20);
        this.label39.TabIndex = 24;
        this.label39.Text = "_name1";
        this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp33
        // 
        this.ParameterLookUp33.EditValue = "";
        this.ParameterLookUp33.Location = new System.Drawing.Point(497, 108);
        this.ParameterLookUp33.Name = "ParameterLookUp33";
        this.ParameterLookUp33.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp33.Properties.NullText = "";
        this.ParameterLookUp33.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp33.TabIndex = 27;
        // 
        // ParameterLookUp34
        // 
        this.ParameterLookUp34.EditValue = "";
        this.ParameterLookUp34.Location = new System.Drawing.Point(497, 62);
        this.ParameterLookUp34.Name = "ParameterLookUp34";
        this.ParameterLookUp34.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp34.Properties.NullText = "";
        this.ParameterLookUp34.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp34.TabIndex = 23;
        // 
        // label40
        // 
        this.label40.Location = new System.Drawing.Point(360, 107);
        this.label40.Name = "label40";
        this.label40.Size = new System.Drawing.Size(135, 20);
        this.label40.TabIndex = 26;
        this.label40.Text = "_name2";
        this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label41
        // 
        this.label41.Location = new System.Drawing.Point(360, 60);
        this.label41.Name = "label41";
        this.label41.Size = new System.Drawing.Size(135, 20);
        this.label41.TabIndex = 22;
        this.label41.Text = "_name5";
        this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp35
        // 
        this.ParameterLookUp35.Location = new System.Drawing.Point(497, 39);
        this.ParameterLookUp35.Name = "ParameterLookUp35";
        this.ParameterLookUp35.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp35.Properties.NullText = "";
        this.ParameterLookUp35.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp35.TabIndex = 21;
        // 
        // label42
        // 
        this.label42.Location = new System.Drawing.Point(360, 37);
        this.label42.Name = "label42";
        this.label42.Size = new System.Drawing.Size(135, 20);
        this.label42.TabIndex = 20;
        this.label42.Text = "_name1";
        this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp25
        // 
        this.ParameterLookUp25.EditValue = "";
        this.ParameterLookUp25.Location = new System.Drawing.Point(143, 226);
        this.ParameterLookUp25.Name = "ParameterLookUp25";
        this.ParameterLookUp25.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp25.Properties.NullText = "";
        this.ParameterLookUp25.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp25.TabIndex = 16;
        // 
        // label30
        // 
        this.label30.Location = new System.Drawing.Point(6, 225);
        this.label30.Name = "label30";
        this.label30.Size = new System.Drawing.Size(135, 20);
        this.label30.TabIndex = 15;
        this.label30.Text = "_name7";
        this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label18
        // 
        this.label18.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label18.Location = new System.Drawing.Point(6, 16);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(270, 23);
        this.label18.TabIndex = 0;
        this.label18.Text = "_name1";
        this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // ParameterLookUp15
        // 
        this.ParameterLookUp15.EditValue = "";
        this.ParameterLookUp15.Location = new System.Drawing.Point(143, 203);
        this.ParameterLookUp15.Name = "ParameterLookUp15";
        this.ParameterLookUp15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp15.Properties.NullText = "";
        this.ParameterLookUp15.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp15.TabIndex = 14;
        // 
        // label19
        // 
        this.label19.Location = new System.Drawing.Point(6, 202);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(135, 20);
        this.label19.TabIndex = 13;
        this.label19.Text = "_name2";
        this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp16
        // 
        this.ParameterLookUp16.EditValue = "";
        this.ParameterLookUp16.Location = new System.Drawing.Point(143, 85);
        this.ParameterLookUp16.Name = "ParameterLookUp16";
        this.ParameterLookUp16.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp16.Properties.NullText = "";
        this.ParameterLookUp16.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp16.TabIndex = 6;
        // 
        // label20
        // 
        this.label20.Location = new System.Drawing.Point(6, 83);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(135, 20);
        this.label20.TabIndex = 5;
        this.label20.Text = "_name1";
        this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp17
        // 
        this.ParameterLookUp17.EditValue = "";
        this.ParameterLookUp17.Location = new System.Drawing.Point(143, 108);
        this.ParameterLookUp17.Name = "ParameterLookUp17";
        this.ParameterLookUp17.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp17.Properties.NullText = "";
        this.ParameterLookUp17.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp17.TabIndex = 8;
        // 
        // ParameterLookUp18
        // 
        this.ParameterLookUp18.EditValue = "";
        this.ParameterLookUp18.Location = new System.Drawing.Point(143, 62);
        this.ParameterLookUp18.Name = "ParameterLookUp18";
        this.ParameterLookUp18.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp18.Properties.NullText = "";
        this.ParameterLookUp18.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp18.TabIndex = 4;
        // 
        // label21
        // 
        this.label21.Location = new System.Drawing.Point(6, 107);
        this.label21.Name = "label21";
        this.label21.Size = new System.Drawing.Size(135, 20);
        this.label21.TabIndex = 7;
        this.label21.Text = "_name3";
        this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label22
        // 
        this.label22.Location = new System.Drawing.Point(6, 60);
        this.label22.Name = "label22";
        this.label22.Size = new System.Drawing.Size(135, 20);
        this.label22.TabIndex = 3;
        this.label22.Text = "_name5";
        this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp19
        // 
        this.ParameterLookUp19.Location = new System.Drawing.Point(143, 39);
        this.ParameterLookUp19.Name = "ParameterLookUp19";
        this.ParameterLookUp19.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp19.Properties.NullText = "";
        this.ParameterLookUp19.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp19.TabIndex = 2;
        // 
        // label23
        // 
        this.label23.Location = new System.Drawing.Point(6, 37);
        this.label23.Name = "label23";
        this.label23.Size = new System.Drawing.Size(135, 20);
        this.label23.TabIndex = 1;
        this.label23.Text = "_name1";
        this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // tabPage7
        // 
        this.tabPage7.Controls.Add(this.ParameterLookUp99);
        this.tabPage7.Controls.Add(this.label116);
        this.tabPage7.Controls.Add(this.label117);
        this.tabPage7.Controls.Add(this.labelControl3);
        this.tabPage7.Controls.Add(this.ParameterLookUp91);
        this.tabPage7.Controls.Add(this.label107);
        this.tabPage7.Controls.Add(this.ParameterLookUp78);
        this.tabPage7.Controls.Add(this.label93);
        this.tabPage7.Controls.Add(this.ParameterLookUp26);
        this.tabPage7.Controls.Add(this.ParameterLookUp23);
        this.tabPage7.Controls.Add(this.label31);
        this.tabPage7.Controls.Add(this.label29);
        this.tabPage7.Controls.Add(this.ParameterLookUp20);
        this.tabPage7.Controls.Add(this.ParameterLookUp24);
        this.tabPage7.Controls.Add(this.label25);
        this.tabPage7.Controls.Add(this.label28);
        this.tabPage7.Controls.Add(this.ParameterLookUp22);
        this.tabPage7.Controls.Add(this.label26);
        this.tabPage7.Controls.Add(this.label27);
        this.tabPage7.Controls.Add(this.ParameterLookUp21);
        this.tabPage7.Controls.Add(this.label24);
        this.tabPage7.Name = "tabPage7";
        this.tabPage7.Size = new System.Drawing.Size(712, 461);
        this.tabPage7.Text = " 사용자 일련번호";
        // 
        // ParameterLookUp99
        // 
        this.ParameterLookUp99.Location = new System.Drawing.Point(159, 263);
        this.ParameterLookUp99.Name = "ParameterLookUp99";
        this.ParameterLookUp99.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp99.Properties.NullText = "";
        this.ParameterLookUp99.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp99.TabIndex = 109;
        // 
        // label116
        // 
        this.label116.Location = new System.Drawing.Point(22, 262);
        this.label116.Name = "label116";
        this.label116.Size = new System.Drawing.Size(135, 20);
        this.label116.TabIndex = 108;
        this.label116.Text = "사업자번호";
        this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label117
        // 
        this.label117.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label117.Location = new System.Drawing.Point(25, 238);
        this.label117.Name = "label117";
        this.label117.Size = new System.Drawing.Size(270, 23);
        this.label117.TabIndex = 107;
        this.label117.Text = "사업자정보";
        this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
        this.labelControl3.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
        this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.labelControl3.Location = new System.Drawing.Point(371, 45);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.Size = new System.Drawing.Size(334, 92);
        this.labelControl3.TabIndex = 104;
        this.labelControl3.Text = "_note_";
        // 
        // ParameterLookUp91
        // 
        this.ParameterLookUp91.EditValue = "";
        this.ParameterLookUp91.Location = new System.Drawing.Point(159, 215);
        this.ParameterLookUp91.Name = "ParameterLookUp91";
        this.ParameterLookUp91.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp91.Properties.NullText = "";
        this.ParameterLookUp91.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp91.TabIndex = 63;
        // 
        // label107
        // 
        this.label107.Location = new System.Drawing.Point(22, 214);
        this.label107.Name = "label107";
        this.label107.Size = new System.Drawing.Size(135, 20);
        this.label107.TabIndex = 62;
        this.label107.Text = "_name4";
        this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp78
        // 
        this.ParameterLookUp78.EditValue = "";
        this.ParameterLookUp78.Location = new System.Drawing.Point(159, 189);
        this.ParameterLookUp78.Name = "ParameterLookUp78";
        this.ParameterLookUp78.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp78.Properties.NullText = "";
        this.ParameterLookUp78.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp78.TabIndex = 59;
        // 
        // label93
        // 
        this.label93.Location = new System.Drawing.Point(22, 188);
        this.label93.Name = "label93";
        this.label93.Size = new System.Drawing.Size(135, 20);
        this.label93.TabIndex = 58;
        this.label93.Text = "_name2";
        this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp26
        // 
        this.ParameterLookUp26.EditValue = "";
        this.ParameterLookUp26.Location = new System.Drawing.Point(159, 163);
        this.ParameterLookUp26.Name = "ParameterLookUp26";
        this.ParameterLookUp26.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp26.Properties.NullText = "";
        this.ParameterLookUp26.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp26.TabIndex = 48;
        // 
        // ParameterLookUp23
        // 
        this.ParameterLookUp23.EditValue = "";
        this.ParameterLookUp23.Location = new System.Drawing.Point(159, 69);
        this.ParameterLookUp23.Name = "ParameterLookUp23";
        this.ParameterLookUp23.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp23.Properties.NullText = "";
        this.ParameterLookUp23.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp23.TabIndex = 40;
        // 
        // label31
        // 
        this.label31.Location = new System.Drawing.Point(22, 162);
        this.label31.Name = "label31";
        this.label31.Size = new System.Drawing.Size(135, 20);
        this.label31.TabIndex = 47;
        this.label31.Text = "_name4";
        this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label29
        // 
        this.label29.Location = new System.Drawing.Point(22, 45);
        this.label29.Name = "label29";
        this.label29.Size = new System.Drawing.Size(135, 20);
        this.label29.TabIndex = 37;
        this.label29.Text = "_name1";
        this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp20
        // 
        this.ParameterLookUp20.EditValue = "";
        this.ParameterLookUp20.Location = new System.Drawing.Point(159, 140);
        this.ParameterLookUp20.Name = "ParameterLookUp20";
        this.ParameterLookUp20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp20.Properties.NullText = "";
        this.ParameterLookUp20.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp20.TabIndex = 46;
        // 
        // ParameterLookUp24
        // 
        this.ParameterLookUp24.Location = new System.Drawing.Point(159, 46);
        this.ParameterLookUp24.Name = "ParameterLookUp24";
        this.ParameterLookUp24.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp24.Properties.NullText = "";
        this.ParameterLookUp24.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp24.TabIndex = 38;
        // 
        // label25
        // 
        this.label25.Location = new System.Drawing.Point(22, 139);
        this.label25.Name = "label25";
        this.label25.Size = new System.Drawing.Size(135, 20);
        this.label25.TabIndex = 45;
        this.label25.Text = "_name2";
        this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label28
        // 
        this.label28.Location = new System.Drawing.Point(22, 67);
        this.label28.Name = "label28";
        this.label28.Size = new System.Drawing.Size(135, 20);
        this.label28.TabIndex = 39;
        this.label28.Text = "_name5";
        this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp22
        // 
        this.ParameterLookUp22.EditValue = "";
        this.ParameterLookUp22.Location = new System.Drawing.Point(159, 117);
        this.ParameterLookUp22.Name = "ParameterLookUp22";
        this.ParameterLookUp22.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp22.Properties.NullText = "";
        this.ParameterLookUp22.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp22.TabIndex = 44;
        // 
        // label26
        // 
        this.label26.Location = new System.Drawing.Point(22, 90);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(135, 20);
        this.label26.TabIndex = 41;
        this.label26.Text = "_name1";
        this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label27
        // 
        this.label27.Location = new System.Drawing.Point(22, 116);
        this.label27.Name = "label27";
        this.label27.Size = new System.Drawing.Size(135, 20);
        this.label27.TabIndex = 43;
        this.label27.Text = "_name3";
        this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp21
        // 
        this.ParameterLookUp21.EditValue = "";
        this.ParameterLookUp21.Location = new System.Drawing.Point(159, 92);
        this.ParameterLookUp21.Name = "ParameterLookUp21";
        this.ParameterLookUp21.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp21.Properties.NullText = "";
        this.ParameterLookUp21.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp21.TabIndex = 42;
        // 
        // label24
        // 
        this.label24.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label24.Location = new System.Drawing.Point(25, 21);
        this.label24.Name = "label24";
        this.label24.Size = new System.Drawing.Size(270, 23);
        this.label24.TabIndex = 36;
        this.label24.Text = "_name1";
        this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tabPage4
        // 
        this.tabPage4.Controls.Add(this.ParameterLookUp101);
        this.tabPage4.Controls.Add(this.label119);
        this.tabPage4.Controls.Add(this.ParameterLookUp100);
        this.tabPage4.Controls.Add(this.label118);
        this.tabPage4.Controls.Add(this.ParameterLookUp88);
        this.tabPage4.Controls.Add(this.label104);
        this.tabPage4.Controls.Add(this.ParameterLookUp87);
        this.tabPage4.Controls.Add(this.label103);
        this.tabPage4.Controls.Add(this.ParameterLookUp86);
        this.tabPage4.Controls.Add(this.label102);
        this.tabPage4.Controls.Add(this.ParameterLookUp81);
        this.tabPage4.Controls.Add(this.label96);
        this.tabPage4.Controls.Add(this.ParameterLookUp75);
        this.tabPage4.Controls.Add(this.label90);
        this.tabPage4.Controls.Add(this.ParameterLookUp74);
        this.tabPage4.Controls.Add(this.label89);
        this.tabPage4.Controls.Add(this.label78);
        this.tabPage4.Controls.Add(this.ParameterLookUp65);
        this.tabPage4.Controls.Add(this.label79);
        this.tabPage4.Controls.Add(this.ParameterLookUp66);
        this.tabPage4.Controls.Add(this.label80);
        this.tabPage4.Controls.Add(this.ParameterLookUp67);
        this.tabPage4.Controls.Add(this.label81);
        this.tabPage4.Controls.Add(this.label82);
        this.tabPage4.Controls.Add(this.ParameterLookUp68);
        this.tabPage4.Controls.Add(this.label83);
        this.tabPage4.Controls.Add(this.ParameterLookUp69);
        this.tabPage4.Controls.Add(this.label84);
        this.tabPage4.Controls.Add(this.ParameterLookUp70);
        this.tabPage4.Controls.Add(this.label85);
        this.tabPage4.Controls.Add(this.label62);
        this.tabPage4.Controls.Add(this.ParameterLookUp52);
        this.tabPage4.Controls.Add(this.label63);
        this.tabPage4.Controls.Add(this.ParameterLookUp53);
        this.tabPage4.Controls.Add(this.label64);
        this.tabPage4.Controls.Add(this.ParameterLookUp54);
        this.tabPage4.Controls.Add(this.label65);
        this.tabPage4.Controls.Add(this.label46);
        this.tabPage4.Controls.Add(this.ParameterLookUp39);
        this.tabPage4.Controls.Add(this.label47);
        this.tabPage4.Controls.Add(this.ParameterLookUp40);
        this.tabPage4.Controls.Add(this.label48);
        this.tabPage4.Controls.Add(this.ParameterLookUp41);
        this.tabPage4.Controls.Add(this.label49);
        this.tabPage4.Name = "tabPage4";
        this.tabPage4.Size = new System.Drawing.Size(712, 461);
        this.tabPage4.Text = " 사용자 매장";
        // 
        // ParameterLookUp101
        // 
        this.ParameterLookUp101.EditValue = "";
        this.ParameterLookUp101.Location = new System.Drawing.Point(143, 127);
        this.ParameterLookUp101.Name = "ParameterLookUp101";
        this.ParameterLookUp101.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp101.Properties.NullText = "";
        this.ParameterLookUp101.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp101.TabIndex = 7;
        // 
        // label119
        // 
        this.label119.Location = new System.Drawing.Point(6, 126);
        this.label119.Name = "label119";
        this.label119.Size = new System.Drawing.Size(135, 20);
        this.label119.TabIndex = 6;
        this.label119.Text = "_name4";
        this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp100
        // 
        this.ParameterLookUp100.EditValue = "";
        this.ParameterLookUp100.Location = new System.Drawing.Point(489, 174);
        this.ParameterLookUp100.Name = "ParameterLookUp100";
        this.ParameterLookUp100.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp100.Properties.NullText = "";
        this.ParameterLookUp100.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp100.TabIndex = 30;
        // 
        // label118
        // 
        this.label118.Location = new System.Drawing.Point(352, 173);
        this.label118.Name = "label118";
        this.label118.Size = new System.Drawing.Size(135, 20);
        this.label118.TabIndex = 29;
        this.label118.Text = "_name2";
        this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp88
        // 
        this.ParameterLookUp88.EditValue = "";
        this.ParameterLookUp88.Location = new System.Drawing.Point(489, 356);
        this.ParameterLookUp88.Name = "ParameterLookUp88";
        this.ParameterLookUp88.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp88.Properties.NullText = "";
        this.ParameterLookUp88.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp88.TabIndex = 41;
        // 
        // label104
        // 
        this.label104.Location = new System.Drawing.Point(352, 354);
        this.label104.Name = "label104";
        this.label104.Size = new System.Drawing.Size(135, 20);
        this.label104.TabIndex = 40;
        this.label104.Text = "_name3";
        this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp87
        // 
        this.ParameterLookUp87.EditValue = "";
        this.ParameterLookUp87.Location = new System.Drawing.Point(489, 148);
        this.ParameterLookUp87.Name = "ParameterLookUp87";
        this.ParameterLookUp87.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp87.Properties.NullText = "";
        this.ParameterLookUp87.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp87.TabIndex = 28;
        // 
        // label103
        // 
        this.label103.Location = new System.Drawing.Point(352, 146);
        this.label103.Name = "label103";
        this.label103.Size = new System.Drawing.Size(135, 20);
        this.label103.TabIndex = 27;
        this.label103.Text = "_name3";
        this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp86
        // 
        this.ParameterLookUp86.EditValue = "";
        this.ParameterLookUp86.Location = new System.Drawing.Point(146, 274);
        this.ParameterLookUp86.Name = "ParameterLookUp86";
        this.ParameterLookUp86.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp86.Properties.NullText = "";
        this.ParameterLookUp86.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp86.TabIndex = 14;
        // 
        // label102
        // 
        this.label102.Location = new System.Drawing.Point(9, 274);
        this.label102.Name = "label102";
        this.label102.Size = new System.Drawing.Size(135, 20);
        this.label102.TabIndex = 13;
        this.label102.Text = "_name7";
        this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp81
        // 
        this.ParameterLookUp81.EditValue = "";
        this.ParameterLookUp81.Location = new System.Drawing.Point(143, 101);
        this.ParameterLookUp81.Name = "ParameterLookUp81";
        this.ParameterLookUp81.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp81.Properties.NullText = "";
        this.ParameterLookUp81.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp81.TabIndex = 5;
        // 
        // label96
        // 
        this.label96.Location = new System.Drawing.Point(6, 101);
        this.label96.Name = "label96";
        this.label96.Size = new System.Drawing.Size(135, 20);
        this.label96.TabIndex = 4;
        this.label96.Text = "_name7";
        this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp75
        // 
        this.ParameterLookUp75.EditValue = "";
        this.ParameterLookUp75.Location = new System.Drawing.Point(489, 331);
        this.ParameterLookUp75.Name = "ParameterLookUp75";
        this.ParameterLookUp75.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp75.Properties.NullText = "";
        this.ParameterLookUp75.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp75.TabIndex = 39;
        // 
        // label90
        // 
        this.label90.Location = new System.Drawing.Point(352, 329);
        this.label90.Name = "label90";
        this.label90.Size = new System.Drawing.Size(135, 20);
        this.label90.TabIndex = 38;
        this.label90.Text = "_name2";
        this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp74
        // 
        this.ParameterLookUp74.EditValue = "";
        this.ParameterLookUp74.Location = new System.Drawing.Point(489, 124);
        this.ParameterLookUp74.Name = "ParameterLookUp74";
        this.ParameterLookUp74.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp74.Properties.NullText = "";
        this.ParameterLookUp74.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp74.TabIndex = 26;
        // 
        // label89
        // 
        this.label89.Location = new System.Drawing.Point(352, 122);
        this.label89.Name = "label89";
        this.label89.Size = new System.Drawing.Size(135, 20);
        this.label89.TabIndex = 25;
        this.label89.Text = "_name2";
        this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label78
        // 
        this.label78.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label78.Location = new System.Drawing.Point(355, 223);
        this.label78.Name = "label78";
        this.label78.Size = new System.Drawing.Size(336, 23);
        this.label78.TabIndex = 31;
        this.label78.Text = "_name8";
        this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // ParameterLookUp65
        // 
        this.ParameterLookUp65.EditValue = "";
        this.ParameterLookUp65.Location = new System.Drawing.Point(489, 307);
        this.ParameterLookUp65.Name = "ParameterLookUp65";
        this.ParameterLookUp65.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp65.Properties.NullText = "";
        this.ParameterLookUp65.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp65.TabIndex = 37;
        // 
        // label79
        // 
        this.label79.Location = new System.Drawing.Point(352, 306);
        this.label79.Name = "label79";
        this.label79.Size = new System.Drawing.Size(135, 20);
        this.label79.TabIndex = 36;
        this.label79.Text = "_name6";
        this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp66
        // 
        this.ParameterLookUp66.EditValue = "";
        this.ParameterLookUp66.Location = new System.Drawing.Point(489, 283);
        this.ParameterLookUp66.Name = "ParameterLookUp66";
        this.ParameterLookUp66.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp66.Properties.NullText = "";
        this.ParameterLookUp66.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp66.TabIndex = 35;
        // 
        // label80
        // 
        this.label80.Location = new System.Drawing.Point(352, 282);
        this.label80.Name = "label80";
        this.label80.Size = new System.Drawing.Size(135, 20);
        this.label80.TabIndex = 34;
        this.label80.Text = "_name1";
        this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp67
        // 
        this.ParameterLookUp67.EditValue = "";
        this.ParameterLookUp67.Location = new System.Drawing.Point(489, 259);
        this.ParameterLookUp67.Name = "ParameterLookUp67";
        this.ParameterLookUp67.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp67.Properties.NullText = "";
        this.ParameterLookUp67.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp67.TabIndex = 33;
        // 
        // label81
        // 
        this.label81.Location = new System.Drawing.Point(352, 257);
        this.label81.Name = "label81";
        this.label81.Size = new System.Drawing.Size(135, 20);
        this.label81.TabIndex = 32;
        this.label81.Text = "_name5";
        this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label82
        // 
        this.label82.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label82.Location = new System.Drawing.Point(352, 16);
        this.label82.Name = "label82";
        this.label82.Size = new System.Drawing.Size(336, 23);
        this.label82.TabIndex = 49;
        this.label82.Text = "_name4";
        this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // ParameterLookUp68
        // 
        this.ParameterLookUp68.EditValue = "";
        this.ParameterLookUp68.Location = new System.Drawing.Point(489, 100);
        this.ParameterLookUp68.Name = "ParameterLookUp68";
        this.ParameterLookUp68.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp68.Properties.NullText = "";
        this.ParameterLookUp68.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp68.TabIndex = 24;
        // 
        // label83
        // 
        this.label83.Location = new System.Drawing.Point(352, 99);
        this.label83.Name = "label83";
        this.label83.Size = new System.Drawing.Size(135, 20);
        this.label83.TabIndex = 23;
        this.label83.Text = "_name6";
        this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp69
        // 
        this.ParameterLookUp69.EditValue = "";
        this.ParameterLookUp69.Location = new System.Drawing.Point(489, 76);
        this.ParameterLookUp69.Name = "ParameterLookUp69";
        this.ParameterLookUp69.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp69.Properties.NullText = "";
        this.ParameterLookUp69.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp69.TabIndex = 22;
        // 
        // label84
        // 
        this.label84.Location = new System.Drawing.Point(352, 75);
        this.label84.Name = "label84";
        this.label84.Size = new System.Drawing.Size(135, 20);
        this.label84.TabIndex = 21;
        this.label84.Text = "_name1";
        this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp70
        // 
        this.ParameterLookUp70.EditValue = "";
        this.ParameterLookUp70.Location = new System.Drawing.Point(489, 52);
        this.ParameterLookUp70.Name = "ParameterLookUp70";
        this.ParameterLookUp70.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp70.Properties.NullText = "";
        this.ParameterLookUp70.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp70.TabIndex = 20;
        // 
        // label85
        // 
        this.label85.Location = new System.Drawing.Point(352, 50);
        this.label85.Name = "label85";
        this.label85.Size = new System.Drawing.Size(135, 20);
        this.label85.TabIndex = 19;
        this.label85.Text = "_name5";
        this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label62
        // 
        this.label62.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label62.Location = new System.Drawing.Point(9, 188);
        this.label62.Name = "label62";
        this.label62.Size = new System.Drawing.Size(336, 23);
        this.label62.TabIndex = 8;
        this.label62.Text = "_name9";
        this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // ParameterLookUp52
        // 
        this.ParameterLookUp52.EditValue = "";
        this.ParameterLookUp52.Location = new System.Drawing.Point(146, 250);
        this.ParameterLookUp52.Name = "ParameterLookUp52";
        this.ParameterLookUp52.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp52.Properties.NullText = "";
        this.ParameterLookUp52.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp52.TabIndex = 12;
        // 
        // label63
        // 
        this.label63.Location = new System.Drawing.Point(9, 249);
        this.label63.Name = "label63";
        this.label63.Size = new System.Drawing.Size(135, 20);
        this.label63.TabIndex = 11;
        this.label63.Text = "_name10";
        this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp53
        // 
        this.ParameterLookUp53.EditValue = "";
        this.ParameterLookUp53.Location = new System.Drawing.Point(146, 387);
        this.ParameterLookUp53.Name = "ParameterLookUp53";
        this.ParameterLookUp53.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp53.Properties.NullText = "";
        this.ParameterLookUp53.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp53.TabIndex = 16;
        this.ParameterLookUp53.Visible = false;
        // 
        // label64
        // 
        this.label64.Location = new System.Drawing.Point(9, 386);
        this.label64.Name = "label64";
        this.label64.Size = new System.Drawing.Size(135, 20);
        this.label64.TabIndex = 15;
        this.label64.Text = "_name1";
        this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.label64.Visible = false;
        // 
        // ParameterLookUp54
        // 
        this.ParameterLookUp54.EditValue = "";
        this.ParameterLookUp54.Location = new System.Drawing.Point(146, 224);
        this.ParameterLookUp54.Name = "ParameterLookUp54";
        this.ParameterLookUp54.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp54.Properties.NullText = "";
        this.ParameterLookUp54.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp54.TabIndex = 10;
        // 
        // label65
        // 
        this.label65.Location = new System.Drawing.Point(9, 222);
        this.label65.Name = "label65";
        this.label65.Size = new System.Drawing.Size(135, 20);
        this.label65.TabIndex = 9;
        this.label65.Text = "_name5";
        this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label46
        // 
        this.label46.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label46.Location = new System.Drawing.Point(6, 16);
        this.label46.Name = "label46";
        this.label46.Size = new System.Drawing.Size(336, 23);
        this.label46.TabIndex = 35;
        this.label46.Text = "_name1";
        this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // ParameterLookUp39
        // 
        this.ParameterLookUp39.EditValue = "";
        this.ParameterLookUp39.Location = new System.Drawing.Point(143, 77);
        this.ParameterLookUp39.Name = "ParameterLookUp39";
        this.ParameterLookUp39.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp39.Properties.NullText = "";
        this.ParameterLookUp39.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp39.TabIndex = 3;
        // 
        // label47
        // 
        this.label47.Location = new System.Drawing.Point(6, 76);
        this.label47.Name = "label47";
        this.label47.Size = new System.Drawing.Size(135, 20);
        this.label47.TabIndex = 2;
        this.label47.Text = "_name10";
        this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp40
        // 
        this.ParameterLookUp40.EditValue = "";
        this.ParameterLookUp40.Location = new System.Drawing.Point(146, 413);
        this.ParameterLookUp40.Name = "ParameterLookUp40";
        this.ParameterLookUp40.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp40.Properties.NullText = "";
        this.ParameterLookUp40.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp40.TabIndex = 18;
        this.ParameterLookUp40.Visible = false;
        // 
        // label48
        // 
        this.label48.Location = new System.Drawing.Point(9, 412);
        this.label48.Name = "label48";
        this.label48.Size = new System.Drawing.Size(135, 20);
        this.label48.TabIndex = 17;
        this.label48.Text = "_name1";
        this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.label48.Visible = false;
        // 
        // ParameterLookUp41
        // 
        this.ParameterLookUp41.EditValue = "";
        this.ParameterLookUp41.Location = new System.Drawing.Point(143, 52);
        this.ParameterLookUp41.Name = "ParameterLookUp41";
        this.ParameterLookUp41.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp41.Properties.NullText = "";
        this.ParameterLookUp41.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp41.TabIndex = 1;
        // 
        // label49
        // 
        this.label49.Location = new System.Drawing.Point(6, 50);
        this.label49.Name = "label49";
        this.label49.Size = new System.Drawing.Size(135, 20);
        this.label49.TabIndex = 0;
        this.label49.Text = "_name5";
        this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // tabPage5
        // 
        this.tabPage5.Controls.Add(this.ParameterLookUp44);
        this.tabPage5.Controls.Add(this.label53);
        this.tabPage5.Controls.Add(this.ParameterLookUp45);
        this.tabPage5.Controls.Add(this.label54);
        this.tabPage5.Controls.Add(this.label50);
        this.tabPage5.Controls.Add(this.ParameterLookUp42);
        this.tabPage5.Controls.Add(this.label51);
        this.tabPage5.Controls.Add(this.ParameterLookUp43);
        this.tabPage5.Controls.Add(this.label52);
        this.tabPage5.Name = "tabPage5";
        this.tabPage5.Size = new System.Drawing.Size(712, 461);
        this.tabPage5.Text = " 사용자 접속";
        // 
        // ParameterLookUp44
        // 
        this.ParameterLookUp44.EditValue = "";
        this.ParameterLookUp44.Location = new System.Drawing.Point(143, 147);
        this.ParameterLookUp44.Name = "ParameterLookUp44";
        this.ParameterLookUp44.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp44.Properties.NullText = "";
        this.ParameterLookUp44.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp44.TabIndex = 44;
        // 
        // label53
        // 
        this.label53.Location = new System.Drawing.Point(6, 146);
        this.label53.Name = "label53";
        this.label53.Size = new System.Drawing.Size(135, 20);
        this.label53.TabIndex = 43;
        this.label53.Text = "_name3";
        this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp45
        // 
        this.ParameterLookUp45.EditValue = "";
        this.ParameterLookUp45.Location = new System.Drawing.Point(143, 124);
        this.ParameterLookUp45.Name = "ParameterLookUp45";
        this.ParameterLookUp45.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp45.Properties.NullText = "";
        this.ParameterLookUp45.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp45.TabIndex = 42;
        // 
        // label54
        // 
        this.label54.Location = new System.Drawing.Point(6, 122);
        this.label54.Name = "label54";
        this.label54.Size = new System.Drawing.Size(135, 20);
        this.label54.TabIndex = 41;
        this.label54.Text = "_name4";
        this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label50
        // 
        this.label50.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label50.Location = new System.Drawing.Point(6, 16);
        this.label50.Name = "label50";
        this.label50.Size = new System.Drawing.Size(270, 23);
        this.label50.TabIndex = 40;
        this.label50.Text = "_name11";
        this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // ParameterLookUp42
        // 
        this.ParameterLookUp42.EditValue = "";
        this.ParameterLookUp42.Location = new System.Drawing.Point(143, 75);
        this.ParameterLookUp42.Name = "ParameterLookUp42";
        this.ParameterLookUp42.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp42.Properties.NullText = "";
        this.ParameterLookUp42.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp42.TabIndex = 39;
        // 
        // label51
        // 
        this.label51.Location = new System.Drawing.Point(6, 74);
        this.label51.Name = "label51";
        this.label51.Size = new System.Drawing.Size(135, 20);
        this.label51.TabIndex = 38;
        this.label51.Text = "_name2";
        this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp43
        // 
        this.ParameterLookUp43.EditValue = "";
        this.ParameterLookUp43.Location = new System.Drawing.Point(143, 52);
        this.ParameterLookUp43.Name = "ParameterLookUp43";
        this.ParameterLookUp43.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp43.Properties.NullText = "";
        this.ParameterLookUp43.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp43.TabIndex = 37;
        // 
        // label52
        // 
        this.label52.Location = new System.Drawing.Point(6, 50);
        this.label52.Name = "label52";
        this.label52.Size = new System.Drawing.Size(135, 20);
        this.label52.TabIndex = 36;
        this.label52.Text = "_name1";
        this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // tabPage6
        // 
        this.tabPage6.Controls.Add(this.ParameterLookUp51);
        this.tabPage6.Controls.Add(this.label61);
        this.tabPage6.Controls.Add(this.ParameterLookUp49);
        this.tabPage6.Controls.Add(this.label59);
        this.tabPage6.Controls.Add(this.ParameterLookUp48);
        this.tabPage6.Controls.Add(this.label58);
        this.tabPage6.Controls.Add(this.label55);
        this.tabPage6.Controls.Add(this.ParameterLookUp46);
        this.tabPage6.Controls.Add(this.label56);
        this.tabPage6.Controls.Add(this.ParameterLookUp47);
        this.tabPage6.Controls.Add(this.label57);
        this.tabPage6.Name = "tabPage6";
        this.tabPage6.Size = new System.Drawing.Size(712, 461);
        this.tabPage6.Text = " 사용자 참고사항";
        // 
        // ParameterLookUp51
        // 
        this.ParameterLookUp51.EditValue = "";
        this.ParameterLookUp51.Location = new System.Drawing.Point(143, 234);
        this.ParameterLookUp51.Name = "ParameterLookUp51";
        this.ParameterLookUp51.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp51.Properties.NullText = "";
        this.ParameterLookUp51.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp51.TabIndex = 51;
        // 
        // label61
        // 
        this.label61.Location = new System.Drawing.Point(6, 233);
        this.label61.Name = "label61";
        this.label61.Size = new System.Drawing.Size(135, 20);
        this.label61.TabIndex = 50;
        this.label61.Text = "_name6";
        this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp49
        // 
        this.ParameterLookUp49.EditValue = "";
        this.ParameterLookUp49.Location = new System.Drawing.Point(143, 164);
        this.ParameterLookUp49.Name = "ParameterLookUp49";
        this.ParameterLookUp49.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp49.Properties.NullText = "";
        this.ParameterLookUp49.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp49.TabIndex = 49;
        // 
        // label59
        // 
        this.label59.Location = new System.Drawing.Point(6, 155);
        this.label59.Name = "label59";
        this.label59.Size = new System.Drawing.Size(135, 36);
        this.label59.TabIndex = 48;
        this.label59.Text = "_name10";
        this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp48
        // 
        this.ParameterLookUp48.EditValue = "";
        this.ParameterLookUp48.Location = new System.Drawing.Point(143, 98);
        this.ParameterLookUp48.Name = "ParameterLookUp48";
        this.ParameterLookUp48.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp48.Properties.NullText = "";
        this.ParameterLookUp48.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp48.TabIndex = 47;
        // 
        // label58
        // 
        this.label58.Location = new System.Drawing.Point(6, 97);
        this.label58.Name = "label58";
        this.label58.Size = new System.Drawing.Size(135, 20);
        this.label58.TabIndex = 46;
        this.label58.Text = "_name1";
        this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label55
        // 
        this.label55.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label55.Location = new System.Drawing.Point(6, 16);
        this.label55.Name = "label55";
        this.label55.Size = new System.Drawing.Size(270, 23);
        this.label55.TabIndex = 45;
        this.label55.Text = "_name10";
        this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // ParameterLookUp46
        // 
        this.ParameterLookUp46.EditValue = "";
        this.ParameterLookUp46.Location = new System.Drawing.Point(143, 75);
        this.ParameterLookUp46.Name = "ParameterLookUp46";
        this.ParameterLookUp46.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp46.Properties.NullText = "";
        this.ParameterLookUp46.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp46.TabIndex = 44;
        // 
        // label56
        // 
        this.label56.Location = new System.Drawing.Point(6, 74);
        this.label56.Name = "label56";
        this.label56.Size = new System.Drawing.Size(135, 20);
        this.label56.TabIndex = 43;
        this.label56.Text = "_name2";
        this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp47
        // 
        this.ParameterLookUp47.EditValue = "";
        this.ParameterLookUp47.Location = new System.Drawing.Point(143, 52);
        this.ParameterLookUp47.Name = "ParameterLookUp47";
        this.ParameterLookUp47.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp47.Properties.NullText = "";
        this.ParameterLookUp47.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp47.TabIndex = 42;
        // 
        // label57
        // 
        this.label57.Location = new System.Drawing.Point(6, 50);
        this.label57.Name = "label57";
        this.label57.Size = new System.Drawing.Size(135, 20);
        this.label57.TabIndex = 41;
        this.label57.Text = "_name1";
        this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.button4);
        this.panel1.Controls.Add(this.button3);
        this.panel1.Controls.Add(this.panel2);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel1.Location = new System.Drawing.Point(0, 537);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(718, 40);
        this.panel1.TabIndex = 2;
        // 
        // button4
        // 
        this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
        this.button4.Location = new System.Drawing.Point(131, 4);
        this.button4.Name = "button4";
        this.button4.Size = new System.Drawing.Size(116, 30);
        this.button4.TabIndex = 7;
        this.button4.Text = "Copy";
        this.button4.Click += new System.EventHandler(this.InitializeEditors);
        // 
        // button3
        // 
        this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
        this.button3.Location = new System.Drawing.Point(9, 4);
        this.button3.Name = "button3";
        this.button3.Size = new System.Drawing.Size(116, 30);
        this.button3.TabIndex = 6;
        this.button3.Text = "Excel";
        this.button3.Click += new System.EventHandler(this.OnPreviewClick);
        // 
        // panel2
        // 
        this.panel2.Controls.Add(this.button1);
        this.panel2.Controls.Add(this.button2);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
        this.panel2.Location = new System.Drawing.Point(508, 0);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(210, 40);
        this.panel2.TabIndex = 0;
        // 
        // button1
        // 
        this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
        this.button1.Location = new System.Drawing.Point(24, 4);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(84, 30);
        this.button1.TabIndex = 3;
        this.button1.Text = "Save";
        this.button1.Click += new System.EventHandler(this.OnApplyClick);
        // 
        // button2
        // 
        this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
        this.button2.Location = new System.Drawing.Point(114, 4);
        this.button2.Name = "button2";
        this.button2.Size = new System.Drawing.Size(84, 30);
        this.button2.TabIndex = 4;
        this.button2.Text = "Delete";
        this.button2.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // panel3
        // 
        this.panel3.Controls.Add(this.label99);
        this.panel3.Controls.Add(this.labelControl1);
        this.panel3.Controls.Add(this.comboBoxEdit1);
        this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel3.Location = new System.Drawing.Point(0, 0);
        this.panel3.Name = "panel3";
        this.panel3.Size = new System.Drawing.Size(718, 48);
        this.panel3.TabIndex = 0;
        // 
        // label99
        // 
        this.label99.Location = new System.Drawing.Point(373, 12);
        this.label99.Name = "label99";
        this.label99.Size = new System.Drawing.Size(333, 20);
        this.label99.TabIndex = 70;
        this.label99.Text = "_note_";
        this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.labelControl1.Location = new System.Drawing.Point(9, 15);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(86, 13);
        this.labelControl1.TabIndex = 69;
        this.labelControl1.Text = "_name2";
        // 
        // comboBoxEdit1
        // 
        this.comboBoxEdit1.Location = new System.Drawing.Point(101, 12);
        this.comboBoxEdit1.Name = "comboBoxEdit1";
        this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.comboBoxEdit1.Properties.ValidateOnEnterKey = true;
        this.comboBoxEdit1.Size = new System.Drawing.Size(119, 20);
        this.comboBoxEdit1.TabIndex = 68;
        this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.OnCancelClick);
        // 
        // ParameterLookUp103
        // 
        this.ParameterLookUp103.EditValue = "";
        this.ParameterLookUp103.Location = new System.Drawing.Point(143, 247);
        this.ParameterLookUp103.Name = "ParameterLookUp103";
        this.ParameterLookUp103.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp103.Properties.NullText = "";
        this.ParameterLookUp103.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp103.TabIndex = 105;
        // 
        // label121
        // 
        this.label121.Location = new System.Drawing.Point(6, 246);
        this.label121.Name = "label121";
        this.label121.Size = new System.Drawing.Size(135, 20);
        this.label121.TabIndex = 104;
        this.label121.Text = "_name11";
        this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ParameterLookUp102
        // 
        this.ParameterLookUp102.EditValue = "";
        this.ParameterLookUp102.Location = new System.Drawing.Point(497, 152);
        this.ParameterLookUp102.Name = "ParameterLookUp102";
        this.ParameterLookUp102.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ParameterLookUp102.Properties.NullText = "";
        this.ParameterLookUp102.Size = new System.Drawing.Size(199, 20);
        this.ParameterLookUp102.TabIndex = 107;
        // 
        // label120
        // 
        this.label120.Location = new System.Drawing.Point(360, 151);
        this.label120.Name = "label120";
        this.label120.Size = new System.Drawing.Size(135, 20);
        this.label120.TabIndex = 106;
        this.label120.Text = "_name11";
        this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // FilterForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(718, 577);
        this.Controls.Add(this.mainTabs);
        this.Controls.Add(this.panel3);
        this.Controls.Add(this.panel1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FilterForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = " 회사 인적사항";
        this.Load += new System.EventHandler(this.OnSaveClick);
        ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).EndInit();
        this.mainTabs.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp92.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp93.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp85.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp84.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp83.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp82.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp71.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp72.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp73.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp63.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp64.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp38.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp37.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp29.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp27.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp28.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp04.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp02.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp03.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp01.Properties)).EndInit();
        this.tabPage2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp76.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp77.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp61.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp58.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp57.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp10.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp11.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp12.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp13.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp14.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp09.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp05.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp06.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp07.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp08.Properties)).EndInit();
        this.tabPage3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp97.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp98.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp95.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp96.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp94.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp89.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp90.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp79.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp80.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp62.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp60.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp59.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp55.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp56.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp50.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp36.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp30.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp31.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp32.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp33.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp34.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp35.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp25.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp15.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp16.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp17.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp18.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp19.Properties)).EndInit();
        this.tabPage7.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp99.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp91.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp78.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp26.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp23.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp20.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp24.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp22.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp21.Properties)).EndInit();
        this.tabPage4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp101.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp100.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp88.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp87.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp86.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp81.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp75.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp74.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp65.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp66.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp67.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp68.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp69.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp70.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp52.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp53.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp54.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp39.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp40.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp41.Properties)).EndInit();
        this.tabPage5.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp44.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp45.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp42.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp43.Properties)).EndInit();
        this.tabPage6.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp51.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp49.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp48.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp46.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp47.Properties)).EndInit();
        this.panel1.ResumeLayout(false);
        this.panel2.ResumeLayout(false);
        this.panel3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp103.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ParameterLookUp102.Properties)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
}

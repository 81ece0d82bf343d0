using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// Designer part: creates, lays out and wires the controls that the other parts of ConfigurationForm use.
partial class ConfigurationForm
{
    private void InitializeComponent()
    {
        this.button10 = new DevExpress.XtraEditors.SimpleButton();
        this.button11 = new DevExpress.XtraEditors.SimpleButton();
        this.openFileDialog12 = new System.Windows.Forms.OpenFileDialog();
        this.label13 = new DevExpress.XtraEditors.LabelControl();
        this.label14 = new DevExpress.XtraEditors.LabelControl();
        this.label15 = new DevExpress.XtraEditors.LabelControl();
        this.label16 = new DevExpress.XtraEditors.LabelControl();
        this.button17 = new DevExpress.XtraEditors.SimpleButton();
        this.label18 = new DevExpress.XtraEditors.LabelControl();
        this.label19 = new DevExpress.XtraEditors.LabelControl();
        this.label20 = new DevExpress.XtraEditors.LabelControl();
        this.label21 = new DevExpress.XtraEditors.LabelControl();
        this.label22 = new DevExpress.XtraEditors.LabelControl();
        this.label23 = new DevExpress.XtraEditors.LabelControl();
        this.tabControl24 = new DevExpress.XtraTab.XtraTabControl();
        this.tabPage25 = new DevExpress.XtraTab.XtraTabPage();
        this.gridControl26 = new DevExpress.XtraGrid.GridControl();
        this.gridView27 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridView28 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.tabPage29 = new DevExpress.XtraTab.XtraTabPage();
        this.gridControl30 = new DevExpress.XtraGrid.GridControl();
        this.gridView31 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridView32 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.tabPage33 = new DevExpress.XtraTab.XtraTabPage();
        this.gridControl34 = new DevExpress.XtraGrid.GridControl();
        this.gridView35 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridView36 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.tabPage37 = new DevExpress.XtraTab.XtraTabPage();
        this.gridControl38 = new DevExpress.XtraGrid.GridControl();
        this.gridView39 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridView40 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridView41 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridView42 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.tabPage43 = new DevExpress.XtraTab.XtraTabPage();
        this.label44 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox45 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label46 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox47 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label48 = new DevExpress.XtraEditors.LabelControl();
        this.label49 = new DevExpress.XtraEditors.LabelControl();
        this.spinEdit50 = new DevExpress.XtraEditors.SpinEdit();
        this.label51 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox52 = new DevExpress.XtraEditors.CheckEdit();
        this.spinEdit53 = new DevExpress.XtraEditors.SpinEdit();
        this.label54 = new DevExpress.XtraEditors.LabelControl();
        this.label55 = new DevExpress.XtraEditors.LabelControl();
        this.spinEdit56 = new DevExpress.XtraEditors.SpinEdit();
        this.label57 = new DevExpress.XtraEditors.LabelControl();
        this.label58 = new DevExpress.XtraEditors.LabelControl();
        this.label59 = new DevExpress.XtraEditors.LabelControl();
        this.label60 = new DevExpress.XtraEditors.LabelControl();
        this.tabPage61 = new DevExpress.XtraTab.XtraTabPage();
        this.textBox62 = new DevExpress.XtraEditors.TextEdit();
        this.label63 = new DevExpress.XtraEditors.LabelControl();
        this.button64 = new DevExpress.XtraEditors.SimpleButton();
        this.button65 = new DevExpress.XtraEditors.SimpleButton();
        this.pictureEdit66 = new DevExpress.XtraEditors.PictureEdit();
        this.label67 = new DevExpress.XtraEditors.LabelControl();
        this.label68 = new DevExpress.XtraEditors.LabelControl();
        this.tabPage69 = new DevExpress.XtraTab.XtraTabPage();
        this.label70 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox71 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label72 = new DevExpress.XtraEditors.LabelControl();
        this.label73 = new DevExpress.XtraEditors.LabelControl();
        this.label74 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox75 = new DevExpress.XtraEditors.CheckEdit();
        this.comboBox76 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.button77 = new DevExpress.XtraEditors.SimpleButton();
        this.label78 = new DevExpress.XtraEditors.LabelControl();
        this.label79 = new DevExpress.XtraEditors.LabelControl();
        this.tabPage80 = new DevExpress.XtraTab.XtraTabPage();
        this.label81 = new DevExpress.XtraEditors.LabelControl();
        this.spinEdit82 = new DevExpress.XtraEditors.SpinEdit();
        this.label83 = new DevExpress.XtraEditors.LabelControl();
        this.label84 = new DevExpress.XtraEditors.LabelControl();
        this.spinEdit85 = new DevExpress.XtraEditors.SpinEdit();
        this.label86 = new DevExpress.XtraEditors.LabelControl();
        this.label87 = new DevExpress.XtraEditors.LabelControl();
        this.spinEdit88 = new DevExpress.XtraEditors.SpinEdit();
        this.label89 = new DevExpress.XtraEditors.LabelControl();
        this.label90 = new DevExpress.XtraEditors.LabelControl();
        this.spinEdit91 = new DevExpress.XtraEditors.SpinEdit();
        this.label92 = new DevExpress.XtraEditors.LabelControl();
        this.label93 = new DevExpress.XtraEditors.LabelControl();
        this.spinEdit94 = new DevExpress.XtraEditors.SpinEdit();
        this.label95 = new DevExpress.XtraEditors.LabelControl();
        this.label96 = new DevExpress.XtraEditors.LabelControl();
        this.tabPage97 = new DevExpress.XtraTab.XtraTabPage();
        this.label98 = new DevExpress.XtraEditors.LabelControl();
        this.modeGroup = new DevExpress.XtraEditors.RadioGroup();
        this.label100 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox101 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label102 = new DevExpress.XtraEditors.LabelControl();
        this.label103 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox104 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label105 = new DevExpress.XtraEditors.LabelControl();
        this.label106 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox107 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label108 = new DevExpress.XtraEditors.LabelControl();
        this.label109 = new DevExpress.XtraEditors.LabelControl();
        this.label110 = new DevExpress.XtraEditors.LabelControl();
        this.label111 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox112 = new DevExpress.XtraEditors.CheckEdit();
        this.tabPage113 = new DevExpress.XtraTab.XtraTabPage();
        this.radioGroup114 = new DevExpress.XtraEditors.RadioGroup();
        this.label115 = new DevExpress.XtraEditors.LabelControl();
        this.label116 = new DevExpress.XtraEditors.LabelControl();
        this.label117 = new DevExpress.XtraEditors.LabelControl();
        this.label118 = new DevExpress.XtraEditors.LabelControl();
        this.label119 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox120 = new DevExpress.XtraEditors.CheckEdit();
        this.label121 = new DevExpress.XtraEditors.LabelControl();
        this.label122 = new DevExpress.XtraEditors.LabelControl();
        this.amountEdit = new DevExpress.XtraEditors.TextEdit();
        this.comboBox124 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label125 = new DevExpress.XtraEditors.LabelControl();
        this.label126 = new DevExpress.XtraEditors.LabelControl();
        this.label127 = new DevExpress.XtraEditors.LabelControl();
        this.label128 = new DevExpress.XtraEditors.LabelControl();
        this.lookUp129 = new DevExpress.XtraEditors.LookUpEdit();
        this.radioGroup130 = new DevExpress.XtraEditors.RadioGroup();
        this.label131 = new DevExpress.XtraEditors.LabelControl();
        this.label132 = new DevExpress.XtraEditors.LabelControl();
        this.radioGroup133 = new DevExpress.XtraEditors.RadioGroup();
        this.label134 = new DevExpress.XtraEditors.LabelControl();
        this.label135 = new DevExpress.XtraEditors.LabelControl();
        this.label136 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox137 = new DevExpress.XtraEditors.CheckEdit();
        this.label138 = new DevExpress.XtraEditors.LabelControl();
        this.label139 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox140 = new DevExpress.XtraEditors.CheckEdit();
        this.label141 = new DevExpress.XtraEditors.LabelControl();
        this.label142 = new DevExpress.XtraEditors.LabelControl();
        this.label143 = new DevExpress.XtraEditors.LabelControl();
        this.spinEdit144 = new DevExpress.XtraEditors.SpinEdit();
        this.radioGroup145 = new DevExpress.XtraEditors.RadioGroup();
        this.label146 = new DevExpress.XtraEditors.LabelControl();
        this.label147 = new DevExpress.XtraEditors.LabelControl();
        this.radioGroup148 = new DevExpress.XtraEditors.RadioGroup();
        this.label149 = new DevExpress.XtraEditors.LabelControl();
        this.label150 = new DevExpress.XtraEditors.LabelControl();
        this.label151 = new DevExpress.XtraEditors.LabelControl();
        this.label152 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox153 = new DevExpress.XtraEditors.CheckEdit();
        this.lookUp154 = new DevExpress.XtraEditors.LookUpEdit();
        this.label155 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox156 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label157 = new DevExpress.XtraEditors.LabelControl();
        this.label158 = new DevExpress.XtraEditors.LabelControl();
        this.label159 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox160 = new DevExpress.XtraEditors.CheckEdit();
        this.label161 = new DevExpress.XtraEditors.LabelControl();
        this.label162 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox163 = new DevExpress.XtraEditors.CheckEdit();
        this.tabPage164 = new DevExpress.XtraTab.XtraTabPage();
        this.checkBox165 = new DevExpress.XtraEditors.CheckEdit();
        this.label166 = new DevExpress.XtraEditors.LabelControl();
        this.label167 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox168 = new DevExpress.XtraEditors.CheckEdit();
        this.label169 = new DevExpress.XtraEditors.LabelControl();
        this.label170 = new DevExpress.XtraEditors.LabelControl();
        this.label171 = new DevExpress.XtraEditors.LabelControl();
        this.label172 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox173 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label174 = new DevExpress.XtraEditors.LabelControl();
        this.label175 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox176 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label177 = new DevExpress.XtraEditors.LabelControl();
        this.label178 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox179 = new DevExpress.XtraEditors.CheckEdit();
        this.comboBox180 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label181 = new DevExpress.XtraEditors.LabelControl();
        this.label182 = new DevExpress.XtraEditors.LabelControl();
        this.radioGroup183 = new DevExpress.XtraEditors.RadioGroup();
        this.label184 = new DevExpress.XtraEditors.LabelControl();
        this.label185 = new DevExpress.XtraEditors.LabelControl();
        this.label186 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox187 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label188 = new DevExpress.XtraEditors.LabelControl();
        this.label189 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox190 = new DevExpress.XtraEditors.CheckEdit();
        this.label191 = new DevExpress.XtraEditors.LabelControl();
        this.label192 = new DevExpress.XtraEditors.LabelControl();
        this.label193 = new DevExpress.XtraEditors.LabelControl();
        this.spinEdit194 = new DevExpress.XtraEditors.SpinEdit();
        this.label195 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox196 = new DevExpress.XtraEditors.CheckEdit();
        this.tabControl197 = new DevExpress.XtraTab.XtraTabControl();
        this.radioGroup198 = new DevExpress.XtraEditors.RadioGroup();
        this.label199 = new DevExpress.XtraEditors.LabelControl();
        this.spinEdit200 = new DevExpress.XtraEditors.SpinEdit();
        this.label201 = new DevExpress.XtraEditors.LabelControl();
        this.label202 = new DevExpress.XtraEditors.LabelControl();
        this.tabPage203 = new DevExpress.XtraTab.XtraTabPage();
        this.label204 = new DevExpress.XtraEditors.LabelControl();
        this.label205 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox206 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label207 = new DevExpress.XtraEditors.LabelControl();
        this.label208 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox209 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label210 = new DevExpress.XtraEditors.LabelControl();
        this.label211 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox212 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.checkBox213 = new DevExpress.XtraEditors.CheckEdit();
        this.label214 = new DevExpress.XtraEditors.LabelControl();
        this.label215 = new DevExpress.XtraEditors.LabelControl();
        this.minimumEdit = new DevExpress.XtraEditors.TextEdit();
        this.label217 = new DevExpress.XtraEditors.LabelControl();
        this.label218 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox219 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label220 = new DevExpress.XtraEditors.LabelControl();
        this.label221 = new DevExpress.XtraEditors.LabelControl();
        this.label222 = new DevExpress.XtraEditors.LabelControl();
        this.label223 = new DevExpress.XtraEditors.LabelControl();
        this.label224 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox225 = new DevExpress.XtraEditors.CheckEdit();
        this.label226 = new DevExpress.XtraEditors.LabelControl();
        this.label227 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox228 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label229 = new DevExpress.XtraEditors.LabelControl();
        this.label230 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox231 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label232 = new DevExpress.XtraEditors.LabelControl();
        this.label233 = new DevExpress.XtraEditors.LabelControl();
        this.label234 = new DevExpress.XtraEditors.LabelControl();
        this.label235 = new DevExpress.XtraEditors.LabelControl();
        this.lookUp236 = new DevExpress.XtraEditors.LookUpEdit();
        this.label237 = new DevExpress.XtraEditors.LabelControl();
        this.label238 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox239 = new DevExpress.XtraEditors.CheckEdit();
        this.label240 = new DevExpress.XtraEditors.LabelControl();
        this.label241 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox242 = new DevExpress.XtraEditors.CheckEdit();
        this.label243 = new DevExpress.XtraEditors.LabelControl();
        this.label244 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox245 = new DevExpress.XtraEditors.CheckEdit();
        this.label246 = new DevExpress.XtraEditors.LabelControl();
        this.label247 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox248 = new DevExpress.XtraEditors.CheckEdit();
        this.label249 = new DevExpress.XtraEditors.LabelControl();
        this.label250 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox251 = new DevExpress.XtraEditors.CheckEdit();
        this.label252 = new DevExpress.XtraEditors.LabelControl();
        this.label253 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox254 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label255 = new DevExpress.XtraEditors.LabelControl();
        this.label256 = new DevExpress.XtraEditors.LabelControl();
        this.label257 = new DevExpress.XtraEditors.LabelControl();
        this.label258 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox259 = new DevExpress.XtraEditors.CheckEdit();
        this.label260 = new DevExpress.XtraEditors.LabelControl();
        this.label261 = new DevExpress.XtraEditors.LabelControl();
        this.limitEdit = new DevExpress.XtraEditors.TextEdit();
        this.label263 = new DevExpress.XtraEditors.LabelControl();
        this.label264 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox265 = new DevExpress.XtraEditors.CheckEdit();
        this.label266 = new DevExpress.XtraEditors.LabelControl();
        this.label267 = new DevExpress.XtraEditors.LabelControl();
        this.spinEdit268 = new DevExpress.XtraEditors.SpinEdit();
        this.label269 = new DevExpress.XtraEditors.LabelControl();
        this.label270 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox271 = new DevExpress.XtraEditors.CheckEdit();
        this.label272 = new DevExpress.XtraEditors.LabelControl();
        this.label273 = new DevExpress.XtraEditors.LabelControl();
        this.label274 = new DevExpress.XtraEditors.LabelControl();
        this.label275 = new DevExpress.XtraEditors.LabelControl();
        this.label276 = new DevExpress.XtraEditors.LabelControl();
        this.choiceGroup = new DevExpress.XtraEditors.RadioGroup();
        this.label278 = new DevExpress.XtraEditors.LabelControl();
        this.label279 = new DevExpress.XtraEditors.LabelControl();
        this.label280 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox281 = new DevExpress.XtraEditors.CheckEdit();
        this.firstEdit = new DevExpress.XtraEditors.TextEdit();
        this.textBox283 = new DevExpress.XtraEditors.TextEdit();
        this.textBox284 = new DevExpress.XtraEditors.TextEdit();
        this.checkBox285 = new DevExpress.XtraEditors.CheckEdit();
        this.label286 = new DevExpress.XtraEditors.LabelControl();
        this.label287 = new DevExpress.XtraEditors.LabelControl();
        this.label288 = new DevExpress.XtraEditors.LabelControl();
        this.label289 = new DevExpress.XtraEditors.LabelControl();
        this.radioGroup290 = new DevExpress.XtraEditors.RadioGroup();
        this.radioGroup291 = new DevExpress.XtraEditors.RadioGroup();
        this.label292 = new DevExpress.XtraEditors.LabelControl();
        this.label293 = new DevExpress.XtraEditors.LabelControl();
        this.label294 = new DevExpress.XtraEditors.LabelControl();
        this.label295 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox296 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label297 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox298 = new DevExpress.XtraEditors.CheckEdit();
        this.label299 = new DevExpress.XtraEditors.LabelControl();
        this.label300 = new DevExpress.XtraEditors.LabelControl();
        this.label301 = new DevExpress.XtraEditors.LabelControl();
        this.checkBox302 = new DevExpress.XtraEditors.CheckEdit();
        this.label303 = new DevExpress.XtraEditors.LabelControl();
        this.label304 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox305 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label306 = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.tabControl24)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl26)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView27)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView28)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl30)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView31)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView32)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl34)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView35)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView36)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl38)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView39)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView40)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView41)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView42)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox45)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox47)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit50)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox52)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit53)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit56)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textBox62)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureEdit66)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox71)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox75)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox76)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit82)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit85)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit88)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit91)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit94)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.modeGroup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox101)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox104)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox107)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox112)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup114)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox120)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox124)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUp129)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup130)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup133)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox137)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox140)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit144)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup145)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup148)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox153)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUp154)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox156)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox160)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox163)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox165)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox168)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox173)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox176)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox179)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox180)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup183)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox187)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox190)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit194)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox196)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabControl197)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup198)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit200)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox206)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox209)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox212)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox213)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.minimumEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox219)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox225)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox228)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox231)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUp236)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox239)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox242)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox245)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox248)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox251)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox254)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox259)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.limitEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox265)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit268)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox271)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.choiceGroup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox281)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.firstEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textBox283)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textBox284)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox285)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup290)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup291)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox296)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox298)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox302)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox305)).BeginInit();
        this.tabControl24.SuspendLayout();
        this.tabPage25.SuspendLayout();
        this.tabPage29.SuspendLayout();
        this.tabPage33.SuspendLayout();
        this.tabPage37.SuspendLayout();
        this.tabPage43.SuspendLayout();
        this.tabPage61.SuspendLayout();
        this.tabPage69.SuspendLayout();
        this.tabPage80.SuspendLayout();
        this.tabPage97.SuspendLayout();
        this.tabPage113.SuspendLayout();
        this.tabPage164.SuspendLayout();
        this.tabControl197.SuspendLayout();
        this.tabPage203.SuspendLayout();
        this.SuspendLayout();
        // 
        // button10
        // 
        this.button10.Location = new System.Drawing.Point(8, 8);
        this.button10.Size = new System.Drawing.Size(140, 24);
        this.button10.Text = "button10";
        this.button10.Name = "button10";
        this.button10.Click += new System.EventHandler(this.HandleSaveClick);
        // 
        // button11
        // 
        this.button11.Location = new System.Drawing.Point(8, 38);
        this.button11.Size = new System.Drawing.Size(140, 24);
        this.button11.Text = "button11";
        this.button11.Name = "button11";
        this.button11.Click += new System.EventHandler(this.HandleCancelClick);
        // 
        // label13
        // 
        this.label13.Location = new System.Drawing.Point(8, 71);
        this.label13.Text = "label13";
        this.label13.Name = "label13";
        // 
        // label14
        // 
        this.label14.Location = new System.Drawing.Point(8, 97);
        this.label14.Text = "label14";
        this.label14.Name = "label14";
        // 
        // label15
        // 
        this.label15.Location = new System.Drawing.Point(8, 123);
        this.label15.Text = "label15";
        this.label15.Name = "label15";
        // 
        // label16
        // 
        this.label16.Location = new System.Drawing.Point(8, 149);
        this.label16.Text = "label16";
        this.label16.Name = "label16";
        // 
        // button17
        // 
        this.button17.Location = new System.Drawing.Point(8, 172);
        this.button17.Size = new System.Drawing.Size(140, 24);
        this.button17.Text = "button17";
        this.button17.Name = "button17";
        // 
        // label18
        // 
        this.label18.Location = new System.Drawing.Point(8, 205);
        this.label18.Text = "label18";
        this.label18.Name = "label18";
        // 
        // label19
        // 
        this.label19.Location = new System.Drawing.Point(170, 11);
        this.label19.Text = "label19";
        this.label19.Name = "label19";
        // 
        // label20
        // 
        this.label20.Location = new System.Drawing.Point(170, 37);
        this.label20.Text = "label20";
        this.label20.Name = "label20";
        // 
        // label21
        // 
        this.label21.Location = new System.Drawing.Point(170, 63);
        this.label21.Text = "label21";
        this.label21.Name = "label21";
        // 
        // label22
        // 
        this.label22.Location = new System.Drawing.Point(170, 89);
        this.label22.Text = "label22";
        this.label22.Name = "label22";
        // 
        // label23
        // 
        this.label23.Location = new System.Drawing.Point(170, 115);
        this.label23.Text = "label23";
        this.label23.Name = "label23";
        // 
        // tabControl24
        // 
        this.tabControl24.Name = "tabControl24";
        this.tabControl24.Location = new System.Drawing.Point(8, 228);
        this.tabControl24.Size = new System.Drawing.Size(1448, 338);
        this.tabControl24.TabPages.Add(this.tabPage25);
        this.tabControl24.TabPages.Add(this.tabPage29);
        this.tabControl24.TabPages.Add(this.tabPage33);
        this.tabControl24.TabPages.Add(this.tabPage37);
        this.tabControl24.TabPages.Add(this.tabPage43);
        this.tabControl24.TabPages.Add(this.tabPage61);
        this.tabControl24.TabPages.Add(this.tabPage69);
        this.tabControl24.TabPages.Add(this.tabPage80);
        this.tabControl24.TabPages.Add(this.tabPage97);
        this.tabControl24.TabPages.Add(this.tabPage113);
        this.tabControl24.TabPages.Add(this.tabPage164);
        // 
        // tabPage25
        // 
        this.tabPage25.Text = "tabPage25";
        this.tabPage25.Name = "tabPage25";
        this.tabPage25.AutoScroll = true;
        this.tabPage25.Controls.Add(this.gridControl26);
        // 
        // gridControl26
        // 
        this.gridControl26.Name = "gridControl26";
        this.gridControl26.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl26.Location = new System.Drawing.Point(0, 0);
        this.gridControl26.Size = new System.Drawing.Size(640, 260);
        this.gridControl26.MainView = this.gridView27;
        this.gridControl26.ViewCollection.Add(this.gridView28);
        // 
        // gridView27
        // 
        this.gridView27.Name = "gridView27";
        this.gridView27.GridControl = this.gridControl26;
        // 
        // gridView28
        // 
        this.gridView28.Name = "gridView28";
        this.gridView28.GridControl = this.gridControl26;
        // 
        // tabPage29
        // 
        this.tabPage29.Text = "tabPage29";
        this.tabPage29.Name = "tabPage29";
        this.tabPage29.AutoScroll = true;
        this.tabPage29.Controls.Add(this.gridControl30);
        // 
        // gridControl30
        // 
        this.gridControl30.Name = "gridControl30";
        this.gridControl30.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl30.Location = new System.Drawing.Point(0, 0);
        this.gridControl30.Size = new System.Drawing.Size(640, 260);
        this.gridControl30.MainView = this.gridView31;
        this.gridControl30.ViewCollection.Add(this.gridView32);
        // 
        // gridView31
        // 
        this.gridView31.Name = "gridView31";
        this.gridView31.GridControl = this.gridControl30;
        // 
        // gridView32
        // 
        this.gridView32.Name = "gridView32";
        this.gridView32.GridControl = this.gridControl30;
        // 
        // tabPage33
        // 
        this.tabPage33.Text = "tabPage33";
        this.tabPage33.Name = "tabPage33";
        this.tabPage33.AutoScroll = true;
        this.tabPage33.Controls.Add(this.gridControl34);
        // 
        // gridControl34
        // 
        this.gridControl34.Name = "gridControl34";
        this.gridControl34.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl34.Location = new System.Drawing.Point(0, 0);
        this.gridControl34.Size = new System.Drawing.Size(640, 260);
        this.gridControl34.MainView = this.gridView35;
        this.gridControl34.ViewCollection.Add(this.gridView36);
        // 
        // gridView35
        // 
        this.gridView35.Name = "gridView35";
        this.gridView35.GridControl = this.gridControl34;
        // 
        // gridView36
        // 
        this.gridView36.Name = "gridView36";
        this.gridView36.GridControl = this.gridControl34;
        // 
        // tabPage37
        // 
        this.tabPage37.Text = "tabPage37";
        this.tabPage37.Name = "tabPage37";
        this.tabPage37.AutoScroll = true;
        this.tabPage37.Controls.Add(this.gridControl38);
        // 
        // gridControl38
        // 
        this.gridControl38.Name = "gridControl38";
        this.gridControl38.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl38.Location = new System.Drawing.Point(0, 0);
        this.gridControl38.Size = new System.Drawing.Size(640, 260);
        this.gridControl38.MainView = this.gridView39;
        this.gridControl38.ViewCollection.Add(this.gridView40);
        this.gridControl38.ViewCollection.Add(this.gridView41);
        this.gridControl38.ViewCollection.Add(this.gridView42);
        // 
        // gridView39
        // 
        this.gridView39.Name = "gridView39";
        this.gridView39.GridControl = this.gridControl38;
        // 
        // gridView40
        // 
        this.gridView40.Name = "gridView40";
        this.gridView40.GridControl = this.gridControl38;
        // 
        // gridView41
        // 
        this.gridView41.Name = "gridView41";
        this.gridView41.GridControl = this.gridControl38;
        // 
        // gridView42
        // 
        this.gridView42.Name = "gridView42";
        this.gridView42.GridControl = this.gridControl38;
        // 
        // tabPage43
        // 
        this.tabPage43.Text = "tabPage43";
        this.tabPage43.Name = "tabPage43";
        this.tabPage43.AutoScroll = true;
        this.tabPage43.Controls.Add(this.label44);
        this.tabPage43.Controls.Add(this.comboBox45);
        this.tabPage43.Controls.Add(this.label46);
        this.tabPage43.Controls.Add(this.comboBox47);
        this.tabPage43.Controls.Add(this.label48);
        this.tabPage43.Controls.Add(this.label49);
        this.tabPage43.Controls.Add(this.spinEdit50);
        this.tabPage43.Controls.Add(this.label51);
        this.tabPage43.Controls.Add(this.checkBox52);
        this.tabPage43.Controls.Add(this.spinEdit53);
        this.tabPage43.Controls.Add(this.label54);
        this.tabPage43.Controls.Add(this.label55);
        this.tabPage43.Controls.Add(this.spinEdit56);
        this.tabPage43.Controls.Add(this.label57);
        this.tabPage43.Controls.Add(this.label58);
        this.tabPage43.Controls.Add(this.label59);
        this.tabPage43.Controls.Add(this.label60);
        // 
        // label44
        // 
        this.label44.Location = new System.Drawing.Point(8, 11);
        this.label44.Text = "label44";
        this.label44.Name = "label44";
        // 
        // comboBox45
        // 
        this.comboBox45.Location = new System.Drawing.Point(8, 34);
        this.comboBox45.Size = new System.Drawing.Size(200, 20);
        this.comboBox45.Name = "comboBox45";
        // 
        // label46
        // 
        this.label46.Location = new System.Drawing.Point(8, 63);
        this.label46.Text = "label46";
        this.label46.Name = "label46";
        // 
        // comboBox47
        // 
        this.comboBox47.Location = new System.Drawing.Point(8, 86);
        this.comboBox47.Size = new System.Drawing.Size(200, 20);
        this.comboBox47.Name = "comboBox47";
        // 
        // label48
        // 
        this.label48.Location = new System.Drawing.Point(8, 115);
        this.label48.Text = "label48";
        this.label48.Name = "label48";
        // 
        // label49
        // 
        this.label49.Location = new System.Drawing.Point(8, 141);
        this.label49.Text = "label49";
        this.label49.Name = "label49";
        // 
        // spinEdit50
        // 
        this.spinEdit50.Location = new System.Drawing.Point(8, 164);
        this.spinEdit50.Size = new System.Drawing.Size(200, 20);
        this.spinEdit50.Name = "spinEdit50";
        // 
        // label51
        // 
        this.label51.Location = new System.Drawing.Point(8, 193);
        this.label51.Text = "label51";
        this.label51.Name = "label51";
        // 
        // checkBox52
        // 
        this.checkBox52.Location = new System.Drawing.Point(220, 8);
        this.checkBox52.Size = new System.Drawing.Size(140, 24);
        this.checkBox52.Text = "checkBox52";
        this.checkBox52.Name = "checkBox52";
        this.checkBox52.CheckedChanged += new System.EventHandler(this.ToggleOptionsEnabled);
        // 
        // spinEdit53
        // 
        this.spinEdit53.Location = new System.Drawing.Point(220, 38);
        this.spinEdit53.Size = new System.Drawing.Size(200, 20);
        this.spinEdit53.Name = "spinEdit53";
        // 
        // label54
        // 
        this.label54.Location = new System.Drawing.Point(220, 67);
        this.label54.Text = "label54";
        this.label54.Name = "label54";
        // 
        // label55
        // 
        this.label55.Location = new System.Drawing.Point(220, 93);
        this.label55.Text = "label55";
        this.label55.Name = "label55";
        // 
        // spinEdit56
        // 
        this.spinEdit56.Location = new System.Drawing.Point(220, 116);
        this.spinEdit56.Size = new System.Drawing.Size(200, 20);
        this.spinEdit56.Name = "spinEdit56";
        // 
        // label57
        // 
        this.label57.Location = new System.Drawing.Point(220, 145);
        this.label57.Text = "label57";
        this.label57.Name = "label57";
        // 
        // label58
        // 
        this.label58.Location = new System.Drawing.Point(220, 171);
        this.label58.Text = "label58";
        this.label58.Name = "label58";
        // 
        // label59
        // 
        this.label59.Location = new System.Drawing.Point(220, 197);
        this.label59.Text = "label59";
        this.label59.Name = "label59";
        // 
        // label60
        // 
        this.label60.Location = new System.Drawing.Point(432, 11);
        this.label60.Text = "label60";
        this.label60.Name = "label60";
        // 
        // tabPage61
        // 
        this.tabPage61.Text = "tabPage61";
        this.tabPage61.Name = "tabPage61";
        this.tabPage61.AutoScroll = true;
        this.tabPage61.Controls.Add(this.textBox62);
        this.tabPage61.Controls.Add(this.label63);
        this.tabPage61.Controls.Add(this.button64);
        this.tabPage61.Controls.Add(this.button65);
        this.tabPage61.Controls.Add(this.pictureEdit66);
        this.tabPage61.Controls.Add(this.label67);
        this.tabPage61.Controls.Add(this.label68);
        // 
        // textBox62
        // 
        this.textBox62.Location = new System.Drawing.Point(8, 8);
        this.textBox62.Size = new System.Drawing.Size(200, 20);
        this.textBox62.Name = "textBox62";
        // 
        // label63
        // 
        this.label63.Location = new System.Drawing.Point(8, 37);
        this.label63.Text = "label63";
        this.label63.Name = "label63";
        // 
        // button64
        // 
        this.button64.Location = new System.Drawing.Point(8, 60);
        this.button64.Size = new System.Drawing.Size(140, 24);
        this.button64.Text = "button64";
        this.button64.Name = "button64";
        this.button64.Click += new System.EventHandler(this.BrowseImage);
        // 
        // button65
        // 
        this.button65.Location = new System.Drawing.Point(8, 90);
        this.button65.Size = new System.Drawing.Size(140, 24);
        this.button65.Text = "button65";
        this.button65.Name = "button65";
        this.button65.Click += new System.EventHandler(this.ClearImage);
        // 
        // pictureEdit66
        // 
        this.pictureEdit66.Location = new System.Drawing.Point(8, 120);
        this.pictureEdit66.Size = new System.Drawing.Size(200, 100);
        this.pictureEdit66.Name = "pictureEdit66";
        // 
        // label67
        // 
        this.label67.Location = new System.Drawing.Point(8, 229);
        this.label67.Text = "label67";
        this.label67.Name = "label67";
        // 
        // label68
        // 
        this.label68.Location = new System.Drawing.Point(8, 255);
        this.label68.Text = "label68";
        this.label68.Name = "label68";
        // 
        // tabPage69
        // 
        this.tabPage69.Text = "tabPage69";
        this.tabPage69.Name = "tabPage69";
        this.tabPage69.AutoScroll = true;
        this.tabPage69.Controls.Add(this.label70);
        this.tabPage69.Controls.Add(this.comboBox71);
        this.tabPage69.Controls.Add(this.label72);
        this.tabPage69.Controls.Add(this.label73);
        this.tabPage69.Controls.Add(this.label74);
        this.tabPage69.Controls.Add(this.checkBox75);
        this.tabPage69.Controls.Add(this.comboBox76);
        this.tabPage69.Controls.Add(this.button77);
        this.tabPage69.Controls.Add(this.label78);
        this.tabPage69.Controls.Add(this.label79);
        // 
        // label70
        // 
        this.label70.Location = new System.Drawing.Point(8, 11);
        this.label70.Text = "label70";
        this.label70.Name = "label70";
        // 
        // comboBox71
        // 
        this.comboBox71.Location = new System.Drawing.Point(8, 34);
        this.comboBox71.Size = new System.Drawing.Size(200, 20);
        this.comboBox71.Name = "comboBox71";
        // 
        // label72
        // 
        this.label72.Location = new System.Drawing.Point(8, 63);
        this.label72.Text = "label72";
        this.label72.Name = "label72";
        // 
        // label73
        // 
        this.label73.Location = new System.Drawing.Point(8, 89);
        this.label73.Text = "label73";
        this.label73.Name = "label73";
        // 
        // label74
        // 
        this.label74.Location = new System.Drawing.Point(8, 115);
        this.label74.Text = "label74";
        this.label74.Name = "label74";
        // 
        // checkBox75
        // 
        this.checkBox75.Location = new System.Drawing.Point(8, 138);
        this.checkBox75.Size = new System.Drawing.Size(140, 24);
        this.checkBox75.Text = "checkBox75";
        this.checkBox75.Name = "checkBox75";
        // 
        // comboBox76
        // 
        this.comboBox76.Location = new System.Drawing.Point(8, 168);
        this.comboBox76.Size = new System.Drawing.Size(200, 20);
        this.comboBox76.Name = "comboBox76";
        this.comboBox76.EditValueChanged += new System.EventHandler(this.ResetLookupValue);
        // 
        // button77
        // 
        this.button77.Location = new System.Drawing.Point(8, 194);
        this.button77.Size = new System.Drawing.Size(140, 24);
        this.button77.Text = "button77";
        this.button77.Name = "button77";
        this.button77.Click += new System.EventHandler(this.HandleLookupClick);
        // 
        // label78
        // 
        this.label78.Location = new System.Drawing.Point(220, 11);
        this.label78.Text = "label78";
        this.label78.Name = "label78";
        // 
        // label79
        // 
        this.label79.Location = new System.Drawing.Point(220, 37);
        this.label79.Text = "label79";
        this.label79.Name = "label79";
        // 
        // tabPage80
        // 
        this.tabPage80.Text = "tabPage80";
        this.tabPage80.Name = "tabPage80";
        this.tabPage80.AutoScroll = true;
        this.tabPage80.Controls.Add(this.label81);
        this.tabPage80.Controls.Add(this.spinEdit82);
        this.tabPage80.Controls.Add(this.label83);
        this.tabPage80.Controls.Add(this.label84);
        this.tabPage80.Controls.Add(this.spinEdit85);
        this.tabPage80.Controls.Add(this.label86);
        this.tabPage80.Controls.Add(this.label87);
        this.tabPage80.Controls.Add(this.spinEdit88);
        this.tabPage80.Controls.Add(this.label89);
        this.tabPage80.Controls.Add(this.label90);
        this.tabPage80.Controls.Add(this.spinEdit91);
        this.tabPage80.Controls.Add(this.label92);
        this.tabPage80.Controls.Add(this.label93);
        this.tabPage80.Controls.Add(this.spinEdit94);
        this.tabPage80.Controls.Add(this.label95);
        this.tabPage80.Controls.Add(this.label96);
        // 
        // label81
        // 
        this.label81.Location = new System.Drawing.Point(8, 11);
        this.label81.Text = "label81";
        this.label81.Name = "label81";
        // 
        // spinEdit82
        // 
        this.spinEdit82.Location = new System.Drawing.Point(8, 34);
        this.spinEdit82.Size = new System.Drawing.Size(200, 20);
        this.spinEdit82.Name = "spinEdit82";
        // 
        // label83
        // 
        this.label83.Location = new System.Drawing.Point(8, 63);
        this.label83.Text = "label83";
        this.label83.Name = "label83";
        // 
        // label84
        // 
        this.label84.Location = new System.Drawing.Point(8, 89);
        this.label84.Text = "label84";
        this.label84.Name = "label84";
        // 
        // spinEdit85
        // 
        this.spinEdit85.Location = new System.Drawing.Point(8, 112);
        this.spinEdit85.Size = new System.Drawing.Size(200, 20);
        this.spinEdit85.Name = "spinEdit85";
        // 
        // label86
        // 
        this.label86.Location = new System.Drawing.Point(8, 141);
        this.label86.Text = "label86";
        this.label86.Name = "label86";
        // 
        // label87
        // 
        this.label87.Location = new System.Drawing.Point(8, 167);
        this.label87.Text = "label87";
        this.label87.Name = "label87";
        // 
        // spinEdit88
        // 
        this.spinEdit88.Location = new System.Drawing.Point(8, 190);
        this.spinEdit88.Size = new System.Drawing.Size(200, 20);
        this.spinEdit88.Name = "spinEdit88";
        // 
        // label89
        // 
        this.label89.Location = new System.Drawing.Point(220, 11);
        this.label89.Text = "label89";
        this.label89.Name = "label89";
        // 
        // label90
        // 
        this.label90.Location = new System.Drawing.Point(220, 37);
        this.label90.Text = "label90";
        this.label90.Name = "label90";
        // 
        // spinEdit91
        // 
        this.spinEdit91.Location = new System.Drawing.Point(220, 60);
        this.spinEdit91.Size = new System.Drawing.Size(200, 20);
        this.spinEdit91.Name = "spinEdit91";
        // 
        // label92
        // 
        this.label92.Location = new System.Drawing.Point(220, 89);
        this.label92.Text = "label92";
        this.label92.Name = "label92";
        // 
        // label93
        // 
        this.label93.Location = new System.Drawing.Point(220, 115);
        this.label93.Text = "label93";
        this.label93.Name = "label93";
        // 
        // spinEdit94
        // 
        this.spinEdit94.Location = new System.Drawing.Point(220, 138);
        this.spinEdit94.Size = new System.Drawing.Size(200, 20);
        this.spinEdit94.Name = "spinEdit94";
        // 
        // label95
        // 
        this.label95.Location = new System.Drawing.Point(220, 167);
        this.label95.Text = "label95";
        this.label95.Name = "label95";
        // 
        // label96
        // 
        this.label96.Location = new System.Drawing.Point(220, 193);
        this.label96.Text = "label96";
        this.label96.Name = "label96";
        // 
        // tabPage97
        // 
        this.tabPage97.Text = "tabPage97";
        this.tabPage97.Name = "tabPage97";
        this.tabPage97.AutoScroll = true;
        this.tabPage97.Controls.Add(this.label98);
        this.tabPage97.Controls.Add(this.modeGroup);
        this.tabPage97.Controls.Add(this.label100);
        this.tabPage97.Controls.Add(this.comboBox101);
        this.tabPage97.Controls.Add(this.label102);
        this.tabPage97.Controls.Add(this.label103);
        this.tabPage97.Controls.Add(this.comboBox104);
        this.tabPage97.Controls.Add(this.label105);
        this.tabPage97.Controls.Add(this.label106);
        this.tabPage97.Controls.Add(this.comboBox107);
        this.tabPage97.Controls.Add(this.label108);
        this.tabPage97.Controls.Add(this.label109);
        this.tabPage97.Controls.Add(this.label110);
        this.tabPage97.Controls.Add(this.label111);
        this.tabPage97.Controls.Add(this.checkBox112);
        // 
        // label98
        // 
        this.label98.Location = new System.Drawing.Point(8, 11);
        this.label98.Text = "label98";
        this.label98.Name = "label98";
        // 
        // modeGroup
        // 
        this.modeGroup.Location = new System.Drawing.Point(8, 34);
        this.modeGroup.Size = new System.Drawing.Size(200, 60);
        this.modeGroup.Name = "modeGroup";
        this.modeGroup.SelectedIndexChanged += new System.EventHandler(this.OnModeChanged);
        // 
        // label100
        // 
        this.label100.Location = new System.Drawing.Point(8, 103);
        this.label100.Text = "label100";
        this.label100.Name = "label100";
        // 
        // comboBox101
        // 
        this.comboBox101.Location = new System.Drawing.Point(8, 126);
        this.comboBox101.Size = new System.Drawing.Size(200, 20);
        this.comboBox101.Name = "comboBox101";
        // 
        // label102
        // 
        this.label102.Location = new System.Drawing.Point(8, 155);
        this.label102.Text = "label102";
        this.label102.Name = "label102";
        // 
        // label103
        // 
        this.label103.Location = new System.Drawing.Point(8, 181);
        this.label103.Text = "label103";
        this.label103.Name = "label103";
        // 
        // comboBox104
        // 
        this.comboBox104.Location = new System.Drawing.Point(8, 204);
        this.comboBox104.Size = new System.Drawing.Size(200, 20);
        this.comboBox104.Name = "comboBox104";
        // 
        // label105
        // 
        this.label105.Location = new System.Drawing.Point(8, 233);
        this.label105.Text = "label105";
        this.label105.Name = "label105";
        // 
        // label106
        // 
        this.label106.Location = new System.Drawing.Point(220, 11);
        this.label106.Text = "label106";
        this.label106.Name = "label106";
        // 
        // comboBox107
        // 
        this.comboBox107.Location = new System.Drawing.Point(220, 34);
        this.comboBox107.Size = new System.Drawing.Size(200, 20);
        this.comboBox107.Name = "comboBox107";
        // 
        // label108
        // 
        this.label108.Location = new System.Drawing.Point(220, 63);
        this.label108.Text = "label108";
        this.label108.Name = "label108";
        // 
        // label109
        // 
        this.label109.Location = new System.Drawing.Point(220, 89);
        this.label109.Text = "label109";
        this.label109.Name = "label109";
        // 
        // label110
        // 
        this.label110.Location = new System.Drawing.Point(220, 115);
        this.label110.Text = "label110";
        this.label110.Name = "label110";
        // 
        // label111
        // 
        this.label111.Location = new System.Drawing.Point(220, 141);
        this.label111.Text = "label111";
        this.label111.Name = "label111";
        // 
        // checkBox112
        // 
        this.checkBox112.Location = new System.Drawing.Point(220, 164);
        this.checkBox112.Size = new System.Drawing.Size(140, 24);
        this.checkBox112.Text = "checkBox112";
        this.checkBox112.Name = "checkBox112";
        // 
        // tabPage113
        // 
        this.tabPage113.Text = "tabPage113";
        this.tabPage113.Name = "tabPage113";
        this.tabPage113.AutoScroll = true;
        this.tabPage113.Controls.Add(this.radioGroup114);
        this.tabPage113.Controls.Add(this.label115);
        this.tabPage113.Controls.Add(this.label116);
        this.tabPage113.Controls.Add(this.label117);
        this.tabPage113.Controls.Add(this.label118);
        this.tabPage113.Controls.Add(this.label119);
        this.tabPage113.Controls.Add(this.checkBox120);
        this.tabPage113.Controls.Add(this.label121);
        this.tabPage113.Controls.Add(this.label122);
        this.tabPage113.Controls.Add(this.amountEdit);
        this.tabPage113.Controls.Add(this.comboBox124);
        this.tabPage113.Controls.Add(this.label125);
        this.tabPage113.Controls.Add(this.label126);
        this.tabPage113.Controls.Add(this.label127);
        this.tabPage113.Controls.Add(this.label128);
        this.tabPage113.Controls.Add(this.lookUp129);
        this.tabPage113.Controls.Add(this.radioGroup130);
        this.tabPage113.Controls.Add(this.label131);
        this.tabPage113.Controls.Add(this.label132);
        this.tabPage113.Controls.Add(this.radioGroup133);
        this.tabPage113.Controls.Add(this.label134);
        this.tabPage113.Controls.Add(this.label135);
        this.tabPage113.Controls.Add(this.label136);
        this.tabPage113.Controls.Add(this.checkBox137);
        this.tabPage113.Controls.Add(this.label138);
        this.tabPage113.Controls.Add(this.label139);
        this.tabPage113.Controls.Add(this.checkBox140);
        this.tabPage113.Controls.Add(this.label141);
        this.tabPage113.Controls.Add(this.label142);
        this.tabPage113.Controls.Add(this.label143);
        this.tabPage113.Controls.Add(this.spinEdit144);
        this.tabPage113.Controls.Add(this.radioGroup145);
        this.tabPage113.Controls.Add(this.label146);
        this.tabPage113.Controls.Add(this.label147);
        this.tabPage113.Controls.Add(this.radioGroup148);
        this.tabPage113.Controls.Add(this.label149);
        this.tabPage113.Controls.Add(this.label150);
        this.tabPage113.Controls.Add(this.label151);
        this.tabPage113.Controls.Add(this.label152);
        this.tabPage113.Controls.Add(this.checkBox153);
        this.tabPage113.Controls.Add(this.lookUp154);
        this.tabPage113.Controls.Add(this.label155);
        this.tabPage113.Controls.Add(this.comboBox156);
        this.tabPage113.Controls.Add(this.label157);
        this.tabPage113.Controls.Add(this.label158);
        this.tabPage113.Controls.Add(this.label159);
        this.tabPage113.Controls.Add(this.checkBox160);
        this.tabPage113.Controls.Add(this.label161);
        this.tabPage113.Controls.Add(this.label162);
        this.tabPage113.Controls.Add(this.checkBox163);
        // 
        // radioGroup114
        // 
        this.radioGroup114.Location = new System.Drawing.Point(8, 8);
        this.radioGroup114.Size = new System.Drawing.Size(200, 60);
        this.radioGroup114.Name = "radioGroup114";
        // 
        // label115
        // 
        this.label115.Location = new System.Drawing.Point(8, 77);
        this.label115.Text = "label115";
        this.label115.Name = "label115";
        // 
        // label116
        // 
        this.label116.Location = new System.Drawing.Point(8, 103);
        this.label116.Text = "label116";
        this.label116.Name = "label116";
        // 
        // label117
        // 
        this.label117.Location = new System.Drawing.Point(8, 129);
        this.label117.Text = "label117";
        this.label117.Name = "label117";
        // 
        // label118
        // 
        this.label118.Location = new System.Drawing.Point(8, 155);
        this.label118.Text = "label118";
        this.label118.Name = "label118";
        // 
        // label119
        // 
        this.label119.Location = new System.Drawing.Point(8, 181);
        this.label119.Text = "label119";
        this.label119.Name = "label119";
        // 
        // checkBox120
        // 
        this.checkBox120.Location = new System.Drawing.Point(8, 204);
        this.checkBox120.Size = new System.Drawing.Size(140, 24);
        this.checkBox120.Text = "checkBox120";
        this.checkBox120.Name = "checkBox120";
        // 
        // label121
        // 
        this.label121.Location = new System.Drawing.Point(8, 237);
        this.label121.Text = "label121";
        this.label121.Name = "label121";
        // 
        // label122
        // 
        this.label122.Location = new System.Drawing.Point(220, 11);
        this.label122.Text = "label122";
        this.label122.Name = "label122";
        // 
        // amountEdit
        // 
        this.amountEdit.Location = new System.Drawing.Point(220, 34);
        this.amountEdit.Size = new System.Drawing.Size(200, 20);
        this.amountEdit.Name = "amountEdit";
        this.amountEdit.EditValueChanged += new System.EventHandler(this.AbsAmountValue);
        // 
        // comboBox124
        // 
        this.comboBox124.Location = new System.Drawing.Point(220, 60);
        this.comboBox124.Size = new System.Drawing.Size(200, 20);
        this.comboBox124.Name = "comboBox124";
        // 
        // label125
        // 
        this.label125.Location = new System.Drawing.Point(220, 89);
        this.label125.Text = "label125";
        this.label125.Name = "label125";
        // 
        // label126
        // 
        this.label126.Location = new System.Drawing.Point(220, 115);
        this.label126.Text = "label126";
        this.label126.Name = "label126";
        // 
        // label127
        // 
        this.label127.Location = new System.Drawing.Point(220, 141);
        this.label127.Text = "label127";
        this.label127.Name = "label127";
        // 
        // label128
        // 
        this.label128.Location = new System.Drawing.Point(220, 167);
        this.label128.Text = "label128";
        this.label128.Name = "label128";
        // 
        // lookUp129
        // 
        this.lookUp129.Location = new System.Drawing.Point(220, 190);
        this.lookUp129.Size = new System.Drawing.Size(200, 20);
        this.lookUp129.Name = "lookUp129";
        // 
        // radioGroup130
        // 
        this.radioGroup130.Location = new System.Drawing.Point(432, 8);
        this.radioGroup130.Size = new System.Drawing.Size(200, 60);
        this.radioGroup130.Name = "radioGroup130";
        // 
        // label131
        // 
        this.label131.Location = new System.Drawing.Point(432, 77);
        this.label131.Text = "label131";
        this.label131.Name = "label131";
        // 
        // label132
        // 
        this.label132.Location = new System.Drawing.Point(432, 103);
        this.label132.Text = "label132";
        this.label132.Name = "label132";
        // 
        // radioGroup133
        // 
        this.radioGroup133.Location = new System.Drawing.Point(432, 126);
        this.radioGroup133.Size = new System.Drawing.Size(200, 60);
        this.radioGroup133.Name = "radioGroup133";
        // 
        // label134
        // 
        this.label134.Location = new System.Drawing.Point(432, 195);
        this.label134.Text = "label134";
        this.label134.Name = "label134";
        // 
        // label135
        // 
        this.label135.Location = new System.Drawing.Point(432, 221);
        this.label135.Text = "label135";
        this.label135.Name = "label135";
        // 
        // label136
        // 
        this.label136.Location = new System.Drawing.Point(432, 247);
        this.label136.Text = "label136";
        this.label136.Name = "label136";
        // 
        // checkBox137
        // 
        this.checkBox137.Location = new System.Drawing.Point(432, 270);
        this.checkBox137.Size = new System.Drawing.Size(140, 24);
        this.checkBox137.Text = "checkBox137";
        this.checkBox137.Name = "checkBox137";
        // 
        // label138
        // 
        this.label138.Location = new System.Drawing.Point(644, 11);
        this.label138.Text = "label138";
        this.label138.Name = "label138";
        // 
        // label139
        // 
        this.label139.Location = new System.Drawing.Point(644, 37);
        this.label139.Text = "label139";
        this.label139.Name = "label139";
        // 
        // checkBox140
        // 
        this.checkBox140.Location = new System.Drawing.Point(644, 60);
        this.checkBox140.Size = new System.Drawing.Size(140, 24);
        this.checkBox140.Text = "checkBox140";
        this.checkBox140.Name = "checkBox140";
        // 
        // label141
        // 
        this.label141.Location = new System.Drawing.Point(644, 93);
        this.label141.Text = "label141";
        this.label141.Name = "label141";
        // 
        // label142
        // 
        this.label142.Location = new System.Drawing.Point(644, 119);
        this.label142.Text = "label142";
        this.label142.Name = "label142";
        // 
        // label143
        // 
        this.label143.Location = new System.Drawing.Point(644, 145);
        this.label143.Text = "label143";
        this.label143.Name = "label143";
        // 
        // spinEdit144
        // 
        this.spinEdit144.Location = new System.Drawing.Point(644, 168);
        this.spinEdit144.Size = new System.Drawing.Size(200, 20);
        this.spinEdit144.Name = "spinEdit144";
        // 
        // radioGroup145
        // 
        this.radioGroup145.Location = new System.Drawing.Point(644, 194);
        this.radioGroup145.Size = new System.Drawing.Size(200, 60);
        this.radioGroup145.Name = "radioGroup145";
        // 
        // label146
        // 
        this.label146.Location = new System.Drawing.Point(856, 11);
        this.label146.Text = "label146";
        this.label146.Name = "label146";
        // 
        // label147
        // 
        this.label147.Location = new System.Drawing.Point(856, 37);
        this.label147.Text = "label147";
        this.label147.Name = "label147";
        // 
        // radioGroup148
        // 
        this.radioGroup148.Location = new System.Drawing.Point(856, 60);
        this.radioGroup148.Size = new System.Drawing.Size(200, 60);
        this.radioGroup148.Name = "radioGroup148";
        // 
        // label149
        // 
        this.label149.Location = new System.Drawing.Point(856, 129);
        this.label149.Text = "label149";
        this.label149.Name = "label149";
        // 
        // label150
        // 
        this.label150.Location = new System.Drawing.Point(856, 155);
        this.label150.Text = "label150";
        this.label150.Name = "label150";
        // 
        // label151
        // 
        this.label151.Location = new System.Drawing.Point(856, 181);
        this.label151.Text = "label151";
        this.label151.Name = "label151";
        // 
        // label152
        // 
        this.label152.Location = new System.Drawing.Point(856, 207);
        this.label152.Text = "label152";
        this.label152.Name = "label152";
        // 
        // checkBox153
        // 
        this.checkBox153.Location = new System.Drawing.Point(856, 230);
        this.checkBox153.Size = new System.Drawing.Size(140, 24);
        this.checkBox153.Text = "checkBox153";
        this.checkBox153.Name = "checkBox153";
        // 
        // lookUp154
        // 
        this.lookUp154.Location = new System.Drawing.Point(1068, 8);
        this.lookUp154.Size = new System.Drawing.Size(200, 20);
        this.lookUp154.Name = "lookUp154";
        // 
        // label155
        // 
        this.label155.Location = new System.Drawing.Point(1068, 37);
        this.label155.Text = "label155";
        this.label155.Name = "label155";
        // 
        // comboBox156
        // 
        this.comboBox156.Location = new System.Drawing.Point(1068, 60);
        this.comboBox156.Size = new System.Drawing.Size(200, 20);
        this.comboBox156.Name = "comboBox156";
        this.comboBox156.SelectedIndexChanged += new System.EventHandler(this.RefreshAmountFromSource);
        // 
        // label157
        // 
        this.label157.Location = new System.Drawing.Point(1068, 89);
        this.label157.Text = "label157";
        this.label157.Name = "label157";
        // 
        // label158
        // 
        this.label158.Location = new System.Drawing.Point(1068, 115);
        this.label158.Text = "label158";
        this.label158.Name = "label158";
        // 
        // label159
        // 
        this.label159.Location = new System.Drawing.Point(1068, 141);
        this.label159.Text = "label159";
        this.label159.Name = "label159";
        // 
        // checkBox160
        // 
        this.checkBox160.Location = new System.Drawing.Point(1068, 164);
        this.checkBox160.Size = new System.Drawing.Size(140, 24);
        this.checkBox160.Text = "checkBox160";
        this.checkBox160.Name = "checkBox160";
        // 
        // label161
        // 
        this.label161.Location = new System.Drawing.Point(1068, 197);
        this.label161.Text = "label161";
        this.label161.Name = "label161";
        // 
        // label162
        // 
        this.label162.Location = new System.Drawing.Point(1280, 11);
        this.label162.Text = "label162";
        this.label162.Name = "label162";
        // 
        // checkBox163
        // 
        this.checkBox163.Location = new System.Drawing.Point(1280, 34);
        this.checkBox163.Size = new System.Drawing.Size(140, 24);
        this.checkBox163.Text = "checkBox163";
        this.checkBox163.Name = "checkBox163";
        // 
        // tabPage164
        // 
        this.tabPage164.Text = "tabPage164";
        this.tabPage164.Name = "tabPage164";
        this.tabPage164.AutoScroll = true;
        this.tabPage164.Controls.Add(this.checkBox165);
        this.tabPage164.Controls.Add(this.label166);
        this.tabPage164.Controls.Add(this.label167);
        this.tabPage164.Controls.Add(this.checkBox168);
        this.tabPage164.Controls.Add(this.label169);
        this.tabPage164.Controls.Add(this.label170);
        this.tabPage164.Controls.Add(this.label171);
        this.tabPage164.Controls.Add(this.label172);
        this.tabPage164.Controls.Add(this.comboBox173);
        this.tabPage164.Controls.Add(this.label174);
        this.tabPage164.Controls.Add(this.label175);
        this.tabPage164.Controls.Add(this.comboBox176);
        this.tabPage164.Controls.Add(this.label177);
        this.tabPage164.Controls.Add(this.label178);
        this.tabPage164.Controls.Add(this.checkBox179);
        this.tabPage164.Controls.Add(this.comboBox180);
        this.tabPage164.Controls.Add(this.label181);
        this.tabPage164.Controls.Add(this.label182);
        this.tabPage164.Controls.Add(this.radioGroup183);
        this.tabPage164.Controls.Add(this.label184);
        this.tabPage164.Controls.Add(this.label185);
        this.tabPage164.Controls.Add(this.label186);
        this.tabPage164.Controls.Add(this.comboBox187);
        this.tabPage164.Controls.Add(this.label188);
        this.tabPage164.Controls.Add(this.label189);
        this.tabPage164.Controls.Add(this.checkBox190);
        this.tabPage164.Controls.Add(this.label191);
        this.tabPage164.Controls.Add(this.label192);
        this.tabPage164.Controls.Add(this.label193);
        this.tabPage164.Controls.Add(this.spinEdit194);
        this.tabPage164.Controls.Add(this.label195);
        this.tabPage164.Controls.Add(this.checkBox196);
        this.tabPage164.Controls.Add(this.radioGroup198);
        this.tabPage164.Controls.Add(this.label199);
        this.tabPage164.Controls.Add(this.spinEdit200);
        this.tabPage164.Controls.Add(this.label201);
        this.tabPage164.Controls.Add(this.label202);
        // 
        // checkBox165
        // 
        this.checkBox165.Location = new System.Drawing.Point(8, 8);
        this.checkBox165.Size = new System.Drawing.Size(140, 24);
        this.checkBox165.Text = "checkBox165";
        this.checkBox165.Name = "checkBox165";
        // 
        // label166
        // 
        this.label166.Location = new System.Drawing.Point(8, 41);
        this.label166.Text = "label166";
        this.label166.Name = "label166";
        // 
        // label167
        // 
        this.label167.Location = new System.Drawing.Point(8, 67);
        this.label167.Text = "label167";
        this.label167.Name = "label167";
        // 
        // checkBox168
        // 
        this.checkBox168.Location = new System.Drawing.Point(8, 90);
        this.checkBox168.Size = new System.Drawing.Size(140, 24);
        this.checkBox168.Text = "checkBox168";
        this.checkBox168.Name = "checkBox168";
        // 
        // label169
        // 
        this.label169.Location = new System.Drawing.Point(8, 123);
        this.label169.Text = "label169";
        this.label169.Name = "label169";
        // 
        // label170
        // 
        this.label170.Location = new System.Drawing.Point(8, 149);
        this.label170.Text = "label170";
        this.label170.Name = "label170";
        // 
        // label171
        // 
        this.label171.Location = new System.Drawing.Point(8, 175);
        this.label171.Text = "label171";
        this.label171.Name = "label171";
        // 
        // label172
        // 
        this.label172.Location = new System.Drawing.Point(8, 201);
        this.label172.Text = "label172";
        this.label172.Name = "label172";
        // 
        // comboBox173
        // 
        this.comboBox173.Location = new System.Drawing.Point(170, 8);
        this.comboBox173.Size = new System.Drawing.Size(200, 20);
        this.comboBox173.Name = "comboBox173";
        // 
        // label174
        // 
        this.label174.Location = new System.Drawing.Point(170, 37);
        this.label174.Text = "label174";
        this.label174.Name = "label174";
        // 
        // label175
        // 
        this.label175.Location = new System.Drawing.Point(170, 63);
        this.label175.Text = "label175";
        this.label175.Name = "label175";
        // 
        // comboBox176
        // 
        this.comboBox176.Location = new System.Drawing.Point(170, 86);
        this.comboBox176.Size = new System.Drawing.Size(200, 20);
        this.comboBox176.Name = "comboBox176";
        // 
        // label177
        // 
        this.label177.Location = new System.Drawing.Point(170, 115);
        this.label177.Text = "label177";
        this.label177.Name = "label177";
        // 
        // label178
        // 
        this.label178.Location = new System.Drawing.Point(170, 141);
        this.label178.Text = "label178";
        this.label178.Name = "label178";
        // 
        // checkBox179
        // 
        this.checkBox179.Location = new System.Drawing.Point(170, 164);
        this.checkBox179.Size = new System.Drawing.Size(140, 24);
        this.checkBox179.Text = "checkBox179";
        this.checkBox179.Name = "checkBox179";
        // 
        // comboBox180
        // 
        this.comboBox180.Location = new System.Drawing.Point(170, 194);
        this.comboBox180.Size = new System.Drawing.Size(200, 20);
        this.comboBox180.Name = "comboBox180";
        // 
        // label181
        // 
        this.label181.Location = new System.Drawing.Point(382, 11);
        this.label181.Text = "label181";
        this.label181.Name = "label181";
        // 
        // label182
        // 
        this.label182.Location = new System.Drawing.Point(382, 37);
        this.label182.Text = "label182";
        this.label182.Name = "label182";
        // 
        // radioGroup183
        // 
        this.radioGroup183.Location = new System.Drawing.Point(382, 60);
        this.radioGroup183.Size = new System.Drawing.Size(200, 60);
        this.radioGroup183.Name = "radioGroup183";
        // 
        // label184
        // 
        this.label184.Location = new System.Drawing.Point(382, 129);
        this.label184.Text = "label184";
        this.label184.Name = "label184";
        // 
        // label185
        // 
        this.label185.Location = new System.Drawing.Point(382, 155);
        this.label185.Text = "label185";
        this.label185.Name = "label185";
        // 
        // label186
        // 
        this.label186.Location = new System.Drawing.Point(382, 181);
        this.label186.Text = "label186";
        this.label186.Name = "label186";
        // 
        // comboBox187
        // 
        this.comboBox187.Location = new System.Drawing.Point(382, 204);
        this.comboBox187.Size = new System.Drawing.Size(200, 20);
        this.comboBox187.Name = "comboBox187";
        // 
        // label188
        // 
        this.label188.Location = new System.Drawing.Point(382, 233);
        this.label188.Text = "label188";
        this.label188.Name = "label188";
        // 
        // label189
        // 
        this.label189.Location = new System.Drawing.Point(594, 11);
        this.label189.Text = "label189";
        this.label189.Name = "label189";
        // 
        // checkBox190
        // 
        this.checkBox190.Location = new System.Drawing.Point(594, 34);
        this.checkBox190.Size = new System.Drawing.Size(140, 24);
        this.checkBox190.Text = "checkBox190";
        this.checkBox190.Name = "checkBox190";
        // 
        // label191
        // 
        this.label191.Location = new System.Drawing.Point(594, 67);
        this.label191.Text = "label191";
        this.label191.Name = "label191";
        // 
        // label192
        // 
        this.label192.Location = new System.Drawing.Point(594, 93);
        this.label192.Text = "label192";
        this.label192.Name = "label192";
        // 
        // label193
        // 
        this.label193.Location = new System.Drawing.Point(594, 119);
        this.label193.Text = "label193";
        this.label193.Name = "label193";
        // 
        // spinEdit194
        // 
        this.spinEdit194.Location = new System.Drawing.Point(594, 142);
        this.spinEdit194.Size = new System.Drawing.Size(200, 20);
        this.spinEdit194.Name = "spinEdit194";
        // 
        // label195
        // 
        this.label195.Location = new System.Drawing.Point(594, 171);
        this.label195.Text = "label195";
        this.label195.Name = "label195";
        // 
        // checkBox196
        // 
        this.checkBox196.Location = new System.Drawing.Point(594, 194);
        this.checkBox196.Size = new System.Drawing.Size(140, 24);
        this.checkBox196.Text = "checkBox196";
        this.checkBox196.Name = "checkBox196";
        // 
        // tabControl197
        // 
        this.tabControl197.Name = "tabControl197";
        this.tabControl197.Location = new System.Drawing.Point(8, 574);
        this.tabControl197.Size = new System.Drawing.Size(2670, 338);
        this.tabControl197.TabPages.Add(this.tabPage203);
        // 
        // radioGroup198
        // 
        this.radioGroup198.Location = new System.Drawing.Point(806, 8);
        this.radioGroup198.Size = new System.Drawing.Size(200, 60);
        this.radioGroup198.Name = "radioGroup198";
        // 
        // label199
        // 
        this.label199.Location = new System.Drawing.Point(806, 77);
        this.label199.Text = "label199";
        this.label199.Name = "label199";
        // 
        // spinEdit200
        // 
        this.spinEdit200.Location = new System.Drawing.Point(806, 100);
        this.spinEdit200.Size = new System.Drawing.Size(200, 20);
        this.spinEdit200.Name = "spinEdit200";
        // 
        // label201
        // 
        this.label201.Location = new System.Drawing.Point(806, 129);
        this.label201.Text = "label201";
        this.label201.Name = "label201";
        // 
        // label202
        // 
        this.label202.Location = new System.Drawing.Point(806, 155);
        this.label202.Text = "label202";
        this.label202.Name = "label202";
        // 
        // tabPage203
        // 
        this.tabPage203.Text = "tabPage203";
        this.tabPage203.Name = "tabPage203";
        this.tabPage203.AutoScroll = true;
        this.tabPage203.Controls.Add(this.label204);
        this.tabPage203.Controls.Add(this.label205);
        this.tabPage203.Controls.Add(this.comboBox206);
        this.tabPage203.Controls.Add(this.label207);
        this.tabPage203.Controls.Add(this.label208);
        this.tabPage203.Controls.Add(this.comboBox209);
        this.tabPage203.Controls.Add(this.label210);
        this.tabPage203.Controls.Add(this.label211);
        this.tabPage203.Controls.Add(this.comboBox212);
        this.tabPage203.Controls.Add(this.checkBox213);
        this.tabPage203.Controls.Add(this.label214);
        this.tabPage203.Controls.Add(this.label215);
        this.tabPage203.Controls.Add(this.minimumEdit);
        this.tabPage203.Controls.Add(this.label217);
        this.tabPage203.Controls.Add(this.label218);
        this.tabPage203.Controls.Add(this.comboBox219);
        this.tabPage203.Controls.Add(this.label220);
        this.tabPage203.Controls.Add(this.label221);
        this.tabPage203.Controls.Add(this.label222);
        this.tabPage203.Controls.Add(this.label223);
        this.tabPage203.Controls.Add(this.label224);
        this.tabPage203.Controls.Add(this.checkBox225);
        this.tabPage203.Controls.Add(this.label226);
        this.tabPage203.Controls.Add(this.label227);
        this.tabPage203.Controls.Add(this.comboBox228);
        this.tabPage203.Controls.Add(this.label229);
        this.tabPage203.Controls.Add(this.label230);
        this.tabPage203.Controls.Add(this.comboBox231);
        this.tabPage203.Controls.Add(this.label232);
        this.tabPage203.Controls.Add(this.label233);
        this.tabPage203.Controls.Add(this.label234);
        this.tabPage203.Controls.Add(this.label235);
        this.tabPage203.Controls.Add(this.lookUp236);
        this.tabPage203.Controls.Add(this.label237);
        this.tabPage203.Controls.Add(this.label238);
        this.tabPage203.Controls.Add(this.checkBox239);
        this.tabPage203.Controls.Add(this.label240);
        this.tabPage203.Controls.Add(this.label241);
        this.tabPage203.Controls.Add(this.checkBox242);
        this.tabPage203.Controls.Add(this.label243);
        this.tabPage203.Controls.Add(this.label244);
        this.tabPage203.Controls.Add(this.checkBox245);
        this.tabPage203.Controls.Add(this.label246);
        this.tabPage203.Controls.Add(this.label247);
        this.tabPage203.Controls.Add(this.checkBox248);
        this.tabPage203.Controls.Add(this.label249);
        this.tabPage203.Controls.Add(this.label250);
        this.tabPage203.Controls.Add(this.checkBox251);
        this.tabPage203.Controls.Add(this.label252);
        this.tabPage203.Controls.Add(this.label253);
        this.tabPage203.Controls.Add(this.comboBox254);
        this.tabPage203.Controls.Add(this.label255);
        this.tabPage203.Controls.Add(this.label256);
        this.tabPage203.Controls.Add(this.label257);
        this.tabPage203.Controls.Add(this.label258);
        this.tabPage203.Controls.Add(this.checkBox259);
        this.tabPage203.Controls.Add(this.label260);
        this.tabPage203.Controls.Add(this.label261);
        this.tabPage203.Controls.Add(this.limitEdit);
        this.tabPage203.Controls.Add(this.label263);
        this.tabPage203.Controls.Add(this.label264);
        this.tabPage203.Controls.Add(this.checkBox265);
        this.tabPage203.Controls.Add(this.label266);
        this.tabPage203.Controls.Add(this.label267);
        this.tabPage203.Controls.Add(this.spinEdit268);
        this.tabPage203.Controls.Add(this.label269);
        this.tabPage203.Controls.Add(this.label270);
        this.tabPage203.Controls.Add(this.checkBox271);
        this.tabPage203.Controls.Add(this.label272);
        this.tabPage203.Controls.Add(this.label273);
        this.tabPage203.Controls.Add(this.label274);
        this.tabPage203.Controls.Add(this.label275);
        this.tabPage203.Controls.Add(this.label276);
        this.tabPage203.Controls.Add(this.choiceGroup);
        this.tabPage203.Controls.Add(this.label278);
        this.tabPage203.Controls.Add(this.label279);
        this.tabPage203.Controls.Add(this.label280);
        this.tabPage203.Controls.Add(this.checkBox281);
        this.tabPage203.Controls.Add(this.firstEdit);
        this.tabPage203.Controls.Add(this.textBox283);
        this.tabPage203.Controls.Add(this.textBox284);
        this.tabPage203.Controls.Add(this.checkBox285);
        this.tabPage203.Controls.Add(this.label286);
        this.tabPage203.Controls.Add(this.label287);
        this.tabPage203.Controls.Add(this.label288);
        this.tabPage203.Controls.Add(this.label289);
        this.tabPage203.Controls.Add(this.radioGroup290);
        this.tabPage203.Controls.Add(this.radioGroup291);
        this.tabPage203.Controls.Add(this.label292);
        this.tabPage203.Controls.Add(this.label293);
        this.tabPage203.Controls.Add(this.label294);
        this.tabPage203.Controls.Add(this.label295);
        this.tabPage203.Controls.Add(this.comboBox296);
        this.tabPage203.Controls.Add(this.label297);
        this.tabPage203.Controls.Add(this.checkBox298);
        this.tabPage203.Controls.Add(this.label299);
        this.tabPage203.Controls.Add(this.label300);
        this.tabPage203.Controls.Add(this.label301);
        this.tabPage203.Controls.Add(this.checkBox302);
        this.tabPage203.Controls.Add(this.label303);
        this.tabPage203.Controls.Add(this.label304);
        this.tabPage203.Controls.Add(this.comboBox305);
        this.tabPage203.Controls.Add(this.label306);
        // 
        // label204
        // 
        this.label204.Location = new System.Drawing.Point(8, 11);
        this.label204.Text = "label204";
        this.label204.Name = "label204";
        // 
        // label205
        // 
        this.label205.Location = new System.Drawing.Point(8, 37);
        this.label205.Text = "label205";
        this.label205.Name = "label205";
        // 
        // comboBox206
        // 
        this.comboBox206.Location = new System.Drawing.Point(8, 60);
        this.comboBox206.Size = new System.Drawing.Size(200, 20);
        this.comboBox206.Name = "comboBox206";
        // 
        // label207
        // 
        this.label207.Location = new System.Drawing.Point(8, 89);
        this.label207.Text = "label207";
        this.label207.Name = "label207";
        // 
        // label208
        // 
        this.label208.Location = new System.Drawing.Point(8, 115);
        this.label208.Text = "label208";
        this.label208.Name = "label208";
        // 
        // comboBox209
        // 
        this.comboBox209.Location = new System.Drawing.Point(8, 138);
        this.comboBox209.Size = new System.Drawing.Size(200, 20);
        this.comboBox209.Name = "comboBox209";
        // 
        // label210
        // 
        this.label210.Location = new System.Drawing.Point(8, 167);
        this.label210.Text = "label210";
        this.label210.Name = "label210";
        // 
        // label211
        // 
        this.label211.Location = new System.Drawing.Point(8, 193);
        this.label211.Text = "label211";
        this.label211.Name = "label211";
        // 
        // comboBox212
        // 
        this.comboBox212.Location = new System.Drawing.Point(220, 8);
        this.comboBox212.Size = new System.Drawing.Size(200, 20);
        this.comboBox212.Name = "comboBox212";
        // 
        // checkBox213
        // 
        this.checkBox213.Location = new System.Drawing.Point(220, 34);
        this.checkBox213.Size = new System.Drawing.Size(140, 24);
        this.checkBox213.Text = "checkBox213";
        this.checkBox213.Name = "checkBox213";
        // 
        // label214
        // 
        this.label214.Location = new System.Drawing.Point(220, 67);
        this.label214.Text = "label214";
        this.label214.Name = "label214";
        // 
        // label215
        // 
        this.label215.Location = new System.Drawing.Point(220, 93);
        this.label215.Text = "label215";
        this.label215.Name = "label215";
        // 
        // minimumEdit
        // 
        this.minimumEdit.Location = new System.Drawing.Point(220, 116);
        this.minimumEdit.Size = new System.Drawing.Size(200, 20);
        this.minimumEdit.Name = "minimumEdit";
        this.minimumEdit.EditValueChanged += new System.EventHandler(this.AbsMinimumValue);
        // 
        // label217
        // 
        this.label217.Location = new System.Drawing.Point(220, 145);
        this.label217.Text = "label217";
        this.label217.Name = "label217";
        // 
        // label218
        // 
        this.label218.Location = new System.Drawing.Point(220, 171);
        this.label218.Text = "label218";
        this.label218.Name = "label218";
        // 
        // comboBox219
        // 
        this.comboBox219.Location = new System.Drawing.Point(220, 194);
        this.comboBox219.Size = new System.Drawing.Size(200, 20);
        this.comboBox219.Name = "comboBox219";
        // 
        // label220
        // 
        this.label220.Location = new System.Drawing.Point(432, 11);
        this.label220.Text = "label220";
        this.label220.Name = "label220";
        // 
        // label221
        // 
        this.label221.Location = new System.Drawing.Point(432, 37);
        this.label221.Text = "label221";
        this.label221.Name = "label221";
        // 
        // label222
        // 
        this.label222.Location = new System.Drawing.Point(432, 63);
        this.label222.Text = "label222";
        this.label222.Name = "label222";
        // 
        // label223
        // 
        this.label223.Location = new System.Drawing.Point(432, 89);
        this.label223.Text = "label223";
        this.label223.Name = "label223";
        // 
        // label224
        // 
        this.label224.Location = new System.Drawing.Point(432, 115);
        this.label224.Text = "label224";
        this.label224.Name = "label224";
        // 
        // checkBox225
        // 
        this.checkBox225.Location = new System.Drawing.Point(432, 138);
        this.checkBox225.Size = new System.Drawing.Size(140, 24);
        this.checkBox225.Text = "checkBox225";
        this.checkBox225.Name = "checkBox225";
        // 
        // label226
        // 
        this.label226.Location = new System.Drawing.Point(432, 171);
        this.label226.Text = "label226";
        this.label226.Name = "label226";
        // 
        // label227
        // 
        this.label227.Location = new System.Drawing.Point(432, 197);
        this.label227.Text = "label227";
        this.label227.Name = "label227";
        // 
        // comboBox228
        // 
        this.comboBox228.Location = new System.Drawing.Point(594, 8);
        this.comboBox228.Size = new System.Drawing.Size(200, 20);
        this.comboBox228.Name = "comboBox228";
        // 
        // label229
        // 
        this.label229.Location = new System.Drawing.Point(594, 37);
        this.label229.Text = "label229";
        this.label229.Name = "label229";
        // 
        // label230
        // 
        this.label230.Location = new System.Drawing.Point(594, 63);
        this.label230.Text = "label230";
        this.label230.Name = "label230";
        // 
        // comboBox231
        // 
        this.comboBox231.Location = new System.Drawing.Point(594, 86);
        this.comboBox231.Size = new System.Drawing.Size(200, 20);
        this.comboBox231.Name = "comboBox231";
        // 
        // label232
        // 
        this.label232.Location = new System.Drawing.Point(594, 115);
        this.label232.Text = "label232";
        this.label232.Name = "label232";
        // 
        // label233
        // 
        this.label233.Location = new System.Drawing.Point(594, 141);
        this.label233.Text = "label233";
        this.label233.Name = "label233";
        // 
        // label234
        // 
        this.label234.Location = new System.Drawing.Point(594, 167);
        this.label234.Text = "label234";
        this.label234.Name = "label234";
        // 
        // label235
        // 
        this.label235.Location = new System.Drawing.Point(594, 193);
        this.label235.Text = "label235";
        this.label235.Name = "label235";
        // 
        // lookUp236
        // 
        this.lookUp236.Location = new System.Drawing.Point(806, 8);
        this.lookUp236.Size = new System.Drawing.Size(200, 20);
        this.lookUp236.Name = "lookUp236";
        // 
        // label237
        // 
        this.label237.Location = new System.Drawing.Point(806, 37);
        this.label237.Text = "label237";
        this.label237.Name = "label237";
        // 
        // label238
        // 
        this.label238.Location = new System.Drawing.Point(806, 63);
        this.label238.Text = "label238";
        this.label238.Name = "label238";
        // 
        // checkBox239
        // 
        this.checkBox239.Location = new System.Drawing.Point(806, 86);
        this.checkBox239.Size = new System.Drawing.Size(140, 24);
        this.checkBox239.Text = "checkBox239";
        this.checkBox239.Name = "checkBox239";
        // 
        // label240
        // 
        this.label240.Location = new System.Drawing.Point(806, 119);
        this.label240.Text = "label240";
        this.label240.Name = "label240";
        // 
        // label241
        // 
        this.label241.Location = new System.Drawing.Point(806, 145);
        this.label241.Text = "label241";
        this.label241.Name = "label241";
        // 
        // checkBox242
        // 
        this.checkBox242.Location = new System.Drawing.Point(806, 168);
        this.checkBox242.Size = new System.Drawing.Size(140, 24);
        this.checkBox242.Text = "checkBox242";
        this.checkBox242.Name = "checkBox242";
        // 
        // label243
        // 
        this.label243.Location = new System.Drawing.Point(806, 201);
        this.label243.Text = "label243";
        this.label243.Name = "label243";
        // 
        // label244
        // 
        this.label244.Location = new System.Drawing.Point(1018, 11);
        this.label244.Text = "label244";
        this.label244.Name = "label244";
        // 
        // checkBox245
        // 
        this.checkBox245.Location = new System.Drawing.Point(1018, 34);
        this.checkBox245.Size = new System.Drawing.Size(140, 24);
        this.checkBox245.Text = "checkBox245";
        this.checkBox245.Name = "checkBox245";
        // 
        // label246
        // 
        this.label246.Location = new System.Drawing.Point(1018, 67);
        this.label246.Text = "label246";
        this.label246.Name = "label246";
        // 
        // label247
        // 
        this.label247.Location = new System.Drawing.Point(1018, 93);
        this.label247.Text = "label247";
        this.label247.Name = "label247";
        // 
        // checkBox248
        // 
        this.checkBox248.Location = new System.Drawing.Point(1018, 116);
        this.checkBox248.Size = new System.Drawing.Size(140, 24);
        this.checkBox248.Text = "checkBox248";
        this.checkBox248.Name = "checkBox248";
        // 
        // label249
        // 
        this.label249.Location = new System.Drawing.Point(1018, 149);
        this.label249.Text = "label249";
        this.label249.Name = "label249";
        // 
        // label250
        // 
        this.label250.Location = new System.Drawing.Point(1018, 175);
        this.label250.Text = "label250";
        this.label250.Name = "label250";
        // 
        // checkBox251
        // 
        this.checkBox251.Location = new System.Drawing.Point(1018, 198);
        this.checkBox251.Size = new System.Drawing.Size(140, 24);
        this.checkBox251.Text = "checkBox251";
        this.checkBox251.Name = "checkBox251";
        // 
        // label252
        // 
        this.label252.Location = new System.Drawing.Point(1180, 11);
        this.label252.Text = "label252";
        this.label252.Name = "label252";
        // 
        // label253
        // 
        this.label253.Location = new System.Drawing.Point(1180, 37);
        this.label253.Text = "label253";
        this.label253.Name = "label253";
        // 
        // comboBox254
        // 
        this.comboBox254.Location = new System.Drawing.Point(1180, 60);
        this.comboBox254.Size = new System.Drawing.Size(200, 20);
        this.comboBox254.Name = "comboBox254";
        this.comboBox254.EditValueChanged += new System.EventHandler(this.UpdateLimitEditState);
        // 
        // label255
        // 
        this.label255.Location = new System.Drawing.Point(1180, 89);
        this.label255.Text = "label255";
        this.label255.Name = "label255";
        // 
        // label256
        // 
        this.label256.Location = new System.Drawing.Point(1180, 115);
        this.label256.Text = "label256";
        this.label256.Name = "label256";
        // 
        // label257
        // 
        this.label257.Location = new System.Drawing.Point(1180, 141);
        this.label257.Text = "label257";
        this.label257.Name = "label257";
        // 
        // label258
        // 
        this.label258.Location = new System.Drawing.Point(1180, 167);
        this.label258.Text = "label258";
        this.label258.Name = "label258";
        // 
        // checkBox259
        // 
        this.checkBox259.Location = new System.Drawing.Point(1180, 190);
        this.checkBox259.Size = new System.Drawing.Size(140, 24);
        this.checkBox259.Text = "checkBox259";
        this.checkBox259.Name = "checkBox259";
        // 
        // label260
        // 
        this.label260.Location = new System.Drawing.Point(1392, 11);
        this.label260.Text = "label260";
        this.label260.Name = "label260";
        // 
        // label261
        // 
        this.label261.Location = new System.Drawing.Point(1392, 37);
        this.label261.Text = "label261";
        this.label261.Name = "label261";
        // 
        // limitEdit
        // 
        this.limitEdit.Location = new System.Drawing.Point(1392, 60);
        this.limitEdit.Size = new System.Drawing.Size(200, 20);
        this.limitEdit.Name = "limitEdit";
        this.limitEdit.EditValueChanged += new System.EventHandler(this.AbsLimitValue);
        // 
        // label263
        // 
        this.label263.Location = new System.Drawing.Point(1392, 89);
        this.label263.Text = "label263";
        this.label263.Name = "label263";
        // 
        // label264
        // 
        this.label264.Location = new System.Drawing.Point(1392, 115);
        this.label264.Text = "label264";
        this.label264.Name = "label264";
        // 
        // checkBox265
        // 
        this.checkBox265.Location = new System.Drawing.Point(1392, 138);
        this.checkBox265.Size = new System.Drawing.Size(140, 24);
        this.checkBox265.Text = "checkBox265";
        this.checkBox265.Name = "checkBox265";
        // 
        // label266
        // 
        this.label266.Location = new System.Drawing.Point(1392, 171);
        this.label266.Text = "label266";
        this.label266.Name = "label266";
        // 
        // label267
        // 
        this.label267.Location = new System.Drawing.Point(1392, 197);
        this.label267.Text = "label267";
        this.label267.Name = "label267";
        // 
        // spinEdit268
        // 
        this.spinEdit268.Location = new System.Drawing.Point(1604, 8);
        this.spinEdit268.Size = new System.Drawing.Size(200, 20);
        this.spinEdit268.Name = "spinEdit268";
        // 
        // label269
        // 
        this.label269.Location = new System.Drawing.Point(1604, 37);
        this.label269.Text = "label269";
        this.label269.Name = "label269";
        // 
        // label270
        // 
        this.label270.Location = new System.Drawing.Point(1604, 63);
        this.label270.Text = "label270";
        this.label270.Name = "label270";
        // 
        // checkBox271
        // 
        this.checkBox271.Location = new System.Drawing.Point(1604, 86);
        this.checkBox271.Size = new System.Drawing.Size(140, 24);
        this.checkBox271.Text = "checkBox271";
        this.checkBox271.Name = "checkBox271";
        // 
        // label272
        // 
        this.label272.Location = new System.Drawing.Point(1604, 119);
        this.label272.Text = "label272";
        this.label272.Name = "label272";
        // 
        // label273
        // 
        this.label273.Location = new System.Drawing.Point(1604, 145);
        this.label273.Text = "label273";
        this.label273.Name = "label273";
        // 
        // label274
        // 
        this.label274.Location = new System.Drawing.Point(1604, 171);
        this.label274.Text = "label274";
        this.label274.Name = "label274";
        // 
        // label275
        // 
        this.label275.Location = new System.Drawing.Point(1604, 197);
        this.label275.Text = "label275";
        this.label275.Name = "label275";
        // 
        // label276
        // 
        this.label276.Location = new System.Drawing.Point(1816, 11);
        this.label276.Text = "label276";
        this.label276.Name = "label276";
        // 
        // choiceGroup
        // 
        this.choiceGroup.Location = new System.Drawing.Point(1816, 34);
        this.choiceGroup.Size = new System.Drawing.Size(200, 60);
        this.choiceGroup.Name = "choiceGroup";
        this.choiceGroup.SelectedIndexChanged += new System.EventHandler(this.WarnOnChoice);
        // 
        // label278
        // 
        this.label278.Location = new System.Drawing.Point(1816, 103);
        this.label278.Text = "label278";
        this.label278.Name = "label278";
        // 
        // label279
        // 
        this.label279.Location = new System.Drawing.Point(1816, 129);
        this.label279.Text = "label279";
        this.label279.Name = "label279";
        // 
        // label280
        // 
        this.label280.Location = new System.Drawing.Point(1816, 155);
        this.label280.Text = "label280";
        this.label280.Name = "label280";
        // 
        // checkBox281
        // 
        this.checkBox281.Location = new System.Drawing.Point(1816, 178);
        this.checkBox281.Size = new System.Drawing.Size(140, 24);
        this.checkBox281.Text = "checkBox281";
        this.checkBox281.Name = "checkBox281";
        // 
        // firstEdit
        // 
        this.firstEdit.Location = new System.Drawing.Point(1816, 208);
        this.firstEdit.Size = new System.Drawing.Size(200, 20);
        this.firstEdit.Name = "firstEdit";
        this.firstEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.RestrictFirstTextLength);
        // 
        // textBox283
        // 
        this.textBox283.Location = new System.Drawing.Point(1816, 234);
        this.textBox283.Size = new System.Drawing.Size(200, 20);
        this.textBox283.Name = "textBox283";
        this.textBox283.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.RestrictSecondTextLength);
        // 
        // textBox284
        // 
        this.textBox284.Location = new System.Drawing.Point(2028, 8);
        this.textBox284.Size = new System.Drawing.Size(200, 20);
        this.textBox284.Name = "textBox284";
        this.textBox284.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.RestrictThirdTextLength);
        // 
        // checkBox285
        // 
        this.checkBox285.Location = new System.Drawing.Point(2028, 34);
        this.checkBox285.Size = new System.Drawing.Size(140, 24);
        this.checkBox285.Text = "checkBox285";
        this.checkBox285.Name = "checkBox285";
        // 
        // label286
        // 
        this.label286.Location = new System.Drawing.Point(2028, 67);
        this.label286.Text = "label286";
        this.label286.Name = "label286";
        // 
        // label287
        // 
        this.label287.Location = new System.Drawing.Point(2028, 93);
        this.label287.Text = "label287";
        this.label287.Name = "label287";
        // 
        // label288
        // 
        this.label288.Location = new System.Drawing.Point(2028, 119);
        this.label288.Text = "label288";
        this.label288.Name = "label288";
        // 
        // label289
        // 
        this.label289.Location = new System.Drawing.Point(2028, 145);
        this.label289.Text = "label289";
        this.label289.Name = "label289";
        // 
        // radioGroup290
        // 
        this.radioGroup290.Location = new System.Drawing.Point(2028, 168);
        this.radioGroup290.Size = new System.Drawing.Size(200, 60);
        this.radioGroup290.Name = "radioGroup290";
        // 
        // radioGroup291
        // 
        this.radioGroup291.Location = new System.Drawing.Point(2028, 234);
        this.radioGroup291.Size = new System.Drawing.Size(200, 60);
        this.radioGroup291.Name = "radioGroup291";
        // 
        // label292
        // 
        this.label292.Location = new System.Drawing.Point(2240, 11);
        this.label292.Text = "label292";
        this.label292.Name = "label292";
        // 
        // label293
        // 
        this.label293.Location = new System.Drawing.Point(2240, 37);
        this.label293.Text = "label293";
        this.label293.Name = "label293";
        // 
        // label294
        // 
        this.label294.Location = new System.Drawing.Point(2240, 63);
        this.label294.Text = "label294";
        this.label294.Name = "label294";
        // 
        // label295
        // 
        this.label295.Location = new System.Drawing.Point(2240, 89);
        this.label295.Text = "label295";
        this.label295.Name = "label295";
        // 
        // comboBox296
        // 
        this.comboBox296.Location = new System.Drawing.Point(2240, 112);
        this.comboBox296.Size = new System.Drawing.Size(200, 20);
        this.comboBox296.Name = "comboBox296";
        // 
        // label297
        // 
        this.label297.Location = new System.Drawing.Point(2240, 141);
        this.label297.Text = "label297";
        this.label297.Name = "label297";
        // 
        // checkBox298
        // 
        this.checkBox298.Location = new System.Drawing.Point(2240, 164);
        this.checkBox298.Size = new System.Drawing.Size(140, 24);
        this.checkBox298.Text = "checkBox298";
        this.checkBox298.Name = "checkBox298";
        // 
        // label299
        // 
        this.label299.Location = new System.Drawing.Point(2240, 197);
        this.label299.Text = "label299";
        this.label299.Name = "label299";
        // 
        // label300
        // 
        this.label300.Location = new System.Drawing.Point(2452, 11);
        this.label300.Text = "label300";
        this.label300.Name = "label300";
        // 
        // label301
        // 
        this.label301.Location = new System.Drawing.Point(2452, 37);
        this.label301.Text = "label301";
        this.label301.Name = "label301";
        // 
        // checkBox302
        // 
        this.checkBox302.Location = new System.Drawing.Point(2452, 60);
        this.checkBox302.Size = new System.Drawing.Size(140, 24);
        this.checkBox302.Text = "checkBox302";
        this.checkBox302.Name = "checkBox302";
        // 
        // label303
        // 
        this.label303.Location = new System.Drawing.Point(2452, 93);
        this.label303.Text = "label303";
        this.label303.Name = "label303";
        // 
        // label304
        // 
        this.label304.Location = new System.Drawing.Point(2452, 119);
        this.label304.Text = "label304";
        this.label304.Name = "label304";
        // 
        // comboBox305
        // 
        this.comboBox305.Location = new System.Drawing.Point(2452, 142);
        this.comboBox305.Size = new System.Drawing.Size(200, 20);
        this.comboBox305.Name = "comboBox305";
        this.comboBox305.SelectedIndexChanged += new System.EventHandler(this.UpdateAmountFromSource);
        // 
        // label306
        // 
        this.label306.Location = new System.Drawing.Point(2452, 171);
        this.label306.Text = "label306";
        this.label306.Name = "label306";
        // 
        // ConfigurationForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(1200, 760);
        this.Controls.Add(this.button10);
        this.Controls.Add(this.button11);
        this.Controls.Add(this.label13);
        this.Controls.Add(this.label14);
        this.Controls.Add(this.label15);
        this.Controls.Add(this.label16);
        this.Controls.Add(this.button17);
        this.Controls.Add(this.label18);
        this.Controls.Add(this.label19);
        this.Controls.Add(this.label20);
        this.Controls.Add(this.label21);
        this.Controls.Add(this.label22);
        this.Controls.Add(this.label23);
        this.Controls.Add(this.tabControl24);
        this.Controls.Add(this.tabControl197);
        this.Name = "ConfigurationForm";
        this.Shown += new System.EventHandler(this.HandleFirstShown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
        ((System.ComponentModel.ISupportInitialize)(this.tabControl24)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl26)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView27)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView28)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl30)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView31)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView32)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl34)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView35)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView36)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl38)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView39)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView40)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView41)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView42)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox45)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox47)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit50)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox52)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit53)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit56)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textBox62)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureEdit66)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox71)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox75)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox76)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit82)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit85)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit88)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit91)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit94)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.modeGroup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox101)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox104)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox107)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox112)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup114)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox120)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox124)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUp129)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup130)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup133)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox137)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox140)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit144)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup145)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup148)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox153)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUp154)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox156)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox160)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox163)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox165)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox168)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox173)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox176)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox179)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox180)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup183)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox187)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox190)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit194)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox196)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabControl197)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup198)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit200)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox206)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox209)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox212)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox213)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.minimumEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox219)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox225)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox228)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox231)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUp236)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox239)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox242)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox245)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox248)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox251)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox254)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox259)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.limitEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox265)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinEdit268)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox271)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.choiceGroup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox281)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.firstEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textBox283)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textBox284)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox285)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup290)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup291)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox296)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox298)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkBox302)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox305)).EndInit();
        this.tabControl24.ResumeLayout(false);
        this.tabPage25.ResumeLayout(false);
        this.tabPage29.ResumeLayout(false);
        this.tabPage33.ResumeLayout(false);
        this.tabPage37.ResumeLayout(false);
        this.tabPage43.ResumeLayout(false);
        this.tabPage61.ResumeLayout(false);
        this.tabPage69.ResumeLayout(false);
        this.tabPage80.ResumeLayout(false);
        this.tabPage97.ResumeLayout(false);
        this.tabPage113.ResumeLayout(false);
        this.tabPage164.ResumeLayout(false);
        this.tabControl197.ResumeLayout(false);
        this.tabPage203.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

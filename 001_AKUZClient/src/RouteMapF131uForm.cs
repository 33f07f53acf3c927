/*
 * Declares the RouteMapF131uForm window, a subclass of AKUZDataForm, along with fields for its
 * many controls: tab pages, group boxes, data-bound check boxes, combo boxes, number, date and
 * text boxes, two grids, a tree view, a list view and link labels. Apart from these field
 * declarations, the class holds three members. A private property casts the form's
 * DataObjectAtPath to ROUTE_MAP_F131U. Two per-instance flags, firstRefresh and
 * diagnosticsOpenned, start as true and false. The parameterless constructor calls
 * InitializeComponent and does nothing else.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using PriteTra.Entities;
using PriteTra.NUD;
using PriteTra.UI;
using VCLib.Entities.Person;
using VCLib.Reporting;
using VCLib.WinForms.Controls;
using AKUZ.Entities;
using GOMEDIS.Client;
using VCLib.Security;
using VCLib.Security.CPComponents.Common;
using PriteTra.Dataset;
using GOMEDIS.Entities;
using VCLib.Common.Components;

namespace AKUZ.Client
{
    public partial class RouteMapF131uForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of the form's data object. It is written with the full AKUZ.Entities prefix
        /// even though that namespace is also imported. There is no backing field, so every read
        /// casts DataObjectAtPath again and always reflects its current value. If the object held
        /// there is not a ROUTE_MAP_F131U, the explicit cast throws InvalidCastException at the
        /// point of access rather than at construction.
        /// </summary>
        private AKUZ.Entities.ROUTE_MAP_F131U RouteMapF131u
        {
            get
            {
                return (AKUZ.Entities.ROUTE_MAP_F131U)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Starts as true for every new form instance, so each window begins in its own
        /// first-refresh state and no other instance affects it.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// Has no initialiser, so the language default makes it false for each new instance. The
        /// spelling of the name must be kept exactly when it is referenced.
        /// </summary>
        private bool diagnosticsOpenned;

        /// <summary>
        /// Control and component fields from here down have no initialisers, so by the language
        /// rules each one is null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Three DbcComboBoxTbl fields. A fourth, SmokingDbcComboBoxTbl, is declared after the list
        /// boxes rather than next to these three.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl RelativeHeartRiskDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl AbsoluteHeartRiskDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl HealthGroupDbcComboBoxTbl;
        /// <summary>
        /// Fifteen consecutive DbcBitCheckedListBox fields, from Questions down to Pasternatsky.
        /// Each is a separate field, so code that handles all of them has to name each one.
        /// </summary>
        private PriteTra.UI.DbcBitCheckedListBox QuestionsDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox LungsDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox LymphNodesDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox GeneralStateDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox MouthDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox SkinDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox TonsilsDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox BreathDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox NervousSystemDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox ThyroidDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox BreastDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox HeartDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox StomachDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox LegsDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox PasternatskyDbcBitCheckedListBox;
        private PriteTra.UI.DbcComboBoxTbl SmokingDbcComboBoxTbl;
        /// <summary>
        /// Six AKUZNumBox fields. MassIndexNumBox, declared further down, is a seventh field of the
        /// same type.
        /// </summary>
        private PriteTra.UI.AKUZNumBox PulseAKUZNumBox;
        private PriteTra.UI.AKUZNumBox PressureUpperAKUZNumBox;
        private PriteTra.UI.AKUZNumBox PressureLowerAKUZNumBox;
        private PriteTra.UI.AKUZNumBox HeightAKUZNumBox;
        private PriteTra.UI.AKUZNumBox WaistAKUZNumBox;
        private PriteTra.UI.AKUZNumBox WeightAKUZNumBox;
        /// <summary>
        /// Ten labels, each named after one of the combo-box or number-box fields above. The names
        /// are the only link between a label and its control in these declarations.
        /// </summary>
        private System.Windows.Forms.Label RelativeHeartRiskLabel;
        private System.Windows.Forms.Label AbsoluteHeartRiskLabel;
        private System.Windows.Forms.Label HealthGroupLabel;
        private System.Windows.Forms.Label SmokingLabel;
        private System.Windows.Forms.Label PulseLabel;
        private System.Windows.Forms.Label PressureUpperLabel;
        private System.Windows.Forms.Label PressureLowerLabel;
        private System.Windows.Forms.Label HeightLabel;
        private System.Windows.Forms.Label WaistLabel;
        private System.Windows.Forms.Label WeightLabel;
        /// <summary>
        /// The tab pages are declared in an order that does not match their numbering or their
        /// names. tabPage1, tabPage3 and tabPage5 exist as fields, but no tabPage2 or tabPage4 is
        /// declared.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// The group boxes are declared in descending order from groupBox10 to groupBox1, and later
        /// from groupBox14 to groupBox11. Find them by name rather than by where they sit in this
        /// list.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage DiseasesTabPage;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox11;
        /// <summary>
        /// Both grids use the SmartDataGridView type from PriteTra.Controls.SimpleControls, not the
        /// standard DataGridView.
        /// </summary>
        private PriteTra.Controls.SimpleControls.SmartDataGridView DiseasesDataGridView;
        private System.Windows.Forms.GroupBox groupBox15;
        private PriteTra.Controls.SimpleControls.SmartDataGridView RisksDataGridView;
        /// <summary>
        /// Eight DataGridViewTextBoxColumn fields are declared, Column1 to Column8, and their
        /// declaration order does not follow their numbering. Column7 and Column8 come first,
        /// followed by Column1, Column6, Column2, Column3, Column4 and Column5.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// MassIndexNumBox is an AKUZNumBox like the height, weight and waist fields above, but it
        /// is declared apart from them.
        /// </summary>
        private PriteTra.UI.AKUZNumBox MassIndexNumBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        /// <summary>
        /// FillAttributesButton and the Button type are the only plain System.Windows.Forms.Button
        /// in these declarations.
        /// </summary>
        private System.Windows.Forms.Button FillAttributesButton;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// ResultsTreeView is declared directly after splitContainer1. Nothing in these
        /// declarations says which panel of the split container holds it.
        /// </summary>
        private System.Windows.Forms.TreeView ResultsTreeView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.TabPage AnketaTabPage;
        /// <summary>
        /// The LinkLabel fields Create and requestPortal have no type suffix in their names.
        /// Similar link-label fields later on, such as Create2 and requestPortal1, differ only by a
        /// trailing digit.
        /// </summary>
        private System.Windows.Forms.LinkLabel Create;
        private System.Windows.Forms.LinkLabel requestPortal;
        private System.Windows.Forms.Label NoDatalabel;
        private System.Windows.Forms.GroupBox AnketaBox;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// ContinuationQuestion8DbcBitCheckedListBox is a DbcBitCheckedListBox. checkBoxQuestion8,
        /// declared further down, is a plain System.Windows.Forms.CheckBox rather than a
        /// DbcCheckBox.
        /// </summary>
        private PriteTra.UI.DbcBitCheckedListBox ContinuationQuestion8DbcBitCheckedListBox;
        /// <summary>
        /// Question labels and their DbcCheckBox fields are usually declared in pairs, but the
        /// pairing is not consistent. Some labels, such as Question12Label and Question17Label,
        /// have no DbcCheckBox of the same number declared next to them.
        /// </summary>
        private System.Windows.Forms.Label Question36Label;
        private PriteTra.UI.DbcCheckBox Question36DbcCheckBox;
        private System.Windows.Forms.Label Question37Label;
        private PriteTra.UI.DbcCheckBox Question37DbcCheckBox;
        private System.Windows.Forms.Label Question38Label;
        private PriteTra.UI.DbcCheckBox Question38DbcCheckBox;
        private System.Windows.Forms.Label Question39Label;
        private PriteTra.UI.DbcCheckBox Question39DbcCheckBox;
        private System.Windows.Forms.Label Question40Label;
        private PriteTra.UI.DbcCheckBox Question40DbcCheckBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label Question31Label;
        private System.Windows.Forms.Label Question32Label;
        private PriteTra.UI.DbcCheckBox Question32DbcCheckBox;
        private System.Windows.Forms.Label Question33Label;
        private PriteTra.UI.DbcCheckBox Question33DbcCheckBox;
        private System.Windows.Forms.Label Question34Label;
        private PriteTra.UI.DbcCheckBox Question34DbcCheckBox;
        private System.Windows.Forms.Label Question35Label;
        private PriteTra.UI.DbcCheckBox Question35DbcCheckBox;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Question21DbcCheckBox is declared between two generic labels, apart from the numbered
        /// label and check-box pairs around it.
        /// </summary>
        private PriteTra.UI.DbcCheckBox Question21DbcCheckBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label Question27Label;
        private PriteTra.UI.DbcCheckBox Question27DbcCheckBox;
        private System.Windows.Forms.Label Question28Label;
        private PriteTra.UI.DbcCheckBox Question28DbcCheckBox;
        private System.Windows.Forms.Label Question29Label;
        private PriteTra.UI.DbcCheckBox Question29DbcCheckBox;
        private System.Windows.Forms.Label Question30Label;
        private PriteTra.UI.DbcCheckBox Question30DbcCheckBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label Question26Label;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Check boxes for questions 20 down to 13 are declared in descending order, and no
        /// Question14DbcCheckBox exists. Question14 is a DbcComboBoxTbl field further down.
        /// </summary>
        private PriteTra.UI.DbcCheckBox Question20DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question19DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question18DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question17DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question16DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question15DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question13DbcCheckBox;
        private System.Windows.Forms.Label Question22Label;
        private PriteTra.UI.DbcCheckBox Question22DbcCheckBox;
        private System.Windows.Forms.Label Question23Label;
        private PriteTra.UI.DbcCheckBox Question23DbcCheckBox;
        private System.Windows.Forms.Label Question24Label;
        private PriteTra.UI.DbcCheckBox Question24DbcCheckBox;
        private System.Windows.Forms.Label Question25Label;
        private PriteTra.UI.DbcCheckBox Question25DbcCheckBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Question12Label;
        private System.Windows.Forms.Label Question17Label;
        private System.Windows.Forms.Label Question18Label;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label Question19Label;
        private System.Windows.Forms.Label Question10Label;
        private System.Windows.Forms.Label Question20Label;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label Question11Label;
        private System.Windows.Forms.Label Question13Label;
        private System.Windows.Forms.Label Question14Label;
        private System.Windows.Forms.Label Question15Label;
        private PriteTra.UI.DbcCheckBox Question9DbcCheckBox;
        private System.Windows.Forms.Label Question16Label;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Question8Label;
        private PriteTra.UI.DbcCheckBox Question6DbcCheckBox;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// DateCreationVCLibDateBox is one of four VCLibDateBox fields in the class.
        /// DateCreation2VCLibDateBox, DateCreation3vcLibDateBox and DateCreation4vcLibDateBox
        /// differ only by digit and by the case of the prefix, and C# identifiers are
        /// case-sensitive.
        /// </summary>
        private PriteTra.UI.VCLibDateBox DateCreationVCLibDateBox;
        private System.Windows.Forms.Label DateCreationLabel;
        private PriteTra.UI.DbcCheckBox Question7DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question5DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question4DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question3DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question2DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question1DbcCheckBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// These six fields end in DbcBitCheckedListBox but are declared as DbcComboBoxTbl. Code
        /// that uses them gets the members of DbcComboBoxTbl, not those of the list-box type their
        /// names suggest.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl Question31DbcBitCheckedListBox;
        private PriteTra.UI.DbcComboBoxTbl Question26DbcBitCheckedListBox;
        private PriteTra.UI.DbcComboBoxTbl Question14DbcBitCheckedListBox;
        private PriteTra.UI.DbcComboBoxTbl Question12DbcBitCheckedListBox;
        private PriteTra.UI.DbcComboBoxTbl Question11DbcBitCheckedListBox;
        private PriteTra.UI.DbcComboBoxTbl Question10DbcBitCheckedListBox;
        /// <summary>
        /// This is the one plain System.Windows.Forms.CheckBox in the class. Every other question
        /// check box is a PriteTra.UI.DbcCheckBox.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxQuestion8;
        /// <summary>
        /// Second questionnaire group. Its fields carry a _75 suffix in their names, for example
        /// Question2_75DbcCheckBox.
        /// </summary>
        private System.Windows.Forms.TabPage AnketaOver75TabPage;
        private System.Windows.Forms.Label NoDatalabel2;
        private System.Windows.Forms.GroupBox AnketaOver75Box;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Question1dbcBitCheckedListBox1 has a lower-case prefix and a trailing 1, so it must be
        /// spelled exactly that way where it is used.
        /// </summary>
        private PriteTra.UI.DbcBitCheckedListBox Question1dbcBitCheckedListBox1;
        private PriteTra.UI.DbcCheckBox Question15_75DbcCheckBox;
        private System.Windows.Forms.Label label35;
        private PriteTra.UI.DbcCheckBox Question14_75DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question13_75DbcCheckBox;
        /// <summary>
        /// Question12_1_75 and Question12_2_75 are DbcCheckBox fields declared alongside
        /// Question12_75.
        /// </summary>
        private PriteTra.UI.DbcCheckBox Question12_2_75DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question12_1_75DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question12_75DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question11_75DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question10_75DbcCheckBox;
        private System.Windows.Forms.Label label43;
        private PriteTra.UI.DbcCheckBox Question16_75DbcCheckBox;
        private System.Windows.Forms.Label label44;
        private PriteTra.UI.DbcCheckBox Question17_75DbcCheckBox;
        private System.Windows.Forms.Label label45;
        private PriteTra.UI.DbcCheckBox Question18_75DbcCheckBox;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private PriteTra.UI.DbcCheckBox Question9_75DbcCheckBox;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private PriteTra.UI.DbcCheckBox Question6_75DbcCheckBox;
        private System.Windows.Forms.Label label66;
        private PriteTra.UI.VCLibDateBox DateCreation2VCLibDateBox;
        private System.Windows.Forms.Label label67;
        private PriteTra.UI.DbcCheckBox Question7_75DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question5_75DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question4_75DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question3_75DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question2_75DbcCheckBox;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label71;
        /// <summary>
        /// Despite its DbcCheckBox suffix, Question1_3_75DbcCheckBox is declared as a
        /// System.Windows.Forms.Label, so it exposes Label members only.
        /// </summary>
        private System.Windows.Forms.Label Question1_3_75DbcCheckBox;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.LinkLabel Create2;
        private System.Windows.Forms.LinkLabel requestPortal1;
        /// <summary>
        /// Five more _75 check boxes, for questions 19 to 23, are declared here together with
        /// Question8_75DbcCheckBox. They sit apart from the earlier run of _75 fields.
        /// </summary>
        private PriteTra.UI.DbcCheckBox Question20_75DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question19_75DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question21_75DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question22_75DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question23_75DbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question8_75DbcCheckBox;
        /// <summary>
        /// Question1_5dbcCheckBox carries no _75 suffix even though it is declared among the _75
        /// fields.
        /// </summary>
        private PriteTra.UI.DbcCheckBox Question1_5dbcCheckBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private PriteTra.UI.DbcCheckBox Question26_3DbcCheckBox;
        private System.Windows.Forms.Label label27;
        private PriteTra.UI.DbcCheckBox Question42dbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question43dbcCheckBox;
        private PriteTra.UI.DbcCheckBox Question44dbcCheckBox;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// Question26_1 and Question26_2 are DbcNumBox fields, a different type from the AKUZNumBox
        /// fields used for the measurements above.
        /// </summary>
        private PriteTra.UI.DbcNumBox Question26_2dbcNumBox;
        private PriteTra.UI.DbcNumBox Question26_1dbcNumBox;
        private System.Windows.Forms.GroupBox groupBox17;
        /// <summary>
        /// routesListView is a DbcListView and the only list view in the class. columnHeader1 and
        /// columnHeader2 are the ColumnHeader fields declared with it.
        /// </summary>
        private PriteTra.UI.DbcListView routesListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// Question12_1dbcTextBox is a DbcTextBox, and Question44_1dbcComboBoxTbl1 is a
        /// DbcComboBoxTbl with a trailing 1 in its name.
        /// </summary>
        private PriteTra.UI.DbcTextBox Question12_1dbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl Question44_1dbcComboBoxTbl1;
        private System.Windows.Forms.LinkLabel CreateRoute22StageLinkLabel;
        /// <summary>
        /// Third questionnaire group. Its data-bound fields are named with the QDISP_FROM75 prefix
        /// followed by a question number.
        /// </summary>
        private System.Windows.Forms.TabPage Anketa2Over75TabPage;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Panel AnketaOver75V2Panel;
        /// <summary>
        /// QDISP_FROM75 check boxes for questions 8, 20 to 22 and 15 down to 10 come first, then 16
        /// to 18. Their declaration order does not follow question order.
        /// </summary>
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q8dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q20dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q21dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q22dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q15dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q14dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q13dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q12dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q11dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q10dbcCheckBox;
        private System.Windows.Forms.Label label34;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q16dbcCheckBox;
        private System.Windows.Forms.Label label36;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q17dbcCheckBox;
        private System.Windows.Forms.Label label37;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q18dbcCheckBox;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label70;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q9dbcCheckBox;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q6dbcCheckBox;
        private System.Windows.Forms.Label label77;
        private PriteTra.UI.VCLibDateBox DateCreation4vcLibDateBox;
        private System.Windows.Forms.Label label78;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q7dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q5dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q4dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q3dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q2dbcCheckBox;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        /// <summary>
        /// CreateAnketaOver75V2linkLabel and PrintAnketaOver75V2linkLabel are the link labels
        /// declared for the QDISP_FROM75 fields.
        /// </summary>
        private System.Windows.Forms.LinkLabel CreateAnketaOver75V2linkLabel;
        private System.Windows.Forms.LinkLabel PrintAnketaOver75V2linkLabel;
        /// <summary>
        /// Fourth questionnaire group. Its data-bound fields are named with the QDISP_TO75 prefix,
        /// and sub-questions are written as Q1_1 to Q1_10.
        /// </summary>
        private System.Windows.Forms.TabPage Anketa2TabPage;
        private System.Windows.Forms.LinkLabel PrintAnketaV2linkLabel;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Panel AnketaV2Panel;
        /// <summary>
        /// QDISP_TO75 fields use several control types. Most are DbcCheckBox, Q1_9_1 is a
        /// DbcTextBox, Q20 is a DbcNumBox, and Q7, Q21, Q25, Q26 and Q27 are DbcComboBoxTbl.
        /// </summary>
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q1_5dbcCheckBox;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q19dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q17dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q16dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q15dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q14dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q10dbcCheckBox;
        private System.Windows.Forms.Label label115;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q22dbcCheckBox;
        private System.Windows.Forms.Label label116;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q23dbcCheckBox;
        private System.Windows.Forms.Label label117;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q24dbcCheckBox;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label133;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q1_6dbcCheckBox;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.Label label137;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q1_8dbcCheckBox;
        private System.Windows.Forms.Label label138;
        private PriteTra.UI.VCLibDateBox DateCreation3vcLibDateBox;
        private System.Windows.Forms.Label label139;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q1_9dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q1_7dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q1_4dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q1_3dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q1_2dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q1_1dbcCheckBox;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.Label label145;
        /// <summary>
        /// CreateAnketaV2LinkLabel, RequestPortalV2linkLabel and PrintAnketaV2linkLabel are the
        /// link labels declared for the QDISP_TO75 fields. Their suffix casing differs, so the
        /// exact spelling matters.
        /// </summary>
        private System.Windows.Forms.LinkLabel CreateAnketaV2LinkLabel;
        private System.Windows.Forms.LinkLabel RequestPortalV2linkLabel;
        private System.Windows.Forms.Label label146;
        /// <summary>
        /// Sub-sub-question fields such as Q1_1_1, Q1_6_1 and Q1_10_1 are separate DbcCheckBox
        /// fields from their Q1_1, Q1_6 and Q1_10 parents.
        /// </summary>
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q1_1_1dbcCheckBox;
        private System.Windows.Forms.Label label147;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q1_6_1dbcCheckBox;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.Label label149;
        private PriteTra.UI.DbcTextBox QDISP_TO75_Q1_9_1dbcTextBox;
        private System.Windows.Forms.Label label125;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q1_10_1dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q2dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q1_10dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q9dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q8dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q6dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q5dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q4dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q3dbcCheckBox;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Label label120;
        /// <summary>
        /// QDISP_TO75_Q7 is a DbcComboBoxTbl, while its neighbours Q6 and Q8 are DbcCheckBox
        /// fields.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl QDISP_TO75_Q7dbcComboBoxTbl;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q11dbcCheckBox;
        private System.Windows.Forms.Label label129;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q12dbcCheckBox;
        private System.Windows.Forms.Label label130;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q13dbcCheckBox;
        private System.Windows.Forms.Label label131;
        private PriteTra.UI.DbcCheckBox QDISP_TO75_Q18dbcCheckBox;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label132;
        private PriteTra.UI.DbcNumBox QDISP_TO75_Q20dbcNumBox;
        private System.Windows.Forms.Label label119;
        private PriteTra.UI.DbcComboBoxTbl QDISP_TO75_Q21dbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl QDISP_TO75_Q25dbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl QDISP_TO75_Q27dbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl QDISP_TO75_Q26dbcComboBoxTbl;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label107;
        /// <summary>
        /// A further run of QDISP_FROM75 fields for the Q1 sub-questions is declared here, after
        /// the QDISP_TO75 fields rather than with the earlier QDISP_FROM75 run.
        /// </summary>
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q1_1_1dbcCheckBox;
        private System.Windows.Forms.Label label86;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q1_4dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q1_3dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q1_2_1dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q1_1dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q1_2dbcCheckBox;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label87;
        /// <summary>
        /// QDISP_FROM75_Q1_3_1 is a DbcTextBox, the only text box in the QDISP_FROM75 set.
        /// </summary>
        private PriteTra.UI.DbcTextBox QDISP_FROM75_Q1_3_1dbcTextBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q1_7dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q1_6dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q1_5dbcCheckBox;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q1_4_1dbcCheckBox;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label95;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q19dbcCheckBox;
        private System.Windows.Forms.Label label53;
        private PriteTra.UI.DbcCheckBox QDISP_FROM75_Q23dbcCheckBox;
        private System.Windows.Forms.Label label33;
        /// <summary>
        /// QDISP_FROM75_Q24 is a DbcComboBoxTbl and the last control field declared. Q19 and Q23
        /// above it are DbcCheckBox fields.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl QDISP_FROM75_Q24dbcComboBoxTbl;

        #region Конструктор

        /// <summary>
        /// Parameterless constructor. The base AKUZDataForm constructor runs first, then this body.
        /// </summary>
        public RouteMapF131uForm()
        {
            // This call is the constructor's only step, so none of the control fields above are
            // assigned in the constructor body itself.
            InitializeComponent();
        }

        #endregion
    }
}

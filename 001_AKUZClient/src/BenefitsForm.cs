/*
 * Edits a BENEFITS record on a data-bound form. InitializeComponent lays out the controls, and
 * CustomInitControls gives each data control a path into BENEFITS and connects it to the form. The
 * form reads its current object through the Benefits property, which casts DataObjectAtPath. When
 * a row is added to the sickness-group list, a handler creates a SICKNESS_GROUP under a clone of
 * the current benefit and opens it in its own form through OpenFormProcess.Run. It then links the
 * result to that clone, copies the benefit code into ZAB and passes the result back to the list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;


using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма ввода данных о льготе.
    /// </summary>
    public class BenefitsForm : AKUZDataForm
    {
        /// <summary>
        /// Необходимый метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.BenefitCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.BenefitNameTextBox = new PriteTra.UI.DbcTextBox();
            this.ActualCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BenefitViewComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.periodLabel = new System.Windows.Forms.Label();
            this.PercentPayComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.BenefitsTabControl = new System.Windows.Forms.TabControl();
            this.RecipeCheckTabPage = new System.Windows.Forms.TabPage();
            this.RecipeValidationLexem = new VCLib.Client.dbcFilterEditor();
            this.SicknessGroupTabPage = new System.Windows.Forms.TabPage();
            this.SicknessGroupAkuzListView = new PriteTra.UI.VCLibListView();
            this.mkbFromColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.mkbToColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.PrivateCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusQjkk2uvpcuLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
            this.EhrBenefitsLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.DurationNumBox = new PriteTra.UI.AKUZNumBox();
            this.DurationComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.BenefitTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.EhrRus1u0gd15h2kLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.EhrRusSdo8u3n5roLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CloseTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.NsiPelrivioLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.BenefitsTabControl.SuspendLayout();
            this.RecipeCheckTabPage.SuspendLayout();
            this.SicknessGroupTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Вид/тип льготы";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Код льготы";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Наименование льготы";
            // 
            // BenefitCodeTextBox
            // 
            this.BenefitCodeTextBox.Location = new System.Drawing.Point(142, 39);
            this.BenefitCodeTextBox.Name = "BenefitCodeTextBox";
            this.BenefitCodeTextBox.Size = new System.Drawing.Size(100, 20);
            this.BenefitCodeTextBox.TabIndex = 2;
            // 
            // BenefitNameTextBox
            // 
            this.BenefitNameTextBox.Location = new System.Drawing.Point(142, 65);
            this.BenefitNameTextBox.Name = "BenefitNameTextBox";
            this.BenefitNameTextBox.Size = new System.Drawing.Size(396, 20);
            this.BenefitNameTextBox.TabIndex = 4;
            // 
            // ActualCheckBox
            // 
            this.ActualCheckBox.AutoSize = true;
            this.ActualCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ActualCheckBox.Location = new System.Drawing.Point(403, 119);
            this.ActualCheckBox.Name = "ActualCheckBox";
            this.ActualCheckBox.Size = new System.Drawing.Size(135, 17);
            this.ActualCheckBox.TabIndex = 9;
            this.ActualCheckBox.Text = "Действующая льгота";
            this.ActualCheckBox.UseVisualStyleBackColor = true;
            // 
            // BenefitViewComboBox
            // 
            this.BenefitViewComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BenefitViewComboBox.EnumAutoFillMode = true;
            this.BenefitViewComboBox.FormattingEnabled = true;
            this.BenefitViewComboBox.Location = new System.Drawing.Point(142, 12);
            this.BenefitViewComboBox.Name = "BenefitViewComboBox";
            this.BenefitViewComboBox.Size = new System.Drawing.Size(195, 21);
            this.BenefitViewComboBox.TabIndex = 0;
            // 
            // periodLabel
            // 
            this.periodLabel.AutoSize = true;
            this.periodLabel.Location = new System.Drawing.Point(16, 121);
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Size = new System.Drawing.Size(90, 13);
            this.periodLabel.TabIndex = 15;
            this.periodLabel.Text = "Процент оплаты";
            // 
            // PercentPayComboBox
            // 
            this.PercentPayComboBox.ChoiceAttributeMode = true;
            this.PercentPayComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PercentPayComboBox.Location = new System.Drawing.Point(142, 117);
            this.PercentPayComboBox.Name = "PercentPayComboBox";
            this.PercentPayComboBox.Size = new System.Drawing.Size(204, 21);
            this.PercentPayComboBox.TabIndex = 8;
            // 
            // BenefitsTabControl
            // 
            this.BenefitsTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BenefitsTabControl.Controls.Add(this.RecipeCheckTabPage);
            this.BenefitsTabControl.Controls.Add(this.SicknessGroupTabPage);
            this.BenefitsTabControl.Location = new System.Drawing.Point(3, 248);
            this.BenefitsTabControl.Name = "BenefitsTabControl";
            this.BenefitsTabControl.SelectedIndex = 0;
            this.BenefitsTabControl.Size = new System.Drawing.Size(535, 304);
            this.BenefitsTabControl.TabIndex = 14;
            // 
            // RecipeCheckTabPage
            // 
            this.RecipeCheckTabPage.Controls.Add(this.RecipeValidationLexem);
            this.RecipeCheckTabPage.Location = new System.Drawing.Point(4, 22);
            this.RecipeCheckTabPage.Name = "RecipeCheckTabPage";
            this.RecipeCheckTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RecipeCheckTabPage.Size = new System.Drawing.Size(527, 278);
            this.RecipeCheckTabPage.TabIndex = 0;
            this.RecipeCheckTabPage.Text = "Проверка данных рецепта";
            this.RecipeCheckTabPage.UseVisualStyleBackColor = true;
            // 
            // RecipeValidationLexem
            // 
            this.RecipeValidationLexem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecipeValidationLexem.EntName = null;
            this.RecipeValidationLexem.Location = new System.Drawing.Point(3, 3);
            this.RecipeValidationLexem.Name = "RecipeValidationLexem";
            this.RecipeValidationLexem.ShowCalculated = false;
            this.RecipeValidationLexem.Size = new System.Drawing.Size(521, 272);
            this.RecipeValidationLexem.TabIndex = 0;
            this.RecipeValidationLexem.ValueMode = true;
            // 
            // SicknessGroupTabPage
            // 
            this.SicknessGroupTabPage.Controls.Add(this.SicknessGroupAkuzListView);
            this.SicknessGroupTabPage.Location = new System.Drawing.Point(4, 22);
            this.SicknessGroupTabPage.Name = "SicknessGroupTabPage";
            this.SicknessGroupTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SicknessGroupTabPage.Size = new System.Drawing.Size(527, 304);
            this.SicknessGroupTabPage.TabIndex = 1;
            this.SicknessGroupTabPage.Text = "Группа заболевания";
            this.SicknessGroupTabPage.UseVisualStyleBackColor = true;
            // 
            // SicknessGroupAkuzListView
            // 
            this.SicknessGroupAkuzListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mkbFromColumnHeader,
            this.mkbToColumnHeader});
            this.SicknessGroupAkuzListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SicknessGroupAkuzListView.FocusColor = System.Drawing.Color.LightYellow;
            this.SicknessGroupAkuzListView.FullRowSelect = true;
            this.SicknessGroupAkuzListView.GridLines = true;
            this.SicknessGroupAkuzListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.SicknessGroupAkuzListView.HideSelection = false;
            this.SicknessGroupAkuzListView.Location = new System.Drawing.Point(3, 3);
            this.SicknessGroupAkuzListView.MultiSelect = false;
            this.SicknessGroupAkuzListView.Name = "SicknessGroupAkuzListView";
            this.SicknessGroupAkuzListView.SelectedObject = null;
            this.SicknessGroupAkuzListView.ShowItemToolTips = true;
            this.SicknessGroupAkuzListView.Size = new System.Drawing.Size(521, 298);
            this.SicknessGroupAkuzListView.StyleType = null;
            this.SicknessGroupAkuzListView.TabIndex = 4;
            this.SicknessGroupAkuzListView.TabStop = false;
            this.SicknessGroupAkuzListView.UseCompatibleStateImageBehavior = false;
            this.SicknessGroupAkuzListView.View = System.Windows.Forms.View.Details;
            this.SicknessGroupAkuzListView.ViewFilter = null;
            this.SicknessGroupAkuzListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.SicknessGroupAkuzListView_OnAdd);
            // 
            // mkbFromColumnHeader
            // 
            this.mkbFromColumnHeader.Text = "Начальный код МКБ";
            this.mkbFromColumnHeader.Width = 116;
            // 
            // mkbToColumnHeader
            // 
            this.mkbToColumnHeader.Text = "Конечный код МКБ";
            this.mkbToColumnHeader.Width = 114;
            // 
            // PrivateCheckBox
            // 
            this.PrivateCheckBox.AutoSize = true;
            this.PrivateCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PrivateCheckBox.Location = new System.Drawing.Point(420, 38);
            this.PrivateCheckBox.Name = "PrivateCheckBox";
            this.PrivateCheckBox.Size = new System.Drawing.Size(118, 17);
            this.PrivateCheckBox.TabIndex = 3;
            this.PrivateCheckBox.Text = "Приватная льгота";
            this.PrivateCheckBox.UseVisualStyleBackColor = true;
            // 
            // EhrRusQjkk2uvpcuLinkBox
            // 
            this.EhrRusQjkk2uvpcuLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusQjkk2uvpcuLinkBox.EnteredText = "";
            this.EhrRusQjkk2uvpcuLinkBox.Location = new System.Drawing.Point(189, 144);
            this.EhrRusQjkk2uvpcuLinkBox.Name = "EhrRusQjkk2uvpcuLinkBox";
            this.EhrRusQjkk2uvpcuLinkBox.Size = new System.Drawing.Size(349, 20);
            this.EhrRusQjkk2uvpcuLinkBox.TabIndex = 10;
            // 
            // EhrBenefitsLabel
            // 
            this.EhrBenefitsLabel.AutoSize = true;
            this.EhrBenefitsLabel.Location = new System.Drawing.Point(16, 146);
            this.EhrBenefitsLabel.Name = "EhrBenefitsLabel";
            this.EhrBenefitsLabel.Size = new System.Drawing.Size(167, 13);
            this.EhrBenefitsLabel.TabIndex = 18;
            this.EhrBenefitsLabel.Text = "Льготная категория населения";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Длительность льготы";
            // 
            // DurationNumBox
            // 
            this.DurationNumBox.Editing = false;
            this.DurationNumBox.Location = new System.Drawing.Point(142, 91);
            this.DurationNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DurationNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DurationNumBox.Name = "DurationNumBox";
            this.DurationNumBox.Size = new System.Drawing.Size(100, 20);
            this.DurationNumBox.TabIndex = 5;
            // 
            // DurationComboBox
            // 
            this.DurationComboBox.ChoiceAttributeMode = true;
            this.DurationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DurationComboBox.Location = new System.Drawing.Point(248, 90);
            this.DurationComboBox.Name = "DurationComboBox";
            this.DurationComboBox.Size = new System.Drawing.Size(98, 21);
            this.DurationComboBox.TabIndex = 6;
            // 
            // BenefitTypeComboBox
            // 
            this.BenefitTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BenefitTypeComboBox.EnumAutoFillMode = true;
            this.BenefitTypeComboBox.FormattingEnabled = true;
            this.BenefitTypeComboBox.Location = new System.Drawing.Point(343, 12);
            this.BenefitTypeComboBox.Name = "BenefitTypeComboBox";
            this.BenefitTypeComboBox.Size = new System.Drawing.Size(195, 21);
            this.BenefitTypeComboBox.TabIndex = 1;
            // 
            // EhrRus1u0gd15h2kLinkBox
            // 
            this.EhrRus1u0gd15h2kLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus1u0gd15h2kLinkBox.EnteredText = "";
            this.EhrRus1u0gd15h2kLinkBox.Location = new System.Drawing.Point(189, 170);
            this.EhrRus1u0gd15h2kLinkBox.Name = "EhrRus1u0gd15h2kLinkBox";
            this.EhrRus1u0gd15h2kLinkBox.Size = new System.Drawing.Size(349, 20);
            this.EhrRus1u0gd15h2kLinkBox.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 172);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(138, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "Категории граждан(ПФР)";
            // 
            // EhrRusSdo8u3n5roLinkBox
            // 
            this.EhrRusSdo8u3n5roLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSdo8u3n5roLinkBox.EnteredText = "";
            this.EhrRusSdo8u3n5roLinkBox.Location = new System.Drawing.Point(189, 196);
            this.EhrRusSdo8u3n5roLinkBox.Name = "EhrRusSdo8u3n5roLinkBox";
            this.EhrRusSdo8u3n5roLinkBox.Size = new System.Drawing.Size(349, 20);
            this.EhrRusSdo8u3n5roLinkBox.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 198);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(158, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "Льготные категории граждан";
            // 
            // CloseTypeComboBox
            // 
            this.CloseTypeComboBox.ChoiceAttributeMode = true;
            this.CloseTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CloseTypeComboBox.Location = new System.Drawing.Point(352, 90);
            this.CloseTypeComboBox.Name = "CloseTypeComboBox";
            this.CloseTypeComboBox.Size = new System.Drawing.Size(186, 21);
            this.CloseTypeComboBox.TabIndex = 7;
            // 
            // NsiPelrivioLinkBox
            // 
            this.NsiPelrivioLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NsiPelrivioLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NsiPelrivioLinkBox.EnteredText = "";
            this.NsiPelrivioLinkBox.Location = new System.Drawing.Point(189, 222);
            this.NsiPelrivioLinkBox.Name = "NsiPelrivioLinkBox";
            this.NsiPelrivioLinkBox.Size = new System.Drawing.Size(349, 20);
            this.NsiPelrivioLinkBox.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 224);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(167, 13);
            this.label7.TabIndex = 33;
            this.label7.Text = "ФР14Н. Справочник нозологий";
            // 
            // BenefitsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NsiPelrivioLinkBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.CloseTypeComboBox);
            this.Controls.Add(this.EhrRusSdo8u3n5roLinkBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.EhrRus1u0gd15h2kLinkBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BenefitTypeComboBox);
            this.Controls.Add(this.DurationComboBox);
            this.Controls.Add(this.DurationNumBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.EhrRusQjkk2uvpcuLinkBox);
            this.Controls.Add(this.EhrBenefitsLabel);
            this.Controls.Add(this.PrivateCheckBox);
            this.Controls.Add(this.BenefitsTabControl);
            this.Controls.Add(this.PercentPayComboBox);
            this.Controls.Add(this.periodLabel);
            this.Controls.Add(this.BenefitViewComboBox);
            this.Controls.Add(this.ActualCheckBox);
            this.Controls.Add(this.BenefitNameTextBox);
            this.Controls.Add(this.BenefitCodeTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(541, 541);
            this.Name = "BenefitsForm";
            this.Size = new System.Drawing.Size(541, 555);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.BenefitsTabControl.ResumeLayout(false);
            this.RecipeCheckTabPage.ResumeLayout(false);
            this.SicknessGroupTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Holds designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox BenefitCodeTextBox;
        private PriteTra.UI.DbcTextBox BenefitNameTextBox;
        private PriteTra.UI.DbcCheckBox ActualCheckBox;
        private PriteTra.UI.DbcComboBoxTbl BenefitViewComboBox;
        private System.Windows.Forms.Label periodLabel;
        private PriteTra.UI.DbcComboBoxTbl PercentPayComboBox;
        private System.Windows.Forms.TabControl BenefitsTabControl;
        private System.Windows.Forms.TabPage RecipeCheckTabPage;
        private System.Windows.Forms.TabPage SicknessGroupTabPage;
        private VCLib.Client.dbcFilterEditor RecipeValidationLexem;
        private PriteTra.UI.VCLibListView SicknessGroupAkuzListView;
        private System.Windows.Forms.ColumnHeader mkbFromColumnHeader;
        private System.Windows.Forms.ColumnHeader mkbToColumnHeader;
        private PriteTra.UI.DbcCheckBox PrivateCheckBox;
        private PriteTra.UI.MedicalServiceLinkBox EhrRusQjkk2uvpcuLinkBox;
        private System.Windows.Forms.Label EhrBenefitsLabel;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// The designer limits this box to values from 0 to 100.
        /// </summary>
        private PriteTra.UI.AKUZNumBox DurationNumBox;
        private PriteTra.UI.DbcComboBoxTbl DurationComboBox;
        private PriteTra.UI.DbcComboBoxTbl BenefitTypeComboBox;
        private PriteTra.UI.MedicalServiceLinkBox EhrRus1u0gd15h2kLinkBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.MedicalServiceLinkBox EhrRusSdo8u3n5roLinkBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcComboBoxTbl CloseTypeComboBox;
        private PriteTra.UI.VCLibLinkBox NsiPelrivioLinkBox;
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// Конструктор класса <see cref="BenefitsForm"/>.
        /// </summary>
        public BenefitsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Освобождение ресурсов.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private BENEFITS Benefits
        {
            // The explicit cast throws InvalidCastException if the bound object is not a BENEFITS,
            // and a null object passes through as null.
            get { return (BENEFITS) this.DataObjectAtPath; }
        }


        /// <summary>Инициализация формы.</summary>
        protected override void CustomInitControls()
        {
            this.BenefitViewComboBox.SetDataPath(BENEFITS.sipBenefitViews);
            this.Connect(this.BenefitViewComboBox);

            this.BenefitTypeComboBox.SetDataPath(BENEFITS.sipBenefitType);
            this.Connect(this.BenefitTypeComboBox);

            this.BenefitCodeTextBox.SetDataPath(BENEFITS.siaBenefitCode);
            this.Connect(this.BenefitCodeTextBox);

            this.BenefitNameTextBox.SetDataPath(BENEFITS.siaBenefitName);
            this.Connect(this.BenefitNameTextBox);

            this.ActualCheckBox.SetDataPath(BENEFITS.siaActual);
            this.Connect(this.ActualCheckBox);

            this.PrivateCheckBox.SetDataPath(BENEFITS.siaPrivate);
            this.Connect(this.PrivateCheckBox);

            this.PercentPayComboBox.SetDataPath(BENEFITS.sichPercentPay);
            this.Connect(this.PercentPayComboBox);

            // InitializeComponent leaves EntName null, so the recipe expression editor gets its
            // entity name here, next to its data path.
            this.RecipeValidationLexem.SetDataPath(BENEFITS.siaRecipeValidationLexem);
            this.RecipeValidationLexem.EntName = "AKUZ.RECIPE";
            // The cast to IDataControl selects the Connect overload for this editor type.
            this.Connect((IDataControl)this.RecipeValidationLexem);

            this.SicknessGroupAkuzListView.SetDataPath(BENEFITS.sicSicknessGroups);

            // The attribute order matches the two designer columns, so the start MKB code fills
            // the first column and the end code fills the second.
            this.SicknessGroupAkuzListView.Attributes = new PathsList(
				new Path(SICKNESS_GROUP.siaMKBN),
				new Path(SICKNESS_GROUP.siaMKBK)
				);

			this.Connect(this.SicknessGroupAkuzListView);

            this.EhrRusQjkk2uvpcuLinkBox.SetDataPath(BENEFITS.sipEhrRusQjkk2uvpcu);
            this.Connect(this.EhrRusQjkk2uvpcuLinkBox);
            this.EhrRus1u0gd15h2kLinkBox.SetDataPath(BENEFITS.sipEhrRus1u0gd15h2k);
            this.Connect(this.EhrRus1u0gd15h2kLinkBox);
            this.EhrRusSdo8u3n5roLinkBox.SetDataPath(BENEFITS.sipEhrRusSdo8u3n5ro);
            this.Connect(this.EhrRusSdo8u3n5roLinkBox);

            this.DurationComboBox.SetDataPath(BENEFITS.sichPeriodOfAct);
            this.Connect(this.DurationComboBox);
            this.CloseTypeComboBox.SetDataPath(BENEFITS.sichCloseType);
            this.Connect(this.CloseTypeComboBox);
            this.DurationNumBox.SetDataPath(BENEFITS.siaDuration);
            this.Connect(this.DurationNumBox);

            this.NsiPelrivioLinkBox.SetDataPath(BENEFITS.sipEhrRusPelrivio438);
            this.Connect(this.NsiPelrivioLinkBox);

        }

        private void SicknessGroupAkuzListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new child goes into a clone, not into the BENEFITS object the form is bound to.
            BENEFITS BenefitsClone = (BENEFITS) Benefits.Clone();

            SICKNESS_GROUP sg = (SICKNESS_GROUP) BenefitsClone.SicknessGroups.AddNewChild();
            // The back-reference is set before the form opens, so the child form starts with its
            // parent benefit known.
            sg.Benefits = BenefitsClone;

            // Run gets the list's data path as context. The "as" cast yields null if the form
            // returns nothing or returns an object that is not a SICKNESS_GROUP.
            sg = OpenFormProcess.Run(sg, true, this.Context, this, this.SicknessGroupAkuzListView.DataPath) as SICKNESS_GROUP;

            if (sg != null)
            {
                // The back-reference is set again because the object Run returns may be a
                // different instance from the one passed in.
                sg.Benefits	= BenefitsClone;
         		// The child's ZAB takes the code of the cloned benefit, for example a benefit with
         		// code 12 gives ZAB = 12.
         		sg.ZAB.Value = BenefitsClone.BenefitCode.Value;

            }
            // Adding the result to e.DataObjects hands it to the list view as the row being added.
            e.DataObjects.Add(sg);
        }
	}
}

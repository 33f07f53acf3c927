/*
 * Lays out a fixed 800x405 form of diagnosis-clarification controls and binds each editable
 * control to an attribute, reference or collection of a CDA_DGN_NEUROLOGY object. The constructor
 * builds and positions the controls through InitializeComponent, and the CustomInitControls
 * override then gives each one its data path before passing it to Connect.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using System.Drawing;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaDgnNeurologyForm: AKUZDataForm
	{
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Casts the base form's DataObjectAtPath, so a null object gives null and an object of
        /// another type throws InvalidCastException.
        /// </summary>
        CDA_DGN_NEUROLOGY CdaDgnNeurology
        {
            get { return ((CDA_DGN_NEUROLOGY)(base.DataObjectAtPath)); }
        }

        public CdaDgnNeurologyForm()
			: base()
		{
            InitializeComponent();
		}

        /// <summary>
        /// Each control is given its path, and for the two lists also their columns and parent
        /// path, before it is passed to Connect, so Connect sees a fully configured control.
        /// </summary>
        protected override void CustomInitControls()
		{
            IsSignsDetUponAwakeningDbcCheckBox.SetDataPath((CDA_DGN_NEUROLOGY.siaIsSignsDetUponAwakening));
            this.Connect(IsSignsDetUponAwakeningDbcCheckBox);
            EhrRusFs7oh43l40VcLibLinkBox.SetDataPath((CDA_DGN_NEUROLOGY.sipEhrRusFs7oh43l40));
            this.Connect(EhrRusFs7oh43l40VcLibLinkBox);
            // This list is bound to a collection of link objects, not to a single attribute.
            CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.SetDataPath((CDA_DGN_NEUROLOGY.sicCdaDgnNeurologyDgu0h3gbk1Links));
            // The one path runs from each link object through its reference to that entry's
            // NameEHR attribute, which matches the list's single "Наименование" column.
            CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.Attributes = new PathsList(new Path(CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1, EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR));
            // ParentPath is the link's reference, so the list's parent is the referenced entry
            // rather than the link object itself.
            CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.ParentPath = new Path(CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1);
            this.Connect(CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView);
            EhrRusDgu0h3gbk1VcLibLinkBox.SetDataPath((CDA_DGN_NEUROLOGY.sipEhrRusDgu0h3gbk1));
            this.Connect(EhrRusDgu0h3gbk1VcLibLinkBox);
            EhrRusStr365VcLibLinkBox.SetDataPath((CDA_DGN_NEUROLOGY.sipEhrRusStr365));
            this.Connect(EhrRusStr365VcLibLinkBox);
            ClinicalPictureCharacteristicsDbcTextBox.SetDataPath((CDA_DGN_NEUROLOGY.siaClinicalPictureCharacteristics));
            this.Connect(ClinicalPictureCharacteristicsDbcTextBox);
            ONMKPeriodDbcTextBox.SetDataPath((CDA_DGN_NEUROLOGY.siaONMKPeriod));
            this.Connect(ONMKPeriodDbcTextBox);
            ONMKCausesDbcTextBox.SetDataPath((CDA_DGN_NEUROLOGY.siaONMKCauses));
            this.Connect(ONMKCausesDbcTextBox);
            PerformedTreatmentDbcTextBox.SetDataPath((CDA_DGN_NEUROLOGY.siaPerformedTreatment));
            this.Connect(PerformedTreatmentDbcTextBox);
            // Bound the same way as the first list, but through the STR473 link collection and
            // that entry's NameEHR.
            CdaDgnNeurologyStr473LinksVcLibListView.SetDataPath((CDA_DGN_NEUROLOGY.sicCdaDgnNeurologyStr473Links));
            CdaDgnNeurologyStr473LinksVcLibListView.Attributes = new PathsList(new Path(CDA_DGN_NEUROLOGY_STR473_LINK.sipEhrRusStr473, EHR.Entities.EHR_RUS_STR473.siaNameEHR));
            CdaDgnNeurologyStr473LinksVcLibListView.ParentPath = new Path(CDA_DGN_NEUROLOGY_STR473_LINK.sipEhrRusStr473);
            this.Connect(CdaDgnNeurologyStr473LinksVcLibListView);
		}

		/// <summary>
		/// Disposes the designer container only on an explicit dispose (disposing true) and when
		/// one exists, then always lets the base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.ClarificationGroupBox = new System.Windows.Forms.GroupBox();
            this.PerformedTreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ONMKCausesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ONMKPeriodDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ClinicalPictureCharacteristicsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.IsSignsDetUponAwakeningDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CdaDgnNeurologyStr473LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.Htz230LinksLabel = new System.Windows.Forms.Label();
            this.EhrRusDgu0h3gbk1VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.EhrRusStr365VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRusFs7oh43l40VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.ClarificationGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClarificationGroupBox
            // 
            this.ClarificationGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.ClarificationGroupBox.Controls.Add(this.PerformedTreatmentDbcTextBox);
            this.ClarificationGroupBox.Controls.Add(this.ONMKCausesDbcTextBox);
            this.ClarificationGroupBox.Controls.Add(this.ONMKPeriodDbcTextBox);
            this.ClarificationGroupBox.Controls.Add(this.label7);
            this.ClarificationGroupBox.Controls.Add(this.ClinicalPictureCharacteristicsDbcTextBox);
            this.ClarificationGroupBox.Controls.Add(this.label5);
            this.ClarificationGroupBox.Controls.Add(this.IsSignsDetUponAwakeningDbcCheckBox);
            this.ClarificationGroupBox.Controls.Add(this.label4);
            this.ClarificationGroupBox.Controls.Add(this.CdaDgnNeurologyStr473LinksVcLibListView);
            this.ClarificationGroupBox.Controls.Add(this.label3);
            this.ClarificationGroupBox.Controls.Add(this.label9);
            this.ClarificationGroupBox.Controls.Add(this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView);
            this.ClarificationGroupBox.Controls.Add(this.Htz230LinksLabel);
            this.ClarificationGroupBox.Controls.Add(this.EhrRusDgu0h3gbk1VcLibLinkBox);
            this.ClarificationGroupBox.Controls.Add(this.label6);
            this.ClarificationGroupBox.Controls.Add(this.EhrRusStr365VcLibLinkBox);
            this.ClarificationGroupBox.Controls.Add(this.label2);
            this.ClarificationGroupBox.Controls.Add(this.EhrRusFs7oh43l40VcLibLinkBox);
            this.ClarificationGroupBox.Controls.Add(this.label1);
            this.ClarificationGroupBox.Location = new System.Drawing.Point(3, 3);
            this.ClarificationGroupBox.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.ClarificationGroupBox.Name = "ClarificationGroupBox";
            this.ClarificationGroupBox.Size = new System.Drawing.Size(790, 394);
            this.ClarificationGroupBox.TabIndex = 0;
            this.ClarificationGroupBox.TabStop = false;
            this.ClarificationGroupBox.Text = "Уточнение диагноза";
            // 
            // PerformedTreatmentDbcTextBox
            // 
            this.PerformedTreatmentDbcTextBox.Location = new System.Drawing.Point(406, 314);
            this.PerformedTreatmentDbcTextBox.Multiline = true;
            this.PerformedTreatmentDbcTextBox.Name = "PerformedTreatmentDbcTextBox";
            this.PerformedTreatmentDbcTextBox.Size = new System.Drawing.Size(378, 71);
            this.PerformedTreatmentDbcTextBox.TabIndex = 18;
            // 
            // ONMKCausesDbcTextBox
            // 
            this.ONMKCausesDbcTextBox.Location = new System.Drawing.Point(406, 221);
            this.ONMKCausesDbcTextBox.Multiline = true;
            this.ONMKCausesDbcTextBox.Name = "ONMKCausesDbcTextBox";
            this.ONMKCausesDbcTextBox.Size = new System.Drawing.Size(378, 71);
            this.ONMKCausesDbcTextBox.TabIndex = 16;
            // 
            // ONMKPeriodDbcTextBox
            // 
            this.ONMKPeriodDbcTextBox.Location = new System.Drawing.Point(406, 128);
            this.ONMKPeriodDbcTextBox.Multiline = true;
            this.ONMKPeriodDbcTextBox.Name = "ONMKPeriodDbcTextBox";
            this.ONMKPeriodDbcTextBox.Size = new System.Drawing.Size(378, 71);
            this.ONMKPeriodDbcTextBox.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(403, 295);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(225, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Выполненное лечение у пациента с ОНМК:";
            // 
            // ClinicalPictureCharacteristicsDbcTextBox
            // 
            this.ClinicalPictureCharacteristicsDbcTextBox.Location = new System.Drawing.Point(406, 35);
            this.ClinicalPictureCharacteristicsDbcTextBox.Multiline = true;
            this.ClinicalPictureCharacteristicsDbcTextBox.Name = "ClinicalPictureCharacteristicsDbcTextBox";
            this.ClinicalPictureCharacteristicsDbcTextBox.Size = new System.Drawing.Size(378, 71);
            this.ClinicalPictureCharacteristicsDbcTextBox.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(403, 202);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(286, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Непосредственные причины, которые вызвали ОНМК:";
            // 
            // IsSignsDetUponAwakeningDbcCheckBox
            // 
            this.IsSignsDetUponAwakeningDbcCheckBox.AutoSize = true;
            this.IsSignsDetUponAwakeningDbcCheckBox.Location = new System.Drawing.Point(6, 23);
            this.IsSignsDetUponAwakeningDbcCheckBox.Name = "IsSignsDetUponAwakeningDbcCheckBox";
            this.IsSignsDetUponAwakeningDbcCheckBox.Size = new System.Drawing.Size(268, 17);
            this.IsSignsDetUponAwakeningDbcCheckBox.TabIndex = 0;
            this.IsSignsDetUponAwakeningDbcCheckBox.Text = "Признаки ОНМК обнаружены при пробуждении";
            this.IsSignsDetUponAwakeningDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(403, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Период ОНМК:";
            // 
            // CdaDgnNeurologyStr473LinksVcLibListView
            // 
            this.CdaDgnNeurologyStr473LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnNeurologyStr473LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.CdaDgnNeurologyStr473LinksVcLibListView.FullRowSelect = true;
            this.CdaDgnNeurologyStr473LinksVcLibListView.GridLines = true;
            this.CdaDgnNeurologyStr473LinksVcLibListView.HideSelection = false;
            this.CdaDgnNeurologyStr473LinksVcLibListView.Location = new System.Drawing.Point(6, 305);
            this.CdaDgnNeurologyStr473LinksVcLibListView.MultiSelect = false;
            this.CdaDgnNeurologyStr473LinksVcLibListView.Name = "CdaDgnNeurologyStr473LinksVcLibListView";
            this.CdaDgnNeurologyStr473LinksVcLibListView.SelectedObject = null;
            this.CdaDgnNeurologyStr473LinksVcLibListView.Size = new System.Drawing.Size(378, 80);
            this.CdaDgnNeurologyStr473LinksVcLibListView.StyleType = null;
            this.CdaDgnNeurologyStr473LinksVcLibListView.TabIndex = 10;
            this.CdaDgnNeurologyStr473LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnNeurologyStr473LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnNeurologyStr473LinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 375;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(403, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(250, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Краткая характеристика клинической картины:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(3, 286);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(220, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "Осложнения лечения у пациента с ОНМК:";
            // 
            // CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView
            // 
            this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.FullRowSelect = true;
            this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.GridLines = true;
            this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.HideSelection = false;
            this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.Location = new System.Drawing.Point(6, 107);
            this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.MultiSelect = false;
            this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.Name = "CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView";
            this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.SelectedObject = null;
            this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.Size = new System.Drawing.Size(378, 92);
            this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.StyleType = null;
            this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.TabIndex = 4;
            this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 375;
            // 
            // Htz230LinksLabel
            // 
            this.Htz230LinksLabel.AutoSize = true;
            this.Htz230LinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.Htz230LinksLabel.Location = new System.Drawing.Point(3, 88);
            this.Htz230LinksLabel.Name = "Htz230LinksLabel";
            this.Htz230LinksLabel.Size = new System.Drawing.Size(191, 13);
            this.Htz230LinksLabel.TabIndex = 3;
            this.Htz230LinksLabel.Text = "Пострадавшие бассейны и артерии:";
            // 
            // EhrRusDgu0h3gbk1VcLibLinkBox
            // 
            this.EhrRusDgu0h3gbk1VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusDgu0h3gbk1VcLibLinkBox.EnteredText = "";
            this.EhrRusDgu0h3gbk1VcLibLinkBox.Location = new System.Drawing.Point(6, 221);
            this.EhrRusDgu0h3gbk1VcLibLinkBox.Name = "EhrRusDgu0h3gbk1VcLibLinkBox";
            this.EhrRusDgu0h3gbk1VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusDgu0h3gbk1VcLibLinkBox.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 202);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(189, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Локализация гематомы при ОНМК:";
            // 
            // EhrRusStr365VcLibLinkBox
            // 
            this.EhrRusStr365VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusStr365VcLibLinkBox.EnteredText = "";
            this.EhrRusStr365VcLibLinkBox.Location = new System.Drawing.Point(6, 263);
            this.EhrRusStr365VcLibLinkBox.Name = "EhrRusStr365VcLibLinkBox";
            this.EhrRusStr365VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusStr365VcLibLinkBox.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 244);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(201, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Подтип ОНМК по ишемическому типу:";
            // 
            // EhrRusFs7oh43l40VcLibLinkBox
            // 
            this.EhrRusFs7oh43l40VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusFs7oh43l40VcLibLinkBox.EnteredText = "";
            this.EhrRusFs7oh43l40VcLibLinkBox.Location = new System.Drawing.Point(6, 65);
            this.EhrRusFs7oh43l40VcLibLinkBox.Name = "EhrRusFs7oh43l40VcLibLinkBox";
            this.EhrRusFs7oh43l40VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusFs7oh43l40VcLibLinkBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Кратность ОНМК:";
            // 
            // CdaDgnNeurologyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.ClarificationGroupBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(800, 405);
            this.MinimumSize = new System.Drawing.Size(800, 405);
            this.Name = "CdaDgnNeurologyForm";
            this.Size = new System.Drawing.Size(800, 405);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ClarificationGroupBox.ResumeLayout(false);
            this.ClarificationGroupBox.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// Every labelled control below is placed inside this group box, so moving or resizing the
        /// box moves them all together.
        /// </summary>
        private GroupBox ClarificationGroupBox;
        private DbcCheckBox IsSignsDetUponAwakeningDbcCheckBox;
        private VCLibLinkBox EhrRusFs7oh43l40VcLibLinkBox;
        private Label label1;
        /// <summary>
        /// Protected, unlike the other controls, so derived forms can reach the two bound lists
        /// directly.
        /// </summary>
        protected VCLibListView CdaDgnNeurologyDgu0h3gbk1LinksDbcListViewDbcListView;
        private ColumnHeader columnHeader6;
        private Label Htz230LinksLabel;
        private VCLibLinkBox EhrRusStr365VcLibLinkBox;
        private Label label2;
        private VCLibLinkBox EhrRusDgu0h3gbk1VcLibLinkBox;
        private Label label6;
        protected VCLibListView CdaDgnNeurologyStr473LinksVcLibListView;
        private ColumnHeader columnHeader3;
        private Label label9;
        private Label label3;
        private DbcTextBox ClinicalPictureCharacteristicsDbcTextBox;
        private Label label4;
        private DbcTextBox ONMKPeriodDbcTextBox;
        private Label label5;
        private DbcTextBox ONMKCausesDbcTextBox;
        private DbcTextBox PerformedTreatmentDbcTextBox;
        private Label label7;
	}
}

/*
 * A WinForms panel edits one section object and its newborn list through data-bound controls. The
 * constructor runs InitializeComponent, which creates the controls and lays them out in two group
 * boxes above a list view. CustomInitControls then gives each control a data path relative to the
 * section object and registers it with Connect. It assumes the controls already exist, so it must
 * not run before InitializeComponent.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    public class CdaSectionLabodeliConsultRenmezoForm : PELVETECDataForm
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// groupBox2 holds the first link box, the date box and the first number box. groupBox1
		/// holds the second link box and the other two number boxes. The list view and its label
		/// sit directly on the form.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox EhrRusHvp675VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox DatePregnancyOutcomeVCLibDateBox;
		private PriteTra.UI.AKUZNumBox PregnancyInterruptTermPELVETECNumBox;
		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox NewbornCountPELVETECNumBox;
		private PriteTra.UI.AKUZNumBox ChildBirthTermPELVETECNumBox;
		private System.Windows.Forms.Label EhrRusHvp675Label;
		private System.Windows.Forms.Label DatePregnancyOutcomeLabel;
		private System.Windows.Forms.Label PregnancyInterruptTermLabel;
		private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
		private System.Windows.Forms.Label NewbornCountLabel;
		private System.Windows.Forms.Label ChildBirthTermLabel;
		private System.Windows.Forms.Label CdaNewbornAkeneosLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private PriteTra.UI.VCLibListView CdaNewbornAkeneosVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;

    /// <summary>
    /// The explicit cast throws InvalidCastException if DataObjectAtPath holds an object of another
    /// type. A null value passes through as null.
    /// </summary>
    private CDA_SECTION_LABODELI_CONSULT_RENMEZO CdaSectionLabodeliConsultRenmezo
	{
		get { return (CDA_SECTION_LABODELI_CONSULT_RENMEZO)DataObjectAtPath; }
	}
        public CdaSectionLabodeliConsultRenmezoForm()
        {

                // Every control field stays null until this call creates it.
                InitializeComponent();
        }
        protected override void CustomInitControls()
        {
                {
                        // Each block follows the same two steps: give a control the constant path
                        // of one field, then hand it to Connect.
                        EhrRusHvp675VCLibLinkBox.SetDataPath(CDA_SECTION_LABODELI_CONSULT_RENMEZO.sipEhrRusHvp675);
                        Connect(EhrRusHvp675VCLibLinkBox);
                }

                {
					DatePregnancyOutcomeVCLibDateBox.SetDataPath(CDA_SECTION_LABODELI_CONSULT_RENMEZO.siaDatePregnancyOutcome);
					Connect(DatePregnancyOutcomeVCLibDateBox);
                }

                {
                        PregnancyInterruptTermPELVETECNumBox.SetDataPath(CDA_SECTION_LABODELI_CONSULT_RENMEZO.siaPregnancyInterruptTerm);
                        Connect(PregnancyInterruptTermPELVETECNumBox);
                }

                {
                        EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_SECTION_LABODELI_CONSULT_RENMEZO.sipEhrRus5p7qt9v2nb);
                        Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
                }

                {
                        NewbornCountPELVETECNumBox.SetDataPath(CDA_SECTION_LABODELI_CONSULT_RENMEZO.siaNewbornCount);
                        Connect(NewbornCountPELVETECNumBox);
                }

                {
                        ChildBirthTermPELVETECNumBox.SetDataPath(CDA_SECTION_LABODELI_CONSULT_RENMEZO.siaChildBirthTerm);
                        Connect(ChildBirthTermPELVETECNumBox);
                }

                {
                        // Unlike the single-field editors above, the list view binds to a
                        // collection member wrapped in a Path.
                        CdaNewbornAkeneosVcLibListView.SetDataPath(new Path(CDA_SECTION_LABODELI_CONSULT_RENMEZO.sicCdaNewbornAkeneos));
                        // The first path goes through a linked record to its name field, and the
                        // second reads a date field directly. Their order matches the two column
                        // headers added in InitializeComponent.
                        CdaNewbornAkeneosVcLibListView.Attributes = new PathsList(
                                new Path(CDA_NEWBORN_RENMEZO.sipEhrRusC51007, EHR_RUS_C51007.siaNameEHR),
                                new Path(CDA_NEWBORN_RENMEZO.siaBirthDate)
                        );
                        Connect(CdaNewbornAkeneosVcLibListView);
                }
            
        }

        #region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit Dispose call and only when it exists.
			// The base class cleanup then runs in every case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRusHvp675Label = new System.Windows.Forms.Label();
			this.DatePregnancyOutcomeLabel = new System.Windows.Forms.Label();
			this.PregnancyInterruptTermLabel = new System.Windows.Forms.Label();
			this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
			this.NewbornCountLabel = new System.Windows.Forms.Label();
			this.ChildBirthTermLabel = new System.Windows.Forms.Label();
			this.CdaNewbornAkeneosLabel = new System.Windows.Forms.Label();
			this.EhrRusHvp675VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DatePregnancyOutcomeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PregnancyInterruptTermPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NewbornCountPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.ChildBirthTermPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.CdaNewbornAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRusHvp675Label
			// 
			this.EhrRusHvp675Label.AutoSize = true;
			this.EhrRusHvp675Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusHvp675Label.Location = new System.Drawing.Point(6, 19);
			this.EhrRusHvp675Label.Name = "EhrRusHvp675Label";
			this.EhrRusHvp675Label.Size = new System.Drawing.Size(117, 13);
			this.EhrRusHvp675Label.TabIndex = 4;
			this.EhrRusHvp675Label.Text = "Исход беременности:";
			// 
			// DatePregnancyOutcomeLabel
			// 
			this.DatePregnancyOutcomeLabel.AutoSize = true;
			this.DatePregnancyOutcomeLabel.BackColor = System.Drawing.Color.Transparent;
			this.DatePregnancyOutcomeLabel.Location = new System.Drawing.Point(6, 44);
			this.DatePregnancyOutcomeLabel.Name = "DatePregnancyOutcomeLabel";
			this.DatePregnancyOutcomeLabel.Size = new System.Drawing.Size(150, 13);
			this.DatePregnancyOutcomeLabel.TabIndex = 6;
			this.DatePregnancyOutcomeLabel.Text = "Дата исхода беременности:";
			// 
			// PregnancyInterruptTermLabel
			// 
			this.PregnancyInterruptTermLabel.AutoSize = true;
			this.PregnancyInterruptTermLabel.BackColor = System.Drawing.Color.Transparent;
			this.PregnancyInterruptTermLabel.Location = new System.Drawing.Point(6, 69);
			this.PregnancyInterruptTermLabel.Name = "PregnancyInterruptTermLabel";
			this.PregnancyInterruptTermLabel.Size = new System.Drawing.Size(217, 13);
			this.PregnancyInterruptTermLabel.TabIndex = 8;
			this.PregnancyInterruptTermLabel.Text = "Срок прерывания беременности (в днях):";
			// 
			// EhrRus5p7qt9v2nbLabel
			// 
			this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
			this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(6, 20);
			this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
			this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(117, 13);
			this.EhrRus5p7qt9v2nbLabel.TabIndex = 10;
			this.EhrRus5p7qt9v2nbLabel.Text = "Информация о родах:";
			// 
			// NewbornCountLabel
			// 
			this.NewbornCountLabel.AutoSize = true;
			this.NewbornCountLabel.BackColor = System.Drawing.Color.Transparent;
			this.NewbornCountLabel.Location = new System.Drawing.Point(6, 45);
			this.NewbornCountLabel.Name = "NewbornCountLabel";
			this.NewbornCountLabel.Size = new System.Drawing.Size(165, 13);
			this.NewbornCountLabel.TabIndex = 12;
			this.NewbornCountLabel.Text = "Количество родившихся детей:";
			// 
			// ChildBirthTermLabel
			// 
			this.ChildBirthTermLabel.AutoSize = true;
			this.ChildBirthTermLabel.BackColor = System.Drawing.Color.Transparent;
			this.ChildBirthTermLabel.Location = new System.Drawing.Point(6, 70);
			this.ChildBirthTermLabel.Name = "ChildBirthTermLabel";
			this.ChildBirthTermLabel.Size = new System.Drawing.Size(109, 13);
			this.ChildBirthTermLabel.TabIndex = 14;
			this.ChildBirthTermLabel.Text = "Срок родов (в днях):";
			// 
			// CdaNewbornAkeneosLabel
			// 
			this.CdaNewbornAkeneosLabel.AutoSize = true;
			this.CdaNewbornAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaNewbornAkeneosLabel.Location = new System.Drawing.Point(9, 208);
			this.CdaNewbornAkeneosLabel.Name = "CdaNewbornAkeneosLabel";
			this.CdaNewbornAkeneosLabel.Size = new System.Drawing.Size(94, 13);
			this.CdaNewbornAkeneosLabel.TabIndex = 16;
			this.CdaNewbornAkeneosLabel.Text = "Новорожденные:";
			// 
			// EhrRusHvp675VCLibLinkBox
			// 
			this.EhrRusHvp675VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusHvp675VCLibLinkBox.EnteredText = "";
			this.EhrRusHvp675VCLibLinkBox.Location = new System.Drawing.Point(234, 19);
			this.EhrRusHvp675VCLibLinkBox.Name = "EhrRusHvp675VCLibLinkBox";
			this.EhrRusHvp675VCLibLinkBox.Size = new System.Drawing.Size(256, 20);
			this.EhrRusHvp675VCLibLinkBox.TabIndex = 0;
			// 
			// DatePregnancyOutcomeVCLibDateBox
			// 
			this.DatePregnancyOutcomeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DatePregnancyOutcomeVCLibDateBox.EditTextInShortDateFromat = true;
			this.DatePregnancyOutcomeVCLibDateBox.Location = new System.Drawing.Point(234, 44);
			this.DatePregnancyOutcomeVCLibDateBox.Name = "DatePregnancyOutcomeVCLibDateBox";
			this.DatePregnancyOutcomeVCLibDateBox.Size = new System.Drawing.Size(112, 20);
			this.DatePregnancyOutcomeVCLibDateBox.TabIndex = 1;
			// 
			// PregnancyInterruptTermPELVETECNumBox
			// 
			this.PregnancyInterruptTermPELVETECNumBox.Editing = false;
			this.PregnancyInterruptTermPELVETECNumBox.Location = new System.Drawing.Point(234, 69);
			this.PregnancyInterruptTermPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.PregnancyInterruptTermPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.PregnancyInterruptTermPELVETECNumBox.Name = "PregnancyInterruptTermPELVETECNumBox";
			this.PregnancyInterruptTermPELVETECNumBox.Size = new System.Drawing.Size(112, 20);
			this.PregnancyInterruptTermPELVETECNumBox.TabIndex = 2;
			// 
			// EhrRus5p7qt9v2nbVCLibLinkBox
			// 
			this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(234, 20);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(256, 20);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 0;
			// 
			// NewbornCountPELVETECNumBox
			// 
			this.NewbornCountPELVETECNumBox.Editing = false;
			this.NewbornCountPELVETECNumBox.Location = new System.Drawing.Point(234, 45);
			this.NewbornCountPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NewbornCountPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NewbornCountPELVETECNumBox.Name = "NewbornCountPELVETECNumBox";
			this.NewbornCountPELVETECNumBox.Size = new System.Drawing.Size(112, 20);
			this.NewbornCountPELVETECNumBox.TabIndex = 1;
			// 
			// ChildBirthTermPELVETECNumBox
			// 
			this.ChildBirthTermPELVETECNumBox.Editing = false;
			this.ChildBirthTermPELVETECNumBox.Location = new System.Drawing.Point(234, 70);
			this.ChildBirthTermPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ChildBirthTermPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ChildBirthTermPELVETECNumBox.Name = "ChildBirthTermPELVETECNumBox";
			this.ChildBirthTermPELVETECNumBox.Size = new System.Drawing.Size(112, 20);
			this.ChildBirthTermPELVETECNumBox.TabIndex = 2;
			// 
			// groupBox1
			// 
			this.groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.groupBox1.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
			this.groupBox1.Controls.Add(this.ChildBirthTermPELVETECNumBox);
			this.groupBox1.Controls.Add(this.ChildBirthTermLabel);
			this.groupBox1.Controls.Add(this.NewbornCountPELVETECNumBox);
			this.groupBox1.Controls.Add(this.NewbornCountLabel);
			this.groupBox1.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
			this.groupBox1.Location = new System.Drawing.Point(3, 107);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(493, 95);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Информация о родах";
			// 
			// groupBox2
			// 
			this.groupBox2.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.groupBox2.Controls.Add(this.EhrRusHvp675VCLibLinkBox);
			this.groupBox2.Controls.Add(this.PregnancyInterruptTermPELVETECNumBox);
			this.groupBox2.Controls.Add(this.EhrRusHvp675Label);
			this.groupBox2.Controls.Add(this.PregnancyInterruptTermLabel);
			this.groupBox2.Controls.Add(this.DatePregnancyOutcomeVCLibDateBox);
			this.groupBox2.Controls.Add(this.DatePregnancyOutcomeLabel);
			this.groupBox2.Location = new System.Drawing.Point(3, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(493, 98);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Информация о прерывании беременности";
			// 
			// CdaNewbornAkeneosVcLibListView
			// 
			this.CdaNewbornAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.CdaNewbornAkeneosVcLibListView.FullRowSelect = true;
			this.CdaNewbornAkeneosVcLibListView.GridLines = true;
			this.CdaNewbornAkeneosVcLibListView.HideSelection = false;
			this.CdaNewbornAkeneosVcLibListView.Location = new System.Drawing.Point(109, 208);
			this.CdaNewbornAkeneosVcLibListView.MultiSelect = false;
			this.CdaNewbornAkeneosVcLibListView.Name = "CdaNewbornAkeneosVcLibListView";
			this.CdaNewbornAkeneosVcLibListView.SelectedObject = null;
			this.CdaNewbornAkeneosVcLibListView.Size = new System.Drawing.Size(387, 120);
			this.CdaNewbornAkeneosVcLibListView.StyleType = null;
			this.CdaNewbornAkeneosVcLibListView.TabIndex = 2;
			this.CdaNewbornAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaNewbornAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaNewbornAkeneosVcLibListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Пол";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Дата рождения";
			// 
			// CdaSectionLabodeliConsultRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaNewbornAkeneosVcLibListView);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.CdaNewbornAkeneosLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(500, 333);
			this.MinimumSize = new System.Drawing.Size(500, 333);
			this.Name = "CdaSectionLabodeliConsultRenmezoForm";
			this.Size = new System.Drawing.Size(500, 333);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

/*
 * Edits one laboratory result indicator record: text fields, a date, a note and a measurement-unit
 * reference are bound to the attributes of CDA_MSE_REFERRAL_RESLAB_INDICATOR. InitializeComponent
 * builds and lays out the controls first, and CustomInitControls then binds each control to its
 * attribute and connects it to the form. The unit text box is read-only, so the unit is filled in
 * only when the measurement link box is edited: its OnEdited handler copies the chosen
 * measurement's short name into the record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.Entities;
using PriteTra.Client;
using PriteTra.Common;
using FIAS.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма: сведения о результатах лабораторных исследований (показатель).
    /// </summary>
    public class CdaMseReferralReslabIndicatorForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox IndicatorDbcTextBox;
        private PriteTra.UI.DbcTextBox ValueDbcTextBox;
        private PriteTra.UI.DbcTextBox UnitDbcTextBox;
        private PriteTra.UI.DbcTextBox ReferenceRangeDbcTextBox;
        private PriteTra.UI.DbcTextBox EquipmentDbcTextBox;
        private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
        private PriteTra.UI.DbcTextBox PerformerDbcTextBox;
        private PriteTra.UI.DbcTextBox NoteDbcTextBox;
        private System.Windows.Forms.Label IndicatorLabel;
        private System.Windows.Forms.Label ValueLabel;
        private System.Windows.Forms.Label UnitLabel;
        private System.Windows.Forms.Label ReferenceRangeLabel;
        private System.Windows.Forms.Label EquipmentLabel;
        private System.Windows.Forms.Label DateLabel;
        private System.Windows.Forms.Label PerformerLabel;
        private System.Windows.Forms.Label NoteLabel;
        private PriteTra.UI.VCLibLinkBox AnalysisMeasurementVCLibLinkBox;

        /// <summary>
        /// Typed view of the record the form is bound to. The cast fails if DataObjectAtPath holds
        /// another entity type.
        /// </summary>
        private CDA_MSE_REFERRAL_RESLAB_INDICATOR CdaMseReferralReslabIndicator
        {
            get { return (CDA_MSE_REFERRAL_RESLAB_INDICATOR)DataObjectAtPath; }
        }

        public CdaMseReferralReslabIndicatorForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Each control is given its attribute path before Connect, so it is registered with the
        /// form already knowing which field it reads and writes.
        /// </summary>
        protected override void CustomInitControls()
        {
            IndicatorDbcTextBox.SetDataPath((Step)CDA_MSE_REFERRAL_RESLAB_INDICATOR.siaIndicator);
            Connect(IndicatorDbcTextBox);
            ValueDbcTextBox.SetDataPath((Step)CDA_MSE_REFERRAL_RESLAB_INDICATOR.siaValue);
            Connect(ValueDbcTextBox);
            UnitDbcTextBox.SetDataPath((Step)CDA_MSE_REFERRAL_RESLAB_INDICATOR.siaUnit);
            Connect(UnitDbcTextBox);
            ReferenceRangeDbcTextBox.SetDataPath((Step)CDA_MSE_REFERRAL_RESLAB_INDICATOR.siaReferenceRange);
            Connect(ReferenceRangeDbcTextBox);
            EquipmentDbcTextBox.SetDataPath((Step)CDA_MSE_REFERRAL_RESLAB_INDICATOR.siaEquipment);
            Connect(EquipmentDbcTextBox);
            DateVCLibDateBox.SetDataPath((Step)CDA_MSE_REFERRAL_RESLAB_INDICATOR.siaDate);
            Connect(DateVCLibDateBox);
            PerformerDbcTextBox.SetDataPath((Step)CDA_MSE_REFERRAL_RESLAB_INDICATOR.siaPerformer);
            Connect(PerformerDbcTextBox);
            NoteDbcTextBox.SetDataPath((Step)CDA_MSE_REFERRAL_RESLAB_INDICATOR.siaNote);
            Connect(NoteDbcTextBox);
            AnalysisMeasurementVCLibLinkBox.SetDataPath((Step)CDA_MSE_REFERRAL_RESLAB_INDICATOR.sipAnalysisMeasurement);
            // The lookup fetches only the measurement's name attribute.
            AnalysisMeasurementVCLibLinkBox.FetchAttributes = new PathsCollection(ANALYSIS_MEASUREMENT.siaName);
            Connect(AnalysisMeasurementVCLibLinkBox);
        }
        
		/// <summary>
		/// Wired to the measurement link box's OnEdited event in InitializeComponent. Choosing a
		/// measurement copies its short name into Unit, and clearing the link sets Unit to null.
		/// RefreshData is called because the unit box is read-only and must redraw the value set
		/// here in code.
		/// </summary>
		private void UnitVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			var analysisMeasurement = CdaMseReferralReslabIndicator.AnalysisMeasurement;
			if (analysisMeasurement != null)
				CdaMseReferralReslabIndicator.Unit.Value = analysisMeasurement.ShortName.Value;
			else
				CdaMseReferralReslabIndicator.Unit.IsNull = true;
			UnitDbcTextBox.RefreshData();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows.Form Designer generated code
        /// <summary>
        /// The measurement link box sits at x=273 on the same row as the 120-pixel unit box (148 to
        /// 268), and its TabIndex of 3 falls between unit (2) and reference range (4).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaMseReferralReslabIndicatorForm));
			this.IndicatorLabel = new System.Windows.Forms.Label();
			this.ValueLabel = new System.Windows.Forms.Label();
			this.UnitLabel = new System.Windows.Forms.Label();
			this.ReferenceRangeLabel = new System.Windows.Forms.Label();
			this.EquipmentLabel = new System.Windows.Forms.Label();
			this.DateLabel = new System.Windows.Forms.Label();
			this.PerformerLabel = new System.Windows.Forms.Label();
			this.NoteLabel = new System.Windows.Forms.Label();
			this.IndicatorDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ValueDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.UnitDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ReferenceRangeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EquipmentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PerformerDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NoteDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AnalysisMeasurementVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// IndicatorLabel
			// 
			this.IndicatorLabel.AutoSize = true;
			this.IndicatorLabel.Location = new System.Drawing.Point(12, 11);
			this.IndicatorLabel.Name = "IndicatorLabel";
			this.IndicatorLabel.Size = new System.Drawing.Size(71, 13);
			this.IndicatorLabel.TabIndex = 2;
			this.IndicatorLabel.Text = "Показатель:";
			// 
			// ValueLabel
			// 
			this.ValueLabel.AutoSize = true;
			this.ValueLabel.Location = new System.Drawing.Point(12, 36);
			this.ValueLabel.Name = "ValueLabel";
			this.ValueLabel.Size = new System.Drawing.Size(58, 13);
			this.ValueLabel.TabIndex = 4;
			this.ValueLabel.Text = "Значение:";
			// 
			// UnitLabel
			// 
			this.UnitLabel.AutoSize = true;
			this.UnitLabel.Location = new System.Drawing.Point(12, 61);
			this.UnitLabel.Name = "UnitLabel";
			this.UnitLabel.Size = new System.Drawing.Size(114, 13);
			this.UnitLabel.TabIndex = 6;
			this.UnitLabel.Text = "Единицы измерения:";
			// 
			// ReferenceRangeLabel
			// 
			this.ReferenceRangeLabel.AutoSize = true;
			this.ReferenceRangeLabel.Location = new System.Drawing.Point(12, 86);
			this.ReferenceRangeLabel.Name = "ReferenceRangeLabel";
			this.ReferenceRangeLabel.Size = new System.Drawing.Size(131, 13);
			this.ReferenceRangeLabel.TabIndex = 8;
			this.ReferenceRangeLabel.Text = "Референтный диапазон:";
			// 
			// EquipmentLabel
			// 
			this.EquipmentLabel.AutoSize = true;
			this.EquipmentLabel.Location = new System.Drawing.Point(12, 111);
			this.EquipmentLabel.Name = "EquipmentLabel";
			this.EquipmentLabel.Size = new System.Drawing.Size(83, 13);
			this.EquipmentLabel.TabIndex = 10;
			this.EquipmentLabel.Text = "Оборудование:";
			// 
			// DateLabel
			// 
			this.DateLabel.AutoSize = true;
			this.DateLabel.Location = new System.Drawing.Point(12, 136);
			this.DateLabel.Name = "DateLabel";
			this.DateLabel.Size = new System.Drawing.Size(36, 13);
			this.DateLabel.TabIndex = 12;
			this.DateLabel.Text = "Дата:";
			// 
			// PerformerLabel
			// 
			this.PerformerLabel.AutoSize = true;
			this.PerformerLabel.Location = new System.Drawing.Point(12, 161);
			this.PerformerLabel.Name = "PerformerLabel";
			this.PerformerLabel.Size = new System.Drawing.Size(77, 13);
			this.PerformerLabel.TabIndex = 14;
			this.PerformerLabel.Text = "Исполнитель:";
			// 
			// NoteLabel
			// 
			this.NoteLabel.AutoSize = true;
			this.NoteLabel.Location = new System.Drawing.Point(12, 188);
			this.NoteLabel.Name = "NoteLabel";
			this.NoteLabel.Size = new System.Drawing.Size(73, 13);
			this.NoteLabel.TabIndex = 16;
			this.NoteLabel.Text = "Примечание:";
			// 
			// IndicatorDbcTextBox
			// 
			this.IndicatorDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.IndicatorDbcTextBox.Location = new System.Drawing.Point(148, 9);
			this.IndicatorDbcTextBox.Name = "IndicatorDbcTextBox";
			this.IndicatorDbcTextBox.Size = new System.Drawing.Size(330, 20);
			this.IndicatorDbcTextBox.TabIndex = 0;
			// 
			// ValueDbcTextBox
			// 
			this.ValueDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ValueDbcTextBox.Location = new System.Drawing.Point(148, 34);
			this.ValueDbcTextBox.Name = "ValueDbcTextBox";
			this.ValueDbcTextBox.Size = new System.Drawing.Size(330, 20);
			this.ValueDbcTextBox.TabIndex = 1;
			// 
			// UnitDbcTextBox
			// 
			this.UnitDbcTextBox.ForceReadOnly = true;
			this.UnitDbcTextBox.Location = new System.Drawing.Point(148, 59);
			this.UnitDbcTextBox.Name = "UnitDbcTextBox";
			this.UnitDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.UnitDbcTextBox.TabIndex = 2;
			// 
			// ReferenceRangeDbcTextBox
			// 
			this.ReferenceRangeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ReferenceRangeDbcTextBox.Location = new System.Drawing.Point(148, 84);
			this.ReferenceRangeDbcTextBox.Name = "ReferenceRangeDbcTextBox";
			this.ReferenceRangeDbcTextBox.Size = new System.Drawing.Size(330, 20);
			this.ReferenceRangeDbcTextBox.TabIndex = 4;
			// 
			// EquipmentDbcTextBox
			// 
			this.EquipmentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EquipmentDbcTextBox.Location = new System.Drawing.Point(148, 109);
			this.EquipmentDbcTextBox.Name = "EquipmentDbcTextBox";
			this.EquipmentDbcTextBox.Size = new System.Drawing.Size(330, 20);
			this.EquipmentDbcTextBox.TabIndex = 5;
			// 
			// DateVCLibDateBox
			// 
			this.DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateVCLibDateBox.Location = new System.Drawing.Point(148, 134);
			this.DateVCLibDateBox.Name = "DateVCLibDateBox";
			this.DateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateVCLibDateBox.TabIndex = 6;
			// 
			// PerformerDbcTextBox
			// 
			this.PerformerDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PerformerDbcTextBox.Location = new System.Drawing.Point(148, 159);
			this.PerformerDbcTextBox.Name = "PerformerDbcTextBox";
			this.PerformerDbcTextBox.Size = new System.Drawing.Size(330, 20);
			this.PerformerDbcTextBox.TabIndex = 7;
			// 
			// NoteDbcTextBox
			// 
			this.NoteDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.NoteDbcTextBox.Location = new System.Drawing.Point(148, 188);
			this.NoteDbcTextBox.Multiline = true;
			this.NoteDbcTextBox.Name = "NoteDbcTextBox";
			this.NoteDbcTextBox.Size = new System.Drawing.Size(330, 136);
			this.NoteDbcTextBox.TabIndex = 8;
			// 
			// AnalysisMeasurementVCLibLinkBox
			// 
			this.AnalysisMeasurementVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AnalysisMeasurementVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AnalysisMeasurementVCLibLinkBox.EnteredText = "";
			this.AnalysisMeasurementVCLibLinkBox.Location = new System.Drawing.Point(273, 60);
			this.AnalysisMeasurementVCLibLinkBox.Name = "AnalysisMeasurementVCLibLinkBox";
			this.AnalysisMeasurementVCLibLinkBox.Size = new System.Drawing.Size(205, 20);
			this.AnalysisMeasurementVCLibLinkBox.TabIndex = 3;
			this.AnalysisMeasurementVCLibLinkBox.OnEdited += new System.EventHandler(this.UnitVCLibLinkBox_OnEdited);
			// 
			// CdaMseReferralReslabIndicatorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.AnalysisMeasurementVCLibLinkBox);
			this.Controls.Add(this.IndicatorLabel);
			this.Controls.Add(this.IndicatorDbcTextBox);
			this.Controls.Add(this.ValueLabel);
			this.Controls.Add(this.ValueDbcTextBox);
			this.Controls.Add(this.UnitLabel);
			this.Controls.Add(this.UnitDbcTextBox);
			this.Controls.Add(this.ReferenceRangeLabel);
			this.Controls.Add(this.ReferenceRangeDbcTextBox);
			this.Controls.Add(this.EquipmentLabel);
			this.Controls.Add(this.EquipmentDbcTextBox);
			this.Controls.Add(this.DateLabel);
			this.Controls.Add(this.DateVCLibDateBox);
			this.Controls.Add(this.PerformerLabel);
			this.Controls.Add(this.PerformerDbcTextBox);
			this.Controls.Add(this.NoteLabel);
			this.Controls.Add(this.NoteDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(489, 335);
			this.Name = "CdaMseReferralReslabIndicatorForm";
			this.Size = new System.Drawing.Size(489, 335);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
    }
}

/*
 * Edits one pregnancy risk-factor record in a single-row panel. InitializeComponent builds a term
 * drop-down, two numeric boxes limited to 0 to 100 and a description box. CustomInitControls gives
 * each control its PREGNANT_RISK_FACTORS attribute path and then passes it to Connect. Fetching
 * and saving on the form are both set to None.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using AKUZ.Entities;
using Newtonsoft.Json;

namespace AKUZ.Client
{
    public class PregnantRiskFactorsForm : AKUZDataForm
	{
		#region Поля

		private System.ComponentModel.IContainer components;
        private DbcComboBoxTbl PregnancyTermDbcComboBoxTbl;
        private System.Windows.Forms.Label PregnancyTermLabel;
        private System.Windows.Forms.Label PPPLabel;
        private AKUZNumBox PPPAKUZNumBox;
        private System.Windows.Forms.Label GSZLabel;
        private AKUZNumBox GSZAKUZNumBox;
        private System.Windows.Forms.Label DescLabel;
        private DbcTextBox DescDbcTextBox;

		#endregion

		#region Методы доступа

		private PREGNANT_RISK_FACTORS PregnantRiskFactors
		{
			// A direct cast: a bound object of another type throws InvalidCastException, while
			// null comes back as null.
			get { return (PREGNANT_RISK_FACTORS)this.DataObjectAtPath; }
		}

		#endregion

		#region Методы

		public PregnantRiskFactorsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.PregnancyTermDbcComboBoxTbl.SetDataPath(PREGNANT_RISK_FACTORS.sichPregnancyTerm);
            this.Connect(this.PregnancyTermDbcComboBoxTbl);

            this.PPPAKUZNumBox.SetDataPath(PREGNANT_RISK_FACTORS.siaPPP);
            this.Connect(this.PPPAKUZNumBox);

            this.GSZAKUZNumBox.SetDataPath(PREGNANT_RISK_FACTORS.siaGSZ);
            this.Connect(this.GSZAKUZNumBox);

            this.DescDbcTextBox.SetDataPath(PREGNANT_RISK_FACTORS.siaDescr);
            this.Connect(this.DescDbcTextBox);
        }

		protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from a finalizer, and are
            // skipped when the container was never created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// The panel is fixed at 553×43 because its minimum and maximum sizes are equal. Layout
		/// stays suspended until every control has been added.
		/// </summary>
		private void InitializeComponent()
        {
            this.PregnancyTermLabel = new System.Windows.Forms.Label();
            this.PPPLabel = new System.Windows.Forms.Label();
            this.GSZLabel = new System.Windows.Forms.Label();
            this.DescLabel = new System.Windows.Forms.Label();
			this.PregnancyTermDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.PPPAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.GSZAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.DescDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PregnancyTermLabel
			// 
			this.PregnancyTermLabel.AutoSize = true;
			this.PregnancyTermLabel.Location = new System.Drawing.Point(21, 2);
			this.PregnancyTermLabel.Name = "PregnancyTermLabel";
			this.PregnancyTermLabel.Size = new System.Drawing.Size(111, 13);
			this.PregnancyTermLabel.TabIndex = 2;
			this.PregnancyTermLabel.Text = "Срок беременности:";
			// 
			// PPPLabel
			// 
			this.PPPLabel.AutoSize = true;
			this.PPPLabel.Location = new System.Drawing.Point(180, 2);
			this.PPPLabel.Name = "PPPLabel";
			this.PPPLabel.Size = new System.Drawing.Size(34, 13);
			this.PPPLabel.TabIndex = 4;
			this.PPPLabel.Text = "ППП:";
			// 
			// GSZLabel
			// 
			this.GSZLabel.AutoSize = true;
			this.GSZLabel.Location = new System.Drawing.Point(265, 2);
			this.GSZLabel.Name = "GSZLabel";
			this.GSZLabel.Size = new System.Drawing.Size(30, 13);
			this.GSZLabel.TabIndex = 6;
			this.GSZLabel.Text = "ГСЗ:";
			// 
			// DescLabel
			// 
			this.DescLabel.AutoSize = true;
			this.DescLabel.Location = new System.Drawing.Point(410, 2);
			this.DescLabel.Name = "DescLabel";
			this.DescLabel.Size = new System.Drawing.Size(60, 13);
			this.DescLabel.TabIndex = 8;
			this.DescLabel.Text = "Описание:";
			// 
			// PregnancyTermDbcComboBoxTbl
			// 
			this.PregnancyTermDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PregnancyTermDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PregnancyTermDbcComboBoxTbl.FormattingEnabled = true;
			this.PregnancyTermDbcComboBoxTbl.Location = new System.Drawing.Point(3, 19);
			this.PregnancyTermDbcComboBoxTbl.Name = "PregnancyTermDbcComboBoxTbl";
			this.PregnancyTermDbcComboBoxTbl.Size = new System.Drawing.Size(145, 21);
			this.PregnancyTermDbcComboBoxTbl.TabIndex = 0;
			// 
			// PPPAKUZNumBox
			// 
			this.PPPAKUZNumBox.Editing = false;
			this.PPPAKUZNumBox.Location = new System.Drawing.Point(154, 19);
			this.PPPAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.PPPAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.PPPAKUZNumBox.Name = "PPPAKUZNumBox";
			this.PPPAKUZNumBox.Size = new System.Drawing.Size(80, 20);
			this.PPPAKUZNumBox.TabIndex = 1;
			// 
			// GSZAKUZNumBox
			// 
			this.GSZAKUZNumBox.Editing = false;
			this.GSZAKUZNumBox.Location = new System.Drawing.Point(240, 19);
			this.GSZAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.GSZAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.GSZAKUZNumBox.Name = "GSZAKUZNumBox";
			this.GSZAKUZNumBox.Size = new System.Drawing.Size(80, 20);
			this.GSZAKUZNumBox.TabIndex = 2;
			// 
			// DescDbcTextBox
			// 
			this.DescDbcTextBox.Location = new System.Drawing.Point(326, 19);
			this.DescDbcTextBox.Name = "DescDbcTextBox";
			this.DescDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.DescDbcTextBox.TabIndex = 3;
			// 
			// PregnantRiskFactorsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PregnancyTermLabel);
			this.Controls.Add(this.PregnancyTermDbcComboBoxTbl);
			this.Controls.Add(this.PPPLabel);
			this.Controls.Add(this.PPPAKUZNumBox);
			this.Controls.Add(this.GSZLabel);
			this.Controls.Add(this.GSZAKUZNumBox);
			this.Controls.Add(this.DescLabel);
			this.Controls.Add(this.DescDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MaximumSize = new System.Drawing.Size(553, 43);
			this.MinimumSize = new System.Drawing.Size(553, 43);
			this.Name = "PregnantRiskFactorsForm";
			this.Size = new System.Drawing.Size(553, 43);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		#endregion
	}
}

/*
 * Edits a pre-surgery section object in two ways. Two check boxes and two text boxes are bound
 * directly to its fields. Its scores child and diagnosis child are each edited in a separate form
 * opened through OpenFormProcess. Each child's click handler works on a clone, merges the result
 * back when the opened form returns a non-null object, then calls SetDirty and RefreshData.
 * RefreshData relabels the child buttons and enables or disables the delete buttons according to
 * whether each child is set. GetRequiredAttributes adds both child paths to whatever the base form
 * already requires.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	public class CdaSectionSurgInterventionBeforesurForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcCheckBox PremedicationDbcCheckBox;
		private PriteTra.UI.DbcTextBox PremedicationDescriptionDbcTextBox;
		private PriteTra.UI.DbcCheckBox PerioperAntibioticPropDbcCheckBox;
		private PriteTra.UI.DbcTextBox PerioperAntibioticPropDescriptionDbcTextBox;
		private System.Windows.Forms.Label PremedicationDescriptionLabel;
		private System.Windows.Forms.Label PerioperAntibioticPropDescriptionLabel;
		private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.GlassButton DeleteScoresButton;
        private PriteTra.UI.GlassButton ScoresButton;
		private System.Windows.Forms.GroupBox groupBox4;
        private PriteTra.UI.GlassButton DeleteDgnButton;
        private PriteTra.UI.GlassButton DgnButton;

		/// <summary>
		/// Typed view of the bound object that every handler reads through; the cast throws if
		/// DataObjectAtPath holds an object of another type.
		/// </summary>
		private CDA_SECTION_SURG_INTERVENTION_BEFORESUR CdaSectionSurgInterventionBeforesur
		{
			get { return (CDA_SECTION_SURG_INTERVENTION_BEFORESUR) this.DataObjectAtPath; }
		}

		public CdaSectionSurgInterventionBeforesurForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			//Установка источников данных для элементов управления
			this.PremedicationDbcCheckBox.SetDataPath(CDA_SECTION_SURG_INTERVENTION_BEFORESUR.siaPremedication);
			// Each bound control gets its data path before Connect is called, the same pair for
			// all four controls; the two group-box buttons are not bound and are driven by
			// RefreshData instead.
			this.Connect(this.PremedicationDbcCheckBox);
			this.PremedicationDescriptionDbcTextBox.SetDataPath(CDA_SECTION_SURG_INTERVENTION_BEFORESUR.siaPremedicationDescription);
			this.Connect(this.PremedicationDescriptionDbcTextBox);
			this.PerioperAntibioticPropDbcCheckBox.SetDataPath(CDA_SECTION_SURG_INTERVENTION_BEFORESUR.siaPerioperAntibioticProp);
			this.Connect(this.PerioperAntibioticPropDbcCheckBox);
			this.PerioperAntibioticPropDescriptionDbcTextBox.SetDataPath(CDA_SECTION_SURG_INTERVENTION_BEFORESUR.siaPerioperAntibioticPropDescription);
			this.Connect(this.PerioperAntibioticPropDescriptionDbcTextBox);
		}

	
		/// <summary>
		/// Список обязательных полей
		/// </summary>
		/// <returns>Список путей к полям, обязательным для заполнения</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			//Получение списка атрибутов, являющихся обязательными для текущего объекта
			PathsCollection ppResult = base.GetRequiredAttributes(context);

			//Добавление обязательных атрибутов
            ppResult.Add(CDA_SECTION_SURG_INTERVENTION_BEFORESUR.silCdaSectionSurgInterventionBeforesurScores);
            // Both child objects are required, so a section with no scores or no diagnosis is
            // reported together with the base form's required fields.
            ppResult.Add(CDA_SECTION_SURG_INTERVENTION_BEFORESUR.silCdaSectionSurgInterventionDgn);
			
			return ppResult;
		}

        public override void RefreshData()
        {
            // A non-null scores child puts the button in open mode with the ok icon and enables
            // its delete button; null puts it back in fill mode with delete disabled.
            if (CdaSectionSurgInterventionBeforesur.CdaSectionSurgInterventionBeforesurScores != null)
            {
                ScoresButton.Text = "Открыть результаты";
                ScoresButton.Image = Properties.Resources.ok;
                DeleteScoresButton.Enabled = true;
            }
            else
            {
                ScoresButton.Text = "Заполнить результаты";
                ScoresButton.Image = Properties.Resources.on_16;
                DeleteScoresButton.Enabled = false;
            }

            if (CdaSectionSurgInterventionBeforesur.CdaSectionSurgInterventionDgn != null)
            {
                DgnButton.Text = "Открыть результаты";
                DgnButton.Image = Properties.Resources.ok;
                DeleteDgnButton.Enabled = true;
            }
            else
            {
                DgnButton.Text = "Заполнить результаты";
                DgnButton.Image = Properties.Resources.on_16;
                DeleteDgnButton.Enabled = false;
            }

            // The base refresh runs only after both button pairs have been set.
            base.RefreshData();
        }

        private void DgnButton_Click(object sender, System.EventArgs e)
        {
            if (CdaSectionSurgInterventionBeforesur.CdaSectionSurgInterventionDgn == null)
            {
                // The whole section is cloned, and the new diagnosis instance is created from the
                // clone's Apartment and attached to the clone, so the bound section stays
                // unchanged if the form is cancelled.
                CDA_SECTION_SURG_INTERVENTION_BEFORESUR res = (CDA_SECTION_SURG_INTERVENTION_BEFORESUR)CdaSectionSurgInterventionBeforesur.Clone();
                CDA_SECTION_SURG_INTERVENTION_DGN dgn = (CDA_SECTION_SURG_INTERVENTION_DGN)res.Apartment.GetInstance("AKUZ.CDA_SECTION_SURG_INTERVENTION_DGN", true);
                res.CdaSectionSurgInterventionDgn = dgn;
                
                dgn = OpenFormProcess.Run(dgn, true, null, this, null) as CDA_SECTION_SURG_INTERVENTION_DGN;
                // A null result, which includes a returned object that is not a diagnosis, counts
                // as cancel; otherwise the clone carrying the new child is merged into the bound
                // section, and the form is marked dirty and refreshed so the button switches to
                // open mode.
                if (dgn != null)
                {
                    CdaSectionSurgInterventionBeforesur.MergeFrom(res);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // For an existing diagnosis only the child is cloned and edited, and the edits are
                // merged into the existing child rather than replacing it.
                CDA_SECTION_SURG_INTERVENTION_DGN dgn = (CDA_SECTION_SURG_INTERVENTION_DGN)CdaSectionSurgInterventionBeforesur.CdaSectionSurgInterventionDgn.Clone();

                dgn = OpenFormProcess.Run(dgn, true, null, this, null) as CDA_SECTION_SURG_INTERVENTION_DGN;

                if (dgn != null)
                {
                    CdaSectionSurgInterventionBeforesur.CdaSectionSurgInterventionDgn.MergeFrom(dgn);
                    SetDirty();
                    RefreshData();
                }
            }
		}

		private void ScoresButton_Click(object sender, System.EventArgs e)
		{
			// Follows the same create-or-edit flow as DgnButton_Click, applied to the scores
			// child.
			if (CdaSectionSurgInterventionBeforesur.CdaSectionSurgInterventionBeforesurScores == null)
			{
				CDA_SECTION_SURG_INTERVENTION_BEFORESUR res = (CDA_SECTION_SURG_INTERVENTION_BEFORESUR) CdaSectionSurgInterventionBeforesur.Clone();
				CDA_SECTION_SURG_INTERVENTION_SCORES scores = (CDA_SECTION_SURG_INTERVENTION_SCORES) res.Apartment.GetInstance("AKUZ.CDA_SECTION_SURG_INTERVENTION_SCORES", true);
				res.CdaSectionSurgInterventionBeforesurScores = scores;
				
				scores = OpenFormProcess.Run(scores, true, null, this, null) as CDA_SECTION_SURG_INTERVENTION_SCORES;
				if (scores != null)
				{
					CdaSectionSurgInterventionBeforesur.MergeFrom(res);
					SetDirty();
					RefreshData();
				}
			}
			else 
			{
				CDA_SECTION_SURG_INTERVENTION_SCORES scores = (CDA_SECTION_SURG_INTERVENTION_SCORES) CdaSectionSurgInterventionBeforesur.CdaSectionSurgInterventionBeforesurScores.Clone();
                
				scores = OpenFormProcess.Run(scores, true, null, this, null) as CDA_SECTION_SURG_INTERVENTION_SCORES;

				if (scores != null) 
				{
					CdaSectionSurgInterventionBeforesur.CdaSectionSurgInterventionBeforesurScores.MergeFrom(scores);
					SetDirty();
					RefreshData();
				}
			}
		}

        private void DeleteDgnButton_Click(object sender, System.EventArgs e)
        {
            // Clearing the reference removes the child; the RefreshData call then disables this
            // delete button and returns the diagnosis button to fill mode.
            CdaSectionSurgInterventionBeforesur.CdaSectionSurgInterventionDgn = null;
            SetDirty();
            RefreshData();
        }

		private void DeleteScoresButton_Click(object sender, EventArgs e)
		{
			// Works like DeleteDgnButton_Click, applied to the scores child.
			CdaSectionSurgInterventionBeforesur.CdaSectionSurgInterventionBeforesurScores = null;
			SetDirty();
			RefreshData();
		}
		#region WinForm Designer generated code
		
		/// <summary>
		/// Освобождение ресурсов компонентами формы
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on the disposing path, while base disposal
			// runs in both cases.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Инициализация графических компонентов формы
		/// </summary>
		private void InitializeComponent()
		{
            PremedicationDescriptionLabel = new System.Windows.Forms.Label();
            PerioperAntibioticPropDescriptionLabel = new System.Windows.Forms.Label();
            PremedicationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            PremedicationDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            PerioperAntibioticPropDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            PerioperAntibioticPropDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            DeleteScoresButton = new PriteTra.UI.GlassButton();
            ScoresButton = new PriteTra.UI.GlassButton();
            groupBox4 = new System.Windows.Forms.GroupBox();
            DeleteDgnButton = new PriteTra.UI.GlassButton();
            DgnButton = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // PremedicationDescriptionLabel
            // 
            PremedicationDescriptionLabel.AutoSize = true;
            PremedicationDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            PremedicationDescriptionLabel.Location = new System.Drawing.Point(12, 32);
            PremedicationDescriptionLabel.Name = "PremedicationDescriptionLabel";
            PremedicationDescriptionLabel.Size = new System.Drawing.Size(134, 13);
            PremedicationDescriptionLabel.TabIndex = 6;
            PremedicationDescriptionLabel.Text = "Описание премедикации";
            // 
            // PerioperAntibioticPropDescriptionLabel
            // 
            PerioperAntibioticPropDescriptionLabel.AutoSize = true;
            PerioperAntibioticPropDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            PerioperAntibioticPropDescriptionLabel.Location = new System.Drawing.Point(12, 116);
            PerioperAntibioticPropDescriptionLabel.Name = "PerioperAntibioticPropDescriptionLabel";
            PerioperAntibioticPropDescriptionLabel.Size = new System.Drawing.Size(296, 13);
            PerioperAntibioticPropDescriptionLabel.TabIndex = 10;
            PerioperAntibioticPropDescriptionLabel.Text = "Описание периоперационной антибиотикопрофилактики";
            // 
            // PremedicationDbcCheckBox
            // 
            PremedicationDbcCheckBox.AutoSize = true;
            PremedicationDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            PremedicationDbcCheckBox.Location = new System.Drawing.Point(15, 12);
            PremedicationDbcCheckBox.Name = "PremedicationDbcCheckBox";
            PremedicationDbcCheckBox.Size = new System.Drawing.Size(102, 17);
            PremedicationDbcCheckBox.TabIndex = 5;
            PremedicationDbcCheckBox.Text = "Премедикация";
            PremedicationDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // PremedicationDescriptionDbcTextBox
            // 
            PremedicationDescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PremedicationDescriptionDbcTextBox.Location = new System.Drawing.Point(15, 50);
            PremedicationDescriptionDbcTextBox.Multiline = true;
            PremedicationDescriptionDbcTextBox.Name = "PremedicationDescriptionDbcTextBox";
            PremedicationDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            PremedicationDescriptionDbcTextBox.Size = new System.Drawing.Size(459, 40);
            PremedicationDescriptionDbcTextBox.TabIndex = 7;
            // 
            // PerioperAntibioticPropDbcCheckBox
            // 
            PerioperAntibioticPropDbcCheckBox.AutoSize = true;
            PerioperAntibioticPropDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            PerioperAntibioticPropDbcCheckBox.Location = new System.Drawing.Point(15, 96);
            PerioperAntibioticPropDbcCheckBox.Name = "PerioperAntibioticPropDbcCheckBox";
            PerioperAntibioticPropDbcCheckBox.Size = new System.Drawing.Size(264, 17);
            PerioperAntibioticPropDbcCheckBox.TabIndex = 9;
            PerioperAntibioticPropDbcCheckBox.Text = "Периоперационная антибиотикопрофилактика";
            PerioperAntibioticPropDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // PerioperAntibioticPropDescriptionDbcTextBox
            // 
            PerioperAntibioticPropDescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PerioperAntibioticPropDescriptionDbcTextBox.Location = new System.Drawing.Point(15, 134);
            PerioperAntibioticPropDescriptionDbcTextBox.Multiline = true;
            PerioperAntibioticPropDescriptionDbcTextBox.Name = "PerioperAntibioticPropDescriptionDbcTextBox";
            PerioperAntibioticPropDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            PerioperAntibioticPropDescriptionDbcTextBox.Size = new System.Drawing.Size(459, 40);
            PerioperAntibioticPropDescriptionDbcTextBox.TabIndex = 11;
            // 
            // groupBox3
            // 
            groupBox3.BackColor = System.Drawing.Color.Transparent;
            groupBox3.Controls.Add(DeleteScoresButton);
            groupBox3.Controls.Add(ScoresButton);
            groupBox3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            groupBox3.Location = new System.Drawing.Point(15, 276);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(459, 69);
            groupBox3.TabIndex = 99;
            groupBox3.TabStop = false;
            groupBox3.Text = "Объективизированная оценка состояния больного";
            // 
            // DeleteScoresButton
            // 
            DeleteScoresButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            DeleteScoresButton.BackColor = System.Drawing.Color.Transparent;
            DeleteScoresButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            DeleteScoresButton.ForeColor = System.Drawing.Color.Black;
            DeleteScoresButton.GlowColor = System.Drawing.Color.Teal;
            DeleteScoresButton.Image = Properties.Resources.delete1;
            DeleteScoresButton.Location = new System.Drawing.Point(423, 37);
            DeleteScoresButton.Name = "DeleteScoresButton";
            DeleteScoresButton.Size = new System.Drawing.Size(30, 23);
            DeleteScoresButton.TabIndex = 34;
            DeleteScoresButton.Click += new System.EventHandler(DeleteScoresButton_Click);
            // 
            // ScoresButton
            // 
            ScoresButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ScoresButton.BackColor = System.Drawing.Color.Transparent;
            ScoresButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ScoresButton.ForeColor = System.Drawing.Color.Black;
            ScoresButton.GlowColor = System.Drawing.Color.Teal;
            ScoresButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            ScoresButton.Location = new System.Drawing.Point(17, 37);
            ScoresButton.Name = "ScoresButton";
            ScoresButton.Size = new System.Drawing.Size(400, 23);
            ScoresButton.TabIndex = 33;
            ScoresButton.Text = "Заполнить результаты";
            ScoresButton.Click += new System.EventHandler(ScoresButton_Click);
            // 
            // groupBox4
            // 
            groupBox4.BackColor = System.Drawing.Color.Transparent;
            groupBox4.Controls.Add(DeleteDgnButton);
            groupBox4.Controls.Add(DgnButton);
            groupBox4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            groupBox4.Location = new System.Drawing.Point(15, 188);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(459, 69);
            groupBox4.TabIndex = 98;
            groupBox4.TabStop = false;
            groupBox4.Text = "Диагнозы";
            // 
            // DeleteDgnButton
            // 
            DeleteDgnButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            DeleteDgnButton.BackColor = System.Drawing.Color.Transparent;
            DeleteDgnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            DeleteDgnButton.ForeColor = System.Drawing.Color.Black;
            DeleteDgnButton.GlowColor = System.Drawing.Color.Teal;
            DeleteDgnButton.Image = Properties.Resources.delete1;
            DeleteDgnButton.Location = new System.Drawing.Point(423, 37);
            DeleteDgnButton.Name = "DeleteDgnButton";
            DeleteDgnButton.Size = new System.Drawing.Size(30, 23);
            DeleteDgnButton.TabIndex = 35;
            DeleteDgnButton.Click += new System.EventHandler(DeleteDgnButton_Click);
            // 
            // DgnButton
            // 
            DgnButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            DgnButton.BackColor = System.Drawing.Color.Transparent;
            DgnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            DgnButton.ForeColor = System.Drawing.Color.Black;
            DgnButton.GlowColor = System.Drawing.Color.Teal;
            DgnButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            DgnButton.Location = new System.Drawing.Point(17, 37);
            DgnButton.Name = "DgnButton";
            DgnButton.Size = new System.Drawing.Size(400, 23);
            DgnButton.TabIndex = 33;
            DgnButton.Text = "Заполнить результаты";
            DgnButton.Click += new System.EventHandler(DgnButton_Click);
            // 
            // CdaSectionSurgInterventionBeforesurForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackgroundImage = Properties.Resources.blueCDAFormFon;
            Controls.Add(groupBox3);
            Controls.Add(groupBox4);
            Controls.Add(PremedicationDbcCheckBox);
            Controls.Add(PremedicationDescriptionLabel);
            Controls.Add(PremedicationDescriptionDbcTextBox);
            Controls.Add(PerioperAntibioticPropDbcCheckBox);
            Controls.Add(PerioperAntibioticPropDescriptionLabel);
            Controls.Add(PerioperAntibioticPropDescriptionDbcTextBox);
            FetchMode = PriteTra.UI.FetchMode.Default;
            MaximumSize = new System.Drawing.Size(490, 361);
            MinimumSize = new System.Drawing.Size(490, 361);
            Name = "CdaSectionSurgInterventionBeforesurForm";
            Size = new System.Drawing.Size(490, 361);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
		#endregion
	}
}

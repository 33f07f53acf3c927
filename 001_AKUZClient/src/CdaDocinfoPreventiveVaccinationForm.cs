/*
 * A data form that edits one preventive vaccination record through five bound editors: name,
 * vaccination date, disease group link, revaccination flag and sequence number. CustomInitControls
 * binds each editor to its attribute. GetRequiredAttributes adds two paths to the base form's
 * required list: the section's PRF26 id and its job profile. The disease group selection handler
 * reads those two values to decide which group ids to hide from the link box.
 */
using System;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{	
	public class CdaDocinfoPreventiveVaccinationForm : AKUZDataForm
	{
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private PriteTra.UI.VCLibDateBox DateVaccinationVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusGruppaZabolevaniyMibpVCLibLinkBox;
		private PriteTra.UI.DbcCheckBox IsRevaccinationDbcCheckBox;
		private PriteTra.UI.AKUZNumBox NumberVaccinationAKUZNumBox;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.Label DateVaccinationLabel;
		private System.Windows.Forms.Label EhrRusGruppaZabolevaniyMibpLabel;
		private System.Windows.Forms.Label NumberVaccinationLabel;
		
		/// <summary>
		/// Casts the base form's bound object, so binding this form to another entity type throws
		/// InvalidCastException.
		/// </summary>
		private Entities.CDA_DOCINFO_PREVENTIVE_VACCINATION CdaDocinfoPreventiveVaccination
		{
			get
			{
				return (Entities.CDA_DOCINFO_PREVENTIVE_VACCINATION)DataObjectAtPath;
			}
		}	
		
		public CdaDocinfoPreventiveVaccinationForm()
		{
			InitializeComponent();
		}		

		/// <summary>
		/// Sets each editor's attribute path and then connects the editor to the form.
		/// </summary>
		protected override void CustomInitControls()
		{
			NameDbcTextBox.SetDataPath(Entities.CDA_DOCINFO_PREVENTIVE_VACCINATION.siaName);
			Connect(NameDbcTextBox);
			
			DateVaccinationVCLibDateBox.SetDataPath(Entities.CDA_DOCINFO_PREVENTIVE_VACCINATION.siaDateVaccination);
			Connect(DateVaccinationVCLibDateBox);
			
			EhrRusGruppaZabolevaniyMibpVCLibLinkBox.SetDataPath(Entities.CDA_DOCINFO_PREVENTIVE_VACCINATION.sipEhrRusGruppaZabolevaniyMibp);
			Connect(EhrRusGruppaZabolevaniyMibpVCLibLinkBox);
			
			IsRevaccinationDbcCheckBox.SetDataPath(Entities.CDA_DOCINFO_PREVENTIVE_VACCINATION.siaIsRevaccination);
			Connect(IsRevaccinationDbcCheckBox);
			NumberVaccinationAKUZNumBox.SetDataPath(Entities.CDA_DOCINFO_PREVENTIVE_VACCINATION.siaNumberVaccination);
			Connect(NumberVaccinationAKUZNumBox);
		}		

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes =
				base.GetRequiredAttributes(context);

			requiredAttributes.Add(new Path(
				Entities.CDA_DOCINFO_PAST_INFECTIOUS_DISEASE.sipCdaSectionDocinfoReportResultsForElmk,
				Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.sipEhrRusPrf26,
				EHR.Entities.EHR_RUS_PRF26.siaIdEHR
				));

			requiredAttributes.Add(new Path(
				Entities.CDA_DOCINFO_PAST_INFECTIOUS_DISEASE.sipCdaSectionDocinfoReportResultsForElmk,
				Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.siaJobProfile
			));

			return requiredAttributes;
		}
		
		/// <summary>
		/// Runs whenever the link box starts a selection and rebuilds the exclusion list from
		/// scratch, so it reflects the section's current values.
		/// </summary>
		private void EhrRusGruppaZabolevaniyMibpVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			LexemList exceptionList = new LexemList();

			//исключенные из ограничений
			exceptionList.Add(new ConstOperand(12));
			// Ids 12, 14 and 18 are excluded in every case; other ids depend on the section's
			// PRF26 id.
			exceptionList.Add(new ConstOperand(14));
			exceptionList.Add(new ConstOperand(18));

			EHR_RUS_PRF26 ehrRusPrf26 = CdaDocinfoPreventiveVaccination.CdaSectionDocinfoReportResultsForElmk.EhrRusPrf26;

			// With no PRF26 link, only the three base ids are excluded.
			if (ehrRusPrf26 != null)
			{
				switch (ehrRusPrf26.IdEHR.Value)
				{
					case 211:
						// For example, with job profile true the excluded ids are 12, 14, 18, 9,
						// 13, 33, 4, 29; with false they are 12, 14, 18, 9, 13, 33, 20.
						PriteTra.Common.Fields.BoolField jobProfile = 
							CdaDocinfoPreventiveVaccination.CdaSectionDocinfoReportResultsForElmk.JobProfile;
						// An unset job profile leaves only the three base ids for this case.
						if (jobProfile.IsNull)
						{
							break;
						}

						exceptionList.Add(new ConstOperand(9));
						exceptionList.Add(new ConstOperand(13));
						exceptionList.Add(new ConstOperand(33));
						
						if (jobProfile.Value)
						{
							exceptionList.Add(new ConstOperand(4));
							exceptionList.Add(new ConstOperand(29));
						}
						else
						{
							exceptionList.Add(new ConstOperand(20));
						}
						break;
					case 213:
						exceptionList.Add(new ConstOperand(25));
						break;
					case 214:
						exceptionList.Add(new ConstOperand(10));
						break;
					// Any other PRF26 id adds nothing.
					default: break;
				}
			}
			
			// NotIn makes the box offer every disease group whose id is absent from the list.
			EhrRusGruppaZabolevaniyMibpVCLibLinkBox.HiddenFilter =
				new Criterion(EHR.Entities.EHR_RUS_Gruppa_zabolevaniy_MIBP.siaIdEHR,
				              exceptionList,
				              CriterionOperator.NotIn);

		}		
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on explicit disposal, not during finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// The number box accepts values from 0 to 100, and equal minimum and maximum heights fix
		/// the form at 171 pixels tall.
		/// </summary>
		private void InitializeComponent()
		{
			this.NameLabel = new System.Windows.Forms.Label();
			this.DateVaccinationLabel = new System.Windows.Forms.Label();
			this.EhrRusGruppaZabolevaniyMibpLabel = new System.Windows.Forms.Label();
			this.NumberVaccinationLabel = new System.Windows.Forms.Label();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DateVaccinationVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusGruppaZabolevaniyMibpVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.IsRevaccinationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.NumberVaccinationAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.BackColor = System.Drawing.Color.Transparent;
			this.NameLabel.Location = new System.Drawing.Point(6, 10);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(236, 13);
			this.NameLabel.TabIndex = 0;
			this.NameLabel.Text = "Наименование профилактической прививки:";
			// 
			// DateVaccinationLabel
			// 
			this.DateVaccinationLabel.AutoSize = true;
			this.DateVaccinationLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateVaccinationLabel.Location = new System.Drawing.Point(8, 35);
			this.DateVaccinationLabel.Name = "DateVaccinationLabel";
			this.DateVaccinationLabel.Size = new System.Drawing.Size(99, 13);
			this.DateVaccinationLabel.TabIndex = 2;
			this.DateVaccinationLabel.Text = "Дата вакцинации:";
			// 
			// EhrRusGruppaZabolevaniyMibpLabel
			// 
			this.EhrRusGruppaZabolevaniyMibpLabel.AutoSize = true;
			this.EhrRusGruppaZabolevaniyMibpLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusGruppaZabolevaniyMibpLabel.Location = new System.Drawing.Point(6, 60);
			this.EhrRusGruppaZabolevaniyMibpLabel.Name = "EhrRusGruppaZabolevaniyMibpLabel";
			this.EhrRusGruppaZabolevaniyMibpLabel.Size = new System.Drawing.Size(374, 13);
			this.EhrRusGruppaZabolevaniyMibpLabel.TabIndex = 4;
			this.EhrRusGruppaZabolevaniyMibpLabel.Text = "Заболевание, против которого проведена профилактическая прививка:";
			// 
			// NumberVaccinationLabel
			// 
			this.NumberVaccinationLabel.AutoSize = true;
			this.NumberVaccinationLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberVaccinationLabel.Location = new System.Drawing.Point(6, 136);
			this.NumberVaccinationLabel.Name = "NumberVaccinationLabel";
			this.NumberVaccinationLabel.Size = new System.Drawing.Size(253, 13);
			this.NumberVaccinationLabel.TabIndex = 8;
			this.NumberVaccinationLabel.Text = "Порядковый номер вакцинации (ревакцинации):";
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.NameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NameDbcTextBox.Location = new System.Drawing.Point(277, 9);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(206, 20);
			this.NameDbcTextBox.TabIndex = 1;
			// 
			// DateVaccinationVCLibDateBox
			// 
			this.DateVaccinationVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DateVaccinationVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateVaccinationVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateVaccinationVCLibDateBox.Location = new System.Drawing.Point(277, 35);
			this.DateVaccinationVCLibDateBox.Name = "DateVaccinationVCLibDateBox";
			this.DateVaccinationVCLibDateBox.Size = new System.Drawing.Size(206, 20);
			this.DateVaccinationVCLibDateBox.TabIndex = 3;
			// 
			// EhrRusGruppaZabolevaniyMibpVCLibLinkBox
			// 
			this.EhrRusGruppaZabolevaniyMibpVCLibLinkBox.AllowDrop = true;
			this.EhrRusGruppaZabolevaniyMibpVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusGruppaZabolevaniyMibpVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusGruppaZabolevaniyMibpVCLibLinkBox.EnteredText = "";
			this.EhrRusGruppaZabolevaniyMibpVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.EhrRusGruppaZabolevaniyMibpVCLibLinkBox.Location = new System.Drawing.Point(9, 77);
			this.EhrRusGruppaZabolevaniyMibpVCLibLinkBox.Name = "EhrRusGruppaZabolevaniyMibpVCLibLinkBox";
			this.EhrRusGruppaZabolevaniyMibpVCLibLinkBox.Size = new System.Drawing.Size(474, 20);
			this.EhrRusGruppaZabolevaniyMibpVCLibLinkBox.TabIndex = 5;
			this.EhrRusGruppaZabolevaniyMibpVCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRusGruppaZabolevaniyMibpVCLibLinkBox_OnSelecting);
			// 
			// IsRevaccinationDbcCheckBox
			// 
			this.IsRevaccinationDbcCheckBox.AutoSize = true;
			this.IsRevaccinationDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.IsRevaccinationDbcCheckBox.Location = new System.Drawing.Point(9, 107);
			this.IsRevaccinationDbcCheckBox.Name = "IsRevaccinationDbcCheckBox";
			this.IsRevaccinationDbcCheckBox.Size = new System.Drawing.Size(367, 17);
			this.IsRevaccinationDbcCheckBox.TabIndex = 7;
			this.IsRevaccinationDbcCheckBox.Text = "Признак того, что вакцинация является повторной (ревакцинация)";
			this.IsRevaccinationDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// NumberVaccinationAKUZNumBox
			// 
			this.NumberVaccinationAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.NumberVaccinationAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NumberVaccinationAKUZNumBox.Editing = false;
			this.NumberVaccinationAKUZNumBox.Location = new System.Drawing.Point(277, 136);
			this.NumberVaccinationAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NumberVaccinationAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NumberVaccinationAKUZNumBox.Name = "NumberVaccinationAKUZNumBox";
			this.NumberVaccinationAKUZNumBox.Size = new System.Drawing.Size(206, 20);
			this.NumberVaccinationAKUZNumBox.TabIndex = 9;
			// 
			// CdaDocinfoPreventiveVaccinationForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.Controls.Add(this.DateVaccinationLabel);
			this.Controls.Add(this.DateVaccinationVCLibDateBox);
			this.Controls.Add(this.EhrRusGruppaZabolevaniyMibpLabel);
			this.Controls.Add(this.EhrRusGruppaZabolevaniyMibpVCLibLinkBox);
			this.Controls.Add(this.IsRevaccinationDbcCheckBox);
			this.Controls.Add(this.NumberVaccinationLabel);
			this.Controls.Add(this.NumberVaccinationAKUZNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(640, 171);
			this.MinimumSize = new System.Drawing.Size(0, 171);
			this.Name = "CdaDocinfoPreventiveVaccinationForm";
			this.Size = new System.Drawing.Size(490, 171);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

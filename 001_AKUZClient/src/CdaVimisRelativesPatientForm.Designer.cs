namespace AKUZ.Client
{
    using System.Windows.Forms;
    using PriteTra.UI.Common;
    using AKUZ.Entities;
    using PriteTra.UI;
    using PriteTra.Expression;
    using PriteTra.Common;

    public class CdaVimisRelativesPatientForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private VCLibLinkBox EhrRusKopgjt5nfbVCLibLinkBox;
		private DbcListView2 CdaVimisCodingDiseasesDbcListView2;
		private DbcListView2 CdaVimisRelativesBadHabitssDbcListView2;
		private Label EhrRusKopgjt5nfbLabel;
		private Label CdaVimisCodingDiseasesLabel;
		private Label CdaVimisRelativesBadHabitssLabel;

		private CDA_VIMIS_RELATIVES_PATIENT CdaVimisRelativesPatient
		{
			get { return (CDA_VIMIS_RELATIVES_PATIENT)this.DataObjectAtPath; }
		}

		public CdaVimisRelativesPatientForm() 
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {    		
			this.EhrRusKopgjt5nfbVCLibLinkBox.SetDataPath(CDA_VIMIS_RELATIVES_PATIENT.sipEhrRusKopgjt5nfb);
			this.Connect(this.EhrRusKopgjt5nfbVCLibLinkBox);

			this.CdaVimisCodingDiseasesDbcListView2.SetDataPath(new Path(CDA_VIMIS_RELATIVES_PATIENT.sicCdaVimisCodingDiseases));
			this.Connect(this.CdaVimisCodingDiseasesDbcListView2);

			this.CdaVimisRelativesBadHabitssDbcListView2.SetDataPath(new Path(CDA_VIMIS_RELATIVES_PATIENT.sicCdaVimisRelativesBadHabitss));
			this.Connect(this.CdaVimisRelativesBadHabitssDbcListView2);
		}

		private void CdaVimisRelativesBadHabitssDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object EhrRusHbt180RefBookIDProcessResult = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_RELATIVES_BAD_HABITS", "EhrRusHbt180");
			PriteTra.Common.UI.StandardListFormParameters EHR_RUS_HBT180StandardListFormParameters = new PriteTra.Common.UI.StandardListFormParameters();
			EHR_RUS_HBT180StandardListFormParameters.Entity = "EHR.EHR_RUS_HBT180";
			EHR_RUS_HBT180StandardListFormParameters.AutoSelectNewObject = true;
			EHR_RUS_HBT180StandardListFormParameters.MultiSelect = true;
			EHR_RUS_HBT180StandardListFormParameters.HiddenFilterLexem = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_HBT180.sipEhrRusRefBooks), new PriteTra.Expression.ConstOperand(EhrRusHbt180RefBookIDProcessResult));
			object EHR_RUS_HBT180OpenListProcessResult = PriteTra.Processes.UI.OpenListProcess.Run(EHR_RUS_HBT180StandardListFormParameters, true);
			if (EHR_RUS_HBT180OpenListProcessResult is PriteTra.Common.QueryResult)
			{
				if (EHR_RUS_HBT180OpenListProcessResult != null && (EHR_RUS_HBT180OpenListProcessResult as QueryResult).Count > 0)
				{
					foreach (EHR.Entities.EHR_RUS_HBT180 EhrRusHbt180 in (EHR_RUS_HBT180OpenListProcessResult as QueryResult))
					{
						((CDA_VIMIS_RELATIVES_BAD_HABITS)this.CdaVimisRelativesPatient.CdaVimisRelativesBadHabitss.AddNewChild()).EhrRusHbt180 = EhrRusHbt180;
					}
					this.SetDirty();
					this.RefreshData();
				}
			}
			else if (EHR_RUS_HBT180OpenListProcessResult is EHR.Entities.EHR_RUS_HBT180)
			{
				((CDA_VIMIS_RELATIVES_BAD_HABITS)this.CdaVimisRelativesPatient.CdaVimisRelativesBadHabitss.AddNewChild()).EhrRusHbt180 = EHR_RUS_HBT180OpenListProcessResult as EHR.Entities.EHR_RUS_HBT180;
				this.SetDirty();
				this.RefreshData();
			}
		}


		#region Component Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.EhrRusKopgjt5nfbLabel = new System.Windows.Forms.Label();
			this.CdaVimisCodingDiseasesLabel = new System.Windows.Forms.Label();
			this.CdaVimisRelativesBadHabitssLabel = new System.Windows.Forms.Label();
			this.EhrRusKopgjt5nfbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaVimisCodingDiseasesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaVimisRelativesBadHabitssDbcListView2 = new PriteTra.UI.DbcListView2();

			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusKopgjt5nfbLabel
			// 
			this.EhrRusKopgjt5nfbLabel.AutoSize = true;
			this.EhrRusKopgjt5nfbLabel.Location = new System.Drawing.Point(12, 19);
			this.EhrRusKopgjt5nfbLabel.Name = "EhrRusKopgjt5nfbLabel";
			this.EhrRusKopgjt5nfbLabel.Size = new System.Drawing.Size(239, 13);
			this.EhrRusKopgjt5nfbLabel.TabIndex = 2;
			this.EhrRusKopgjt5nfbLabel.Text = "Трансплантология. Типы родственной связи:";
			// 
			// CdaVimisCodingDiseasesLabel
			// 
			this.CdaVimisCodingDiseasesLabel.AutoSize = true;
			this.CdaVimisCodingDiseasesLabel.Location = new System.Drawing.Point(12, 60);
			this.CdaVimisCodingDiseasesLabel.Name = "CdaVimisCodingDiseasesLabel";
			this.CdaVimisCodingDiseasesLabel.Size = new System.Drawing.Size(278, 13);
			this.CdaVimisCodingDiseasesLabel.TabIndex = 4;
			this.CdaVimisCodingDiseasesLabel.Text = "Кодирование заболевания у родственника пациента:";
			// 
			// CdaVimisRelativesBadHabitssLabel
			// 
			this.CdaVimisRelativesBadHabitssLabel.AutoSize = true;
			this.CdaVimisRelativesBadHabitssLabel.Location = new System.Drawing.Point(12, 196);
			this.CdaVimisRelativesBadHabitssLabel.Name = "CdaVimisRelativesBadHabitssLabel";
			this.CdaVimisRelativesBadHabitssLabel.Size = new System.Drawing.Size(260, 13);
			this.CdaVimisRelativesBadHabitssLabel.TabIndex = 6;
			this.CdaVimisRelativesBadHabitssLabel.Text = "Вредные привычки и зависимости родственника:";
			// 
			// EhrRusKopgjt5nfbVCLibLinkBox
			// 
			this.EhrRusKopgjt5nfbVCLibLinkBox.Anchor = AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right;
			this.EhrRusKopgjt5nfbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusKopgjt5nfbVCLibLinkBox.EnteredText = "";
			this.EhrRusKopgjt5nfbVCLibLinkBox.Location = new System.Drawing.Point(257, 19);
			this.EhrRusKopgjt5nfbVCLibLinkBox.Name = "EhrRusKopgjt5nfbVCLibLinkBox";
			this.EhrRusKopgjt5nfbVCLibLinkBox.Size = new System.Drawing.Size(207, 20);
			this.EhrRusKopgjt5nfbVCLibLinkBox.TabIndex = 3;
			// 
			// CdaVimisCodingDiseasesDbcListView2
			// 
			this.CdaVimisCodingDiseasesDbcListView2.Anchor = AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right;
			this.CdaVimisCodingDiseasesDbcListView2.ForceReadOnly = false;
			this.CdaVimisCodingDiseasesDbcListView2.FullRowSelect = true;
			this.CdaVimisCodingDiseasesDbcListView2.GridLines = true;
			this.CdaVimisCodingDiseasesDbcListView2.HideSelection = false;
			this.CdaVimisCodingDiseasesDbcListView2.Location = new System.Drawing.Point(15, 90);
			this.CdaVimisCodingDiseasesDbcListView2.Name = "CdaVimisCodingDiseasesDbcListView2";
			this.CdaVimisCodingDiseasesDbcListView2.OwnerDraw = true;
			this.CdaVimisCodingDiseasesDbcListView2.SelectedObject = null;
			this.CdaVimisCodingDiseasesDbcListView2.ShowItemToolTips = true;
			this.CdaVimisCodingDiseasesDbcListView2.Size = new System.Drawing.Size(449, 92);
			this.CdaVimisCodingDiseasesDbcListView2.StyleType = null;
			this.CdaVimisCodingDiseasesDbcListView2.TabIndex = 5;
			this.CdaVimisCodingDiseasesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVimisCodingDiseasesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaVimisRelativesBadHabitssDbcListView2
			// 
			this.CdaVimisRelativesBadHabitssDbcListView2.Anchor = AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right;
			this.CdaVimisRelativesBadHabitssDbcListView2.ForceReadOnly = false;
			this.CdaVimisRelativesBadHabitssDbcListView2.FullRowSelect = true;
			this.CdaVimisRelativesBadHabitssDbcListView2.GridLines = true;
			this.CdaVimisRelativesBadHabitssDbcListView2.HideSelection = false;
			this.CdaVimisRelativesBadHabitssDbcListView2.Location = new System.Drawing.Point(15, 222);
			this.CdaVimisRelativesBadHabitssDbcListView2.Name = "CdaVimisRelativesBadHabitssDbcListView2";
			this.CdaVimisRelativesBadHabitssDbcListView2.OwnerDraw = true;
			this.CdaVimisRelativesBadHabitssDbcListView2.SelectedObject = null;
			this.CdaVimisRelativesBadHabitssDbcListView2.ShowItemToolTips = true;
			this.CdaVimisRelativesBadHabitssDbcListView2.Size = new System.Drawing.Size(449, 93);
			this.CdaVimisRelativesBadHabitssDbcListView2.StyleType = null;
			this.CdaVimisRelativesBadHabitssDbcListView2.TabIndex = 7;
			this.CdaVimisRelativesBadHabitssDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVimisRelativesBadHabitssDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaVimisRelativesBadHabitssDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(CdaVimisRelativesBadHabitssDbcListView2_OnAdd);
			
			// 
			// CdaVimisRelativesPatientForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.EhrRusKopgjt5nfbLabel);
			this.Controls.Add(this.EhrRusKopgjt5nfbVCLibLinkBox);
			this.Controls.Add(this.CdaVimisCodingDiseasesLabel);
			this.Controls.Add(this.CdaVimisCodingDiseasesDbcListView2);
			this.Controls.Add(this.CdaVimisRelativesBadHabitssLabel);
			this.Controls.Add(this.CdaVimisRelativesBadHabitssDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.Name = "CdaVimisRelativesPatientForm";
			this.Size = new System.Drawing.Size(490, 335);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}

/*
 * A fixed-size 542 by 328 panel that edits one CDA_HOSP_ANAM record: a multiline text box, a link
 * box and four date boxes, each with a label. InitializeComponent builds and places the controls.
 * CustomInitControls then binds each editor to one field of the record through SetDataPath and
 * hands it to Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaHospAnamForm : AKUZDataForm
	{
		/// <summary>
		/// Casts DataObjectAtPath to CDA_HOSP_ANAM, so reading it throws InvalidCastException if
		/// the form is bound to an object of another type.
		/// </summary>
		private CDA_HOSP_ANAM CdaHospAnam 
		{
			get {return (CDA_HOSP_ANAM) this.DataObjectAtPath;}
		}

		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRus7pjsam6gjmVcLibLinkBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox AnamnesDescDbcTextBox;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibDateBox FirstClinicalSymptomsDateBox;
		private PriteTra.UI.VCLibDateBox DrFirstVisitWithSympsDateVcLibDateBox;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.VCLibDateBox PatientIsIllDateVcLibDateBox;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.VCLibDateBox RelapseDateVcLibDateBox;
		private System.Windows.Forms.Label label7;
		private System.ComponentModel.IContainer components;

		public CdaHospAnamForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Every editor first gets its field path and is then passed to Connect, one pair per
		/// field; a control added to the layout but not paired here stays unbound.
		/// </summary>
		protected override void CustomInitControls()
		{
			AnamnesDescDbcTextBox.SetDataPath(CDA_HOSP_ANAM.siaAnamnesDesc);
			Connect(AnamnesDescDbcTextBox);

			FirstClinicalSymptomsDateBox.SetDataPath(CDA_HOSP_ANAM.siaFirstClinicalSymptomsDate);
			Connect(FirstClinicalSymptomsDateBox);

			DrFirstVisitWithSympsDateVcLibDateBox.SetDataPath(CDA_HOSP_ANAM.siaDrFirstVisitWithSympsDate);
			Connect(DrFirstVisitWithSympsDateVcLibDateBox);

			EhrRus7pjsam6gjmVcLibLinkBox.SetDataPath(CDA_HOSP_ANAM.sipEhrRus7pjsam6gjm);
			Connect(EhrRus7pjsam6gjmVcLibLinkBox);

			PatientIsIllDateVcLibDateBox.SetDataPath(CDA_HOSP_ANAM.siaPatientIsIllDate);
			Connect(PatientIsIllDateVcLibDateBox);

			RelapseDateVcLibDateBox.SetDataPath(CDA_HOSP_ANAM.siaRelapseDate);
			Connect(RelapseDateVcLibDateBox);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not from a finalizer;
			// base.Dispose runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRus7pjsam6gjmVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label6 = new System.Windows.Forms.Label();
			this.AnamnesDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.FirstClinicalSymptomsDateBox = new PriteTra.UI.VCLibDateBox();
			this.DrFirstVisitWithSympsDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label4 = new System.Windows.Forms.Label();
			this.PatientIsIllDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label5 = new System.Windows.Forms.Label();
			this.RelapseDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label7 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 195);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(458, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Должность врача, к которому обратился пациент с первыми симптомами заболевания:";
			// 
			// EhrRus7pjsam6gjmVcLibLinkBox
			// 
			this.EhrRus7pjsam6gjmVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus7pjsam6gjmVcLibLinkBox.EnteredText = "";
			this.EhrRus7pjsam6gjmVcLibLinkBox.Location = new System.Drawing.Point(6, 214);
			this.EhrRus7pjsam6gjmVcLibLinkBox.Name = "EhrRus7pjsam6gjmVcLibLinkBox";
			this.EhrRus7pjsam6gjmVcLibLinkBox.Size = new System.Drawing.Size(533, 20);
			this.EhrRus7pjsam6gjmVcLibLinkBox.TabIndex = 7;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(3, 3);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(124, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Анамнез заболевания:";
			// 
			// AnamnesDescDbcTextBox
			// 
			this.AnamnesDescDbcTextBox.Location = new System.Drawing.Point(6, 22);
			this.AnamnesDescDbcTextBox.Multiline = true;
			this.AnamnesDescDbcTextBox.Name = "AnamnesDescDbcTextBox";
			this.AnamnesDescDbcTextBox.Size = new System.Drawing.Size(533, 86);
			this.AnamnesDescDbcTextBox.TabIndex = 1;
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(3, 111);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(284, 13);
			this.DiagnosisDateLabel.TabIndex = 2;
			this.DiagnosisDateLabel.Text = "Дата возникновения первых клинических симптомов:";
			// 
			// FirstClinicalSymptomsDateBox
			// 
			this.FirstClinicalSymptomsDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FirstClinicalSymptomsDateBox.EditTextInShortDateFromat = true;
			this.FirstClinicalSymptomsDateBox.Location = new System.Drawing.Point(6, 130);
			this.FirstClinicalSymptomsDateBox.Name = "FirstClinicalSymptomsDateBox";
			this.FirstClinicalSymptomsDateBox.Size = new System.Drawing.Size(533, 20);
			this.FirstClinicalSymptomsDateBox.TabIndex = 3;
			// 
			// DrFirstVisitWithSympsDateVcLibDateBox
			// 
			this.DrFirstVisitWithSympsDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DrFirstVisitWithSympsDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.DrFirstVisitWithSympsDateVcLibDateBox.Location = new System.Drawing.Point(6, 172);
			this.DrFirstVisitWithSympsDateVcLibDateBox.Name = "DrFirstVisitWithSympsDateVcLibDateBox";
			this.DrFirstVisitWithSympsDateVcLibDateBox.Size = new System.Drawing.Size(533, 20);
			this.DrFirstVisitWithSympsDateVcLibDateBox.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(3, 153);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(378, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Дата первого обращения к врачу с первыми симптомами заболевания :";
			// 
			// PatientIsIllDateVcLibDateBox
			// 
			this.PatientIsIllDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PatientIsIllDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.PatientIsIllDateVcLibDateBox.Location = new System.Drawing.Point(6, 256);
			this.PatientIsIllDateVcLibDateBox.Name = "PatientIsIllDateVcLibDateBox";
			this.PatientIsIllDateVcLibDateBox.Size = new System.Drawing.Size(533, 20);
			this.PatientIsIllDateVcLibDateBox.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(3, 237);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(254, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Дата, с которой пациент считает себя больным:";
			// 
			// RelapseDateVcLibDateBox
			// 
			this.RelapseDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RelapseDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.RelapseDateVcLibDateBox.Location = new System.Drawing.Point(6, 298);
			this.RelapseDateVcLibDateBox.Name = "RelapseDateVcLibDateBox";
			this.RelapseDateVcLibDateBox.Size = new System.Drawing.Size(533, 20);
			this.RelapseDateVcLibDateBox.TabIndex = 11;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(3, 279);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(405, 13);
			this.label7.TabIndex = 10;
			this.label7.Text = "Дата начала рецидива или прогрессирования заболевания со слов больного:";
			// 
			// CdaHospAnamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.RelapseDateVcLibDateBox);
			this.Controls.Add(this.PatientIsIllDateVcLibDateBox);
			this.Controls.Add(this.DrFirstVisitWithSympsDateVcLibDateBox);
			this.Controls.Add(this.FirstClinicalSymptomsDateBox);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.AnamnesDescDbcTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRus7pjsam6gjmVcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 328);
			this.MinimumSize = new System.Drawing.Size(542, 328);
			this.Name = "CdaHospAnamForm";
			this.Size = new System.Drawing.Size(542, 328);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

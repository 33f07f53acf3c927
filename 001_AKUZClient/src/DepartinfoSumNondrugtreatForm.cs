/*
 * Edits one DEPARTINFO_SUM_NONDRUGTREAT item in a fixed 542 by 446 form. The fields are its linked
 * procedure, begin and end date and time, frequency, count of services, and two child lists:
 * medical services and special instructions. CustomInitControls gives each control a data path on
 * the item and connects it to the form. The medical-services list edits a row through a separate
 * form opened on a clone, merging the result back and marking the form dirty.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using PriteTra.Common;
using PriteTra.Controls.ContainedControls.TypeEditors;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Enums;
using PriteTra.Vocabularies.Specializations;
using VCLib.Entities;
using VCLib.Expressions;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	public class DepartinfoSumNondrugtreatForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRusE1RHAHJLUCVcLibLinkBox;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibDateBox MedProcedureBeginTimeDateBox;
		private PriteTra.UI.VCLibDateBox MedProcedureBeginDateVCLibDateBox;
		private System.Windows.Forms.Label label10;
		protected PriteTra.UI.VCLibListView SumSectionsSpecinstructionsDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private PriteTra.UI.VCLibDateBox MedProcedureEndDateVcLibDateBox;
		private PriteTra.UI.VCLibDateBox MedProcedureEndTimeVcLibDateBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.DbcTextBox MedServicesCountDbcTextBox;
		private System.Windows.Forms.Label label7;
		protected PriteTra.UI.VCLibListView SumSectionsMedservicesDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private PriteTra.UI.DbcTextBox MedProcedureFrequenceDbcTextBox;
		private System.Windows.Forms.Label label3;
		
		private DEPARTINFO_SUM_NONDRUGTREAT DepartinfoSumNondrugtreat
		{
			get
			{
				return (DEPARTINFO_SUM_NONDRUGTREAT)DataObjectAtPath;
			}
		}
		

		public DepartinfoSumNondrugtreatForm()
		{
			// Win Controls Support
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRusE1RHAHJLUCVcLibLinkBox.SetDataPath(
				DEPARTINFO_SUM_NONDRUGTREAT.sipEhrRusE1RHAHJLUC);
			Connect(EhrRusE1RHAHJLUCVcLibLinkBox);
			MedProcedureBeginDateVCLibDateBox.SetDataPath(
				DEPARTINFO_SUM_NONDRUGTREAT.siaMedProcedureBeginDate);
			Connect(MedProcedureBeginDateVCLibDateBox);
			// Same attribute as the box above. InitializeComponent sets this box to Time input
			// with HH:mm format and no button, so the date and the time of one value are edited in
			// two boxes.
			MedProcedureBeginTimeDateBox.SetDataPath(
				DEPARTINFO_SUM_NONDRUGTREAT.siaMedProcedureBeginDate);
			Connect(MedProcedureBeginTimeDateBox);
			MedProcedureEndDateVcLibDateBox.SetDataPath(
				DEPARTINFO_SUM_NONDRUGTREAT.siaMedProcedureEndDate);
			Connect(MedProcedureEndDateVcLibDateBox);
			// As with the begin pair, the end date box and this HH:mm time box both bind
			// siaMedProcedureEndDate.
			MedProcedureEndTimeVcLibDateBox.SetDataPath(
				DEPARTINFO_SUM_NONDRUGTREAT.siaMedProcedureEndDate);
			Connect(MedProcedureEndTimeVcLibDateBox);
			MedProcedureFrequenceDbcTextBox.SetDataPath(
				DEPARTINFO_SUM_NONDRUGTREAT.siaMedProcedureFrequence);
			Connect(MedProcedureFrequenceDbcTextBox);
			SumSectionsSpecinstructionsDbcListView.SetDataPath(
				DEPARTINFO_SUM_NONDRUGTREAT.sicSumSectionsSpecinstructions);
			// One attribute per row, siaSpecInstruction read directly from each
			// SUM_SECTIONS_SPECINSTRUCTION, for the list's single column.
			PathsList specInstructionAttributes = new PathsList();
			specInstructionAttributes.Add(SUM_SECTIONS_SPECINSTRUCTION.siaSpecInstruction);
			SumSectionsSpecinstructionsDbcListView.Attributes = specInstructionAttributes;
			Connect(SumSectionsSpecinstructionsDbcListView);
			// InitializeComponent sets OnlyNumber on this box, unlike the frequency box.
			MedServicesCountDbcTextBox.SetDataPath(
				DEPARTINFO_SUM_NONDRUGTREAT.siaMedServicesCount);
			Connect(MedServicesCountDbcTextBox);
			SumSectionsMedservicesDbcListView.SetDataPath(
				DEPARTINFO_SUM_NONDRUGTREAT.sicSumSectionsMedservices);
			// Attributes are added in the same order as the list's two columns. The first is the
			// name reached through each item's sipEhrRus5p7qt9v2nb link to
			// EHR_RUS_5P7QT9V2NB.siaNameEHR. The second is siaServiceDate, under the
			// execution-time heading.
			PathsList medServiceAttributes = new PathsList();
			medServiceAttributes.Add(new Path(new ILexem[] {SUM_SECTIONS_MEDSERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR}));
			medServiceAttributes.Add(SUM_SECTIONS_MEDSERVICE.siaServiceDate);
			SumSectionsMedservicesDbcListView.Attributes = medServiceAttributes;
			Connect(SumSectionsMedservicesDbcListView);
		}

		private void SumSectionsSpecinstructionsDbcListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		/// <summary>
		/// The selected SUM_SECTIONS_MEDSERVICE is cloned, and the clone is edited in its own form.
		/// A non-null result is merged onto the listed item with Overwrite, then the form is marked
		/// dirty and refreshed. An empty or mismatched selection, or a null result from Run,
		/// changes nothing.
		/// </summary>
		private void SumSectionsMedservicesDbcListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			SUM_SECTIONS_MEDSERVICE item1 = SumSectionsMedservicesDbcListView.SelectedObject as SUM_SECTIONS_MEDSERVICE;
			if (item1 == null) return;
			SUM_SECTIONS_MEDSERVICE item2 = item1.Clone() as SUM_SECTIONS_MEDSERVICE;
			item2 = OpenFormProcess.Run(item2, true, null, this, null) as SUM_SECTIONS_MEDSERVICE;
			if (item2 != null)
			{
				item1.MergeFrom(item2, MergeOverwriteMode.Overwrite, null);
				this.SetDirty();
				this.RefreshData();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Win Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRusE1RHAHJLUCVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.MedProcedureBeginTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.MedProcedureBeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label10 = new System.Windows.Forms.Label();
			this.SumSectionsSpecinstructionsDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.MedProcedureEndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MedProcedureEndTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.MedServicesCountDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.SumSectionsMedservicesDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.MedProcedureFrequenceDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(0, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(226, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Медицинская процедура или манипуляция:";
			// 
			// EhrRusE1RHAHJLUCVcLibLinkBox
			// 
			this.EhrRusE1RHAHJLUCVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusE1RHAHJLUCVcLibLinkBox.EnteredText = "";
			this.EhrRusE1RHAHJLUCVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
			this.EhrRusE1RHAHJLUCVcLibLinkBox.Name = "EhrRusE1RHAHJLUCVcLibLinkBox";
			this.EhrRusE1RHAHJLUCVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
			this.EhrRusE1RHAHJLUCVcLibLinkBox.TabIndex = 1;
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 45);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(294, 13);
			this.DiagnosisDateLabel.TabIndex = 2;
			this.DiagnosisDateLabel.Text = "Дата начала медицинской процедуры или манипуляции:";
			// 
			// MedProcedureBeginTimeDateBox
			// 
			this.MedProcedureBeginTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MedProcedureBeginTimeDateBox.ButtonVisible = false;
			this.MedProcedureBeginTimeDateBox.DateTimeFormat = "HH:mm";
			this.MedProcedureBeginTimeDateBox.EditTextInShortDateFromat = true;
			this.MedProcedureBeginTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.MedProcedureBeginTimeDateBox.Location = new System.Drawing.Point(477, 64);
			this.MedProcedureBeginTimeDateBox.Name = "MedProcedureBeginTimeDateBox";
			this.MedProcedureBeginTimeDateBox.Size = new System.Drawing.Size(59, 20);
			this.MedProcedureBeginTimeDateBox.TabIndex = 4;
			// 
			// MedProcedureBeginDateVCLibDateBox
			// 
			this.MedProcedureBeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MedProcedureBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.MedProcedureBeginDateVCLibDateBox.Location = new System.Drawing.Point(3, 64);
			this.MedProcedureBeginDateVCLibDateBox.Name = "MedProcedureBeginDateVCLibDateBox";
			this.MedProcedureBeginDateVCLibDateBox.Size = new System.Drawing.Size(468, 20);
			this.MedProcedureBeginDateVCLibDateBox.TabIndex = 3;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(0, 329);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(100, 13);
			this.label10.TabIndex = 14;
			this.label10.Text = "Особые указания:";
			// 
			// SumSectionsSpecinstructionsDbcListView
			// 
			this.SumSectionsSpecinstructionsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SumSectionsSpecinstructionsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																												  this.columnHeader6});
			this.SumSectionsSpecinstructionsDbcListView.FullRowSelect = true;
			this.SumSectionsSpecinstructionsDbcListView.GridLines = true;
			this.SumSectionsSpecinstructionsDbcListView.HeaderImages = null;
			this.SumSectionsSpecinstructionsDbcListView.HideSelection = false;
			this.SumSectionsSpecinstructionsDbcListView.Location = new System.Drawing.Point(3, 348);
			this.SumSectionsSpecinstructionsDbcListView.MultiSelect = false;
			this.SumSectionsSpecinstructionsDbcListView.Name = "SumSectionsSpecinstructionsDbcListView";
			this.SumSectionsSpecinstructionsDbcListView.OwnerDraw = true;
			this.SumSectionsSpecinstructionsDbcListView.SelectedObject = null;
			this.SumSectionsSpecinstructionsDbcListView.ShowItemToolTips = true;
			this.SumSectionsSpecinstructionsDbcListView.Size = new System.Drawing.Size(536, 94);
			this.SumSectionsSpecinstructionsDbcListView.TabIndex = 15;
			this.SumSectionsSpecinstructionsDbcListView.StyleType = null;
			this.SumSectionsSpecinstructionsDbcListView.UseCompatibleStateImageBehavior = false;
			this.SumSectionsSpecinstructionsDbcListView.View = System.Windows.Forms.View.Details;
			this.SumSectionsSpecinstructionsDbcListView.ViewFilter = null;
			this.SumSectionsSpecinstructionsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SumSectionsSpecinstructionsDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 475;
			// 
			// MedProcedureEndDateVcLibDateBox
			// 
			this.MedProcedureEndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MedProcedureEndDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.MedProcedureEndDateVcLibDateBox.Location = new System.Drawing.Point(3, 106);
			this.MedProcedureEndDateVcLibDateBox.Name = "MedProcedureEndDateVcLibDateBox";
			this.MedProcedureEndDateVcLibDateBox.Size = new System.Drawing.Size(468, 20);
			this.MedProcedureEndDateVcLibDateBox.TabIndex = 6;
			// 
			// MedProcedureEndTimeVcLibDateBox
			// 
			this.MedProcedureEndTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MedProcedureEndTimeVcLibDateBox.ButtonVisible = false;
			this.MedProcedureEndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.MedProcedureEndTimeVcLibDateBox.EditTextInShortDateFromat = true;
			this.MedProcedureEndTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.MedProcedureEndTimeVcLibDateBox.Location = new System.Drawing.Point(477, 106);
			this.MedProcedureEndTimeVcLibDateBox.Name = "MedProcedureEndTimeVcLibDateBox";
			this.MedProcedureEndTimeVcLibDateBox.Size = new System.Drawing.Size(59, 20);
			this.MedProcedureEndTimeVcLibDateBox.TabIndex = 7;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(0, 87);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(312, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Дата окончания медицинской процедуры или манипуляции:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(0, 171);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(241, 13);
			this.label9.TabIndex = 10;
			this.label9.Text = "Количество выполненных медицинских услуг:";
			// 
			// MedServicesCountDbcTextBox
			// 
			this.MedServicesCountDbcTextBox.Location = new System.Drawing.Point(3, 190);
			this.MedServicesCountDbcTextBox.Name = "MedServicesCountDbcTextBox";
			this.MedServicesCountDbcTextBox.OnlyNumber = true;
			this.MedServicesCountDbcTextBox.Size = new System.Drawing.Size(536, 20);
			this.MedServicesCountDbcTextBox.TabIndex = 11;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(0, 213);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(114, 13);
			this.label7.TabIndex = 12;
			this.label7.Text = "Медицинских услуги:";
			// 
			// SumSectionsMedservicesDbcListView
			// 
			this.SumSectionsMedservicesDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SumSectionsMedservicesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																												this.columnHeader2,
																												this.columnHeader4});
			this.SumSectionsMedservicesDbcListView.FullRowSelect = true;
			this.SumSectionsMedservicesDbcListView.GridLines = true;
			this.SumSectionsMedservicesDbcListView.HeaderImages = null;
			this.SumSectionsMedservicesDbcListView.HideSelection = false;
			this.SumSectionsMedservicesDbcListView.Location = new System.Drawing.Point(3, 232);
			this.SumSectionsMedservicesDbcListView.MultiSelect = false;
			this.SumSectionsMedservicesDbcListView.Name = "SumSectionsMedservicesDbcListView";
			this.SumSectionsMedservicesDbcListView.OwnerDraw = true;
			this.SumSectionsMedservicesDbcListView.SelectedObject = null;
			this.SumSectionsMedservicesDbcListView.ShowItemToolTips = true;
			this.SumSectionsMedservicesDbcListView.Size = new System.Drawing.Size(536, 94);
			this.SumSectionsMedservicesDbcListView.TabIndex = 13;
			this.SumSectionsMedservicesDbcListView.StyleType = null;
			this.SumSectionsMedservicesDbcListView.UseCompatibleStateImageBehavior = false;
			this.SumSectionsMedservicesDbcListView.View = System.Windows.Forms.View.Details;
			this.SumSectionsMedservicesDbcListView.ViewFilter = null;
			this.SumSectionsMedservicesDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SumSectionsMedservicesDbcListView_MouseDoubleClick);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 300;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Время выполнения";
			this.columnHeader4.Width = 200;
			// 
			// MedProcedureFrequenceDbcTextBox
			// 
			this.MedProcedureFrequenceDbcTextBox.Location = new System.Drawing.Point(3, 148);
			this.MedProcedureFrequenceDbcTextBox.Name = "MedProcedureFrequenceDbcTextBox";
			this.MedProcedureFrequenceDbcTextBox.Size = new System.Drawing.Size(536, 20);
			this.MedProcedureFrequenceDbcTextBox.TabIndex = 9;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(0, 129);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(351, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Кратность назначенной медицинской процедуры или манипуляции:";
			// 
			// DepartinfoSumNondrugtreatForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.MedProcedureFrequenceDbcTextBox);
			this.Controls.Add(this.MedServicesCountDbcTextBox);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.SumSectionsMedservicesDbcListView);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.SumSectionsSpecinstructionsDbcListView);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.MedProcedureEndTimeVcLibDateBox);
			this.Controls.Add(this.MedProcedureBeginTimeDateBox);
			this.Controls.Add(this.MedProcedureEndDateVcLibDateBox);
			this.Controls.Add(this.MedProcedureBeginDateVCLibDateBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRusE1RHAHJLUCVcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 446);
			this.MinimumSize = new System.Drawing.Size(542, 446);
			this.Name = "DepartinfoSumNondrugtreatForm";
			this.Size = new System.Drawing.Size(542, 446);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

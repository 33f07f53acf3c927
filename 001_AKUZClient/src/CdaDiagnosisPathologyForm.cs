/*
 * Edits a CDA_DIAGNOSIS_PATHOLOGY record. CustomInitControls binds a lookup box, restricted to one
 * name value, and two labels that show the linked diagnosis. The "Изменить" link attaches a new
 * diagnosis to a clone of the record and opens it in its own form. If that form returns a result,
 * the clone is merged back, the form is marked dirty and the data is refreshed.
 */
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using FIAS.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI.Controls;
using PriteTra.UI.Providers;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма заболеваний
	/// </summary>
	public class CdaDiagnosisPathologyForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
		private Label EhrRusMk291qg5lnLabel;
		private LinkLabel DiagnosisLinkLabel;
		private DbcLabel DiagnosisdbcLabel;
		private DbcLabel MBKLabel;
		private Label label2;
		private Label label1;



		/// <summary>
		/// Объект формы
		/// </summary>
		private CDA_DIAGNOSIS_PATHOLOGY CdaDiagnosisPathology
		{
			// Throws InvalidCastException if the object at the form's data path is of another
			// type.
			get { return (CDA_DIAGNOSIS_PATHOLOGY) DataObjectAtPath; }
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaDiagnosisPathologyForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Пользовательская часть инициализации визуальных компонентов
		/// </summary>
		protected override void CustomInitControls()
		{
      LexemList list = new LexemList();
      list.Add(new ConstOperand("Сопутствующее заболевание"));

      EhrRusMk291qg5lnVCLibLinkBox.SetDataPath((Step)CDA_DIAGNOSIS_PATHOLOGY.sipEhrRusMk291qg5ln);
      // The hidden filter keeps only lookup entries whose siaNameEHR equals the single constant
      // operand in list.
      EhrRusMk291qg5lnVCLibLinkBox.HiddenFilter =
        new Criterion(new Path(EHR_RUS_MK291QG5LN.siaNameEHR), list, CriterionOperator.Equal);

      Connect(EhrRusMk291qg5lnVCLibLinkBox);

      // Both labels bind through sipCdaDiagnosis, so they follow whichever diagnosis the record
      // links to and update on RefreshData.
      DiagnosisdbcLabel.SetDataPath(new Path(CDA_DIAGNOSIS_PATHOLOGY.sipCdaDiagnosis, CDA_DIAGNOSIS.siaDiagnosis));
      Connect(DiagnosisdbcLabel);

      MBKLabel.SetDataPath(new Path(CDA_DIAGNOSIS_PATHOLOGY.sipCdaDiagnosis, CDA_DIAGNOSIS.siaMkb));
      Connect(MBKLabel);
		}

		private void DiagnosisLinkLabel_LinkClicked(
			object sender,
			LinkLabelLinkClickedEventArgs e)
		{
      // Changes are made on a clone, so the bound record is untouched unless the diagnosis form
      // returns a result.
      CDA_DIAGNOSIS_PATHOLOGY object4Edit = CdaDiagnosisPathology.Clone() as CDA_DIAGNOSIS_PATHOLOGY;
      CDA_DIAGNOSIS Diag = null;
      // Documents are checked in order: ambulatory summary, maternity epicrisis, hospital
      // epicrisis, then VIMIS epicrisis. Only the first present one gets the new child diagnosis.
      if (object4Edit.CdaSectionLinkDiagnosis.CdaSectionAmbsAmbulatoryEpicrisis?.CdaAmbulatorySummaryDocument != null)
      {
        Diag = object4Edit.CdaSectionLinkDiagnosis.CdaSectionAmbsAmbulatoryEpicrisis?.CdaAmbulatorySummaryDocument.CdaDiagnosiss.AddNewChild() as CDA_DIAGNOSIS;
      }else if (object4Edit.CdaSectionLinkDiagnosis.CdaSectionHosp?.CdaMaterinityEpicris != null)
      {
        Diag = object4Edit.CdaSectionLinkDiagnosis.CdaSectionHosp?.CdaMaterinityEpicris.CdaDiagnosiss.AddNewChild() as CDA_DIAGNOSIS;
      }else if (object4Edit.CdaSectionLinkDiagnosis.CdaSectionHosp?.CdaHospitalEpicris != null)
      {
        Diag = object4Edit.CdaSectionLinkDiagnosis.CdaSectionHosp?.CdaHospitalEpicris.CdaDiagnosiss.AddNewChild() as CDA_DIAGNOSIS;
      }else if (object4Edit.CdaSectionLinkDiagnosis.CdaSectionHosp?.VimisHospitalEpicrisis != null)
      {
        Diag = object4Edit.CdaSectionLinkDiagnosis.CdaSectionHosp?.VimisHospitalEpicrisis.CdaDiagnosiss.AddNewChild() as CDA_DIAGNOSIS;
      }

      // The clone is linked to the new diagnosis before the form opens, so the later merge carries
      // that link.
      object4Edit.CdaDiagnosis = Diag;
			Diag = PriteTra.Processes.UI.OpenFormProcess.Run(Diag, true, Context, this) as CDA_DIAGNOSIS;

			if (null != Diag)
			{
        // Overwrite mode copies the clone's values, including its CdaDiagnosis, onto the bound
        // record before the labels are refreshed.
        CdaDiagnosisPathology.MergeFrom(object4Edit, MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Освобождение неуправляемых ресурсов
		/// </summary>
		/// <param name="disposing">
		/// true - если необходимо освободить управляемые ресурсы, false - иначе
		/// </param>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose.
			if ( disposing && components != null )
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
      this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
      this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.DiagnosisLinkLabel = new System.Windows.Forms.LinkLabel();
      this.DiagnosisdbcLabel = new PriteTra.UI.DbcLabel();
      this.MBKLabel = new PriteTra.UI.DbcLabel();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // EhrRusMk291qg5lnLabel
      // 
      this.EhrRusMk291qg5lnLabel.AutoSize = true;
      this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(12, 12);
      this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
      this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(210, 13);
      this.EhrRusMk291qg5lnLabel.TabIndex = 4;
      this.EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза:";
      // 
      // EhrRusMk291qg5lnVCLibLinkBox
      // 
      this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
      this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(240, 9);
      this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
      this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(348, 20);
      this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 5;
      // 
      // DiagnosisLinkLabel
      // 
      this.DiagnosisLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.DiagnosisLinkLabel.AutoSize = true;
      this.DiagnosisLinkLabel.BackColor = System.Drawing.Color.Transparent;
      this.DiagnosisLinkLabel.Location = new System.Drawing.Point(529, 36);
      this.DiagnosisLinkLabel.Name = "DiagnosisLinkLabel";
      this.DiagnosisLinkLabel.Size = new System.Drawing.Size(58, 13);
      this.DiagnosisLinkLabel.TabIndex = 25;
      this.DiagnosisLinkLabel.TabStop = true;
      this.DiagnosisLinkLabel.Text = "Изменить";
      this.DiagnosisLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DiagnosisLinkLabel_LinkClicked);
      // 
      // DiagnosisdbcLabel
      // 
      this.DiagnosisdbcLabel.BackColor = System.Drawing.SystemColors.Info;
      this.DiagnosisdbcLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DiagnosisdbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.DiagnosisdbcLabel.Location = new System.Drawing.Point(240, 56);
      this.DiagnosisdbcLabel.Name = "DiagnosisdbcLabel";
      this.DiagnosisdbcLabel.Size = new System.Drawing.Size(348, 181);
      this.DiagnosisdbcLabel.TabIndex = 23;
      this.DiagnosisdbcLabel.Text = ".";
      // 
      // MBKLabel
      // 
      this.MBKLabel.AutoSize = true;
      this.MBKLabel.BackColor = System.Drawing.Color.Transparent;
      this.MBKLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.MBKLabel.Location = new System.Drawing.Point(237, 36);
      this.MBKLabel.Name = "MBKLabel";
      this.MBKLabel.Size = new System.Drawing.Size(11, 13);
      this.MBKLabel.TabIndex = 24;
      this.MBKLabel.Text = ".";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(12, 57);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(57, 13);
      this.label2.TabIndex = 21;
      this.label2.Text = "Описание";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(12, 36);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(51, 13);
      this.label1.TabIndex = 22;
      this.label1.Text = "Диагноз";
      // 
      // CdaDiagnosisPathologyForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.DiagnosisLinkLabel);
      this.Controls.Add(this.DiagnosisdbcLabel);
      this.Controls.Add(this.MBKLabel);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.EhrRusMk291qg5lnLabel);
      this.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(592, 241);
      this.MinimumSize = new System.Drawing.Size(592, 241);
      this.Name = "CdaDiagnosisPathologyForm";
      this.Size = new System.Drawing.Size(592, 241);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

		}
		#endregion
	}
}

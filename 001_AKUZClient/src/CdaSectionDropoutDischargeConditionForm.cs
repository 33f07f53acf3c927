/*
 * Shows one discharge-condition section record as a fixed-size WinForms panel derived from
 * AKUZDataForm. The constructor builds all controls, then CustomInitControls ties each of the
 * eight input controls to a field path on CDA_SECTION_DROPOUT_DISCHARGE_CONDITION by setting its
 * data path and passing it to Connect. The labels hold static text only and are never bound.
 */
using PriteTra;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.WinForms.Controls;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaSectionDropoutDischargeConditionForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The designer limits this box to MinValue 0 and MaxValue 100.
		/// </summary>
		private PriteTra.UI.AKUZNumBox HospitalizationsDaysAKUZNumBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusVrs365VCLibLinkBox;
		private PriteTra.UI.DbcCheckBox SyphilisExaminationSignDbcCheckBox;
		private PriteTra.UI.DbcCheckBox HIVTestSignDbcCheckBox;
		private PriteTra.UI.DbcCheckBox HepatitisExaminationSignDbcCheckBox;
		/// <summary>
		/// Bound to a collection path, not a single value, and the designer lets listed objects be
		/// opened from it.
		/// </summary>
		private PriteTra.UI.DbcListView2 CdaDropoutEntranceConditionDiagnossDbcListView2;
		private PriteTra.UI.DbcListView2 CdaDropoutIncapacityCertificateInfosDbcListView2;
		private System.Windows.Forms.Label HospitalizationsDaysLabel;
		private System.Windows.Forms.Label EhrRusVrs365Label;
		private System.Windows.Forms.Label CdaDropoutEntranceConditionDiagnossLabel;
		private System.Windows.Forms.Label CdaDropoutIncapacityCertificateInfosLabel;

		/// <summary>
		/// A direct cast, so a data object of another type throws InvalidCastException, while a
		/// null DataObjectAtPath gives null.
		/// </summary>
		private CDA_SECTION_DROPOUT_DISCHARGE_CONDITION CdaSectionDropoutDischargeCondition { get { return (CDA_SECTION_DROPOUT_DISCHARGE_CONDITION)DataObjectAtPath; } }

		public CdaSectionDropoutDischargeConditionForm()
		{
			// Creates every control field, which stays null until this runs.
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Each control gets its data path before it is passed to Connect, and a new bound
			// control needs the same two calls.
			HospitalizationsDaysAKUZNumBox
				.SetDataPath(CDA_SECTION_DROPOUT_DISCHARGE_CONDITION.siaHospitalizationsDays);
			this.Connect(HospitalizationsDaysAKUZNumBox);

			EhrRusS0JLHGTLBJVCLibLinkBox
				.SetDataPath(CDA_SECTION_DROPOUT_DISCHARGE_CONDITION.sipEhrRusS0JLHGTLBJ);
			this.Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

			EhrRusVrs365VCLibLinkBox
				.SetDataPath(CDA_SECTION_DROPOUT_DISCHARGE_CONDITION.sipEhrRusVrs365);
			this.Connect(EhrRusVrs365VCLibLinkBox);

			SyphilisExaminationSignDbcCheckBox
				.SetDataPath(CDA_SECTION_DROPOUT_DISCHARGE_CONDITION.siaSyphilisExaminationSign);
			this.Connect(SyphilisExaminationSignDbcCheckBox);

			HIVTestSignDbcCheckBox
				.SetDataPath(CDA_SECTION_DROPOUT_DISCHARGE_CONDITION.siaHIVTestSign);
			this.Connect(HIVTestSignDbcCheckBox);

			HepatitisExaminationSignDbcCheckBox
				.SetDataPath(CDA_SECTION_DROPOUT_DISCHARGE_CONDITION.siaHepatitisExaminationSign);
			this.Connect(HepatitisExaminationSignDbcCheckBox);

			CdaDropoutEntranceConditionDiagnossDbcListView2
				.SetDataPath(CDA_SECTION_DROPOUT_DISCHARGE_CONDITION.sicCdaDropoutEntranceConditionDiagnoss);
			this.Connect(CdaDropoutEntranceConditionDiagnossDbcListView2);

			CdaDropoutIncapacityCertificateInfosDbcListView2
				.SetDataPath(CDA_SECTION_DROPOUT_DISCHARGE_CONDITION.sicCdaDropoutIncapacityCertificateInfos);
			this.Connect(CdaDropoutIncapacityCertificateInfosDbcListView2);

		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on Dispose(true), not on a finalizer call with false.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs in every case so the base form releases its own resources.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			HospitalizationsDaysLabel = new System.Windows.Forms.Label();
			EhrRusVrs365Label = new System.Windows.Forms.Label();
			CdaDropoutEntranceConditionDiagnossLabel = new System.Windows.Forms.Label();
			CdaDropoutIncapacityCertificateInfosLabel = new System.Windows.Forms.Label();
			HospitalizationsDaysAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			EhrRusVrs365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			SyphilisExaminationSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			HIVTestSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			HepatitisExaminationSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			CdaDropoutEntranceConditionDiagnossDbcListView2 = new PriteTra.UI.DbcListView2();
			CdaDropoutIncapacityCertificateInfosDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// HospitalizationsDaysLabel
			// 
			HospitalizationsDaysLabel.AutoSize = true;
			HospitalizationsDaysLabel.BackColor = System.Drawing.Color.Transparent;
			HospitalizationsDaysLabel.Location = new System.Drawing.Point(12, 13);
			HospitalizationsDaysLabel.Name = "HospitalizationsDaysLabel";
			HospitalizationsDaysLabel.Size = new System.Drawing.Size(199, 13);
			HospitalizationsDaysLabel.TabIndex = 4;
			HospitalizationsDaysLabel.Text = "Продолжительность госпитализации:";
			// 
			// EhrRusVrs365Label
			// 
			EhrRusVrs365Label.AutoSize = true;
			EhrRusVrs365Label.BackColor = System.Drawing.Color.Transparent;
			EhrRusVrs365Label.Location = new System.Drawing.Point(12, 39);
			EhrRusVrs365Label.Name = "EhrRusVrs365Label";
			EhrRusVrs365Label.Size = new System.Drawing.Size(147, 13);
			EhrRusVrs365Label.TabIndex = 8;
			EhrRusVrs365Label.Text = "Результат госпитализации:";
			// 
			// CdaDropoutEntranceConditionDiagnossLabel
			// 
			CdaDropoutEntranceConditionDiagnossLabel.AutoSize = true;
			CdaDropoutEntranceConditionDiagnossLabel.BackColor = System.Drawing.Color.Transparent;
			CdaDropoutEntranceConditionDiagnossLabel.Location = new System.Drawing.Point(12, 169);
			CdaDropoutEntranceConditionDiagnossLabel.Name = "CdaDropoutEntranceConditionDiagnossLabel";
			CdaDropoutEntranceConditionDiagnossLabel.Size = new System.Drawing.Size(120, 13);
			CdaDropoutEntranceConditionDiagnossLabel.TabIndex = 16;
			CdaDropoutEntranceConditionDiagnossLabel.Text = "СЕКЦИЯ: \"Диагнозы\"";
			// 
			// CdaDropoutIncapacityCertificateInfosLabel
			// 
			CdaDropoutIncapacityCertificateInfosLabel.AutoSize = true;
			CdaDropoutIncapacityCertificateInfosLabel.BackColor = System.Drawing.Color.Transparent;
			CdaDropoutIncapacityCertificateInfosLabel.Location = new System.Drawing.Point(12, 331);
			CdaDropoutIncapacityCertificateInfosLabel.Name = "CdaDropoutIncapacityCertificateInfosLabel";
			CdaDropoutIncapacityCertificateInfosLabel.Size = new System.Drawing.Size(233, 13);
			CdaDropoutIncapacityCertificateInfosLabel.TabIndex = 18;
			CdaDropoutIncapacityCertificateInfosLabel.Text = "СЕКЦИЯ: \"Временная нетрудоспособность\"";
			// 
			// HospitalizationsDaysAKUZNumBox
			// 
			HospitalizationsDaysAKUZNumBox.Editing = false;
			HospitalizationsDaysAKUZNumBox.Location = new System.Drawing.Point(236, 9);
			HospitalizationsDaysAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			HospitalizationsDaysAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			HospitalizationsDaysAKUZNumBox.Name = "HospitalizationsDaysAKUZNumBox";
			HospitalizationsDaysAKUZNumBox.Size = new System.Drawing.Size(123, 20);
			HospitalizationsDaysAKUZNumBox.TabIndex = 5;
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			EhrRusS0JLHGTLBJVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(365, 9);
			EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(159, 20);
			EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 7;
			// 
			// EhrRusVrs365VCLibLinkBox
			// 
			EhrRusVrs365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			EhrRusVrs365VCLibLinkBox.EnteredText = "";
			EhrRusVrs365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			EhrRusVrs365VCLibLinkBox.Location = new System.Drawing.Point(15, 57);
			EhrRusVrs365VCLibLinkBox.Name = "EhrRusVrs365VCLibLinkBox";
			EhrRusVrs365VCLibLinkBox.Size = new System.Drawing.Size(509, 20);
			EhrRusVrs365VCLibLinkBox.TabIndex = 9;
			// 
			// SyphilisExaminationSignDbcCheckBox
			// 
			SyphilisExaminationSignDbcCheckBox.AutoSize = true;
			SyphilisExaminationSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			SyphilisExaminationSignDbcCheckBox.Location = new System.Drawing.Point(15, 87);
			SyphilisExaminationSignDbcCheckBox.Name = "SyphilisExaminationSignDbcCheckBox";
			SyphilisExaminationSignDbcCheckBox.Size = new System.Drawing.Size(207, 17);
			SyphilisExaminationSignDbcCheckBox.TabIndex = 11;
			SyphilisExaminationSignDbcCheckBox.Text = "Признак обследования на сифилис";
			SyphilisExaminationSignDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// HIVTestSignDbcCheckBox
			// 
			HIVTestSignDbcCheckBox.AutoSize = true;
			HIVTestSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			HIVTestSignDbcCheckBox.Location = new System.Drawing.Point(15, 112);
			HIVTestSignDbcCheckBox.Name = "HIVTestSignDbcCheckBox";
			HIVTestSignDbcCheckBox.Size = new System.Drawing.Size(186, 17);
			HIVTestSignDbcCheckBox.TabIndex = 13;
			HIVTestSignDbcCheckBox.Text = "Признак обследования на ВИЧ";
			HIVTestSignDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// HepatitisExaminationSignDbcCheckBox
			// 
			HepatitisExaminationSignDbcCheckBox.AutoSize = true;
			HepatitisExaminationSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			HepatitisExaminationSignDbcCheckBox.Location = new System.Drawing.Point(15, 137);
			HepatitisExaminationSignDbcCheckBox.Name = "HepatitisExaminationSignDbcCheckBox";
			HepatitisExaminationSignDbcCheckBox.Size = new System.Drawing.Size(233, 17);
			HepatitisExaminationSignDbcCheckBox.TabIndex = 15;
			HepatitisExaminationSignDbcCheckBox.Text = "Признак обследования на гепатиты B, C";
			HepatitisExaminationSignDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// CdaDropoutEntranceConditionDiagnossDbcListView2
			// 
			CdaDropoutEntranceConditionDiagnossDbcListView2.CanOpenObjects = true;
			CdaDropoutEntranceConditionDiagnossDbcListView2.ForceReadOnly = false;
			CdaDropoutEntranceConditionDiagnossDbcListView2.FullRowSelect = true;
			CdaDropoutEntranceConditionDiagnossDbcListView2.GridLines = true;
			CdaDropoutEntranceConditionDiagnossDbcListView2.HideSelection = false;
			CdaDropoutEntranceConditionDiagnossDbcListView2.Location = new System.Drawing.Point(15, 196);
			CdaDropoutEntranceConditionDiagnossDbcListView2.Name = "CdaDropoutEntranceConditionDiagnossDbcListView2";
			CdaDropoutEntranceConditionDiagnossDbcListView2.SelectedObject = null;
			CdaDropoutEntranceConditionDiagnossDbcListView2.ShowItemToolTips = true;
			CdaDropoutEntranceConditionDiagnossDbcListView2.Size = new System.Drawing.Size(509, 120);
			CdaDropoutEntranceConditionDiagnossDbcListView2.StyleType = null;
			CdaDropoutEntranceConditionDiagnossDbcListView2.TabIndex = 17;
			CdaDropoutEntranceConditionDiagnossDbcListView2.UseCompatibleStateImageBehavior = false;
			CdaDropoutEntranceConditionDiagnossDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaDropoutIncapacityCertificateInfosDbcListView2
			// 
			CdaDropoutIncapacityCertificateInfosDbcListView2.CanOpenObjects = true;
			CdaDropoutIncapacityCertificateInfosDbcListView2.ForceReadOnly = false;
			CdaDropoutIncapacityCertificateInfosDbcListView2.FullRowSelect = true;
			CdaDropoutIncapacityCertificateInfosDbcListView2.GridLines = true;
			CdaDropoutIncapacityCertificateInfosDbcListView2.HideSelection = false;
			CdaDropoutIncapacityCertificateInfosDbcListView2.Location = new System.Drawing.Point(15, 351);
			CdaDropoutIncapacityCertificateInfosDbcListView2.Name = "CdaDropoutIncapacityCertificateInfosDbcListView2";
			CdaDropoutIncapacityCertificateInfosDbcListView2.SelectedObject = null;
			CdaDropoutIncapacityCertificateInfosDbcListView2.ShowItemToolTips = true;
			CdaDropoutIncapacityCertificateInfosDbcListView2.Size = new System.Drawing.Size(509, 120);
			CdaDropoutIncapacityCertificateInfosDbcListView2.StyleType = null;
			CdaDropoutIncapacityCertificateInfosDbcListView2.TabIndex = 19;
			CdaDropoutIncapacityCertificateInfosDbcListView2.UseCompatibleStateImageBehavior = false;
			CdaDropoutIncapacityCertificateInfosDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionDropoutDischargeConditionForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(HospitalizationsDaysLabel);
			this.Controls.Add(HospitalizationsDaysAKUZNumBox);
			this.Controls.Add(EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(EhrRusVrs365Label);
			this.Controls.Add(EhrRusVrs365VCLibLinkBox);
			this.Controls.Add(SyphilisExaminationSignDbcCheckBox);
			this.Controls.Add(HIVTestSignDbcCheckBox);
			this.Controls.Add(HepatitisExaminationSignDbcCheckBox);
			this.Controls.Add(CdaDropoutEntranceConditionDiagnossLabel);
			this.Controls.Add(CdaDropoutEntranceConditionDiagnossDbcListView2);
			this.Controls.Add(CdaDropoutIncapacityCertificateInfosLabel);
			this.Controls.Add(CdaDropoutIncapacityCertificateInfosDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(540, 485);
			this.Name = "CdaSectionDropoutDischargeConditionForm";
			this.Size = new System.Drawing.Size(540, 485);
			((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

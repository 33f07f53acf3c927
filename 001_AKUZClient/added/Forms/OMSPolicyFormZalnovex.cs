// Added: OMSPolicyFormZalnovex, which PatientClientModule opens for an OMS policy in region 2 and no file declares.
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using Process = VCLib.Common.Process;

namespace AKUZ.Client
{
	/// <summary>
	/// The OMS policy form of region 2 (PatientClientModule opens it instead of OMSPolicyForm when
	/// LpuSettings.Region is 2). The tree holds no region-specific form, so it is the general policy form with the
	/// boxes of what OMS_POLICY requires in region 2: the permanent residence kind (EXT) and, by it, one of two
	/// territory references on one place, as PatientAddInfoForm binds them for PATIENT_ADD_INFO.
	/// </summary>
	public class OMSPolicyFormZalnovex : OMSPolicyForm
	{
		private DbcComboBoxTbl ExtComboBox;
		private Label TerLabel;
		private Label label18;
		private VCLibLinkBox TfLinkBox;
		private VCLibLinkBox TerrLinkBox;

		public OMSPolicyFormZalnovex()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			base.CustomInitControls();
			ExtComboBox.SetDataPath(OMS_POLICY.sichEXT);
			Connect(ExtComboBox);
			// Typing in the box searches the territory entries by either code or name.
			TfLinkBox.SetDataPath(OMS_POLICY.sipSptf);
			TfLinkBox.SetSearchPath(new Path[] { new Path(SPTF.siaCode), new Path(SPTF.siaName) });
			Connect(TfLinkBox);
			TerrLinkBox.SetDataPath(OMS_POLICY.sipSpterr);
			TerrLinkBox.SetSearchPath(new Path[] { new Path(SPTERR.siaCode), new Path(SPTERR.siaName) });
			Connect(TerrLinkBox);
		}

		public override void RefreshData()
		{
			base.RefreshData();
			// EXT 1 shows the Spterr box, any other EXT the Sptf box (the one InternalValidate requires).
			OMS_POLICY policy = (OMS_POLICY)DataObjectAtPath;
			if (!policy.EXT.IsNull)
				ShowTerritoryBox(policy);
		}

		private void ShowTerritoryBox(OMS_POLICY policy)
		{
			TerrLinkBox.Visible = !policy.EXT.IsNull && policy.EXT.Value == OMS_POLICY._EXT._1;
			TfLinkBox.Visible = !TerrLinkBox.Visible;
		}

		/// <summary>
		/// A change of the residence kind clears both territory references, so a territory of the previous kind is
		/// never kept, and shows the box of the new kind.
		/// </summary>
		private void ExtComboBox_OnEdited(object sender, EventArgs e)
		{
			OMS_POLICY policy = (OMS_POLICY)DataObjectAtPath;
			policy.Spterr = null;
			policy.Sptf = null;
			TerrLinkBox.RefreshData();
			TfLinkBox.RefreshData();
			ShowTerritoryBox(policy);
		}

		private void InitializeComponent()
		{
			ExtComboBox = new DbcComboBoxTbl();
			TerLabel = new Label();
			label18 = new Label();
			TfLinkBox = new VCLibLinkBox();
			TerrLinkBox = new VCLibLinkBox();
			SuspendLayout();
			//
			// label18
			//
			label18.AutoSize = true;
			label18.Location = new Point(6, 479);
			label18.Name = "label18";
			label18.Size = new Size(94, 13);
			label18.TabIndex = 3;
			label18.Text = "Пост. место жит.";
			//
			// ExtComboBox
			//
			ExtComboBox.ChoiceAttributeMode = true;
			ExtComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			ExtComboBox.FormattingEnabled = true;
			ExtComboBox.Location = new Point(106, 475);
			ExtComboBox.Name = "ExtComboBox";
			ExtComboBox.Size = new Size(98, 21);
			ExtComboBox.TabIndex = 4;
			ExtComboBox.OnEdited += ExtComboBox_OnEdited;
			//
			// TerLabel
			//
			TerLabel.AutoSize = true;
			TerLabel.Location = new Point(210, 479);
			TerLabel.Name = "TerLabel";
			TerLabel.Size = new Size(67, 13);
			TerLabel.TabIndex = 5;
			TerLabel.Text = "Территория";
			//
			// TfLinkBox
			//
			TfLinkBox.BorderStyle = BorderStyle.Fixed3D;
			TfLinkBox.EnteredText = "";
			TfLinkBox.Location = new Point(283, 475);
			TfLinkBox.Name = "TfLinkBox";
			TfLinkBox.Size = new Size(216, 21);
			TfLinkBox.TabIndex = 6;
			//
			// TerrLinkBox
			//
			TerrLinkBox.BorderStyle = BorderStyle.Fixed3D;
			TerrLinkBox.EnteredText = "";
			TerrLinkBox.Location = new Point(283, 475);
			TerrLinkBox.Name = "TerrLinkBox";
			TerrLinkBox.Size = new Size(216, 21);
			TerrLinkBox.TabIndex = 7;
			TerrLinkBox.Visible = false;
			//
			// OMSPolicyFormZalnovex: the row below the policy's parts
			//
			Controls.Add(TfLinkBox);
			Controls.Add(TerrLinkBox);
			Controls.Add(ExtComboBox);
			Controls.Add(TerLabel);
			Controls.Add(label18);
			MaximumSize = new Size(505, 500);
			MinimumSize = new Size(505, 500);
			Size = new Size(505, 500);
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Asks the regional insured persons register (the server's "GetInsPrkState", PolicyAtHospitalHolder) for the
		/// patient's insurer, by the patient's name, birth date, sex, SNILS and the OMS policy, and returns the
		/// insurance company of the insurer code it answers (INSURANCE_COMPANY whose insurer has that SmoCod), fetched
		/// with paths. The errors the register reports are shown; null when it names no insurer or no company has its
		/// code.
		/// </summary>
		public static INSURANCE_COMPANY GetInsPrkState(PATIENT patient, OMS_POLICY oms, PathsCollection paths)
		{
			var process = new Process("GetInsPrkState");
			process.SetParameterValue("code_org", LocalConfiguration.LpuMain.Code.Value);
			process.SetParameterValue("fam", patient.LastName.Value);
			process.SetParameterValue("im", patient.FirstName.Value);
			process.SetParameterValue("ot", patient.FatherName.Value);
			process.SetParameterValue("w", patient.Sex == null ? null : patient.Sex.Code.Value.ToString());
			process.SetParameterValue("dr", patient.Birthday.Value);
			process.SetParameterValue("vpolis", oms.PolicyForm.IsNull ? null : oms.PolicyForm.Value.ToString());
			process.SetParameterValue("npolis", oms.Number.Value);
			process.SetParameterValue("snils", patient.SNILS == null ? null : patient.SNILS.Snils.Value);
			var output = process.Run();

			var code = output["code"] as string;
			if (!String.IsNullOrEmpty(code))
				MessageBox.Show(code, "On-line проверка полиса", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			var smo = output["smo"] as string;
			if (String.IsNullOrEmpty(smo))
				return null;

			var query = new Query(INSURANCE_COMPANY._Entity);
			query.Condition = new Criterion(new Path(INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod), new ConstOperand(smo));
			query.ReturnAttributes = paths ?? new PathsCollection();
			QueryResult result = query.Run();
			return result.Count > 0 ? (INSURANCE_COMPANY)result[0] : null;
		}
	}
}

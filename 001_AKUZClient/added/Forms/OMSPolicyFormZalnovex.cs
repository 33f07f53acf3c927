// Added: OMSPolicyFormZalnovex, which PatientClientModule opens for an OMS policy in region 2 and no file declares.
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using Process = VCLib.Common.Process;

namespace AKUZ.Client
{
	/// <summary>
	/// The OMS policy form of region 2 (PatientClientModule opens it instead of OMSPolicyForm when
	/// LpuSettings.Region is 2). The tree holds no region-specific form, so it is the general policy form.
	/// </summary>
	public class OMSPolicyFormZalnovex : OMSPolicyForm
	{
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

/*
 * Edits a CDA_SUM_NON_MEDICAMENT_V4 object through four controls, two text boxes and two date
 * boxes. In CustomInitControls each control is given a data path from that type and then passed to
 * Connect.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.Common.UI;
using PriteTra.Configuration;
using PriteTra.Processes.UI;
using VCLib.Expressions;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaSumNonMedicamentV4Form : AKUZDataForm
	{
		/// <summary>
		/// Casts DataObjectAtPath to the edited type; if the form holds an object of another type,
		/// the explicit cast throws InvalidCastException.
		/// </summary>
		private CDA_SUM_NON_MEDICAMENT_V4 CdaSumNonMedicamentV4
		{
			get { return (CDA_SUM_NON_MEDICAMENT_V4)DataObjectAtPath; }
		}
		public CdaSumNonMedicamentV4Form()
		{
			InitializeComponent();
		}
		protected override void CustomInitControls()
		{
			ProcedureNameDbcTextBox.SetDataPath(CDA_SUM_NON_MEDICAMENT_V4.siaProcedureName);
			Connect(ProcedureNameDbcTextBox);
			TreatmentSchemeDbcTextBox.SetDataPath(CDA_SUM_NON_MEDICAMENT_V4.siaTreatmentScheme);
			Connect(TreatmentSchemeDbcTextBox);
			DateBeginVCLibDateBox.SetDataPath(CDA_SUM_NON_MEDICAMENT_V4.siaDateBegin);
			Connect(DateBeginVCLibDateBox);
			DateEndVCLibDateBox.SetDataPath(CDA_SUM_NON_MEDICAMENT_V4.siaDateEnd);
			Connect(DateEndVCLibDateBox);
		}
	}
}

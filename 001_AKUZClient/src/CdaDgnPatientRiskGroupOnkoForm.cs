/*
 * Edits two attributes of a CDA_DGN_PATIENT_RISK_GROUP_ONKO object through two link boxes. The
 * constructor builds the layout from the designer part. CustomInitControls then gives each box its
 * attribute path and passes the box to Connect.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Entities;

using PriteTra.UI.Binding;
using PriteTra.Expression;
using PriteTra.UI.PageElement;
using PriteTra.UI.Common;
using VCLib.Common.Controls.Reporting;
using VCLib.Expressions;
using VCLib.Diagnostics.Logs;
using VCLib.Common.Controls.CommonWindows;
using VCLib.Common.Controls.DynamicControls;
using VCLib.Diagnostics.Logs;
using VCLib.Entities;
using VCLib.WinForms.Controls.Reporting.OpenXmlReport;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.Reporting;
using VCLib.WinForms.Controls.Reporting.AppReport;
using VCLib.WinForms.Controls.Reporting.CDAEditor;

using PriteTra.UI.PageElement;
using PriteTra.UI.GridPage;
using VCLib.Common.Controls;

using VCLib.WinForms.Controls.Reporting.RDInfoReport;
using VCLib.Diagnostics.Logs;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaDgnPatientRiskGroupOnkoForm : AKUZDataForm
	{
		CDA_DGN_PATIENT_RISK_GROUP_ONKO cdaDgnPatientRiskGroupOnko
		{
			// The explicit cast throws InvalidCastException if the object at the form's path has
			// another type. A null object comes back as null.
			get { return (CDA_DGN_PATIENT_RISK_GROUP_ONKO)DataObjectAtPath; }
		}

		public CdaDgnPatientRiskGroupOnkoForm()
			:
			base()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Each box gets its path before it is handed to Connect. The second box below follows
			// the same two steps.
			EhrRusEhndeh99siVCLibLinkBox.SetDataPath(CDA_DGN_PATIENT_RISK_GROUP_ONKO.sipEhrRusEhndeh99si);
			Connect(EhrRusEhndeh99siVCLibLinkBox);
			
			EhrRusBl1q5ar6fuVCLibLinkBox.SetDataPath(CDA_DGN_PATIENT_RISK_GROUP_ONKO.sipEhrRusBl1q5ar6fu);
			Connect(EhrRusBl1q5ar6fuVCLibLinkBox);
			
		}
	}
}

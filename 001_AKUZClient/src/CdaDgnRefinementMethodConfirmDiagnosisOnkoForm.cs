/*
 * Edits two attributes of a CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO object through two
 * link boxes, captioned as the diagnosis confirmation method and the laboratory study group. The
 * constructor lays out the controls from the designer part. CustomInitControls binds each box to
 * its attribute path and registers it with Connect.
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
	public partial class CdaDgnRefinementMethodConfirmDiagnosisOnkoForm : AKUZDataForm
	{
		CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO cdaDgnRefinementMethodConfirmDiagnosisOnko
		{
			// The explicit cast throws InvalidCastException when the object at the form's path is
			// of another type. A null object is returned as null.
			get { return (CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO)DataObjectAtPath; }
		}

		public CdaDgnRefinementMethodConfirmDiagnosisOnkoForm()
			:
			base()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// The path is set on the box before Connect is called with it. The same order is
			// repeated for the second box.
			CdaDgnConfirmationMethodOnkoVCLibLinkBox.SetDataPath(CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO.sipCdaDgnConfirmationMethodOnko);
			Connect(CdaDgnConfirmationMethodOnkoVCLibLinkBox);
			
			EhrRus70Q7OR4T28VCLibLinkBox.SetDataPath(CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO.sipEhrRus70Q7OR4T28);
			Connect(EhrRus70Q7OR4T28VCLibLinkBox);
			
		}
	}
}

/*
 * Shows a newborn procedure section as one list view, bound to its procedures collection in
 * CustomInitControls.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionProcedureNewbornForm : AKUZDataForm
    {
		/// <summary>
		/// The explicit cast throws on another type and yields null for null.
		/// </summary>
		private CDA_SECTION_PROCEDURE_NEWBORN CdaSectionProcedureNewborn { get { return (CDA_SECTION_PROCEDURE_NEWBORN)this.DataObjectAtPath; } }

		public CdaSectionProcedureNewbornForm()
		{
			InitializeComponent();
		}

 		protected override void CustomInitControls()
		{
			this.CdaProceduresDbcListView2.SetDataPath(CDA_SECTION_PROCEDURE_NEWBORN.sicCdaProcedures);
			this.Connect(this.CdaProceduresDbcListView2);
		}
	}

}

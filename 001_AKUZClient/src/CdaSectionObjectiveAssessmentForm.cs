/*
 * Defines an editor panel for an objective assessment section. The designer part lays out a
 * caption and a details-view list, and CustomInitControls binds that list to the section's
 * clinical scale info collection and then hands it to Connect.
 */
using System.Windows.Forms;
using PriteTra.Entities.Client;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaSectionObjectiveAssessmentForm : AKUZDataForm
	{
		#region Controls

		private PriteTra.UI.DbcListView2 CdaClinicalScaleInfosDbcListView2;

		private System.Windows.Forms.Label CdaClinicalScaleInfosLabel;

		#endregion

		#region Properties

		private CDA_SECTION_OBJECTIVE_ASSESSMENT CdaSectionObjectiveAssessment
		{
			// A null DataObjectAtPath yields null here, and an object of any other type throws
			// InvalidCastException.
			get { return (CDA_SECTION_OBJECTIVE_ASSESSMENT)this.DataObjectAtPath; }
		}

		#endregion

		#region Constructor

		public CdaSectionObjectiveAssessmentForm()
		{
			InitializeComponent();
		}

		#endregion

		protected override void CustomInitControls()
		{
			CdaClinicalScaleInfosDbcListView2.SetDataPath(CDA_SECTION_OBJECTIVE_ASSESSMENT.sicCdaClinicalScaleInfos);

			Connect(CdaClinicalScaleInfosDbcListView2);
		}
	}
}

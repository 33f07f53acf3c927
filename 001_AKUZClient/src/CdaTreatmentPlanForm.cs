/*
 * Shows a CDA_TREATMENT_PLAN object in three list views through the AKUZDataForm base, each bound
 * to its own sic* member; the three labels above them carry identical text.
 */
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Expression;

namespace AKUZ.Client
{
  public partial class CdaTreatmentPlanForm : AKUZDataForm
  {
    private CDA_TREATMENT_PLAN CdaTreatmentPlan
    {
      get { return (CDA_TREATMENT_PLAN) DataObjectAtPath; }
    }

    public CdaTreatmentPlanForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      // Unlike the text boxes in the other forms, these list views take a PriteTra.Expression Path
      // built from the member, not the member itself.
      CdaDataPlannedTreatmentsDbcListView2.SetDataPath(
        new Path(CDA_TREATMENT_PLAN.sicCdaDataPlannedTreatments));
      Connect(CdaDataPlannedTreatmentsDbcListView2);

      CdaDataPlannedTreatment2sDbcListView2.SetDataPath(
        new Path(CDA_TREATMENT_PLAN.sicCdaDataPlannedTreatment2s));
      Connect(CdaDataPlannedTreatment2sDbcListView2);

      CdaDataPlannedTreatment3sDbcListView2.SetDataPath(
        new Path(CDA_TREATMENT_PLAN.sicCdaDataPlannedTreatment3s));
      Connect(CdaDataPlannedTreatment3sDbcListView2);
    }
  }
}

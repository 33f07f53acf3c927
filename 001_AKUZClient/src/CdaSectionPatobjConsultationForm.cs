/*
 * Binds a text box, a reference link box and a list of prognostic scale entries to one section
 * object. The list shows each entry's scale name, read through its reference link, and its
 * calculation time. Double-clicking a row edits a copy of the entry and merges the result back
 * only when the editor returns an object.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.UI.PresentationServices;

using AKUZ.Entities;

namespace AKUZ.Client
{
  public partial class CdaSectionPatobjConsultationForm : AKUZDataForm
  {
    private CDA_SECTION_PATOBJ_CONSULTATION CdaSectionPatobjConsultation { get { return (CDA_SECTION_PATOBJ_CONSULTATION)DataObjectAtPath; } }

    public CdaSectionPatobjConsultationForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      ObjectiveStatusDbcTextBox.SetDataPath(CDA_SECTION_PATOBJ_CONSULTATION.siaObjectiveStatus);
      Connect(ObjectiveStatusDbcTextBox);
      EhrRusC42010VCLibLinkBox.SetDataPath(CDA_SECTION_PATOBJ_CONSULTATION.sipEhrRusC42010);
      // Unlike the other paths here, the collection path is wrapped in a new Path before it is
      // given to the list.
      Connect(EhrRusC42010VCLibLinkBox);      CdaPrognosticScaleAkeneosDbcListView.SetDataPath(new Path(CDA_SECTION_PATOBJ_CONSULTATION.sicCdaPrognosticScaleAkeneos));
      CdaPrognosticScaleAkeneosDbcListView.Attributes = (new PathsList() { CDA_PROGNOSTIC_SCALE_RENMEZO.sipEhrRusEhndeh99si +EHR.Entities.EHR_RUS_EHNDEH99SI.siaNameEHR,
        CDA_PROGNOSTIC_SCALE_RENMEZO.siaPrognosticScaleDateTime});
      Connect(CdaPrognosticScaleAkeneosDbcListView);
    }

    private void CdaPrognosticScaleAkeneosDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      CDA_PROGNOSTIC_SCALE_RENMEZO selected = CdaPrognosticScaleAkeneosDbcListView.SelectedObject as CDA_PROGNOSTIC_SCALE_RENMEZO;
      if (selected == null)
        return;
      CDA_PROGNOSTIC_SCALE_RENMEZO newObject = selected.Clone() as CDA_PROGNOSTIC_SCALE_RENMEZO;
      // The editor works on the clone, so a null result leaves the selected entry exactly as it
      // was.
      newObject = OpenFormProcess.Run(newObject, true, null, this) as CDA_PROGNOSTIC_SCALE_RENMEZO;
      if (newObject != null)
      {
        // Copies the edits into the entry the list holds, marks the form changed, then redraws so
        // the row shows the new values.
        selected.MergeFrom(newObject);
        SetDirty();
        RefreshData();
      }
    }
  }
}

/*
 * Lists the consultations of a section, with one column holding each consultation's organization
 * full name read through its link. Double-clicking a row opens an editor on a copy. If an object
 * comes back, it is merged into the row, the form is marked dirty and the data is refreshed.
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
  public partial class CdaSectionScoporgForm : AKUZDataForm
  {
    private CDA_SECTION_SCOPORG CdaSectionScoporg { get { return (CDA_SECTION_SCOPORG)DataObjectAtPath; } }

    public CdaSectionScoporgForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      CdaScoporgConsultationsDbcListView.SetDataPath(CDA_SECTION_SCOPORG.sicCdaScoporgConsultations);
      CdaScoporgConsultationsDbcListView.Attributes = (new PathsList() { CDA_SCOPORG_CONSULTATION.sipLpuMain +LPU_MAIN.siaNameFull});
      Connect(CdaScoporgConsultationsDbcListView);
    }

    private void CdaScoporgConsultationsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      CDA_SCOPORG_CONSULTATION selected = CdaScoporgConsultationsDbcListView.SelectedObject as CDA_SCOPORG_CONSULTATION;
      // With no row selected there is nothing to edit.
      if (selected == null) return;
      CDA_SCOPORG_CONSULTATION newObject = selected.Clone() as CDA_SCOPORG_CONSULTATION;
      // Editing a clone keeps the original consultation untouched when the editor returns null.
      newObject = OpenFormProcess.Run(newObject, true, null, this) as CDA_SCOPORG_CONSULTATION;
      if (newObject != null)
      {
        selected.MergeFrom(newObject);
        SetDirty();
        RefreshData();
      }
    }
  }
}

/*
 * Binds one list view to the section object's collection of linked documents. Each row shows the
 * name read from the entry's linked reference record and the entry's issue date.
 * CustomInitControls gives the list its data path and displayed attributes, then passes it to
 * Connect.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.UI.PresentationServices;

using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
  public partial class CdaSectionConsultationLinkdocsForm : AKUZDataForm
  {
    /// <summary>
    /// Casts the bound object explicitly, so a null passes through as null and an object of any
    /// other type throws InvalidCastException.
    /// </summary>
    private CDA_SECTION_CONSULTATION_LINKDOCS CdaSectionConsultationLinkdocs { get { return (CDA_SECTION_CONSULTATION_LINKDOCS)DataObjectAtPath; } }

    public CdaSectionConsultationLinkdocsForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      CdaConsultationLinkdocsDbcListView.SetDataPath(CDA_SECTION_CONSULTATION_LINKDOCS.sicCdaConsultationLinkdocss);
      // The first path follows the entry's reference link and reads that record's name. Both paths
      // are listed in the same order as the two columns set up in the designer.
      CdaConsultationLinkdocsDbcListView.Attributes = (new PathsList() { CDA_CONSULTATION_LINKDOCS.sipEhrRusSlm365 +EHR.Entities.EHR_RUS_SLM365.siaNameEHR,
        CDA_CONSULTATION_LINKDOCS.siaDocIssueDate});
      Connect(CdaConsultationLinkdocsDbcListView);
    }

    private void CdaScoporgConsultationsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      CDA_CONSULTATION_LINKDOCS selected = CdaConsultationLinkdocsDbcListView.SelectedObject as CDA_CONSULTATION_LINKDOCS;
      if (selected == null) return;
      CDA_CONSULTATION_LINKDOCS newObject = selected.Clone() as CDA_CONSULTATION_LINKDOCS;
      newObject = OpenFormProcess.Run(newObject, true, null, this) as CDA_CONSULTATION_LINKDOCS;
      if (newObject != null)
      {
        selected.MergeFrom(newObject);
        SetDirty();
        RefreshData();
      }
    }
  }
}

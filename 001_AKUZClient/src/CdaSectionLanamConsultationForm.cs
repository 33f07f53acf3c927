/*
 * Binds three edit controls to one section object: the free anamnesis text, a reference link and a
 * determination date. Each control gets its attribute path and is then passed to Connect.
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
  public partial class CdaSectionLanamConsultationForm : AKUZDataForm
  {
    /// <summary>
    /// Gives a typed view of DataObjectAtPath and throws InvalidCastException if the bound object
    /// is of another type.
    /// </summary>
    private CDA_SECTION_LANAM_CONSULTATION CdaSectionLanamConsultation { get { return (CDA_SECTION_LANAM_CONSULTATION)DataObjectAtPath; } }

    public CdaSectionLanamConsultationForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      AnamnezDbcTextBox.SetDataPath(CDA_SECTION_LANAM_CONSULTATION.siaAnamnez);
      Connect(AnamnezDbcTextBox);
      EhrRus4hr8gh5s7jVcLibLinkBox.SetDataPath(CDA_SECTION_LANAM_CONSULTATION.sipEhrRus4hr8gh5s7j);
      Connect(EhrRus4hr8gh5s7jVcLibLinkBox);
      DeterminationDateVcLibDateBox.SetDataPath(CDA_SECTION_LANAM_CONSULTATION.siaDeterminationDate);
      Connect(DeterminationDateVcLibDateBox);
    }
  }
}

/*
 * Binds four controls to members of a CDA_STUDY_SAMPLE_INF object through the AKUZDataForm base:
 * two VCLibLinkBox controls to its sip* members and two text boxes to its sia* members.
 */
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
  public partial class CdaStudySampleInfForm : AKUZDataForm
  {
    private CDA_STUDY_SAMPLE_INF CdaStudySampleInf
    {
      get { return (CDA_STUDY_SAMPLE_INF) DataObjectAtPath; }
    }

    public CdaStudySampleInfForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      // Each control gets its data path first and is then passed to Connect; a new field needs the
      // same two steps.
      EhrRusNbpeonsbp4VCLibLinkBox.SetDataPath(CDA_STUDY_SAMPLE_INF.sipEhrRusNbpeonsbp4);
      Connect(EhrRusNbpeonsbp4VCLibLinkBox);

      EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_STUDY_SAMPLE_INF.sipEhrRusS0JLHGTLBJ);
      Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

      MaterialQuantityDbcTextBox.SetDataPath(CDA_STUDY_SAMPLE_INF.siaMaterialQuantity);
      Connect(MaterialQuantityDbcTextBox);

      BarcodeDbcTextBox.SetDataPath(CDA_STUDY_SAMPLE_INF.siaBarcode);
      Connect(BarcodeDbcTextBox);
    }
  }
}

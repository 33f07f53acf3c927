/*
 * Edits one CDA_SAMPLE_INFO_ONKO object through two link boxes and two text boxes.
 * CustomInitControls binds each of them to one entity member with SetDataPath and then Connect.
 * The sipEhrRusS0JLHGTLBJ link box shares the quantity row, to the right of the quantity text box.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Addins;
using VCLib.Entities;
using VCLib.WinForms.StandardControls;
using System.Resources;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Final;
using PriteTra.Final.Addins;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class CdaSampleInfoOnkoForm : AKUZDataForm
    {
        CDA_SAMPLE_INFO_ONKO CdaSampleInfoOnko => (CDA_SAMPLE_INFO_ONKO)DataObjectAtPath;

        public CdaSampleInfoOnkoForm()
        {
            // InitializeComponent creates the bound controls. Their fields stay null until it
            // runs, so it has to come before CustomInitControls dereferences them.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusNbpeonsbp4VCLibLinkBox.SetDataPath(CDA_SAMPLE_INFO_ONKO.sipEhrRusNbpeonsbp4);
            Connect(EhrRusNbpeonsbp4VCLibLinkBox);

            EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_SAMPLE_INFO_ONKO.sipEhrRusS0JLHGTLBJ);
            Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

            QuantityDbcTextBox.SetDataPath(CDA_SAMPLE_INFO_ONKO.siaQuantity);
            Connect(QuantityDbcTextBox);

            BarcodeDbcTextBox.SetDataPath(CDA_SAMPLE_INFO_ONKO.siaBarCode);
            Connect(BarcodeDbcTextBox);
        }
    }
}

/*
 * Binds the linked-document form's five input controls to entity data paths and registers each one
 * through Connect in CustomInitControls.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.CtxHelp;

namespace AKUZ.Client
{
	public partial class CdaVrtProtocolLinkdocsForm : AKUZDataForm
	{
		public CdaVrtProtocolLinkdocsForm()
		{
			InitializeComponent();
		}
		protected override void CustomInitControls()
		{
            // Each control gets its data path before Connect receives it.
            EhrRusSlm365VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_VRT_LINKDOCS.sipEhrRusSlm365);
			Connect(EhrRusSlm365VCLibLinkBox);
			DocDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_VRT_LINKDOCS.siaDocDate);
			Connect(DocDateVCLibDateBox);
			CardNoteVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_VRT_LINKDOCS.sipCardNote);
			Connect(CardNoteVCLibLinkBox);
			DocDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_VRT_LINKDOCS.siaDocDesc);
            Connect(DocDescDbcTextBox);
            // Unlike the four paths above, the number path comes from CDA_VRT_PROTOCOL_LINKDOCS
            // rather than CDA_VRT_LINKDOCS.
            NumberTextBox.SetDataPath(AKUZ.Entities.CDA_VRT_PROTOCOL_LINKDOCS.siaNumber);
            Connect(NumberTextBox);
        }
	}
}

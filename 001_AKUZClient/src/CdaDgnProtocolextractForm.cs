/*
 * Binds a diagnosis-extract data object to three controls and keeps its description in step with
 * the chosen code. CustomInitControls gives each control a data path and passes it to Connect.
 * After the code box is edited, the handler copies the picked entry's name into the description,
 * or sets it to null when no entry is picked, then refreshes the text box.
 */
using System;
using System.Windows.Forms;

using PriteTra.UI;

using AKUZ.Entities;


namespace AKUZ.Client
{
	public partial class CdaDgnProtocolextractForm : AKUZDataForm
	{
		CDA_DGN_PROTOCOLEXTRACT CdaDgnProtocolextract
		{
			get { return (CDA_DGN_PROTOCOLEXTRACT)DataObjectAtPath; }
		}
		public CdaDgnProtocolextractForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{

			EhrRusMk291qg5lnVcLibLinkBox.SetDataPath(CDA_DGN_PROTOCOLEXTRACT.sipEhrRusMk291qg5ln);
			Connect(EhrRusMk291qg5lnVcLibLinkBox);

			mkbCodeLinkBox.SetDataPath(CDA_DGN_PROTOCOLEXTRACT.siaMkbCode);
			Connect(mkbCodeLinkBox);

			MkbDescDbcTextBox.SetDataPath(CDA_DGN_PROTOCOLEXTRACT.siaMkbDesc);
			Connect(MkbDescDbcTextBox);
		}

		void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			EHR.Entities.EHR_RUS_MKB308 eMKB = mkbCodeLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
			if (eMKB != null)
			{
				CdaDgnProtocolextract.MkbDesc.Value = eMKB.NameEHR.Value;
			}
			else
			{
				CdaDgnProtocolextract.MkbDesc.IsNull = true;
			}

			// The description was written straight to the data object, so the text box must be
			// refreshed to show it.
			MkbDescDbcTextBox.RefreshData();
		}
	}
}

/*
 * Edits a CDA_DIAGN_UKAZ_AUTOPSY record through five controls, each given a field path and then
 * passed to Connect in CustomInitControls. The MKB code box's OnEdited event, wired in the
 * designer part, keeps the read-only MKB description in step with the code.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Net;
using PriteTra.Data;
using PriteTra.Data.MicrosoftSql;
using System.Data.SqlClient;
using AKUZ.Client.Properties;
using AKUZ.Entities;
using FIAS.Client;

namespace AKUZ.Client
{
	public partial class CdaDiagnUkazAutopsyForm : AKUZDataForm
	{
		private AKUZ.Entities.CDA_DIAGN_UKAZ_AUTOPSY CdaDiagnUkazAutopsy
		{
			get { return this.DataObjectAtPath as AKUZ.Entities.CDA_DIAGN_UKAZ_AUTOPSY; }
		}


		public CdaDiagnUkazAutopsyForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			VidNozolEdinDiagnVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_DIAGN_UKAZ_AUTOPSY.sipVidNozolEdinDiagn);
			this.Connect(VidNozolEdinDiagnVCLibLinkBox);

			KlinichFormulDiagnDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DIAGN_UKAZ_AUTOPSY.siaKlinichFormulDiagn);
			this.Connect(KlinichFormulDiagnDbcTextBox);

			mkbCodeLinkBox.SetDataPath(AKUZ.Entities.CDA_DIAGN_UKAZ_AUTOPSY.siaMkbCode);
			this.Connect(mkbCodeLinkBox);

			MkbDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DIAGN_UKAZ_AUTOPSY.siaMkbDesc);
			this.Connect(MkbDescDbcTextBox);

			StepenjObosnDiagnVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_DIAGN_UKAZ_AUTOPSY.sipStepenjObosnDiagn);
			this.Connect(StepenjObosnDiagnVCLibLinkBox);
		}

		private void mkbCodeLinkBox_OnEdited(object sender, EventArgs e)
		{
			// An empty code sets MkbDesc to null, so no description from an earlier code is left
			// behind.
			if (CdaDiagnUkazAutopsy.MkbCode.IsEmpty)

				CdaDiagnUkazAutopsy.MkbDesc.IsNull = true;
			else
			{
				// Otherwise the description is copied from the name of the MKB entry the link box
				// holds.
				EHR.Entities.EHR_RUS_MKB308 mkb = mkbCodeLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
				CdaDiagnUkazAutopsy.MkbDesc.Value = mkb.NameEHR.Value;
			}

			// The description box is read-only in the designer, so this refresh is what shows the
			// value just written to MkbDesc.
			MkbDescDbcTextBox.RefreshData();
		}
	}
}

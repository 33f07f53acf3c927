/*
 * Connects a description text box and a ZnachenPolya link box, both placed in the designer part,
 * to two fields of CDA_DEFEKT_DOG_AUTOPSY, by giving each control its field path in
 * CustomInitControls before passing it to Connect.
 */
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
	public partial class CdaDefektDogAutopsyForm : AKUZDataForm
	{
		/// <summary>
		/// The as cast yields null instead of throwing when the object at the data path is not a
		/// CDA_DEFEKT_DOG_AUTOPSY.
		/// </summary>
		private AKUZ.Entities.CDA_DEFEKT_DOG_AUTOPSY CdaDefektDogAutopsy
		{
			get { return this.DataObjectAtPath as AKUZ.Entities.CDA_DEFEKT_DOG_AUTOPSY; }
		}


		public CdaDefektDogAutopsyForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			OpisanieDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DEFEKT_DOG_AUTOPSY.siaOpisanie);
			this.Connect(OpisanieDbcTextBox);

			ZnachenPolyaVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_DEFEKT_DOG_AUTOPSY.sipZnachenPolya);
			this.Connect(ZnachenPolyaVCLibLinkBox);
		}
	}
}

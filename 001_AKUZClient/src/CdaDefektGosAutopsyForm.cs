/*
 * Connects one text box, placed in the designer part, to the siaZnachenPolya field of
 * CDA_DEFEKT_GOS_AUTOPSY, by setting its data path in CustomInitControls before passing it to
 * Connect.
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
	public partial class CdaDefektGosAutopsyForm : AKUZDataForm
	{
		/// <summary>
		/// The as cast gives null rather than an exception when the object at the path has another
		/// type.
		/// </summary>
		private AKUZ.Entities.CDA_DEFEKT_GOS_AUTOPSY CdaDefektGosAutopsy
		{
			get { return this.DataObjectAtPath as AKUZ.Entities.CDA_DEFEKT_GOS_AUTOPSY; }
		}


		public CdaDefektGosAutopsyForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			ZnachenPolyaDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DEFEKT_GOS_AUTOPSY.siaZnachenPolya);
			this.Connect(ZnachenPolyaDbcTextBox);
		}
	}
}

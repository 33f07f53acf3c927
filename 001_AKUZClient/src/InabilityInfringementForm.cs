/*
 * Binds the single link box to the record's infringement reference, searched by the infringement
 * code and name paths, then connects it so it loads and saves with the form.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class InabilityInfringementForm : AKUZDataForm
	{
		protected override void CustomInitControls()
		{
			this.InfringementLinkBox.SetDataPath(INABILITY_INFRINGEMENT.sipInfringement);
			this.InfringementLinkBox.SetSearchPath(new Path(INFRINGEMENT.siaInfringementCode), new Path(INFRINGEMENT.siaInfringement));
			this.Connect(this.InfringementLinkBox);
		}

		public InabilityInfringementForm()
		{
			InitializeComponent();
		}
	}
}

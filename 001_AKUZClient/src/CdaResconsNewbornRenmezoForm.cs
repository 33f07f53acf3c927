/*
 * Shows the bound object's sicCdaConsResultAkeneos collection in one list view. CustomInitControls
 * sets its data path and connects it, and the base form handles loading and editing.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Entities;
using PriteTra.Expression;
using EHR.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class CdaResconsNewbornRenmezoForm : AKUZDataForm
	{
		#region Свойства

		private CDA_RESCONS_NEWBORN_RENMEZO CdaResconsNewbornRenmezo => (CDA_RESCONS_NEWBORN_RENMEZO)DataObjectAtPath;
		#endregion

		public CdaResconsNewbornRenmezoForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
            this.CdaConsResultAkeneosVcLibListView.SetDataPath(new Path(CDA_RESCONS_NEWBORN_RENMEZO.sicCdaConsResultAkeneos));
            Connect(this.CdaConsResultAkeneosVcLibListView);
		}
    }
}

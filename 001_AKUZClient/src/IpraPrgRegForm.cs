/*
 * Binds the six editors laid out by InitializeComponent to IPRA_PRG_REG: four text boxes and the
 * number box take sia field paths, while the link box takes the silRegion path. Each editor has
 * its data path set before it is passed to Connect.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Data;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class IpraPrgRegForm : AKUZDataForm 
	{
        #region Доступ к данным	

		private IPRA_PRG_REG IpraPrgReg
		{
			// A null data object yields null; an object of any other type throws
			// InvalidCastException.
			get { return (IPRA_PRG_REG)this.DataObjectAtPath; }
		}

		#endregion

		public IpraPrgRegForm()
		{
			InitializeComponent();
		}

		#region Инициализация элементов управления

		protected override void CustomInitControls()
		{			
			NAMEDbcTextBox.SetDataPath(IPRA_PRG_REG.siaNAME);
			this.Connect(NAMEDbcTextBox);

			SHNAMEDbcTextBox.SetDataPath(IPRA_PRG_REG.siaSHNAME);
			this.Connect(SHNAMEDbcTextBox);

			OKR_IDAKUZNumBox.SetDataPath(IPRA_PRG_REG.siaOKR_ID);
			this.Connect(OKR_IDAKUZNumBox);

			OKR_NAMEDbcTextBox.SetDataPath(IPRA_PRG_REG.siaOKR_NAME);
			this.Connect(OKR_NAMEDbcTextBox);

			OKR_SHNAMEDbcTextBox.SetDataPath(IPRA_PRG_REG.siaOKR_SHNAME);
			this.Connect(OKR_SHNAMEDbcTextBox);

			RegVCLibLinkBox.SetDataPath(IPRA_PRG_REG.silRegion);
			this.Connect(RegVCLibLinkBox);
		}

		#endregion
	}
}

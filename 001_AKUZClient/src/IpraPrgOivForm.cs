/*
 * Binds the name, short name and date editors laid out by InitializeComponent to IPRA_PRG_OIV
 * fields, setting each editor's data path before passing it to Connect.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Data;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class IpraPrgOivForm : AKUZDataForm 
	{
        #region Доступ к данным	

		private IPRA_PRG_OIV IpraPrgOiv
		{
			// The explicit cast gives null for a null data object and throws InvalidCastException
			// for any other type.
			get { return (IPRA_PRG_OIV)this.DataObjectAtPath; }
		}

		#endregion

		public IpraPrgOivForm()
		{
			InitializeComponent();
		}

		#region Инициализация элементов управления

		protected override void CustomInitControls()
		{			
			NAMEDbcTextBox.SetDataPath(IPRA_PRG_OIV.siaNAME);
			this.Connect(NAMEDbcTextBox);

			SHNAMEDbcTextBox.SetDataPath(IPRA_PRG_OIV.siaSHNAME);
			this.Connect(SHNAMEDbcTextBox);

			UDTVCLibDateBox.SetDataPath(IPRA_PRG_OIV.siaUDT);
			this.Connect(UDTVCLibDateBox);
		}

		#endregion
	}
}

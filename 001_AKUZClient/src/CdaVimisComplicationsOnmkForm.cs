/*
 * Form for an ONMK complications record with one link box, which CustomInitControls gives its
 * entity data path and passes to Connect.
 */
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
	public partial class CdaVimisComplicationsOnmkForm : AKUZDataForm
	{
		#region Представление

		/// <summary>
		/// Casts DataObjectAtPath to the complications entity. Any other type makes the cast throw.
		/// </summary>
		private AKUZ.Entities.CDA_VIMIS_COMPLICATIONS_ONMK CdaVimisComplicationsOnmk
		{
			get
			{
				return (AKUZ.Entities.CDA_VIMIS_COMPLICATIONS_ONMK)DataObjectAtPath;
			}
		}

		#endregion

		#region Стандартный код

		public CdaVimisComplicationsOnmkForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRusStr473VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_COMPLICATIONS_ONMK.sipEhrRusStr473);
			Connect(EhrRusStr473VCLibLinkBox);
		}
		

		#endregion
	}
}

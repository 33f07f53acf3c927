/*
 * Binds the single link box to the CDA_SECTION_BENEFITS_VMPSMP object at the form's data path.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Mediator;

using VCLib.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма представления сведений о льготной категории.
	/// </summary>
	public partial class CdaSectionBenefitsVmpsmpForm : AKUZDataForm
	{
		#region Property

		/// <summary>
		/// Сведения о льготной категории.
		/// </summary>
		private CDA_SECTION_BENEFITS_VMPSMP CdaSectionBenefitsVmpsmp
		{
			get
			{
				// An explicit cast, so a different object type at the path throws instead of
				// yielding null.
				return (CDA_SECTION_BENEFITS_VMPSMP)DataObjectAtPath;
			}
		}
		#endregion

		public CdaSectionBenefitsVmpsmpForm()
		{
			InitializeComponent();
		}

		#region CustomInitControls

		protected override void CustomInitControls()
		{
			// The path is set before Connect, as in the other forms' initialisation.
			EhrRus6le4ngig4cVcLibLinkBox.SetDataPath(CDA_SECTION_BENEFITS_VMPSMP.sipEhrRus6le4ngig4c);
			Connect(EhrRus6le4ngig4cVcLibLinkBox);
		}
		#endregion
	}
}

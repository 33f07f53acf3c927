/*
 * Binds the section's patient-condition text to a multiline text box and its severity value to a
 * link box; CustomInitControls gives each control its data path and then connects it.
 */
using System.Windows.Forms;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Controls.ObjectList;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма Раздел - Сведения о состоянии пациента
	/// </summary>
	public partial class CdaSectionOncConsPatobjForm : AKUZDataForm
	{
		#region Implementation

		/// <summary>
		/// Создает экземпляр формы.  
		/// </summary>
		public CdaSectionOncConsPatobjForm()
		{
			InitializeComponent();
		}

		#region Supporting properties

		/// <summary>
		/// Casts DataObjectAtPath to the section type; null stays null, another type throws
		/// InvalidCastException.
		/// </summary>
		private CDA_SECTION_ONC_CONS_PATOBJ CdaSectionOncConsPatobj
		{
			get
			{
				return (CDA_SECTION_ONC_CONS_PATOBJ)DataObjectAtPath;
			}
		}

		#endregion Supporting properties

		#region Initializing

		/// <summary>
		/// Initializes controls.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each control is given its path before it is passed to Connect.
			PatientConditionDbcTextBox.SetDataPath(CDA_SECTION_ONC_CONS_PATOBJ.siaPatientCondition);
			Connect(PatientConditionDbcTextBox);
			EhrRusC42010VCLibLinkBox.SetDataPath(CDA_SECTION_ONC_CONS_PATOBJ.sipEhrRusC42010);
			Connect(EhrRusC42010VCLibLinkBox);
        }

		#endregion Initializing

		#endregion Implementation
	}
}

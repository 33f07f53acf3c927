/*
 * Edits one record that links a CTrn to a groups-of-drugs classification. The constructor builds
 * two labelled link boxes, and CustomInitControls binds each box to its path on the record and
 * connects it to the form. The CTrn box is set to ForceReadOnly in its layout, but the
 * classification box is not.
 */
using System.Windows.Forms;
using PriteTra.Core;
using PriteTra.Domain;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Utils;
using PHARM.Entities;
using VCLib.Common;
using VCLib.Entities;

namespace PHARM.Client
{
	/// <summary>
	/// Представляет каждую запись о связи торгового наименования/классификации групп лекраственных препаратов
	/// </summary>
	public partial class CTrnForDrugClassificationLinkForm : PHARMDataForm
	{
		#region Public properties
		
		/// <summary>
		/// Текущая редактируемая запись
		/// </summary>
		private C_TRN_FOR_DRUG_CLASSIFICATION_LINK CTrnForDrugClassificationLink
		{
            // The cast throws InvalidCastException if the object at the form's path is of another
            // type.
            get { return (C_TRN_FOR_DRUG_CLASSIFICATION_LINK)DataObjectAtPath; }
		}

		#endregion
		
		#region Constructor
		
		public CTrnForDrugClassificationLinkForm()
		{
			InitializeComponent();
		}
		
		#endregion

		#region Control initialization

		/// <summary>
		/// Инициализация элементов управления формы
		/// </summary>
		protected override void CustomInitControls()
		{
            // Each box has its data path set before it is connected, in the same order as the
            // other box below.
            CTrnRaldaViaLinkBox.SetDataPath(C_TRN_FOR_DRUG_CLASSIFICATION_LINK.sipCTrn);
            Connect(CTrnRaldaViaLinkBox);

            GroupsOfDrugsClassificationRaldaViaLinkBox.SetDataPath(C_TRN_FOR_DRUG_CLASSIFICATION_LINK.sipGroupsOfDrugsClassification);
            Connect(GroupsOfDrugsClassificationRaldaViaLinkBox);
		}

		#endregion
	}
}

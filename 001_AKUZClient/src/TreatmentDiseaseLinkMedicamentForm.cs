/*
 * Edits a TREATMENT_DISEASE_LINK_MEDICAMENT record with three link boxes. CustomInitControls
 * points each box at one reference path of the record (sipAtc, sipCMnn, sipCTrn) and connects it
 * to the form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;
using EHR.Entities;
using PHARM.Entities;
using PriteTra.Entities;
using PriteTra.UI.PickList;

namespace AKUZ.Client {
	public partial class TreatmentDiseaseLinkMedicamentForm : AKUZDataForm {

		#region DataObject
		/// <summary>
		/// Casts DataObjectAtPath, so it throws an InvalidCastException if the form holds an object
		/// of another type.
		/// </summary>
		TREATMENT_DISEASE_LINK_MEDICAMENT TreatmentDiseaseLinkMedicament {
			get { return (TREATMENT_DISEASE_LINK_MEDICAMENT)DataObjectAtPath; }
		}
		#endregion

		public TreatmentDiseaseLinkMedicamentForm() {
			InitializeComponent();
		}

		protected override void CustomInitControls() {
			
			// АТХ
			AtcVCLibLinkBox.SetDataPath(TREATMENT_DISEASE_LINK_MEDICAMENT.sipAtc);
			this.Connect(AtcVCLibLinkBox);

			// МНН
			CMnnVCLibLinkBox.SetDataPath(TREATMENT_DISEASE_LINK_MEDICAMENT.sipCMnn);
			this.Connect(CMnnVCLibLinkBox);

			// ТРН
			CTrnVCLibLinkBox.SetDataPath(TREATMENT_DISEASE_LINK_MEDICAMENT.sipCTrn);
			this.Connect(CTrnVCLibLinkBox);
		}

		}
}

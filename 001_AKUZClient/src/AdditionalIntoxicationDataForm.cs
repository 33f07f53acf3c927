/*
 * Shows the document name, description and intervention date of an ADDITIONAL_INTOXICATION_DATA
 * object in a fixed-size data form. The constructor builds the controls, and CustomInitControls
 * gives each control one field of that object and then passes it to Connect.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common.Fields;
using PriteTra.UI.Forms;
using AKUZ.Entities;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Client {
	public partial class AdditionalIntoxicationDataForm : AKUZDataForm {
		/// <summary>
		/// Casts DataObjectAtPath, so the object bound at this form's path must be an
		/// ADDITIONAL_INTOXICATION_DATA or the cast throws.
		/// </summary>
		private ADDITIONAL_INTOXICATION_DATA AdditionalIntoxicationData {
			get  { return (ADDITIONAL_INTOXICATION_DATA)DataObjectAtPath; }
		}
		
		//=========================================
		//конструкторы
		//=========================================

		public AdditionalIntoxicationDataForm() {
			InitializeComponent();
		}
		
		//=========================================
		//инициализация формы
		//=========================================

		protected override void CustomInitControls() {
			DocumentNameDbcTextBox.SetDataPath(ADDITIONAL_INTOXICATION_DATA.siaDocumentName);
			Connect(DocumentNameDbcTextBox);

			InterventionDateVCLibDateBox.SetDataPath(ADDITIONAL_INTOXICATION_DATA.siaInterventionDate);
			Connect(InterventionDateVCLibDateBox);

			DescriptionDbcTextBox.SetDataPath(ADDITIONAL_INTOXICATION_DATA.siaDescription);
			Connect(DescriptionDbcTextBox);
		}
	}
}

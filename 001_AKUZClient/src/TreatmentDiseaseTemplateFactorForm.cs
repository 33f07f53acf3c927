/*
 * Edits a TREATMENT_DISEASE_TEMPLATE_FACTOR record. Name, description and lexem are bound to
 * controls. The factor link box is given no data path here; picking a PHARM.MEDICAL_FACTORS row
 * copies that row's name, description and lexem into the record. Before the picker opens, factors
 * whose names are already used by sibling factors of the same template are hidden.
 * GetRequiredAttributes asks for those sibling names.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;
using EHR.Entities;
using PHARM.Entities;
using PriteTra.Entities;
using PriteTra.UI.PickList;
using VCLib.Common;
using VCLib.Client;

namespace AKUZ.Client {
	public partial class TreatmentDiseaseTemplateFactorForm : AKUZDataForm {

		#region DataObject
		TREATMENT_DISEASE_TEMPLATE_FACTOR TreatmentDiseaseTemplateFactor {
			get { return (TREATMENT_DISEASE_TEMPLATE_FACTOR)DataObjectAtPath; }
		}
		#endregion

		public TreatmentDiseaseTemplateFactorForm() {
			InitializeComponent();
		}

		protected override void CustomInitControls() {
			
			// NAME
			NameDbcTextBox.SetDataPath(TREATMENT_DISEASE_TEMPLATE_FACTOR.siaName);
			// NameDbcTextBox is ForceReadOnly in the designer, so the name changes only when a
			// factor is picked in MedicalFactorsVCLibLinkBox_OnEdited.
			this.Connect(NameDbcTextBox);

			// Описание
			DescrDbcTextBox.SetDataPath(TREATMENT_DISEASE_TEMPLATE_FACTOR.siaDescr);
			this.Connect(DescrDbcTextBox);
			
			// Лексема
			FilterEditor.SetDataPath(TREATMENT_DISEASE_TEMPLATE_FACTOR.siaLexem);
			FilterEditor.EntName = "AKUZ.TREATMENT_DISEASE_TEMPLATE_FACTOR";
			this.Connect(FilterEditor);

			// Фактор
			MedicalFactorsLinkBox.Entity = "PHARM.MEDICAL_FACTORS";
			// These are the MEDICAL_FACTORS fields loaded with the picked object; OnEdited reads
			// Name, Descr and Lexem, so all three must stay in this list.
			MedicalFactorsLinkBox.FetchAttributes = new PathsCollection();
			MedicalFactorsLinkBox.FetchAttributes.Add(new Path(PHARM.Entities.MEDICAL_FACTORS.siaName));
			MedicalFactorsLinkBox.FetchAttributes.Add(new Path(PHARM.Entities.MEDICAL_FACTORS.siaDescr));
			MedicalFactorsLinkBox.FetchAttributes.Add(new Path(PHARM.Entities.MEDICAL_FACTORS.siaLexem));
			MedicalFactorsLinkBox.SetSearchPath(new Path(PHARM.Entities.MEDICAL_FACTORS.siaName));
		}

		/// <summary>
		/// Adds the path from this factor to its template, then to all of the template's factors
		/// and their Name, which OnSelecting reads to build its filter.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection p = base.GetRequiredAttributes(context);
			p.Add(new Path(
				AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR.sipTreatmentDiseaseTemplate,
				AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE.sicTreatmentDiseaseTemplateFactors,
				AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR.siaName
			));
			return p;
		}

		#region Events
		
		/// <summary>
		/// Does nothing when the selection is empty, so the record keeps its old values. A selected
		/// object that is not MEDICAL_FACTORS clears all three fields.
		/// </summary>
		private void MedicalFactorsVCLibLinkBox_OnEdited(object sender, EventArgs e) {
			if (MedicalFactorsLinkBox.SelectedObject != null) {
				PHARM.Entities.MEDICAL_FACTORS mf = MedicalFactorsLinkBox.SelectedObject as PHARM.Entities.MEDICAL_FACTORS;
				if (mf != null) {
					TreatmentDiseaseTemplateFactor.Name.Value = mf.Name.Value;
					TreatmentDiseaseTemplateFactor.Descr.Value = mf.Descr.Value;
					if (!mf.Lexem.IsNull) {
						TreatmentDiseaseTemplateFactor.Lexem.Value = mf.Lexem.Value;
					} else {
						TreatmentDiseaseTemplateFactor.Lexem.IsNull = true;
					}
				} else {
					TreatmentDiseaseTemplateFactor.Lexem.IsNull = true;
					TreatmentDiseaseTemplateFactor.Descr.IsNull = true;
					TreatmentDiseaseTemplateFactor.Name.IsNull = true;
				}
				// The values were written straight to the data object rather than through the
				// controls, so the form is marked dirty and the three bound controls are refreshed
				// to show them.
				this.SetDirty();
				FilterEditor.RefreshData();
				DescrDbcTextBox.RefreshData();
				NameDbcTextBox.RefreshData();
			}
		}

		/// <summary>
		/// Collects the names of the template's other factors, matched by ID so the current
		/// record's own factor stays selectable. For example, with factors A and B where this is B,
		/// the picker gets Name NotIn (A). With no siblings, HiddenFilter is left as it is.
		/// </summary>
		private void MedicalFactorsLinkBox_OnSelecting(object sender, EventArgs e) {
			LexemList ll = new LexemList();
			foreach (TREATMENT_DISEASE_TEMPLATE_FACTOR assay in this.TreatmentDiseaseTemplateFactor.TreatmentDiseaseTemplate.TreatmentDiseaseTemplateFactors) {
				if (assay.TreatmentDiseaseTemplateFactorID.Value != this.TreatmentDiseaseTemplateFactor.TreatmentDiseaseTemplateFactorID.Value) {
					ll.Add(new ConstOperand(assay.Name.Value));
				}
			}
			if (ll.Count > 0) {
				MedicalFactorsLinkBox.HiddenFilter =
					new Criterion(PHARM.Entities.MEDICAL_FACTORS.siaName, ll, CriterionOperator.NotIn, true);
			}
		}
		#endregion
	}
}

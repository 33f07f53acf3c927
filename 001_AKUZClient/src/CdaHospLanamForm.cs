/*
 * Edits one anamnesis record, the object the form's data path points to. It binds a text box, a
 * date box and a link box to three of its attributes, and lets the user add, open or delete nine
 * inner sections through paired buttons. Every button click goes to OnObjectEdition. Its name
 * picks both the action and the section type. Add edits a clone in a section form and merges it
 * back; Delete asks for confirmation first. After each click RefreshData calls SetAddButtonText,
 * which relabels the Add buttons from the map that ConnectAddControls builds. That map must exist
 * before the first refresh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Common.Collections;
using PriteTra.Processes;

using AKUZ.Entities;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// Анамнез
	/// </summary>
	public partial class CdaHospLanamForm : AKUZDataForm
	{
		/// <summary>
		/// Коллекция подключенных кнопок с ассоциированными секциями
		/// </summary>
		private Dictionary<string, GlassButton> connectedControls;

		#region Auto properties

		/// <summary>
		/// Данные о Анамнез
		/// </summary>
		private CDA_HOSP_LANAM CdaHospLanam {

			get {

				// The cast throws if the form is bound to an object of any other type, so this
				// form only works with CDA_HOSP_LANAM data.
				return (CDA_HOSP_LANAM)this.DataObjectAtPath;

			}

		}

		#endregion

		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaHospLanamForm() {

			InitializeComponent();

		}

		/// <summary>
		/// Инициализация контролов формы
		/// </summary>
		protected override void CustomInitControls() {

			// Each control gets its attribute path before it is connected to the form.
			this.AnamnesDescDbcTextBox.SetDataPath(CDA_HOSP_LANAM.siaAnamnesDesc);
			this.Connect(this.AnamnesDescDbcTextBox);

			this.ResFactorDateBox.SetDataPath(CDA_HOSP_LANAM.siaResFactorDate);
			this.Connect(this.ResFactorDateBox);

			this.EhrRus4hr8gh5s7jVCLibLinkBox.SetDataPath(CDA_HOSP_LANAM.sipEhrRus4hr8gh5s7j);
			this.Connect(this.EhrRus4hr8gh5s7jVCLibLinkBox);

			// Builds the map that SetAddButtonText iterates. RefreshData dereferences it, so it
			// must run before the first refresh.
			this.ConnectAddControls();

		}

		public override void RefreshData() {
			
			base.RefreshData();
			// The base refresh comes first, so the captions reflect the data it has just loaded.
			this.SetAddButtonText();
		
		}
			
		protected void OnObjectEdition(object sender, EventArgs e) {
			
			// Every Add and Delete button shares this handler. For any other sender nothing is
			// edited and only the refresh at the end runs.
			GlassButton btn = sender as GlassButton;


			if (btn != null) {
				
				// Add operates on a clone, and only the merge below writes its result into the
				// bound object. Delete also looks up the section in this clone.
				CDA_HOSP_LANAM cloneCdaHospLanam = CdaHospLanam.Clone() as CDA_HOSP_LANAM;
				LANAM_INNER_SECTION lanamInnerSection = null;

				// Delete button names do not contain "Add", so they fall through to the else
				// branch. Substring(3) strips the prefix, so "AddSUR" becomes "SUR".
				if (btn.Name.Contains("Add")) {
					
					switch (btn.Name.Substring(3)) {

						case "SOCANAM": {

							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_SOCANAM", true);
							// The result is null if the section form returns nothing or an object
							// of another type. A null result skips the merge, which acts as a
							// cancel.
							lanamInnerSection = OpenFormProcess.Run(lanamInnerSection, true, null, this, null) as CDA_HOSP_LANAM_SOCANAM;
							// For social and transfusion sections only, a section whose fields are
							// all empty according to IsAnyFieldNotNull is discarded like a cancel.
							// The other sections merge even when empty.
							if (lanamInnerSection == null || this.IsAnyFieldNotNull(lanamInnerSection)) {
								break;
							}
							else {
								lanamInnerSection = null;
								break;
							}

						}

						case "DISABILITY": {

							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_DISABILITY", true);
							lanamInnerSection = OpenFormProcess.Run(lanamInnerSection, true, null, this, null) as CDA_HOSP_LANAM_DISABILITY;
							break;
						}

						case "PRVDS": {

							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_PRVDS", true);
							lanamInnerSection = OpenFormProcess.Run(lanamInnerSection, true, null, this, null) as CDA_HOSP_LANAM_PRVDS;
							break;

						}

						case "SUR": {

							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_SUR", true);
							lanamInnerSection = OpenFormProcess.Run(lanamInnerSection, true, null, this, null) as CDA_HOSP_LANAM_SUR;
							break;

						}

						case "GENETICD": {

							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_GENETICD", true);
							lanamInnerSection = OpenFormProcess.Run(lanamInnerSection, true, null, this, null) as CDA_HOSP_LANAM_GENETICD;
							break;

						}


						case "ALL": {

							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_ALL", true);
							lanamInnerSection = OpenFormProcess.Run(lanamInnerSection, true, null, this, null) as CDA_HOSP_LANAM_ALL;
							break;

						}

						
						case "TRANSFUSANAMN": {

							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_TRANSFUSANAMN", true);
							lanamInnerSection = OpenFormProcess.Run(lanamInnerSection, true, null, this, null) as CDA_HOSP_LANAM_TRANSFUSANAMN;
							if (lanamInnerSection == null || this.IsAnyFieldNotNull(lanamInnerSection)) {
								break;
							}
							else {
								lanamInnerSection = null;
								break;
							}

						}

						case "OBSTETRICANAMN": {

							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_OBSTETRICANAMN", true);
							lanamInnerSection = OpenFormProcess.Run(lanamInnerSection, true, null, this, null) as CDA_HOSP_LANAM_OBSTETRICANAMN;
							break;

						}
						case "EPIDEM": {

							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_EPIDEM", true);
							lanamInnerSection = OpenFormProcess.Run(lanamInnerSection, true, null, this, null) as CDA_HOSP_LANAM_EPIDEM;
							break;

						}

					}

					if (lanamInnerSection != null) {

						// Overwrite mode copies the clone's state, including the edited section,
						// over the bound object.
						this.CdaHospLanam.MergeFrom(cloneCdaHospLanam, MergeOverwriteMode.Overwrite, null);
					}

				}

				// Кнопка удаления
				else {

					String removeObjectName = String.Empty;

					// Substring(6) strips "Delete", so "DeleteEPIDEM" becomes "EPIDEM". A name
					// that matches no case leaves the section null, so no dialog appears.
					switch (btn.Name.Substring(6)) {

						case "SOCANAM": {
							
							removeObjectName = "Социальный анамнез";
							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_SOCANAM", false);
							break;

						}
						case "DISABILITY": {

							removeObjectName = "Инвалидность";
							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_DISABILITY", false);
							break;

						}
						case "PRVDS": {

							removeObjectName = "Перенесенные заболевания";
							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_PRVDS", false);
							break;

						}
						case "SUR": {

							removeObjectName = "Перенесенные операции";
							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_SUR", false);
							break;

						}
						case "GENETICD": {

							removeObjectName = "Семейный анамнез";
							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_GENETICD", false);
							break;

						}
						case "ALL": {

							removeObjectName = "Аллергии и непереносимость";
							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_ALL", false);
							break;

						}
						case "TRANSFUSANAMN": {

							removeObjectName = "Трансфузионный анамнез";
							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_TRANSFUSANAMN", false);
							break;

						}
						case "OBSTETRICANAMN": {

							removeObjectName = "Акушерский анамнез";
							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_OBSTETRICANAMN", false);
							break;

						}
						case "EPIDEM": {

							removeObjectName = "Эпидемиологический анамнез";
							lanamInnerSection = cloneCdaHospLanam.GetInnerSection("AKUZ.CDA_HOSP_LANAM_EPIDEM", false);
							break;

						}

					}

					// The confirmation appears only if the section exists. Cancel leaves the data
					// unchanged.
					if (lanamInnerSection != null && MessageBox.Show("Удалить " + removeObjectName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK) {

						this.CdaHospLanam.LanamInnerSections.Remove(lanamInnerSection);

					}

				}	// Кнопка удаления

			}

			// The refresh runs after every click, cancelled ones included, so the Add captions
			// always follow the current sections.
			this.RefreshData();
		
		}
			
		/// <summary>
		/// Установка текста кнопок в соответствии с провязанными с ними групповыми секциями
		/// </summary>
		private void SetAddButtonText() {

			// Only the Add buttons are in the map. The Delete buttons keep their icon whether or
			// not their section exists.
			foreach (KeyValuePair<string, GlassButton> kvp in this.connectedControls) {

				// GetInnerSection with false is checked for null here, so absence of the section
				// means "Добавить" and presence means "Открыть".
				if (this.CdaHospLanam.GetInnerSection(kvp.Key, false) != null) {
					kvp.Value.Text = "Открыть";
				}
				else {
					kvp.Value.Text = "Добавить";
				}

			}

		}
			
		private void ConnectAddControls() {


			// The keys must match the type names passed to GetInnerSection in OnObjectEdition. A
			// new section needs an entry here, a case in both switches and a button pair whose
			// names follow the Add/Delete prefix scheme.
			this.connectedControls = new Dictionary<string, GlassButton>();

			this.connectedControls["AKUZ.CDA_HOSP_LANAM_SOCANAM"] = this.AddSOCANAM;
			this.connectedControls["AKUZ.CDA_HOSP_LANAM_DISABILITY"] = this.AddDISABILITY;
			this.connectedControls["AKUZ.CDA_HOSP_LANAM_PRVDS"] = this.AddPRVDS;
			this.connectedControls["AKUZ.CDA_HOSP_LANAM_SUR"] = this.AddSUR;
			this.connectedControls["AKUZ.CDA_HOSP_LANAM_GENETICD"] = this.AddGENETICD;
			this.connectedControls["AKUZ.CDA_HOSP_LANAM_ALL"] = this.AddALL;
			this.connectedControls["AKUZ.CDA_HOSP_LANAM_TRANSFUSANAMN"] = this.AddTRANSFUSANAMN;
			this.connectedControls["AKUZ.CDA_HOSP_LANAM_OBSTETRICANAMN"] = this.AddOBSTETRICANAMN;
			this.connectedControls["AKUZ.CDA_HOSP_LANAM_EPIDEM"] = this.AddEPIDEM;

		}
 
		/// <summary>
		/// Проверка секции анамнеза - все ли значения у нее в null (кроме значений в атрибутах с наследуемым primary key)
		/// </summary>
		/// <param name="bo"></param>
		/// <returns></returns>
		private bool IsAnyFieldNotNull(BaseObject bo) {
			
			// The method returns true at the first attribute that carries data and false if none
			// does, including when there are no attributes. Primary keys and calculated attributes
			// are never counted.
			foreach (IAttributeDescription attributeDescription in bo.Description.Attributes.Values) {
				
				if (!attributeDescription.IsPrimaryKey && !attributeDescription.IsCalculating) {
					
					if (attributeDescription.IsValue) {
						
						IValueAttributeDescription valueAttributeDescription = attributeDescription as IValueAttributeDescription;
						
						// Boolean values are ignored, so a set flag alone does not make a section
						// count as filled.
						if (valueAttributeDescription != null && !valueAttributeDescription.IsBool) {

							StepString stepString = new StepString(attributeDescription.Name);
							object value = bo.GetAttribute(stepString);
							
							// Whitespace-only text counts as empty: "  " trims to "" and is
							// skipped.
							if (value != null && !value.ToString().Trim().Equals(String.Empty)) {
								return true;
							}
						}
						
					}
					else {
		
						// Parent references to types listed in
						// LANAM_INNER_SECTION.ExcpeptedParents are skipped, so the link that
						// carries the inherited key does not count as content.
						if (attributeDescription.IsParent) {
							
							IReferenceAttributeDescription irelAttr = attributeDescription as IReferenceAttributeDescription;
							
							// Если атрибут с наследуемым primary key, то не учитываем его
							if (LANAM_INNER_SECTION.ExcpeptedParents.Contains(irelAttr.RelatedObjectDescription.Name))
							{
								continue;
							}
							
						}
						
						StepString stepString = new StepString(attributeDescription.Name);
						object value = bo.GetAttribute(stepString);

						if (attributeDescription.IsChild) {

							// A child attribute counts only when its list holds at least one item.
							// Any other reference counts whenever it is non-null.
							if (((ChildList)value).Count > 0) {

								return true;
							}
						}

						else {

							if (value != null) {

								return true;
							}

						}
						
					}
					
				}
				
			}
			
			return false;
		
		}

		#region Windows

		/// <summary>
		/// Освобождение ресурсов
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing) {

			// Designer components are released only on an explicit dispose, and the base class
			// then releases its own resources.
			if (disposing && (components != null)) {

				components.Dispose();

			}
			base.Dispose(disposing);

		}

		#endregion

		
	}
}

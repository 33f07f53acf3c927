/*
 * Binds a palliative care record form's controls to fields of the record and of its palliative
 * registry, and keeps dependent controls in step as the user edits. CustomInitControls connects
 * each control to a data path, and GetRequiredAttributes makes the fetch also load the extra
 * fields that the handlers read. RefreshData sets enabled states, slider positions and combo-box
 * items from the record before and after the base refresh. The click handlers create or edit
 * one-to-one children, add entries to child collections, or copy data from an earlier record; each
 * one marks the form dirty and refreshes once the change is accepted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI.Controls;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common.UI;
using VCLib.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Controls.ObjectList;

namespace AKUZ.Client
{
  public partial class PalliativeCareRecordForm : AKUZDataForm
  {
		/// <summary>
		/// Casts the object at the form's data path to the record type, so every handler reads and
		/// writes the same live record.
		/// </summary>
		private PALLIATIVE_CARE_RECORD PalliativeCareRecord
		{
			get { return (PALLIATIVE_CARE_RECORD)DataObjectAtPath; }
		}

    public PalliativeCareRecordForm()
    {
      InitializeComponent();
    }

		protected override void CustomInitControls()
		{
			// Each control gets its data path before Connect is called on it; a path built from
			// two segments reaches through the record's registry link into a field of the
			// registry.
			DateVCLibDateBox.SetDataPath(PALLIATIVE_CARE_RECORD.siaDate);
			Connect(DateVCLibDateBox);

			PalliativeCareTermsDbcComboBoxTbl.SetDataPath(PALLIATIVE_CARE_RECORD.sichPalliativeCareTerms);
			Connect(PalliativeCareTermsDbcComboBoxTbl);

			// The patient group is stored on the shared registry, not on this record, so a choice
			// made here changes the registry object.
			PatientGroupDbcComboBoxTbl.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.sipPallieativeRegistry, PALLIATIVE_REGISTRY.sichPatientGroup));
			Connect(PatientGroupDbcComboBoxTbl);

			PostVCLibLinkBox.SetDataPath(PALLIATIVE_CARE_RECORD.sipPost);
			Connect(PostVCLibLinkBox);

			PalliativeCareProvidedDbcComboBoxTbl.SetDataPath(PALLIATIVE_CARE_RECORD.sichPalliativeCareProvided);
			Connect(PalliativeCareProvidedDbcComboBoxTbl);

			PalliativeRecipesDbcListView2.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.sicPalliativeRecipes));
			Connect(PalliativeRecipesDbcListView2);

			PalliativeCaresDbcListView2.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.sicPalliativeCares));
			Connect(PalliativeCaresDbcListView2);

			PalliativeUsedMedicinessDbcListView2.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.sicPalliativeUsedMediciness));
			Connect(PalliativeUsedMedicinessDbcListView2);

			PainDbcCheckBox.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.siaPainSyndrome));
			Connect(PainDbcCheckBox);

			AnalgesiaDbcCheckBox.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.siaAnalgesia));
			Connect(AnalgesiaDbcCheckBox);

			PainSyndromeDescriptionDbcTextBox.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.siaPainSyndromeDescription));
			Connect(PainSyndromeDescriptionDbcTextBox);

			PainDiagnosisDbcTextBox.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.siaPainDiagnosis));
			Connect(PainDiagnosisDbcTextBox);

			PainMKBLinkBox.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.siaPainMKB));
			Connect(PainMKBLinkBox);

			MKBLinkBox.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.siaMKB));
			Connect(MKBLinkBox);

			DiagnosisDbcTextBox.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.siaDiagnosis));
			Connect(DiagnosisDbcTextBox);

			// The used-equipment, needed-equipment and consumable lists also live on the registry,
			// while feedings, recipes, medicines, cares and associated diseases are collections of
			// the record itself.
			PalliativeUsedMedicalEquipmentDbcListView.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.sipPallieativeRegistry,
				                                                                     PALLIATIVE_REGISTRY.sicPalliativeUsedMedicalEquipments));
			Connect(PalliativeUsedMedicalEquipmentDbcListView);

			NeededEquipmentDbcListView2.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.sipPallieativeRegistry,
			                                                 PALLIATIVE_REGISTRY.sicPalliativeNeededEquipments));
			Connect(NeededEquipmentDbcListView2);

			PalliativeEveryDayFeedingDbcListView2.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.sicPalliativeEveryDayFeedings));
			Connect(PalliativeEveryDayFeedingDbcListView2);

			HeightDbcNumBox.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.siaHeight));
			Connect(HeightDbcNumBox);

			WeightDbcNumBox.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.siaWeight));
			Connect(WeightDbcNumBox);

			PelvicDysfunctionDbcCheckBox.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.siaPelvicDysfunction));
			Connect(PelvicDysfunctionDbcCheckBox);

			AssociatedDiseasesDbcListView2.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.sicAssociatedDiseases));
			Connect(AssociatedDiseasesDbcListView2);

			ConsumableEquipmentDbcListView.SetDataPath(new Path(PALLIATIVE_CARE_RECORD.sipPallieativeRegistry,
			                                                    PALLIATIVE_REGISTRY.sicPalliativeUsedConsumableEquipments));
			Connect(ConsumableEquipmentDbcListView);
		}


		/// <summary>
		/// Adds, under this form's own data path, the fields that the code reads but no connected
		/// control requests: the posts of both children, the post links of the service unit, and
		/// the two pain scores shown on the unbound sliders.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			// GetCollection returns the sub-collection for this form's path, so the paths added
			// below are relative to the record rather than to the root object.
			PathsCollection pathsCollection =result.GetCollection(DataPath);
			pathsCollection.Add(new Path(PALLIATIVE_CARE_RECORD.silPalliativeRecomendations,
				                           PALLIATIVE_RECOMENDATIONS.sipPost)
				                   );
			pathsCollection.Add(new Path(PALLIATIVE_CARE_RECORD.silRouteToPalliativeTreat,
				                           ROUTE_TO_PALLIATIVE_TREAT.sipPost)
				                   );
			pathsCollection.Add(new Path(PALLIATIVE_CARE_RECORD.silPatronageServiceUnit, PATRONAGE_SERVICE_UNIT.sicPatronageServicePostLinks));
			// NOSH and VASH must be fetched here because the sliders are not connected and would
			// otherwise have no loaded value to show.
			pathsCollection.Add(PALLIATIVE_CARE_RECORD.siaNOSH);
			pathsCollection.Add(PALLIATIVE_CARE_RECORD.siaVASH);
			return result;
		}

		/// <summary>
		/// Runs the form-specific state first and the base refresh second, then trims the
		/// care-provided items and updates the score label and the copy link.
		/// </summary>
		public override void RefreshData()
		{
			// The two delete buttons are enabled only for a child that exists and is still new; a
			// child that is not new cannot be removed from this form.
			DelButton.Enabled = PalliativeCareRecord.RouteToPalliativeTreat != null && PalliativeCareRecord.RouteToPalliativeTreat.IsNew;
			button2.Enabled = PalliativeCareRecord.PalliativeRecomendations != null && PalliativeCareRecord.PalliativeRecomendations.IsNew;

			// The ok image marks each glass button whose child exists, and the image is cleared
			// once that child is removed.
			PalliativeRecomendationsGlassButton.Image = PalliativeCareRecord.PalliativeRecomendations != null ? Properties.Resources.ok : null;
			RouteToPalliativeTreatGlassButton.Image = PalliativeCareRecord.RouteToPalliativeTreat != null ? Properties.Resources.ok : null;
			
			// PainSyndrome.Value drives both the pain group and the analgesia box, matching what
			// PainDbcCheckBox_CheckedChanged does when the box is ticked or cleared.
			PainDataGroupBox.Enabled = PalliativeCareRecord.PainSyndrome.Value;
			AnalgesiaDbcCheckBox.Enabled = PalliativeCareRecord.PainSyndrome.Value;

			// A null score shows as 0. TrackBar.Value throws when given a number outside the bar's
			// range, so stored VASH must stay within 0 to 100 and NOSH within the bar's range. A
			// change of value also raises ValueChanged, which writes the number back into the
			// record.
			VASHTrackBar.Value = PalliativeCareRecord.VASH.IsNull ? 0 : PalliativeCareRecord.VASH.Value;
			NOSHTrackBar.Value = PalliativeCareRecord.NOSH.IsNull ? 0 : PalliativeCareRecord.NOSH.Value;

			PalliativeRecomendationsGlassButton.Enabled = !ForceReadOnly;
			RouteToPalliativeTreatGlassButton.Enabled = !ForceReadOnly;
			// Once the registry holds a patient group, the group combo becomes read-only even when
			// the form itself can be edited.
			PatientGroupDbcComboBoxTbl.ForceReadOnly = ForceReadOnly || !PalliativeCareRecord.PallieativeRegistry.PatientGroup.IsNull;

			base.RefreshData();

			// Items are removed from the highest index down so that each index still points at its
			// original position. With six items, value 0 keeps items 0 to 3, and value 1 keeps the
			// original items 4 and 5. Any other value leaves the list as it is.
			if (PalliativeCareRecord.PalliativeCareTerms.Value == 0)
			{
				PalliativeCareProvidedDbcComboBoxTbl.Items.RemoveAt(5);
				PalliativeCareProvidedDbcComboBoxTbl.Items.RemoveAt(4);
			}
			else if (PalliativeCareRecord.PalliativeCareTerms.Value == 1)
			{
				PalliativeCareProvidedDbcComboBoxTbl.Items.RemoveAt(3);
				PalliativeCareProvidedDbcComboBoxTbl.Items.RemoveAt(2);
				PalliativeCareProvidedDbcComboBoxTbl.Items.RemoveAt(1);
				PalliativeCareProvidedDbcComboBoxTbl.Items.RemoveAt(0);
			}

			// Shows the stored VASH score followed by a percent sign, for example 40 becomes
			// "40%", and null becomes "0%".
			VASHTextBox.Text = string.Format("{0}%", PalliativeCareRecord.VASH.IsNull ? 0 : PalliativeCareRecord.VASH.Value);

			// Copying from another record is offered only while this record is new.
			CopyLinkLabel.Visible = PalliativeCareRecord.IsNew;                                     
		}

		/// <summary>
		/// Opens the recommendations child for editing, or creates it when it is missing.
		/// </summary>
		private void PalliativeRecomendationsGlassButton_Click(object sender, EventArgs e)
		{
			if (PalliativeCareRecord.PalliativeRecomendations != null)
			{
				// The form edits a clone, so a cancelled dialog leaves the real child untouched;
				// the accepted clone is then merged back with overwrite.
				PALLIATIVE_RECOMENDATIONS templateObject = (PALLIATIVE_RECOMENDATIONS)PalliativeCareRecord.PalliativeRecomendations.Clone();
				// postChanged is true when there is no current post or the child's post differs
				// from it, and it is passed to the open-form process.
				bool postChanged = LocalConfiguration.CurrentPost == null ||
													!BaseObject.Equals(PalliativeCareRecord.PalliativeRecomendations.Post, LocalConfiguration.CurrentPost);
				templateObject = PriteTra.Processes.UI.OpenFormProcess.Run(templateObject,
																													true,
																													Context,
																													this,
																													new Path(PALLIATIVE_CARE_RECORD.silPalliativeRecomendations),
																													postChanged) as PALLIATIVE_RECOMENDATIONS;
				if (templateObject != null)
				{
					PalliativeCareRecord.PalliativeRecomendations.MergeFrom(templateObject,
																																						MergeOverwriteMode.Overwrite,
																																						null);
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				// A new child is created in the record's apartment and linked back to the record
				// before the dialog opens. It is attached to the record only if the dialog returns
				// it.
				PALLIATIVE_RECOMENDATIONS newChild = (PALLIATIVE_RECOMENDATIONS)PalliativeCareRecord.Apartment.GetInstance("AKUZ.PALLIATIVE_RECOMENDATIONS",
				                                                                                                            true);
				newChild.PalliativeCareRecord = PalliativeCareRecord;
				newChild = PriteTra.Processes.UI.OpenFormProcess.Run(newChild, true, Context, this, new Path(PALLIATIVE_CARE_RECORD.silPalliativeRecomendations)) as PALLIATIVE_RECOMENDATIONS;
				if (newChild != null)
				{
					PalliativeCareRecord.PalliativeRecomendations = newChild;
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Does the same as the recommendations handler for the route-to-treatment child, with the
		/// same clone, merge and create steps.
		/// </summary>
		private void RouteToPalliativeTreatGlassButton_Click(object sender, EventArgs e)
		{
			if (PalliativeCareRecord.RouteToPalliativeTreat != null)
			{
				ROUTE_TO_PALLIATIVE_TREAT templateObject = (ROUTE_TO_PALLIATIVE_TREAT)PalliativeCareRecord.RouteToPalliativeTreat.Clone();
				bool postChanged = LocalConfiguration.CurrentPost == null ||
													!BaseObject.Equals(PalliativeCareRecord.RouteToPalliativeTreat.Post, LocalConfiguration.CurrentPost);
				templateObject = PriteTra.Processes.UI.OpenFormProcess.Run(templateObject,
																													true,
																													Context,
																													this,
																													new Path(PALLIATIVE_CARE_RECORD.silRouteToPalliativeTreat),
																													postChanged) as ROUTE_TO_PALLIATIVE_TREAT;
				if (templateObject != null)
				{
					PalliativeCareRecord.RouteToPalliativeTreat.MergeFrom(templateObject,
																																						MergeOverwriteMode.Overwrite,
																																						null);
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				ROUTE_TO_PALLIATIVE_TREAT newChild = (ROUTE_TO_PALLIATIVE_TREAT)PalliativeCareRecord.Apartment.GetInstance("AKUZ.ROUTE_TO_PALLIATIVE_TREAT",
				                                                                                                             true);
				newChild.PalliativeCareRecord = PalliativeCareRecord;
				newChild = PriteTra.Processes.UI.OpenFormProcess.Run(newChild, true, Context, this, new Path(PALLIATIVE_CARE_RECORD.silRouteToPalliativeTreat)) as ROUTE_TO_PALLIATIVE_TREAT;
				if (newChild != null)
				{
					PalliativeCareRecord.RouteToPalliativeTreat = newChild;
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Detaches the recommendations child; RefreshData then clears its ok image and disables
		/// this button.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			PalliativeCareRecord.PalliativeRecomendations = null;
			SetDirty();
			RefreshData();
		}

		/// <summary>
		/// Detaches the route-to-treatment child, with the same refresh as the recommendations
		/// delete button.
		/// </summary>
		private void DelButton_Click(object sender, EventArgs e)
		{
			PalliativeCareRecord.RouteToPalliativeTreat = null;
			SetDirty();
			RefreshData();
		}

		/// <summary>
		/// Ticking the box only enables the pain controls. Clearing it resets analgesia, the pain
		/// code, the pain diagnosis and the pain description, then refreshes those bound controls
		/// so they show the reset values.
		/// </summary>
		private void PainDbcCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (PainDbcCheckBox.Checked)
			{
				AnalgesiaDbcCheckBox.Enabled = true;
				PainDataGroupBox.Enabled = true;
			}
			else
			{
				PalliativeCareRecord.Analgesia.Value = false;
				AnalgesiaDbcCheckBox.Enabled = false;
				PalliativeCareRecord.PainMKB.IsNull = true;
				PalliativeCareRecord.PainDiagnosis.IsNull = true;
				PalliativeCareRecord.PainSyndromeDescription.IsNull = true;
				// Moving the sliders to 0 fires their ValueChanged handlers, which store 0 in NOSH
				// and VASH and set the label to "0%".
				NOSHTrackBar.Value = 0;
				VASHTrackBar.Value = 0;
				PainDataGroupBox.Enabled = false;
				AnalgesiaDbcCheckBox.RefreshData();
				PainMKBLinkBox.RefreshData();
				PainDiagnosisDbcTextBox.RefreshData();
				PainSyndromeDescriptionDbcTextBox.RefreshData();
			}
		}

		/// <summary>
		/// Writes the slider value into VASH and mirrors it in the label; this also runs when code
		/// assigns Value.
		/// </summary>
		private void VASHTrackBar_LocationChanged(object sender, EventArgs e)
		{
			PalliativeCareRecord.VASH.Value = VASHTrackBar.Value;
			VASHTextBox.Text = string.Format("{0}%", VASHTrackBar.Value);
		}

		/// <summary>
		/// Only the score is stored; NOSH has no text label to update.
		/// </summary>
		private void NOSHTrackBar_LocationChanged(object sender, EventArgs e)
		{
			PalliativeCareRecord.NOSH.Value = NOSHTrackBar.Value;
		}

		/// <summary>
		/// Copies the name of the chosen diagnosis code into the diagnosis text, or clears the text
		/// when no code object is selected, then refreshes the text box to show the new value.
		/// </summary>
		private void MKBCodeLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = MKBLinkBox.DataObject as MKB;
			if (mkb != null)
			{
				PalliativeCareRecord.Diagnosis.Value = mkb.Name.Value;
			}
			else
			{
				PalliativeCareRecord.Diagnosis.IsNull = true;
			}
			DiagnosisDbcTextBox.RefreshData();
		}

		/// <summary>
		/// Same as the diagnosis handler, but for the pain code and the pain diagnosis text.
		/// </summary>
		private void PainMKBCodeLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = PainMKBLinkBox.DataObject as MKB;
			if (mkb != null)
			{
				PalliativeCareRecord.PainDiagnosis.Value = mkb.Name.Value;
			}
			else
			{
				PalliativeCareRecord.PainDiagnosis.IsNull = true;
			}
			PainDiagnosisDbcTextBox.RefreshData();
		}

		/// <summary>
		/// The care-provided combo is refreshed first and then trimmed with the same index rules as
		/// RefreshData, so its items follow the newly chosen terms value.
		/// </summary>
		private void PalliativeCareTermsDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			PalliativeCareProvidedDbcComboBoxTbl.RefreshData();
			if (PalliativeCareRecord.PalliativeCareTerms.Value == 0)
			{
				PalliativeCareProvidedDbcComboBoxTbl.Items.RemoveAt(5);
				PalliativeCareProvidedDbcComboBoxTbl.Items.RemoveAt(4);
				return;
			}
			if (PalliativeCareRecord.PalliativeCareTerms.Value == 1)
			{
				PalliativeCareProvidedDbcComboBoxTbl.Items.RemoveAt(3);
				PalliativeCareProvidedDbcComboBoxTbl.Items.RemoveAt(2);
				PalliativeCareProvidedDbcComboBoxTbl.Items.RemoveAt(1);
				PalliativeCareProvidedDbcComboBoxTbl.Items.RemoveAt(0); 
			}
		}

		/// <summary>
		/// The kind of care entry to add depends on the terms value: 0 opens the context menu at
		/// the cursor, 1 creates an ambulance care entry directly, and any other value adds
		/// nothing.
		/// </summary>
		private void PalliativeCaresDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			if (PalliativeCareRecord.PalliativeCareTerms.Value == 0)
			{
				AddContextMenuStrip.Show(Control.MousePosition); 
			}
			else if (PalliativeCareRecord.PalliativeCareTerms.Value == 1)
			{
				PALLIATIVE_AMBULANCE_CARE palliativeAmbulanceCare = (PALLIATIVE_AMBULANCE_CARE)
																		PalliativeCareRecord.Apartment.GetInstance("AKUZ.PALLIATIVE_AMBULANCE_CARE", true);
				palliativeAmbulanceCare.PalliativeCareRecord = PalliativeCareRecord;
				// The entry is added to PalliativeCares only if the dialog returns it; a cancelled
				// dialog leaves the collection unchanged.
				palliativeAmbulanceCare = PriteTra.Processes.UI.OpenFormProcess.Run(palliativeAmbulanceCare, true, null, this, new Path(PALLIATIVE_CARE_RECORD.sicPalliativeCares)) as PALLIATIVE_AMBULANCE_CARE;
				if (palliativeAmbulanceCare != null)
				{
					PalliativeCareRecord.PalliativeCares.Add(palliativeAmbulanceCare);
					SetDirty();
					PalliativeCaresDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// Menu choice for terms value 0: creates a hospital care entry linked to the record and
		/// adds it once the dialog accepts it.
		/// </summary>
		private void HospitalStripMenuItem_Click(object sender, EventArgs e)
		{
			PALLIATIVE_HOSPITAL_CARE palliativeHospitalCare = (PALLIATIVE_HOSPITAL_CARE)
																		PalliativeCareRecord.Apartment.GetInstance("AKUZ.PALLIATIVE_HOSPITAL_CARE", true);
			palliativeHospitalCare.PalliativeCareRecord = PalliativeCareRecord;
			palliativeHospitalCare = PriteTra.Processes.UI.OpenFormProcess.Run(palliativeHospitalCare, true, null, this, new Path(PALLIATIVE_CARE_RECORD.sicPalliativeCares)) as PALLIATIVE_HOSPITAL_CARE;
			if (palliativeHospitalCare != null)
			{
				PalliativeCareRecord.PalliativeCares.Add(palliativeHospitalCare);
				SetDirty();
				PalliativeCaresDbcListView2.RefreshData();
			}
		}

		/// <summary>
		/// The other menu choice: creates a nursing care entry in the same way.
		/// </summary>
		private void NursingStripMenuItem_Click(object sender, EventArgs e)
		{
			PALLIATIVE_NURSING_CARE palliativeNursingCare = (PALLIATIVE_NURSING_CARE)
																		PalliativeCareRecord.Apartment.GetInstance("AKUZ.PALLIATIVE_NURSING_CARE", true);
			palliativeNursingCare.PalliativeCareRecord = PalliativeCareRecord;
			palliativeNursingCare = PriteTra.Processes.UI.OpenFormProcess.Run(palliativeNursingCare, true, null, this, new Path(PALLIATIVE_CARE_RECORD.sicPalliativeCares)) as PALLIATIVE_NURSING_CARE;
			if (palliativeNursingCare != null)
			{
				PalliativeCareRecord.PalliativeCares.Add(palliativeNursingCare);
				SetDirty();
				PalliativeCaresDbcListView2.RefreshData();
			}
		}

		/// <summary>
		/// When the recipes list is not empty, the handler shows a warning and returns, whatever
		/// button the user clicks.
		/// </summary>
		private void RecipesAddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if(PalliativeRecipesDbcListView2.Items.Count > 0)
			{
				MessageBox.Show("Внимание! Текущий список рецептов будет удалён.", "Заполнение списка рецептов", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
				return;
			}
		}

		/// <summary>
		/// Same as the recipes handler, but for the used-medicines list.
		/// </summary>
		private void UsedMedicinesAddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (PalliativeUsedMedicinessDbcListView2.Items.Count > 0)
			{
				MessageBox.Show("Внимание! Текущий список использованных препаратов будет удалён.", "Заполнение списка препаратов", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
				return;
			}
		}

		/// <summary>
		/// Care-provided value 5 shows the team-composition link and disables the post box; every
		/// other value hides the link and enables the box again.
		/// </summary>
		private void PalliativeCareProvidedDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			if (PalliativeCareRecord.PalliativeCareProvided.Value == 5)
			{
				linkLabel1.Visible = true;
				PostVCLibLinkBox.Enabled = false;
			}
			else
			{
				linkLabel1.Visible = false;
				PostVCLibLinkBox.Enabled = true;
			}
		}

		/// <summary>
		/// Opens the patronage service unit child for editing, or creates it. It follows the clone,
		/// merge and create steps of the recommendations handler, but postChanged is taken from the
		/// record's own post.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (PalliativeCareRecord.PatronageServiceUnit != null)
			{
				PATRONAGE_SERVICE_UNIT templateObject = (PATRONAGE_SERVICE_UNIT)PalliativeCareRecord.PatronageServiceUnit.Clone();
				bool postChanged = LocalConfiguration.CurrentPost == null ||
													!BaseObject.Equals(PalliativeCareRecord.Post, LocalConfiguration.CurrentPost);
				templateObject = PriteTra.Processes.UI.OpenFormProcess.Run(templateObject,
																													true,
																													Context,
																													this,
																													new Path(PALLIATIVE_CARE_RECORD.silPatronageServiceUnit),
																													postChanged) as PATRONAGE_SERVICE_UNIT;
				if (templateObject != null)
				{
					PalliativeCareRecord.PatronageServiceUnit.MergeFrom(templateObject,
																																						MergeOverwriteMode.Overwrite,
																																						null);
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				PATRONAGE_SERVICE_UNIT newChild = (PATRONAGE_SERVICE_UNIT)PalliativeCareRecord.Apartment.GetInstance("AKUZ.PATRONAGE_SERVICE_UNIT",
				                                                                                                     true);
				newChild.PalliativeCareRecord = PalliativeCareRecord;
				newChild = PriteTra.Processes.UI.OpenFormProcess.Run(newChild, true, Context, this, new Path(PALLIATIVE_CARE_RECORD.silPatronageServiceUnit)) as PATRONAGE_SERVICE_UNIT;
				if (newChild != null)
				{
					PalliativeCareRecord.PatronageServiceUnit = newChild;
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Lets the user pick a single medical product and wraps it in a new needed-equipment
		/// entry.
		/// </summary>
		private void NeededEquipmentDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			StandardListFormParameters listFormParameters = new StandardListFormParameters();
			listFormParameters.Entity = "AKUZ.PALLIATIVE_MEDICAL_PRODUCT";
			listFormParameters.MultiSelect = false;
			listFormParameters.Caption = "Добавление необходимого оборудования";
			listFormParameters.Context = "Filter UI";
			listFormParameters.FetchAttributes = new PathsCollection();
			listFormParameters.FetchAttributes.Add(new Path(PALLIATIVE_MEDICAL_PRODUCT.siaPalliativeMedicalProductID));
			object child = PriteTra.Processes.UI.OpenListProcess.Run(listFormParameters, true);
			if (child != null)
			{
				PALLIATIVE_MEDICAL_PRODUCT newChild = child as PALLIATIVE_MEDICAL_PRODUCT;
				if (newChild != null)
				{
					// The entry is added to a clone of the registry, so cancelling its dialog
					// leaves the real registry unchanged. The clone is merged back with overwrite
					// only when the dialog returns the entry.
					PALLIATIVE_REGISTRY pallieativeRegistry = (PALLIATIVE_REGISTRY)PalliativeCareRecord.PallieativeRegistry.Clone();
					PALLIATIVE_NEEDED_EQUIPMENT palliativeNeededEquipment = (PALLIATIVE_NEEDED_EQUIPMENT)pallieativeRegistry.PalliativeNeededEquipments.AddNewChild();
					palliativeNeededEquipment.PalliativeMedicalProduct = newChild;

					if (PriteTra.Processes.UI.OpenFormProcess.Run(palliativeNeededEquipment, true, null, this, (Path)null) is PALLIATIVE_NEEDED_EQUIPMENT)
						{
							PalliativeCareRecord.PallieativeRegistry.MergeFrom(pallieativeRegistry, MergeOverwriteMode.Overwrite, null);
							SetDirty();
							NeededEquipmentDbcListView2.RefreshData();
						}
				}
			}
		}

		/// <summary>
		/// An edited entry whose ToDelete flag is set is removed from the registry's collection.
		/// The used-equipment list is refreshed in every case, because it reads the same registry.
		/// </summary>
		private void NeededEquipmentDbcListView2_OnEdited(object sender, EventArgs e)
		{
			PALLIATIVE_NEEDED_EQUIPMENT palliativeNeededEquipment = (PALLIATIVE_NEEDED_EQUIPMENT)NeededEquipmentDbcListView2.SelectedObject;
			if (palliativeNeededEquipment.ToDelete.Value)
			{
				PalliativeCareRecord.PallieativeRegistry.PalliativeNeededEquipments.Remove(palliativeNeededEquipment);
				NeededEquipmentDbcListView2.RefreshData();
			}
			PalliativeUsedMedicalEquipmentDbcListView.RefreshData();
		}

		/// <summary>
		/// Lets the user pick an earlier record of the same registry and copies its terms, care
		/// provider, pelvic flag and four child lists into this record.
		/// </summary>
		private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			StandardListFormParameters listFormParameters = new StandardListFormParameters();
			listFormParameters.Entity = "AKUZ.PALLIATIVE_CARE_RECORD";
			listFormParameters.MultiSelect = false;
			listFormParameters.Caption = "Заполнить из предыдущей записи";
			listFormParameters.Context = "Filter UI";
			// The hidden filter limits the list to records of this registry. When this record has
			// a diagnosis code, a preferred filter on that code is also applied.
			listFormParameters.HiddenFilterLexem = new Criterion(new Path(PALLIATIVE_CARE_RECORD.sipPallieativeRegistry),
				new BaseObjectOperand(PalliativeCareRecord.PallieativeRegistry, null));
			if (!PalliativeCareRecord.MKB.IsEmpty)
			{
				listFormParameters.PreferedFilterLexem = new Criterion(new Path(PALLIATIVE_CARE_RECORD.siaMKB),
				new ConstOperand(PalliativeCareRecord.MKB.Value));
			}
			listFormParameters.FetchAttributes = new PathsCollection();
			listFormParameters.FetchAttributes.Add(new Path(PALLIATIVE_CARE_RECORD.sichPalliativeCareTerms));
			listFormParameters.FetchAttributes.Add(new Path(PALLIATIVE_CARE_RECORD.sichPalliativeCareProvided));
			listFormParameters.FetchAttributes.Add(new Path(PALLIATIVE_CARE_RECORD.siaPelvicDysfunction));
			// Each list view's copy attributes are nested under their collection in the fetch, so
			// the picked record arrives with exactly the fields that copyToCollection will copy.
			PathsCollection pcCopyPalliativeEveryDayFeedings = PalliativeEveryDayFeedingDbcListView2.CopyAttributes;
			PathsCollection pcCopyPalliativeRecipes = PalliativeRecipesDbcListView2.CopyAttributes;
			PathsCollection pcCopyPalliativeUsedMediciness = PalliativeUsedMedicinessDbcListView2.CopyAttributes;
			PathsCollection pcCopyPalliativeCares = PalliativeCaresDbcListView2.CopyAttributes;
			listFormParameters.FetchAttributes.GetCollection(PALLIATIVE_CARE_RECORD.sicPalliativeEveryDayFeedings).Add(pcCopyPalliativeEveryDayFeedings);
			listFormParameters.FetchAttributes.GetCollection(PALLIATIVE_CARE_RECORD.sicPalliativeRecipes).Add(pcCopyPalliativeRecipes);
			listFormParameters.FetchAttributes.GetCollection(PALLIATIVE_CARE_RECORD.sicPalliativeUsedMediciness).Add(pcCopyPalliativeUsedMediciness);
			listFormParameters.FetchAttributes.GetCollection(PALLIATIVE_CARE_RECORD.sicPalliativeCares).Add(pcCopyPalliativeCares);

			Object result = PriteTra.Processes.UI.OpenListProcess.OpenListModal(listFormParameters);

			if (result != null)
			{
				PALLIATIVE_CARE_RECORD palliativeCareRecord = result as PALLIATIVE_CARE_RECORD;
				if (palliativeCareRecord != null)
				{
					// The scalar fields are set before the controls are refreshed, so each control
					// shows the copied value.
					PalliativeCareRecord.PalliativeCareTerms.Value = palliativeCareRecord.PalliativeCareTerms.Value;
					PalliativeCareRecord.PalliativeCareProvided.Value = palliativeCareRecord.PalliativeCareProvided.Value;
					PalliativeCareRecord.PelvicDysfunction.Value = palliativeCareRecord.PelvicDysfunction.Value;

					// Copied children are appended; entries already in this record's lists are
					// kept.
					copyToCollection(palliativeCareRecord.PalliativeEveryDayFeedings, PalliativeCareRecord.PalliativeEveryDayFeedings, pcCopyPalliativeEveryDayFeedings);
					copyToCollection(palliativeCareRecord.PalliativeRecipes, PalliativeCareRecord.PalliativeRecipes, pcCopyPalliativeRecipes);
					copyToCollection(palliativeCareRecord.PalliativeUsedMediciness, PalliativeCareRecord.PalliativeUsedMediciness, pcCopyPalliativeUsedMediciness);
					copyToCollection(palliativeCareRecord.PalliativeCares, PalliativeCareRecord.PalliativeCares, pcCopyPalliativeCares);
					PalliativeCareTermsDbcComboBoxTbl.RefreshData();
					PalliativeCareProvidedDbcComboBoxTbl.RefreshData();
					PelvicDysfunctionDbcCheckBox.RefreshData();
					PalliativeEveryDayFeedingDbcListView2.RefreshData();
					PalliativeRecipesDbcListView2.RefreshData();
					PalliativeUsedMedicinessDbcListView2.RefreshData();
					PalliativeCaresDbcListView2.RefreshData();
					SetDirty();
				}
			}
		}

		/// <summary>
		/// For each child in copyFrom, creates a new child in copyTo and copies only the fields in
		/// pcCopyAttributes. A null attribute set copies nothing, and an empty source adds no
		/// children.
		/// </summary>
		private void copyToCollection(ChildList copyFrom, ChildList copyTo, PathsCollection pcCopyAttributes)
		{
			if (pcCopyAttributes != null)
			{
				foreach (BaseObject childCopyFrom in copyFrom)
				{
					BaseObject childCopyTo = copyTo.AddNewChild();
					VCLib.Common.Utilities.CopyFields(childCopyFrom, childCopyTo, pcCopyAttributes, null);
				}
			}
		}
  }
}

/*
 * Edits one newborn record of type CDA_NEWBORN_RENMEZO in a two-tab data form. The first tab binds
 * the record's scalar fields to editor controls. The second tab offers an Add/Open button and a
 * Delete button for each of fourteen optional sub-sections. CustomInitControls ties each editor
 * control to a data path, GetRequiredAttributes adds the fourteen section references to the base
 * form's paths, and RefreshData sets each button pair from whether its section is present. An Add
 * click edits a copy in a separate form and merges it back only when that form returns an object;
 * a Delete click clears the reference, and every change that lands ends with SetDirty followed by
 * RefreshData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Uses DataObjectAtPath, Connect, SetDirty and base.RefreshData inherited from AKUZDataForm.
	/// This class supplies the control bindings, the extra required paths and the per-section
	/// button logic.
	/// </summary>
	public class CdaNewbornRenmezoForm : AKUZDataForm
	{
		/// <summary>
		/// Casts DataObjectAtPath again on every read, so it always follows the object the form
		/// currently points at. The explicit cast throws InvalidCastException if that object has
		/// another type. If the object is null the cast yields null, and RefreshData and every
		/// click handler then fail on their first member access.
		/// </summary>
		AKUZ.Entities.CDA_NEWBORN_RENMEZO CdaNewbornRenmezo { get { return (AKUZ.Entities.CDA_NEWBORN_RENMEZO)DataObjectAtPath; } }

		/// <summary>
		/// Maps a button to a ButtonsLink; the constructor is the only code here that touches this
		/// field.
		/// </summary>
		private Dictionary<Button, ButtonsLink> _controls;

		public CdaNewbornRenmezoForm()
		{
			// Creates every control, gives each Add button the caption "Добавить" and each Delete
			// button Enabled = false, and subscribes the Click handlers below. RefreshData later
			// overwrites those captions and Enabled states from the data.
			InitializeComponent();
			// The field has no initializer, so it is null at this point and an empty dictionary is
			// created.
			if (_controls == null) 
				_controls = new Dictionary<Button, ButtonsLink>();
		}

		/// <summary>
		/// Binds every data-entry control on the first tab, plus the two recommendation text boxes
		/// on the second tab. Each control gets a path constant of CDA_NEWBORN_RENMEZO through
		/// SetDataPath and is then handed to Connect. Adding a control means adding both calls,
		/// with the path set first as everywhere here.
		/// </summary>
		protected override void CustomInitControls()
		{
            // Place-of-birth type link box (label "Тип места рождения"); it is bound first
            // although it sits at the bottom right of the tab.
            PlaceTypeVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.sipEhrRusSacecif7bu);
            this.Connect(PlaceTypeVcLibLinkBox);
            EhrRusNb5m9balpiVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.sipEhrRusNb5m9balpi);
			this.Connect(EhrRusNb5m9balpiVCLibLinkBox);
			LastNameDbcTextBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.siaLastName);
			this.Connect(LastNameDbcTextBox);
			NameDbcTextBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.siaName);
			this.Connect(NameDbcTextBox);
			FatherNameDbcTextBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.siaFatherName);
			this.Connect(FatherNameDbcTextBox);
			EhrRusC51007VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.sipEhrRusC51007);
			this.Connect(EhrRusC51007VCLibLinkBox);
			BirthDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.siaBirthDate);
			this.Connect(BirthDateVCLibDateBox);
			EhrRusHvp675VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.sipEhrRusHvp675);
			this.Connect(EhrRusHvp675VCLibLinkBox);
			EhrRusFrn367VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.sipEhrRusFrn367);
			this.Connect(EhrRusFrn367VCLibLinkBox);
			EhrRusC43011VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.sipEhrRusC43011);
			this.Connect(EhrRusC43011VCLibLinkBox);
			BloodGroupVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.sipBloodGroup);
			this.Connect(BloodGroupVCLibLinkBox);
            // Rh link box (label "Резус принадлежность"), bound right after blood group, matching
            // its position below blood group on screen.
            RHVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.sipRhFactor);
            this.Connect(RHVcLibLinkBox);
			NeonatalScreeningCollectionDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.siaNeonatalScreeningCollectionDate);
			this.Connect(NeonatalScreeningCollectionDateVCLibDateBox);
			// The three screening status combo boxes each sit in a group box with a date box.
			// Their status paths are bound here; the audiological and cardiological dates follow,
			// and the neonatal date was bound just above.
			NeonatalehrComboBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.sipNeonatalStatus);
			this.Connect(NeonatalehrComboBox);
			AudiologicalehrComboBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.sipAudiologicalStatus);
			this.Connect(AudiologicalehrComboBox);
			CardiologicalehrComboBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.sipCardiologicalStatus);
			this.Connect(CardiologicalehrComboBox);
			AudiologicalScreeningDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.siaAudiologicalScreeningDate);
			this.Connect(AudiologicalScreeningDateVCLibDateBox);
			CardiologicalScreeningDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.siaCardiologicalScreeningDate);
			this.Connect(CardiologicalScreeningDateVCLibDateBox);
			// Single check box on the first tab, bound with the same two-call pattern as the text
			// and link boxes.
			NewBurnEarlyApplicationDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.siaNewBurnEarlyApplication);
			this.Connect(NewBurnEarlyApplicationDbcCheckBox);
			// These two multi-line boxes are the only direct editors on the "Секции" tab; every
			// other section there is edited through a separate form opened by its Add button.
			RecTreatDbcTextBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.siaSectionRecTreat);
			this.Connect(RecTreatDbcTextBox);
			RecOtherDbcTextBox.SetDataPath(AKUZ.Entities.CDA_NEWBORN_RENMEZO.siaSectionRecOther);
			this.Connect(RecOtherDbcTextBox);
		}

		/// <summary>
		/// Extends the base form's attribute paths with the fourteen section references, which are
		/// exactly the properties RefreshData and the Add/Delete handlers read. The base collection
		/// is fetched first and returned with the additions, so any path the base lists stays in.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection pc = base.GetRequiredAttributes(context);

			// Each of the fourteen sections appears once. The order here does not follow the
			// button order on screen.
			pc.Add(AKUZ.Entities.CDA_NEWBORN_RENMEZO.sipCdaImmNewbornRenmezo);
			pc.Add(AKUZ.Entities.CDA_NEWBORN_RENMEZO.sipCdaSectionHospNewbornRenmezo);
			pc.Add(AKUZ.Entities.CDA_NEWBORN_RENMEZO.silCdaVitalparamNewbornRenmezo);
			pc.Add(AKUZ.Entities.CDA_NEWBORN_RENMEZO.silCdaScoresLabodeliNewbornRenmezo);
			pc.Add(AKUZ.Entities.CDA_NEWBORN_RENMEZO.silCdaPathologicalReactionsNewbornRenmezo);
			pc.Add(AKUZ.Entities.CDA_NEWBORN_RENMEZO.silCdaReslabNewbornRenmezo);
			pc.Add(AKUZ.Entities.CDA_NEWBORN_RENMEZO.silCdaResconsNewbornRenmezo);
			pc.Add(AKUZ.Entities.CDA_NEWBORN_RENMEZO.silCdaSumNewbornRenmezo);
			pc.Add(AKUZ.Entities.CDA_NEWBORN_RENMEZO.silCdaSurNewbornRenmezo);
			pc.Add(AKUZ.Entities.CDA_NEWBORN_RENMEZO.silCdaProcedureNewbornRenmezo);
			// The departments path uses the stem NewbornDepartments rather than NewbornRenmezo,
			// matching the CdaEpicrisisNewbornDepartments property its buttons use.
			pc.Add(AKUZ.Entities.CDA_NEWBORN_RENMEZO.silCdaEpicrisisNewbornDepartments);
			pc.Add(AKUZ.Entities.CDA_NEWBORN_RENMEZO.silCdaServicesNewbornRenmezo);
			pc.Add(AKUZ.Entities.CDA_NEWBORN_RENMEZO.silCdaDgnNewbornRenmezo);
			pc.Add(AKUZ.Entities.CDA_NEWBORN_RENMEZO.silCdaResinstrNewbornRenmezo);
			// The collection instance obtained from the base call is returned, now holding the
			// base paths plus these fourteen.
			return pc;
		}

		/// <summary>
		/// Sets each of the fourteen Add/Delete pairs from whether its section reference is null,
		/// then lets the base refresh. Example: with only the diagnosis section present, DgnAdd
		/// reads "Открыть" and DgnDelete is enabled, while the other thirteen Add buttons read
		/// "Добавить" and their Delete buttons are disabled.
		/// </summary>
		public override void RefreshData()
		{
			// "Открыть" (open) means the section exists and a click edits a clone of it;
			// "Добавить" (add) means it is null and a click creates one.
			VitalAdd.Text = CdaNewbornRenmezo.CdaVitalparamNewbornRenmezo != null ? "Открыть" : "Добавить";
			// Delete is clickable only when there is a section to remove. The Delete handlers
			// themselves do not test for null.
			VitalDelete.Enabled = CdaNewbornRenmezo.CdaVitalparamNewbornRenmezo != null;
			LabodeliAdd.Text = CdaNewbornRenmezo.CdaScoresLabodeliNewbornRenmezo != null ? "Открыть" : "Добавить";
			LabodeliDelete.Enabled = CdaNewbornRenmezo.CdaScoresLabodeliNewbornRenmezo != null;
			ImmAdd.Text = CdaNewbornRenmezo.CdaImmNewbornRenmezo != null ? "Открыть" : "Добавить";
			ImmDelete.Enabled = CdaNewbornRenmezo.CdaImmNewbornRenmezo != null;
			PathAdd.Text = CdaNewbornRenmezo.CdaPathologicalReactionsNewbornRenmezo != null ? "Открыть" : "Добавить";
			PathDelete.Enabled = CdaNewbornRenmezo.CdaPathologicalReactionsNewbornRenmezo != null;
			ReslabAdd.Text = CdaNewbornRenmezo.CdaReslabNewbornRenmezo != null ? "Открыть" : "Добавить";
			ReslabDelete.Enabled = CdaNewbornRenmezo.CdaReslabNewbornRenmezo != null;
			ResconsAdd.Text = CdaNewbornRenmezo.CdaResconsNewbornRenmezo != null ? "Открыть" : "Добавить";
			ResconsDelete.Enabled = CdaNewbornRenmezo.CdaResconsNewbornRenmezo != null;
			SumAdd.Text = CdaNewbornRenmezo.CdaSumNewbornRenmezo != null ? "Открыть" : "Добавить";
			SumDelete.Enabled = CdaNewbornRenmezo.CdaSumNewbornRenmezo != null;
			SurAdd.Text = CdaNewbornRenmezo.CdaSurNewbornRenmezo != null ? "Открыть" : "Добавить";
			SurDelete.Enabled = CdaNewbornRenmezo.CdaSurNewbornRenmezo != null;
			ProcAdd.Text = CdaNewbornRenmezo.CdaProcedureNewbornRenmezo != null ? "Открыть" : "Добавить";
			ProcDelete.Enabled = CdaNewbornRenmezo.CdaProcedureNewbornRenmezo != null;
			EpicrisisDepartmentsAdd.Text = CdaNewbornRenmezo.CdaEpicrisisNewbornDepartments != null ? "Открыть" : "Добавить";
			EpicrisisDepartmentsDelete.Enabled = CdaNewbornRenmezo.CdaEpicrisisNewbornDepartments != null;
			ServicesAdd.Text = CdaNewbornRenmezo.CdaServicesNewbornRenmezo != null ? "Открыть" : "Добавить";
			ServicesDelete.Enabled = CdaNewbornRenmezo.CdaServicesNewbornRenmezo != null;
			HospAdd.Text = CdaNewbornRenmezo.CdaSectionHospNewbornRenmezo != null ? "Открыть" : "Добавить";
			HospDelete.Enabled = CdaNewbornRenmezo.CdaSectionHospNewbornRenmezo != null;
			DgnAdd.Text = CdaNewbornRenmezo.CdaDgnNewbornRenmezo != null ? "Открыть" : "Добавить";
			DgnDelete.Enabled = CdaNewbornRenmezo.CdaDgnNewbornRenmezo != null;
			ResinstrAdd.Text = CdaNewbornRenmezo.CdaResinstrNewbornRenmezo != null ? "Открыть" : "Добавить";
			ResinstrDelete.Enabled = CdaNewbornRenmezo.CdaResinstrNewbornRenmezo != null;
			// The base refresh runs after all button states are set. Every successful Add and
			// every Delete reaches it through this override.
			base.RefreshData();
		}

		/// <summary>
		/// Add/Open for the vital-parameters section. The other Add handlers follow this same
		/// pattern; their differences are noted at each one.
		/// </summary>
		void VitalAdd_Click(object sender, EventArgs e)
		{

			{
				// Null means the section does not exist yet. It is created on a copy of the whole
				// record, so cancelling the sub-form leaves the live record untouched.
				if (CdaNewbornRenmezo.CdaVitalparamNewbornRenmezo == null)
				{
					// Holds the copy of the whole record that carries the new section until the
					// sub-form returns. It is simply dropped when the edit is cancelled.
					AKUZ.Entities.CDA_NEWBORN_RENMEZO direct_edit_backup;
					direct_edit_backup = (AKUZ.Entities.CDA_NEWBORN_RENMEZO)CdaNewbornRenmezo.Clone();

					AKUZ.Entities.CDA_VITALPARAM_NEWBORN_RENMEZO newItem;
					// Creates the section in the backup's Apartment by type name. The name string
					// must match the cast type, or the cast throws InvalidCastException.
					newItem = (AKUZ.Entities.CDA_VITALPARAM_NEWBORN_RENMEZO)direct_edit_backup.Apartment.GetInstance("AKUZ.CDA_VITALPARAM_NEWBORN_RENMEZO", true);
					// Attached to the copy before the sub-form opens, so the new section is
					// already linked to a parent record while it is being edited.
					direct_edit_backup.CdaVitalparamNewbornRenmezo = newItem;
					// Opens the sub-form for the new section with the discharge-epicrisis context
					// and this form as owner. The "as" cast turns a null or differently typed
					// result into null, which counts as cancel. Only that null test uses the
					// returned object; the backup still holds the instance that was passed in, and
					// the backup is what gets merged.
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_VITALPARAM_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						// The Overwrite merge copies the backup, now including the new section,
						// onto the existing live object. The record object is not replaced, so the
						// form keeps pointing at the same record.
						CdaNewbornRenmezo.MergeFrom(direct_edit_backup, PriteTra.Common.MergeOverwriteMode.Overwrite);
						// Marks the form changed before RefreshData switches this pair to
						// "Открыть" with Delete enabled.
						SetDirty();
						RefreshData();
					}
				}
				else
				{
					// Existing section: only the section is cloned, and the sub-form edits that
					// clone, so a cancel leaves the stored section unchanged.
					AKUZ.Entities.CDA_VITALPARAM_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_VITALPARAM_NEWBORN_RENMEZO)CdaNewbornRenmezo.CdaVitalparamNewbornRenmezo.Clone();
					// Same context as the create branch; a null result throws the clone away.
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_VITALPARAM_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						// Copies the edited clone's values into the existing section object, which
						// stays attached to the record.
						CdaNewbornRenmezo.CdaVitalparamNewbornRenmezo.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Removes the vital-parameters section by clearing its reference, with no confirmation.
		/// SetDirty and RefreshData then return the pair to "Добавить" with Delete disabled.
		/// </summary>
		void VitalDelete_Click(object sender, EventArgs e)
		{
			{
				CdaNewbornRenmezo.CdaVitalparamNewbornRenmezo = null;
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Add/Open for the scores section. The flow is the same as vital parameters, except that
		/// both branches use NewBornRenmezoContext.
		/// </summary>
		void LabodeliAdd_Click(object sender, EventArgs e)
		{

			{
				// Create branch: works on a clone of the record, just as the vital-parameters
				// handler does.
				if (CdaNewbornRenmezo.CdaScoresLabodeliNewbornRenmezo == null)
				{
					AKUZ.Entities.CDA_NEWBORN_RENMEZO direct_edit_backup;
					direct_edit_backup = (AKUZ.Entities.CDA_NEWBORN_RENMEZO)CdaNewbornRenmezo.Clone();

					AKUZ.Entities.CDA_SCORES_LABODELI_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_SCORES_LABODELI_NEWBORN_RENMEZO)direct_edit_backup.Apartment.GetInstance("AKUZ.CDA_SCORES_LABODELI_NEWBORN_RENMEZO", true);
					direct_edit_backup.CdaScoresLabodeliNewbornRenmezo = newItem;
					// This section opens its sub-form with NewBornRenmezoContext, not the
					// discharge-epicrisis context used by most other sections. Changing it changes
					// which form the sub-form process picks.
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, NewBornRenmezoContext, this, null) as AKUZ.Entities.CDA_SCORES_LABODELI_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.MergeFrom(direct_edit_backup, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
				else
				{
					AKUZ.Entities.CDA_SCORES_LABODELI_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_SCORES_LABODELI_NEWBORN_RENMEZO)CdaNewbornRenmezo.CdaScoresLabodeliNewbornRenmezo.Clone();
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, NewBornRenmezoContext, this, null) as AKUZ.Entities.CDA_SCORES_LABODELI_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						// For an existing scores section the parent record is not cloned; the
						// edited values go straight into the stored section object.
						CdaNewbornRenmezo.CdaScoresLabodeliNewbornRenmezo.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Clears the scores section; every Delete handler does the same for its own reference.
		/// </summary>
		void LabodeliDelete_Click(object sender, EventArgs e)
		{
			{
				CdaNewbornRenmezo.CdaScoresLabodeliNewbornRenmezo = null;
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Immunization section: the same flow as vital parameters, with the discharge-epicrisis
		/// context in both branches.
		/// </summary>
		void ImmAdd_Click(object sender, EventArgs e)
		{

			{
				if (CdaNewbornRenmezo.CdaImmNewbornRenmezo == null)
				{
					AKUZ.Entities.CDA_NEWBORN_RENMEZO direct_edit_backup;
					direct_edit_backup = (AKUZ.Entities.CDA_NEWBORN_RENMEZO)CdaNewbornRenmezo.Clone();

					AKUZ.Entities.CDA_IMM_NEWBORN_RENMEZO newItem;
					// The immunization type name passed to GetInstance and the cast type must name
					// the same entity.
					newItem = (AKUZ.Entities.CDA_IMM_NEWBORN_RENMEZO)direct_edit_backup.Apartment.GetInstance("AKUZ.CDA_IMM_NEWBORN_RENMEZO", true);
					direct_edit_backup.CdaImmNewbornRenmezo = newItem;
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_IMM_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.MergeFrom(direct_edit_backup, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
				else
				{
					AKUZ.Entities.CDA_IMM_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_IMM_NEWBORN_RENMEZO)CdaNewbornRenmezo.CdaImmNewbornRenmezo.Clone();
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_IMM_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.CdaImmNewbornRenmezo.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Clearing this reference also removes the immunization section from what the merge-based
		/// Add path would later copy, because a later Add clones the record without it.
		/// </summary>
		void ImmDelete_Click(object sender, EventArgs e)
		{
			{
				CdaNewbornRenmezo.CdaImmNewbornRenmezo = null;
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Pathological-reactions section: the same flow and context as vital parameters.
		/// </summary>
		void PathAdd_Click(object sender, EventArgs e)
		{

			{
				if (CdaNewbornRenmezo.CdaPathologicalReactionsNewbornRenmezo == null)
				{
					AKUZ.Entities.CDA_NEWBORN_RENMEZO direct_edit_backup;
					direct_edit_backup = (AKUZ.Entities.CDA_NEWBORN_RENMEZO)CdaNewbornRenmezo.Clone();

					AKUZ.Entities.CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO)direct_edit_backup.Apartment.GetInstance("AKUZ.CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO", true);
					direct_edit_backup.CdaPathologicalReactionsNewbornRenmezo = newItem;
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.MergeFrom(direct_edit_backup, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
				else
				{
					AKUZ.Entities.CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO)CdaNewbornRenmezo.CdaPathologicalReactionsNewbornRenmezo.Clone();
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.CdaPathologicalReactionsNewbornRenmezo.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Removes the pathological-reactions section; the button pair resets through RefreshData.
		/// </summary>
		void PathDelete_Click(object sender, EventArgs e)
		{
			{
				CdaNewbornRenmezo.CdaPathologicalReactionsNewbornRenmezo = null;
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Laboratory-results section: the same flow and context as vital parameters.
		/// </summary>
		void ReslabAdd_Click(object sender, EventArgs e)
		{

			{
				if (CdaNewbornRenmezo.CdaReslabNewbornRenmezo == null)
				{
					AKUZ.Entities.CDA_NEWBORN_RENMEZO direct_edit_backup;
					direct_edit_backup = (AKUZ.Entities.CDA_NEWBORN_RENMEZO)CdaNewbornRenmezo.Clone();

					AKUZ.Entities.CDA_RESLAB_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_RESLAB_NEWBORN_RENMEZO)direct_edit_backup.Apartment.GetInstance("AKUZ.CDA_RESLAB_NEWBORN_RENMEZO", true);
					direct_edit_backup.CdaReslabNewbornRenmezo = newItem;
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_RESLAB_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.MergeFrom(direct_edit_backup, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
				else
				{
					AKUZ.Entities.CDA_RESLAB_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_RESLAB_NEWBORN_RENMEZO)CdaNewbornRenmezo.CdaReslabNewbornRenmezo.Clone();
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_RESLAB_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.CdaReslabNewbornRenmezo.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Clears the laboratory-results section reference.
		/// </summary>
		void ReslabDelete_Click(object sender, EventArgs e)
		{
			{
				CdaNewbornRenmezo.CdaReslabNewbornRenmezo = null;
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Specialist-consultations section: the same flow and context as vital parameters.
		/// </summary>
		void ResconsAdd_Click(object sender, EventArgs e)
		{

			{
				if (CdaNewbornRenmezo.CdaResconsNewbornRenmezo == null)
				{
					AKUZ.Entities.CDA_NEWBORN_RENMEZO direct_edit_backup;
					direct_edit_backup = (AKUZ.Entities.CDA_NEWBORN_RENMEZO)CdaNewbornRenmezo.Clone();

					AKUZ.Entities.CDA_RESCONS_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_RESCONS_NEWBORN_RENMEZO)direct_edit_backup.Apartment.GetInstance("AKUZ.CDA_RESCONS_NEWBORN_RENMEZO", true);
					direct_edit_backup.CdaResconsNewbornRenmezo = newItem;
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_RESCONS_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.MergeFrom(direct_edit_backup, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
				else
				{
					AKUZ.Entities.CDA_RESCONS_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_RESCONS_NEWBORN_RENMEZO)CdaNewbornRenmezo.CdaResconsNewbornRenmezo.Clone();
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_RESCONS_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.CdaResconsNewbornRenmezo.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Clears the consultations section reference.
		/// </summary>
		void ResconsDelete_Click(object sender, EventArgs e)
		{
			{
				CdaNewbornRenmezo.CdaResconsNewbornRenmezo = null;
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Treatment-given section: the same flow and context as vital parameters.
		/// </summary>
		void SumAdd_Click(object sender, EventArgs e)
		{

			{
				if (CdaNewbornRenmezo.CdaSumNewbornRenmezo == null)
				{
					AKUZ.Entities.CDA_NEWBORN_RENMEZO direct_edit_backup;
					direct_edit_backup = (AKUZ.Entities.CDA_NEWBORN_RENMEZO)CdaNewbornRenmezo.Clone();

					AKUZ.Entities.CDA_SUM_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_SUM_NEWBORN_RENMEZO)direct_edit_backup.Apartment.GetInstance("AKUZ.CDA_SUM_NEWBORN_RENMEZO", true);
					direct_edit_backup.CdaSumNewbornRenmezo = newItem;
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_SUM_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.MergeFrom(direct_edit_backup, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
				else
				{
					AKUZ.Entities.CDA_SUM_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_SUM_NEWBORN_RENMEZO)CdaNewbornRenmezo.CdaSumNewbornRenmezo.Clone();
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_SUM_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.CdaSumNewbornRenmezo.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Clears the treatment-given section reference.
		/// </summary>
		void SumDelete_Click(object sender, EventArgs e)
		{
			{
				CdaNewbornRenmezo.CdaSumNewbornRenmezo = null;
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Surgical-interventions section: the same flow and context as vital parameters.
		/// </summary>
		void SurAdd_Click(object sender, EventArgs e)
		{

			{
				if (CdaNewbornRenmezo.CdaSurNewbornRenmezo == null)
				{
					AKUZ.Entities.CDA_NEWBORN_RENMEZO direct_edit_backup;
					direct_edit_backup = (AKUZ.Entities.CDA_NEWBORN_RENMEZO)CdaNewbornRenmezo.Clone();

					AKUZ.Entities.CDA_SUR_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_SUR_NEWBORN_RENMEZO)direct_edit_backup.Apartment.GetInstance("AKUZ.CDA_SUR_NEWBORN_RENMEZO", true);
					direct_edit_backup.CdaSurNewbornRenmezo = newItem;
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_SUR_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.MergeFrom(direct_edit_backup, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
				else
				{
					AKUZ.Entities.CDA_SUR_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_SUR_NEWBORN_RENMEZO)CdaNewbornRenmezo.CdaSurNewbornRenmezo.Clone();
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_SUR_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.CdaSurNewbornRenmezo.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Clears the surgical-interventions section reference.
		/// </summary>
		void SurDelete_Click(object sender, EventArgs e)
		{
			{
				CdaNewbornRenmezo.CdaSurNewbornRenmezo = null;
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Procedures section. Its create branch differs from every other Add handler in when the
		/// section is attached and in what is passed to the sub-form.
		/// </summary>
		void ProcAdd_Click(object sender, EventArgs e)
		{

			{
				if (CdaNewbornRenmezo.CdaProcedureNewbornRenmezo == null)
				{
					AKUZ.Entities.CDA_NEWBORN_RENMEZO direct_edit_backup;
					direct_edit_backup = (AKUZ.Entities.CDA_NEWBORN_RENMEZO)CdaNewbornRenmezo.Clone();

					AKUZ.Entities.CDA_PROCEDURE_NEWBORN_RENMEZO newItem;
					// The new section is created in the backup's Apartment but is not attached to
					// the backup yet.
					newItem = (AKUZ.Entities.CDA_PROCEDURE_NEWBORN_RENMEZO)direct_edit_backup.Apartment.GetInstance("AKUZ.CDA_PROCEDURE_NEWBORN_RENMEZO", true);
					// Passes a Path built from the record's procedures path as the last argument,
					// where the other create branches pass null. The edit branch below passes
					// null.
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, new PriteTra.Expression.Path(AKUZ.Entities.CDA_NEWBORN_RENMEZO.silCdaProcedureNewbornRenmezo)) as AKUZ.Entities.CDA_PROCEDURE_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						// Here the object returned by the sub-form is what gets attached, so the
						// returned object, not the one created above, is carried onto the live
						// record by the merge.
						direct_edit_backup.CdaProcedureNewbornRenmezo = newItem;
						CdaNewbornRenmezo.MergeFrom(direct_edit_backup, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
				else
				{
					AKUZ.Entities.CDA_PROCEDURE_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_PROCEDURE_NEWBORN_RENMEZO)CdaNewbornRenmezo.CdaProcedureNewbornRenmezo.Clone();
					// Editing an existing procedures section uses the same call as the other edit
					// branches, with null as the last argument.
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_PROCEDURE_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.CdaProcedureNewbornRenmezo.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Clears the procedures section reference.
		/// </summary>
		void ProcDelete_Click(object sender, EventArgs e)
		{
			{
				CdaNewbornRenmezo.CdaProcedureNewbornRenmezo = null;
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Departments section (patient movements within the current hospital stay). It follows the
		/// common flow, with NewBornRenmezoContext in both branches.
		/// </summary>
		void EpicrisisDepartmentsAdd_Click(object sender, EventArgs e)
		{

			{
				if (CdaNewbornRenmezo.CdaEpicrisisNewbornDepartments == null)
				{
					AKUZ.Entities.CDA_NEWBORN_RENMEZO direct_edit_backup;
					direct_edit_backup = (AKUZ.Entities.CDA_NEWBORN_RENMEZO)CdaNewbornRenmezo.Clone();

					AKUZ.Entities.CDA_EPICRISIS_NEWBORN_DEPARTMENTS newItem;
					newItem = (AKUZ.Entities.CDA_EPICRISIS_NEWBORN_DEPARTMENTS)direct_edit_backup.Apartment.GetInstance("AKUZ.CDA_EPICRISIS_NEWBORN_DEPARTMENTS", true);
					direct_edit_backup.CdaEpicrisisNewbornDepartments = newItem;
					// The departments section opens with NewBornRenmezoContext, like the scores and
					// diagnosis sections.
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, NewBornRenmezoContext, this, null) as AKUZ.Entities.CDA_EPICRISIS_NEWBORN_DEPARTMENTS;

					if (newItem != null)
					{
						CdaNewbornRenmezo.MergeFrom(direct_edit_backup, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
				else
				{
					AKUZ.Entities.CDA_EPICRISIS_NEWBORN_DEPARTMENTS newItem;
					newItem = (AKUZ.Entities.CDA_EPICRISIS_NEWBORN_DEPARTMENTS)CdaNewbornRenmezo.CdaEpicrisisNewbornDepartments.Clone();
					// The edit branch uses the same NewBornRenmezoContext as the create branch.
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, NewBornRenmezoContext, this, null) as AKUZ.Entities.CDA_EPICRISIS_NEWBORN_DEPARTMENTS;

					if (newItem != null)
					{
						CdaNewbornRenmezo.CdaEpicrisisNewbornDepartments.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Clears the departments section reference.
		/// </summary>
		void EpicrisisDepartmentsDelete_Click(object sender, EventArgs e)
		{
			{
				CdaNewbornRenmezo.CdaEpicrisisNewbornDepartments = null;
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Medical-services section: the same flow and context as vital parameters.
		/// </summary>
		void ServicesAdd_Click(object sender, EventArgs e)
		{

			{
				if (CdaNewbornRenmezo.CdaServicesNewbornRenmezo == null)
				{
					AKUZ.Entities.CDA_NEWBORN_RENMEZO direct_edit_backup;
					direct_edit_backup = (AKUZ.Entities.CDA_NEWBORN_RENMEZO)CdaNewbornRenmezo.Clone();

					AKUZ.Entities.CDA_SERVICES_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_SERVICES_NEWBORN_RENMEZO)direct_edit_backup.Apartment.GetInstance("AKUZ.CDA_SERVICES_NEWBORN_RENMEZO", true);
					direct_edit_backup.CdaServicesNewbornRenmezo = newItem;
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_SERVICES_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.MergeFrom(direct_edit_backup, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
				else
				{
					AKUZ.Entities.CDA_SERVICES_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_SERVICES_NEWBORN_RENMEZO)CdaNewbornRenmezo.CdaServicesNewbornRenmezo.Clone();
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_SERVICES_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.CdaServicesNewbornRenmezo.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Clears the medical-services section reference.
		/// </summary>
		void ServicesDelete_Click(object sender, EventArgs e)
		{
			{
				CdaNewbornRenmezo.CdaServicesNewbornRenmezo = null;
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Hospital-stay outcome section. It is listed among the required paths alongside
		/// immunization rather than with the collection paths, but its edit flow is the common one.
		/// </summary>
		void HospAdd_Click(object sender, EventArgs e)
		{

			{
				if (CdaNewbornRenmezo.CdaSectionHospNewbornRenmezo == null)
				{
					AKUZ.Entities.CDA_NEWBORN_RENMEZO direct_edit_backup;
					direct_edit_backup = (AKUZ.Entities.CDA_NEWBORN_RENMEZO)CdaNewbornRenmezo.Clone();

					AKUZ.Entities.CDA_SECTION_HOSP_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_SECTION_HOSP_NEWBORN_RENMEZO)direct_edit_backup.Apartment.GetInstance("AKUZ.CDA_SECTION_HOSP_NEWBORN_RENMEZO", true);
					direct_edit_backup.CdaSectionHospNewbornRenmezo = newItem;
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_SECTION_HOSP_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.MergeFrom(direct_edit_backup, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
				else
				{
					AKUZ.Entities.CDA_SECTION_HOSP_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_SECTION_HOSP_NEWBORN_RENMEZO)CdaNewbornRenmezo.CdaSectionHospNewbornRenmezo.Clone();
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_SECTION_HOSP_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.CdaSectionHospNewbornRenmezo.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Clears the hospital-stay section reference.
		/// </summary>
		void HospDelete_Click(object sender, EventArgs e)
		{
			{
				CdaNewbornRenmezo.CdaSectionHospNewbornRenmezo = null;
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Diagnosis section: the common flow, apart from the context noted below.
		/// </summary>
		void DgnAdd_Click(object sender, EventArgs e)
		{

			{
				if (CdaNewbornRenmezo.CdaDgnNewbornRenmezo == null)
				{
					AKUZ.Entities.CDA_NEWBORN_RENMEZO direct_edit_backup;
					direct_edit_backup = (AKUZ.Entities.CDA_NEWBORN_RENMEZO)CdaNewbornRenmezo.Clone();

					AKUZ.Entities.CDA_DGN_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_DGN_NEWBORN_RENMEZO)direct_edit_backup.Apartment.GetInstance("AKUZ.CDA_DGN_NEWBORN_RENMEZO", true);
					direct_edit_backup.CdaDgnNewbornRenmezo = newItem;
					// The diagnosis section opens with NewBornRenmezoContext in both branches.
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, NewBornRenmezoContext, this, null) as AKUZ.Entities.CDA_DGN_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.MergeFrom(direct_edit_backup, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
				else
				{
					AKUZ.Entities.CDA_DGN_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_DGN_NEWBORN_RENMEZO)CdaNewbornRenmezo.CdaDgnNewbornRenmezo.Clone();
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, NewBornRenmezoContext, this, null) as AKUZ.Entities.CDA_DGN_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.CdaDgnNewbornRenmezo.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Clears the diagnosis section reference.
		/// </summary>
		void DgnDelete_Click(object sender, EventArgs e)
		{
			{
				CdaNewbornRenmezo.CdaDgnNewbornRenmezo = null;
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Instrumental-results section, the last pair on the second tab: the same flow and context
		/// as vital parameters.
		/// </summary>
		void ResinstrAdd_Click(object sender, EventArgs e)
		{

			{
				if (CdaNewbornRenmezo.CdaResinstrNewbornRenmezo == null)
				{
					AKUZ.Entities.CDA_NEWBORN_RENMEZO direct_edit_backup;
					direct_edit_backup = (AKUZ.Entities.CDA_NEWBORN_RENMEZO)CdaNewbornRenmezo.Clone();

					AKUZ.Entities.CDA_RESINSTR_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_RESINSTR_NEWBORN_RENMEZO)direct_edit_backup.Apartment.GetInstance("AKUZ.CDA_RESINSTR_NEWBORN_RENMEZO", true);
					direct_edit_backup.CdaResinstrNewbornRenmezo = newItem;
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_RESINSTR_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.MergeFrom(direct_edit_backup, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
				else
				{
					AKUZ.Entities.CDA_RESINSTR_NEWBORN_RENMEZO newItem;
					newItem = (AKUZ.Entities.CDA_RESINSTR_NEWBORN_RENMEZO)CdaNewbornRenmezo.CdaResinstrNewbornRenmezo.Clone();
					newItem = PriteTra.Processes.UI.OpenFormProcess.Run(newItem, true, "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext", this, null) as AKUZ.Entities.CDA_RESINSTR_NEWBORN_RENMEZO;

					if (newItem != null)
					{
						CdaNewbornRenmezo.CdaResinstrNewbornRenmezo.MergeFrom(newItem, PriteTra.Common.MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Clears the instrumental-results section reference.
		/// </summary>
		void ResinstrDelete_Click(object sender, EventArgs e)
		{
			{
				CdaNewbornRenmezo.CdaResinstrNewbornRenmezo = null;
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Standard designer disposal. The components container is disposed only on an explicit
			// Dispose (disposing true) and only if it exists.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base Dispose runs last, whether disposing is true or false.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaNewbornRenmezoForm));
			this.EhrRusNb5m9balpiLabel = new System.Windows.Forms.Label();
			this.EhrRusNb5m9balpiVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LastNameLabel = new System.Windows.Forms.Label();
			this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NameLabel = new System.Windows.Forms.Label();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FatherNameLabel = new System.Windows.Forms.Label();
			this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusC51007Label = new System.Windows.Forms.Label();
			this.EhrRusC51007VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.BirthDateLabel = new System.Windows.Forms.Label();
			this.BirthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusHvp675Label = new System.Windows.Forms.Label();
			this.EhrRusHvp675VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusFrn367Label = new System.Windows.Forms.Label();
			this.EhrRusFrn367VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusC43011Label = new System.Windows.Forms.Label();
			this.EhrRusC43011VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus4hr8gh5s7jLabel = new System.Windows.Forms.Label();
			this.BloodGroupVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NeonatalScreeningCollectionDateLabel = new System.Windows.Forms.Label();
			this.NeonatalScreeningCollectionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.NeonatalScreeningStatusLabel = new System.Windows.Forms.Label();
			this.AudiologicalScreeningStatusLabel = new System.Windows.Forms.Label();
			this.CardiologicalScreeningStatusLabel = new System.Windows.Forms.Label();
			this.AudiologicalScreeningDateLabel = new System.Windows.Forms.Label();
			this.AudiologicalScreeningDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.CardiologicalScreeningDateLabel = new System.Windows.Forms.Label();
			this.CardiologicalScreeningDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.NewBurnEarlyApplicationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.CdaSectionVitalparamEpicrisisRenmezoLabel = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.RHVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label16 = new System.Windows.Forms.Label();
			this.PlaceTypeVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label15 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.CardiologicalehrComboBox = new EHR.Client.EHRComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.AudiologicalehrComboBox = new EHR.Client.EHRComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.NeonatalehrComboBox = new EHR.Client.EHRComboBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.ResinstrDelete = new PriteTra.UI.GlassButton();
			this.ResinstrAdd = new PriteTra.UI.GlassButton();
			this.label17 = new System.Windows.Forms.Label();
			this.DgnDelete = new PriteTra.UI.GlassButton();
			this.DgnAdd = new PriteTra.UI.GlassButton();
			this.label14 = new System.Windows.Forms.Label();
			this.HospDelete = new PriteTra.UI.GlassButton();
			this.HospAdd = new PriteTra.UI.GlassButton();
			this.label13 = new System.Windows.Forms.Label();
			this.EpicrisisDepartmentsDelete = new PriteTra.UI.GlassButton();
			this.EpicrisisDepartmentsAdd = new PriteTra.UI.GlassButton();
			this.label12 = new System.Windows.Forms.Label();
			this.ServicesDelete = new PriteTra.UI.GlassButton();
			this.ServicesAdd = new PriteTra.UI.GlassButton();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.RecOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RecTreatDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ProcDelete = new PriteTra.UI.GlassButton();
			this.ProcAdd = new PriteTra.UI.GlassButton();
			this.label8 = new System.Windows.Forms.Label();
			this.SurDelete = new PriteTra.UI.GlassButton();
			this.SurAdd = new PriteTra.UI.GlassButton();
			this.label7 = new System.Windows.Forms.Label();
			this.SumDelete = new PriteTra.UI.GlassButton();
			this.SumAdd = new PriteTra.UI.GlassButton();
			this.label6 = new System.Windows.Forms.Label();
			this.ResconsDelete = new PriteTra.UI.GlassButton();
			this.ResconsAdd = new PriteTra.UI.GlassButton();
			this.label5 = new System.Windows.Forms.Label();
			this.ReslabDelete = new PriteTra.UI.GlassButton();
			this.ReslabAdd = new PriteTra.UI.GlassButton();
			this.label4 = new System.Windows.Forms.Label();
			this.PathDelete = new PriteTra.UI.GlassButton();
			this.PathAdd = new PriteTra.UI.GlassButton();
			this.label3 = new System.Windows.Forms.Label();
			this.ImmDelete = new PriteTra.UI.GlassButton();
			this.ImmAdd = new PriteTra.UI.GlassButton();
			this.label2 = new System.Windows.Forms.Label();
			this.LabodeliDelete = new PriteTra.UI.GlassButton();
			this.LabodeliAdd = new PriteTra.UI.GlassButton();
			this.label1 = new System.Windows.Forms.Label();
			this.VitalDelete = new PriteTra.UI.GlassButton();
			this.VitalAdd = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRusNb5m9balpiLabel
			// 
			this.EhrRusNb5m9balpiLabel.AutoSize = true;
			this.EhrRusNb5m9balpiLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusNb5m9balpiLabel.Location = new System.Drawing.Point(6, 17);
			this.EhrRusNb5m9balpiLabel.Name = "EhrRusNb5m9balpiLabel";
			this.EhrRusNb5m9balpiLabel.Size = new System.Drawing.Size(130, 13);
			this.EhrRusNb5m9balpiLabel.TabIndex = 0;
			this.EhrRusNb5m9balpiLabel.Text = "Тип родственной связи:";
			// 
			// EhrRusNb5m9balpiVCLibLinkBox
			// 
			this.EhrRusNb5m9balpiVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNb5m9balpiVCLibLinkBox.EnteredText = "";
			this.EhrRusNb5m9balpiVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusNb5m9balpiVCLibLinkBox.Location = new System.Drawing.Point(259, 17);
			this.EhrRusNb5m9balpiVCLibLinkBox.Name = "EhrRusNb5m9balpiVCLibLinkBox";
			this.EhrRusNb5m9balpiVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusNb5m9balpiVCLibLinkBox.TabIndex = 0;
			// 
			// LastNameLabel
			// 
			this.LastNameLabel.AutoSize = true;
			this.LastNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.LastNameLabel.Location = new System.Drawing.Point(6, 42);
			this.LastNameLabel.Name = "LastNameLabel";
			this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
			this.LastNameLabel.TabIndex = 2;
			this.LastNameLabel.Text = "Фамилия:";
			// 
			// LastNameDbcTextBox
			// 
			this.LastNameDbcTextBox.Location = new System.Drawing.Point(259, 42);
			this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
			this.LastNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.LastNameDbcTextBox.TabIndex = 1;
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.BackColor = System.Drawing.Color.Transparent;
			this.NameLabel.Location = new System.Drawing.Point(6, 67);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(32, 13);
			this.NameLabel.TabIndex = 4;
			this.NameLabel.Text = "Имя:";
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Location = new System.Drawing.Point(259, 67);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.NameDbcTextBox.TabIndex = 2;
			// 
			// FatherNameLabel
			// 
			this.FatherNameLabel.AutoSize = true;
			this.FatherNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.FatherNameLabel.Location = new System.Drawing.Point(6, 92);
			this.FatherNameLabel.Name = "FatherNameLabel";
			this.FatherNameLabel.Size = new System.Drawing.Size(57, 13);
			this.FatherNameLabel.TabIndex = 6;
			this.FatherNameLabel.Text = "Отчество:";
			// 
			// FatherNameDbcTextBox
			// 
			this.FatherNameDbcTextBox.Location = new System.Drawing.Point(259, 92);
			this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
			this.FatherNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.FatherNameDbcTextBox.TabIndex = 3;
			// 
			// EhrRusC51007Label
			// 
			this.EhrRusC51007Label.AutoSize = true;
			this.EhrRusC51007Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC51007Label.Location = new System.Drawing.Point(6, 117);
			this.EhrRusC51007Label.Name = "EhrRusC51007Label";
			this.EhrRusC51007Label.Size = new System.Drawing.Size(80, 13);
			this.EhrRusC51007Label.TabIndex = 8;
			this.EhrRusC51007Label.Text = "Пол пациента:";
			// 
			// EhrRusC51007VCLibLinkBox
			// 
			this.EhrRusC51007VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC51007VCLibLinkBox.EnteredText = "";
			this.EhrRusC51007VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusC51007VCLibLinkBox.Location = new System.Drawing.Point(259, 117);
			this.EhrRusC51007VCLibLinkBox.Name = "EhrRusC51007VCLibLinkBox";
			this.EhrRusC51007VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusC51007VCLibLinkBox.TabIndex = 4;
			// 
			// BirthDateLabel
			// 
			this.BirthDateLabel.AutoSize = true;
			this.BirthDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.BirthDateLabel.Location = new System.Drawing.Point(6, 142);
			this.BirthDateLabel.Name = "BirthDateLabel";
			this.BirthDateLabel.Size = new System.Drawing.Size(89, 13);
			this.BirthDateLabel.TabIndex = 10;
			this.BirthDateLabel.Text = "Дата рождения:";
			// 
			// BirthDateVCLibDateBox
			// 
			this.BirthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BirthDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.BirthDateVCLibDateBox.Location = new System.Drawing.Point(259, 142);
			this.BirthDateVCLibDateBox.Name = "BirthDateVCLibDateBox";
			this.BirthDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.BirthDateVCLibDateBox.TabIndex = 5;
			// 
			// EhrRusHvp675Label
			// 
			this.EhrRusHvp675Label.AutoSize = true;
			this.EhrRusHvp675Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusHvp675Label.Location = new System.Drawing.Point(6, 167);
			this.EhrRusHvp675Label.Name = "EhrRusHvp675Label";
			this.EhrRusHvp675Label.Size = new System.Drawing.Size(125, 13);
			this.EhrRusHvp675Label.TabIndex = 12;
			this.EhrRusHvp675Label.Text = "Исходы беременности:";
			// 
			// EhrRusHvp675VCLibLinkBox
			// 
			this.EhrRusHvp675VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusHvp675VCLibLinkBox.EnteredText = "";
			this.EhrRusHvp675VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusHvp675VCLibLinkBox.Location = new System.Drawing.Point(259, 167);
			this.EhrRusHvp675VCLibLinkBox.Name = "EhrRusHvp675VCLibLinkBox";
			this.EhrRusHvp675VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusHvp675VCLibLinkBox.TabIndex = 6;
			// 
			// EhrRusFrn367Label
			// 
			this.EhrRusFrn367Label.AutoSize = true;
			this.EhrRusFrn367Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusFrn367Label.Location = new System.Drawing.Point(6, 192);
			this.EhrRusFrn367Label.Name = "EhrRusFrn367Label";
			this.EhrRusFrn367Label.Size = new System.Drawing.Size(154, 13);
			this.EhrRusFrn367Label.TabIndex = 14;
			this.EhrRusFrn367Label.Text = "Порядковый номер ребенка:";
			// 
			// EhrRusFrn367VCLibLinkBox
			// 
			this.EhrRusFrn367VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusFrn367VCLibLinkBox.EnteredText = "";
			this.EhrRusFrn367VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusFrn367VCLibLinkBox.Location = new System.Drawing.Point(259, 192);
			this.EhrRusFrn367VCLibLinkBox.Name = "EhrRusFrn367VCLibLinkBox";
			this.EhrRusFrn367VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusFrn367VCLibLinkBox.TabIndex = 7;
			// 
			// EhrRusC43011Label
			// 
			this.EhrRusC43011Label.AutoSize = true;
			this.EhrRusC43011Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC43011Label.Location = new System.Drawing.Point(6, 217);
			this.EhrRusC43011Label.Name = "EhrRusC43011Label";
			this.EhrRusC43011Label.Size = new System.Drawing.Size(174, 13);
			this.EhrRusC43011Label.TabIndex = 16;
			this.EhrRusC43011Label.Text = "Доношенность новорожденного:";
			// 
			// EhrRusC43011VCLibLinkBox
			// 
			this.EhrRusC43011VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC43011VCLibLinkBox.EnteredText = "";
			this.EhrRusC43011VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusC43011VCLibLinkBox.Location = new System.Drawing.Point(259, 217);
			this.EhrRusC43011VCLibLinkBox.Name = "EhrRusC43011VCLibLinkBox";
			this.EhrRusC43011VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusC43011VCLibLinkBox.TabIndex = 8;
			// 
			// EhrRus4hr8gh5s7jLabel
			// 
			this.EhrRus4hr8gh5s7jLabel.AutoSize = true;
			this.EhrRus4hr8gh5s7jLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus4hr8gh5s7jLabel.Location = new System.Drawing.Point(6, 242);
			this.EhrRus4hr8gh5s7jLabel.Name = "EhrRus4hr8gh5s7jLabel";
			this.EhrRus4hr8gh5s7jLabel.Size = new System.Drawing.Size(78, 13);
			this.EhrRus4hr8gh5s7jLabel.TabIndex = 18;
			this.EhrRus4hr8gh5s7jLabel.Text = "Группа крови:";
			// 
			// BloodGroupVCLibLinkBox
			// 
			this.BloodGroupVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BloodGroupVCLibLinkBox.EnteredText = "";
			this.BloodGroupVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.BloodGroupVCLibLinkBox.Location = new System.Drawing.Point(259, 242);
			this.BloodGroupVCLibLinkBox.Name = "BloodGroupVCLibLinkBox";
			this.BloodGroupVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.BloodGroupVCLibLinkBox.TabIndex = 9;
			// 
			// NeonatalScreeningCollectionDateLabel
			// 
			this.NeonatalScreeningCollectionDateLabel.AutoSize = true;
			this.NeonatalScreeningCollectionDateLabel.Location = new System.Drawing.Point(4, 19);
			this.NeonatalScreeningCollectionDateLabel.Name = "NeonatalScreeningCollectionDateLabel";
			this.NeonatalScreeningCollectionDateLabel.Size = new System.Drawing.Size(75, 13);
			this.NeonatalScreeningCollectionDateLabel.TabIndex = 20;
			this.NeonatalScreeningCollectionDateLabel.Text = "Дата забора:";
			// 
			// NeonatalScreeningCollectionDateVCLibDateBox
			// 
			this.NeonatalScreeningCollectionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.NeonatalScreeningCollectionDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.NeonatalScreeningCollectionDateVCLibDateBox.Location = new System.Drawing.Point(232, 19);
			this.NeonatalScreeningCollectionDateVCLibDateBox.Name = "NeonatalScreeningCollectionDateVCLibDateBox";
			this.NeonatalScreeningCollectionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.NeonatalScreeningCollectionDateVCLibDateBox.TabIndex = 0;
			// 
			// NeonatalScreeningStatusLabel
			// 
			this.NeonatalScreeningStatusLabel.AutoSize = true;
			this.NeonatalScreeningStatusLabel.Location = new System.Drawing.Point(6, 48);
			this.NeonatalScreeningStatusLabel.Name = "NeonatalScreeningStatusLabel";
			this.NeonatalScreeningStatusLabel.Size = new System.Drawing.Size(44, 13);
			this.NeonatalScreeningStatusLabel.TabIndex = 22;
			this.NeonatalScreeningStatusLabel.Text = "Статус:";
			// 
			// AudiologicalScreeningStatusLabel
			// 
			this.AudiologicalScreeningStatusLabel.AutoSize = true;
			this.AudiologicalScreeningStatusLabel.Location = new System.Drawing.Point(4, 48);
			this.AudiologicalScreeningStatusLabel.Name = "AudiologicalScreeningStatusLabel";
			this.AudiologicalScreeningStatusLabel.Size = new System.Drawing.Size(44, 13);
			this.AudiologicalScreeningStatusLabel.TabIndex = 24;
			this.AudiologicalScreeningStatusLabel.Text = "Статус:";
			// 
			// CardiologicalScreeningStatusLabel
			// 
			this.CardiologicalScreeningStatusLabel.AutoSize = true;
			this.CardiologicalScreeningStatusLabel.Location = new System.Drawing.Point(4, 48);
			this.CardiologicalScreeningStatusLabel.Name = "CardiologicalScreeningStatusLabel";
			this.CardiologicalScreeningStatusLabel.Size = new System.Drawing.Size(44, 13);
			this.CardiologicalScreeningStatusLabel.TabIndex = 26;
			this.CardiologicalScreeningStatusLabel.Text = "Статус:";
			// 
			// AudiologicalScreeningDateLabel
			// 
			this.AudiologicalScreeningDateLabel.AutoSize = true;
			this.AudiologicalScreeningDateLabel.Location = new System.Drawing.Point(4, 19);
			this.AudiologicalScreeningDateLabel.Name = "AudiologicalScreeningDateLabel";
			this.AudiologicalScreeningDateLabel.Size = new System.Drawing.Size(36, 13);
			this.AudiologicalScreeningDateLabel.TabIndex = 28;
			this.AudiologicalScreeningDateLabel.Text = "Дата:";
			// 
			// AudiologicalScreeningDateVCLibDateBox
			// 
			this.AudiologicalScreeningDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AudiologicalScreeningDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.AudiologicalScreeningDateVCLibDateBox.Location = new System.Drawing.Point(232, 19);
			this.AudiologicalScreeningDateVCLibDateBox.Name = "AudiologicalScreeningDateVCLibDateBox";
			this.AudiologicalScreeningDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.AudiologicalScreeningDateVCLibDateBox.TabIndex = 0;
			// 
			// CardiologicalScreeningDateLabel
			// 
			this.CardiologicalScreeningDateLabel.AutoSize = true;
			this.CardiologicalScreeningDateLabel.Location = new System.Drawing.Point(4, 19);
			this.CardiologicalScreeningDateLabel.Name = "CardiologicalScreeningDateLabel";
			this.CardiologicalScreeningDateLabel.Size = new System.Drawing.Size(36, 13);
			this.CardiologicalScreeningDateLabel.TabIndex = 30;
			this.CardiologicalScreeningDateLabel.Text = "Дата:";
			// 
			// CardiologicalScreeningDateVCLibDateBox
			// 
			this.CardiologicalScreeningDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CardiologicalScreeningDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.CardiologicalScreeningDateVCLibDateBox.Location = new System.Drawing.Point(232, 19);
			this.CardiologicalScreeningDateVCLibDateBox.Name = "CardiologicalScreeningDateVCLibDateBox";
			this.CardiologicalScreeningDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.CardiologicalScreeningDateVCLibDateBox.TabIndex = 0;
			// 
			// NewBurnEarlyApplicationDbcCheckBox
			// 
			this.NewBurnEarlyApplicationDbcCheckBox.AutoSize = true;
			this.NewBurnEarlyApplicationDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.NewBurnEarlyApplicationDbcCheckBox.Location = new System.Drawing.Point(489, 251);
			this.NewBurnEarlyApplicationDbcCheckBox.Name = "NewBurnEarlyApplicationDbcCheckBox";
			this.NewBurnEarlyApplicationDbcCheckBox.Size = new System.Drawing.Size(274, 17);
			this.NewBurnEarlyApplicationDbcCheckBox.TabIndex = 14;
			this.NewBurnEarlyApplicationDbcCheckBox.Text = "Раннее прикладывание новорожденного к груди";
			this.NewBurnEarlyApplicationDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// CdaSectionVitalparamEpicrisisRenmezoLabel
			// 
			this.CdaSectionVitalparamEpicrisisRenmezoLabel.AutoSize = true;
			this.CdaSectionVitalparamEpicrisisRenmezoLabel.Location = new System.Drawing.Point(5, 11);
			this.CdaSectionVitalparamEpicrisisRenmezoLabel.Name = "CdaSectionVitalparamEpicrisisRenmezoLabel";
			this.CdaSectionVitalparamEpicrisisRenmezoLabel.Size = new System.Drawing.Size(169, 13);
			this.CdaSectionVitalparamEpicrisisRenmezoLabel.TabIndex = 34;
			this.CdaSectionVitalparamEpicrisisRenmezoLabel.Text = "Секция: Витальные параметры:";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(969, 322);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.tabPage1.Controls.Add(this.RHVcLibLinkBox);
			this.tabPage1.Controls.Add(this.label16);
			this.tabPage1.Controls.Add(this.PlaceTypeVcLibLinkBox);
			this.tabPage1.Controls.Add(this.label15);
			this.tabPage1.Controls.Add(this.groupBox3);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.NewBurnEarlyApplicationDbcCheckBox);
			this.tabPage1.Controls.Add(this.EhrRusNb5m9balpiLabel);
			this.tabPage1.Controls.Add(this.EhrRusC43011VCLibLinkBox);
			this.tabPage1.Controls.Add(this.EhrRusNb5m9balpiVCLibLinkBox);
			this.tabPage1.Controls.Add(this.LastNameLabel);
			this.tabPage1.Controls.Add(this.LastNameDbcTextBox);
			this.tabPage1.Controls.Add(this.NameLabel);
			this.tabPage1.Controls.Add(this.NameDbcTextBox);
			this.tabPage1.Controls.Add(this.FatherNameLabel);
			this.tabPage1.Controls.Add(this.FatherNameDbcTextBox);
			this.tabPage1.Controls.Add(this.EhrRusC51007Label);
			this.tabPage1.Controls.Add(this.EhrRusC51007VCLibLinkBox);
			this.tabPage1.Controls.Add(this.BirthDateLabel);
			this.tabPage1.Controls.Add(this.BirthDateVCLibDateBox);
			this.tabPage1.Controls.Add(this.EhrRusHvp675Label);
			this.tabPage1.Controls.Add(this.EhrRusHvp675VCLibLinkBox);
			this.tabPage1.Controls.Add(this.BloodGroupVCLibLinkBox);
			this.tabPage1.Controls.Add(this.EhrRusFrn367Label);
			this.tabPage1.Controls.Add(this.EhrRus4hr8gh5s7jLabel);
			this.tabPage1.Controls.Add(this.EhrRusFrn367VCLibLinkBox);
			this.tabPage1.Controls.Add(this.EhrRusC43011Label);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(961, 296);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Общие данные";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// RHVcLibLinkBox
			// 
			this.RHVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RHVcLibLinkBox.EnteredText = "";
			this.RHVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.RHVcLibLinkBox.Location = new System.Drawing.Point(259, 268);
			this.RHVcLibLinkBox.Name = "RHVcLibLinkBox";
			this.RHVcLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.RHVcLibLinkBox.TabIndex = 10;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Location = new System.Drawing.Point(6, 268);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(128, 13);
			this.label16.TabIndex = 39;
			this.label16.Text = "Резус принадлежность:";
			// 
			// PlaceTypeVcLibLinkBox
			// 
			this.PlaceTypeVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PlaceTypeVcLibLinkBox.EnteredText = "";
			this.PlaceTypeVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PlaceTypeVcLibLinkBox.Location = new System.Drawing.Point(721, 270);
			this.PlaceTypeVcLibLinkBox.Name = "PlaceTypeVcLibLinkBox";
			this.PlaceTypeVcLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.PlaceTypeVcLibLinkBox.TabIndex = 15;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Location = new System.Drawing.Point(486, 270);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(116, 13);
			this.label15.TabIndex = 37;
			this.label15.Text = "Тип места рождения:";
			// 
			// groupBox3
			// 
			this.groupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
			this.groupBox3.Controls.Add(this.CardiologicalehrComboBox);
			this.groupBox3.Controls.Add(this.CardiologicalScreeningStatusLabel);
			this.groupBox3.Controls.Add(this.CardiologicalScreeningDateVCLibDateBox);
			this.groupBox3.Controls.Add(this.CardiologicalScreeningDateLabel);
			this.groupBox3.Location = new System.Drawing.Point(489, 173);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(461, 72);
			this.groupBox3.TabIndex = 13;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Кардиологический скрининг";
			// 
			// CardiologicalehrComboBox
			// 
			this.CardiologicalehrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CardiologicalehrComboBox.FormattingEnabled = true;
			this.CardiologicalehrComboBox.Location = new System.Drawing.Point(231, 45);
			this.CardiologicalehrComboBox.Name = "CardiologicalehrComboBox";
			this.CardiologicalehrComboBox.Size = new System.Drawing.Size(224, 21);
			this.CardiologicalehrComboBox.TabIndex = 1;
			// 
			// groupBox2
			// 
			this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
			this.groupBox2.Controls.Add(this.AudiologicalehrComboBox);
			this.groupBox2.Controls.Add(this.AudiologicalScreeningDateVCLibDateBox);
			this.groupBox2.Controls.Add(this.AudiologicalScreeningDateLabel);
			this.groupBox2.Controls.Add(this.AudiologicalScreeningStatusLabel);
			this.groupBox2.Location = new System.Drawing.Point(489, 95);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(461, 72);
			this.groupBox2.TabIndex = 12;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Аудиологический скрининг";
			// 
			// AudiologicalehrComboBox
			// 
			this.AudiologicalehrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AudiologicalehrComboBox.FormattingEnabled = true;
			this.AudiologicalehrComboBox.Location = new System.Drawing.Point(231, 45);
			this.AudiologicalehrComboBox.Name = "AudiologicalehrComboBox";
			this.AudiologicalehrComboBox.Size = new System.Drawing.Size(224, 21);
			this.AudiologicalehrComboBox.TabIndex = 1;
			// 
			// groupBox1
			// 
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add(this.NeonatalehrComboBox);
			this.groupBox1.Controls.Add(this.NeonatalScreeningCollectionDateLabel);
			this.groupBox1.Controls.Add(this.NeonatalScreeningCollectionDateVCLibDateBox);
			this.groupBox1.Controls.Add(this.NeonatalScreeningStatusLabel);
			this.groupBox1.Location = new System.Drawing.Point(489, 17);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(461, 72);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Неонатальный скрининг";
			// 
			// NeonatalehrComboBox
			// 
			this.NeonatalehrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NeonatalehrComboBox.FormattingEnabled = true;
			this.NeonatalehrComboBox.Location = new System.Drawing.Point(231, 45);
			this.NeonatalehrComboBox.Name = "NeonatalehrComboBox";
			this.NeonatalehrComboBox.Size = new System.Drawing.Size(224, 21);
			this.NeonatalehrComboBox.TabIndex = 1;
			// 
			// tabPage2
			// 
			this.tabPage2.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.tabPage2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tabPage2.Controls.Add(this.ResinstrDelete);
			this.tabPage2.Controls.Add(this.ResinstrAdd);
			this.tabPage2.Controls.Add(this.label17);
			this.tabPage2.Controls.Add(this.DgnDelete);
			this.tabPage2.Controls.Add(this.DgnAdd);
			this.tabPage2.Controls.Add(this.label14);
			this.tabPage2.Controls.Add(this.HospDelete);
			this.tabPage2.Controls.Add(this.HospAdd);
			this.tabPage2.Controls.Add(this.label13);
			this.tabPage2.Controls.Add(this.EpicrisisDepartmentsDelete);
			this.tabPage2.Controls.Add(this.EpicrisisDepartmentsAdd);
			this.tabPage2.Controls.Add(this.label12);
			this.tabPage2.Controls.Add(this.ServicesDelete);
			this.tabPage2.Controls.Add(this.ServicesAdd);
			this.tabPage2.Controls.Add(this.label11);
			this.tabPage2.Controls.Add(this.label10);
			this.tabPage2.Controls.Add(this.label9);
			this.tabPage2.Controls.Add(this.RecOtherDbcTextBox);
			this.tabPage2.Controls.Add(this.RecTreatDbcTextBox);
			this.tabPage2.Controls.Add(this.ProcDelete);
			this.tabPage2.Controls.Add(this.ProcAdd);
			this.tabPage2.Controls.Add(this.label8);
			this.tabPage2.Controls.Add(this.SurDelete);
			this.tabPage2.Controls.Add(this.SurAdd);
			this.tabPage2.Controls.Add(this.label7);
			this.tabPage2.Controls.Add(this.SumDelete);
			this.tabPage2.Controls.Add(this.SumAdd);
			this.tabPage2.Controls.Add(this.label6);
			this.tabPage2.Controls.Add(this.ResconsDelete);
			this.tabPage2.Controls.Add(this.ResconsAdd);
			this.tabPage2.Controls.Add(this.label5);
			this.tabPage2.Controls.Add(this.ReslabDelete);
			this.tabPage2.Controls.Add(this.ReslabAdd);
			this.tabPage2.Controls.Add(this.label4);
			this.tabPage2.Controls.Add(this.PathDelete);
			this.tabPage2.Controls.Add(this.PathAdd);
			this.tabPage2.Controls.Add(this.label3);
			this.tabPage2.Controls.Add(this.ImmDelete);
			this.tabPage2.Controls.Add(this.ImmAdd);
			this.tabPage2.Controls.Add(this.label2);
			this.tabPage2.Controls.Add(this.LabodeliDelete);
			this.tabPage2.Controls.Add(this.LabodeliAdd);
			this.tabPage2.Controls.Add(this.label1);
			this.tabPage2.Controls.Add(this.VitalDelete);
			this.tabPage2.Controls.Add(this.VitalAdd);
			this.tabPage2.Controls.Add(this.CdaSectionVitalparamEpicrisisRenmezoLabel);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(961, 296);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Секции";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// ResinstrDelete
			// 
			this.ResinstrDelete.BackColor = System.Drawing.Color.Transparent;
			this.ResinstrDelete.Enabled = false;
			this.ResinstrDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.ResinstrDelete.Location = new System.Drawing.Point(793, 211);
			this.ResinstrDelete.Name = "ResinstrDelete";
			this.ResinstrDelete.Size = new System.Drawing.Size(30, 23);
			this.ResinstrDelete.TabIndex = 29;
			this.ResinstrDelete.Tag = "CDA_RESINSTR_NEWBORN_RENMEZO";
			this.ResinstrDelete.Click += new System.EventHandler(this.ResinstrDelete_Click);
			// 
			// ResinstrAdd
			// 
			this.ResinstrAdd.BackColor = System.Drawing.Color.Transparent;
			this.ResinstrAdd.ForeColor = System.Drawing.Color.Black;
			this.ResinstrAdd.Location = new System.Drawing.Point(710, 211);
			this.ResinstrAdd.Name = "ResinstrAdd";
			this.ResinstrAdd.Size = new System.Drawing.Size(77, 23);
			this.ResinstrAdd.TabIndex = 28;
			this.ResinstrAdd.Tag = "CDA_RESINSTR_NEWBORN_RENMEZO";
			this.ResinstrAdd.Text = "Добавить";
			this.ResinstrAdd.Click += new System.EventHandler(this.ResinstrAdd_Click);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(404, 216);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(287, 13);
			this.label17.TabIndex = 91;
			this.label17.Text = "Секция: Результаты инструментальных исследований:";
			// 
			// DgnDelete
			// 
			this.DgnDelete.BackColor = System.Drawing.Color.Transparent;
			this.DgnDelete.Enabled = false;
			this.DgnDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DgnDelete.Location = new System.Drawing.Point(793, 182);
			this.DgnDelete.Name = "DgnDelete";
			this.DgnDelete.Size = new System.Drawing.Size(30, 23);
			this.DgnDelete.TabIndex = 27;
			this.DgnDelete.Tag = "CDA_DGN_NEWBORN_RENMEZO";
			this.DgnDelete.Click += new System.EventHandler(this.DgnDelete_Click);
			// 
			// DgnAdd
			// 
			this.DgnAdd.BackColor = System.Drawing.Color.Transparent;
			this.DgnAdd.ForeColor = System.Drawing.Color.Black;
			this.DgnAdd.Location = new System.Drawing.Point(710, 182);
			this.DgnAdd.Name = "DgnAdd";
			this.DgnAdd.Size = new System.Drawing.Size(77, 23);
			this.DgnAdd.TabIndex = 26;
			this.DgnAdd.Tag = "CDA_DGN_NEWBORN_RENMEZO";
			this.DgnAdd.Text = "Добавить";
			this.DgnAdd.Click += new System.EventHandler(this.DgnAdd_Click);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(403, 187);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(97, 13);
			this.label14.TabIndex = 88;
			this.label14.Text = "Секция: Диагноз:";
			// 
			// HospDelete
			// 
			this.HospDelete.BackColor = System.Drawing.Color.Transparent;
			this.HospDelete.Enabled = false;
			this.HospDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.HospDelete.Location = new System.Drawing.Point(793, 153);
			this.HospDelete.Name = "HospDelete";
			this.HospDelete.Size = new System.Drawing.Size(30, 23);
			this.HospDelete.TabIndex = 25;
			this.HospDelete.Tag = "CDA_SECTION_HOSP_NEWBORN_RENMEZO";
			this.HospDelete.Click += new System.EventHandler(this.HospDelete_Click);
			// 
			// HospAdd
			// 
			this.HospAdd.BackColor = System.Drawing.Color.Transparent;
			this.HospAdd.ForeColor = System.Drawing.Color.Black;
			this.HospAdd.Location = new System.Drawing.Point(710, 153);
			this.HospAdd.Name = "HospAdd";
			this.HospAdd.Size = new System.Drawing.Size(77, 23);
			this.HospAdd.TabIndex = 24;
			this.HospAdd.Tag = "CDA_SECTION_HOSP_NEWBORN_RENMEZO";
			this.HospAdd.Text = "Добавить";
			this.HospAdd.Click += new System.EventHandler(this.HospAdd_Click);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(403, 155);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(301, 13);
			this.label13.TabIndex = 85;
			this.label13.Text = "Секция: Итог пребывания новорожденного в стационаре:";
			// 
			// EpicrisisDepartmentsDelete
			// 
			this.EpicrisisDepartmentsDelete.BackColor = System.Drawing.Color.Transparent;
			this.EpicrisisDepartmentsDelete.Enabled = false;
			this.EpicrisisDepartmentsDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.EpicrisisDepartmentsDelete.Location = new System.Drawing.Point(518, 263);
			this.EpicrisisDepartmentsDelete.Name = "EpicrisisDepartmentsDelete";
			this.EpicrisisDepartmentsDelete.Size = new System.Drawing.Size(30, 23);
			this.EpicrisisDepartmentsDelete.TabIndex = 19;
			this.EpicrisisDepartmentsDelete.Tag = "CDA_EPICRISIS_NEWBORN_DEPARTMENTS";
			this.EpicrisisDepartmentsDelete.Click += new System.EventHandler(this.EpicrisisDepartmentsDelete_Click);
			// 
			// EpicrisisDepartmentsAdd
			// 
			this.EpicrisisDepartmentsAdd.BackColor = System.Drawing.Color.Transparent;
			this.EpicrisisDepartmentsAdd.ForeColor = System.Drawing.Color.Black;
			this.EpicrisisDepartmentsAdd.Location = new System.Drawing.Point(435, 263);
			this.EpicrisisDepartmentsAdd.Name = "EpicrisisDepartmentsAdd";
			this.EpicrisisDepartmentsAdd.Size = new System.Drawing.Size(77, 23);
			this.EpicrisisDepartmentsAdd.TabIndex = 18;
			this.EpicrisisDepartmentsAdd.Tag = "CDA_EPICRISIS_NEWBORN_DEPARTMENTS";
			this.EpicrisisDepartmentsAdd.Text = "Добавить";
			this.EpicrisisDepartmentsAdd.Click += new System.EventHandler(this.EpicrisisDepartmentsAdd_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(6, 268);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(423, 13);
			this.label12.TabIndex = 82;
			this.label12.Text = "Секция: Перемещения новорожденного в МО в рамках текущей госпитализации:";
			// 
			// ServicesDelete
			// 
			this.ServicesDelete.BackColor = System.Drawing.Color.Transparent;
			this.ServicesDelete.Enabled = false;
			this.ServicesDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.ServicesDelete.Location = new System.Drawing.Point(793, 122);
			this.ServicesDelete.Name = "ServicesDelete";
			this.ServicesDelete.Size = new System.Drawing.Size(30, 23);
			this.ServicesDelete.TabIndex = 23;
			this.ServicesDelete.Tag = "CDA_SERVICES_NEWBORN_RENMEZO";
			this.ServicesDelete.Click += new System.EventHandler(this.ServicesDelete_Click);
			// 
			// ServicesAdd
			// 
			this.ServicesAdd.BackColor = System.Drawing.Color.Transparent;
			this.ServicesAdd.ForeColor = System.Drawing.Color.Black;
			this.ServicesAdd.Location = new System.Drawing.Point(710, 122);
			this.ServicesAdd.Name = "ServicesAdd";
			this.ServicesAdd.Size = new System.Drawing.Size(77, 23);
			this.ServicesAdd.TabIndex = 22;
			this.ServicesAdd.Tag = "CDA_SERVICES_NEWBORN_RENMEZO";
			this.ServicesAdd.Text = "Добавить";
			this.ServicesAdd.Click += new System.EventHandler(this.ServicesAdd_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(403, 127);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(158, 13);
			this.label11.TabIndex = 79;
			this.label11.Text = "Секция: Медицинские услуги:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(403, 69);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(167, 13);
			this.label10.TabIndex = 78;
			this.label10.Text = "Секция: Прочие рекомендации:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(403, 11);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(190, 13);
			this.label9.TabIndex = 77;
			this.label9.Text = "Секция: Рекомендованное лечение:";
			// 
			// RecOtherDbcTextBox
			// 
			this.RecOtherDbcTextBox.Location = new System.Drawing.Point(635, 64);
			this.RecOtherDbcTextBox.Multiline = true;
			this.RecOtherDbcTextBox.Name = "RecOtherDbcTextBox";
			this.RecOtherDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.RecOtherDbcTextBox.Size = new System.Drawing.Size(320, 52);
			this.RecOtherDbcTextBox.TabIndex = 21;
			// 
			// RecTreatDbcTextBox
			// 
			this.RecTreatDbcTextBox.Location = new System.Drawing.Point(635, 6);
			this.RecTreatDbcTextBox.Multiline = true;
			this.RecTreatDbcTextBox.Name = "RecTreatDbcTextBox";
			this.RecTreatDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.RecTreatDbcTextBox.Size = new System.Drawing.Size(320, 52);
			this.RecTreatDbcTextBox.TabIndex = 20;
			// 
			// ProcDelete
			// 
			this.ProcDelete.BackColor = System.Drawing.Color.Transparent;
			this.ProcDelete.Enabled = false;
			this.ProcDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.ProcDelete.Location = new System.Drawing.Point(367, 238);
			this.ProcDelete.Name = "ProcDelete";
			this.ProcDelete.Size = new System.Drawing.Size(30, 23);
			this.ProcDelete.TabIndex = 17;
			this.ProcDelete.Tag = "CDA_PROCEDURE_NEWBORN_RENMEZO";
			this.ProcDelete.Click += new System.EventHandler(this.ProcDelete_Click);
			// 
			// ProcAdd
			// 
			this.ProcAdd.BackColor = System.Drawing.Color.Transparent;
			this.ProcAdd.ForeColor = System.Drawing.Color.Black;
			this.ProcAdd.Location = new System.Drawing.Point(284, 238);
			this.ProcAdd.Name = "ProcAdd";
			this.ProcAdd.Size = new System.Drawing.Size(77, 23);
			this.ProcAdd.TabIndex = 16;
			this.ProcAdd.Tag = "CDA_PROCEDURE_NEWBORN_RENMEZO";
			this.ProcAdd.Text = "Добавить";
			this.ProcAdd.Click += new System.EventHandler(this.ProcAdd_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 240);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(180, 13);
			this.label8.TabIndex = 72;
			this.label8.Text = "Секция: Медицинские процедуры:";
			// 
			// SurDelete
			// 
			this.SurDelete.BackColor = System.Drawing.Color.Transparent;
			this.SurDelete.Enabled = false;
			this.SurDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.SurDelete.Location = new System.Drawing.Point(367, 209);
			this.SurDelete.Name = "SurDelete";
			this.SurDelete.Size = new System.Drawing.Size(30, 23);
			this.SurDelete.TabIndex = 15;
			this.SurDelete.Tag = "CDA_SUR_NEWBORN_RENMEZO";
			this.SurDelete.Click += new System.EventHandler(this.SurDelete_Click);
			// 
			// SurAdd
			// 
			this.SurAdd.BackColor = System.Drawing.Color.Transparent;
			this.SurAdd.ForeColor = System.Drawing.Color.Black;
			this.SurAdd.Location = new System.Drawing.Point(284, 209);
			this.SurAdd.Name = "SurAdd";
			this.SurAdd.Size = new System.Drawing.Size(77, 23);
			this.SurAdd.TabIndex = 14;
			this.SurAdd.Tag = "CDA_SUR_NEWBORN_RENMEZO";
			this.SurAdd.Text = "Добавить";
			this.SurAdd.Click += new System.EventHandler(this.SurAdd_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(5, 214);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(212, 13);
			this.label7.TabIndex = 69;
			this.label7.Text = "Секция: Хирургические вмешательства:";
			// 
			// SumDelete
			// 
			this.SumDelete.BackColor = System.Drawing.Color.Transparent;
			this.SumDelete.Enabled = false;
			this.SumDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.SumDelete.Location = new System.Drawing.Point(367, 180);
			this.SumDelete.Name = "SumDelete";
			this.SumDelete.Size = new System.Drawing.Size(30, 23);
			this.SumDelete.TabIndex = 13;
			this.SumDelete.Tag = "CDA_SUM_NEWBORN_RENMEZO";
			this.SumDelete.Click += new System.EventHandler(this.SumDelete_Click);
			// 
			// SumAdd
			// 
			this.SumAdd.BackColor = System.Drawing.Color.Transparent;
			this.SumAdd.ForeColor = System.Drawing.Color.Black;
			this.SumAdd.Location = new System.Drawing.Point(284, 180);
			this.SumAdd.Name = "SumAdd";
			this.SumAdd.Size = new System.Drawing.Size(77, 23);
			this.SumAdd.TabIndex = 12;
			this.SumAdd.Tag = "CDA_SUM_NEWBORN_RENMEZO";
			this.SumAdd.Text = "Добавить";
			this.SumAdd.Click += new System.EventHandler(this.SumAdd_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(5, 185);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(165, 13);
			this.label6.TabIndex = 66;
			this.label6.Text = "Секция: Проведенное лечение:";
			// 
			// ResconsDelete
			// 
			this.ResconsDelete.BackColor = System.Drawing.Color.Transparent;
			this.ResconsDelete.Enabled = false;
			this.ResconsDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.ResconsDelete.Location = new System.Drawing.Point(367, 151);
			this.ResconsDelete.Name = "ResconsDelete";
			this.ResconsDelete.Size = new System.Drawing.Size(30, 23);
			this.ResconsDelete.TabIndex = 11;
			this.ResconsDelete.Tag = "CDA_RESCONS_NEWBORN_RENMEZO";
			this.ResconsDelete.Click += new System.EventHandler(this.ResconsDelete_Click);
			// 
			// ResconsAdd
			// 
			this.ResconsAdd.BackColor = System.Drawing.Color.Transparent;
			this.ResconsAdd.ForeColor = System.Drawing.Color.Black;
			this.ResconsAdd.Location = new System.Drawing.Point(284, 151);
			this.ResconsAdd.Name = "ResconsAdd";
			this.ResconsAdd.Size = new System.Drawing.Size(77, 23);
			this.ResconsAdd.TabIndex = 10;
			this.ResconsAdd.Tag = "CDA_RESCONS_NEWBORN_RENMEZO";
			this.ResconsAdd.Text = "Добавить";
			this.ResconsAdd.Click += new System.EventHandler(this.ResconsAdd_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(5, 156);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(236, 13);
			this.label5.TabIndex = 63;
			this.label5.Text = "Секция: Консультации врачей специалистов:";
			// 
			// ReslabDelete
			// 
			this.ReslabDelete.BackColor = System.Drawing.Color.Transparent;
			this.ReslabDelete.Enabled = false;
			this.ReslabDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.ReslabDelete.Location = new System.Drawing.Point(367, 122);
			this.ReslabDelete.Name = "ReslabDelete";
			this.ReslabDelete.Size = new System.Drawing.Size(30, 23);
			this.ReslabDelete.TabIndex = 9;
			this.ReslabDelete.Tag = "CDA_RESLAB_NEWBORN_RENMEZO";
			this.ReslabDelete.Click += new System.EventHandler(this.ReslabDelete_Click);
			// 
			// ReslabAdd
			// 
			this.ReslabAdd.BackColor = System.Drawing.Color.Transparent;
			this.ReslabAdd.ForeColor = System.Drawing.Color.Black;
			this.ReslabAdd.Location = new System.Drawing.Point(284, 122);
			this.ReslabAdd.Name = "ReslabAdd";
			this.ReslabAdd.Size = new System.Drawing.Size(77, 23);
			this.ReslabAdd.TabIndex = 8;
			this.ReslabAdd.Tag = "CDA_RESLAB_NEWBORN_RENMEZO";
			this.ReslabAdd.Text = "Добавить";
			this.ReslabAdd.Click += new System.EventHandler(this.ReslabAdd_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(5, 127);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(263, 13);
			this.label4.TabIndex = 60;
			this.label4.Text = "Секция: Результаты лабораторных исследований:";
			// 
			// PathDelete
			// 
			this.PathDelete.BackColor = System.Drawing.Color.Transparent;
			this.PathDelete.Enabled = false;
			this.PathDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.PathDelete.Location = new System.Drawing.Point(367, 93);
			this.PathDelete.Name = "PathDelete";
			this.PathDelete.Size = new System.Drawing.Size(30, 23);
			this.PathDelete.TabIndex = 7;
			this.PathDelete.Tag = "CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO";
			this.PathDelete.Click += new System.EventHandler(this.PathDelete_Click);
			// 
			// PathAdd
			// 
			this.PathAdd.BackColor = System.Drawing.Color.Transparent;
			this.PathAdd.ForeColor = System.Drawing.Color.Black;
			this.PathAdd.Location = new System.Drawing.Point(284, 93);
			this.PathAdd.Name = "PathAdd";
			this.PathAdd.Size = new System.Drawing.Size(77, 23);
			this.PathAdd.TabIndex = 6;
			this.PathAdd.Tag = "CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO";
			this.PathAdd.Text = "Добавить";
			this.PathAdd.Click += new System.EventHandler(this.PathAdd_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(5, 98);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(181, 13);
			this.label3.TabIndex = 57;
			this.label3.Text = "Секция: Патологические реакции:";
			// 
			// ImmDelete
			// 
			this.ImmDelete.BackColor = System.Drawing.Color.Transparent;
			this.ImmDelete.Enabled = false;
			this.ImmDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.ImmDelete.Location = new System.Drawing.Point(367, 64);
			this.ImmDelete.Name = "ImmDelete";
			this.ImmDelete.Size = new System.Drawing.Size(30, 23);
			this.ImmDelete.TabIndex = 5;
			this.ImmDelete.Tag = "CDA_IMM_NEWBORN_RENMEZO";
			this.ImmDelete.Click += new System.EventHandler(this.ImmDelete_Click);
			// 
			// ImmAdd
			// 
			this.ImmAdd.BackColor = System.Drawing.Color.Transparent;
			this.ImmAdd.ForeColor = System.Drawing.Color.Black;
			this.ImmAdd.Location = new System.Drawing.Point(284, 64);
			this.ImmAdd.Name = "ImmAdd";
			this.ImmAdd.Size = new System.Drawing.Size(77, 23);
			this.ImmAdd.TabIndex = 4;
			this.ImmAdd.Tag = "CDA_IMM_NEWBORN_RENMEZO";
			this.ImmAdd.Text = "Добавить";
			this.ImmAdd.Click += new System.EventHandler(this.ImmAdd_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(5, 69);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(195, 13);
			this.label2.TabIndex = 54;
			this.label2.Text = "Секция: Вакцинация и иммунизация:";
			// 
			// LabodeliDelete
			// 
			this.LabodeliDelete.BackColor = System.Drawing.Color.Transparent;
			this.LabodeliDelete.Enabled = false;
			this.LabodeliDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.LabodeliDelete.Location = new System.Drawing.Point(367, 35);
			this.LabodeliDelete.Name = "LabodeliDelete";
			this.LabodeliDelete.Size = new System.Drawing.Size(30, 23);
			this.LabodeliDelete.TabIndex = 3;
			this.LabodeliDelete.Tag = "CDA_SCORES_LABODELI_NEWBORN_RENMEZO";
			this.LabodeliDelete.Click += new System.EventHandler(this.LabodeliDelete_Click);
			// 
			// LabodeliAdd
			// 
			this.LabodeliAdd.BackColor = System.Drawing.Color.Transparent;
			this.LabodeliAdd.ForeColor = System.Drawing.Color.Black;
			this.LabodeliAdd.Location = new System.Drawing.Point(284, 35);
			this.LabodeliAdd.Name = "LabodeliAdd";
			this.LabodeliAdd.Size = new System.Drawing.Size(77, 23);
			this.LabodeliAdd.TabIndex = 2;
			this.LabodeliAdd.Tag = "CDA_SCORES_LABODELI_NEWBORN_RENMEZO";
			this.LabodeliAdd.Text = "Добавить";
			this.LabodeliAdd.Click += new System.EventHandler(this.LabodeliAdd_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(5, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(264, 13);
			this.label1.TabIndex = 51;
			this.label1.Text = "Секция: Объективизированная оценка состояния:";
			// 
			// VitalDelete
			// 
			this.VitalDelete.BackColor = System.Drawing.Color.Transparent;
			this.VitalDelete.Enabled = false;
			this.VitalDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.VitalDelete.Location = new System.Drawing.Point(367, 6);
			this.VitalDelete.Name = "VitalDelete";
			this.VitalDelete.Size = new System.Drawing.Size(30, 23);
			this.VitalDelete.TabIndex = 1;
			this.VitalDelete.Tag = "CDA_VITALPARAM_NEWBORN_RENMEZO";
			this.VitalDelete.Click += new System.EventHandler(this.VitalDelete_Click);
			// 
			// VitalAdd
			// 
			this.VitalAdd.BackColor = System.Drawing.Color.Transparent;
			this.VitalAdd.ForeColor = System.Drawing.Color.Black;
			this.VitalAdd.Location = new System.Drawing.Point(284, 6);
			this.VitalAdd.Name = "VitalAdd";
			this.VitalAdd.Size = new System.Drawing.Size(77, 23);
			this.VitalAdd.TabIndex = 0;
			this.VitalAdd.Tag = "CDA_VITALPARAM_NEWBORN_RENMEZO";
			this.VitalAdd.Text = "Добавить";
			this.VitalAdd.Click += new System.EventHandler(this.VitalAdd_Click);
			// 
			// CdaNewbornRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.tabControl1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(969, 322);
			this.MinimumSize = new System.Drawing.Size(969, 322);
			this.Name = "CdaNewbornRenmezoForm";
			this.Size = new System.Drawing.Size(969, 322);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Designer container that Dispose frees when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Editors on the first tab; each one is bound to a record attribute in CustomInitControls.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox EhrRusNb5m9balpiVCLibLinkBox;
		private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusC51007VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox BirthDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusHvp675VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusFrn367VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusC43011VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox BloodGroupVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox NeonatalScreeningCollectionDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox AudiologicalScreeningDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox CardiologicalScreeningDateVCLibDateBox;
		private PriteTra.UI.DbcCheckBox NewBurnEarlyApplicationDbcCheckBox;
		/// <summary>
		/// Caption labels whose text is set in InitializeComponent; they carry no binding.
		/// </summary>
		private System.Windows.Forms.Label EhrRusNb5m9balpiLabel;
		private System.Windows.Forms.Label LastNameLabel;
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.Label FatherNameLabel;
		private System.Windows.Forms.Label EhrRusC51007Label;
		private System.Windows.Forms.Label BirthDateLabel;
		private System.Windows.Forms.Label EhrRusHvp675Label;
		private System.Windows.Forms.Label EhrRusFrn367Label;
		private System.Windows.Forms.Label EhrRusC43011Label;
		private System.Windows.Forms.Label EhrRus4hr8gh5s7jLabel;
		private System.Windows.Forms.Label NeonatalScreeningCollectionDateLabel;
		private System.Windows.Forms.Label NeonatalScreeningStatusLabel;
		private System.Windows.Forms.Label AudiologicalScreeningStatusLabel;
		private System.Windows.Forms.Label CardiologicalScreeningStatusLabel;
		private System.Windows.Forms.Label AudiologicalScreeningDateLabel;
		private System.Windows.Forms.Label CardiologicalScreeningDateLabel;
		private System.Windows.Forms.Label CdaSectionVitalparamEpicrisisRenmezoLabel;
		/// <summary>
		/// tabPage1 holds the record fields and the three screening groups; tabPage2 holds the
		/// section buttons and the recommendation boxes.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		/// <summary>
		/// groupBox1, groupBox2 and groupBox3 hold the neonatal, audiological and cardiological
		/// screening controls, each a date box plus a status combo box.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Add/Delete pairs for the sections. RefreshData resets every Add caption and every Delete
		/// Enabled state; the designer starts each Delete button disabled.
		/// </summary>
		private PriteTra.UI.GlassButton VitalDelete;
		private PriteTra.UI.GlassButton VitalAdd;
		private PriteTra.UI.GlassButton LabodeliDelete;
		private PriteTra.UI.GlassButton LabodeliAdd;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.GlassButton ImmDelete;
		private PriteTra.UI.GlassButton ImmAdd;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.GlassButton PathDelete;
		private PriteTra.UI.GlassButton PathAdd;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.GlassButton ReslabDelete;
		private PriteTra.UI.GlassButton ReslabAdd;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.GlassButton ResconsDelete;
		private PriteTra.UI.GlassButton ResconsAdd;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.GlassButton SumDelete;
		private PriteTra.UI.GlassButton SumAdd;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.GlassButton SurDelete;
		private PriteTra.UI.GlassButton SurAdd;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.GlassButton ProcDelete;
		private PriteTra.UI.GlassButton ProcAdd;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Multi-line recommendation boxes with both scroll bars, bound in CustomInitControls.
		/// </summary>
		private PriteTra.UI.DbcTextBox RecOtherDbcTextBox;
		private PriteTra.UI.DbcTextBox RecTreatDbcTextBox;
		private PriteTra.UI.GlassButton ServicesDelete;
		private PriteTra.UI.GlassButton ServicesAdd;
		private System.Windows.Forms.Label label11;
		private PriteTra.UI.GlassButton EpicrisisDepartmentsDelete;
		private PriteTra.UI.GlassButton EpicrisisDepartmentsAdd;
		private System.Windows.Forms.Label label12;
		private PriteTra.UI.GlassButton HospDelete;
		private PriteTra.UI.GlassButton HospAdd;
		private System.Windows.Forms.Label label13;
		private PriteTra.UI.GlassButton DgnDelete;
		private PriteTra.UI.GlassButton DgnAdd;
		private System.Windows.Forms.Label label14;
		/// <summary>
		/// The place-type and Rh link boxes are both bound in CustomInitControls, the first at its
		/// start and the second after blood group.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox PlaceTypeVcLibLinkBox;
		private System.Windows.Forms.Label label15;
		private PriteTra.UI.VCLibLinkBox RHVcLibLinkBox;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// Status combo boxes using DropDownList style, so only listed entries can be picked; they
		/// are bound to the three screening status paths.
		/// </summary>
		private EHR.Client.EHRComboBox CardiologicalehrComboBox;
		private EHR.Client.EHRComboBox AudiologicalehrComboBox;
		private EHR.Client.EHRComboBox NeonatalehrComboBox;
		/// <summary>
		/// Last section pair, for instrumental results, placed at the bottom right of the second
		/// tab.
		/// </summary>
		private PriteTra.UI.GlassButton ResinstrDelete;
		private PriteTra.UI.GlassButton ResinstrAdd;
		private System.Windows.Forms.Label label17;
		    
		/// <summary>
		/// Form-context name passed to OpenFormProcess.Run for the scores, departments and
		/// diagnosis sections. The other sections pass
		/// "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext" inline.
		/// </summary>
		public const string NewBornRenmezoContext = "NewBornRenmezoContext";
	}
}

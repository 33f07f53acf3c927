/*
 * Shows a patient's benefit directions for one register type at a time and starts the processes
 * that create, edit or exclude them. The combo box picks the register; its handler filters the
 * list by entity type and refreshes, and every action method derives the entity type name from the
 * same combo text through GetTypeObj, so the item strings added in the constructor must match the
 * switch labels exactly. Add and Edit open a form for a new direction header, while the static
 * BenAdd and BenDel build a header plus child benefit rows for a given direction. Whether a new
 * direction is allowed depends on the change type of the patient's last direction of that type.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Xml.Serialization;
using System.Net.Mail;
using System.Collections.Generic;

using VCLib.Common;
using VCLib.WinForms.Controls;
using AKUZ.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.WinForms.Extensions.Form;
using VCLib.WinForms.Extensions.UI;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes.RelatedObjects;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Client
{
	public partial class PatientDirectionsForm : AKUZDataForm
	{
		/// <summary>
		/// Lets the first RefreshData select the first register, which triggers the type filter
		/// before the data is shown.
		/// </summary>
		bool firstRefresh = true;

		public PatientDirectionsForm()
		{
			InitializeComponent();
			// The first item is always present, so index 0 set on first refresh is always valid;
			// the other registers appear only when their module flags are on.
			TypeComboBox.Items.Add("Региональный регистр");
			if (RouteToRegistryClientModule.PalliativeRegister)
			{
				TypeComboBox.Items.Add("Паллиативный регистр");
			}
			// The cardiovascular register is offered only when its flag is on and both the
			// ambulance and hospital flags are off.
			if (RouteToRegistryClientModule.BskRegister && !RouteToRegistryClientModule.BskAmbulance && !RouteToRegistryClientModule.BskHospital)
			{
				TypeComboBox.Items.Add("Регистр людей с сердечно-сосудистыми заболеваниями");
			}
			if (RouteToRegistryClientModule.milkBenefitsDirection)
			{
				TypeComboBox.Items.Add("Молочный регистр");
			}
			if (RouteToRegistryClientModule.pelrivioRegister)
			{
				TypeComboBox.Items.Add("Регистр ВЗН");
			}
		}

		/// <summary>
		/// Null until the form is bound to a patient; RefreshData checks this, but the link
		/// handlers use it without a check.
		/// </summary>
		private AKUZ.Entities.PATIENT Patient
		{
			get { return (AKUZ.Entities.PATIENT)DataObjectAtPath; }
		}

		protected override void CustomInitControls()
		{
			// The list shows the patient's directions collection; the detail form below is
			// read-only and connected to the list so it displays the list's current object.
			DirectionsListView.SetDataPath(new Path(PATIENT.sicPatientBenefitsDirections));
			Connect(DirectionsListView);
			DirectionsListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(PATIENT_BENEFITS_DIRECTION.siaEnterDate, true));
			PatientBenefitsDirectionForm.ForceReadOnly = true;
			PatientBenefitsDirectionForm.SetDataPath(Step.CurrentObject);
			DirectionsListView.Connect(PatientBenefitsDirectionForm);
		}

		/// <summary>
		/// Re-evaluates whether Add is allowed for the selected register after every filter change
		/// and refresh.
		/// </summary>
		public override void RefreshData()
		{
			// Assigning the index raises SelectedIndexChanged, whose handler calls RefreshData
			// again while the flag is still true; that inner call assigns the same index, which
			// raises no new event, so the recursion stops after one level.
			if (firstRefresh)
			{
				TypeComboBox.SelectedIndex = 0;
				firstRefresh = false;
			}
			if (Patient != null)
			{
				string type = GetTypeObj(false);
				PATIENT_BENEFITS_DIRECTION last = PATIENT_BENEFITS_DIRECTION.GetLast(Patient, type, true);
				// Add is enabled when the filtered list is empty, when no last direction of this
				// type exists, or when the last one is a Delete; a last direction of New or Edit
				// disables it, so UnlockForm's enabling is overridden here.
				if (DirectionsListView.Items.Count == 0 || last == null || last.ChangeType.Value == (int)PatientBenefitsDirectionChangeType.Delete)
				{
					AddLinkLabel.Enabled = true;
				}
				else
				{
					AddLinkLabel.Enabled = false;
				}
			}
			base.RefreshData();
		}

		/// <summary>
		/// Asks the data layer to load what the handlers and detail form read: the ambulance card
		/// passed to the exclusion process, and the MKB, benefits and benefit views that BenDel
		/// copies from child rows.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			result.Add(new Path(PATIENT.sipAmbulanceCard));
			result.Add(new Path(PATIENT.sicPatientBenefitsDirections, PATIENT_BENEFITS_DIRECTION.sicPatientBenefitsDirectionDatas, PATIENT_BENEFITS_DIRECTION_DATA.siaMkb));
			result.Add(new Path(PATIENT.sicPatientBenefitsDirections, PATIENT_BENEFITS_DIRECTION.sicPatientBenefitsDirectionDatas, PATIENT_BENEFITS_DIRECTION_DATA.sipBenefits));
			result.Add(new Path(PATIENT.sicPatientBenefitsDirections, PATIENT_BENEFITS_DIRECTION.sicPatientBenefitsDirectionDatas, PATIENT_BENEFITS_DIRECTION_DATA.sichBenefitViews));
			// Each StepAs casts the direction to one concrete register type, so the exclude reason
			// is requested for all five subtypes.
			result.Add(new Path(PATIENT.sicPatientBenefitsDirections, new StepAs("AKUZ.REGIONAL_BENEFITS_DIRECTION"), REGIONAL_BENEFITS_DIRECTION.sichExcludeReason));
			result.Add(new Path(PATIENT.sicPatientBenefitsDirections, new StepAs("AKUZ.BSK_BENEFITS_DIRECTION"), BSK_BENEFITS_DIRECTION.sichExcludeReason));
			result.Add(new Path(PATIENT.sicPatientBenefitsDirections, new StepAs("AKUZ.MILK_BENEFITS_DIRECTION"), MILK_BENEFITS_DIRECTION.sichExcludeReason));
			result.Add(new Path(PATIENT.sicPatientBenefitsDirections, new StepAs("AKUZ.PALLIATIVE_BENEFITS_DIRECTION"), PALLIATIVE_BENEFITS_DIRECTION.sichExcludeReason));
			result.Add(new Path(PATIENT.sicPatientBenefitsDirections, new StepAs("AKUZ.PELRIVIO_BENEFITS_DIRECTION"), PELRIVIO_BENEFITS_DIRECTION.sichExcludeReason));
			return result;
		}

		/// <summary>
		/// Maps the selected register label to an object type ID criterion and refreshes the list
		/// and the Add state.
		/// </summary>
		private void TypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			Criteria lCriteria = new Criteria();
			switch (TypeComboBox.SelectedItem as string)
			{
				case "Региональный регистр":
					{
						UnlockForm();
						lCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.REGIONAL_BENEFITS_DIRECTION"), CriterionOperator.Equal));
						break;
					}
				case "Паллиативный регистр":
					{
						UnlockForm();
						lCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.PALLIATIVE_BENEFITS_DIRECTION"), CriterionOperator.Equal));
						break;
					}
				case "Регистр людей с сердечно-сосудистыми заболеваниями":
					{
						UnlockForm();
						lCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.BSK_BENEFITS_DIRECTION"), CriterionOperator.Equal));
						break;
					}
				case "Молочный регистр":
					{
						UnlockForm();
						lCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.MILK_BENEFITS_DIRECTION"), CriterionOperator.Equal));
						break;
					}
				case "Регистр ВЗН":
					{
						UnlockForm();
						lCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.PELRIVIO_BENEFITS_DIRECTION"), CriterionOperator.Equal));
						break;
					}
				// Reached when no item is selected or the text matches no case; the form is locked
				// and the criterion compares the direction ID with a null constant instead of
				// filtering by type.
				default:
					{
						BlockForm();
						lCriteria.Add(new Criterion(new Path(PATIENT_BENEFITS_DIRECTION.siaPatientBenefitsDirectionID), new ConstOperand(null)));
						break;
					}
			}
			// The list is refreshed before RefreshData so the item count checked there reflects
			// the new filter.
			DirectionsListView.Filter = lCriteria;
			DirectionsListView.RefreshData();			
			RefreshData();
		}

		/// <summary>
		/// Creates a new direction of the selected register type, only when no previous direction
		/// exists or the last one was a Delete.
		/// </summary>
		private void AddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string type = GetTypeObj(false);
			PATIENT_BENEFITS_DIRECTION newItem = (PATIENT_BENEFITS_DIRECTION)BaseObject.GetInstance(type, true);
			PATIENT_BENEFITS_DIRECTION last = PATIENT_BENEFITS_DIRECTION.GetLast(Patient, type, true);
			if (last == null || last.ChangeType.Value == (int)PatientBenefitsDirectionChangeType.Delete)
			{
                // The patient is re-fetched into the new item's apartment so both objects belong
                // to the same object context.
                newItem.Patient = Patient.GetTheSame(newItem.Apartment);
				newItem.ChangeType.Value = (int)PatientBenefitsDirectionChangeType.New;
                newItem.InitializeFromPatient(true);
                // A failed route validation returns before the form opens and before DoRefresh
                // runs.
                if (!RouteToRegistryClientModule.ValidateRoute(newItem, true)) return;
				try
				{
					OpenFormProcess.Run(newItem, true, null, null, null);
				}
				catch (Exception ex)
				{
					throw ex;
				}
                finally
                {
                    // Refreshes whether the form process succeeds or throws, so the Add state and
                    // list match the stored data.
                    DoRefresh();
                }
			}
			else
			{
				MessageBox.Show("Неверный статус предыдущего направления!", "Создание направления!", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

        /// <summary>
        /// Creates an Edit direction that continues the last one; it requires a last direction that
        /// is not a Delete and has a PAC_ID.
        /// </summary>
        private void EditLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string type = GetTypeObj(false);
            PATIENT_BENEFITS_DIRECTION newItem = (PATIENT_BENEFITS_DIRECTION)BaseObject.GetInstance(type, true);
            PATIENT_BENEFITS_DIRECTION last = PATIENT_BENEFITS_DIRECTION.GetLast(Patient, type, true);
            if ((last != null) && (last.ChangeType.Value != (int)PatientBenefitsDirectionChangeType.Delete) && (!last.PAC_ID.IsNull))
            {
                newItem.Patient = Patient.GetTheSame(newItem.Apartment);
                // The copied PAC_ID links the edit to the same registry entry as the previous
                // direction.
                newItem.PAC_ID.Value = last.PAC_ID.Value;
                newItem.ChangeType.Value = (int)PatientBenefitsDirectionChangeType.Edit;
                newItem.InitializeFromPatient(true);
                if (!RouteToRegistryClientModule.ValidateRoute(newItem, true)) return;
                try
                {
                    OpenFormProcess.Run(newItem, true, null, null, null);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    DoRefresh();
                }
            }
            else
            {
                MessageBox.Show("Неверный статус предыдущего направления или не указан идентификатор льготника в регистре!", "Создание направления!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

		/// <summary>
		/// Exclusion runs as a named server process on the patient's ambulance card, passing the
		/// selected register type and asking it to open a form.
		/// </summary>
		private void DelLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string type = GetTypeObj(false);
			Process exceptionFromRegionalRegisterProcess = new Process("ExceptionFromRegionalRegisterProcess", Patient.GetAttribute(PATIENT.sipAmbulanceCard));
			exceptionFromRegionalRegisterProcess.SetParameterValue("ObjectType", type);
            exceptionFromRegionalRegisterProcess.SetParameterValue("OpenForm", true);
			exceptionFromRegionalRegisterProcess.Run();
			DoRefresh();
		}

		/// <summary>
		/// BlockForm and UnlockForm toggle all three links and the list's read-only flag together.
		/// </summary>
		private void BlockForm()
		{
			AddLinkLabel.Enabled = false;
			DelLinkLabel.Enabled = false;
			EditLinkLabel.Enabled = false;
			DirectionsListView.ForceReadOnly = true;
		}
		private void UnlockForm()
		{
			AddLinkLabel.Enabled = true;
			DelLinkLabel.Enabled = true;
			EditLinkLabel.Enabled = true;
			DirectionsListView.ForceReadOnly = false;
		}

        /// <summary>
        /// Returns the header type name, or with child true its data row type; for example the
        /// palliative item with child true gives "AKUZ.PALLIATIVE_BENEFITS_DIRECTION_DATA". Returns
        /// an empty string when nothing matches.
        /// </summary>
        private string GetTypeObj(bool child)
        {
            string type = string.Empty;
            switch (TypeComboBox.SelectedItem as string)
            {
                case "Региональный регистр":
                    {
                        type = (child) ? "AKUZ.REGIONAL_BENEFITS_DIRECTION_DATA" : "AKUZ.REGIONAL_BENEFITS_DIRECTION";
                        break;
                    }
                case "Паллиативный регистр":
                    {
                        type = (child) ? "AKUZ.PALLIATIVE_BENEFITS_DIRECTION_DATA" : "AKUZ.PALLIATIVE_BENEFITS_DIRECTION";
                        break;
                    }
                case "Регистр людей с сердечно-сосудистыми заболеваниями":
                    {
                        type = (child) ? "AKUZ.BSK_BENEFITS_DIRECTION_DATA" : "AKUZ.BSK_BENEFITS_DIRECTION";
                        break;
                    }
                case "Молочный регистр":
                    {
                        type = (child) ? "AKUZ.MILK_BENEFITS_DIRECTION_DATA" : "AKUZ.MILK_BENEFITS_DIRECTION";
                        break;
                    }
                case "Регистр ВЗН":
                    {
                        type = (child) ? "AKUZ.PELRIVIO_BENEFITS_DIRECTION_DATA" : "AKUZ.PELRIVIO_BENEFITS_DIRECTION";
                        break;
                    }
            }
            return type;
        }

        /// <summary>
        /// Excludes the given benefit rows by saving a new direction of the same concrete type as
        /// pd, carrying the last direction's PAC_ID, with one Delete child per row in benList;
        /// nothing opens a form here, and the caller's form is refreshed after the save.
        /// </summary>
        public static void BenDel(PATIENT_BENEFITS_DIRECTION pd, PATIENT p, List<PATIENT_BENEFITS_DIRECTION_DATA> benList, AKUZDataForm form)
        {
            if (benList.Count > 0)
            {
                PATIENT_BENEFITS_DIRECTION newItem = (PATIENT_BENEFITS_DIRECTION)BaseObject.GetInstance(pd.Description.Name, true);
                PATIENT_BENEFITS_DIRECTION last = PATIENT_BENEFITS_DIRECTION.GetLast(p, pd.Description.Name, true);
                // Same precondition as Edit: a last direction of pd's type that is not a Delete
                // and has a PAC_ID.
                if ((last != null) && (last.ChangeType.Value != (int)PatientBenefitsDirectionChangeType.Delete) && (!last.PAC_ID.IsNull))
                {
                    if (MessageBox.Show("Вы уверены, что хотите исключить выбранную(ые) льготу(ы) из регистра?", "Исключение", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        newItem.Patient = p.GetTheSame(newItem.Apartment);
                        newItem.ChangeType.Value = default(int);
                        newItem.PAC_ID.Value = last.PAC_ID.Value;
                        newItem.InitializeFromPatient(true);
                        if (!RouteToRegistryClientModule.ValidateRoute(newItem, true)) return;
                        // Each child copies benefits, benefit views and MKB from the selected row;
                        // with two rows selected, two Delete children are added under one header
                        // and saved together.
                        foreach (PATIENT_BENEFITS_DIRECTION_DATA item in benList)
                        {
                            string type = PATIENT_BENEFITS_DIRECTION.GetTypeChildObj(newItem);
                            PATIENT_BENEFITS_DIRECTION_DATA childItem = (PATIENT_BENEFITS_DIRECTION_DATA)newItem.Apartment.GetInstance(type, true);
                            newItem.PatientBenefitsDirectionDatas.Add(childItem);
                            childItem.ChangeType.Value = (int)PatientBenefitsDirectionChangeType.Delete;
                            childItem.Benefits = item.Benefits.GetTheSame(newItem.Apartment);
                            childItem.BenefitViews.Value = item.BenefitViews.Value;
                            childItem.Mkb.Value = item.Mkb.Value;
                        }
                        // Saved only after all children are attached; a cancelled confirmation or
                        // failed validation leaves nothing saved and skips the refresh.
                        newItem.Save();
                        form.DoRefresh();
                    }
                }
                else
                {
                    MessageBox.Show("Неверный статус предыдущего направления!", "Создание направления!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Не выбраны льготы!", "Закрытие льготы!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Adds one benefit to pd's register by building a header and opening a form on a single
        /// new child row rather than on the header.
        /// </summary>
        public static void BenAdd(PATIENT_BENEFITS_DIRECTION pd, PATIENT p, AKUZDataForm form)
        {
            PATIENT_BENEFITS_DIRECTION newItem = (PATIENT_BENEFITS_DIRECTION)BaseObject.GetInstance(pd.Description.Name, true);
            newItem.Patient = p.GetTheSame(newItem.Apartment);
            bool process = true;
            PATIENT_BENEFITS_DIRECTION last = PATIENT_BENEFITS_DIRECTION.GetLast(p, pd.Description.Name, true);
            // No last direction or a deleted one starts a New header; a last live direction with a
            // PAC_ID gives an Edit header instead.
            if (last == null || last.ChangeType.Value == (int)PatientBenefitsDirectionChangeType.Delete)
            {
                newItem.ChangeType.Value = (int)PatientBenefitsDirectionChangeType.New;
                newItem.InitializeFromPatient(true);
                if (!RouteToRegistryClientModule.ValidateRoute(newItem, true)) return;
            }
            else if ((last != null) && (last.ChangeType.Value != (int)PatientBenefitsDirectionChangeType.Delete) && (!last.PAC_ID.IsNull))
            {
                newItem.ChangeType.Value = (int)PatientBenefitsDirectionChangeType.Edit;
                newItem.PAC_ID.Value = last.PAC_ID.Value;
                newItem.InitializeFromPatient(true);
                if (!RouteToRegistryClientModule.ValidateRoute(newItem, true)) return;
            }
            else
            {
                // Reached when the last direction is live but has no PAC_ID; no child is created
                // and the form is not refreshed.
                process = false;
                MessageBox.Show("Неверный статус предыдущего направления!", "Создание направления на льготу!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (process)
            {
                // The child type is derived from pd, and the child is attached to the header
                // before the form opens so saving it includes the header.
                string type = PATIENT_BENEFITS_DIRECTION.GetTypeChildObj(pd);
                PATIENT_BENEFITS_DIRECTION_DATA childNewItem = (PATIENT_BENEFITS_DIRECTION_DATA)newItem.Apartment.GetInstance(type, true);
                newItem.PatientBenefitsDirectionDatas.Add(childNewItem);
                childNewItem.ChangeType.Value = (int)PatientBenefitsDirectionChangeType.New;
                try
                {
                    // DoRefresh in the finally block runs whether the child form completes or
                    // throws.
                    OpenFormProcess.Run(childNewItem, true, null, null, null);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    form.DoRefresh();
                }
            }
        }
	}
}

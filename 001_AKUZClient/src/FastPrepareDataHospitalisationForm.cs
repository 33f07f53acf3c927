/*
 * Holds the hospitalisation-preparation form's logic. It declares the attribute paths the form
 * needs loaded, lets the user attach, edit or remove a linked fluorography record through a child
 * form, and recomputes BMI when height is edited. All handlers work on the shared
 * PrepareDataHospitalisations object and call SetDirty before RefreshData so that changes are
 * flagged and then shown.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Common;

namespace AKUZ.Client
{
	public partial class FastPrepareDataHospitalisationForm : AKUZDataForm
	{
		/// <summary>
		/// Adds this form's attribute paths to those of the base class, including nested paths
		/// through the linked fluorography record and the emergency event.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);

			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.silPrepareDataFluorografy, PREPARE_DATA_FLUOROGRAFY.siaFluoroGrafyDate));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sichMedCardBlank));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.silPrepareDataFluorografy, PREPARE_DATA_FLUOROGRAFY.siaFluoroGrafyDate));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaHuntHessScale));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaHuntHessCheckedItems));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaNIHSSScale));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaNIHSSCheckedItems));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaIntraCerScale));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaIntraCerCheckedItems));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaRenkinScale));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaRenkinCheckedItems));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaBartelScale));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaBartelCheckedItems));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaPITScale));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaKIMScale));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaSOFAScale));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaGastrostomy_Probe));
			paths.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaTracheostomy));

			return paths;
		}

		private void FluorografyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			PREPARE_DATA_FLUOROGRAFY fluor;
			// An existing record is edited as a clone, so if the child form returns nothing the
			// original stays untouched.
			if (PrepareDataHospitalisations.PrepareDataFluorografy != null)
			{
				fluor = (PREPARE_DATA_FLUOROGRAFY)PrepareDataHospitalisations.PrepareDataFluorografy.Clone();
			}
			else
			{
				fluor = (PREPARE_DATA_FLUOROGRAFY)PREPARE_DATA_FLUOROGRAFY.GetInstance("AKUZ.PREPARE_DATA_FLUOROGRAFY", true);
				// A new record gets its back-reference to this hospitalisation before the child
				// form opens.
				fluor.PrepareDataHospitalisation = PrepareDataHospitalisations;
			}

			fluor = OpenFormProcess.Run(fluor, true, null, this, null) as PREPARE_DATA_FLUOROGRAFY;
			// If the child form returns null or another type, nothing is stored and the form is
			// not marked dirty.
			if (fluor != null)
			{
				PrepareDataHospitalisations.PrepareDataFluorografy = fluor;
				SetDirty();
				RefreshData();
			}
		}

		private void DelFluorografyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The X-ray link is dropped and the form is marked dirty.
			PrepareDataHospitalisations.PrepareDataFluorografy = null;			
			// The label is reset directly to its placeholder text.
			FluorografyLinkLabel.Text = "Данных нет";
			SetDirty();
			RefreshData();
		}

		private void HeightNumBox_OnEdited(object sender, EventArgs e)
		{
			// BMI is cleared first, so it stays null when height or weight is missing or height is
			// zero.
			PrepareDataHospitalisations.BMI.IsNull = true;

			if (!PrepareDataHospitalisations.Height.IsNull && !PrepareDataHospitalisations.Weight.IsNull)
			{
				// Height is divided by 100, so with height 180 and weight 81 the result is 81 /
				// (1.8 × 1.8) = 25.00.
				decimal height = (decimal)PrepareDataHospitalisations.Height.Value / 100;

				// Prevents division by zero.
				if (height != 0)
				{
					decimal weight = PrepareDataHospitalisations.Weight.Value;
					PrepareDataHospitalisations.BMI.Value = Math.Round(weight / (height * height), 2);
				}
			}

			// Only the BMI box is refreshed, not the whole form.
			BMITextBox.RefreshData();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

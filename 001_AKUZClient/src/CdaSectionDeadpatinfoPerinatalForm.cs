/*
 * Binds the controls of a data form to the fields of a perinatal death section record, and lets
 * the user add or remove its two address sub-records. CustomInitControls gives each control a data
 * path and registers it through Connect, and RefreshData then reloads the values. Each link label
 * switches its address between null and a new ORG_ADDRESS, then updates its own text, refreshes
 * the nested address form and marks the form dirty. The date and time edit handlers pass each date
 * and time pair to the CDAGreenBaseForm helpers.
 */
using System;
using System.Windows.Forms;
using AKUZ.Client;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Client;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	public partial class CdaSectionDeadpatinfoPerinatalForm : AKUZDataForm
	{
		/// <summary>
		/// Casts DataObjectAtPath again on every access, so each member below works on whatever
		/// record is bound at that moment. A bound object of another type makes the cast throw.
		/// </summary>
		private CDA_SECTION_DEADPATINFO_PERINATAL CdaSectionDeadpatinfoPerinatal
		{
			get
			{
				return (CDA_SECTION_DEADPATINFO_PERINATAL) DataObjectAtPath;
			}
		}

		public CdaSectionDeadpatinfoPerinatalForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			LastNameDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.siaLastName);
			Connect(LastNameDbcTextBox);

			SexDbcComboBoxTbl.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.sichSex);
			Connect(SexDbcComboBoxTbl);

			DateOfBirthVCLibDateBox.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.siaDateOfBirth);
			Connect(DateOfBirthVCLibDateBox);

			DeathTimeBox.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.siaTimeOfDeath);
			Connect(DeathTimeBox);

			// Each link box gets its own new PathsCollection listing the name and id attributes of
			// its target type. That collection is what the box fetches for the linked record.
			PathsCollection paths = new PathsCollection();
			paths.Add(EHR_RUS_2PGIN0J8K4.siaNameEHR);
			paths.Add(EHR_RUS_2PGIN0J8K4.siaIdEHR);
			EhrRus2pgin0j8k4VCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.sipEhrRus2pgin0j8k4);
			EhrRus2pgin0j8k4VCLibLinkBox.FetchAttributes = paths;
			Connect(EhrRus2pgin0j8k4VCLibLinkBox);

			paths = new PathsCollection();
			paths.Add(EHR_RUS_EL0TA37738.siaNameEHR);
			paths.Add(EHR_RUS_EL0TA37738.siaIdEHR);
			EhrRusEl0ta37738VCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.sipEhrRusEl0ta37738);
			EhrRusEl0ta37738VCLibLinkBox.FetchAttributes = paths;
			Connect(EhrRusEl0ta37738VCLibLinkBox);

			paths = new PathsCollection();
			paths.Add(EHR_RUS_L0T0ENKF8H.siaNameEHR);
			paths.Add(EHR_RUS_L0T0ENKF8H.siaIdEHR);
			EhrRusL0T0ENKF8HVCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.sipEhrRusL0T0ENKF8H);
			EhrRusL0T0ENKF8HVCLibLinkBox.FetchAttributes = paths;
			Connect(EhrRusL0T0ENKF8HVCLibLinkBox);

			paths = new PathsCollection();
			paths.Add(EHR_RUS_PRK438.siaNameEHR);
			paths.Add(EHR_RUS_PRK438.siaIdEHR);
			EhrRusPrk438VCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.sipEhrRusPrk438);
			EhrRusPrk438VCLibLinkBox.FetchAttributes = paths;
			Connect(EhrRusPrk438VCLibLinkBox);

			paths = new PathsCollection();
			paths.Add(EHR_RUS_SAG7K9KVE0.siaNameEHR);
			paths.Add(EHR_RUS_SAG7K9KVE0.siaIdEHR);
			EhrRusSag7k9kve0VCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.sipEhrRusSag7k9kve0);
			EhrRusSag7k9kve0VCLibLinkBox.FetchAttributes = paths;
			Connect(EhrRusSag7k9kve0VCLibLinkBox);

            ChildMassAKUZNumBox.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.siaChildMass);
			Connect(ChildMassAKUZNumBox);

            ChildLengthAKUZNumBox.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.siaChildLength);
			Connect(ChildLengthAKUZNumBox);

            ChildInQueueAKUZNumBox.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.siaChildInQueue);
			Connect(ChildInQueueAKUZNumBox);

            ChildInCurrentQueueAKUZNumBox.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.siaChildInCurrentQueue);
			Connect(ChildInCurrentQueueAKUZNumBox);

			TimeDateBox.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.siaTimeOfBirth);
			Connect(TimeDateBox);

			DeathDateVCLibDateBox.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.siaDeathDate);
			Connect(DeathDateVCLibDateBox);

			// The nested address forms are bound to the address paths. Whether those addresses
			// exist at all is controlled only by the link label handlers below.
			BirthPlaceAddressForm.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.sipBirthPlaceAddress);
			Connect(BirthPlaceAddressForm);

			DeathPlaceAddressForm.SetDataPath(CDA_SECTION_DEADPATINFO_PERINATAL.sipDeathPlaceAddress);
			Connect(DeathPlaceAddressForm);

		}

		public override void RefreshData()
		{
			// The base refresh runs first, so the label texts below reflect the addresses just
			// reloaded.
			base.RefreshData();

			SetAddressLinkLabelText(DeathPlaceLinkLabel, CdaSectionDeadpatinfoPerinatal.DeathPlaceAddress);
			SetAddressLinkLabelText(BirthPlaceLinkLabel, CdaSectionDeadpatinfoPerinatal.BirthPlaceAddress);
			// The link labels are not connected controls, so their enabled state is set here from
			// ForceReadOnly instead.
			SetEnabledOfNonDbcControls(DeathPlaceLinkLabel);
			SetEnabledOfNonDbcControls(BirthPlaceLinkLabel);
		}

		private void DeathPlaceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Toggles the death place address: an existing address becomes null, and a null
				// one becomes ORG_ADDRESS.GetInstance(true, Apartment). The label, the nested form
				// and the dirty flag are then updated in that order.
				CdaSectionDeadpatinfoPerinatal.DeathPlaceAddress =
					CdaSectionDeadpatinfoPerinatal.DeathPlaceAddress != null ? 
						null : ORG_ADDRESS.GetInstance(true, CdaSectionDeadpatinfoPerinatal.Apartment);

				SetAddressLinkLabelText(DeathPlaceLinkLabel, CdaSectionDeadpatinfoPerinatal.DeathPlaceAddress);
				DeathPlaceAddressForm.RefreshData();
				SetDirty();
			}
			catch (Exception ex_)
			{
				// Any exception from the toggle goes to ExceptionHandler.Catch rather than out of
				// the click event.
				ExceptionHandler.Catch(ex_);
			}
		}

		private void SetEnabledOfNonDbcControls(LinkLabel addressLinkLabel)
		{
			addressLinkLabel.Enabled = !ForceReadOnly;
		}

		private void SetAddressLinkLabelText(LinkLabel addressLinkLabel, ORG_ADDRESS address)
		{
			// A present address shows "удалить" and a null one shows "добавить", the same text the
			// designer sets at start.
			addressLinkLabel.Text = address != null ? "удалить" : "добавить";
		}

		private void BirthPlaceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Same toggle as the death place handler, applied to the birth place address and
				// its own label and nested form.
				CdaSectionDeadpatinfoPerinatal.BirthPlaceAddress =
					CdaSectionDeadpatinfoPerinatal.BirthPlaceAddress != null ?
						null : ORG_ADDRESS.GetInstance(true, CdaSectionDeadpatinfoPerinatal.Apartment);

				SetAddressLinkLabelText(BirthPlaceLinkLabel, CdaSectionDeadpatinfoPerinatal.BirthPlaceAddress);
				BirthPlaceAddressForm.RefreshData();
				SetDirty();
			}
			catch (Exception ex_)
			{
				ExceptionHandler.Catch(ex_);
			}
		}

		private void DeathDateVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			// After the death date is edited, passes the new date, the stored time and the time
			// box to SetTimeToControl.
			CDAGreenBaseForm.SetTimeToControl(CdaSectionDeadpatinfoPerinatal.DeathDate, CdaSectionDeadpatinfoPerinatal.TimeOfDeath, DeathTimeBox);
		}

		private void DateOfBirthVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			CDAGreenBaseForm.SetTimeToControl(CdaSectionDeadpatinfoPerinatal.DateOfBirth, CdaSectionDeadpatinfoPerinatal.TimeOfBirth, TimeDateBox);
		}

		private void TimeDateBox_OnEdited(object sender, EventArgs e)
		{
			// The branch depends on whether a birth time is stored. A null time goes to
			// UpdateTimeOnControl, and a set one goes to UpdateTimeOnControlWithoutCurrentDate.
			if (CdaSectionDeadpatinfoPerinatal.TimeOfBirth.IsNull)
			{
				CDAGreenBaseForm.UpdateTimeOnControl(CdaSectionDeadpatinfoPerinatal.DateOfBirth, CdaSectionDeadpatinfoPerinatal.TimeOfBirth);
				return;
			}
			CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaSectionDeadpatinfoPerinatal.DateOfBirth, CdaSectionDeadpatinfoPerinatal.TimeOfBirth);
		}

		private void DeathTimeBox_OnEdited(object sender, EventArgs e)
		{
			// Same null-time branch as the birth time handler, using the death date and time.
			if (CdaSectionDeadpatinfoPerinatal.TimeOfDeath.IsNull)
			{
				CDAGreenBaseForm.UpdateTimeOnControl(CdaSectionDeadpatinfoPerinatal.DeathDate, CdaSectionDeadpatinfoPerinatal.TimeOfDeath);
				return;
			}
			CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaSectionDeadpatinfoPerinatal.DeathDate, CdaSectionDeadpatinfoPerinatal.TimeOfDeath);
		}
	}
}

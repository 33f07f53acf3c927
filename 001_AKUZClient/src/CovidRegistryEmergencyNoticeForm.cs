/*
 * Edits an emergency notice object bound through DataObjectAtPath. CustomInitControls binds each
 * control to one attribute or collection path of the notice and connects it, and the add, open and
 * delete links drive the list of additional addresses. The prefill link fetches the patient's jobs
 * with their workplace addresses along paths that start at the notice. It then adds an additional
 * address for each job that is current at the local date and whose workplace name is not yet in
 * the list, and refreshes the list so the new rows show.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Core;
using PriteTra.Interaction;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Controls.ObjectList;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CovidRegistryEmergencyNoticeForm:AKUZDataForm
	{

		/// <summary>
		/// The cast throws InvalidCastException if the bound object is of another type.
		/// </summary>
		private COVID_REGISTRY_EMERGENCY_NOTICE CovidRegistryEmergencyNotice
		{
			get
			{
				return (COVID_REGISTRY_EMERGENCY_NOTICE)DataObjectAtPath;
			}
		}

		public CovidRegistryEmergencyNoticeForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// The list shows the notice's child collection of additional addresses. The three link
			// labels become its add, open and delete buttons, so they need no click handlers here.
			AdditionalAddresssDbcListView2.SetDataPath(new Path(COVID_REGISTRY_EMERGENCY_NOTICE.sicAdditionalAddresses));
			AdditionalAddresssDbcListView2.SetAddButton(AddAdditionalAddressLinkLabel);
			AdditionalAddresssDbcListView2.SetOpenButton(OpenAdditionalAddressLinkLabel);
			AdditionalAddresssDbcListView2.SetDelButton(DelAdditionalAddressLinkLabel);
			Connect(AdditionalAddresssDbcListView2);
			condacted_measuresDbcTextBox.SetDataPath(COVID_REGISTRY_EMERGENCY_NOTICE.siacondacted_measures);
			Connect(condacted_measuresDbcTextBox);
			primary_signaling_dateDbcDateBox2.SetDataPath(COVID_REGISTRY_EMERGENCY_NOTICE.siaprimary_signaling_date);
			Connect(primary_signaling_dateDbcDateBox2);
			reporter_nameDbcTextBox.SetDataPath(COVID_REGISTRY_EMERGENCY_NOTICE.siareporter_name);
			Connect(reporter_nameDbcTextBox);
			receiver_nameDbcTextBox.SetDataPath(COVID_REGISTRY_EMERGENCY_NOTICE.siareceiver_name);
			Connect(receiver_nameDbcTextBox);
			send_timeDbcDateBox2.SetDataPath(COVID_REGISTRY_EMERGENCY_NOTICE.siasend_time);
			Connect(send_timeDbcDateBox2);
		}

		public override string Caption
		{
			get
			{
				return "Экстренное извещение";
			}
		}

		private void PrefillFromACLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// These paths are set as FetchAttributes before Fetch, so the loop below can read job
			// dates, workplace names, divisions and the workplace address chain. The last path
			// loads the place names of existing additional addresses, which the duplicate check
			// compares against.
			PathsCollection paths =
				new PathsCollection();
			paths.Add(new Path(COVID_REGISTRY_EMERGENCY_NOTICE.sipCovidRegistryReg,
				COVID_REGISTRY_REG.sipPerson,
				COVID_REGISTRY_PERSON.sipPatient,
				PATIENT.sicPatientJobs,
				PATIENT_JOB.siaBeginDate));
			paths.Add(new Path(COVID_REGISTRY_EMERGENCY_NOTICE.sipCovidRegistryReg,
				COVID_REGISTRY_REG.sipPerson,
				COVID_REGISTRY_PERSON.sipPatient,
				PATIENT.sicPatientJobs,
				PATIENT_JOB.siaEndDate));
			paths.Add(new Path(COVID_REGISTRY_EMERGENCY_NOTICE.sipCovidRegistryReg,
				COVID_REGISTRY_REG.sipPerson,
				COVID_REGISTRY_PERSON.sipPatient,
				PATIENT.sicPatientJobs,
				PATIENT_JOB.siaWorkPlace));
			paths.Add(new Path(COVID_REGISTRY_EMERGENCY_NOTICE.sipCovidRegistryReg,
				COVID_REGISTRY_REG.sipPerson,
				COVID_REGISTRY_PERSON.sipPatient,
				PATIENT.sicPatientJobs,
				PATIENT_JOB.siaDivision));
			paths.Add(new Path(COVID_REGISTRY_EMERGENCY_NOTICE.sipCovidRegistryReg,
                COVID_REGISTRY_REG.sipPerson,
                COVID_REGISTRY_PERSON.sipPatient,
				PATIENT.sicPatientJobs,
				PATIENT_JOB.sipWorkplaceDict,
				WORKPLACE.silAddressLink,
				ADDRESS.sipCity,
				CITY.sipRegion,
				REGION.sipEhrRusJ5PHS5F9RA));
			paths.Add(new Path(COVID_REGISTRY_EMERGENCY_NOTICE.sipCovidRegistryReg,
                COVID_REGISTRY_REG.sipPerson,
                COVID_REGISTRY_PERSON.sipPatient,
				PATIENT.sicPatientJobs,
				PATIENT_JOB.sipWorkplaceDict,
				WORKPLACE.silAddressLink,
				ADDRESS.sipCity,
				CITY.siaName));
			paths.Add(new Path(COVID_REGISTRY_EMERGENCY_NOTICE.sipCovidRegistryReg,
                COVID_REGISTRY_REG.sipPerson,
                COVID_REGISTRY_PERSON.sipPatient,
				PATIENT.sicPatientJobs,
				PATIENT_JOB.sipWorkplaceDict,
				WORKPLACE.silAddressLink,
				ADDRESS.sipStreet,
				STREET.siaName));
			paths.Add(new Path(COVID_REGISTRY_EMERGENCY_NOTICE.sipCovidRegistryReg,
                COVID_REGISTRY_REG.sipPerson,
                COVID_REGISTRY_PERSON.sipPatient,
				PATIENT.sicPatientJobs,
				PATIENT_JOB.sipWorkplaceDict,
				WORKPLACE.silAddressLink,
				ADDRESS.siaHouse));
			paths.Add(new Path(COVID_REGISTRY_EMERGENCY_NOTICE.sicAdditionalAddresses,
				COVID_REGISTRY_ADDITIONAL_ADDRESS.siaplace_name));
			CovidRegistryEmergencyNotice.FetchAttributes = paths;
			CovidRegistryEmergencyNotice.Fetch(false);
			foreach (PATIENT_JOB job in
				CovidRegistryEmergencyNotice.CovidRegistryReg.Person.Patient.PatientJobs)
			{
				// A job counts as current when it began on or before the local date and either has
				// no end date or ends on or after it. For example, a job that began yesterday with
				// no end date is current, and one that ended yesterday is skipped.
				if (job.BeginDate.Value <= LocalConfiguration.GetDateTime())
				{
					if (job.EndDate.IsNull || job.EndDate.Value >=
						LocalConfiguration.GetDateTime())
					{
						// The match is on exact equality of place_name and WorkPlace, so a job
						// whose workplace name is already listed adds nothing. Division and
						// address are not compared.
						bool that_exist = false;
						foreach (COVID_REGISTRY_ADDITIONAL_ADDRESS address in
							CovidRegistryEmergencyNotice.AdditionalAddresses)
						{
							if (address.place_name.Value == job.WorkPlace.Value)
							{
								that_exist = true;
								break;
							}
						}
						if (!that_exist)
						{
							COVID_REGISTRY_ADDITIONAL_ADDRESS new_address =
								(COVID_REGISTRY_ADDITIONAL_ADDRESS)
								CovidRegistryEmergencyNotice.AdditionalAddresses.AddNewChild();
							new_address.place_name.Value = job.WorkPlace.Value;
							new_address.place_subname.Value = job.Division.Value;
							// Address fields are copied only when the job has a workplace
							// dictionary entry with an address link. Region and street are copied
							// only when present, and the rest of the new row keeps its defaults.
							if (job.WorkplaceDict != null &&
								job.WorkplaceDict.AddressLink != null)
							{
								if (job.WorkplaceDict.AddressLink.City.Region != null)
								{
                                    new_address.region = job.WorkplaceDict.AddressLink.
                                        City.Region.EhrRusJ5PHS5F9RA;
								}
								new_address.area_name.Value = job.WorkplaceDict.AddressLink.
									City.Name.Value;
								if (job.WorkplaceDict.AddressLink.Street != null)
								{
									new_address.street_name.Value = job.WorkplaceDict.AddressLink.
										Street.Name.Value;
								}
								new_address.house.Value = job.WorkplaceDict.AddressLink.
									House.Value;
							}
						}
					}
				}
			}
            // Rows added through AddNewChild appear in the list only after this refresh.
            AdditionalAddresssDbcListView2.RefreshData();
        }
	}
}

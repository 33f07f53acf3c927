/*
 * Binds each field of the newborn record held at the form's data path to its control, and edits
 * the record's two mother addresses and its disease list. CustomInitControls pairs every control
 * with an attribute path and then connects it, so loading and saving go through the base form. The
 * disease list's add handler lets the user pick MKB entries in a modal list and adds one child
 * record for each pick. The two address buttons edit a cloned record in a nested form and copy it
 * back only when that form returns an address; each successful change calls SetDirty.
 */
using System;
using System.Windows.Forms;

using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.DbcException;
using AKUZ.Entities;
using PriteTra.Processes;
using PriteTra.Processes.UI.Common;

using EHR.Entities;
namespace AKUZ.Client {
	public partial class FrvichNewbornDataForm : AKUZDataForm {

		/// <summary>
		/// Reads the base form's DataObjectAtPath each time through an explicit cast, so a null
		/// object gives null and an object of another type throws InvalidCastException.
		/// </summary>
		private FRVICH_NEWBORN_DATA FrvichNewbornData {
			get {
				return (FRVICH_NEWBORN_DATA)DataObjectAtPath;
			}
		}

		public FrvichNewbornDataForm() {
			InitializeComponent();
		}

		protected override void CustomInitControls() {
			//Сведения о матери
			MomLastNameDbcTextBox.SetDataPath(FRVICH_NEWBORN_DATA.siaMomLastName);
			Connect(MomLastNameDbcTextBox);

			MomFirstNameDbcTextBox.SetDataPath(FRVICH_NEWBORN_DATA.siaMomFirstName);
			Connect(MomFirstNameDbcTextBox);

			MomPatronymicDbcTextBox.SetDataPath(FRVICH_NEWBORN_DATA.siaMomPatronymic);
			Connect(MomPatronymicDbcTextBox);

			MomBirthDateVCLibDateBox.SetDataPath(FRVICH_NEWBORN_DATA.siaMomBirthDate);
			Connect(MomBirthDateVCLibDateBox);

			FirstVisitDateVCLibDateBox.SetDataPath(FRVICH_NEWBORN_DATA.siaFirstVisitDate);
			Connect(FirstVisitDateVCLibDateBox);

			VisitMoOidVCLibLinkBox.SetDataPath(FRVICH_NEWBORN_DATA.sipVisitMoOid);
			Connect(VisitMoOidVCLibLinkBox);

			ConsultationRegisteredDbcCheckBox.SetDataPath(FRVICH_NEWBORN_DATA.siaConsultationRegistered);
			Connect(ConsultationRegisteredDbcCheckBox);

			RegistrationPeriodDbcComboBoxTbl.SetDataPath(FRVICH_NEWBORN_DATA.sichRegistrationPeriod);
			Connect(RegistrationPeriodDbcComboBoxTbl);

			HivDateVCLibDateBox.SetDataPath(FRVICH_NEWBORN_DATA.siaHivDate);
			Connect(HivDateVCLibDateBox);

			InfectionPathIdVCLibLinkBox.SetDataPath(FRVICH_NEWBORN_DATA.sipInfectionPathId);
			Connect(InfectionPathIdVCLibLinkBox);

			DeliveryPeriodAKUZNumBox.SetDataPath(FRVICH_NEWBORN_DATA.siaDeliveryPeriod);
			Connect(DeliveryPeriodAKUZNumBox);

			CaesarianDbcCheckBox.SetDataPath(FRVICH_NEWBORN_DATA.siaCaesarian);
			Connect(CaesarianDbcCheckBox);

			//Сведения о новоржденном
			BirthWeightAKUZNumBox.SetDataPath(FRVICH_NEWBORN_DATA.siaBirthWeight);
			Connect(BirthWeightAKUZNumBox);

			BirthHeightAKUZNumBox.SetDataPath(FRVICH_NEWBORN_DATA.siaBirthHeight);
			Connect(BirthHeightAKUZNumBox);

			BreastFeedingDbcCheckBox.SetDataPath(FRVICH_NEWBORN_DATA.siaBreastFeeding);
			Connect(BreastFeedingDbcCheckBox);

			AbandonedChildDbcCheckBox.SetDataPath(FRVICH_NEWBORN_DATA.siaAbandonedChild);
			Connect(AbandonedChildDbcCheckBox);

			ChildStatusDbcComboBoxTbl.SetDataPath(FRVICH_NEWBORN_DATA.sichChildStatus);
			Connect(ChildStatusDbcComboBoxTbl);

			ChildLivingPlaceDbcComboBoxTbl.SetDataPath(FRVICH_NEWBORN_DATA.sichChildLivingPlace);
			Connect(ChildLivingPlaceDbcComboBoxTbl);

			BirthMoOidVCLibLinkBox.SetDataPath(FRVICH_NEWBORN_DATA.sipBirthMoOid);
			Connect(BirthMoOidVCLibLinkBox);

			//Химиопрофилактика
			FrvichPreventionsVCLibListView.SetDataPath(new Path(FRVICH_NEWBORN_DATA.sicFrvichPreventions));

			// These paths are relative to each FRVICH_PREVENTION child and are listed in the same
			// order as the four column headers: type, MNN, begin date, end date.
			PathsList frvichPreventionsPList = new PathsList();
			frvichPreventionsPList.Add(FRVICH_PREVENTION.sichPreventionType);
			frvichPreventionsPList.Add(FRVICH_PREVENTION.sipMnnId);
			frvichPreventionsPList.Add(FRVICH_PREVENTION.siaBeginDate);
			frvichPreventionsPList.Add(FRVICH_PREVENTION.siaEndDate);

			FrvichPreventionsVCLibListView.Attributes = frvichPreventionsPList;

			Connect(FrvichPreventionsVCLibListView);

			//Сведения об прессутствующих заболеваниях
			DeseasesVCLibListView.SetDataPath(new Path(FRVICH_NEWBORN_DATA.sicFrvichNewbornDeseases));

			PathsList deseasesPList = new PathsList();
			// Each path steps through the Desease link into the MKB entry, giving the code and the
			// name shown in the two columns.
			deseasesPList.Add(new Path(FRVICH_NEWBORN_DESEASE.sipDesease, EHR_RUS_MKB308.siaMKB_CODE));
			deseasesPList.Add(new Path(FRVICH_NEWBORN_DESEASE.sipDesease, EHR_RUS_MKB308.siaNameEHR));

			DeseasesVCLibListView.Attributes = deseasesPList;

			Connect(DeseasesVCLibListView);
		}

		/// <summary>
		/// The picker lists EHR_RUS_MKB308 entries with a filter bar, does not keep its list state
		/// and fetches only the code and the name that the disease columns show.
		/// </summary>
		private void DeseasesVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e) {
			StandardListFormParameters newDeseasesListFP = new StandardListFormParameters();
			newDeseasesListFP.Entity = "EHR.EHR_RUS_MKB308";
			newDeseasesListFP.SaveListState = false;
			newDeseasesListFP.ShowFilterBar = true;
			newDeseasesListFP.FetchAttributes = new PathsCollection();
			newDeseasesListFP.FetchAttributes.Add(new Path(EHR_RUS_MKB308.siaMKB_CODE));
			newDeseasesListFP.FetchAttributes.Add(new Path(EHR_RUS_MKB308.siaNameEHR));

			QueryResult queryResult = OpenListProcess.OpenListModalMultiSelect(newDeseasesListFP);

			// A null result leaves the collection unchanged. Each selected entry gets its own new
			// child record, so picking an entry that is already listed adds another row for it.
			if (queryResult != null) {
				foreach (EHR_RUS_MKB308 selectedDesease in queryResult) {
					FRVICH_NEWBORN_DESEASE newNewbornDesease = (FRVICH_NEWBORN_DESEASE)FrvichNewbornData.FrvichNewbornDeseases.AddNewChild();
					newNewbornDesease.Desease = selectedDesease;
				}
			// Both calls sit inside the null check, so the list is redrawn and the form marked
			// dirty only after a selection.
			DeseasesVCLibListView.RefreshData(); SetDirty();
			}
		}

		private void MomRegAddressButton_Click(object sender, EventArgs e) {

			// The address is edited on a clone, so the bound record stays unchanged unless the
			// nested form returns an address.
			FRVICH_NEWBORN_DATA newFrvichNewbornData = (FRVICH_NEWBORN_DATA)FrvichNewbornData.Clone();

			FRVICH_ADDRESS momRegAddress = newFrvichNewbornData.MomRegAddress;
			if (momRegAddress == null) {
				//Создадим новый адрес
				newFrvichNewbornData.MomRegAddress = momRegAddress = (FRVICH_ADDRESS)newFrvichNewbornData.Apartment.GetInstance("AKUZ.FRVICH_ADDRESS", true);
			}

			// The as cast turns a null result, or a result that is not an address, into null, and
			// that skips the merge.
			momRegAddress = OpenFormProcess.Run(momRegAddress, true, null, this, new Path(FRVICH_NEWBORN_DATA.sipMomRegAddress)) as FRVICH_ADDRESS;

			if (momRegAddress != null) {
				FrvichNewbornData.MergeFrom(newFrvichNewbornData);
				SetDirty();
			}
		}

		/// <summary>
		/// Follows the same clone, edit and merge steps as the registration address, using the
		/// residence address property and its path.
		/// </summary>
		private void MomLocAddressButton_Click(object sender, EventArgs e) {

			FRVICH_NEWBORN_DATA newFrvichNewbornData = (FRVICH_NEWBORN_DATA)FrvichNewbornData.Clone();

			FRVICH_ADDRESS momLocAddress = newFrvichNewbornData.MomLocAddress;
			if (momLocAddress == null) {
				//Создадим новый адрес
				newFrvichNewbornData.MomLocAddress = momLocAddress = (FRVICH_ADDRESS)newFrvichNewbornData.Apartment.GetInstance("AKUZ.FRVICH_ADDRESS", true);
			}

			momLocAddress = OpenFormProcess.Run(momLocAddress, true, null, this, new Path(FRVICH_NEWBORN_DATA.sipMomLocAddress)) as FRVICH_ADDRESS;

			if (momLocAddress != null) {
				FrvichNewbornData.MergeFrom(newFrvichNewbornData);
				SetDirty();
			}
		}
	}
}

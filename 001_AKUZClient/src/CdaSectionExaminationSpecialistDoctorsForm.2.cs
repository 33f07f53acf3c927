/*
 * Lets the user add rows to two child collections of the bound examination section, edema types
 * and wheezing characteristics, by picking entries from a reference-book list. It also binds the
 * form's controls to the section's data paths. Both add handlers follow the same steps: look up a
 * reference-book ID, build list-form parameters filtered by that ID, and run the picker. They then
 * create one child object per picked entry, link it to that entry, and call SetDirty and
 * RefreshData so the change is recorded and shown. CustomInitControls gives each control a data
 * path and then passes it to Connect.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Common.DataEngines;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Controls;
using PriteTra.UI.Controls.Helpers;
using PriteTra.Processes.UI;
using PriteTra.Processes.Actions;
using PriteTra.WinControl.Controls;
using VCLib.Entities;
using VCLib.WinForms.Controls;

namespace AKUZ.Client {
    public partial class CdaSectionExaminationSpecialistDoctorsForm : AKUZDataForm {

		/// <summary>
		/// Handles the Add request of the edema-types list view. It writes new CDA_EDEMA_TYPES
		/// children straight into the section's CdaEdemaTypess collection rather than through the
		/// list view itself. The event arguments are not read, so the add is never cancelled here.
		/// </summary>
		private void CdaEdemaTypessDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e){
			// Gets the ID of the reference book tied to the EhrRusK474KQSJEB property of
			// CDA_EDEMA_TYPES. The value is kept as a plain object and used only as the constant
			// in the hidden filter below.
			object hiddenFilterLexem = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_EDEMA_TYPES", "EhrRusK474KQSJEB");
			PriteTra.Common.UI.StandardListFormParameters formParameters = new PriteTra.Common.UI.StandardListFormParameters();
			// The picker lists EHR_RUS_K474KQSJEB rows, the same type that the new child's
			// EhrRusK474KQSJEB reference accepts in the loop below.
			formParameters.Entity = "EHR.EHR_RUS_K474KQSJEB";
			formParameters.AutoSelectNewObject = true;
			// With multi-select on, the picker's result is checked below both as a QueryResult and
			// as a single entity, and each shape gets its own branch.
			formParameters.MultiSelect = true;
			formParameters.Caption = @"Выберите вид отека";
			// Keeps the list to rows whose sipEhrRusRefBooks reference equals the ID from the
			// lookup above. The filter is set in code rather than entered by the user, so rows
			// from other reference books are not offered.
			formParameters.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_K474KQSJEB.sipEhrRusRefBooks), new ConstOperand(hiddenFilterLexem));
			// The return value is typed only as object. It is sorted by the as-casts below, and
			// anything that is neither a QueryResult nor an EHR_RUS_K474KQSJEB, including null,
			// leads to no change.
			object returnResult = OpenListProcess.Run(formParameters, true);
			QueryResult selectedObjects = returnResult as QueryResult;
			if (selectedObjects != null)
			{
				// An empty QueryResult skips both the additions and SetDirty, so confirming with
				// nothing selected leaves the form clean.
				if (selectedObjects != null && selectedObjects.Count > 0)
				{
					foreach (PriteTra.Common.BaseObject o in selectedObjects)
					{
						// A direct cast, so an element of any other type would throw
						// InvalidCastException partway through the loop, after the earlier
						// children were already added.
						EHR.Entities.EHR_RUS_K474KQSJEB obj = (EHR.Entities.EHR_RUS_K474KQSJEB) o;
						// AddNewChild creates and appends a new child and returns it as a base
						// type, which is cast to the concrete entity. No check against existing
						// rows is made, so picking an entry already in the list adds it a second
						// time.
						AKUZ.Entities.CDA_EDEMA_TYPES edematypes = (AKUZ.Entities.CDA_EDEMA_TYPES) CdaSectionExaminationSpecialistDoctors.CdaEdemaTypess.AddNewChild();
						edematypes.EhrRusK474KQSJEB = obj;
					}
					// Dirty marking and refresh run once after the loop. For example, picking
					// three entries appends three children and then refreshes once.
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				// Single-object branch, reached when the result is not a QueryResult. A null
				// result, as when nothing comes back, fails this cast and the method ends without
				// changes.
				EHR.Entities.EHR_RUS_K474KQSJEB selectedTypes = returnResult as EHR.Entities.EHR_RUS_K474KQSJEB;
				if (selectedTypes != null)
				{
					AKUZ.Entities.CDA_EDEMA_TYPES edemaTypes = (AKUZ.Entities.CDA_EDEMA_TYPES) CdaSectionExaminationSpecialistDoctors.CdaEdemaTypess.AddNewChild();
					edemaTypes.EhrRusK474KQSJEB = selectedTypes;
					// Same follow-up as the multi-select branch, so both paths leave the form
					// dirty and redrawn after one addition.
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Same flow as the edema handler, but for CDA_CHARACTERISTICS_WHEEZING children in
		/// CdaCharacteristicsWheezings, linked through EhrRusJ9V1193N8L. When changing either
		/// handler, keep the entity name, filter path, property name and collection consistent with
		/// one another.
		/// </summary>
		private void CdaCharacteristicsWheezingsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e){
			// The lookup pair must match the child entity and the property the picked rows are
			// assigned to, or the filter would list rows from a different reference book.
			object hiddenFilterLexem = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_CHARACTERISTICS_WHEEZING", "EhrRusJ9V1193N8L");
			PriteTra.Common.UI.StandardListFormParameters formParameters = new PriteTra.Common.UI.StandardListFormParameters();
			formParameters.Entity = "EHR.EHR_RUS_J9V1193N8L";
			formParameters.AutoSelectNewObject = true;
			formParameters.MultiSelect = true;
			formParameters.Caption = @"Выберите характеристику";
			// The filter path is taken from EHR_RUS_J9V1193N8L, the same entity named in
			// formParameters.Entity, so the criterion applies to the listed rows.
			formParameters.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_J9V1193N8L.sipEhrRusRefBooks), new ConstOperand(hiddenFilterLexem));
			object returnResult = OpenListProcess.Run(formParameters, true);
			QueryResult selectedObjects = returnResult as QueryResult;
			if (selectedObjects != null)
			{
				// An empty selection adds nothing and does not mark the form dirty.
				if (selectedObjects != null && selectedObjects.Count > 0)
				{
					foreach (PriteTra.Common.BaseObject o in selectedObjects)
					{
						EHR.Entities.EHR_RUS_J9V1193N8L obj = (EHR.Entities.EHR_RUS_J9V1193N8L) o;
						// Each picked row becomes its own new child. For example, two picked
						// characteristics add two CDA_CHARACTERISTICS_WHEEZING rows, each pointing
						// at one of them.
						AKUZ.Entities.CDA_CHARACTERISTICS_WHEEZING wheezing = (AKUZ.Entities.CDA_CHARACTERISTICS_WHEEZING) CdaSectionExaminationSpecialistDoctors.CdaCharacteristicsWheezings.AddNewChild();
						wheezing.EhrRusJ9V1193N8L = obj;
					}
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				// A null or unexpected result fails this cast, and the section stays unchanged.
				EHR.Entities.EHR_RUS_J9V1193N8L selectedWheezing = returnResult as EHR.Entities.EHR_RUS_J9V1193N8L;
				if (selectedWheezing != null)
				{
					AKUZ.Entities.CDA_CHARACTERISTICS_WHEEZING wheezing = (AKUZ.Entities.CDA_CHARACTERISTICS_WHEEZING) CdaSectionExaminationSpecialistDoctors.CdaCharacteristicsWheezings.AddNewChild();
					wheezing.EhrRusJ9V1193N8L = selectedWheezing;
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Binds each listed control to a member of CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS. In
		/// every pair, SetDataPath runs before Connect, so a control already has its path when it
		/// is connected. Keep that order when adding a control.
		/// </summary>
		protected override void CustomInitControls() {

			// Members prefixed sip are bound to link boxes, sia members to text, check and date
			// boxes, and sic members to list views. A field and its control type are matched by
			// this prefix throughout the method.
			EhrRusC42010VCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusC42010);
			Connect(EhrRusC42010VCLibLinkBox);
			InspectionDataDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaInspectionData);
			Connect(InspectionDataDbcTextBox);
			EhrRus56K0JEA0JCVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRus56K0JEA0JC);
			Connect(EhrRus56K0JEA0JCVCLibLinkBox);
			EhrRusBo2nf8pt7nVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusBo2nf8pt7n);
			Connect(EhrRusBo2nf8pt7nVCLibLinkBox);
			DocDescrDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDocDescr);
			Connect(DocDescrDbcTextBox);
			DocDescrEmoDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDocDescrEmo);
			Connect(DocDescrEmoDbcTextBox);
			DocDescrMeninDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDocDescrMenin);
			Connect(DocDescrMeninDbcTextBox);
			DocDescSpeechDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDocDescSpeech);
			Connect(DocDescSpeechDbcTextBox);
			DocDescrSkullNervesDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDocDescrSkullNerves);
			Connect(DocDescrSkullNervesDbcTextBox);
			DocDescrSensDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDocDescrSens);
			Connect(DocDescrSensDbcTextBox);
			DocDescrSpinalDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDocDescrSpinal);
			Connect(DocDescrSpinalDbcTextBox);
			DocDescrPolDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDocDescrPol);
			Connect(DocDescrPolDbcTextBox);
			DocDescrpPropulsionDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDocDescrpPropulsion);
			Connect(DocDescrpPropulsionDbcTextBox);
			DocDescrCoordDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDocDescrCoord);
			Connect(DocDescrCoordDbcTextBox);
			DocDescrExtraDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDocDescrExtra);
			Connect(DocDescrExtraDbcTextBox);
			DocDescrVegSystDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDocDescrVegSyst);
			Connect(DocDescrVegSystDbcTextBox);
			DocDesrPelvicDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDocDesrPelvic);
			Connect(DocDesrPelvicDbcTextBox);
			DocDescrVertebralDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDocDescrVertebral);
			Connect(DocDescrVertebralDbcTextBox);
			EhrRusRhgir2k661VCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusRhgir2k661);
			Connect(EhrRusRhgir2k661VCLibLinkBox);
			EhrRusTaho571hetVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusTaho571het);
			Connect(EhrRusTaho571hetVCLibLinkBox);
			EhrRusBo2nf8pt7nMedVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusBo2nf8pt7nMed);
			Connect(EhrRusBo2nf8pt7nMedVCLibLinkBox);
			// A check box bound to an attribute. The edema lists bound further down,
			// CdaEdemaLocalizations and CdaEdemaTypess, are separate collections and are not tied
			// to this flag anywhere in this code.
			PresenceEdemaDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaPresenceEdema);
			Connect(PresenceEdemaDbcCheckBox);
			// Collection members are wrapped in a new Path before binding, unlike the scalar
			// members above, which are passed as they are.
			CdaEdemaLocalizationsDbcListView2.SetDataPath(new Path(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sicCdaEdemaLocalizations));
			Connect(CdaEdemaLocalizationsDbcListView2);
			CdaSkinAssessmentsDbcListView2.SetDataPath(new Path(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sicCdaSkinAssessments));
			Connect(CdaSkinAssessmentsDbcListView2);
			CdaBreathAssessmentsDbcListView2.SetDataPath(new Path(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sicCdaBreathAssessments));
			Connect(CdaBreathAssessmentsDbcListView2);
			CdaPatientHeartSoundsAssessmentsDbcListView2.SetDataPath(new Path(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sicCdaPatientHeartSoundsAssessments));
			Connect(CdaPatientHeartSoundsAssessmentsDbcListView2);
			HeartNoiseDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaHeartNoise);
			Connect(HeartNoiseDbcCheckBox);
			CdaPulseDescriptionsDbcListView2.SetDataPath(new Path(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sicCdaPulseDescriptions));
			Connect(CdaPulseDescriptionsDbcListView2);
			CdaTongueDescriptionsDbcListView2.SetDataPath(new Path(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sicCdaTongueDescriptions));
			Connect(CdaTongueDescriptionsDbcListView2);
			CdaAbdomenDescriptionsDbcListView2.SetDataPath(new Path(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sicCdaAbdomenDescriptions));
			Connect(CdaAbdomenDescriptionsDbcListView2);
			EhrRusG5LN2G7PTBVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusG5LN2G7PTB);
			Connect(EhrRusG5LN2G7PTBVCLibLinkBox);
			CdaCharacteristicsPulsationsDbcListView2.SetDataPath(new Path(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sicCdaCharacteristicsPulsations));
			Connect(CdaCharacteristicsPulsationsDbcListView2);
			DocDescrLocalDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDocDescrLocal);
			Connect(DocDescrLocalDbcTextBox);
			EhrRusJgnghfvhjdVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusJgnghfvhjd);
			Connect(EhrRusJgnghfvhjdVCLibLinkBox);
			PainSyndrDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaPainSyndr);
			Connect(PainSyndrDbcCheckBox);
			DescNaturePainDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDescNaturePain);
			Connect(DescNaturePainDbcTextBox);
			ShortnessBreathDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaShortnessBreath);
			Connect(ShortnessBreathDbcCheckBox);
			WheezingPresenceDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaWheezingPresence);
			Connect(WheezingPresenceDbcCheckBox);
			// The list filled by CdaCharacteristicsWheezingsDbcListView2_OnAdd. That handler adds
			// to the same collection this control shows, and its RefreshData call makes the new
			// rows appear here.
			CdaCharacteristicsWheezingsDbcListView2.SetDataPath(new Path(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sicCdaCharacteristicsWheezings));
			Connect(CdaCharacteristicsWheezingsDbcListView2);
			PresenceSwellingDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaPresenceSwelling);
			Connect(PresenceSwellingDbcCheckBox);
			DocDescrECGDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDocDescrECG);
			Connect(DocDescrECGDbcTextBox);
			PresenceCardioSchockDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaPresenceCardioSchock);
			Connect(PresenceCardioSchockDbcCheckBox);
			PresenceNecrozDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaPresenceNecroz);
			Connect(PresenceNecrozDbcCheckBox);
			PresenceOperationAortDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaPresenceOperationAort);
			Connect(PresenceOperationAortDbcCheckBox);
			PresencePercutaneousDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaPresencePercutaneous);
			Connect(PresencePercutaneousDbcCheckBox);
			EhrRus527HJFU6OJVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRus527HJFU6OJ);
			Connect(EhrRus527HJFU6OJVCLibLinkBox);
			EhrRusJluh4f78s3VCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusJluh4f78s3);
			Connect(EhrRusJluh4f78s3VCLibLinkBox);
			PresenceDisDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaPresenceDis);
			Connect(PresenceDisDbcCheckBox);
			EhrRusUe9843jmmgVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusUe9843jmmg);
			Connect(EhrRusUe9843jmmgVCLibLinkBox);
			// The one date control in this method, bound the same way as the scalar text and
			// check-box fields.
			DateReliefVCLibDateBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaDateRelief);
			Connect(DateReliefVCLibDateBox);
			EhrRus94FEOPJI3FVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRus94FEOPJI3F);
			Connect(EhrRus94FEOPJI3FVCLibLinkBox);
			EhrRusKggb29600eVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusKggb29600e);
			Connect(EhrRusKggb29600eVCLibLinkBox);
			// One of several link boxes bound to distinct members whose names share the Bo2nf8pt7n
			// stem with different suffixes. Each box has its own member, so they are not
			// interchangeable.
			EhrRusBo2nf8pt7nOnkoVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusBo2nf8pt7nOnko);
			Connect(EhrRusBo2nf8pt7nOnkoVCLibLinkBox);
			EhrRusGvrblihu3bVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusGvrblihu3b);
			Connect(EhrRusGvrblihu3bVCLibLinkBox);
			EhrRusAivq61h6kbVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusAivq61h6kb);
			Connect(EhrRusAivq61h6kbVCLibLinkBox);
			EhrRusSqg9sfek5lVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusSqg9sfek5l);
			Connect(EhrRusSqg9sfek5lVCLibLinkBox);
			EhrRusS34V9KPD7GVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusS34V9KPD7G);
			Connect(EhrRusS34V9KPD7GVCLibLinkBox);
			EhrRusGrpl9dnvg8VCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusGrpl9dnvg8);
			Connect(EhrRusGrpl9dnvg8VCLibLinkBox);
			EhrRusHmntmack08VCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusHmntmack08);
			Connect(EhrRusHmntmack08VCLibLinkBox);
			EhrRusBo2nf8pt7nObstVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusBo2nf8pt7nObst);
			Connect(EhrRusBo2nf8pt7nObstVCLibLinkBox);
			EhrRusKc9p8v2hfnVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusKc9p8v2hfn);
			Connect(EhrRusKc9p8v2hfnVCLibLinkBox);
			FetalMovDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaFetalMov);
			Connect(FetalMovDbcCheckBox);
			HeartbeatFetalDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaHeartbeatFetal);
			Connect(HeartbeatFetalDbcCheckBox);
			PrenatalScreeningDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaPrenatalScreening);
			Connect(PrenatalScreeningDbcCheckBox);
			PresenceContraindicationsDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaPresenceContraindications);
			Connect(PresenceContraindicationsDbcCheckBox);
			EhrRusFrn430VCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusFrn430);
			Connect(EhrRusFrn430VCLibLinkBox);
			EhrRusIdvajkhmckVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusIdvajkhmck);
			Connect(EhrRusIdvajkhmckVCLibLinkBox);
			EhrRusBcvqu912p4VCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusBcvqu912p4);
			Connect(EhrRusBcvqu912p4VCLibLinkBox);
			IndicationsHospitalDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaIndicationsHospital);
			Connect(IndicationsHospitalDbcCheckBox);
			LifeConditionsDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaLifeConditions);
			Connect(LifeConditionsDbcCheckBox);
			EhrRusVcnvg4b5fgVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sipEhrRusVcnvg4b5fg);
			Connect(EhrRusVcnvg4b5fgVCLibLinkBox);
			RefusalHospDbcCheckBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaRefusalHosp);
			Connect(RefusalHospDbcCheckBox);
			// Bound to an attribute through a text box, not a check box, even though the member
			// name follows the Presence pattern used by the check boxes above.
			PresenceContrTranspDbcTextBox.SetDataPath(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.siaPresenceContrTransp);
			Connect(PresenceContrTranspDbcTextBox);
			// The list filled by CdaEdemaTypessDbcListView2_OnAdd. Its binding path must stay on
			// the CdaEdemaTypess collection that the handler writes to, or added rows would not
			// show in this control.
			CdaEdemaTypessDbcListView2.SetDataPath(new Path(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sicCdaEdemaTypess));
			Connect(CdaEdemaTypessDbcListView2);
			// Bound with the same Path-wrapped collection form as the other list views, and
			// connected last in this method.
			CdaDescriptionHeartMurmursDbcListView2.SetDataPath(new Path(Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.sicCdaDescriptionHeartMurmurs));
			Connect(CdaDescriptionHeartMurmursDbcListView2);
		}
	}
}

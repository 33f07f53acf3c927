/*
 * Builds a single "AmbulanceCard" DataObject tree from one ambulance card and records linked to
 * it. First it sets the card's fetch paths and calls Fetch, so the patient, parents, address,
 * clinic and allergy data can be read from the card's properties. It then runs three separate
 * queries, each filtered by the same card: doctor inspections (sorted by visit date), vaccination
 * links, and ANAMNES_TALRAFEN records. Last, it copies the fetched values into named fields and
 * nested lists of the new DataObject. All fetches and queries happen before any output is built.
 */
using System;
using System.Data;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Description.Realization;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using VCLib.Entities;
using VCLib.Server;
using VCLib.SDProcessing;
using PriteTra.Common.EntityEvents;
using VCLib.Entities.ExtendedEvents;

namespace AKUZ.Server
{
	#region Класс обработчика запросов на основе библиотеки PriteTra.
	/// <summary>
	/// Класс обработчика запросов на основе библиотеки PriteTra.
	/// </summary>
	partial class RemoteLPUProcessHandler : BaseHandler
	{
        /// <summary>
        /// Static, so it uses no handler instance state. It changes the passed card by replacing
        /// its FetchAttributes and fetching it, and it returns a new tree that the caller owns.
        /// Lists such as Parents or Allergies are only added when they have at least one item, so a
        /// consumer must treat a missing list as empty.
        /// </summary>
        public static DataObject FillCard(AMBULANCE_CARD ac)
        {
            #region AMBULANCE_CARD
            // A fresh PathsCollection replaces any fetch paths the caller had set on this card.
            // Each Add below names one path of references that ends in an attribute, so one Fetch
            // call can load the related objects as well.
            ac.FetchAttributes = new PathsCollection();
            ac.FetchAttributes.Add(AMBULANCE_CARD.siaNumber);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaName);
            // Multi-step paths such as patient, real address, city, name load every object along
            // the way. This is why ac.Patient.AddressReal.City can be read later without further
            // queries.
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.siaName);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.siaOkato);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, BaseObject.SSDisplayName);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouse);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaBlock);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFlat);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName);
            // The parents collection is added on its own and then with member attributes. The
            // later loop over PatientParents and the reads of each parent's fields depend on both
            // kinds of entry.
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipFiliation, ENUMS.siaName);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaLastName);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaFirstName);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaFatherName);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaBirthday);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sicAllergicAnamnesiss);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sicAllergicAnamnesiss, AMBULANCE_CARD_RECORD.siaPostingDate);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sicAllergicAnamnesiss, ALLERGIC_ANAMNESIS.siaAllergicReaction);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sicAllergicAnamnesiss, ALLERGIC_ANAMNESIS.sichAllergicType);
            // The path through MEDICAL_RECORD.sipPost reaches the doctor post of each allergy
            // record; its display name becomes the Allergy "Doctor" field.
            ac.FetchAttributes.Add(AMBULANCE_CARD.sicAllergicAnamnesiss, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sicAllergicAnamnesiss, ALLERGIC_ANAMNESIS.sicAllergicAnamnesisLinkAlleregens);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sicAllergicAnamnesiss, ALLERGIC_ANAMNESIS.sicAllergicAnamnesisLinkAlleregens, ALLERGIC_ANAMNESIS_LINK_ALLEREGEN.sipDirectoryOfAllergens, DIRECTORY_OF_ALLERGENS.siaAllergen);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sicAllergicAnamnesiss, ALLERGIC_ANAMNESIS.sicAllergicAnamnesisLinkAlleregens, ALLERGIC_ANAMNESIS_LINK_ALLEREGEN.sipDirectoryOfAllergens, DIRECTORY_OF_ALLERGENS.siaDescr);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.sipBloodGroup, ENUMS.siaName);
            ac.FetchAttributes.Add(AMBULANCE_CARD.sipPatient, PATIENT.sipRhesus_factor, ENUMS.siaName);
            // Fetch must come after all the Adds. Every ac.* property read in the output section
            // relies on one of the paths above.
            ac.Fetch();
            #endregion
            #region sichAllergicType
            ChoiceAttributeDescription atDesc;
            // The choice description is taken from the first allergy record and reused for all of
            // them, to turn each stored AllergicType value into text. It stays null when there are
            // no allergies, but the allergy loop that uses it only runs when the same collection
            // is not empty.
            if (ac.AllergicAnamnesiss.Count > 0)
                atDesc = (ChoiceAttributeDescription)((ALLERGIC_ANAMNESIS)ac.AllergicAnamnesiss[0]).Description.Attributes["AllergicType"];
            else
                atDesc = null;
            #endregion
            #region DOCTOR_INSPECTION
            // Selects DOCTOR_INSPECTION objects whose visit event points at this card. Inspections
            // are therefore linked to the card through their event, not by a direct reference.
            Query q = new Query(DOCTOR_INSPECTION._Entity,
                new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard),
                new BaseObjectOperand(ac)));
            // ReadUncommitted lets the query read rows that other transactions have changed but
            // not committed. The two later queries set the same level.
            q.IsolationLevel = IsolationLevel.ReadUncommitted;
            q.ReturnAttributes.Add(VISIT.siaVisitDate);
            q.ReturnAttributes.Add(VISIT.sichVisitMark);
            q.ReturnAttributes.Add(VISIT.sichVisitLocation);
            q.ReturnAttributes.Add(DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaName);
            q.ReturnAttributes.Add(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode);
            q.ReturnAttributes.Add(VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName);
            q.ReturnAttributes.Add(VISIT.sipPost, BaseObject.SSDisplayName);
            q.ReturnAttributes.Add(VISIT.sipPost, POST.siaCode);
            q.ReturnAttributes.Add(DOCTOR_INSPECTION.siaAnamnesMorbis);
            q.ReturnAttributes.Add(DOCTOR_INSPECTION.siaComplaints);
            q.ReturnAttributes.Add(DOCTOR_INSPECTION.siaObjectiveStatuses);

            // The nested inspection results collection is requested together with its own date,
            // location and purpose. The VisitRes sublists are filled from these.
            q.ReturnAttributes.Add(DOCTOR_INSPECTION.sicDoctorInspectionRes);
            q.ReturnAttributes.Add(DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.siaVisitDate);
            q.ReturnAttributes.Add(DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sichVisitLocation);
            q.ReturnAttributes.Add(DOCTOR_INSPECTION.sicDoctorInspectionRes, DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaName);

            QueryResult inspections = q.Run();
            // Only the inspections are sorted, by VISIT.siaVisitDate. This sets the order of the
            // DoctorInspections list. Vaccinations and ANAMNES_TALRAFEN rows keep the order the
            // queries return them in.
            LexemList sortAttrs = new LexemList();
            sortAttrs.Add(VISIT.siaVisitDate);
            inspections.Sort(sortAttrs);
            #endregion
            #region VACCINATION_LINK_LIBRARY
            // Selects vaccination link rows whose acceptance record belongs to this card. Each row
            // pairs one acceptance record with one vaccine library entry, so one acceptance can
            // show up as several Vaccination items.
            q = new Query(VACCINATION_LINK_LIBRARY._Entity,
                new Criterion(new Path(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, AMBULANCE_CARD_RECORD.sipAmbulanceCard),
                new BaseObjectOperand(ac)));
            q.IsolationLevel = IsolationLevel.ReadUncommitted;
            q.ReturnAttributes.Add(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, MEDICAL_RECORD.sipRecordType, ENTITIES.siaEntDesc);
            q.ReturnAttributes.Add(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, AMBULANCE_CARD_RECORD.siaPostingDate);
            q.ReturnAttributes.Add(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, VACCINATION_CARD_RECORD.siaDataVacctinationNext);
            q.ReturnAttributes.Add(VACCINATION_LINK_LIBRARY.sipVaccineLibrary, VACCINE_LIBRARY.siaName);
            q.ReturnAttributes.Add(VACCINATION_LINK_LIBRARY.sipVaccineLibrary, VACCINE_LIBRARY.siaCode);
            q.ReturnAttributes.Add(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName);
            q.ReturnAttributes.Add(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, VACCINATION_ACCEPT.sipVaccineDrug, DICTIONARY_BASE.siaName);
            // StepAs treats the acceptance step as AKUZ.MANTU_ACCEPT, so the path can go on into
            // the Mantu result attributes that only that type has. These three paths feed the
            // Mantu branch of the description below.
            q.ReturnAttributes.Add(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, new StepAs("AKUZ.MANTU_ACCEPT"), MANTU_ACCEPT.silMantuResult, MANTU_RESULT.sichResult);
            q.ReturnAttributes.Add(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, new StepAs("AKUZ.MANTU_ACCEPT"), MANTU_ACCEPT.silMantuResult, MANTU_RESULT.siaGiperemia);
            q.ReturnAttributes.Add(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, new StepAs("AKUZ.MANTU_ACCEPT"), MANTU_ACCEPT.silMantuResult, MANTU_RESULT.siaPapule);

            QueryResult vaccinations = q.Run();
            #endregion
            #region ANAMNES_TALRAFEN
            // Here the criterion is the record's own ambulance card reference, with no
            // intermediate event.
            q = new Query(ANAMNES_TALRAFEN._Entity,
                new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                new BaseObjectOperand(ac)));
            q.IsolationLevel = IsolationLevel.ReadUncommitted;
            q.ReturnAttributes.Add(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName);
            q.ReturnAttributes.Add(MEDICAL_RECORD.sipPost, POST.siaCode);
            q.ReturnAttributes.Add(MEDICAL_RECORD.siaRecordDate);
            q.ReturnAttributes.Add(ANAMNES_TALRAFEN.siaAnamnesisTalrafen);
            QueryResult anamnesTalrafen = q.Run();
            #endregion
            #region 
            // The root node is named "AmbulanceCard". Set* calls add named fields, SetList adds a
            // named child list, and list Add creates a named child object.
            DataObject datObj = DataObject.GetNewInstance("AmbulanceCard");
            datObj.SetString("CardNumber", ac.Number.Value);

            datObj.SetString("CardLpuCode", ac.CardLpu.Code.Value);
            datObj.SetString("CardLpuName", ac.CardLpu.Name.Value);

            // Last and first names become an empty string when null. FatherName is left out when
            // null, so consumers see a missing field for it instead of an empty one.
            datObj.SetString("LastName", ac.Patient.LastName.IsNull ? String.Empty : ac.Patient.LastName.Value);
            datObj.SetString("FirstName", ac.Patient.FirstName.IsNull ? String.Empty : ac.Patient.FirstName.Value);
            if (!ac.Patient.FatherName.IsNull)
                datObj.SetString("FatherName", ac.Patient.FatherName.Value);
            datObj.SetDateTime("Birthday", ac.Patient.Birthday.Value);
            datObj.SetString("Sex", ac.Patient.Sex.Name.Value);
            // Address holds the display text of the whole real address. City, street and house
            // parts are also written as separate fields.
            datObj.SetString("Address", ac.Patient.AddressReal.DisplayName);
            datObj.SetString("OKATO", ac.Patient.AddressReal.City.Okato.Value);
            datObj.SetString("City", ac.Patient.AddressReal.City.Name.Value);
            // Street is an optional reference, and the field is left out when no street is set.
            if (ac.Patient.AddressReal.Street != null)
                datObj.SetString("Street", ac.Patient.AddressReal.Street.DisplayName);
            datObj.SetString("House", ac.Patient.AddressReal.House.Value);
            datObj.SetString("Block", ac.Patient.AddressReal.Block.Value);
            datObj.SetString("Flat", ac.Patient.AddressReal.Flat.Value);
            // Blood group and rhesus factor are enum references. Each field is written only when
            // its reference is set.
            if (ac.Patient.BloodGroup != null)
                datObj.SetString("BloodGroup", ac.Patient.BloodGroup.Name.Value);
            if (ac.Patient.Rhesus_factor != null)
                datObj.SetString("RhesusFactor", ac.Patient.Rhesus_factor.Name.Value);
            // The Parents list is created only when the patient has at least one parent record, so
            // no empty list element is written.
            if (ac.Patient.PatientParents.Count > 0)
            {
                DataObjectList objList = datObj.SetList("Parents");
                foreach (PATIENT_PARENTS pp in ac.Patient.PatientParents)
                {
                    DataObject parentObj = objList.Add("Parent");
                    // The field key is spelled Filliation, and readers of this tree must use that
                    // exact text.
                    parentObj.SetString("Filliation", pp.Filiation.Name.Value);
                    parentObj.SetString("LastName", pp.LastName.Value);
                    parentObj.SetString("FirstName", pp.FirstName.Value);
                    if (!pp.FatherName.IsNull)
                        parentObj.SetString("FatherName", pp.FatherName.Value);
                    // A parent's Birthday is left out when null, while the patient's Birthday
                    // above is always written.
                    if (!pp.Birthday.IsNull)
                        parentObj.SetDateTime("Birthday", pp.Birthday.Value);
                }
            }

            if (ac.AllergicAnamnesiss.Count > 0)
            {
                DataObjectList objList = datObj.SetList("Allergies");
                foreach (ALLERGIC_ANAMNESIS a in ac.AllergicAnamnesiss)
                {
                    DataObject allergyObj = objList.Add("Allergy");
                    allergyObj.SetDateTime("ActualDate", a.PostingDate.Value);
                    allergyObj.SetString("Reaction", a.AllergicReaction.Value);
                    // atDesc.GetString turns the stored choice value into its display text. This
                    // uses the description taken from the first allergy record.
                    allergyObj.SetString("AllergicType", atDesc.GetString(a.AllergicType.Value));
                    allergyObj.SetString("Doctor", a.Post.DisplayName);

                    if (a.AllergicAnamnesisLinkAlleregens.Count > 0)
                    {
                        DataObjectList allergensObjList = allergyObj.SetList("Allergens");
                        // Links are iterated as BaseObject and cast one by one, so every member
                        // must be an ALLERGIC_ANAMNESIS_LINK_ALLEREGEN.
                        foreach (BaseObject ob in a.AllergicAnamnesisLinkAlleregens)
                        {
                            ALLERGIC_ANAMNESIS_LINK_ALLEREGEN alerg = (ALLERGIC_ANAMNESIS_LINK_ALLEREGEN)ob;
                            DataObject allergenObj = allergensObjList.Add("Allergen");
                            allergenObj.SetString("Name", alerg.DirectoryOfAllergens.Allergen.Value);
                            // Description is always present on an Allergen. A null directory
                            // description becomes an empty string, unlike the optional fields
                            // elsewhere.
                            if (!alerg.DirectoryOfAllergens.Descr.IsNull)
                                allergenObj.SetString("Description", alerg.DirectoryOfAllergens.Descr.Value);
                            else
                                allergenObj.SetString("Description", String.Empty);
                        }
                    }
                }
            }

            // Inspections come out in the order set by the earlier sort on visit date.
            if (inspections.Count > 0)
            {
                DataObjectList insObjList = datObj.SetList("DoctorInspections");
                foreach (DOCTOR_INSPECTION ins in inspections)
                {
                    DataObject insObj = insObjList.Add("DoctorInspection");
                    // VisitKey is eight date digits in year, month, day order, followed directly
                    // by the post code. Visits by different posts on the same day get different
                    // keys, but two visits by one post on one day share a key.
                    insObj.SetString("VisitKey", ins.VisitDate.Value.ToString("yyyyMMdd") + ins.Post.Code.Value);
                    insObj.SetDateTime("VisitDate", ins.VisitDate.Value);
                    // VisitMark and VisitLocation are choice attributes written through ToString,
                    // so the text is whatever that conversion produces. No description lookup is
                    // used, unlike AllergicType.
                    insObj.SetString("VisitMark", ins.VisitMark.ToString());
                    insObj.SetString("VisitLocation", ins.VisitLocation.ToString());
                    insObj.SetString("VisitPurpose", ins.VisitPurpose != null ? ins.VisitPurpose.Name.Value : string.Empty);
                    insObj.SetString("Doctor", ins.Post.DisplayName);
                    
                    // GetAttributeAsString returning null means the attribute has no value, and
                    // then the field is left out. The same pattern repeats for complaints and
                    // objective statuses.
                    String attrValue = ins.GetAttributeAsString(DOCTOR_INSPECTION.siaAnamnesMorbis);
                    if (attrValue != null)
                        insObj.SetString("AnamnesMorbis", attrValue);

                    attrValue = ins.GetAttributeAsString(DOCTOR_INSPECTION.siaComplaints);
                    if (attrValue != null)
                        insObj.SetString("Complaints", attrValue);

                    attrValue = ins.GetAttributeAsString(DOCTOR_INSPECTION.siaObjectiveStatuses);
                    if (attrValue != null)
                        insObj.SetString("ObjectiveStatuses", attrValue);

                    // Speciality is always present. When the post has no speciality, a fixed
                    // Russian placeholder is written instead.
                    if (ins.Post.Speciality != null)
                        insObj.SetString("Speciality", ins.Post.Speciality.Name.Value);
                    else
                        insObj.SetString("Speciality", "Не указана");

                    // The MKB field appears only when the inspection has an outcome record.
                    if (ins.OutcomeRecord != null)
                        insObj.SetString("MKB", ins.OutcomeRecord.MKBCode.Value);

                    if (ins.DoctorInspectionRes.Count > 0)
                    {
                        DataObjectList inspResInsObjList = insObj.SetList("VisitRes");
                        foreach (DOCTOR_INSPECTION_RE inspRes in ins.DoctorInspectionRes)
                        {
                            DataObject inspResObj = inspResInsObjList.Add("VisitRe");
                            // Nested result dates are written as dd.MM.yyyy strings. The parent
                            // inspection's VisitDate is written as a DateTime value instead.
                            inspResObj.SetString("VisitDate", inspRes.VisitDate.Value.ToString("dd.MM.yyyy"));
                            inspResObj.SetString("VisitLocation", inspRes.VisitLocation.ToString());
                            inspResObj.SetString("VisitPurpose", inspRes.VisitPurpose != null ? inspRes.VisitPurpose.Name.Value : string.Empty);
                        }
                    }
                }
            }

            if (vaccinations.Count > 0)
            {
                DataObjectList vaccObjList = datObj.SetList("Vaccinations");
                foreach (VACCINATION_LINK_LIBRARY vacc in vaccinations)
                {
                    DataObject vaccObj = vaccObjList.Add("Vaccination");
                    // VaccinationKey and AnamnesTalrafenKey below use DateTime.ToString() with no
                    // format, so the text depends on the server's current culture and includes the
                    // time of day. VisitKey above has a fixed format instead.
                    vaccObj.SetString("VaccinationKey", vacc.VaccinationAccept.PostingDate.Value.ToString() + vacc.VaccineLibrary.Name.Value);
                    // Type is the entity description of the acceptance record's type, taken
                    // through MEDICAL_RECORD.sipRecordType.
                    vaccObj.SetString("Type", vacc.VaccinationAccept.RecordType.EntDesc.Value);
                    vaccObj.SetDateTime("ExecuteDate", vacc.VaccinationAccept.PostingDate.Value);
                    // NextVaccDate is left out when no next vaccination date is recorded.
                    if (!vacc.VaccinationAccept.DataVacctinationNext.IsNull)
                        vaccObj.SetDateTime("NextVaccDate", vacc.VaccinationAccept.DataVacctinationNext.Value);
                    vaccObj.SetString("VaccinationName", vacc.VaccineLibrary.Name.Value);
                    vaccObj.SetString("VaccinationCode", vacc.VaccineLibrary.Code.Value);
                    vaccObj.SetString("Doctor", vacc.VaccinationAccept.Post.DisplayName);
                    String desc;
                    // The description is chosen by the acceptance's runtime type. An
                    // INOCULATION_ACCEPT gives the drug name, a MANTU_ACCEPT gives a composed
                    // result text, and any other type gives a fixed Russian text.
                    if (vacc.VaccinationAccept is INOCULATION_ACCEPT)
                        desc = ((INOCULATION_ACCEPT)vacc.VaccinationAccept).VaccineDrug.Name.Value;
                    else if (vacc.VaccinationAccept is MANTU_ACCEPT)
                    {
                        MANTU_ACCEPT mantu = (MANTU_ACCEPT)vacc.VaccinationAccept;
                        // Example: with Papule 12 and Giperemia 5, desc becomes the prefix plus
                        // the result's ToString, then ", папула 12 мм", then ", гиперемия 5 мм".
                        // Papule always comes before giperemia, and either part is skipped when
                        // null. With no MantuResult, the prefix is followed only by a fixed
                        // suffix.
                        desc = "Результат ";
                        if (mantu.MantuResult != null)
                        {
                            desc += mantu.MantuResult.Result.ToString();
                            if (!mantu.MantuResult.Papule.IsNull)
                                desc += string.Format(", папула {0} мм", mantu.MantuResult.Papule.Value);
                            if (!mantu.MantuResult.Giperemia.IsNull)
                                desc += string.Format(", гиперемия {0} мм", mantu.MantuResult.Giperemia.Value);
                        }
                        else
                            desc += "отсутствует";
                    }
                    else
                        desc = "Неизвестный тип прививки";
                    vaccObj.SetString("Description", desc);
                }
            }

            if (anamnesTalrafen.Count > 0)
            {
                // The list key is AnamnesVitas, while each item is named AnamnesTalrafen.
                // Consumers must match both names exactly.
                DataObjectList anamnesTalrafenObjList = datObj.SetList("AnamnesVitas");
                foreach (ANAMNES_TALRAFEN talrafen in anamnesTalrafen)
                {
                    DataObject anamnesTalrafenObj = anamnesTalrafenObjList.Add("AnamnesTalrafen");
                    // The key joins the record date text with the post code. Two records by one
                    // post at the same date and time would share a key.
                    anamnesTalrafenObj.SetString("AnamnesTalrafenKey", talrafen.RecordDate.Value.ToString() + talrafen.Post.Code.Value);
                    anamnesTalrafenObj.SetDateTime("RecordDate", talrafen.RecordDate.Value);
                    anamnesTalrafenObj.SetString("Doctor", talrafen.Post.DisplayName);
                    anamnesTalrafenObj.SetString("RecordContent", talrafen.AnamnesisTalrafen.Value);
                }
            }

            // The returned tree holds copies of the values as strings and dates. The card keeps
            // the FetchAttributes set at the top of this method.
            return datObj;
            #endregion
        }

	}
	#endregion
}

/*
 * Creates home-visit call records (SICK_CALL_HOME) for a patient from a request DataObject and
 * answers with a DataObject whose integer "result" reports the outcome. createSickCall resolves
 * the serving state from address parts in the request through SelnovioService.GetBranch and builds
 * a new PATIENT_ADDRESS for the call. createNewSickCall instead takes the state from the patient's
 * one matching registration and reuses the patient's real address. Both then fill the call the
 * same way: today if asked and before 21:00, otherwise the next day at 08:00. Each saves the call
 * and returns 0, and an exception is traced and turned into an error object with code 200.
 * GetSickCallAddress builds an address from a city and a street code, or returns null when either
 * is missing or no street matches.
 */
using AKUZ.Entities;
using AKUZ.Server.Services;
using AKUZ.Server.Services.Emergency;
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.SDProcessing;
using VCLib.Extensions.BaseObject;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common;

namespace AKUZ.Server
{
    internal partial class CSRD16Holder : CachedDataHolder<string, Dictionary<string, object>>
    {
        #region eigenmethods

        /// <summary>
        /// The reply is named create_new_sick_call_result. It holds "result" 3 when no patient
        /// matches patientId, 9 plus the echoed kladr when no serving address is resolved, and 0
        /// once the call is saved.
        /// </summary>
        private static DataObject createSickCall(DataObject processObject)
        {
            // The time is read once and reused for the scheduling decision and for the trace line
            // in the catch block.
            DateTime now = LocalConfiguration.GetDateTime();

            DataObject data = DataObject.GetNewInstance("create_new_sick_call_result");

            try
            {
                Guid patientId = processObject.GetGuid("patientId");
                string reason = processObject.GetString("reason");
                string additionalInfo = processObject.GetString("additionalInfo", true);
                // Only isToday == 1 can schedule the call for today, and only is_primary == 1
                // makes signPrimary true; any other value counts as "not today" or "not primary".
                int isToday = processObject.GetInt("isToday");
                bool signPrimary = processObject.GetInt("is_primary") == 1;

                // These two SpecialCase criteria go into the Query constructor next to the type
                // name, while the single patient is picked by the Condition set after it.
                Criteria patientCases = new Criteria();
                patientCases.Add(new Criterion(PATIENT.sichSpecialCase, new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true));
                patientCases.Add(new Criterion(PATIENT.sichSpecialCase, new ChoiceOperand(2, "AKUZ.PATIENT", "SpecialCase"), true));

                Query patientQuery = new Query("AKUZ.PATIENT", patientCases);
                patientQuery.Condition = new Criterion(PATIENT.siaPatientID, new ConstOperand(patientId));

                QueryResult qres = patientQuery.Run();
                // qres[0] is read below, so an empty result must return here. If several rows
                // match, only the first is used.
                if (qres.Count == 0)
                {
                    data.SetInt("result", 3);
                    // Данные не найдены (patientId)
                    return data;
                }

                string kladr = processObject.GetString("kladr");
                string house = processObject.GetString("house");
                string apartment = processObject.GetString("apartment");
                string block = processObject.GetString("block", true);

                STATE_ADDRESS stateAddress;
                PATIENT patient = qres[0] as PATIENT;
                // The patient and the request's kladr, house, block and apartment are passed in,
                // and the resolved STATE_ADDRESS comes back through the out parameter. The
                // method's return value is not used here.
                SelnovioService.GetBranch(patient, false, kladr, house, block, apartment, out stateAddress, kladr, false);

                // A null stateAddress means no serving unit was found for these address parts. The
                // kladr is echoed back so the caller can see which code failed.
                if (stateAddress == null)
                {
                    data.SetInt("result", 9);
                    data.SetString("kladr", kladr);
                    // Обслуживающее подразделение не определено
                    return data;
                }

                STATE state = stateAddress.State;

                // A fresh PathsCollection replaces whatever paths were set on the state, so Fetch
                // loads only the paths listed here. These are the branch chain (LPU short name,
                // EHR name and code, federal address, name, registry phones) and the state posts
                // with dates, worker names, SNILS and post type.
                state.FetchAttributes = new PathsCollection();
                state.FetchAttributes.Add(new Path(AKUZ.Entities.STATE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort));
                state.FetchAttributes.Add(new Path(AKUZ.Entities.STATE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR));
                state.FetchAttributes.Add(new Path(AKUZ.Entities.STATE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                state.FetchAttributes.Add(new Path(AKUZ.Entities.STATE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.silAddress, AKUZ.Entities.ADDRESS.siaAddressFederalService));
                state.FetchAttributes.Add(new Path(AKUZ.Entities.STATE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaName));
                state.FetchAttributes.Add(new Path(AKUZ.Entities.STATE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaRegistryPhones));

                state.FetchAttributes.Add(new Path(AKUZ.Entities.STATE.sicStatePosts, AKUZ.Entities.STATE_POST.siaDateBegin));
                state.FetchAttributes.Add(new Path(AKUZ.Entities.STATE.sicStatePosts, AKUZ.Entities.STATE_POST.siaDateEnd));
                state.FetchAttributes.Add(new Path(AKUZ.Entities.STATE.sicStatePosts, AKUZ.Entities.STATE_POST.sipResource, new StepAs("AKUZ.POST"), AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaLastName));
                state.FetchAttributes.Add(new Path(AKUZ.Entities.STATE.sicStatePosts, AKUZ.Entities.STATE_POST.sipResource, new StepAs("AKUZ.POST"), AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFirstName));
                state.FetchAttributes.Add(new Path(AKUZ.Entities.STATE.sicStatePosts, AKUZ.Entities.STATE_POST.sipResource, new StepAs("AKUZ.POST"), AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFatherName));
                state.FetchAttributes.Add(new Path(AKUZ.Entities.STATE.sicStatePosts, AKUZ.Entities.STATE_POST.sipResource, new StepAs("AKUZ.POST"), AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils));
                state.FetchAttributes.Add(new Path(AKUZ.Entities.STATE.sicStatePosts, AKUZ.Entities.STATE_POST.sipResource, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusMdp365, EHR.Entities.EHR_RUS_MDP365.siaIdEHR));
                state.FetchAttributes.Add(new Path(AKUZ.Entities.STATE.sicStatePosts, AKUZ.Entities.STATE_POST.sipResource, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusMdp365, EHR.Entities.EHR_RUS_MDP365.siaNameEHR));
                state.Fetch(false);

                // The new address is created in stateAddress's apartment. Street, district and
                // city come from the resolved address, while house, block and flat are the
                // request's raw strings.
                PATIENT_ADDRESS sickCallAddress = stateAddress.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true) as PATIENT_ADDRESS;
                sickCallAddress.Street = stateAddress.Street;
                sickCallAddress.District = stateAddress.District;
                sickCallAddress.City = stateAddress.City;
                // Location is 0 only when the city exists, its CityType is not empty and equals
                // "г". A null city, an empty type or any other type gives 1, so a type of "п"
                // yields 1.
                sickCallAddress.Location.Value = (stateAddress.City != null && !stateAddress.City.CityType.IsEmpty && stateAddress.City.CityType.Value == "г") ? 0 : 1;
                sickCallAddress.House.Value = house;
                sickCallAddress.Block.Value = block;
                sickCallAddress.Flat.Value = apartment;
                sickCallAddress.FreeAddressString.Value = string.Empty;

                // The patient query in this method requests no return attributes, so names,
                // birthday and sex code are fetched here before being copied onto the call.
                patient.FetchAttributes.Add(new Path(PATIENT.siaLastName));
                patient.FetchAttributes.Add(new Path(PATIENT.siaFirstName));
                patient.FetchAttributes.Add(new Path(PATIENT.siaFatherName));
                patient.FetchAttributes.Add(new Path(PATIENT.siaBirthday));
                patient.FetchAttributes.Add(new Path(PATIENT.sipSex, ENUMS.siaCode));
                patient.Fetch(false);

                // A new call object is created. Patient and State are attached below through
                // GetTheSame(sickCall.Apartment), which ties them to the call's apartment before
                // Save.
                SICK_CALL_HOME sickCall = BaseObject.GetInstance("AKUZ.SICK_CALL_HOME", true) as SICK_CALL_HOME;

                // filling new sickcall
                if (isToday == 1 && now.TimeOfDay < TimeSpan.FromHours(21))
                {
                    // Worked case: with isToday 1 at 14:30, CallDate is today and CallTime is
                    // 14:30. At 21:00 or later, or with isToday 0, the else branch sets tomorrow's
                    // date and 08:00 the same next day. For example, 21:15 on day D gives day D+1
                    // and D+1 08:00.
                    sickCall.CallDate.Value = now.Date;
                    sickCall.CallTime.Value = now;
                }
                else // не today или позже 21 часа
                {
                    sickCall.CallDate.Value = now.AddDays(1).Date;
                    sickCall.CallTime.Value = now.AddDays(1).Date.AddHours(8);
                }
                // CallSign is 1 for a primary call and 2 otherwise.
                sickCall.CallSign.Value = signPrimary ? 1 : 2;
                sickCall.LastName.Value = patient.LastName.Value;
                sickCall.FirstName.Value = patient.FirstName.Value;
                // FatherName is copied only when the patient has one, and AdditionalText only when
                // the request gave a non-empty string. Otherwise both fields are left untouched.
                if (!patient.FatherName.IsNull)
                {
                    sickCall.FatherName.Value = patient.FatherName.Value;
                }
                sickCall.Reason.Value = reason;
                if (!string.IsNullOrEmpty(additionalInfo))
                {
                    sickCall.AdditionalText.Value = additionalInfo;
                }
                sickCall.Patient = patient.GetTheSame(sickCall.Apartment);
                sickCall.State = state.GetTheSame(sickCall.Apartment);
                sickCall.Sex.Value = patient.Sex.Code.Value;
                sickCall.SickCallAddress = sickCallAddress;
                sickCall.Birthday.Value = patient.Birthday.Value;
                sickCall.SetAge(patient.Birthday.Value);

                // "result" is set to 0 only after Save returns. If Save throws, control goes to
                // the catch block and the caller gets the error object instead.
                sickCall.Save();
                data.SetInt("result", 0);
                return data;
            }
            catch (Exception e)
            {
                // The trace line carries the start time and the full exception text. The caller
                // receives only the generic error object with code 200, not a "result" field.
                TraceWrapper.WriteLine($"{now}. Ошибка в методе createNewSickCall в CSRD16Holder. Exception: {e.ToString()}");
                return MsgService.GetErrorDataObject("Ошибка при создании вызова на дом.", 200);
            }
        }

        /// <summary>
        /// Takes the same request fields as createSickCall except the address parts. The reply is
        /// named after the request plus "_result", so a request named "x" yields "x_result".
        /// "result" is 3 for no patient, 5 when not exactly one registration qualifies, and 0 once
        /// the call is saved.
        /// </summary>
        private static DataObject createNewSickCall(DataObject processObject)
        {
            DateTime now = LocalConfiguration.GetDateTime();

            DataObject data = DataObject.GetNewInstance(processObject.Name + "_result");

            try
            {
                Guid patientId = processObject.GetGuid("patientId");
                string reason = processObject.GetString("reason");
                string additionalInfo = processObject.GetString("additionalInfo", true);
                int isToday = processObject.GetInt("isToday");
                bool signPrimary = processObject.GetInt("is_primary") == 1;
                
                Criteria patientCases = new Criteria();
                patientCases.Add(new Criterion(PATIENT.sichSpecialCase, new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true));
                patientCases.Add(new Criterion(PATIENT.sichSpecialCase, new ChoiceOperand(2, "AKUZ.PATIENT", "SpecialCase"), true));

                Query patientQuery = new Query("AKUZ.PATIENT", patientCases);
                patientQuery.Condition = new Criterion(PATIENT.siaPatientID, new ConstOperand(patientId));

                // Everything used later is requested in the query itself: names, birthday,
                // registration status, profile, date, attachment status and cause, the full
                // registration state, the full real address and the sex code. For that reason, no
                // separate Fetch is issued on the patient.
                patientQuery.ReturnAttributes.Add(PATIENT.siaLastName);
                patientQuery.ReturnAttributes.Add(PATIENT.siaFirstName);
                patientQuery.ReturnAttributes.Add(PATIENT.siaFatherName);
                patientQuery.ReturnAttributes.Add(PATIENT.siaBirthday);

                patientQuery.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sichStatus));
                patientQuery.ReturnAttributes.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sichStatus));
                patientQuery.ReturnAttributes.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sichProfile));
                patientQuery.ReturnAttributes.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.siaRegistrationDate));
                patientQuery.ReturnAttributes.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sichAttachmentStatus));
                patientQuery.ReturnAttributes.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sichCause));
                patientQuery.ReturnAttributes.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sipState, Step.All));

                patientQuery.ReturnAttributes.Add(new Path(PATIENT.sipAddressReal, Step.All));
                patientQuery.ReturnAttributes.Add(new Path(PATIENT.sipSex, ENUMS.siaCode));

                QueryResult qres = patientQuery.Run();
                if (qres.Count == 0)
                {
                    data.SetInt("result", 3);
                    // Данные не найдены (patientId)
                    return data;
                }

                PATIENT patient = qres[0] as PATIENT;

                // Registrations are read through the cRegistrations step and narrowed to
                // REGISTRATION objects with OfType, so any other object types in the collection
                // are skipped.
                IEnumerable<REGISTRATION> registrations = ((IEnumerable<BaseObject>)patient.GetAttribute(new StepString("cRegistrations"))).OfType<REGISTRATION>();
                List<REGISTRATION> validRegistrations = new List<REGISTRATION>();

                foreach (REGISTRATION reg in registrations)
                {
                    // A registration qualifies only with a non-null State and Status 1. Its
                    // Profile must also fit the patient's age: profile 1 needs an age of 18 or
                    // more, profile 2 needs under 18, and other profiles never qualify. At age 17,
                    // with active profile-1 and profile-2 registrations, only the profile-2 one is
                    // kept.
                    if (reg.State != null && reg.Status.Value == 1)
                    {
                        int age = U.GetDateTimeDiff(DatePartEnum.Year, patient.Birthday.Value, LocalConfiguration.GetDateTime());

                        if ((reg.Profile.Value == 1 && age >= 18) || (reg.Profile.Value == 2 && age < 18))
                        {
                            validRegistrations.Add(reg);
                        }
                    }
                }

                // Zero qualifying registrations, or two or more of them, both yield 5 with no call
                // created. Two active adult registrations, for instance, give 5.
                if (validRegistrations.Count != 1)
                {
                    // error опорного центра записи нет или несколько
                    data.SetInt("result", 5);
                    return data;
                }
                // Exactly one registration remains here, so First() is that registration and its
                // State becomes the call's serving state.
                STATE state = validRegistrations.First().State;

                SICK_CALL_HOME sickCall = BaseObject.GetInstance("AKUZ.SICK_CALL_HOME", true) as SICK_CALL_HOME;

                // filling new sickcall
                if (isToday == 1 && now.TimeOfDay < TimeSpan.FromHours(21))
                {
                    sickCall.CallDate.Value = now.Date;
                    sickCall.CallTime.Value = now;
                }
                else // не today или позже 21 часа
                {
                    sickCall.CallDate.Value = now.AddDays(1).Date;
                    sickCall.CallTime.Value = now.AddDays(1).Date.AddHours(8);
                }
                sickCall.CallSign.Value = signPrimary ? 1 : 2;
                sickCall.LastName.Value = patient.LastName.Value;
                sickCall.FirstName.Value = patient.FirstName.Value;
                if (!patient.FatherName.IsNull)
                {
                    sickCall.FatherName.Value = patient.FatherName.Value;
                }
                sickCall.Reason.Value = reason;
                if (!string.IsNullOrEmpty(additionalInfo))
                {
                    sickCall.AdditionalText.Value = additionalInfo;
                }
                sickCall.Patient = patient.GetTheSame(sickCall.Apartment);
                sickCall.State = state.GetTheSame(sickCall.Apartment);
                sickCall.Sex.Value = patient.Sex.Code.Value;
                // No new address is built here. The patient's AddressReal, loaded by the query, is
                // tied to the call's apartment through GetTheSame and used as the call address.
                sickCall.SickCallAddress = patient.AddressReal.GetTheSame(sickCall.Apartment);
                sickCall.Birthday.Value = patient.Birthday.Value;
                sickCall.SetAge(patient.Birthday.Value);

                sickCall.Save();
                data.SetInt("result", 0);
                return data;
            }
            catch (Exception e)
            {
                TraceWrapper.WriteLine($"{now}. Ошибка в методе createNewSickCall в CSRD16Holder. Exception: {e.ToString()}");
                return MsgService.GetErrorDataObject("Ошибка при создании вызова на дом.", 200);
            }
        }

        /// <summary>
        /// Returns null when the city is null, the street code is null or empty, or no STREET has
        /// that code. Otherwise it returns a new PATIENT_ADDRESS holding the first matching street,
        /// the given house, block and flat strings, and the city tied to the address's apartment.
        /// The address is not saved here.
        /// </summary>
        private static PATIENT_ADDRESS GetSickCallAddress(CITY city, string streetCode, string houseNum, string housingNum, string flatNum)
        {
            if (city == null || string.IsNullOrEmpty(streetCode))
            {
                return null;
            }

            Query query = new Query("AKUZ.STREET", new Criterion(STREET.siaCode, new ConstOperand(streetCode)));
            // Step.All requests every attribute of the street, so the returned STREET is fully
            // loaded before it is assigned to the address.
            query.ReturnAttributes.Add(Step.All);
            QueryResult qRes = query.Run();
            if (qRes.Count == 0)
            {
                return null;
            }

            STREET street = qRes[0] as STREET;

            PATIENT_ADDRESS patAddress = BaseObject.GetInstance("AKUZ.PATIENT_ADDRESS", true) as PATIENT_ADDRESS;

            patAddress.Street = street;
            patAddress.House.Value = houseNum;
            patAddress.Block.Value = housingNum;
            patAddress.Flat.Value = flatNum;
            patAddress.City = city.GetTheSame(patAddress.Apartment);
            // Unlike createSickCall, this line reads CityType without an emptiness check. "г"
            // gives 0 and any other value gives 1.
            patAddress.Location.Value = city.CityType.Value == "г" ? 0 : 1;

            return patAddress;
        }

        #endregion
    }
}

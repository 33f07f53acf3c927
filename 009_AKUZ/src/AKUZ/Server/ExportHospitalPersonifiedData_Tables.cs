/*
 * Holds the table-writing half of the hospital export: GetTable turns each queried MOVEMENT_RESULT
 * into one row of h_pac.dbf. FieldsNum gives each column's index in the row array, and GetFields
 * gives the DBF column definitions in the same order, so the two must stay aligned entry for
 * entry. RequiredAttributes lists the attribute paths the query preloads, built from the small
 * Path properties, and these cover the chains GetTable reads (card, patient, address,
 * registration, event, records). Columns never assigned in GetTable are left null in the row
 * array.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.DBF;

namespace AKUZ.Server
{
	static partial class ExportHospitalPersonifiedData
	{
		/// <summary>
		/// Writes one record per query row, reading patient, policy, address, registration,
		/// diagnosis and event data. The writer is disposed by the using block, also when a row
		/// throws.
		/// </summary>
		private static void GetTable(QueryResult qr, string path, EnumHolder enumHolder)
		{
			using (DBFWriter writer = new DBFWriter(path))
			{
				// Event IDs already written in this call; it drives the DOP flag below.
				List<Guid> exportedEvents = new List<Guid>();
				// The field list must be set before the first WriteRecord, and its order must
				// match FieldsNum.
				writer.Fields = GetFields().ToArray();
				foreach (MOVEMENT_RESULT movementResult in qr)
				{
					// 55 slots, one per FieldsNum member and per DBFField in GetFields; adding a
					// column means changing all three.
					object[] values = new object[55];
					values[(int)FieldsNum.LPU] = movementResult.Division.Branch.LpuMain.Code.Value;
					// NOIS stays empty when the card number is null.
					if (!((ObjectField_)movementResult.MedicalcardRegistration.MedCardNumber).IsNull)
					{
						values[(int)FieldsNum.NOIS] = movementResult.MedicalcardRegistration.MedCardNumber.Value.ToString();
					}

					EVENT_BASE ambulanceEvent = ((AMBULANCE_CARD_RECORD)movementResult).AmbulanceEvent;
					// SNILS gets the primary key of the patient's SNILS object, not a formatted
					// number.
					values[(int)FieldsNum.SNILS] = ((BaseObject)ambulanceEvent.AmbulanceCard.Patient.SNILS).PrimaryKey;

					// The patient is reached through AmbulanceCardPath, the same path
					// RequiredAttributes preloads patient data under.
					PATIENT patient = ((AMBULANCE_CARD)((BaseObject)movementResult).GetAttribute(AmbulanceCardPath)).Patient;
					// The OMS policy is chosen by the discharge date, so a policy valid only at
					// admission may not be found.
					POLICY policy = patient.GetPolicyOMS(movementResult.DatOut.Value);
					// No policy, or an insurance company coded "0", leaves TBK and POLIS empty.
					if (policy != null && ((ORGANIZATION)policy.InsuranceCompany).Code.Value != "0")
					{
						int insuranceCode;
						// TBK is written only when the company code parses as an integer, and
						// re-formatting drops leading zeros, e.g. "07" becomes "7".
						if (int.TryParse(((ORGANIZATION)policy.InsuranceCompany).Code.Value, out insuranceCode))
						{
							values[(int)FieldsNum.TBK] = insuranceCode.ToString();
						}
						// With a serial, POLIS is "serial number" joined by one space, e.g. "AB
						// 123456"; otherwise it is the number alone.
						if (!policy.Serial.IsEmpty)
						{
							values[(int)FieldsNum.POLIS] = policy.Serial.Value + " " + policy.Number.Value;
						}
						else
						{
							values[(int)FieldsNum.POLIS] = policy.Number.Value;
						}
					}

					// Document columns are filled for every DocType except the enum entry with
					// code 99; NOMDOK joins series and number with a space.
					if (!BaseObject.Equals(patient.DocType, enumHolder["DocType", 99]))
					{
						values[(int)FieldsNum.NOMDOK] = patient.DocSeries.Value + " " + patient.DocNumber.Value;
						values[(int)FieldsNum.TIPD] = patient.DocType.Code.Value;
					}
					if (!patient.LastName.IsEmpty)
					{
						values[(int)FieldsNum.FAM] = patient.LastName.Value;
					}
					if (!patient.FirstName.IsEmpty)
					{
						values[(int)FieldsNum.NAME] = patient.FirstName.Value;
					}
					if (!patient.FatherName.IsEmpty)
					{
						values[(int)FieldsNum.OTCH] = patient.FatherName.Value;
					}
					// Sex and birthday are read without null checks, so the patient must have both
					// set.
					values[(int)FieldsNum.POL] = patient.Sex.ShortName.Value;
					values[(int)FieldsNum.DROD] = patient.Birthday.Value;

					// Weight comes only from emergency events that have hospitalisation
					// preparation data with a non-null weight.
					EMERGENCY_EVENT emergencyEvent = ambulanceEvent as EMERGENCY_EVENT;
					if (emergencyEvent != null && emergencyEvent.PrepareDataHospitalisation != null
						&& !((ObjectField_)emergencyEvent.PrepareDataHospitalisation.Weight).IsNull)
					{
						values[(int)FieldsNum.VES] = emergencyEvent.PrepareDataHospitalisation.Weight.Value;
					}

					// KODADR is set in two passes: first a ZIP code (street, then city), then an
					// OKATO code (street, district, city, its rajon, its region). Any OKATO found
					// overwrites the ZIP, so the ZIP remains only when no OKATO exists.
					PATIENT_ADDRESS address = patient.AddressLegal;
					if (address.Street != null && !address.Street.ZIPCode.IsEmpty)
					{
						values[(int)FieldsNum.KODADR] = address.Street.ZIPCode.Value;
					}
					else if (address.City != null && !address.City.ZIPCode.IsEmpty)
					{
						values[(int)FieldsNum.KODADR] = address.City.ZIPCode.Value;
					}

					if (address.Street != null && !address.Street.Okato.IsEmpty)
					{
						values[(int)FieldsNum.KODADR] = address.Street.Okato.Value;
					}
					else if (address.District != null && !address.District.Okato.IsEmpty)
					{
						values[(int)FieldsNum.KODADR] = address.District.Okato.Value;
					}
					else if (address.City != null && !address.City.Okato.IsEmpty)
					{
						values[(int)FieldsNum.KODADR] = address.City.Okato.Value;
					}
					else if (address.City != null && address.City.Rajon != null && !address.City.Rajon.Okato.IsEmpty)
					{
						values[(int)FieldsNum.KODADR] = address.City.Rajon.Okato.Value;
					}
					else if (address.City != null && address.City.Region != null && !address.City.Region.Okato.IsEmpty)
					{
						values[(int)FieldsNum.KODADR] = address.City.Region.Okato.Value;
					}

					if (address.Street != null)
					{
						// Underscores are removed and the name trimmed; a name that becomes empty
						// leaves STREET blank.
						string streetName = address.Street.Name.Value.Replace("_", string.Empty).Trim();
						if (streetName != string.Empty)
						{
							// Cut to 30 characters to fit the STREET column width.
							values[(int)FieldsNum.STREET] = streetName.Length <= 30 ? streetName : streetName.Substring(0, 30);
						}
					}

					// A trailing non-digit is split off as a letter, e.g. "12А" gives HOUSE 12 and
					// HOUSELET "А".
					if (!address.House.IsEmpty)
					{
						string house = address.House.Value;
						char houseLetter = house[house.Length - 1];
						if (!char.IsDigit(houseLetter))
						{
							house = house.Substring(0, house.Length - 1);
							values[(int)FieldsNum.HOUSELET] = houseLetter.ToString();
						}
						int houseNumber;
						// HOUSE stays empty when the rest is not an integer, e.g. a house value
						// made of a single letter.
						if (int.TryParse(house, out houseNumber))
						{
							values[(int)FieldsNum.HOUSE] = houseNumber;
						}
					}

					int block;
					// BLOCK is written only when the value parses wholly as an integer.
					if (!address.Block.IsEmpty && int.TryParse(address.Block.Value, out block))
					{
						values[(int)FieldsNum.BLOCK] = block;
					}

					// Same letter split as for the house: "45б" gives FLAT 45 and FLATLET "б".
					if (!address.Flat.IsEmpty)
					{
						string flat = address.Flat.Value;
						char flatLetter = flat[flat.Length - 1];
						if (!char.IsDigit(flatLetter))
						{
							flat = flat.Substring(0, flat.Length - 1);
							values[(int)FieldsNum.FLATLET] = flatLetter.ToString();
						}
						int flatNumber;
						if (int.TryParse(flat, out flatNumber))
						{
							values[(int)FieldsNum.FLAT] = flatNumber;
						}
					}

					// VIL is "1" when the address Location value is 0, and "0" for any other
					// value.
					values[(int)FieldsNum.VIL] = address.Location.Value == 0 ? "1" : "0";
					values[(int)FieldsNum.SOC] = patient.SocialStatus.Code.Value;

					MEDICALCARD_REGISTRATION registration;
					// A child registration is resolved to its parent registration, so
					// hospitalization type, reason and trauma type always come from a
					// MEDICALCARD_REGISTRATION.
					if (movementResult.MedicalcardRegistration is MEDICALCARD_REGISTRATION)
					{
						registration = (MEDICALCARD_REGISTRATION)movementResult.MedicalcardRegistration;
					}
					else
					{
						registration = ((CHILD_REGISTRATION)movementResult.MedicalcardRegistration).MedicalcardRegistration;
					}

					if (registration.HospitalizationType != null)
					{
						// EXTRA is "1" for type code 1 and "2" for every other code.
						values[(int)FieldsNum.EXTRA] = registration.HospitalizationType.Code.Value == 1 ? "1" : "2";
					}

					if (registration.HospitalizationReason != null)
					{
						// Reason codes 1, 2 and 5 are written as their own number; code 3 writes
						// the trauma type short name when one is set; code 4 writes "1"; any other
						// code leaves PRI_G empty.
						switch (registration.HospitalizationReason.Code.Value)
						{
							case 1:
							case 2:
							case 5:
								values[(int)FieldsNum.PRI_G] = registration.HospitalizationReason.Code.Value.ToString();
								break;
							case 3:
								if (registration.TraumaType != null)
								{
									values[(int)FieldsNum.PRI_G] = registration.TraumaType.ShortName.Value;
								}
								break;
							case 4:
								values[(int)FieldsNum.PRI_G] = "1";
								break;
						}
					}

					// PLANT is filled only when the event's direction is a DIRECTION.
					DIRECTION direction = ambulanceEvent.Direction as DIRECTION;
					if (direction != null)
					{
						values[(int)FieldsNum.PLANT] = ((DIRECTION_BASE)direction).DirectorLpu.Code.Value;
					}

					// REP, EQPL and EQIN are constant "1" for every row.
					values[(int)FieldsNum.REP] = "1";
					values[(int)FieldsNum.EQPL] = "1";
					values[(int)FieldsNum.EQIN] = "1";

					OUTCOME_OF_INSPECTION outcome = (OUTCOME_OF_INSPECTION)movementResult;
					// Takes the MKB code of a disease with TypeDisease 0 and IsOsnCompDisease set;
					// if several match, the last one in the collection wins.
					foreach (ACCOMPANYING_DISEASES disease in outcome.AccompanyingDiseasess)
					{
						if (disease.TypeDisease.Value == 0 && disease.IsOsnCompDisease.Value
							&& !((OUTCOME_OF_INSPECTION)disease).MKBCode.IsEmpty)
						{
							values[(int)FieldsNum.MKBS] = ((OUTCOME_OF_INSPECTION)disease).MKBCode.Value;
						}
					}

					// MKB stays empty when the main diagnosis code is null.
					if (!((ObjectField_)outcome.MKBCode).IsNull)
					{
						values[(int)FieldsNum.MKB] = outcome.MKBCode.Value;
					}

					// This one combination of LPU code "6601" and bed code 248 writes profile
					// "55"; every other bed code is written as its own number.
					if (movementResult.Division.Branch.LpuMain.Code.Value == "6601" && movementResult.StructureBed.Code.Value == 248)
					{
						values[(int)FieldsNum.PROFK] = "55";
					}
					else
					{
						values[(int)FieldsNum.PROFK] = movementResult.StructureBed.Code.Value.ToString();
					}

					values[(int)FieldsNum.DATIN] = movementResult.DatIn.Value;
					values[(int)FieldsNum.DATOUT] = movementResult.DatOut.Value;
					values[(int)FieldsNum.FIN] = movementResult.HospitalOutcome.ShortName.Value;
					if (outcome.Mes != null)
					{
						values[(int)FieldsNum.KOD] = outcome.Mes.Code.Value;
					}

					values[(int)FieldsNum.OPLATA] = movementResult.PaymentType.Code.Value.ToString();
					// Payment codes 2 and 4 give one CONT letter, all other codes the other.
					if (movementResult.PaymentType.Code.Value == 2 || movementResult.PaymentType.Code.Value == 4)
					{
						values[(int)FieldsNum.CONT] = "х";
					}
					else
					{
						values[(int)FieldsNum.CONT] = "п";
					}

					// DNIDN is always 0, and DATP and DATVI both take the event close date.
					values[(int)FieldsNum.DNIDN] = 0;
					values[(int)FieldsNum.DATPO] = ambulanceEvent.EventDate.Value;
					values[(int)FieldsNum.DATP] = ambulanceEvent.CloseDate.Value;
					values[(int)FieldsNum.DATVI] = ambulanceEvent.CloseDate.Value;

					// The first row of an event gets DOP false and later rows of the same event
					// get true, so the sort order in Run decides which row counts as first.
					// Contains scans the list linearly.
					if (!exportedEvents.Contains(ambulanceEvent.EventID.Value))
					{
						exportedEvents.Add(ambulanceEvent.EventID.Value);
						values[(int)FieldsNum.DOP] = false;
					}
					else
					{
						values[(int)FieldsNum.DOP] = true;
					}

					// DUSL becomes true if any event record is an X-ray result from a division
					// with the same CodeMz whose posting date falls within DatIn to DatOut
					// inclusive; the loop stops at the first match.
					values[(int)FieldsNum.DUSL] = false;
					foreach (object record in (IEnumerable)((BaseObject)movementResult).GetAttribute(AmbulanceRecordsPath))
					{
						X_RAY_DIAGNOSTICS xRay = record as X_RAY_DIAGNOSTICS;
						if (xRay != null
							&& movementResult.Division.CodeMz.Value == ((DIAGNOSTICS_RESULTS)xRay).Division.CodeMz.Value
							&& movementResult.DatIn.Value <= ((AMBULANCE_CARD_RECORD)xRay).PostingDate.Value
							&& movementResult.DatOut.Value >= ((AMBULANCE_CARD_RECORD)xRay).PostingDate.Value)
						{
							values[(int)FieldsNum.DUSL] = true;
							break;
						}
					}

					writer.WriteRecord(values);
				}
			}
		}

		/// <summary>
		/// Path from a card record to its ambulance card; each access builds a fresh Path, so
		/// extending one result never affects another.
		/// </summary>
		private static Path AmbulanceCardPath
		{
			get
			{
				return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard);
			}
		}

		private static Path DivisionPath
		{
			get
			{
				return new Path(MOVEMENT_RESULT.sipDivision);
			}
		}

		private static Path DatePath
		{
			get
			{
				return new Path(MOVEMENT_RESULT.siaDatOut);
			}
		}

		/// <summary>
		/// Path from a card record to all ambulance records of its event; the DUSL check in
		/// GetTable reads this collection.
		/// </summary>
		private static Path AmbulanceRecordsPath
		{
			get
			{
				return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords);
			}
		}

		/// <summary>
		/// Builds the collection of attribute paths the query loads with each MOVEMENT_RESULT; a
		/// new collection is built on every access.
		/// </summary>
		private static PathsCollection RequiredAttributes
		{
			get
			{
				var requiredAttributes = new PathsCollection();
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaWorkPlace));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaIssueDate));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaNumber));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaSerial));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaValidThrough));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.sipInsuranceCompany, AKUZ.Entities.INSURANCE_COMPANY.sichInsuranceType));
				// StepAs narrows the policy step to AKUZ.OMS_POLICY so attributes of that subtype
				// can be named.
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.siaInsuranceCompanyName));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sipInsurer, INSURER.sipOKATO));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sipInsurer, INSURER.siaOGRN));
				
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaShortName));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, VCLib.Entities.ENUMS.siaCode));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, VCLib.Entities.ENUMS.siaAlias));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, AKUZ.Entities.CITY.sipCountry, AKUZ.Entities.COUNTRY.siaCode));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaBlock));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaOkato));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaZIPCode));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaOkato));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaName));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaOkato));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaZIPCode));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaCityType));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaOkato));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaOkato));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaName));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaStreetType));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaZIPCode));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaLastName));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaFirstName));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaFatherName));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipDocType, VCLib.Entities.ENUMS.siaCode));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocSeries));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocNumber));
				requiredAttributes.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipFiliation, VCLib.Entities.ENUMS.siaCode));
				requiredAttributes.Add(DatePath);
				requiredAttributes.Add(DivisionPath.Add(true, DIVISION.siaCodeMz));
				requiredAttributes.Add(DivisionPath.Add(true, DIVISION.siaName));
				requiredAttributes.Add(DivisionPath.Add(true, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
				requiredAttributes.Add(DivisionPath.Add(true, DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaCode));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.siaDatIn));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.siaDatOut));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipPaymentType, VCLib.Entities.ENUMS.siaCode));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaCode));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaPeriod));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.siaFactDays));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.siaIsOsnCompDisease));
				requiredAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.siaDayInReanimation));
				requiredAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipMedicalSpeciality, DICTIONARY_BASE.siaCode));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaCode));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate));
				requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"),
					DIRECTION_BASE.sipDirectorLpu, LPU_MAIN.siaCode));
				requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),
					EMERGENCY_EVENT.siaDeliveryDate));
				requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),
					EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.siaWeight));
				// csSelect lists registration attributes loaded under both registration paths: the
				// direct MEDICALCARD_REGISTRATION and the one reached through a
				// CHILD_REGISTRATION. This matches how GetTable resolves the registration either
				// way.
				var csSelect = new PathsCollection();
				var ospMedCardReg = new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"));
				csSelect.Add(new Path(MEDICALCARD_REGISTRATION.sipTraumaType, VCLib.Entities.ENUMS.siaCode));
				csSelect.Add(new Path(MEDICALCARD_REGISTRATION.sipTraumaType, VCLib.Entities.ENUMS.siaShortName));
				csSelect.Add(new Path(MEDICALCARD_REGISTRATION.sipHospitalizationReason, VCLib.Entities.ENUMS.siaCode));
				csSelect.Add(new Path(MEDICALCARD_REGISTRATION.sipHospitalizationType, VCLib.Entities.ENUMS.siaCode));
				requiredAttributes.GetCollection(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"))).Add(csSelect);
				requiredAttributes.GetCollection(ospMedCardReg.Add(true, CHILD_REGISTRATION.sipMedicalcardRegistration)).Add(csSelect);
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipHospitalOutcome, VCLib.Entities.ENUMS.siaShortName));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sipHospitalOutcome, VCLib.Entities.ENUMS.siaCode));
				requiredAttributes.Add(ospMedCardReg.Add(true, CHILD_REGISTRATION.sipSex, VCLib.Entities.ENUMS.siaShortName));
				requiredAttributes.Add(ospMedCardReg.Add(true, CHILD_REGISTRATION.siaDataBurn));
				requiredAttributes.Add(ospMedCardReg.Add(true, CHILD_REGISTRATION.sichChildNumber));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.sipStructureBed, STRUCTURE_BED.siaCode));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.siaDatIn));
				requiredAttributes.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.siaDatOut));
				requiredAttributes.Add(AmbulanceRecordsPath.Add(true, AMBULANCE_CARD_RECORD.siaPostingDate));
				requiredAttributes.Add(AmbulanceRecordsPath.Add(true, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipDivision, DIVISION.siaCodeMz));
				requiredAttributes.Add(AmbulanceRecordsPath.Add(true, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
				requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
				requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate));
				return requiredAttributes;
			}
		}

		/// <summary>
		/// Column indices into the row array: member position equals the index, and the order must
		/// match GetFields.
		/// </summary>
		private enum FieldsNum
		{
			LPU,
			NOIS,
			SNILS,
			VID_L,
			GR_L,
			POLIS,
			TBK,
			TIPD,
			NOMDOK,
			FAM,
			NAME,
			OTCH,
			POL,
			DROD,
			VES,
			KODADR,
			STREET,
			HOUSE,
			HOUSELET,
			BLOCK,
			FLAT,
			FLATLET,
			VIL,
			APU_PR,
			SOC,
			CONT,
			EXTRA,
			PRI_G,//причина госпитализации
			TIME,
			PLANT,
			REP,
			MKBS,//только основное заболевание
			EQPL,
			EQIN,
			DATBO,
			DATBZ,
			POLB,
			VOZ,
			DATPO,
			DATVI,
			DOP,
			PROFK,
			DATIN,
			DATOUT,
			FIN,
			MKB,
			KOD,
			OPER,
			OPLATA,
			STO,
			STOO,
			DNEV,
			DNIDN,
			DUSL,
			DATP,
		}

		/// <summary>
		/// DBF column definitions in FieldsNum order; Char and Numeric widths bound what fits, e.g.
		/// STREET at 30 characters and HOUSE at 4 digits.
		/// </summary>
		private static List<DBFField> GetFields()
		{
			return new List<DBFField>
			{
				new DBFField("LPU",   NativeDbType.Char,    4),
				new DBFField("NOIS",  NativeDbType.Char,    10),
				new DBFField("SNILS", NativeDbType.Char,    14),
				new DBFField("VID_L", NativeDbType.Char,    1),
				new DBFField("GR_L",  NativeDbType.Char,    3),
				new DBFField("POLIS", NativeDbType.Char,    25),
				new DBFField("TBK",   NativeDbType.Char,    2),
				new DBFField("TIPD",  NativeDbType.Numeric,  1),
				new DBFField("NOMDOK",NativeDbType.Char,    16),
				new DBFField("FAM",   NativeDbType.Char,    30),
				new DBFField("NAME",  NativeDbType.Char,    30),
				new DBFField("OTCH",  NativeDbType.Char,    30),
				new DBFField("POL",   NativeDbType.Char,    1),
				new DBFField("DROD",  NativeDbType.Date),
				new DBFField("VES",   NativeDbType.Numeric,  5),

				new DBFField("KODADR",NativeDbType.Char,    11),
				new DBFField("STREET",NativeDbType.Char,    30),
				new DBFField("HOUSE", NativeDbType.Numeric,  4),
				new DBFField("HOUSELET",NativeDbType.Char,  1),
				new DBFField("BLOCK", NativeDbType.Numeric,  2),
				new DBFField("FLAT",  NativeDbType.Numeric,  4),
				new DBFField("FLATLET",NativeDbType.Char,    1),
				new DBFField("VIL",   NativeDbType.Char,    1),
				new DBFField("APU_PR",NativeDbType.Char,    4),
				new DBFField("SOC",   NativeDbType.Char,    3),
				new DBFField("CONT",  NativeDbType.Char,    3),
				new DBFField("EXTRA", NativeDbType.Char,    1),
				new DBFField("PRI_G", NativeDbType.Char,    4),
				new DBFField("TIME",  NativeDbType.Char,    1),
				new DBFField("PLANT", NativeDbType.Char,    4),
				new DBFField("REP",   NativeDbType.Char,    1),

				new DBFField("MKBS",  NativeDbType.Char,    5),
				new DBFField("EQPL",  NativeDbType.Char,    1),
				new DBFField("EQIN",  NativeDbType.Char,    1),
				new DBFField("DATBO", NativeDbType.Date),
				new DBFField("DATBZ", NativeDbType.Date),
				new DBFField("POLB",  NativeDbType.Char,    1),

				new DBFField("VOZ",   NativeDbType.Numeric,  2),
				new DBFField("DATPO", NativeDbType.Date),
				new DBFField("DATVI", NativeDbType.Date),
				new DBFField("DOP",   NativeDbType.Logical,  1),
				new DBFField("PROFK", NativeDbType.Char,    3),

				new DBFField("DATIN", NativeDbType.Date),
				new DBFField("DATOUT",NativeDbType.Date),
				new DBFField("FIN",   NativeDbType.Char,    3),
				new DBFField("MKB",   NativeDbType.Char,    5),
				new DBFField("KOD",   NativeDbType.Char,    6),
				new DBFField("OPER",  NativeDbType.Char,    4),
				new DBFField("OPLATA",NativeDbType.Char,    1),
				new DBFField("STO",   NativeDbType.Numeric,  9),
				new DBFField("STOO",  NativeDbType.Numeric,  9),
				new DBFField("DNEV",  NativeDbType.Char,    1),
				new DBFField("DNIDN", NativeDbType.Numeric,  3),
				new DBFField("DUSL",  NativeDbType.Logical,  1),
				new DBFField("DATP",  NativeDbType.Date),
			};
		}
	}
}

/*
 * Fills one hospital registry item from a stay's movement result. It also takes the insurance
 * company that is used for contract type 3. Data flows in this order: the optional INO sub-record,
 * the card number, insurance and policy, the patient document, names, the legal address, social
 * status and job, direction and bed profile, the hospitalization reason and type, the MES and PRMP
 * codes, the outcome, diagnoses, representative data and VMP. A string of one-character codes
 * (str) is built up along the way and stored in D_TYPE near the end. Problems are not thrown; they
 * go to AppendErrString, mostly keyed by NOIS, so NOIS is filled first. The method reads the
 * shared Main contract, LPU and VmpType.
 */
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Persistence;
using STOR.Entities;
using STOR.Server;
using System;
using System.Linq;
using VCLib.Tools;

namespace AKUZ.Server
{
    partial class CreateHospitalReestrProcessHandler : BaseHandler
    {
        partial class HospitalReestrBuilder
        {
            private void FillHospitalReeItem(HOSPITAL_REESTR_ITEM item, MOVEMENT_RESULT result, INSURANCE_COMPANY ic)
            {

                // Every contract type except 3 gets a fresh INO sub-record from the item's
                // apartment. Every later write to INO fields is guarded by a null check on
                // item.HospitalReestrItemIno.
                if (Main.Contract.ContractType.Value != 3)
                {
                    item.HospitalReestrItemIno = (HOSPITAL_REESTR_ITEM_INO)item.Apartment.GetInstance("AKUZ.HOSPITAL_REESTR_ITEM_INO", true);
                }
                // NOIS is set before anything else because most later AppendErrString calls use it
                // as the record key. If the card number is missing, the error is keyed by the
                // literal "NULL" and DATIN instead.
                if (!result.MedicalcardRegistration.MedCardNumber.IsNull)
                {
                    if (result.MedicalcardRegistration is CHILD_REGISTRATION)
                    {
                        // A child registration gets the card number, then "-p", then the child
                        // number. For example, card 1234 and child 2 give "1234-p2".
                        item.NOIS.Value = result.MedicalcardRegistration.MedCardNumber.Value
                            + "-p" + ((CHILD_REGISTRATION)result.MedicalcardRegistration).ChildNumber.Value;
                    }
                    else
                    {
                        item.NOIS.Value = result.MedicalcardRegistration.MedCardNumber.Value.ToString();
                    }

                }
                else
                {
                    AppendErrString("NULL", item.DATIN.Value, "MedCardNumber", "NULL", "Поле не может быть пустым");
                }

                // Shared scratch integer. It receives every TryParse result and every mapped code
                // below, so each use overwrites the previous one.
                int n;
                if (item.HospitalReestrItemIno != null)
                {
                    // PRVS comes from the post's medical speciality. The MES block further down
                    // reads it back to choose a PRMP mapping, so this assignment must come first.
                    if (result.Post.MedicalSpeciality != null)
                    {
                        item.HospitalReestrItemIno.PRVS.Value = result.Post.MedicalSpeciality.Code.Value;
                    }
                }

                // A patient whose DocType equals d99 skips the document fields at the later
                // document check. Instead, that branch adds age or "7" codes to str.
                var d99 = docType99;
                // Codes added to str: "6" and "1" from the insurance branch, "1" or "7" for a d99
                // document, "1" for child registrations, "2" for no patronymic and "8" for no city
                // under contract 0. The checks with Contains keep "1" and "8" from being repeated.
                var str = "";
                // The patient comes from the ambulance card found through AmbulanceCardPath, not
                // from the registration.
                PATIENT p = ((AMBULANCE_CARD)result.GetAttribute(AmbulanceCardPath)).Patient;

                // Contract type 0 only marks str with "6". No KODBK or policy fields are filled
                // here.
                if (Main.Contract.ContractType.Value == 0)
                {
                    str = "6";
                }
                else if (result.MedicalcardRegistration is CHILD_REGISTRATION)
                {
                    // A child registration under any other contract gets the fixed KODBK 51. The
                    // policy lookup is skipped entirely.
                    item.KODBK.Value = 51;
                }
                else
                {
                    // The OMS policy is chosen as of the discharge date DATOUT. A null result
                    // falls through to the age check.
                    var P = p.GetPolicyOMS(item.DATOUT.Value);
                    // Insurance type 1 or 2, unless the contract type is 4, gives KODBK 0 and code
                    // "6". POLIS, VPOLIS and the INO policy dates are then left empty.
                    if (Main.Contract.ContractType.Value != 4 && P != null && (P.InsuranceCompany.InsuranceType.Value == 1 || P.InsuranceCompany.InsuranceType.Value == 2))
                    {
                        item.KODBK.Value = 0;
                        str = "6";
                    }
                    else if (P != null && !((POLICY)P).InsuranceCompany.Code.Value.Equals("0"))
                    {
                        // The company code must be numeric to become KODBK. Otherwise the raw code
                        // is logged as INCORRECT_FORMAT and KODBK keeps its previous value.
                        if (int.TryParse(((POLICY)P).InsuranceCompany.Code.Value, out n))
                            item.KODBK.Value = n;
                        else
                            AppendErrString(item.NOIS.Value, result.DatIn.Value, ((POLICY)P).InsuranceCompany.Code.Description.Description, ((POLICY)P).InsuranceCompany.Code.Value, ErrsEnum.INCORRECT_FORMAT);

                        // POLIS becomes "series number" with one space when a series exists. For
                        // example, "АБ" and "123456" give "АБ 123456". Without a series, POLIS is
                        // just the number.
                        if (!((POLICY)P).Serial.IsEmpty)
                            item.POLIS.Value = (((POLICY)P).Serial.Value + " ") + ((POLICY)P).Number.Value;
                        else
                            item.POLIS.Value = ((POLICY)P).Number.Value;

                        // PolicyForm maps to VPOLIS as 1 to 1, 2 or 3 to 3, and 4 to 2. Any other
                        // form leaves VPOLIS untouched.
                        switch (P.PolicyForm.Value)
                        {
                            case 1:
                                item.VPOLIS.Value = 1;
                                break;
                            case 2:
                            case 3:
                                item.VPOLIS.Value = 3;
                                break;
                            case 4:
                                item.VPOLIS.Value = 2;
                                break;
                        }

                        // The policy dates, STRAH_OR, OKATO_OMS and Q_OGRN are written only when
                        // the INO sub-record exists. This holds even though STRAH_OR sits on the
                        // main item.
                        if (item.HospitalReestrItemIno != null)
                        {
                            item.HospitalReestrItemIno.DATE_N.Value = ((POLICY)P).IssueDate.Value;
                            if (!((POLICY)P).ValidThrough.IsNull)
                                item.HospitalReestrItemIno.DATE_E.Value = ((POLICY)P).ValidThrough.Value;

                            if (!P.InsuranceCompanyName.IsNull)
                            {
                                // The insurer name is cut to its first 40 characters.
                                item.STRAH_OR.Value = P.InsuranceCompanyName.Value;
                                if (item.STRAH_OR.Value.Length > 40)
                                    item.STRAH_OR.Value = item.STRAH_OR.Value.Substring(0, 40);
                            }
                            if (P.Insurer != null)
                            {
                                item.HospitalReestrItemIno.OKATO_OMS.Value = P.Insurer.OKATO.InsurerRegionID.Value;
                                item.HospitalReestrItemIno.Q_OGRN.Value = P.Insurer.OGRN.Value;
                            }
                        }
                    }
                    else if (p.Birthday.Date.AddMonths(6) > item.DATIN.Value)
                    {
                        str = "1";
                        // Only contract type 3 takes KODBK from the ic argument. Any other
                        // contract leaves KODBK unset in this branch.
                        if (Main.Contract.ContractType.Value == 3)
                        {
                            if (int.TryParse(ic.Code.Value, out n))
                                item.KODBK.Value = n;
                            else
                                AppendErrString(item.NOIS.Value, result.DatIn.Value, ic.Code.Description.Description, ic.Code.Value, ErrsEnum.INCORRECT_FORMAT);
                        }
                    }
                    else
                        str = "6";
                }
                // For any document type other than d99, NOM_DOC is "series number" and PR_DOC is
                // the type's code.
                if (!BaseObject.Equals(p.DocType, d99))
                {
                    item.NOM_DOC.Value = p.DocSeries.Value + " " + p.DocNumber.Value;
                    item.PR_DOC.Value = p.DocType.Code.Value;

                    if (item.HospitalReestrItemIno != null)
                    {
                        // S_DOC keeps at most 9 characters of the series and N_DOC at most 8 of
                        // the number. C_DOC is set only when a number exists.
                        if (!p.DocSeries.IsEmpty)
                        {
                            item.HospitalReestrItemIno.S_DOC.Value = p.DocSeries.Value;
                            if (item.HospitalReestrItemIno.S_DOC.Value.Length > 9)
                                item.HospitalReestrItemIno.S_DOC.Value = item.HospitalReestrItemIno.S_DOC.Value.Substring(0, 9);
                        }

                        if (!p.DocNumber.IsEmpty)
                        {
                            item.HospitalReestrItemIno.N_DOC.Value = p.DocNumber.Value;
                            if (item.HospitalReestrItemIno.N_DOC.Value.Length > 8)
                                item.HospitalReestrItemIno.N_DOC.Value = item.HospitalReestrItemIno.N_DOC.Value.Substring(0, 8);

                            // An alias that is not numeric is logged as an incorrect format, like
                            // the TryParse calls used elsewhere.
                            if (int.TryParse(p.DocType.Alias.Value, out n))
                                item.HospitalReestrItemIno.C_DOC.Value = n;
                            else
                                AppendErrString(item.NOIS.Value, item.DATIN.Value, p.DocType.Alias.Description.Description, p.DocType.Alias.Value, ErrsEnum.INCORRECT_FORMAT);
                        }
                    }
                }
                else
                {
                    // The d99 branch measures the six-month limit against discharge (DATOUT), not
                    // admission. Under six months it adds "1" once; older patients get "7".
                    if (p.Birthday.Date.AddMonths(6) > item.DATOUT.Value)
                    {
                        if (!str.Contains("1"))
                            str = str + "1";
                    }
                    else
                    {
                        str = str + "7";
                    }
                }

                // For a child registration, the card patient's names go to the _R fields. Sex and
                // birth date come from the child registration itself.
                if (result.MedicalcardRegistration is CHILD_REGISTRATION)
                {
                    CHILD_REGISTRATION c = (CHILD_REGISTRATION)result.MedicalcardRegistration;

                    if (!p.LastName.IsEmpty)
                        item.FAM_R.Value = p.LastName.Value;
                    if (!p.FirstName.IsEmpty)
                        item.NAME_R.Value = p.FirstName.Value;
                    if (!p.FatherName.IsEmpty)
                        item.OTCH_R.Value = p.FatherName.Value;
                    item.POL.Value = c.Sex.ShortName.Value;
                    item.DROD.Value = c.DataBurn.Value;

                    // Every child registration carries code "1" in str, whatever the earlier
                    // branches added.
                    if (!str.Contains("1"))
                        str = str + "1";

                    // The document moves into the _R fields. NOM_DOC is nulled, while PR_DOC is
                    // reset to 0 rather than nulled.
                    if (!item.NOM_DOC.IsNull)
                    {
                        item.NOM_DOC_R.Value = item.NOM_DOC.Value;
                        item.NOM_DOC.IsNull = true;
                    }
                    if (!item.PR_DOC.IsNull)
                    {
                        item.TIP_DOC_R.Value = item.PR_DOC.Value;
                        item.PR_DOC.Value = 0;
                    }
                }
                else
                {
                    if (!p.LastName.IsEmpty)
                        item.FAM.Value = p.LastName.Value;
                    if (!p.FirstName.IsEmpty)
                        item.NAME.Value = p.FirstName.Value;
                    // A missing patronymic is not an error. It only appends "2" to str and leaves
                    // OTCH empty.
                    if ((p.FatherName.IsEmpty))
                        str = str + "2";
                    else
                        item.OTCH.Value = p.FatherName.Value;

                    item.POL.Value = p.Sex.ShortName.Value;
                    item.DROD.Value = (DateTime)p.Birthday.Value;
                }

                // The address block depends on the legal address's City. The street, house, block
                // and flat are handled separately below, even when City is null.
                PATIENT_ADDRESS pa = p.AddressLegal;
                if (pa.City != null)
                {
                    // The ZIP code, from the street first and then the city, is written into
                    // KODADR. The OKATO chain below overwrites it whenever any OKATO is found, so
                    // the ZIP code survives only in the case that also logs an error.
                    if (pa.Street != null && !pa.Street.ZIPCode.IsEmpty)
                        item.KODADR.Value = pa.Street.ZIPCode.Value;
                    else if (!pa.City.ZIPCode.IsEmpty)
                        item.KODADR.Value = pa.City.ZIPCode.Value;

                    // OKATO is searched in this order: street, district, city, city rajon, city
                    // region. The first non-empty value wins.
                    if (pa.Street != null && !pa.Street.Okato.IsEmpty)
                        item.KODADR.Value = pa.Street.Okato.Value;
                    else if (pa.District != null && !pa.District.Okato.IsEmpty)
                        item.KODADR.Value = pa.District.Okato.Value;
                    else if (!pa.City.Okato.IsEmpty)
                        item.KODADR.Value = pa.City.Okato.Value;
                    else if (pa.City.Rajon != null && !pa.City.Rajon.Okato.IsEmpty)
                        item.KODADR.Value = pa.City.Rajon.Okato.Value;
                    else if (pa.City.Region != null && !pa.City.Region.Okato.IsEmpty)
                        item.KODADR.Value = pa.City.Region.Okato.Value;
                    else
                        AppendErrString(item.NOIS.Value, item.DATIN.Value, p.AddressLegal.Description.Description, "NULL", ErrsEnum.NULL_FIELD_VALUE);

                    // Underscores are stripped and the name is trimmed before the 50-character
                    // cut. The same text is reused as the INO NP_NAME.
                    item.RA_NP.Value = pa.City.Name.Value.Replace("_", string.Empty).Trim();
                    if (item.RA_NP.Value.Length > 50)
                        item.RA_NP.Value = item.RA_NP.Value.Substring(0, 50);

                    if (item.HospitalReestrItemIno != null)
                    {
                        // C_OKATO2 keeps the first five characters of the region's OKATO. For
                        // example, "123456789" becomes "12345". An empty or missing region leaves
                        // it unset.
                        var c_okato = pa.City.Region != null ? pa.City.Region.Okato.Value : null;
                        if (!string.IsNullOrEmpty(c_okato))
                        {
                            item.HospitalReestrItemIno.C_OKATO2.Value = c_okato.Length <= 5 ? c_okato : c_okato.Substring(0, 5);
                        }
                        item.HospitalReestrItemIno.NP_NAME.Value = item.RA_NP.Value;
                        if (pa.City.Rajon != null)
                            item.HospitalReestrItemIno.R_NAME.Value = pa.City.Rajon.Name.Value;
                        // Q_NP defaults to 1. This covers an empty CityType and any settlement
                        // type that the switch does not list.
                        n = 1;

                        if (!pa.City.CityType.IsEmpty)
                        {
                            switch (pa.City.CityType.Value)
                            {
                                case "г":
                                    n = 1;
                                    break;
                                case "пгт":
                                    n = 2;
                                    break;
                                case "рзд":
                                    n = 16;
                                    break;
                                case "п/ст":
                                    n = 3;
                                    break;
                                case "рп":
                                    n = 4;
                                    break;
                                case "дп":
                                    n = 5;
                                    break;
                                case "кп":
                                    n = 6;
                                    break;
                                case "сл":
                                    n = 12;
                                    break;
                                case "ст":
                                    n = 13;
                                    break;
                                case "аул":
                                case "д":
                                    n = 11;
                                    break;
                                case "ст-ца":
                                    n = 14;
                                    break;
                                case "х":
                                    n = 15;
                                    break;
                                case "ж/д_оп":
                                case "ж/д_рзд":
                                case "ж/д_пост":
                                case "ж/д_ст":
                                case "ж/д_будка":
                                case "ж/д_платф":
                                case "ж/д_казарм":
                                    n = 8;
                                    break;
                                case "с":
                                    n = 9;
                                    break;
                                case "м":
                                    n = 10;
                                    break;
                            }
                        }

                        item.HospitalReestrItemIno.Q_NP.Value = n;

                        if (pa.City.Country != null)
                            item.HospitalReestrItemIno.C_OKSM.Value = pa.City.Country.Code.Value;
                    }
                }
                else
                {
                    if (Main.Contract.ContractType.Value == 0)
                    {
                        if (!str.Contains("8"))
                            str = str + "8";
                    }
                    else
                    {
                        AppendErrString(item.NOIS.Value, item.DATIN.Value, p.AddressLegal.Description.Description, "NULL", ErrsEnum.NULL_FIELD_VALUE);
                    }
                }

                if (pa.Street != null)
                {
                    // A street name that is empty after removing underscores and trimming fills no
                    // street fields at all.
                    string street_name = pa.Street.Name.Value.Replace("_", string.Empty).Trim();

                    if (street_name != string.Empty)
                    {
                        if (item.HospitalReestrItemIno != null)
                        {
                            // Q_UL is 1 when StreetType is empty, and 14 for any type the switch
                            // does not recognise.
                            n = 1;
                            if (!pa.Street.StreetType.IsEmpty)
                            {
                                switch (pa.Street.StreetType.Value)
                                {
                                    case "ул":
                                        n = 1;
                                        break;
                                    case "пр-кт":
                                        n = 2;
                                        break;
                                    case "ш":
                                        n = 3;
                                        break;
                                    case "аллея":
                                        n = 4;
                                        break;
                                    case "б-р":
                                        n = 5;
                                        break;
                                    case "кв-л":
                                        n = 6;
                                        break;
                                    case "пер":
                                    case "пер.":
                                        n = 7;
                                        break;
                                    case "пл":
                                        n = 8;
                                        break;
                                    case "проезд":
                                        n = 9;
                                        break;
                                    case "туп":
                                        n = 10;
                                        break;
                                    case "наб":
                                        n = 11;
                                        break;
                                    case "линия":
                                        n = 12;
                                        break;
                                    case "мкр":
                                        n = 13;
                                        break;
                                    default:
                                        n = 14;
                                        break;
                                }
                            }
                            item.HospitalReestrItemIno.Q_UL.Value = n;
                            item.HospitalReestrItemIno.UL_NAME.Value = street_name;
                        }

                        // STREET is cut to 30 characters, while the INO UL_NAME keeps the full
                        // cleaned name.
                        item.STREET.Value = street_name.Length <= 30 ? street_name : street_name.Substring(0, 30);
                    }
                }

                // A trailing non-digit is split off into HOUSELET. For example, "12а" gives HOUSE
                // 12 and HOUSELET "а". If the rest does not parse, as with "12/3", HOUSE stays
                // unset.
                if (!pa.House.IsEmpty)
                {
                    string strHouse = pa.House.Value;
                    int j;
                    char c = strHouse[strHouse.Length - 1];
                    if (!Char.IsDigit(c))
                    {
                        strHouse = strHouse.Substring(0, strHouse.Length - 1);
                        item.HOUSELET.Value = c.ToString();
                    }
                    if (int.TryParse(strHouse, out j))
                        item.HOUSE.Value = j;

                    if (item.HospitalReestrItemIno != null)
                    {
                        // DOM stores the raw house value, including any letter, cut to 7
                        // characters.
                        item.HospitalReestrItemIno.DOM.Value = pa.House.Value;
                        if (item.HospitalReestrItemIno.DOM.Value.Length > 7)
                            item.HospitalReestrItemIno.DOM.Value = item.HospitalReestrItemIno.DOM.Value.Substring(0, 7);
                    }
                }

                // BLOCK is set only for a numeric block. KOR keeps the raw text, cut to 5
                // characters.
                if (!pa.Block.IsEmpty)
                {
                    if (int.TryParse(pa.Block.Value, out n))
                        item.BLOCK.Value = n;

                    if (item.HospitalReestrItemIno != null)
                    {
                        item.HospitalReestrItemIno.KOR.Value = pa.Block.Value;
                        if (item.HospitalReestrItemIno.KOR.Value.Length > 5)
                            item.HospitalReestrItemIno.KOR.Value = item.HospitalReestrItemIno.KOR.Value.Substring(0, 5);
                    }

                }

                // The flat follows the same rule as the house. A trailing letter goes to FLATLET,
                // a numeric remainder goes to FLAT, and the raw value goes to KV, cut to 5
                // characters.
                if (!pa.Flat.IsEmpty)
                {
                    string strFlat = pa.Flat.Value;
                    int j;
                    char c = strFlat[strFlat.Length - 1];
                    if (!Char.IsDigit(c))
                    {
                        strFlat = strFlat.Substring(0, strFlat.Length - 1);
                        item.FLATLET.Value = c.ToString();
                    }
                    if (int.TryParse(strFlat, out j))
                        item.FLAT.Value = j;

                    if (item.HospitalReestrItemIno != null)
                    {
                        item.HospitalReestrItemIno.KV.Value = pa.Flat.Value;
                        if (item.HospitalReestrItemIno.KV.Value.Length > 5)
                            item.HospitalReestrItemIno.KV.Value = item.HospitalReestrItemIno.KV.Value.Substring(0, 5);
                    }
                }

                // Child registrations always report social status "99". Other patients use their
                // social status code.
                if (result.MedicalcardRegistration is CHILD_REGISTRATION)
                {
                    item.SOC.Value = "99";
                }
                else
                {
                    item.SOC.Value = p.SocialStatus.Code.Value;
                }

                // The job is requested as of the discharge date. The "as" cast yields null when no
                // PATIENT_JOB is returned, and the job fields are then skipped.
                PATIENT_JOB job = p.GetAttribute(new StepString("Job", new LexemList(new ILexem[] { new ConstOperand(item.DATOUT.Value) }))) as PATIENT_JOB;

                if (job != null)
                {
                    // RABOTA is the workplace, capped at 50 characters. If it is shorter than 45
                    // and an occupation exists, ", occupation" is appended and capped again. For
                    // example, a 40-character workplace and a 20-character occupation give 62
                    // characters, which are cut to 50.
                    item.RABOTA.Value = job.WorkPlace.Value.Length > 50 ? job.WorkPlace.Value.Substring(0, 50) : job.WorkPlace.Value;

                    if (item.RABOTA.Value.Length < 45 && !job.Occupation.IsNull)
                    {
                        item.RABOTA.Value = item.RABOTA.Value + ", " + job.Occupation.Value;

                        if (item.RABOTA.Value.Length > 50)
                            item.RABOTA.Value = item.RABOTA.Value.Substring(0, 50);
                    }
                    if (item.HospitalReestrItemIno != null)
                        item.HospitalReestrItemIno.PLACE_W.Value = job.WorkPlace.Value.Length > 150 ? job.WorkPlace.Value.Substring(0, 150) : job.WorkPlace.Value;
                }

                // NAPRAV is 1 only when the event's Direction is a DIRECTION. A null or other
                // object gives 3.
                if (result.AmbulanceEvent.Direction is DIRECTION)
                    item.NAPRAV.Value = 1;
                else
                    item.NAPRAV.Value = 3;


                // The bed profile has two overrides. LPU "6601" with bed 248 gives "55", and beds
                // 252 and 253 both give "254". For child registrations, this value is replaced by
                // "813" further down.
                if (Main.LpuMain.Code.Value == "6601" && result.StructureBed.Code.Value == 248)
                    item.PROFK.Value = "55";
                else if (result.StructureBed.Code.Value == 252 || result.StructureBed.Code.Value == 253)
                    item.PROFK.Value = "254";
                else
                    item.PROFK.Value = result.StructureBed.Code.Value.ToString();


                MEDICALCARD_REGISTRATION mr;
                // Any registration that is not a MEDICALCARD_REGISTRATION is cast to
                // CHILD_REGISTRATION, and its parent registration is used.
                if (result.MedicalcardRegistration is MEDICALCARD_REGISTRATION)
                {
                    mr = (MEDICALCARD_REGISTRATION)result.MedicalcardRegistration;
                }
                else
                {
                    mr = ((CHILD_REGISTRATION)result.MedicalcardRegistration).MedicalcardRegistration;
                }

                if (mr.HospitalizationReason != null)
                {
                    // Reasons 1, 2 and 5 are copied as text. Reason 3 takes the trauma type's
                    // short name, and reason 4 becomes "1". Any other code is logged as
                    // INCORRECT_INDEX. A null reason sets nothing and logs nothing.
                    switch (mr.HospitalizationReason.Code.Value)
                    {
                        case 1:
                        case 2:
                        case 5:
                            item.PRI_G.Value = mr.HospitalizationReason.Code.Value.ToString();
                            break;
                        case 3:
                            if (mr.TraumaType != null)
                                item.PRI_G.Value = mr.TraumaType.ShortName.Value;
                            else
                                AppendErrString(item.NOIS.Value, item.DATIN.Value, "TraumaType", "NULL", ErrsEnum.NULL_FIELD_VALUE);
                            break;
                        case 4:
                            item.PRI_G.Value = "1";
                            break;
                        default:
                            AppendErrString(item.NOIS.Value, item.DATIN.Value, mr.HospitalizationReason.Description.Description, mr.HospitalizationReason.Code.Value.ToString(), ErrsEnum.INCORRECT_INDEX);
                            break;
                    }
                }


                if (mr.HospitalizationType != null)
                {
                    // EXTRA is "1" only for hospitalization type code 1; every other type code
                    // gives "2".
                    if (mr.HospitalizationType.Code.Value == 1)
                        item.EXTRA.Value = "1";
                    else
                        item.EXTRA.Value = "2";
                }
                else
                    AppendErrString(item.NOIS.Value, item.DATIN.Value, "HospitalizationType", "NULL", ErrsEnum.NULL_FIELD_VALUE);

                // DNEV and DNIDN always receive these fixed values.
                item.DNEV.Value = " ";
                item.DNIDN.Value = 0;

                if (result.Mes != null)
                {
                    item.KOD.Value = result.Mes.Code.Value;

                    // PRMP is derived only for PRVS 40126, 4012604 and 40101. It comes from the
                    // first three characters of the MES code. For example, PRVS "40126" with a MES
                    // code starting "407" gives PRMP 59. Prefixes not listed leave PRMP unset.
                    if (item.HospitalReestrItemIno != null && (item.HospitalReestrItemIno.PRVS.Value == "40126" ||
                        item.HospitalReestrItemIno.PRVS.Value == "4012604" ||
                        item.HospitalReestrItemIno.PRVS.Value == "40101"))
                    {
                        if (int.TryParse(result.Mes.Code.Value.Substring(0, 3), out n))
                        {
                            if (item.HospitalReestrItemIno.PRVS.Value == "40126")
                            {
                                switch (n)
                                {
                                    case 401:
                                        item.HospitalReestrItemIno.PRMP.Value = 1;
                                        break;
                                    case 407:
                                        item.HospitalReestrItemIno.PRMP.Value = 59;
                                        break;
                                    case 408:
                                    case 405:
                                        item.HospitalReestrItemIno.PRMP.Value = 57;
                                        break;
                                    case 406:
                                        item.HospitalReestrItemIno.PRMP.Value = 58;
                                        break;
                                }
                            }
                            else if (item.HospitalReestrItemIno.PRVS.Value == "4012604")
                            {
                                switch (n)
                                {
                                    case 403:
                                        item.HospitalReestrItemIno.PRMP.Value = 44;
                                        break;
                                    case 419:
                                        item.HospitalReestrItemIno.PRMP.Value = 20;
                                        break;
                                }
                            }
                            else if (item.HospitalReestrItemIno.PRVS.Value == "40101")
                            {
                                if (n == 501 || n == 502)
                                {
                                    item.HospitalReestrItemIno.PRMP.Value = 2;
                                }
                                else if (n == 504)
                                {
                                    item.HospitalReestrItemIno.PRMP.Value = 35;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A missing MES is an error only when VmpType is null, 0 or 3. For other VMP
                    // types it is accepted silently.
                    if (Main.VmpType.IsNull || Main.VmpType.Value == 0 || Main.VmpType.Value == 3)
                    {
                        AppendErrString(item.NOIS.Value, item.DATIN.Value, "Mes", "NULL", ErrsEnum.NULL_FIELD_VALUE);
                    }
                }

                // This runs after the bed-profile mapping, so child registrations always end with
                // PROFK "813".
                if (result.MedicalcardRegistration is CHILD_REGISTRATION)
                {
                    item.PROFK.Value = "813";
                }

                // The actual number of days is read through the siaFactDays attribute path and
                // cast to int.
                item.FAKT.Value = (int)result.GetAttribute(new Path(MOVEMENT_RESULT.siaFactDays));
                item.FIN.Value = result.HospitalOutcome.ShortName.Value;

                if (item.HospitalReestrItemIno != null)
                {
                    // The outcome short name maps to RSLT as follows: "1.1" to 1, "1.2" to 2,
                    // "1.3" to 4, "1.4" to 3, "2" to 5 and "3" to 6. Anything else gives 7.
                    switch (item.FIN.Value)
                    {
                        case "1.1":
                            item.HospitalReestrItemIno.RSLT.Value = 1;
                            break;
                        case "1.2":
                            item.HospitalReestrItemIno.RSLT.Value = 2;
                            break;
                        case "1.3":
                            item.HospitalReestrItemIno.RSLT.Value = 4;
                            break;
                        case "1.4":
                            item.HospitalReestrItemIno.RSLT.Value = 3;
                            break;
                        case "2":
                            item.HospitalReestrItemIno.RSLT.Value = 5;
                            break;
                        case "3":
                            item.HospitalReestrItemIno.RSLT.Value = 6;
                            break;
                        default:
                            item.HospitalReestrItemIno.RSLT.Value = 7;
                            break;
                    }
                }

                if (!result.MKBCode.IsNull)
                    item.MKB.Value = result.MKBCode.Value;
                // MKB1 takes the code of an accompanying disease with TypeDisease 0 that is
                // flagged as the main complication. If several match, the last non-empty one wins.
                foreach (ACCOMPANYING_DISEASES ad in result.AccompanyingDiseasess)
                {
                    if ((ad.TypeDisease.Value == 0) && (ad.IsOsnCompDisease.Value == true))
                    {
                        if (!ad.MKBCode.IsEmpty)
                            item.MKB1.Value = ad.MKBCode.Value;
                    }
                }

                // br becomes STAT_P. It is 1 only when the representative data is copied from a
                // parent below, and 0 otherwise.
                int br = 0;

                // D_TYPE is written only when at least one code was collected. When str contains
                // "1" and the patient has parents, the first parent's name and document overwrite
                // the _R fields. This includes the values set earlier for child registrations.
                if (!str.Equals(string.Empty))
                {
                    item.D_TYPE.Value = str;
                    if (str.Contains("1"))
                    {
                        if (p.PatientParents.Count > 0)
                        {
                            PATIENT_PARENTS pp = (PATIENT_PARENTS)p.PatientParents[0];
                            item.FAM_R.Value = pp.LastName.Value;
                            item.NAME_R.Value = pp.FirstName.Value;
                            item.OTCH_R.Value = pp.FatherName.Value;
                            item.TIP_DOC_R.Value = pp.DocType.Code.Value;
                            item.NOM_DOC_R.Value = pp.DocSeries.Value + " " + pp.DocNumber.Value;
                            br = 1;
                        }
                    }

                }

                if (item.HospitalReestrItemIno != null)
                {
                    item.HospitalReestrItemIno.STAT_P.Value = br;
                    // STAT_Z is always 8 whenever the INO sub-record exists.
                    item.HospitalReestrItemIno.STAT_Z.Value = 8;
                }

                // DAT_P1 is filled from DatIn only together with DAT_P0. Both stay empty when
                // Dat_P0 is null.
                if (!result.Dat_P0.IsNull)
                {
                    item.DAT_P0.Value = result.Dat_P0.Value;
                    item.DAT_P1.Value = result.DatIn.Value;
                }

                // VmpType 1 uses the fixed VMP "21.". The financing code is "2" for contract type
                // 6 and "1" for any other contract.
                if (!Main.VmpType.IsNull && Main.VmpType.Value == 1)
                {
                    item.VMP.Value = "21.";
                    item.VMP_FIN.Value = Main.Contract.ContractType.Value == 6 ? "2" : "1";
                }
                else
                {
                    // For other VMP types, VMP is filled only when the result has a Research.
                    // VmpType 3 forces financing "3"; otherwise the contract-type rule applies.
                    if (result.Research != null)
                    {
                        if (Main.VmpType.Value != 3)
                            item.VMP_FIN.Value = Main.Contract.ContractType.Value == 6 ? "2" : "1";
                        else
                            item.VMP_FIN.Value = "3";

                        // VMP is the research code plus a trailing dot. LPU "6601" remaps "16.20."
                        // to "16.06.".
                        item.VMP.Value = result.Research.Code.Value + ".";
                        if (Main.LpuMain.Code.Value == "6601" && item.VMP.Value == "16.20.")
                            item.VMP.Value = "16.06.";

                        if (item.VMP_FIN.IsNull)
                            AppendErrString(item.NOIS.Value, item.DATIN.Value, Main.Contract.ContractType.Description.Description, Main.Contract.ContractType.Value.ToString(), ErrsEnum.INCORRECT_INDEX);

                        // Service links are added only for VmpType 0 or 2. A link is kept when
                        // contract 7 meets payment type 1, or contract 6 meets payment type 0.
                        // Each match gets a new R_VMP instance, filled by FillHospitalRVmp and
                        // attached to the item.
                        foreach (MOVEMENT_RESULT_VMP_SERVICE_LINK lvs in result.MovementResultVmpServiceLinks)
                        {
                            if (!Main.VmpType.IsNull)
                            {
                                if (Main.VmpType.Value == 2 || Main.VmpType.Value == 0)
                                {
                                    if ((Main.Contract.ContractType.Value == 7 && lvs.PaymentType.Value == 1) || (Main.Contract.ContractType.Value == 6 && lvs.PaymentType.Value == 0))
                                    {
                                        HOSPITAL_REESTR_R_VMP r_vmp = (HOSPITAL_REESTR_R_VMP)item.Apartment.GetInstance("AKUZ.HOSPITAL_REESTR_R_VMP", true);
                                        FillHospitalRVmp(r_vmp, lvs);
                                        item.HospitalReestrRVmps.Add(r_vmp);
                                    }
                                }
                            }
                        }
                    }
                }

            }
        }
    }
}

/*
 * Builds hospital register items from discharge records and prices them through an external
 * message service. CreateReestr filters discharge records by contract type and the patient's OMS
 * policy, creates one item per kept record grouped by registration movement ID, attaches
 * diagnostics as additional services and reanimation days, and returns only the items it flagged
 * as filled. CalculateCost turns a register header and its items into a "hospital_tarif" request
 * tree, sends it, turns service error codes into exceptions, and writes the returned prices back
 * by matching GUIDs. CalculateCost reports failure through its returned text, not by throwing.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using Organization = AKUZ.Entities.ORGANIZATION;
using VCLib.Common;

namespace AKUZ.Server
{
    /// <summary>
    /// Связь с сервисом расчета стоимости 
    /// </summary>
    internal partial class CreateHospitalReestrProcessHandler : BaseHandler
    {
        #region HospitalReestrBuilder

        private partial class HospitalReestrBuilder
        {
            #region CalculateCost

            /// <summary>
            /// Расчитывает стоимость элементов реестра счета
            /// </summary>
            /// <param name="reg">Реестр счета</param>
            /// <param name="items">Элементы счета</param>
            internal static string CalculateCost(HOSPITAL_REESTR reg, IList items)
            {
                // Every exception raised below is caught at the end and returned as text,
                // including the service error messages and parse failures. Callers must treat an
                // empty string as success and any other string as the error description.
                try
                {
                    HOSPITAL_REESTR_MAIN main;

                    // The header values (LPU code, contract, VMP type, care type) always come from
                    // the main register, so a correction register is sent with its parent's
                    // header. If reg is neither kind, the cast below throws and the error comes
                    // back as text.
                    if (reg is HOSPITAL_REESTR_CORR)
                    {
                        main = ((HOSPITAL_REESTR_CORR)reg).HospitalReestrMain;
                    }
                    else
                    {
                        main = (HOSPITAL_REESTR_MAIN)reg;
                    }

                    // The request body is attached only after the whole data tree has been built
                    // and serialized.
                    var mr = new VCLib.Communication.MsgRequest()
                    {
                        Name = "hospital_tarif"
                    };
                    // The root object holds the header fields and the REESTR_ITEMS list. TYPE is
                    // always "S".
                    var data = VCLib.SDProcessing.DataObject.GetNewInstance("REESTR_BASE");

                    data.SetString("KODLPU", main.LpuMain.Code.Value);
                    data.SetString("TYPE", "S");

                    // Local contract type codes are translated to the service's codes: 2 or 3
                    // sends 1, 4 sends 6, 1 or 5 sends 2, 0 sends 3, 6 or 7 sends 4, and 8 sends
                    // 5. For example, contract type 5 is sent as 2. Any other value leaves
                    // ContractType out of the request.
                    if (main.Contract.ContractType.Value == 2 || main.Contract.ContractType.Value == 3)
                    {
                        data.SetInt("ContractType", 1);
                    }
                    else if (main.Contract.ContractType.Value == 4)
                    {
                        data.SetInt("ContractType", 6);
                    }
                    else if (main.Contract.ContractType.Value == 1 || main.Contract.ContractType.Value == 5)
                    {
                        data.SetInt("ContractType", 2);
                    }
                    else if (main.Contract.ContractType.Value == 0)
                    {
                        data.SetInt("ContractType", 3);
                    }
                    else if (main.Contract.ContractType.Value == 6 || main.Contract.ContractType.Value == 7)
                    {
                        data.SetInt("ContractType", 4);
                        // VmpType is sent only in the 6/7 branch. Other contract types never carry
                        // it.
                        data.SetInt("VmpType", main.VmpType.Value);
                    }
                    else if (main.Contract.ContractType.Value == 8)
                    {
                        data.SetInt("ContractType", 5);
                    }

                    data.SetInt("MedicalCareType", main.MedicalCareType.Value);
                    var elements = data.SetList("REESTR_ITEMS");

                    // The list is non-generic, so each entry is cast here. An entry of another
                    // type throws, and the failure is returned as text.
                    foreach (HOSPITAL_REESTR_ITEM item in items)
                    {
                        var element = elements.Add("REESTR_ITEM");
                        element.SetGuid("ID", item.HospitalReestrItemID.Value);
                        // Optional text fields are sent as null when empty. Optional counts
                        // (DNIDN, NOMOTD) are sent as 0 when null.
                        element.SetString("MKB", item.MKB.IsEmpty ? null : item.MKB.Value);
                        element.SetString("NOIS", item.NOIS.Value);
                        element.SetInt("DNIDN", item.DNIDN.IsNull ? 0 : item.DNIDN.Value);
                        element.SetString("PROFK", item.PROFK == null ? null : item.PROFK.Value);
                        element.SetDateTime("DATIN", item.DATIN.Value);
                        element.SetDateTime("DATOUT", item.DATOUT.Value);
                        element.SetInt("NOMOTD", item.NOMOTD.IsNull ? 0 : item.NOMOTD.Value);
                        // DNEV is sent as null when it is empty or whitespace only. Otherwise it
                        // is sent untrimmed, so " 5" goes out as " 5".
                        element.SetString("DNEV", item.DNEV.IsEmpty ? null : item.DNEV.Value.Trim() == string.Empty ? null : item.DNEV.Value);
                        element.SetString("FIN", item.FIN.Value);
                        element.SetInt("DNIDN", item.DNIDN.Value);
                        // Unlike the fields above, empty VMP values are sent as an empty string
                        // rather than null.
                        element.SetString("VMP", item.VMP.IsEmpty ? string.Empty : item.VMP.Value);
                        element.SetString("VMP_FIN", item.VMP_FIN.IsEmpty ? string.Empty : item.VMP_FIN.Value);

                        // DAT_P0 is added only when present, so the element has no such key at all
                        // otherwise.
                        if (!item.DAT_P0.IsNull)
                        {
                            element.SetDateTime("DAT_P0", item.DAT_P0.Value);
                        }

                        element.SetString("KOD", item.KOD.IsEmpty ? null : item.KOD.Value);
                        var rvreats = element.SetList("REESTR_ITEM_RVREATS");
                        //для случаев, не расчитанных в КСЛП, при выгрузке надо менять шифр на 1U-p
                        if (item.NOIS.Value.Contains("-p"))
                        {
                            // For such items, one extra reanimation period covering the whole stay
                            // is added. It uses profile "813" and is keyed by the item's own ID,
                            // not a reanimation record ID.
                            var r_vreat = rvreats.Add("R_VREAT");
                            r_vreat.SetGuid("ID", item.HospitalReestrItemID.Value);
                            r_vreat.SetDateTime("DATIN", item.DATIN.Value);
                            r_vreat.SetDateTime("DATOUT", item.DATOUT.Value);
                            r_vreat.SetString("PROFK", "813");
                        }

                        // Real reanimation records follow, each keyed by its own ID so the
                        // response can be matched back to it.
                        foreach (HOSPITAL_REESTR_REANIM raw in item.HospitalReestrReanims)
                        {
                            var r_vreat = rvreats.Add("R_VREAT");
                            r_vreat.SetGuid("ID", raw.HospitalReestrReanimID.Value);
                            r_vreat.SetDateTime("DATIN", raw.DATIN.Value);
                            r_vreat.SetDateTime("DATOUT", raw.DATOUT.Value);
                            r_vreat.SetString("PROFK", raw.PROFK.Value);
                        }

                        // Для вмп
                        var rdops = element.SetList("REESTR_ITEM_RDOPS");

                        // Each additional service is sent with its own ID, its date and its code.
                        foreach (HOSPITAL_REESTR_DOPUSL raw in item.HospitalReestrDopusls)
                        {
                            var r_dop = rdops.Add("R_DOP");
                            r_dop.SetGuid("ID", raw.HospitalReestrDopuslID.Value);
                            r_dop.SetDateTime("DATUSL", raw.DATUSL.Value);
                            // string.Replace changes every occurrence of "2U", so "2U.05" is sent
                            // as "1U.05". Only the request sees the changed code, and the stored
                            // NOMUSL keeps its value.
                            var noMusl = raw.NOMUSL.Value.Contains("2U") ? raw.NOMUSL.Value.Replace("2U", "1U") : raw.NOMUSL.Value;
                            r_dop.SetString("NOMUSL", noMusl);
                        }

                        var r_vmp = element.SetList("REESTR_ITEM_R_VMP");
                        foreach (HOSPITAL_REESTR_R_VMP raw in item.HospitalReestrRVmps)
                        {
                            // Each VMP record is sent with its own ID so its cost can be written
                            // back below.
                            var r_svmp = r_vmp.Add("R_VMP");
                            r_svmp.SetGuid("ID", raw.HospitalReestrRVmpID.Value);
                            r_svmp.SetString("VMP", raw.VMP.Value);
                            r_svmp.SetDateTime("DATVMP", raw.DATVMP.Value);
                        }
                    }

                    VCLib.Communication.MsgResponse resp = null;
                    VCLib.SDProcessing.DataObject mrs;

                    // The tree is serialized with the default XmlVersion value and stored as the
                    // request payload.
                    mr.Data = VCLib.SDProcessing.DataObject.SerializeToByteArray(data, default(VCLib.SDProcessing.DataObject.XmlVersion));

                    // The client is disposed when this block ends, including when an error
                    // exception leaves it.
                    using (var service = new VCLib.Communication.MsgServiceClient("VCIC.MsgService"))
                    {
                        resp = service.Operation(mr);

                        // The reply payload is read from binary Data when present and from the XML
                        // text otherwise. Both paths produce the same DataObject form.
                        if (resp.Data != null)
                        {
                            mrs = VCLib.SDProcessing.DataObject.Deserialize(resp.Data);
                        }
                        else
                        {
                            mrs = VCLib.SDProcessing.DataObject.Deserialize(resp.XML);
                        }

                        // An error reply must carry a "code" of the form "<number>_<detail>". The
                        // number selects the message and the detail is appended to it.
                        if (resp.ResultName == "error")
                        {
                            // Every exception thrown in this block, including the ones raised on
                            // purpose, is wrapped under one "Ошибка при подсчете стоимости:"
                            // exception. The outer catch then returns that wrapper as text.
                            try
                            {
                                var code = mrs.GetString("code");

                                if (string.IsNullOrEmpty(code))
                                {
                                    throw new Exception("<сервис не вернул кода ошибки>");
                                }

                                // Exactly two parts are required. "101_A05" gives 101 and "A05".
                                // "101" alone or "101_A_05" (three parts) fails the check below
                                // and is reported as a format error with the raw code.
                                var codes = code.Split('_');

                                if ((codes.Length != 2) || !int.TryParse(codes[0], out var ret))
                                {
                                    throw new Exception("<неверный формат ошибки> - " + code);
                                }

                                // Known numbers map to fixed messages with the detail appended,
                                // except 505, which ignores it. Unknown numbers report the whole
                                // raw code.
                                switch (ret)
                                {
                                    case 101:
                                        throw new Exception("Не найден базовый тариф для ксг: " + codes[1]);
                                    case 102:
                                        throw new Exception("Не найден базовый тариф для услуги с кодом: " + codes[1]);
                                    case 103:
                                        throw new Exception("Не найден базовый тариф для реанимации с профилем койки: " + codes[1]);
                                    case 104:
                                        throw new Exception("Сервисом подсчета стоимости не распознан ксг: " + codes[1]);
                                    case 201:
                                        throw new Exception("Некорректные параметры: " + codes[1]);
                                    case 505:
                                        throw new Exception("Не распознанная ошибка. Обратитесь к разработчикам сервиса.");
                                    case 301:
                                        throw new Exception("Сервис не распознал Код МО: " + codes[1]);
                                    case 302:
                                        throw new Exception("Не корректный вид мед. помощи: " + codes[1]);
                                    case 303:
                                        throw new Exception("Не найден профиль койки: " + codes[1]);
                                    case 304:
                                        throw new Exception("Не распознан код ВМП: " + codes[1]);
                                    case 305:
                                        throw new Exception("Не корректый тип договора: " + codes[1]);
                                    case 306:
                                        throw new Exception("Не указан период ксг " + codes[1]);
                                    default:
                                        throw new Exception("Неизвестный код ошибки сервиса: " + code);
                                }
                            }
                            catch (Exception err)
                            {
                                throw new Exception("Ошибка при подсчете стоимости:", err);
                            }
                        }

                        // This loop is reached only on a non-error reply. Response elements
                        // without an ID are skipped, and the ID value is cast to string before
                        // parsing.
                        foreach (VCLib.SDProcessing.DataObject el in mrs.GetList("REESTR_ITEMS"))
                        {
                            if (el.TryGetValue("ID", out var val))
                            {
                                // A malformed GUID string throws here, outside the per-item try,
                                // so it is returned without the item context.
                                var guid = new Guid((string)val);

                                // The search is linear over all items for each response element
                                // and has no break. Every item with that ID is updated.
                                foreach (HOSPITAL_REESTR_ITEM item in items)
                                {
                                    if (item.HospitalReestrItemID.Value == guid)
                                    {
                                        try
                                        {
                                            // decimal.Parse with no format provider follows the
                                            // current culture's decimal separator. A missing or
                                            // non-numeric required field (STO, STOO1, VMP_TAR,
                                            // DopuslsSTO, ReanimSTO, SROK, OPLD) fails the item,
                                            // and the error names the element type and GUID.
                                            item.STO.Value = decimal.Parse(el.GetString("STO"));
                                            item.STOO1.Value = decimal.Parse(el.GetString("STOO1"));

                                            // STOO is optional. When the service returns it empty,
                                            // the item keeps its previous STOO.
                                            var sSTOO = el.GetString("STOO");

                                            if (!string.IsNullOrEmpty(sSTOO))
                                            {
                                                item.STOO.Value = decimal.Parse(sSTOO);
                                            }

                                            item.VMP_TAR.Value = decimal.Parse(el.GetString("VMP_TAR"));
                                            item.DopuslsSTO.Value = decimal.Parse(el.GetString("DopuslsSTO"));
                                            item.ReanimSTO.Value = decimal.Parse(el.GetString("ReanimSTO"));
                                            item.SROK.Value = decimal.Parse(el.GetString("SROK"));
                                            item.FAKT.Value = el.GetInt("FAKT");
                                            item.OPLD.Value = decimal.Parse(el.GetString("OPLD"));
                                            item.Formula.Value = el.GetString("formula");

                                            // The returned Tariff is stored in STAN_TAR only when
                                            // non-empty. Otherwise STAN_TAR keeps its previous
                                            // value.
                                            var sTariff = el.GetString("Tariff");

                                            if (!string.IsNullOrEmpty(sTariff))
                                            {
                                                item.STAN_TAR.Value = decimal.Parse(sTariff);
                                            }
                                        }
                                        catch (Exception err)
                                        {
                                            throw new Exception(el.GetType() + " с ключем " + guid, err);
                                        }

                                        // For items whose NOIS contains "-p", the loop exits at
                                        // its first entry. None of their reanimation records get
                                        // prices written back.
                                        if (el.TryGetList("REESTR_ITEM_RVREATS", out var r_vreats))
                                        {
                                            foreach (VCLib.SDProcessing.DataObject raw in r_vreats)
                                            {
                                                if (item.NOIS.Value.Contains("-p"))
                                                {
                                                    break;
                                                }
                                                var guidRwas = raw.GetGuid("ID");

                                                // Reanimation records are matched by ID, and
                                                // scanning stops at the first match.
                                                foreach (HOSPITAL_REESTR_REANIM reanim in item.HospitalReestrReanims)
                                                {
                                                    if (reanim.HospitalReestrReanimID.Value == guidRwas)
                                                    {
                                                        try
                                                        {
                                                            // STO is parsed into a local first and assigned
                                                            // last. If STO1 fails to parse, neither STO nor STO1
                                                            // is changed.
                                                            var sto = decimal.Parse(raw.GetString("STO"));
                                                            reanim.STO1.Value = decimal.Parse(raw.GetString("STO1"));
                                                            reanim.STO.Value = sto;
                                                            reanim.Formula.Value = raw.GetString("formula");
                                                            break;
                                                        }
                                                        catch (Exception err)
                                                        {
                                                            throw new Exception(reanim.GetType() + " с ключем " + guidRwas, err);
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // Additional service costs are matched by ID the same way.
                                        // An entry with no matching record is ignored.
                                        if (el.TryGetList("REESTR_ITEM_RDOPS", out var r_dops))
                                        {
                                            foreach (VCLib.SDProcessing.DataObject raw in r_dops)
                                            {
                                                var guidRdop = raw.GetGuid("ID");

                                                foreach (HOSPITAL_REESTR_DOPUSL dopusl in item.HospitalReestrDopusls)
                                                {
                                                    if (dopusl.HospitalReestrDopuslID.Value == guidRdop)
                                                    {
                                                        try
                                                        {
                                                            dopusl.STOUSL.Value = decimal.Parse(raw.GetString("STOUSL"));
                                                            dopusl.Formula.Value = raw.GetString("formula");
                                                            break;
                                                        }
                                                        catch (Exception err)
                                                        {
                                                            throw new Exception(dopusl.GetType() + " с ключем " + guidRdop, err);
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // VMP record costs are matched by ID. Each match receives
                                        // its STOVMP and formula.
                                        if (el.TryGetList("REESTR_ITEM_R_VMP", out var r_vmps))
                                        {
                                            foreach (VCLib.SDProcessing.DataObject raw in r_vmps)
                                            {
                                                var guidRvmp = raw.GetGuid("ID");

                                                foreach (HOSPITAL_REESTR_R_VMP vmp in item.HospitalReestrRVmps)
                                                {
                                                    if (vmp.HospitalReestrRVmpID.Value == guidRvmp)
                                                    {
                                                        try
                                                        {
                                                            vmp.STOVMP.Value = decimal.Parse(raw.GetString("STOVMP"));
                                                            vmp.Formula.Value = raw.GetString("formula");
                                                            break;
                                                        }
                                                        catch (Exception err)
                                                        {
                                                            throw new Exception(vmp.GetType() + " с ключем " + guidRvmp, err);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // An empty string signals that the call succeeded and every matched price
                        // was written.
                        return string.Empty;
                    }
                }
                catch (Exception err)
                {
                    // Exception.ToString includes the message, the inner exceptions and the stack
                    // trace. Callers therefore receive the full chain, such as the wrapper, the
                    // service message and the parse error.
                    return err.ToString();
                }
            }

            #endregion //CalculateCost

            #region CreateReestr

            /// <summary>
            /// Формирует результаты построения счетов-реестров
            /// </summary>
            /// <returns>Cписок элементов счетов-реестров</returns>
            public List<HOSPITAL_REESTR_ITEM> CreateReestr()
            {
                // The list of insurer IDs is loaded lazily, only when a contract type 2 record is
                // checked, and at most once per call.
                List<System.Guid> otherSmos = null;

                // The contract organization must be an insurance company. Otherwise this cast
                // throws before any work is done.
                INSURANCE_COMPANY smo = (INSURANCE_COMPANY)Main.Contract.Organization;

                // Progress is reported at 25, using the object description of MOVEMENT_RESULT in
                // the message.
                process.SetProcesStatus(25, "Выполняется поиск необходимых (" + BaseObject.GetObjectDescription("AKUZ.MOVEMENT_RESULT").Description + ")..");

                var res = ReeQuery;

                // When the query returns nothing, the process is aborted with a message saying no
                // discharges were found for the period.
                if (res.Count == 0)
                {
                    process.Abort("За указанный период не найдено ни одной выписки.");
                }

                // reg groups new items by their registration's movement ID, so diagnostics of one
                // registration can be attached to the matching item. itemsMovRezInUse holds every
                // created item with false until it has been filled, and only items set to true are
                // returned.
                var reg = new Dictionary<Guid, List<HOSPITAL_REESTR_ITEM>>(); //ключ - БСМО
                var itemsMovRezInUse = new Dictionary<HOSPITAL_REESTR_ITEM, bool>();

                foreach (MOVEMENT_RESULT mr in res)
                {
                    // The OMS policy is looked up on the discharge date, so a policy valid only at
                    // admission does not count.
                    var patient = (PATIENT)mr.GetAttribute(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient));
                    DateTime date = (DateTime)mr.GetAttribute(DatePath);

                    var policyOMS = patient.GetPolicyOMS(date);

                    #region verification

                    // For contract types 6 and 7 no filtering is done and every record is kept.
                    // For other types, registrations that are neither child nor
                    // MEDICALCARD_REGISTRATION also pass unchecked.
                    if (Main.Contract.ContractType.Value != 6 && Main.Contract.ContractType.Value != 7)
                    {
                        // Child registrations are kept only when the contract insurer's code is
                        // "51".
                        if ((mr.MedicalcardRegistration is CHILD_REGISTRATION) && ((Organization)smo).Code.Value != "51")
                        {
                            continue;
                        }
                        else if (mr.MedicalcardRegistration is MEDICALCARD_REGISTRATION)
                        {
                            // Contract type 0 keeps only patients who had no OMS policy on the
                            // date.
                            if (Main.Contract.ContractType.Value == 0)
                            {
                                if (policyOMS != null)
                                {
                                    continue;
                                }
                            }
                            else if (Main.Contract.ContractType.Value == 2)
                            {
                                // The company list comes from a query with a criterion on
                                // sichInsuranceType and the constant 0. Contract type 2 keeps
                                // patients without a policy and patients whose insurer is in that
                                // list.
                                if (otherSmos == null)
                                {
                                    //INSURANCE_COMPANY.sichInsuranceType != 0 - иногородние
                                    Query query = new Query("AKUZ.INSURANCE_COMPANY", new Criterion(INSURANCE_COMPANY.sichInsuranceType, new ConstOperand(0)));
                                    var companies = query.Run();
                                    otherSmos = new List<System.Guid>(companies.Count);

                                    foreach (INSURANCE_COMPANY item in companies)
                                    {
                                        otherSmos.Add(item.OrganizationID.Value);
                                    }
                                }

                                if (policyOMS != null && !otherSmos.Contains(((POLICY)policyOMS).InsuranceCompany.OrganizationID.Value))
                                {
                                    continue;
                                }
                            }
                            else if (Main.Contract.ContractType.Value == 4 || Main.Contract.ContractType.Value == 1)
                            {
                                // Contract types 4 and 1 require a policy whose insurer equals the
                                // contract organization.
                                if (policyOMS == null)
                                {
                                    continue;
                                }
                                else if (!Main.Contract.Organization.EqualsTo(((POLICY)policyOMS).InsuranceCompany))
                                {
                                    continue;
                                }
                            }
                            else if (Main.Contract.ContractType.Value == 5)
                            {
                                // This reads as !((policy && same insurer) || same region). A
                                // record is kept when the insurer matches or the patient's legal
                                // address city lies in LocalConfiguration.DefaultRegion. Either
                                // condition is enough.
                                if (!(policyOMS != null && Main.Contract.Organization.EqualsTo(((POLICY)policyOMS).InsuranceCompany)
                                    || object.Equals(mr.GetAttribute(
                                        AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion)), LocalConfiguration.DefaultRegion)))
                                {
                                    continue;
                                }
                            }
                            else if (Main.Contract.ContractType.Value == 3)
                            {
                                if (((ORGANIZATION)smo).Code.Value == "51") //ФОМС
                                {
                                    // If the birthday is 10 January, a discharge on 9 July is kept
                                    // because 10 July is later. A discharge on 10 July is skipped.
                                    if (policyOMS == null) //считаем детям до 6 месяцев
                                    {
                                        if (patient.Birthday.Date.AddMonths(6) <= date) //игнорируем только если старше 6 месяцев
                                        {
                                            continue;
                                        }
                                    }
                                    else if (!Main.Contract.Organization.EqualsTo(((POLICY)policyOMS).InsuranceCompany))
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    // For any other insurer, contract type 3 requires a policy
                                    // from that same insurer.
                                    if (policyOMS == null)
                                    {
                                        continue;
                                    }
                                    else if (!Main.Contract.Organization.EqualsTo(((POLICY)policyOMS).InsuranceCompany))
                                    {
                                        continue;
                                    }
                                }
                            }
                            else if (Main.Contract.ContractType.Value != 8)
                            {
                                // Contract type 8 passes without a check. Any other type throws
                                // here, and this method has no catch.
                                throw new Exception("Данный вид договора не поддерживается.");
                            }
                        }
                    }
                    #endregion //verification

                    var nr = (HOSPITAL_REESTR_ITEM)HOSPITAL_REESTR_ITEM.GetInstance("AKUZ.HOSPITAL_REESTR_ITEM", true);

                    nr.DATIN.Value = mr.DatIn.Value;
                    nr.DATOUT.Value = mr.DatOut.Value;

                    // NOMOTD is set only when the division's CodeMz is an integer. Otherwise an
                    // INCORRECT_FORMAT error is recorded and NOMOTD stays unset.
                    if (int.TryParse(mr.Division.CodeMz.Value, out int res1))
                    {
                        nr.NOMOTD.Value = res1;
                    }
                    else
                    {
                        AppendErrString(nr.NOIS.Value, nr.DATIN.Value, mr.Division.Description.Description, mr.Division.CodeMz.Value, ErrsEnum.INCORRECT_FORMAT);
                    }

                    // The link to the discharge record is what GetReeItemByMovRez matches on
                    // later.
                    nr.MovementResult = mr;
                    itemsMovRezInUse.Add(nr, false);

                    // The first record of a registration creates its group. Later records of the
                    // same registration join that group.
                    if (!reg.TryGetValue(mr.MedicalcardRegistration.MovementID.Value, out List<HOSPITAL_REESTR_ITEM> nrs))
                    {
                        nrs = new List<HOSPITAL_REESTR_ITEM>();
                        reg.Add(mr.MedicalcardRegistration.MovementID.Value, nrs);
                    }

                    nrs.Add(nr);
                }

                // ToList takes a snapshot of the records, one per created item. The loop can then
                // write flags into itemsMovRezInUse without enumerating that dictionary at the
                // same time.
                var resMovRezs = GetMovRezsByReeItems(itemsMovRezInUse).ToList();

                for (int countMrRrz = 0; countMrRrz < resMovRezs.Count; countMrRrz++)
                {
                    MOVEMENT_RESULT mr = resMovRezs[countMrRrz];

                    // Diagnostics are attached only when the contract type is not 1 or 5 and
                    // VmpType is null or not 2.
                    if (Main.Contract.ContractType.Value != 1 && Main.Contract.ContractType.Value != 5)
                    { 
                        if (Main.VmpType.IsNull || (!Main.VmpType.IsNull && Main.VmpType.Value != 2)) //не анкебаны
                        {
                            // The group is cleared after its diagnostics are processed. Only the
                            // first record reached for a registration attaches them, and later
                            // records of that registration find an empty list.
                            if (reg.TryGetValue(mr.MedicalcardRegistration.MovementID.Value, out var ltr) && ltr.Count > 0)
                            {
                                var am = (IEnumerable)mr.GetAttribute(AmbulanceRecordsPath);

                                foreach (object obj in am)
                                {
                                    // VmpType null selects X-ray and consumables, VmpType 1
                                    // selects angiography, and VmpType 0 selects X-ray only. Any
                                    // other VmpType value selects nothing.
                                    if ((Main.VmpType.IsNull && (obj is X_RAY_DIAGNOSTICS || obj is MEDICAL_CONSUMABLES)) //рентген - всегда услуга, медикаменты - услуга, если не анкеб
                                        || (!Main.VmpType.IsNull && (
                                            (Main.VmpType.Value == 1 && obj is ANGIO_DIAGNOSTICS)
                                            || (Main.VmpType.Value == 0 && obj is X_RAY_DIAGNOSTICS)))) //для ОМС - гамма-ножи разместить, для ВМП - ангиография, ЭКГ, ЭЭГ
                                    {
                                        var addEntry = (DIAGNOSTICS_RESULTS)obj;
                                        HOSPITAL_REESTR_ITEM nriMod = null;

                                        // The first item is chosen whose department number,
                                        // compared as text, equals the diagnostic's division
                                        // CodeMz and whose stay includes the posting date at both
                                        // ends. A stay from 1 to 10 March matches a posting on 10
                                        // March. A CodeMz of "07" never equals department 7.
                                        for (int i = 0; i < ltr.Count; i++)
                                        {
                                            if (ltr[i].NOMOTD.Value.ToString() == addEntry.Division.CodeMz.Value
                                                && ltr[i].DATIN.Value <= addEntry.PostingDate.Value && ltr[i].DATOUT.Value >= addEntry.PostingDate.Value)
                                            {
                                                nriMod = ltr[i];

                                                // Under VmpType 1, the step that fills items further
                                                // down is skipped. The matched item is filled and
                                                // flagged here instead, or it would never be
                                                // returned.
                                                if (Main.VmpType.IsNull || Main.VmpType.Value != 1) //все, кроме ангиографии и КТ, относятся ко всем записям поликлиник
                                                {
                                                    break;
                                                }
                                                else
                                                {
                                                    //для ангиографий надо добавлять все, но в рамках одного подразделения
                                                    FillHospitalReeItem(nriMod, mr, smo);
                                                    itemsMovRezInUse[nriMod] = true;
                                                    break;
                                                }
                                            }
                                        }

                                        // A diagnostic that matches no item is dropped without any
                                        // error. A matched one becomes an additional service
                                        // created in the item's apartment and tied to its NOIS.
                                        if (nriMod != null)
                                        {
                                            var hospitalDopusl = (HOSPITAL_REESTR_DOPUSL)nriMod.Apartment.GetInstance("AKUZ.HOSPITAL_REESTR_DOPUSL", true);
                                            FillHospitalDopusl(hospitalDopusl, addEntry, nriMod.NOIS.Value);
                                            nriMod.HospitalReestrDopusls.Add(hospitalDopusl);
                                        }
                                    }
                                }

                                ltr.Clear();
                            }
                        }
                    }

                    // For VmpType null or any value other than 1 and 2, the item built from this
                    // record is filled, gets one reanimation entry per reanimation day, and is
                    // flagged. First cannot come up empty, because each record here came from an
                    // item.
                    if (Main.VmpType.IsNull || (!Main.VmpType.IsNull && Main.VmpType.Value != 1 && Main.VmpType.Value != 2)) //для ВМП гамма-ножи разместить, для анкеба ангиографию, ЭКГ, ЭЭГ
                    {
                        var nri = GetReeItemByMovRez(mr, itemsMovRezInUse).First();
                        FillHospitalReeItem(nri, mr, smo);

                        foreach (HOSPITAL_RECORD record in mr.HospitalRecords)
                        {
                            if (record is DAY_IN_REANIMATION)
                            {
                                var hospitalReanim = (HOSPITAL_REESTR_REANIM)nri.Apartment.GetInstance("AKUZ.HOSPITAL_REESTR_REANIM", true);
                                FillHospitalReanim(hospitalReanim, (DAY_IN_REANIMATION)record);
                                nri.HospitalReestrReanims.Add(hospitalReanim);
                            }
                        }

                        itemsMovRezInUse[nri] = true;
                    }
                }

                // Items never flagged are discarded, such as items left unfilled under VmpType 2.
                // If none remain, the process is aborted.
                var result = GetReeItemByMovRez(true, itemsMovRezInUse).ToList();

                if (result.Count == 0)
                {
                    process.Abort("Не создано ни одного элемента счета-реестра");
                }

                return result;
            }

            /// <summary>
            /// Метод фильтрации Результата выписки,
            /// которые прошли или не прошли специфическую обработку согласно значению аргумента 
            /// </summary>
            /// <param name="items">Коллекция словаря Элемента счета-реестра с признаком обработки</param>
            /// <param name="mr">Значения для фильтрации</param>
            /// <returns>Found items</returns>
            private IEnumerable<HOSPITAL_REESTR_ITEM> GetReeItemByMovRez(Object mr, Dictionary<HOSPITAL_REESTR_ITEM, bool> items)
            {
                // The filter argument is either a bool, which matches items by their flag, or a
                // MOVEMENT_RESULT, which matches by primary key. Any other argument throws once
                // the result is enumerated. The query is deferred, so it reads the dictionary at
                // that moment.
                return items
                    .Where(item => mr is bool ? item.Value == (bool)mr : item.Key.MovementResult.PrimaryKey.Equals(((MOVEMENT_RESULT)mr).PrimaryKey))
                    .Select(item => item.Key);
            }

            /// <summary>
            /// Returns the discharge record of each item in dictionary order. The projection is
            /// deferred and is evaluated when enumerated.
            /// </summary>
            private IEnumerable<MOVEMENT_RESULT> GetMovRezsByReeItems(Dictionary<HOSPITAL_REESTR_ITEM, bool> items)
            {
                return items.Select(item => item.Key.MovementResult);
            }
            #endregion //CreateReestr
        }
        #endregion //HospitalReestrBuilder
    }
}

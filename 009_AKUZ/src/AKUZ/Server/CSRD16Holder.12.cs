/*
 * Request handlers that each take a DataObject request and return a DataObject answer. They cover
 * ticket slots for a schedule item, patient checks, patient lookup by name and birthday, creation
 * of a patient with an ambulance card, and listing a patient's attachments. Rule-breaking requests
 * are reported as an "error" object carrying Code and Description rather than thrown. Only
 * requestCreateCard touches instance state, the _lpuSettingsHolder and _enumHolder holders.
 * requestCreateCard runs getPatientsID first and creates nothing when that finds a match.
 * checkPerson may hand its work on to getPatient and then to checkPersonAdress.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text.RegularExpressions;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

namespace AKUZ.Server;

internal partial class CSRD16Holder
   : CachedDataHolder<string, Dictionary<string, object>>
{
  /// <summary>
  /// Метод запроса расписания для поликлинического врача
  /// </summary>
  /// <param name="dataObject"></param>
  /// <returns></returns>
  private static DataObject getTickets(DataObject dataObject)
  {
    // The answer has a single string field "tickets" holding a JSON array. Each element is either
    // [time, ticket id, number] for a bookable slot or just [time] for a taken or past slot.
    DataObject result = DataObject.GetNewInstance("tickets");

    // curDate is read once here and reused in the loop to decide whether a free slot has already
    // passed. The query condition below reads the clock a second time.
    DateTime curDate = LocalConfiguration.GetDateTime();
    Guid wsiID = dataObject.GetGuid("w");
    DateTime date = dataObject.GetDateTime("d");
    // The type defaults to 1 when "t" is missing or zero. Type 1 selects tickets of type
    // AKUZ.PRIMARY_TICKET, 8 selects AKUZ.TELECONSULTATION_TICKET, and any other value selects
    // AKUZ.SECONDARY_TICKET.
    int type = 1;
    if (dataObject.Contains("t"))
    {
      type = dataObject.GetInt("t");
      if (type == 0)
      {
        type = 1;
      }
    }

    Criteria crt = new Criteria();
    // All criteria go into one Criteria object: the given schedule item, the EPGU-type criterion,
    // category 1, a ticket time after now, and a work date equal to the requested date.
    crt.Add(new Criterion(
       TICKET.sipWorkScheduleItem,
       new ConstOperand(wsiID)));
    crt.Add(new Criterion(TICKET.sichEPGUType,
       new ConstOperand(12),
       true));
    crt.Add(new Criterion(TICKET.sichCategory,
       new ConstOperand(1)));
    crt.Add(new Criterion(TICKET.siaTicketTime,
       new ConstOperand(LocalConfiguration.GetDateTime()),
       CriterionOperator.Greater));
    // The work date is read through the ticket's schedule item, so only tickets whose item falls
    // on the requested day are returned.
    crt.Add(new Criterion(
       new Path(new ILexem[] { TICKET.sipWorkScheduleItem,
             WORK_SCHEDULE_ITEM.siaWorkDate }),
       new ConstOperand(date)));
    if (type == 1)
    {
      crt.Add(new Criterion(
         new Path(BaseObject.SSObjectTypeID),
         new ConstOperand("AKUZ.PRIMARY_TICKET"),
         CriterionOperator.InheritedFrom));
    }
    else if (type == 8)
    {
      crt.Add(new Criterion(
         new Path(BaseObject.SSObjectTypeID),
         new ConstOperand("AKUZ.TELECONSULTATION_TICKET"),
         CriterionOperator.InheritedFrom));
    }
    else
    {
      crt.Add(new Criterion(
         new Path(BaseObject.SSObjectTypeID),
         new ConstOperand("AKUZ.SECONDARY_TICKET"),
         CriterionOperator.InheritedFrom));
    }
    QueryValue qvl = new QueryValue();
    qvl.EntityName = "AKUZ.TICKET";
    qvl.Condition = crt;
    LexemList values = new LexemList();
    qvl.Value = values;
    // The order of these four values fixes the column indexes used below: 0 is the ticket time, 1
    // the ticket id, 2 the entry base and 3 the number.
    values.Add(TICKET.siaTicketTime);
    values.Add(TICKET.siaTicketID);
    values.Add(TICKET.sipEntryBase);
    values.Add(TICKET.siaNumber);
    QueryValueResult qvlr = qvl.Run();
    // The rows are sorted by column 0, the ticket time, so the JSON list follows the times of the
    // day.
    qvlr.Sort(new int[] { 0 });
    List<string[]> list = new List<string[]>();
    foreach (object[] i in qvlr)
    {
      // A ticket counts as free only when no entry base is linked. A free ticket whose time is at
      // or before curDate is then shown as busy. For example, with curDate 10:30, a ticket at
      // 10:30 on the same day has an equal TimeOfDay and becomes busy.
      bool free = i[2] == null;
      DateTime ticketDate = (DateTime)i[0];
      if (free)
      {
        if (ticketDate.Date < curDate.Date ||
            (ticketDate.Date == curDate.Date && ticketDate.TimeOfDay <= curDate.TimeOfDay))
        {
          free = false;
        }
      }
      if (free)
      {
        // A missing number becomes an empty string, so every free entry has exactly three
        // elements.
        string tn = i[3] == null ? string.Empty : ((int)i[3]).ToString();
        list.Add(new string[] { ticketDate.ToString("HH:mm"), ((Guid)i[1]).ToString(), tn });
      }
      else
      {
        list.Add(new string[] { ticketDate.ToString("HH:mm") });
      }
    }
    result.SetString("tickets", JsonConvert.SerializeObject(list) ?? "");

    return result;
  }

  /// <summary>
  /// Метод проверки пациента по данным ЕЛК
  /// </summary>
  /// <param name="dataObject"></param>
  /// <returns></returns>
  private static DataObject checkPerson(DataObject dataObject)
  {
    // The request is first passed to CSOperationsHandler.Process, and that answer is returned
    // unless one of the two steps below replaces it.
    DataObject result = CSOperationsHandler.Process(dataObject);
    Guid patientGuid = Guid.Empty;
    // Only when the returned "guid" value passes U.GuidTryParse and the request carries the portal
    // service key, the answer is replaced by getPatient's answer for that guid, sent as "ac_id".
    if (U.GuidTryParse(result.GetString("guid", true), out patientGuid)
    && dataObject.Contains("portal_serviсe"))
    {
      DataObject doPs = DataObject.GetNewInstance("get_patient");
      doPs.SetGuid("ac_id", patientGuid);
      result = getPatient(doPs);
    }
    // When "get_branch" is present, the earlier answer only supplies "patientId", which is copied
    // into the request. The address check's answer is returned instead, so any other fields of the
    // earlier answer are dropped.
    if (dataObject.Contains("get_branch"))
    {
      Guid patientId = Guid.Empty;
      if (U.GuidTryParse(result.GetString("patientId", true), out patientId))
      {
        dataObject.SetGuid("patientId", patientId);
      }
      return checkPersonAdress(dataObject);
    }
    else
    {
      return result;
    }
  }

  /// <summary>
  /// Метод проверки прописки пациента
  /// </summary>
  /// <param name="dataObject"></param>
  /// <returns></returns>
  private static DataObject checkPersonAdress(DataObject dataObject)
  {
    // The answer is named after the request with "_result" appended. It gets "success" = 1 only
    // when a branch is found; otherwise it is returned with no fields set.
    var result = DataObject.GetNewInstance(dataObject.Name + "_result");

    string kladr = dataObject.GetString("kladr");
    string house = dataObject.GetString("house");
    string apartment = dataObject.GetString("apartment");
    string block = dataObject.GetString("block", true);
    PATIENT patient = null;
    // The patient is loaded only when the request has "patientId", which checkPerson sets.
    // Otherwise null is passed to GetBranch.
    if (dataObject.Contains("patientId"))
    {
      patient = (PATIENT)BaseObject.GetInstance("AKUZ.PATIENT", dataObject.GetGuid("patientId"));
    }
    STATE_ADDRESS gotBranch;
    // The outcome is taken only from the out parameter gotBranch.
    Services.Emergency.SelnovioService.GetBranch(patient, false, kladr, house, block, apartment, out gotBranch, kladr, false);
    if (gotBranch != null)
    {
      result.SetInt("success", 1);
      return result;
    }
    return result;
  }

  /// <summary>
  /// Обработчик CSRD-04c
  /// </summary>
  /// <param name="dataObject"></param>
  /// <returns></returns>
  private static DataObject getPatient(DataObject dataObject)
  {
    // The request goes unchanged to CSOperationsHandler.Process. checkPerson calls this with a
    // "get_patient" request that holds only "ac_id".
    return CSOperationsHandler.Process(dataObject);
  }

  /// <summary>
  /// Метод запроса ID пациентов
  /// </summary>
  /// <param name="dataObject"></param>
  /// <returns></returns>
  private static DataObject getPatientsID(DataObject dataObject)
  {
    DataObjectList historyList;
    DataObject result;
    // Without a "patients" list the answer is an error object with Code 100 instead of a
    // patient_ids object.
    if (!dataObject.TryGetList("patients", out historyList))
    {
      result = DataObject.GetNewInstance("error");
      result.SetInt("Code", 100);
      result.SetString("Description",
         "Не валидные параметры запроса. Отсутствует список patients");
      return result;
    }
    //Тип поиска 0 - Регистрация пациента, 1-БРТН.
    //А именно. Для регистрации пациента мы обязаны найти только полные
    //совпадения. Если есть только частичные совпадения- считаем пациента новым
    //Для БРТН мы сможем найти пациентов, даже если он записан не так как в БРТН
    int searchType = dataObject.GetInt("search_type");
    // Each input entry adds at most one "patient" item, tagged with its cfrs_id so the caller can
    // pair answers with requests. Entries with no match add nothing.
    result = DataObject.GetNewInstance("patient_ids");
    DataObjectList resultPatients = result.SetList("patients");
    foreach (DataObject zarwtok in historyList)
    {
      string ln = zarwtok.GetString("lastname");
      string fn = zarwtok.GetString("firstname");
      string fthn = zarwtok.GetString("fathername");
      DateTime born = zarwtok.GetDateTime("birthday");
      string patientCRFCId = zarwtok.GetString("cfrs_id");

      Criteria cr = new Criteria();
      // Each name is compared as IsNull(field, "") against the request value or "". A name missing
      // from the request therefore matches only a stored name that is null or empty. The birthday
      // is compared by its date part only.
      cr.Add(new Criterion(
         new IsNull(new LexemList(
            new Path(PATIENT.siaLastName),
            new ConstOperand(string.Empty))),
         new ConstOperand(ln == null ? string.Empty : ln)));
      cr.Add(new Criterion(
         new IsNull(new LexemList(
            new Path(PATIENT.siaFirstName),
            new ConstOperand(string.Empty))),
         new ConstOperand(fn == null ? string.Empty : fn)));
      cr.Add(new Criterion(
         new IsNull(new LexemList(
            new Path(PATIENT.siaFatherName),
            new ConstOperand(string.Empty))),
         new ConstOperand(fthn == null ? string.Empty : fthn)));
      cr.Add(new Criterion(
         new Path(PATIENT.siaBirthday),
         new ConstOperand(born.Date)));
      //Критерии идентификации пациента при пол-ном совпадении
      string snils = zarwtok.GetString("snils", true);

      string policy = zarwtok.GetString("policy", true);

      // Full-match mode 0 also requires an OR group: a policy with the given number among the
      // patient's policies, or the given SNILS. An entry that supplies neither is skipped without
      // any query.
      if (searchType == 0)
      {
        Criteria polisnSnils = new Criteria(ConditionType.Or);
        if (!string.IsNullOrEmpty(policy))
        {
          CriterionChildExists crPolicies = new CriterionChildExists(
              POLICY._Entity,
              new Path(PATIENT.sicPolicys),
              null);
          crPolicies.Condition = new Criterion(
              new Path(POLICY.siaNumber),
              new ConstOperand(policy),
               CriterionOperator.Equal);
          polisnSnils.Add(crPolicies);
        }
        if (!string.IsNullOrEmpty(snils))
        {
          polisnSnils.Add(new Criterion(
             new Path(PATIENT.sipSNILS),
             new ConstOperand(snils)));
        }
        if (polisnSnils.Count == 0)
        {
          continue;
        }
        cr.Add(polisnSnils);
      }
      // Mode 1 matches on name and birthday only. Any search_type other than 0 or 1 runs no query
      // and returns an empty list.
      if (searchType == 1)
      {
        Query qr = new Query(PATIENT._Entity, cr);
        // SNILS and policy numbers are requested with the patients because the loop below compares
        // them when several patients match.
        qr.ReturnAttributes.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
        qr.ReturnAttributes.Add(new Path(PATIENT.sicPolicys,POLICY.siaNumber));
        QueryResult qrs = qr.Run();
        PATIENT patient = null;
        if (qrs.Count == 1)
          patient = (PATIENT)qrs[0];
        else if (qrs.Count > 1)
        {
          // Among several matches, the first patient in result order whose SNILS equals the
          // request's, or who has a policy with the requested number, is taken. If none qualifies,
          // the entry gets no item. For example, with two matches where only the second has the
          // SNILS, the second is chosen.
          foreach (PATIENT pat in qrs)
          {
            if (!string.IsNullOrEmpty(snils) && pat.SNILS != null && snils == pat.SNILS.Snils.Value)
            {
              patient = pat;
              break;
            }
            if (!string.IsNullOrEmpty(policy))
            {
              bool policyFounded = false;
              foreach(POLICY pol in pat.Policys)
              {
                if (pol.Number.Value == policy)
                {
                  policyFounded= true;
                  break;
                }
              }
              if (policyFounded)
              {
                patient = pat;
                break;
              }
            }
          }

        }
        if (patient != null)
        {
          DataObject patientDO = resultPatients.Add("patient");
          patientDO.SetString("cfrs_id", patientCRFCId);
          patientDO.SetGuid("patient_id", patient.PatientID.Value);
          // In this mode the "result" flag is set on the top-level answer, whereas mode 0 sets it
          // on each patient item.
          result.SetInt("result", 0);
        }
      }
      else if (searchType == 0)
      {
        // Only the PatientID of the first row is fetched (Top = 1), so among several full matches
        // just one is reported.
        QueryValue qvl = new QueryValue();
        qvl.EntityName = PATIENT._Entity;
        qvl.Value = PATIENT.siaPatientID;
        qvl.Condition = cr;
        qvl.Top = 1;
        QueryValueResult qvrs = qvl.Run();
        if (qvrs.Count == 1)
        {
          DataObject patientDO = resultPatients.Add("patient");
          patientDO.SetString("cfrs_id", patientCRFCId);
          patientDO.SetGuid("patient_id", (Guid)qvrs[0][0]);
          patientDO.SetInt("result", 0);
        }
      }
    }
    return result;
  }

  /// <summary>
  /// Метод создания карты для пациента.
  /// </summary>
  /// <param name="dataObject"></param>
  /// <returns></returns>
  private DataObject requestCreateCard(DataObject dataObject)
  {
   // Проверяем - если карта уже есть - в таком случае возвращаем ответ без создания новой карты
      
    DataObject result = DataObject.GetNewInstance("result_" + dataObject.Name);

    DataObjectList historyList;
    // getPatientsID runs on the same request first, with the request's own search_type. If it
    // returns any patient item, that item's fields are merged into the answer and no patient is
    // created.
    if (getPatientsID(dataObject).TryGetList("patients",
       out historyList) && historyList.Count > 0)
    {
      DataObject resultDataObject = historyList[0];
      result.MergeFrom(resultDataObject, true);
      return result;
    }
    // Only the first entry of "patients" is used to build the new patient. Its names are trimmed
    // here, unlike in getPatientsID, which compares them as given.
    historyList = dataObject.GetList("patients");
    DataObject patientDO = historyList[0];

    string ln = patientDO.GetString("lastname").Trim();
    string fn = patientDO.GetString("firstname").Trim();
    string fthn = patientDO.GetString("fathername").Trim();
    DateTime born = patientDO.GetDateTime("birthday");
    int Sex = patientDO.GetInt("sex");

    string omsPolicy = string.Empty;
    if (patientDO.Contains("policy"))
    {
      omsPolicy = patientDO.GetString("policy");
    }

    string snils = string.Empty;
    if (patientDO.Contains("snils"))
    {
      snils = patientDO.GetString("snils");
    }
    string lpuCode = patientDO.GetString("lpu_code");
    // The LPU settings are looked up by "lpu_code". Without them an error object with code 200 is
    // returned before anything is built.
    LPU_SETTINGS mainRoot = _lpuSettingsHolder
       .Get<LpuSettingsHolder>()
       .GetValue(lpuCode, true);

    if(mainRoot==null)
      return Services.MsgService.GetErrorDataObject("Настройки МО не найдены",200);

    PATIENT patient = (PATIENT)BaseObject.GetInstance(PATIENT._Entity, true);
    patient.LastName.Value = ln;
    patient.FirstName.Value = fn;
    patient.FatherName.Value = fthn;
    patient.Birthday.Value = born;
    // The policy number and SNILS are set only when the request supplied non-empty values.
    if (omsPolicy != string.Empty)
    {
      patient.PolicyOmsNumber.Value = omsPolicy;
    }
    if (snils != string.Empty)
    {
      patient.SNILS.Snils.Value = snils;
    }

    EnumHolder enumerations = _enumHolder.Get<EnumHolder>();
    // One ambulance card is added as a child of the new patient and linked to the settings' main
    // LPU. Its number comes from GEN_NUMBERS, using the settings' name and display formats, the
    // current time and the LPU code.
    AMBULANCE_CARD card = (AMBULANCE_CARD)patient.AmbulanceCards.AddNewChild();
    card.CardLpu = mainRoot.LpuMain.GetTheSame(card.Apartment);

    card.Number.Value = GEN_NUMBERS.GenerateFormatNumber(
     AMBULANCE_CARD._Entity,
     mainRoot.CardNumberNameFormat.Value,
     mainRoot.CardNumberDisplayFormat.Value,
     LocalConfiguration.GetDateTime(),
     mainRoot.LpuMain.Code.Value);

   
    patient.AddressReal.Location.Value = 0;

    patient.DocType = enumerations["DocType", 99, patient.Apartment];
    // The social status code comes from the RegAppSocStatusRequest app setting, defaulting to "1".
    // The status is assigned only when exactly one match is found; otherwise none is set here.
    Query qrSocial = new Query("AKUZ.SOCIAL_STATUS", new Criterion(SOCIAL_STATUS.siaCode, new ConstOperand(ConfigurationManager.AppSettings["RegAppSocStatusRequest"] ?? "1")));
    qrSocial.Top = 1;
    QueryResult qsStatus = qrSocial.Run();
    if (qsStatus.Count == 1)
      patient.SocialStatus = (SOCIAL_STATUS)((BaseObject)qsStatus[0]).GetTheSame(patient.Apartment);

    // Request sex 0 maps to the "Sex" enumeration value 1, and 1 maps to value 2. Any other value
    // leaves Sex unset.
    if (Sex==0)
    {
    
      patient.Sex = enumerations["Sex", (int)1, patient.Apartment];
    }
    if (Sex==1)
    {
      patient.Sex = enumerations["Sex", (int)2, patient.Apartment];
    }



    // Save is called once, on the patient; the card is reached only as its child. The answer then
    // reports result 0 and the new patient_id.
    patient.Save();
    result.SetInt("result", 0);
    result.SetGuid("patient_id", (Guid)patient.PatientID.Value);
    return result;
  }

  /// <summary>
  /// Поиск пациентов по сотрудникам,для регистрации в личном кабинете.
  /// </summary>
  /// <param name="dataObject"></param>
  /// <returns></returns>
  private static DataObject getPatientsIDReg(DataObject dataObject)
  {
    DataObjectList historyList;
    DataObject result;
    // Without a "patients" list the same Code 100 error object is returned as in getPatientsID.
    if (!dataObject.TryGetList("patients", out historyList))
    {
      result = DataObject.GetNewInstance("error");
      result.SetInt("Code", 100);
      result.SetString("Description",
         "Не валидные параметры запроса. Отсутствует список patients");
      return result;
    }

    result = DataObject.GetNewInstance("patient_ids");
    DataObjectList resultPatients = result.SetList("patients");
    foreach (DataObject zarwtok in historyList)
    {
      // The names are trimmed before the pattern is built.
      string ln = zarwtok.GetString("lastname").Trim();
      string fn = zarwtok.GetString("firstname").Trim();
      string fthn = zarwtok.GetString("fathername").Trim();
      DateTime born = zarwtok.GetDateTime("birthday");
      string patientCRFCId = zarwtok.GetString("cfrs_id");
      string ambC = zarwtok.GetString("ambulance_cardids", true);

      // Entries without "ambulance_cardids" add no item and run no query.
      if (!string.IsNullOrEmpty(ambC))
      {
        // так как мы получаем список идентификаторов то их проверку в цикл выносить не следует
        string[] ambCs = ambC.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        Criteria cr = new Criteria();
        // The FIO pattern puts '%' after each part and char 160 (a non-breaking space) between
        // parts, then replaces every ё/Ё with е. For parts A, B and C it becomes "A%" + char 160 +
        // "B%" + char 160 + "C%" for a LIKE match.
        cr.Add(new Criterion(
           new Path(PATIENT.siaFIO),
           new ConstOperand(Regex.Replace(string.Format("{1}%{0}{2}%{0}{3}%", (char)160, ln, fn, fthn), "[ёЁ]", "е")),
           CriterionOperator.Like));
        cr.Add(new Criterion(
           new Path(PATIENT.siaBirthday),
           new ConstOperand(born.Date)));

        // The patient must also own an ambulance card whose ID is compared against the whole array
        // of IDs taken from the request.
        CriterionChildExists crAmbulanceCard = new CriterionChildExists();
        crAmbulanceCard.EntityName = AMBULANCE_CARD._Entity;
        crAmbulanceCard.Path = new Path(PATIENT.sicAmbulanceCards);
        crAmbulanceCard.Condition = new Criterion(
            new Path(AMBULANCE_CARD.siaAmbulanceCardID),
            new ConstOperand(ambCs),
             CriterionOperator.Equal);
        cr.Add(crAmbulanceCard);


        Query qr = new Query(PATIENT._Entity, cr);
        qr.ReturnAttributes.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber));
        qr.ReturnAttributes.Add(new Path(PATIENT.sipSNILS));
        // The first match fills cfrs_id and patient_id. SNILS is added only when its SnilsID is
        // not blank, and the policy number only when an OMS policy is linked.
        qr.Top = 1;
        QueryResult qrs = qr.Run();
        if (qrs.Count == 1)
        {
          PATIENT patient = (PATIENT)qrs[0];
          DataObject patientDO = resultPatients.Add("patient");
          patientDO.SetString("cfrs_id", patientCRFCId);
          patientDO.SetGuid("patient_id", patient.PatientID.Value);
          if (patient.SNILS != null && patient.SNILS.SnilsID.Value.Trim().Length > 0)
          {
            patientDO.SetString("snils", patient.SNILS.SnilsID.Value);
          }
          if (patient.OmsPolicy != null)
          {
            patientDO.SetString("policy", patient.OmsPolicy.Number.Value);
          }
        }

      }
    }
    return result;
  }


  /// <summary>
  /// The "acs", "lcs" and "rlcs" strings are split on ';' into parallel arrays, where position i
  /// gives a card ID, an LPU code and a code echoed back. For example, "a;b", "L1;L2" and "r1;r2"
  /// pair card a with L1 and r1.
  /// </summary>
  static private DataObject getPatientAttachments(DataObject processObject)
  {
    //OSB-25847
    string[] acarN = processObject.GetString("acs").Split(';');//Id амб. карты
    string[] lpuN = processObject.GetString("lcs").Split(';');//код лпу прикрепления
    string[] recs = processObject.GetString("rlcs").Split(';');
    DataObject result;
    // Only the date part is kept, so a post that ends today still counts as active.
    DateTime curDate = LocalConfiguration.GetDateTime().Date;

    CriterionChildExists ccc = new CriterionChildExists();
    ccc.EntityName = AMBULANCE_CARD._Entity;
    ccc.Path = new Path(PATIENT.sicAmbulanceCards);
    // The patient is found through any ambulance card whose ID is among the acs values.
    ccc.Condition = new Criterion(
       new Path(new ILexem[] { AMBULANCE_CARD.siaAmbulanceCardID }),
       new ConstOperand(acarN),
    CriterionOperator.Equal);


    Query qr = new Query(PATIENT._Entity, ccc);
    // These return attributes fetch in advance the registration chain that the loop below walks:
    // LPU code, state number, post resources, specialities, worker or room names, post dates and
    // branch code.
    qr.ReturnAttributes.Add(new Path(
       PATIENT.siccRegistrations,
       REGISTRATION.sipLpuMain,
       LPU_MAIN.siaCode));
    qr.ReturnAttributes.Add(new Path(
       PATIENT.siccRegistrations,
       REGISTRATION.sipState,
       STATE.siaStateNumber));
    qr.ReturnAttributes.Add(new Path(new ILexem[]
       { PATIENT.siccRegistrations,
          REGISTRATION.sipState,
          STATE.sicStatePosts,
          STATE_POST.sipResource,
          RESOURCE.siaResourceIdGuid }));
    qr.ReturnAttributes.Add(new Path(new ILexem[]
       { PATIENT.siccRegistrations,
          REGISTRATION.sipState,
          STATE.sicStatePosts,
          STATE_POST.sipResource,
          RESOURCE.sipSpeciality,
          SPECIALITY.siaName }));
    qr.ReturnAttributes.Add(new Path(new ILexem[]
       { PATIENT.siccRegistrations,
          REGISTRATION.sipState,
          STATE.sicStatePosts,
          STATE_POST.sipResource,
          RESOURCE.sipSpeciality,
          SPECIALITY.siaCode }));
    qr.ReturnAttributes.Add(new Path(new ILexem[]
       { PATIENT.siccRegistrations,
          REGISTRATION.sipState,
          STATE.sicStatePosts,
          STATE_POST.sipResource,
          new StepAs(POST._Entity),
          POST.sipWorker,
          WORKER.siaFIO }));
    qr.ReturnAttributes.Add(new Path(new ILexem[]
       { PATIENT.siccRegistrations,
          REGISTRATION.sipState,
          STATE.sicStatePosts,
          STATE_POST.sipResource,
          new StepAs(ROOM._Entity),
          ROOM.siaName }));
    qr.ReturnAttributes.Add(new Path(new ILexem[]
       { PATIENT.siccRegistrations,
          REGISTRATION.sipState,
          STATE.sicStatePosts,
          STATE_POST.siaDateEnd }));
    qr.ReturnAttributes.Add(new Path(new ILexem[]
       { PATIENT.siccRegistrations,
          REGISTRATION.sipState,
          STATE.sicStatePosts,
          STATE_POST.siaDateBegin }));
    qr.ReturnAttributes.Add(new Path(new ILexem[]
       { PATIENT.siccRegistrations,
          REGISTRATION.sipState,
          STATE.sipDivision,
          DIVISION.sipBranch,
          BRANCH.siaBranchCode }));
    // Only the first matching patient is used. When none is found, the answer is an error object
    // with Code 201.
    qr.Top = 1;
    QueryResult qrsP = qr.Run();
    if (qrsP.Count == 1)
    {
      PATIENT patient = (PATIENT)qrsP[0];
      result = DataObject.GetNewInstance("patient_attcahments");
      DataObjectList attachmentList = result.SetList("attachments");
      // For each registration that has a State, every position i is checked. When the
      // registration's LPU code equals lcs[i], ignoring case, one attachment is added for each
      // post active today.
      foreach (REGISTRATION regi in (System.Collections.IEnumerable)patient.GetAttribute(PATIENT.siccRegistrations))
      {
        if (regi.State != null)
        {
          int i = 0;
          foreach (string lpu in lpuN)
          {
            // i advances for every LPU code whether or not it matches, so CodeS and ac_id always
            // come from the same position as lpu.
            string CodeS = recs[i];
            Guid ac_id = new Guid(acarN[i++]);
            if (string.Compare(regi.LpuMain.Code.Value,
                      lpu,
                      true) == 0)
            {
              int fR = 0;
              foreach (STATE_POST sp in regi.State.StatePosts)
              {
                // A post is active when DateBegin is on or before today and DateEnd is either null
                // or on or after today.
                if (sp.DateBegin.Value <= curDate)
                {
                  if (sp.DateEnd.IsNull || sp.DateEnd.Value >= curDate)
                  {
                    fR++;
                    int StateNumber_ = regi.State.StateNumber.Value;
                    // A resource that is a POST gives its worker's FIO; any other resource is read
                    // as a ROOM's name.
                    string PostFIO = sp.Resource is POST ? ((POST)sp.Resource).Worker.FIO.Value : ((ROOM)sp.Resource).Name.Value;
                    string PSpecialityId = sp.Resource.Speciality == null ? string.Empty : sp.Resource.Speciality.SpecialityID.Value.ToString();
                    string PSpecialityCode = sp.Resource.Speciality == null ? string.Empty : sp.Resource.Speciality.Code.Value.ToString();
                    string PSpecilityName = sp.Resource.Speciality == null ? string.Empty : sp.Resource.Speciality.Name.Value;
                    string BranchCode = sp.State.Division.Branch.BranchCode.Value;
                    DataObject attachDO = attachmentList.Add("attachment");
                    attachDO.SetString("code", CodeS);
                    attachDO.SetGuid("ac_id", ac_id);
                    attachDO.SetString("post_fio", PostFIO);
                    attachDO.SetString("post_id", sp.Resource.ResourceIdGuid.ToString());
                    attachDO.SetString("post_speciality_id", PSpecialityId);
                    attachDO.SetString("post_speciality_code", PSpecialityCode);
                    attachDO.SetString("post_speciality_name", PSpecilityName);
                    attachDO.SetString("state_number", StateNumber_.ToString());
                    attachDO.SetString("branch_code", BranchCode);
                  }
                }
              }
              // When no post is active, a single placeholder attachment is added. It has empty
              // texts, an empty Guid as post_id, "0" as branch_code and the registration's state
              // number.
              if (fR == 0)//Таки не нашли
              {
                DataObject attachDO = attachmentList.Add("attachment");
                attachDO.SetString("code", CodeS);
                attachDO.SetGuid("ac_id", ac_id);
                attachDO.SetString("post_fio", string.Empty);
                attachDO.SetString("post_id", Guid.Empty.ToString());
                attachDO.SetString("post_speciality_id", string.Empty);
                attachDO.SetString("post_speciality_code", string.Empty);
                attachDO.SetString("post_speciality_name", string.Empty);
                attachDO.SetString("state_number", regi.State != null ? regi.State.StateNumber.Value.ToString() : string.Empty);
                attachDO.SetString("branch_code", "0");
              }
            }
          }
        }
      }
    }
    else
    {
      result = DataObject.GetNewInstance("error");
      result.SetInt("Code", 201);
      result.SetString("Description", "Прикрепление не найдено.");
    }
    return result;
  }
}

/*
 * Exchanges worker records keyed by SNILS between locally stored FRMR_person entities and a REST
 * service, choosing the operation in Prepare from the process name. Loading sends one GET per
 * SNILS, rebuilds a person and its child collections from the JSON "content" object, and replaces
 * the stored record. Uploading walks a person and its children in a fixed order, sends each object
 * whose ObjectStatus is not 2 as POST, PUT or DELETE, and sets it back to 2 once the service
 * accepts it. Every request goes through GetResponse on the RestClient that OnStart builds, and
 * instance requests carry a short-lived token that CreateToken signs with a certificate found by
 * thumbprint. When FRMR_person.IsRRMR() is true, single and bulk loads go through the nested
 * RrmrLoader instead, which logs in with a password and reconciles person cards by id.
 */
using AKUZ.Entities;
using EHR.Entities;
using AKUZ.MessageObjects;
using AKUZ.Server.Holders.FRMR;
using AKUZ.Server.Holders.FRMR.Models;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using GostCryptography.Base;
using GostCryptography.Pkcs;
using GostCryptography.Reflection;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using VCLib.Common.Logging;
using VCLib.Common;
using VCLib.Crypto.GostCryptography.Reflection;
using VCLib.SDProcessing;
using Process = VCLib.Common.Process;

namespace AKUZ.Server.Holders.FRMR
{
  /// <summary>
  /// One RestClient lives from OnStart to OnStop. GetResponse uses it for every request, including
  /// the requests RrmrLoader makes through its holder reference, so no request can run outside that
  /// window.
  /// </summary>
  public class FrmrHolder : HolderBase
  {
    /// <summary>
    /// Name is the trace category for every log line written here and in RrmrLoader, including
    /// GetResponse's request logging.
    /// </summary>
    public const string Name = "FrmrHolder";

    private const string CodeRRMR = "11";

    private RestClient restClient;

    public static readonly ComponentKey Key = new ComponentKey("AKUZ", "FrmrHolder");
    /// <summary>
    /// When this switch is enabled, GetResponse writes each request body and each response body at
    /// warning level. Both are masked for the authorization endpoint.
    /// </summary>
    public static BooleanSwitch FrmrHolderLog = BooleanSwitchHolder.Create("FrmrHolderLog", "Лог запросов холдера ФРМР");

    private TimeSpan ReqestTimeSpan = TimeSpan.FromSeconds(60);

    public FrmrHolder() : base() { }

    /// <summary>
    /// Adds four process names to the base list, and Prepare dispatches on the same names. A name
    /// added here needs a matching case in Prepare, or the process reaches Prepare and does
    /// nothing.
    /// </summary>
    public override List<ProcessKey> GetProcessKeys()
    {
      List<ProcessKey> processKeys = base.GetProcessKeys();
      processKeys.Add(new ProcessKey("FrmrLoad", null));
      processKeys.Add(new ProcessKey("SendChangesFRMR", null));
      processKeys.Add(new ProcessKey("LoadLpuPersons", null));
      processKeys.Add(new ProcessKey("LoadPersonsRegion", null));
      return processKeys;
    }
    /// <summary>
    /// Creates the REST client only once and keeps it across repeated starts. If the
    /// CRServiceAddress parameter is missing, the method logs that fact and returns with no client.
    /// The holder still starts, but every later GetResponse call throws.
    /// </summary>
    protected override void OnStart(Dictionary<string, object> data)
    {
      base.OnStart(data);
      if (restClient == null)
      {
        // The same parameter is read again in CreateToken to build the token audience, so the base
        // URL and the token audience always come from one value.
        string baseUrl = CI.GetParameterValue("CRServiceAddress");
        if (string.IsNullOrEmpty(baseUrl))
        {
          TraceWrapper.WriteLine("FrmrHolder: Отсутствует или пуст параметр холдера \"CRServiceAddress\"");
          return;
        }
        // MaxTimeout is in milliseconds, so each request gets 10 seconds.
        var options = new RestClientOptions(baseUrl)
        {
          MaxTimeout = 10000
        };
        restClient = new RestClient(options);
      }
    }
    /// <summary>
    /// Disposes the client and clears the field, so the next OnStart reads CRServiceAddress again
    /// and builds a new client from it.
    /// </summary>
    protected override void OnStop()
    {
      base.OnStop();
      if (restClient != null)
        restClient.Dispose();
      restClient = null;
    }
    /// <summary>
    /// Builds one request relative to the client's base URL, sends it synchronously, and returns
    /// the raw response without interpreting the status. Callers pass the response to CheckIsError.
    /// If the client was never created, the method throws instead of sending anything.
    /// </summary>
    public RestResponse GetResponse(string url, Method method, string? body = null, string? token = null)
    {
      if (restClient != null)
      {
        RestRequest request = new RestRequest(url, method);

        // Only the Authorization header depends on the token. An empty or null token sends the
        // request unauthenticated, which is how RrmrLoader calls the login endpoint.
        if (!string.IsNullOrEmpty(token))
        {
          request.AddHeader("Authorization", "Bearer " + token);
        }


        // A body is attached only when it is non-empty, so GET and DELETE requests built by
        // SendObject carry no content type.
        if (!string.IsNullOrEmpty(body))
        {
          request.AddParameter("application/json", body, ParameterType.RequestBody);
          request.AddHeader("Content-Type", "application/json");
        }
        request.AddHeader("charset", "utf-8");
        // RestSharp's synchronous Execute reports transport failures in the response's
        // ErrorException and ErrorMessage rather than by throwing. CheckIsError reads those
        // fields.
        RestResponse response = restClient.Execute(request);

        if (FrmrHolderLog.Enabled)
        {
          // The match on "/auth.svc" is an exact string comparison. If the login path changes,
          // credentials and tokens would appear in the log unless this check changes with it.
          bool isAuthRequest = url == "/auth.svc";
          TraceWrapper.WriteLine(string.Format("Логирование запроса - URL:{0} Method:{1}\nRequest: {2}", url, method, isAuthRequest ? "***" : body), Name, LogLevel.Warning);
          TraceWrapper.WriteLine("Логирование ответа - URL:" + url + "\nResponse: " + (isAuthRequest ? "***" : response.Content), Name, LogLevel.Warning);
        }
        return response;
      }
      else
        throw new Exception("FrmrHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
    }
    /// <summary>
    /// Dispatches on process.Name and reports results through processOutput. Errors go under
    /// "errorMessage", notices under "message", and general load messages under "Message", each as
    /// a client message-box process. Unknown names fall through without effect.
    /// </summary>
    public override void Prepare(Process process, ProcessOutput processOutput)
    {
      // The RRMR choice is made once per call. It affects only FrmrLoad and LoadLpuPersons.
      // SendChangesFRMR and LoadPersonsRegion always use the FRMR requests.
      bool rrmr = FRMR_person.IsRRMR();
      switch (process.Name)
      {
        case "FrmrLoad":
          {
            // The SNILS comes from process.Object and is used as given, without the space and
            // hyphen stripping that LoadFRMRPersons applies.
            string snils = process.Object as string;
            FRMR_person person = null;
            if (rrmr)
            {
              // The loader authorizes in its constructor. If that fails, the error is already in
              // processOutput and person stays null.
              RrmrLoader rrmrLoader = new RrmrLoader(this, processOutput);
              if (rrmrLoader.IsAuthorized)
                person = rrmrLoader.LoadPersonRRMR(snils);
            }
            else
              person = LoadPersonFRMR((string)snils, processOutput);

            // With a "NeedReturn" parameter and a loaded person, the general message is cleared
            // and the person is returned under the process key. A success box is not shown in that
            // case. A failed load still leaves its message.
            if (process.GetParameter("NeedReturn") != null && person != null)
            {
              processOutput["Message"] = null;
              processOutput[process] = person;
              return;
            }
            break;
          }
        case "SendChangesFRMR":
          {
            string caption = "Выгрузка изменений ФРМР";
            // The person must already exist locally. It is looked up by SNILS without the extra
            // RRMR attributes, because SendChanges refetches everything it needs.
            if (TryGetPerson(process.Object as string, out FRMR_person person, false))
            {
              SendChanges(person, processOutput);
              // The success box appears only if SendChanges set neither an error nor the "nothing
              // to send" notice. Either of those already tells the user the outcome.
              if ((processOutput["errorMessage"] == null) && (processOutput["message"] == null))
                processOutput["successMessage"] = CreateMessage("Изменения успешно выгружены", caption);
              return;
            }
            // Reached only when no stored person matches the SNILS.
            processOutput["errorMessage"] = CreateMessage("Для сотрудника нет данных в ФРМР", caption, true);
            break;
          }
        case "MarkToDelete":
          {
            // Setting status 3 changes nothing on the service yet. The next SendChanges sends a
            // DELETE for the object, and the local record is deleted only after the service
            // accepts it.
            if (process.Object is IFrmr file)
              file.ObjectStatus.Value = 3;
            break;
          }
        case "LoadLpuPersons":
          {
            // A failed RRMR login stops here with its error already recorded. The FRMR path below
            // needs no separate login, because each request carries a signed token.
            if (rrmr)
            {
              RrmrLoader rrmrLoader = new RrmrLoader(this, processOutput);
              if (!rrmrLoader.IsAuthorized)
                break;
              rrmrLoader.LoadLpuPersonsRRMR();
            }
            else
              LoadLpuPersonsFRMR();
            break;
          }
        case "LoadPersonsRegion":
          {
            // Builds a 13-character code from the region code, with the code first and zeros after
            // it. For example, 7 becomes "0700000000000" and 45 becomes "4500000000000". The code
            // is then compared for equality with LPU_SETTINGS.RegionCode.
            int regCode = Configuration.GetOksmRegionCode();
            string soato;
            if (regCode < 10)
              soato = $"0{regCode}00000000000";
            else
              soato = $"{regCode}00000000000";

            // Selects the worker SNILS of every post whose division belongs to an LPU with that
            // region code. A worker with several posts appears several times, which
            // LoadFRMRPersons removes with Distinct.
            PriteTra.Common.QueryValueResult oksmDataResult = new QueryValue()
            {
              EntityName = POST._Entity,
              Value = new LexemList { new Path(POST.sipWorker, WORKER.siaSnils) },
              Condition = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.siaRegionCode), new ConstOperand(soato))
            }.Run();
            LoadFRMRPersons(oksmDataResult);
            break;
          }
      }
    }

    #region methods
    /// <summary>
    /// Loads one person from FRMR and persists it right away, unlike the batched LoadFRMRPersons.
    /// The stored copy is replaced only after a successful fetch, so a failed request leaves the
    /// old record in place.
    /// </summary>
    private FRMR_person LoadPersonFRMR(string snils, ProcessOutput? processOutput = null)
    {
      FRMR_person person = GetClearPerson(snils);
      if (ActualPersonRecieved(person, out string error))
      {
        // The old record is deleted before the new one is saved, so only one FRMR_person per SNILS
        // remains. TryGetPerson finds only the first match, so any further duplicates are left as
        // they are.
        if (TryGetPerson(snils, out FRMR_person oldPerson))
          oldPerson.Delete();
        person.Save();
      }
      else
        person = null;
      // On success the error is empty and the success text is shown. With a processOutput it
      // becomes a message box, otherwise a trace line.
      LeaveMessage(error, snils, processOutput);
      return person;
    }
    private void LoadLpuPersonsFRMR()
    {
      // Selects the SNILS of workers who have at least one post whose division's branch belongs to
      // the current LocalConfiguration.LpuMain. Each row's first value is the SNILS, as
      // LoadFRMRPersons expects.
      PriteTra.Common.QueryValueResult snilsResults = new QueryValue()
      {
        EntityName = WORKER._Entity,
        Value = new Path(WORKER.siaSnils),
        Condition = new CriterionChildExists()
        {
          Path = new Path(WORKER.sicPosts),
          EntityName = POST._Entity,
          Condition = new Criterion(
                  new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                  new BaseObjectOperand(LocalConfiguration.LpuMain))
        }
      }.Run();
      LoadFRMRPersons(snilsResults);
    }
    /// <summary>
    /// Refreshes many people in one pass. It sends one GET per distinct SNILS, then runs all
    /// deletes and saves together as one composite process at the end.
    /// </summary>
    private void LoadFRMRPersons(PriteTra.Common.QueryValueResult snilsResults)
    {
      List<string> snilses = new List<string>(snilsResults.Count);
      foreach (var value in snilsResults)
      {
        // SNILS values are normalized by removing spaces and hyphens, for example "123-456-789 01"
        // becomes "12345678901". Null, non-string and empty values are skipped.
        string snils = (value[0] as string)?.Replace(" ", "").Replace("-", "");
        if (!string.IsNullOrEmpty(snils))
          snilses.Add(snils);
      }
      // Distinct runs after normalization, so differently formatted copies of one SNILS produce a
      // single request.
      snilses = new List<string>(snilses.Distinct());


      // Existing records are looked up in one IN query on the normalized values. A stored SNILS
      // that still contains spaces or hyphens will not match and so will not be replaced.
      Dictionary<string, FRMR_person> oldPersons = GetOldPersonsBySnils(snilses);

      // The blank process only collects child processes. Nothing is written to storage until
      // blank.Run at the end.
      Process blank = new Process("BLANK_PROCESS");
      foreach (string snils in snilses)
      {
        FRMR_person person = GetClearPerson(snils);
        // Each fetch is independent. A rejected SNILS is logged and skipped, and its old record is
        // kept. An exception from GetResponse or CreateToken stops the whole loop before anything
        // is saved.
        if (ActualPersonRecieved(person, out string error))
        {
          // The delete is queued ahead of the save for the same SNILS, so the old and new records
          // are not stored side by side once the batch runs.
          if (oldPersons.TryGetValue(snils, out FRMR_person oldPerson))
            blank.Add(DeleteProcess.Create(oldPerson));
          blank.Add(SaveProcess.Create(person));
        }
        // No processOutput is passed, so each outcome, success or error, goes to the trace log
        // rather than to the user.
        LeaveMessage(error, snils);
      }
      blank.Run();
    }
    /// <summary>
    /// Uploads local changes for one person. It first refetches the person with every attribute the
    /// request bodies and URLs need, then sends the changed objects one at a time, in
    /// GetChangedObjects order.
    /// </summary>
    private void SendChanges(FRMR_person person, ProcessOutput processOutput)
    {
      person.FetchAttributes = FetchPerson();
      person.Fetch();
      // i counts the objects attempted, not the objects accepted. If the first send fails, i is 1
      // and the "nothing to send" notice is suppressed in favour of the error.
      int i = 0;
      foreach (IFrmr frmrObject in GetChangedObjects(person))
      {
        i += 1;
        // Sending stops at the first rejected object, leaving later objects for another run. It
        // also stops after a person with status 3 has been deleted, so that person's children are
        // not sent.
        if (!TrySendObject(frmrObject, processOutput) || (person.ObjectStatus.Value == 3))
          break;
      }
      // No object had a status other than 2, so no request was made.
      if (i == 0)
        processOutput["message"] = CreateMessage("Изменений для отправки не обнаружено", "Выгрузка данных фрмр");
    }
    /// <returns>
    /// словарь : ключ - снилс, значение - сотрудник ФРМР
    /// </returns>
    private Dictionary<string, FRMR_person> GetOldPersonsBySnils(List<string> snilses)
    {
      Dictionary<string, FRMR_person> outputResult = new Dictionary<string, FRMR_person>();
      // Runs one query over all given SNILS and returns the matches keyed by SNILS. If several
      // stored records share a SNILS, the later one overwrites the earlier, so only that one is
      // deleted by the caller.
      foreach (FRMR_person person in new PriteTra.Expression.Query("AKUZ.FRMR_person")
      {
        ReturnAttributes = new PathsCollection
                {
                  new Path(FRMR_person.siasnils)
                },
        Condition = new Criterion(
                       new Path(FRMR_person.siasnils),
                       new ConstOperand(snilses),
                       CriterionOperator.In
                    )
      }.Run())
        outputResult[person.snils.Value] = person;
      return outputResult;
    }
    /// <summary>
    /// Fetches the full person record from the service and fills the given unsaved person and its
    /// children from it. The method returns false with the error text when CheckIsError reports a
    /// problem. In that case the person is left only partly filled or not filled at all.
    /// </summary>
    private bool ActualPersonRecieved(FRMR_person person, out string errorMessage)
    {
      Method method = Method.Get;
      string oidMo = person.OidMo.Value;
      // The mo value comes from person.OidMo, and mr and snils come from the values GetClearPerson
      // set. None of the values are escaped.
      string url = $"/person/full?mo={oidMo}&mr={person.mr.Value}&snils={person.snils.Value}";
      RestResponse response = GetResponse(url, method, null, CreateToken());

      // Every request gets a new token, so each call signs a JWT.
      if (CheckIsError(response, out errorMessage))
        return false;

      string content = response.Content;

      // Called only after CheckIsError, so the content is known to be non-empty. Malformed JSON
      // with an OK status would still reach the parser.
      FillObjectsFromJson(person, content);
      return true;
    }
    /// <summary>
    /// Creates an unsaved person holding only a SNILS and mr = true. This is the minimum
    /// ActualPersonRecieved needs to build its URL and the minimum the RRMR path needs for a new
    /// record.
    /// </summary>
    private static FRMR_person GetClearPerson(string snils)
    {
      FRMR_person person = FRMR_person.GetInstance(true, null);
      person.snils.Value = snils;
      person.mr.Value = true;
      return person;
    }
    /// <summary>
    /// Finds the first stored person with exactly this SNILS. Without isRrmr only the default
    /// attributes are read. With it, card ids, services, temporary absences, addresses and
    /// documents are also fetched, so the person can be reconciled and saved.
    /// </summary>
    private static bool TryGetPerson(string snils, out FRMR_person person, bool isRrmr = false)
    {
      PriteTra.Expression.Query query = new PriteTra.Expression.Query(FRMR_person._Entity, new Criterion(new Path(FRMR_person.siasnils), new ConstOperand(snils)));
      if (isRrmr)
      {
        query.ReturnAttributes = new PathsCollection()
        {
          new Path(FRMR_person.siasnils),
          new Path(FRMR_person.sicFrmrPersonCards, FRMR_person_card.siaid),
          new Path(FRMR_person.sicFrmrPersonCards, FRMR_person_card.sicFrmrServices),
          new Path(FRMR_person.sicFrmrPersonCards, FRMR_person_card.sictemporaryDerelictions),
          new Path(FRMR_person.sicFrmrPersonAddresss),
          new Path(FRMR_person.sicFrmrPersonDocuments)
        };
      }

      var dataResult = query.Run();
      person = null;
      // If there are several matches, the first row wins and the others are ignored.
      if (dataResult.Count > 0)
      {
        person = (FRMR_person)dataResult[0];
        return true;
      }
      return false;
    }
    /// <summary>
    /// Reports the outcome of one load. Without a processOutput, such as in batch loads, it writes
    /// a trace line naming the SNILS. With one, it puts a message box under "Message" and replaces
    /// any earlier message there.
    /// </summary>
    public static void LeaveMessage(string error, string snils, ProcessOutput? processOutput = null)
    {
      if (processOutput == null)
      {
        TraceWrapper.WriteLine(string.IsNullOrEmpty(error) ? "Данные сотрудника со снилс " + snils + " успешно загружены" :
                                                                            "Ошибка при загузке данных сотрудника со снилс " + snils + ": " + error, Name, LogLevel.Warning);
        return;
      }
      var caption = "Загрузка данных ФРМР";
      string text = string.IsNullOrEmpty(error) ? "Данные успешно загружены" : error;
      processOutput["Message"] = CreateMessage(text, caption);
    }

    /// <summary>
    /// Fills the person from the "content" object and marks it status 2, then builds the child
    /// objects. Single objects are set on reference fields. Lists are added to child collections
    /// whose field names are given by the dictionary below.
    /// </summary>
    private void FillObjectsFromJson(FRMR_person person, string json)
    {
      DataObject contentObj = DataObject.GetFromJson(json).GetDataObject("content");
      person.FillFromDataObject(contentObj);
      // Status 2 is set before the children are added, so a freshly loaded person and all its
      // children count as unchanged and are not sent back by SendChanges.
      person.ObjectStatus.Value = 2;

      // The common-education and accreditation objects are optional. When their keys are absent or
      // empty, the person's references stay unset.
      if (!contentObj.IsNullOrEmpty("educationCommon"))
      {
        DataObject objMain = contentObj.GetDataObject("educationCommon");
        FRMR_person_education_common educationCommon = FRMR_person_education_common.GetInstance(true, person.Apartment);
        FillNewObject(educationCommon, objMain, person.snils.Value);
        person.FrmrPersonEducationCommon = educationCommon;
      }
      if (!contentObj.IsNullOrEmpty("personAccreditation"))
      {
        DataObject objMain = contentObj.GetDataObject("personAccreditation");
        FRMR_person_education_accreditation accreditation = FRMR_person_education_accreditation.GetInstance(true, person.Apartment);
        FillNewObject(accreditation, objMain, person.snils.Value);
        person.FrmrPersonEducationAccreditation = accreditation;
      }

      // Each key is a JSON list name under "content", and each value is the name of the
      // FRMR_person field holding that collection. A value that is not a ChildList field name
      // fails the lookup or the cast below.
      Dictionary<string, string> editorsByKeys = new Dictionary<string, string>();
      editorsByKeys.Add("personCard", "FrmrPersonCards");
      editorsByKeys.Add("educationCert", "FrmrPersonEducationCerts");
      editorsByKeys.Add("educationExt", "FrmrPersonEducationExts");
      editorsByKeys.Add("educationPostgraduate", "FrmrPersonEducationPostgraduates");
      editorsByKeys.Add("educationProf", "FrmrPersonEducationProfs");
      editorsByKeys.Add("personQualification", "FrmrPersonEducationQualifications");
      editorsByKeys.Add("personNomination", "FrmrPersonNominations");
      editorsByKeys.Add("personOrganization", "FrmrPersonProfOrganizations");

      foreach (KeyValuePair<string, string> keyValue in editorsByKeys)
      {
        DataObjectList objs = contentObj.GetList(keyValue.Key);
        // Children are added to the existing collection without clearing it. This works because
        // the person comes from GetClearPerson and its collections start empty.
        ChildList editor = (ChildList)person.Fields[keyValue.Value];
        foreach (DataObject dataObj in objs)
        {
          // AddNewChild attaches the child to the person, so saving the person later also saves
          // the child.
          IFrmr frmrObj = (IFrmr)editor.AddNewChild();
          FillNewObject(frmrObj, dataObj, person.snils.Value);
        }
      }
    }

    /// <summary>
    /// Every child loaded from the service gets the parent's SNILS, because GetRequestUrl builds
    /// every child URL from the child's own snils. Status is set to 2 after filling, so the value
    /// in the data does not decide the status.
    /// </summary>
    private void FillNewObject(IFrmr frmr_object, DataObject data, string snils)
    {
      frmr_object.FillFromDataObject(data);
      frmr_object.snils.Value = snils;
      frmr_object.ObjectStatus.Value = 2;
    }
    /// <summary>
    /// Wraps text in a client message-box process. Callers store it in processOutput, so the box is
    /// shown on the client rather than raised on the server.
    /// </summary>
    private static Process CreateMessage(string text, string caption, bool isError = false)
    {
      return new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
      {
        Caption = caption,
        Text = text,
        Icon = isError ? MessageBoxIcon.Error : MessageBoxIcon.Information,
        Buttons = MessageBoxButtons.OK
      });
    }
    /// <summary>
    /// Yields lazily, so SendChanges can stop after a failed send without the remaining collections
    /// being read. The person comes first when changed, which lets a deleted person end the upload
    /// before its children are touched.
    /// </summary>
    private IEnumerable<IFrmr> GetChangedObjects(FRMR_person person)
    {
      // Status values other than 2 are treated as pending. That includes 0 for new objects, 3 for
      // objects marked for deletion, and the value SaveFrmr sets after an edit.
      if (person.ObjectStatus.Value != 2)
        yield return person;

      if ((person.FrmrPersonEducationCommon != null) && (person.FrmrPersonEducationCommon.ObjectStatus.Value != 2))
        yield return person.FrmrPersonEducationCommon;

      // Education collections follow the common-education object, then cards, qualifications,
      // nominations and professional organizations. Objects in the same collection keep their
      // collection order.
      foreach (FRMR_person_education_prof frmrObject in person.FrmrPersonEducationProfs)
        if (frmrObject.ObjectStatus.Value != 2)
          yield return frmrObject;
      foreach (FRMR_person_education_postgraduate frmrObject in person.FrmrPersonEducationPostgraduates)
        if (frmrObject.ObjectStatus.Value != 2)
          yield return frmrObject;
      foreach (FRMR_person_education_ext frmrObject in person.FrmrPersonEducationExts)
        if (frmrObject.ObjectStatus.Value != 2)
          yield return frmrObject;
      foreach (FRMR_person_education_cert frmrObject in person.FrmrPersonEducationCerts)
        if (frmrObject.ObjectStatus.Value != 2)
          yield return frmrObject;
      foreach (FRMR_person_card frmrObject in person.FrmrPersonCards)
        if (frmrObject.ObjectStatus.Value != 2)
          yield return frmrObject;
      foreach (FRMR_person_education_qualification frmrObject in person.FrmrPersonEducationQualifications)
        if (frmrObject.ObjectStatus.Value != 2)
          yield return frmrObject;
      foreach (FRMR_person_nomination frmrObject in person.FrmrPersonNominations)
        if (frmrObject.ObjectStatus.Value != 2)
          yield return frmrObject;
      foreach (FRMR_person_prof_organization frmrObject in person.FrmrPersonProfOrganizations)
        if (frmrObject.ObjectStatus.Value != 2)
          yield return frmrObject;
    }

    /// <summary>
    /// Sends one object and applies the result locally. On failure it records an error whose
    /// caption holds the object path and method, then returns false. On success it deletes or
    /// resaves the object immediately, so objects sent before a later failure stay synchronized.
    /// </summary>
    private bool TrySendObject(IFrmr frmr_object, ProcessOutput processOutput)
    {
      // Status 3 selects DELETE and status 0 selects POST. Every other pending status, including
      // the 1 set by SaveFrmr, selects PUT.
      Method method =
              frmr_object.ObjectStatus.Value == 3 ? Method.Delete :
              (frmr_object.ObjectStatus.Value == 0 ? Method.Post : Method.Put);

      RestResponse response = SendObject(frmr_object, method);
      if (CheckIsError(response, out string errorMessage))
      {
        string errorText = string.Format("Ошибка при отправке изменений: {0}; метод: {1}", frmr_object.Path, method);
        // Each failure overwrites "errorMessage". SendChanges stops at the first failure, so only
        // one error is shown per upload.
        processOutput["errorMessage"] = CreateMessage(errorMessage, errorText, true);
        return false;
      }
      else
      {
        // A DELETE accepted by the service removes the local object as well. Its status stays 3 in
        // memory, which is what SendChanges checks to stop the loop.
        if (method == Method.Delete)
          frmr_object.Delete();
        else
        {
          // For a POST the service returns the new record's entityId under content.entityId. It
          // must be stored, because later PUT and DELETE URLs for that object append it.
          if (method == Method.Post)
            frmr_object.EntityId = DataObject.GetFromJson(response.Content).GetDataObject("content").GetString("entityId");

          frmr_object.ObjectStatus.Value = 2;
          // The object is saved at once through the kernel save process rather than queued, so its
          // status 2 and entityId persist even if a later object in the same upload fails.
          KernelSaveProcess.Create((BaseObject)frmr_object).Run();
        }
        return true;
      }
    }
    /// <summary>
    /// Builds the URL for the object and method, adds a JSON body only for POST and PUT, and sends
    /// the request with a new token.
    /// </summary>
    private RestResponse SendObject(IFrmr frmr_object, Method method)
    {
      string requestUrl = GetRequestUrl(frmr_object, method);
      string? body = null;
      if ((method == Method.Post) | (method == Method.Put))
      {
        // FrmrHelper fills the data object from the entity and may vary the fields with the
        // method, so POST and PUT bodies for the same object can differ.
        DataObject dataObj = DataObject.GetNewInstance("f");
        FrmrHelper.FillDataObject(frmr_object, dataObj, method);
        body = dataObj.SerializeToJson();
      }
      return GetResponse(requestUrl, method, body, CreateToken());
    }
    /// <summary>
    /// Builds a path and query string relative to the client base, with mo and snils always taken
    /// from the object itself. For example, a non-person object with Path "x/y", mo "M", snils "S"
    /// and EntityId "E" sent with PUT gives "/x/y?mo=M&amp;snils=S&amp;entityId=E".
    /// </summary>
    private string GetRequestUrl(IFrmr frmr_object, Method method)
    {
      string requestUrl = string.Empty;
      string? mo = frmr_object.mo;
      string snils = frmr_object.snils.Value;

      // Persons and professional-education objects add mr=true for every method.
      if ((frmr_object is FRMR_person) | (frmr_object is FRMR_person_education_prof))
        requestUrl = frmr_object.Path + "?mo=" + mo + "&mr=true" + "&snils=" + snils;
      else if (frmr_object is FRMR_person_card card)
      {
        string? lastName = ((BaseObject)card).GetAttributeAsString(new Path(FRMR_person_card.sipFrmrPerson, FRMR_person.sialastName));
        // A card adds the parent person's last name only for POST. For PUT and DELETE the URL
        // stays empty here and falls through to the generic form below.
        if (method == Method.Post)
          requestUrl = frmr_object.Path + "?mo=" + mo + "&lastName=" + lastName + "&snils=" + snils;
      }

      // The generic form is used for every other type, and for cards sent with any method but
      // POST.
      if (string.IsNullOrEmpty(requestUrl))
        requestUrl = frmr_object.Path + "?mo=" + mo + "&snils=" + snils;

      if ((method == Method.Put) | (method == Method.Delete))
      {
        // A person is identified by mo and snils alone. Every other type needs its entityId for
        // PUT and DELETE, which is why POST stores it in TrySendObject.
        if ((frmr_object is FRMR_person) == false)
        {
          string requestIdPart = "&entityId=" + frmr_object.EntityId;
          requestUrl += requestIdPart;
        }
      }

      // The leading slash is added only when the entity's Path lacks one, so either form of Path
      // produces the same request.
      if (!requestUrl.StartsWith("/"))
        requestUrl = "/" + requestUrl;
      return requestUrl;
    }
    /// <summary>
    /// Turns a response into an error text and returns true when that text is non-empty. An empty
    /// body is always an error, whatever the status. Any status not listed below is also treated as
    /// an error, because the default format text is never empty.
    /// </summary>
    private static bool CheckIsError(RestResponse restResponse, out string error)
    {
      error = string.Empty;
      if (string.IsNullOrEmpty(restResponse.Content))
      {
        error = "Ответ вернулся пустой. Обратитесь к администратору!";
        return true;
      }


      // This fallback text, taken from the transport exception, then the error message, then the
      // raw body, is used only in the redirect case.
      string errorTryGetMessage = restResponse.ErrorException != null ?
                                restResponse.ErrorException.Message :
                                restResponse.ErrorMessage ?? restResponse.Content;

      switch (restResponse.StatusCode)
      {
        // A 200 can still carry a service-side failure in errorUserMessage. A non-empty value
        // becomes an error. If the field is absent or empty, the response counts as success.
        case HttpStatusCode.OK:
          {
            if (restResponse.Content != null)
            {
              DataObject obj = DataObject.GetFromJson(restResponse.Content);
              if (!obj.IsNullOrEmpty("errorUserMessage"))
                error = obj.GetString("errorUserMessage") == null ? null : "Неизвестная ошибка получения/отправки сообщений:" + obj.GetString("errorUserMessage");
            }
            break;
          }
        case HttpStatusCode.BadRequest:
          {//Ошибка запроса - неправильный формат запроса
            if (restResponse.Content != null)
            {
              try
              {
                DataObject obj = DataObject.GetFromJson(restResponse.Content);
                // The non-short-circuit & means GetString runs even when "message" is absent.
                if (obj.Contains("message") & obj.GetString("message") != null)
                  error = string.Format("Ошибка получения/отправки сообщений.Статус: {0}", obj.GetString("message"));
              }
              catch
              {
                // A 400 body that is not valid JSON makes its raw text the error, so malformed
                // replies are still reported.
                error = string.Format("Ошибка получения/отправки сообщений.Статус: {0}", restResponse.Content);
              }
            }
            break;
          }
        case HttpStatusCode.Created:
          {
            if (restResponse.Content != null)
            {
              DataObject obj = DataObject.GetFromJson(restResponse.Content);
              // A 201 with errorUserMessage present but null is explicitly success. A non-null
              // value becomes an error. A 201 without the field keeps the empty text and counts as
              // success.
              if (obj.Contains("errorUserMessage") & obj.GetString("errorUserMessage") == null)
                error = null;
              else if (obj.GetString("errorUserMessage") != null)
                error = string.Format("Неизвестная ошибка получения/отправки сообщений: {0}", obj.GetString("errorUserMessage"));
            }
            break;
          }
        case HttpStatusCode.TemporaryRedirect:
          {
            error = string.Format("Ошибка получения/отправки сообщений: {0}. Статус: Перенаправление на URL, который необходимо использовать для доступа к ресурсу. Адрес нового месторасположения указывается в поле Location в заголовке ответа сервера.", errorTryGetMessage);
            break;
          }
        case HttpStatusCode.Unauthorized:
          {
            error = string.Format("Ошибка получения/отправки сообщений.Статус: Требуется авторизация", errorTryGetMessage);
            break;
          }
        case HttpStatusCode.Forbidden:
          {
            error = string.Format("Ошибка получения/отправки сообщений.Недостаточно прав для осуществления операции.");
            break;
          }
        case HttpStatusCode.RequestTimeout:
          {
            error = string.Format("Ошибка получения/отправки сообщений.Превышено максимальное время обработки запроса.");
            break;
          }
        case HttpStatusCode.NotFound:
          {
            error = string.Format($"Ошибка получения/отправки сообщений.Запись не найдена");
            break;
          }
        case HttpStatusCode.InternalServerError:
          {
            error = string.Format("Ошибка при обработке данных на сервисе-получателе данных.");
            break;
          }

        default:
          // ErrorMessage may be null here. The formatted text still contains the fixed prefix, so
          // the method returns true for the status.
          error = string.Format("Неизвестная ошибка получения/отправки сообщений: {0}", restResponse.ErrorMessage);
          break;
      }
      return !string.IsNullOrEmpty(error);
    }
    /// <summary>
    /// Marks a synchronized object as changed locally so the next SendChanges sends it. Only
    /// objects with status 2 are touched, so new objects (0) keep their POST and marked deletions
    /// (3) keep their DELETE.
    /// </summary>
    public static void SaveFrmr(IFrmr frmr_object)
    {
      if (frmr_object.ObjectStatus.Value == 2)
      {
        bool modified = false;

        // Documents and addresses have no upload of their own in GetChangedObjects. Any edited or
        // new document or address marks the owning person changed, so they go out with the
        // person's PUT.
        if (frmr_object is FRMR_person person)
        {
          foreach (FRMR_person_document doc in person.FrmrPersonDocuments)
            modified |= doc.IsModified() | doc.IsNew;
          foreach (FRMR_person_address addr in person.FrmrPersonAddresss)
            modified |= addr.IsModified() | addr.IsNew;
        }
        // The object's own modification is combined with the child flags, so either kind of change
        // triggers the update.
        modified |= frmr_object.IsModified();

        if (modified)
        {
          // Status 1 is not 0 or 3, so TrySendObject later picks PUT. modifyDate records the local
          // change time from LocalConfiguration.
          frmr_object.ObjectStatus.Value = 1;
          frmr_object.modifyDate.Value = LocalConfiguration.GetDateTime();
        }
      }
    }
    #endregion Methods
    /// <summary>
    /// Builds a compact JWT whose header names the algorithm and embeds the certificate. The
    /// payload carries the client entity id as sub, the service authority as aud, and an issue time
    /// with a five-minute expiry. The signature comes from the certificate's private key.
    /// </summary>
    public string CreateToken()
    {
      // The thumbprint parameter has the form "Location|thumbprint", as parsed by GetCertificate.
      // A value without the separator finds no certificate and throws here.
      X509Certificate2 certificate = GetCertificate(GetParameterValue("CRCertificateThumbprint"));
      if (certificate == null)
        throw new Exception("По заданному отпечатку сертификат не найден.");

      header head = new header();
      string algorithm = certificate.SignatureAlgorithm.Value;
      string alg = string.Empty;
      // The header label is chosen from the certificate's signature algorithm OID. All five OIDs
      // under 1.2.840.113549 map to RS256, and the one listed GOST OID maps to ECGOST3410-2012.
      // Any other OID leaves alg empty, but signing still proceeds by key type below.
      switch (algorithm)
      {
        case "1.2.840.113549.1.1.11":
          alg = "RS256";
          break;
        case "1.2.840.113549.1.1.5":
          alg = "RS256";
          break;
        case "1.2.840.113549.1.1.12":
          alg = "RS256";
          break;
        case "1.2.840.113549.1.1.13":
          alg = "RS256";
          break;
        case "1.2.840.113549.1.1.4":
          alg = "RS256";
          break;
        case "1.2.643.7.1.1.3.2":
          alg = "ECGOST3410-2012";
          break;
      }
      head.alg = alg;
      // x5c holds the DER certificate in standard Base64, not Base64url, inside a one-element
      // array, as the JWT x5c header requires.
      head.x5c = new string[] { Convert.ToBase64String(certificate.Export(X509ContentType.Cert)) };

      payload body = new payload();
      body.sub = Configuration.FederalServiceClientEntityId();
      if (Uri.TryCreate(GetParameterValue("CRServiceAddress"), UriKind.Absolute, out Uri? result))
        body.aud = result.GetLeftPart(UriPartial.Authority);
      else
        throw new Exception("В параметрах холдера CovidRegistryHolder не указано или неверно указано значение параметра холдера CRServiceAddress");
      // Both times come from one UtcNow reading, so exp is always exactly 300 seconds after iat.
      DateTime currDate = DateTime.UtcNow;
      body.iat = U.UTCDateTimeToUnixTimeSeconds(currDate);
      body.exp = U.UTCDateTimeToUnixTimeSeconds(currDate.AddMinutes(5));

      // The header and payload are each serialized to JSON and Base64url-encoded, then joined with
      // a dot. That joined text is the exact string that gets signed.
      string headEncoded = Base64UrlEncoder.Encode(JsonConvert.SerializeObject(head));
      string json = JsonConvert.SerializeObject(body);
      var bodyEncoded = Base64UrlEncoder.Encode(Encoding.UTF8.GetBytes(json));

      string data = headEncoded + "." + bodyEncoded;

      AsymmetricAlgorithm algorithmObject = X509CertificateHelper.GetPrivateKeyAlgorithm(certificate);
      if (algorithmObject is RSA rsa)
      {
        // RSA always signs with SHA-256 and PKCS#1, matching the RS256 the header names for every
        // RSA certificate.
        var raw = rsa.SignData(Encoding.UTF8.GetBytes(data), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        return data + "." + Base64UrlEncoder.Encode(raw);
      }
      else if (algorithmObject is GostAsymmetricAlgorithm)
      {
        // For a GOST key the third segment is the whole encoded CMS message, not a bare signature
        // value. The certificate is left out of the CMS because the header already carries it.
        GostSignedCms signedCms = new GostSignedCms(new ContentInfo(Encoding.UTF8.GetBytes(data)), true);
        CmsSigner cmsSigner = new CmsSigner(certificate) { IncludeOption = X509IncludeOption.None };
        signedCms.ComputeSignature(cmsSigner, silent: false);
        byte[] raw = signedCms.Encode();
        return data + "." + Base64UrlEncoder.Encode(raw);
      }
      else if (algorithmObject == null)
        throw new Exception($"В сертификате с отпечатком {certificate.Thumbprint} отсутствует закрытый ключ");
      else
        throw new Exception($"Сертификат должен быть RSA или ГОСТ.");
    }

    /// <summary>
    /// Looks up a certificate in the personal (My) store of the named location by exact thumbprint.
    /// Expired or otherwise invalid certificates are also returned. The method returns null when
    /// the input has no separator or when no certificate matches.
    /// </summary>
    public static X509Certificate2? GetCertificate(string thumbprint)
    {
      X509Certificate2? outputCertificate = null;
      X509StoreHelper? store = null;
      // Only the first two segments are used, the location and then the thumbprint. Anything after
      // a second separator is ignored.
      string[] values = thumbprint.Split('|');
      if (values.Length > 1)
      {
        // The location must match the enum names exactly and is case-sensitive. Any other text
        // throws instead of returning null.
        if (values[0] == nameof(StoreLocation.LocalMachine))
          store = new X509StoreHelper(StoreName.My, StoreLocation.LocalMachine);
        else if (values[0] == nameof(StoreLocation.CurrentUser))
          store = new X509StoreHelper(StoreName.My, StoreLocation.CurrentUser);
        else
          throw new Exception("Некорректное наименование параметра : требовался LocalMachine или CurrentUser");
        store.Open(OpenFlags.ReadOnly);

        try
        {
          // If several certificates share the thumbprint, the first one found is returned. The
          // store is closed in the finally block even when Find throws.
          var collection = store.Find(X509FindType.FindByThumbprint, values[1], false);
          if (collection.Count > 0)
            outputCertificate = collection[0];
        }
        finally
        {
          store.Close();
        }
      }
      return outputCertificate;
    }
    /// <summary>
    /// Lists every attribute and child path SendChanges loads before uploading. An attribute that
    /// FrmrHelper or GetRequestUrl reads but is missing here would be empty at upload time. Each
    /// child fetch set is nested under its collection or reference path.
    /// </summary>
    private PathsCollection FetchPerson()
    {
      PathsCollection paths = new PathsCollection();
      paths.Add(new Path(FRMR_person.siaOidMo));
      paths.Add(new Path(FRMR_person.sichObjectStatus));
      paths.Add(new Path(FRMR_person.siamr));
      paths.Add(new Path(FRMR_person.siastudent));
      paths.Add(new Path(FRMR_person.siaoid));
      paths.Add(new Path(FRMR_person.sialastName));
      paths.Add(new Path(FRMR_person.siafirstName));
      paths.Add(new Path(FRMR_person.siapatronymic));
      paths.Add(new Path(FRMR_person.sichgender));
      paths.Add(new Path(FRMR_person.siabirthDate));
      paths.Add(new Path(FRMR_person.siasnils));
      paths.Add(new Path(FRMR_person.siainn));
      paths.Add(new Path(FRMR_person.siacitizenShipId));
      paths.Add(new Path(FRMR_person.sipcitizenShip, EHR_RUS_CTZ557.siaIdEHR));
      paths.Add(new Path(FRMR_person.sipcitizenShip, EHR_RUS_CTZ557.siaNameEHR));
      paths.Add(new Path(FRMR_person.siaoksmId));
      paths.Add(new Path(FRMR_person.sipoksm, EHR_RUS_O00015.siaIdEHR));
      paths.Add(new Path(FRMR_person.sipoksm, EHR_RUS_O00015.siaNameEHR));
      paths.Add(new Path(FRMR_person.siamilitaryRelationId));
      paths.Add(new Path(FRMR_person.sipmilitaryRelation, EHR_RUS_MLT559.siaIdEHR));
      paths.Add(new Path(FRMR_person.sipmilitaryRelation, EHR_RUS_MLT559.siaNameEHR));
      paths.Add(new Path(FRMR_person.siaphone));
      paths.Add(new Path(FRMR_person.siaemail));
      paths.Add(new Path(FRMR_person.siaisDisabled));
      paths.Add(new Path(FRMR_person.siadisabledGroupId));
      paths.Add(new Path(FRMR_person.sipdisabledGroup, EHR_RUS_P360COA3OB.siaIdEHR));
      paths.Add(new Path(FRMR_person.sipdisabledGroup, EHR_RUS_P360COA3OB.siaNameEHR));
      paths.Add(new Path(FRMR_person.siadisabledDate));
      paths.Add(new Path(FRMR_person.siacovid19));
      // GetCollection returns the nested set for a collection or reference path, so each child's
      // paths are fetched relative to that child.
      paths.GetCollection(new Path(FRMR_person.sicFrmrPersonDocuments)).Add(FetchPersonDocuments());
      paths.GetCollection(new Path(FRMR_person.sicFrmrPersonAddresss)).Add(FetchPersonAddresses());
      paths.GetCollection(new Path(FRMR_person.sipFrmrPersonEducationCommon)).Add(FetchCommon());
      paths.GetCollection(new Path(FRMR_person.sicFrmrPersonEducationProfs)).Add(FetchProf());
      paths.GetCollection(new Path(FRMR_person.sicFrmrPersonEducationPostgraduates)).Add(FetchPostgraduate());
      paths.GetCollection(new Path(FRMR_person.sicFrmrPersonEducationExts)).Add(FetchExt());
      paths.GetCollection(new Path(FRMR_person.sicFrmrPersonEducationCerts)).Add(FetchCert());
      paths.GetCollection(new Path(FRMR_person.sipFrmrPersonEducationAccreditation)).Add(FetchAccreditation());
      paths.GetCollection(new Path(FRMR_person.sicFrmrPersonEducationQualifications)).Add(FetchQualification());
      paths.GetCollection(new Path(FRMR_person.sicFrmrPersonCards)).Add(FetchCard());
      paths.GetCollection(new Path(FRMR_person.sicFrmrPersonNominations)).Add(FetchNomination());
      paths.GetCollection(new Path(FRMR_person.sicFrmrPersonProfOrganizations)).Add(FetchOrganization());
      return paths;
    }

    /// <summary>
    /// Documents are fetched with the person because SaveFrmr's change check and the person's
    /// upload both read them.
    /// </summary>
    private PathsCollection FetchPersonDocuments()
    {
      PathsCollection paths = new PathsCollection();
      paths.Add(new Path(FRMR_person_document.sichObjectStatus));
      paths.Add(new Path(FRMR_person_document.siasnils));
      paths.Add(new Path(FRMR_person_document.siaserial));
      paths.Add(new Path(FRMR_person_document.sianumber));
      paths.Add(new Path(FRMR_person_document.siapassDate));
      paths.Add(new Path(FRMR_person_document.siapassOrg));
      paths.Add(new Path(FRMR_person_document.siacodeOrg));
      paths.Add(new Path(FRMR_person_document.siadocumentId));
      paths.Add(new Path(FRMR_person_document.sipdocument, EHR_RUS_NN5MEATU5T.siaIdEHR));
      paths.Add(new Path(FRMR_person_document.sipdocument, EHR_RUS_NN5MEATU5T.siaNameEHR));
      return paths;
    }
    /// <summary>
    /// Address paths go through the linked FRMR_address entity, so the address details arrive
    /// together with the person-address row.
    /// </summary>
    private PathsCollection FetchPersonAddresses()
    {
      PathsCollection paths = new PathsCollection();
      paths.Add(new Path(FRMR_person_address.sichObjectStatus));
      paths.Add(new Path(FRMR_person_address.siaaddressId));
      paths.Add(new Path(FRMR_person_address.siaregDate));
      paths.Add(new Path(FRMR_person_address.sichaddressTypeId));
      paths.Add(new Path(FRMR_person_address.silFrmrAddress, FRMR_address.siaGARguid));
      paths.Add(new Path(FRMR_person_address.silFrmrAddress, FRMR_address.siaaoidArea));
      paths.Add(new Path(FRMR_person_address.silFrmrAddress, FRMR_address.siaaoidStreet));
      paths.Add(new Path(FRMR_person_address.silFrmrAddress, FRMR_address.siahouseid));
      paths.Add(new Path(FRMR_person_address.silFrmrAddress, FRMR_address.siaregion));
      paths.Add(new Path(FRMR_person_address.silFrmrAddress, FRMR_address.siaareaName));
      paths.Add(new Path(FRMR_person_address.silFrmrAddress, FRMR_address.siaprefixArea));
      paths.Add(new Path(FRMR_person_address.silFrmrAddress, FRMR_address.siastreetName));
      paths.Add(new Path(FRMR_person_address.silFrmrAddress, FRMR_address.siaprefixStreet));
      paths.Add(new Path(FRMR_person_address.silFrmrAddress, FRMR_address.siahouse));
      paths.Add(new Path(FRMR_person_address.silFrmrAddress, FRMR_address.siabuilding));
      paths.Add(new Path(FRMR_person_address.silFrmrAddress, FRMR_address.siaStruct));
      paths.Add(new Path(FRMR_person_address.silFrmrAddress, FRMR_address.siaflat));
      return paths;
    }
    /// <summary>
    /// The last path in each child set reaches the owning person's OidMo, so the child has its MO
    /// value loaded when GetRequestUrl builds its mo parameter.
    /// </summary>
    private PathsCollection FetchCommon()
    {
      PathsCollection paths = new PathsCollection();
      paths.Add(new Path(FRMR_person_education_common.sichObjectStatus));
      paths.Add(new Path(FRMR_person_education_common.siasnils));
      paths.Add(new Path(FRMR_person_education_common.siacommonId));
      paths.Add(new Path(FRMR_person_education_common.siainstitution));
      paths.Add(new Path(FRMR_person_education_common.siadocSerial));
      paths.Add(new Path(FRMR_person_education_common.siadocNumber));
      paths.Add(new Path(FRMR_person_education_common.siadocDate));
      paths.Add(new Path(FRMR_person_education_common.sicprofCourses, FRMR_profCourse.siadocDate));
      paths.Add(new Path(FRMR_person_education_common.sicprofCourses, FRMR_profCourse.siaprofCourseId));
      paths.Add(new Path(FRMR_person_education_common.sicprofCourses, FRMR_profCourse.sipprofCourse, EHR_RUS_NBV8GBTGNI.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_common.sicprofCourses, FRMR_profCourse.sipprofCourse, EHR_RUS_NBV8GBTGNI.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_common.sipFrmrPerson, FRMR_person.siaOidMo));
      return paths;
    }
    /// <summary>
    /// Professional education carries nested course rows. Their reference-book values are fetched
    /// as both id and name, so bodies can be built without further queries.
    /// </summary>
    private PathsCollection FetchProf()
    {

      PathsCollection paths = new PathsCollection();
      paths.Add(new Path(FRMR_person_education_prof.sichObjectStatus));
      paths.Add(new Path(FRMR_person_education_prof.siasnils));
      paths.Add(new Path(FRMR_person_education_prof.siaisStudentEducation));
      paths.Add(new Path(FRMR_person_education_prof.siaprofId));
      paths.Add(new Path(FRMR_person_education_prof.siahasForeignProfEducation));
      paths.Add(new Path(FRMR_person_education_prof.siaisDuplicate));
      paths.Add(new Path(FRMR_person_education_prof.sicheducPlace));
      paths.Add(new Path(FRMR_person_education_prof.siaeducationTypeId));
      paths.Add(new Path(FRMR_person_education_prof.sipeducationType, EHR_RUS_K8C2INK2EN.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_prof.sipeducationType, EHR_RUS_K8C2INK2EN.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_prof.siabeginYear));
      paths.Add(new Path(FRMR_person_education_prof.siaenrollmentDate));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.siaenrollmentRateId));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.sipenrollmentRate, EHR_RUS_URCOV0VVC3.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.sipenrollmentRate, EHR_RUS_URCOV0VVC3.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.siastructuralUnitStudent));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.siaenrollmentSpecialtyId));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.sipEhrRusD4NAIDHC4G, EHR_RUS_D4NAIDHC4G.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.sipEhrRusD4NAIDHC4G, EHR_RUS_D4NAIDHC4G.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.sialearningOutcomeId));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.siplearningOutcome, EHR_RUS_TCG9O8KT13.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.siplearningOutcome, EHR_RUS_TCG9O8KT13.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.siaprotocolNumber));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.siadateIssueProtocol));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.siadiplomaQualificationId));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.sipdiplomaQualification, EHR_RUS_TDUG3TSQ1J.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.sipdiplomaQualification, EHR_RUS_TDUG3TSQ1J.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.siareasonForExpulsionId));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.sipreasonForExpulsion, EHR_RUS_5DQCHL4S4D.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.sipreasonForExpulsion, EHR_RUS_5DQCHL4S4D.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.siadateDeduction));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.siatransferDate));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.siadateAcademicLeave));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.siaeducationalOrgEndCourseId));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.sipeducationalOrgEndCourse, EHR_RUS_KP1S0HAN1P.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.sipeducationalOrgEndCourse, EHR_RUS_KP1S0HAN1P.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.siaacademicDegreeId));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.sipacademicDegree, EHR_RUS_A107CT23AT.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.sipacademicDegree, EHR_RUS_A107CT23AT.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.siascientificDegreeId));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.sipscientificDegree, EHR_RUS_H99N2OJPTV.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_prof.sicFrmrCourses, FRMR_course.sipscientificDegree, EHR_RUS_H99N2OJPTV.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_prof.siahasDiploma));
      paths.Add(new Path(FRMR_person_education_prof.siadocNumber));
      paths.Add(new Path(FRMR_person_education_prof.siadocSerial));
      paths.Add(new Path(FRMR_person_education_prof.siadocDate));
      paths.Add(new Path(FRMR_person_education_prof.siainstitutionId));
      paths.Add(new Path(FRMR_person_education_prof.sipinstitution, EHR_RUS_KP1S0HAN1P.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_prof.sipinstitution, EHR_RUS_KP1S0HAN1P.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_prof.sialevelEducationId));
      paths.Add(new Path(FRMR_person_education_prof.sichformEducation));
      paths.Add(new Path(FRMR_person_education_prof.siabudget));
      paths.Add(new Path(FRMR_person_education_prof.siaspecId));
      paths.Add(new Path(FRMR_person_education_prof.sipspec, EHR_RUS_D4NAIDHC4G.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_prof.sipspec, EHR_RUS_D4NAIDHC4G.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_prof.siaqualificationId));
      paths.Add(new Path(FRMR_person_education_prof.sipqualification, EHR_RUS_TDUG3TSQ1J.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_prof.sipqualification, EHR_RUS_TDUG3TSQ1J.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_prof.siaisTargeted));
      paths.Add(new Path(FRMR_person_education_prof.siatargetedRegionId));
      paths.Add(new Path(FRMR_person_education_prof.siptargetedRegion, EHR_RUS_J5PHS5F9RA.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_prof.siptargetedRegion, EHR_RUS_J5PHS5F9RA.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_prof.siadutyMonthsPeriod));
      paths.Add(new Path(FRMR_person_education_prof.siadutyYearsPeriod));
      paths.Add(new Path(FRMR_person_education_prof.siaisTargetTerminated));
      paths.Add(new Path(FRMR_person_education_prof.siaterminationReasonId));
      paths.Add(new Path(FRMR_person_education_prof.siadutyInfo));
      paths.Add(new Path(FRMR_person_education_prof.siaoksmId));
      paths.Add(new Path(FRMR_person_education_prof.sipoksm, EHR_RUS_O00015.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_prof.sipoksm, EHR_RUS_O00015.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_prof.siaunionRepublicId));
      paths.Add(new Path(FRMR_person_education_prof.sipunionRepublic, EHR_RUS_SRS456.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_prof.sipunionRepublic, EHR_RUS_SRS456.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_prof.siaforeignInstitution));
      paths.Add(new Path(FRMR_person_education_prof.sichhasForeignCert));
      paths.Add(new Path(FRMR_person_education_prof.siaforeignCertSerial));
      paths.Add(new Path(FRMR_person_education_prof.siaforeignCertNumber));
      paths.Add(new Path(FRMR_person_education_prof.siaforeignCertDate));
      paths.Add(new Path(FRMR_person_education_prof.sipFrmrPerson, FRMR_person.siaOidMo));
      return paths;
    }
    /// <summary>
    /// Postgraduate education follows the same pattern as professional education, with references
    /// fetched as id and name pairs plus the parent's OidMo.
    /// </summary>
    private PathsCollection FetchPostgraduate()
    {
      PathsCollection paths = new PathsCollection();
      paths.Add(new Path(FRMR_person_education_postgraduate.sichObjectStatus));
      paths.Add(new Path(FRMR_person_education_postgraduate.siasnils));
      paths.Add(new Path(FRMR_person_education_postgraduate.siapostgraduateId));
      paths.Add(new Path(FRMR_person_education_postgraduate.siaisDuplicate));
      paths.Add(new Path(FRMR_person_education_postgraduate.sicheducPlace));
      paths.Add(new Path(FRMR_person_education_postgraduate.siaeducationStageId));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipeducationStage, EHR_RUS_PRF365.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipeducationStage, EHR_RUS_PRF365.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.siaisStudying));
      paths.Add(new Path(FRMR_person_education_postgraduate.siabeginYear));
      paths.Add(new Path(FRMR_person_education_postgraduate.siadocSerial));
      paths.Add(new Path(FRMR_person_education_postgraduate.siadocNumber));
      paths.Add(new Path(FRMR_person_education_postgraduate.siadocDate));
      paths.Add(new Path(FRMR_person_education_postgraduate.siainstitutionId));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipinstitution, EHR_RUS_KP1S0HAN1P.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipinstitution, EHR_RUS_KP1S0HAN1P.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.siaacademicDegreeId));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipacademicDegree, EHR_RUS_A107CT23AT.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipacademicDegree, EHR_RUS_A107CT23AT.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.siascienceBranchId));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipscienceBranch, EHR_RUS_H99N2OJPTV.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipscienceBranch, EHR_RUS_H99N2OJPTV.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.siaspecId));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipspec, EHR_RUS_D4NAIDHC4G.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipspec, EHR_RUS_D4NAIDHC4G.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.siadoctSpecId));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipdoctSpec, EHR_RUS_P1IIICJM13.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipdoctSpec, EHR_RUS_P1IIICJM13.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.siaadditionSpecId));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipadditionSpec, EHR_RUS_P1IIICJM13.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipadditionSpec, EHR_RUS_P1IIICJM13.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.siaisTargeted));
      paths.Add(new Path(FRMR_person_education_postgraduate.siatargetedRegionId));
      paths.Add(new Path(FRMR_person_education_postgraduate.siptargetedRegion, EHR_RUS_J5PHS5F9RA.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.siptargetedRegion, EHR_RUS_J5PHS5F9RA.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.siadutyMonthsPeriod));
      paths.Add(new Path(FRMR_person_education_postgraduate.siadutyYearsPeriod));
      paths.Add(new Path(FRMR_person_education_postgraduate.siaisTargetTerminated));
      paths.Add(new Path(FRMR_person_education_postgraduate.siaterminationReasonId));
      paths.Add(new Path(FRMR_person_education_postgraduate.siadutyInfo));
      paths.Add(new Path(FRMR_person_education_postgraduate.siaoksmId));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipoksm, EHR_RUS_O00015.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipoksm, EHR_RUS_O00015.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.siaoksmId));
      paths.Add(new Path(FRMR_person_education_postgraduate.siaunionRepublicId));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipunionRepublic, EHR_RUS_SRS456.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipunionRepublic, EHR_RUS_SRS456.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_postgraduate.siaforeignInstitution));
      paths.Add(new Path(FRMR_person_education_postgraduate.sichhasForeignCert));
      paths.Add(new Path(FRMR_person_education_postgraduate.siaforeignCertSerial));
      paths.Add(new Path(FRMR_person_education_postgraduate.siaforeignCertNumber));
      paths.Add(new Path(FRMR_person_education_postgraduate.siaforeignCertDate));
      paths.Add(new Path(FRMR_person_education_postgraduate.sipFrmrPerson, FRMR_person.siaOidMo));
      return paths;
    }
    private PathsCollection FetchExt()
    {
      PathsCollection paths = new PathsCollection();
      paths.Add(new Path(FRMR_person_education_ext.sichObjectStatus));
      paths.Add(new Path(FRMR_person_education_ext.siasnils));
      paths.Add(new Path(FRMR_person_education_ext.siaextId));
      paths.Add(new Path(FRMR_person_education_ext.siaprofEducationKindId));
      paths.Add(new Path(FRMR_person_education_ext.sipprofEducationKind, EHR_RUS_H8G6FMIPEP.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_ext.sipprofEducationKind, EHR_RUS_H8G6FMIPEP.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_ext.siainstitutionId));
      paths.Add(new Path(FRMR_person_education_ext.sipinstitution, EHR_RUS_KP1S0HAN1P.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_ext.sipinstitution, EHR_RUS_KP1S0HAN1P.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_ext.siahoursCount));
      paths.Add(new Path(FRMR_person_education_ext.siatheme));
      paths.Add(new Path(FRMR_person_education_ext.siadocSerial));
      paths.Add(new Path(FRMR_person_education_ext.siadocNumber));
      paths.Add(new Path(FRMR_person_education_ext.siadocDate));
      paths.Add(new Path(FRMR_person_education_ext.siaspecId));
      paths.Add(new Path(FRMR_person_education_ext.sipspec, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_ext.sipspec, EHR_RUS_LS9R0Q4VR4.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_ext.sipFrmrPerson, FRMR_person.siaOidMo));
      return paths;
    }
    private PathsCollection FetchCert()
    {
      PathsCollection paths = new PathsCollection();
      paths.Add(new Path(FRMR_person_education_cert.sichObjectStatus));
      paths.Add(new Path(FRMR_person_education_cert.siasnils));
      paths.Add(new Path(FRMR_person_education_cert.siacertId));
      paths.Add(new Path(FRMR_person_education_cert.siainstitutionId));
      paths.Add(new Path(FRMR_person_education_cert.sipinstitution, EHR_RUS_KP1S0HAN1P.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_cert.sipinstitution, EHR_RUS_KP1S0HAN1P.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_cert.siacertSerial));
      paths.Add(new Path(FRMR_person_education_cert.siacertNumber));
      paths.Add(new Path(FRMR_person_education_cert.siaexamDate));
      paths.Add(new Path(FRMR_person_education_cert.siapassDate));
      paths.Add(new Path(FRMR_person_education_cert.siaendDate));
      paths.Add(new Path(FRMR_person_education_cert.siaspecId));
      paths.Add(new Path(FRMR_person_education_cert.sipspec, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_cert.sipspec, EHR_RUS_LS9R0Q4VR4.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_cert.sipFrmrPerson, FRMR_person.siaOidMo));
      return paths;
    }
    /// <summary>
    /// Accreditation paths reach procedures, secretaries and keys through linked documents. The
    /// accreditation is fetched with the person even though GetChangedObjects does not yield it.
    /// </summary>
    private PathsCollection FetchAccreditation()
    {
      PathsCollection paths = new PathsCollection();
      paths.Add(new Path(FRMR_person_education_accreditation.sichObjectStatus));
      paths.Add(new Path(FRMR_person_education_accreditation.siasnils));
      paths.Add(new Path(FRMR_person_education_accreditation.siaid));
      paths.Add(new Path(FRMR_person_education_accreditation.siadocNumber));
      paths.Add(new Path(FRMR_person_education_accreditation.siaregNumber));
      paths.Add(new Path(FRMR_person_education_accreditation.siaregNumber));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.siaregistryNumber));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.sicFrmrSecretariess, FRMR_secretaries.siasnils));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.sicFrmrSecretariess, FRMR_secretaries.silFrmrAccreditationDocument, FRMR_accreditation_document.siadocumentId));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.sicFrmrSecretariess, FRMR_secretaries.silFrmrAccreditationDocument, FRMR_accreditation_document.siaserial));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.sicFrmrSecretariess, FRMR_secretaries.silFrmrAccreditationDocument, FRMR_accreditation_document.sianumber));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.silFrmrAccreditationKey, FRMR_accreditationKey.siasnils));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.silFrmrAccreditationKey, FRMR_accreditationKey.silFrmrAccreditationDocument, FRMR_accreditation_document.siadocumentId));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.silFrmrAccreditationKey, FRMR_accreditationKey.silFrmrAccreditationDocument, FRMR_accreditation_document.siaserial));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.silFrmrAccreditationKey, FRMR_accreditationKey.silFrmrAccreditationDocument, FRMR_accreditation_document.sianumber));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.siaapplicationId));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.siafirstName));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.siapatronymic));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.sialastName));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.siaaccreditationKindId));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.sipaccreditationKind, EHR_RUS_ASGR7H8QQL.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.sipaccreditationKind, EHR_RUS_ASGR7H8QQL.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.siapostId));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.sippost, EHR_RUS_UK23AMLFL7.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.sippost, EHR_RUS_UK23AMLFL7.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.siampSpecId));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.sipspec, EHR_RUS_D4NAIDHC4G.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.sipspec, EHR_RUS_D4NAIDHC4G.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.siaprofStandardId));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.siainstitutionId));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.sipinstitution, EHR_RUS_KP1S0HAN1P.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.sipinstitution, EHR_RUS_KP1S0HAN1P.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.sichaccreditationActivityKind));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.siapassed));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.siaexcluded));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.siapassDate));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.siaendDate));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.siaprotocolDate));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.siaprotocolNumber));
      paths.Add(new Path(FRMR_person_education_accreditation.sicaccreditationProcedures, FRMR_accreditationProcedure.siaeducationLevel));
      return paths;
    }
    private PathsCollection FetchQualification()
    {
      PathsCollection paths = new PathsCollection();
      paths.Add(new Path(FRMR_person_education_qualification.sichObjectStatus));
      paths.Add(new Path(FRMR_person_education_qualification.siasnils));
      paths.Add(new Path(FRMR_person_education_qualification.siaqualificationId));
      paths.Add(new Path(FRMR_person_education_qualification.siaqualifyCategoryId));
      paths.Add(new Path(FRMR_person_education_qualification.sipqualifyCategory, EHR_RUS_MPQ200.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_qualification.sipqualifyCategory, EHR_RUS_MPQ200.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_qualification.siabeginDate));
      paths.Add(new Path(FRMR_person_education_qualification.siaendDate));
      paths.Add(new Path(FRMR_person_education_qualification.siaspecId));
      paths.Add(new Path(FRMR_person_education_qualification.sipspec, EHR_RUS_D4NAIDHC4G.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_qualification.sipspec, EHR_RUS_D4NAIDHC4G.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_qualification.siafedPostId));
      paths.Add(new Path(FRMR_person_education_qualification.sipfedPost, EHR_RUS_LE9DN2D3AE.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_qualification.sipfedPost, EHR_RUS_LE9DN2D3AE.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_qualification.siapostId));
      paths.Add(new Path(FRMR_person_education_qualification.sippost, EHR_RUS_UK23AMLFL7.siaIdEHR));
      paths.Add(new Path(FRMR_person_education_qualification.sippost, EHR_RUS_UK23AMLFL7.siaNameEHR));
      paths.Add(new Path(FRMR_person_education_qualification.sipFrmrPerson, FRMR_person.siaOidMo));
      return paths;
    }
    /// <summary>
    /// Card paths include the services and temporary-absence rows under each card, along with the
    /// MO, department and subdivision names.
    /// </summary>
    private PathsCollection FetchCard()
    {
      PathsCollection paths = new PathsCollection();
      paths.Add(new Path(FRMR_person_card.sichObjectStatus));
      paths.Add(new Path(FRMR_person_card.siasnils));
      paths.Add(new Path(FRMR_person_card.siaoid));
      paths.Add(new Path(FRMR_person_card.siaid));
      paths.Add(new Path(FRMR_person_card.sianrPmuDepartId));
      paths.Add(new Path(FRMR_person_card.sipFrmoMo, FRMO_mo.sianameFull));
      paths.Add(new Path(FRMR_person_card.sipFrmoMoDepart, FRMO_mo_depart.siadepartName));
      paths.Add(new Path(FRMR_person_card.sianrPmuDepartHospitalSubdivisionId));
      paths.Add(new Path(FRMR_person_card.sipFrmoHospitalSubdivision, FRMO_hospitalSubdivision.siasubdivisionName));
      paths.Add(new Path(FRMR_person_card.siaroomOid));
      paths.Add(new Path(FRMR_person_card.sipEhrRusB3VF35HG9R, EHR_RUS_B3VF35HG9R.siaNameEHR));
      paths.Add(new Path(FRMR_person_card.siacontractNumber));
      paths.Add(new Path(FRMR_person_card.siacontractDate));
      paths.Add(new Path(FRMR_person_card.siaserviceNumber));
      paths.Add(new Path(FRMR_person_card.siafedPositionId));
      paths.Add(new Path(FRMR_person_card.sipfedPosition, EHR_RUS_LE9DN2D3AE.siaIdEHR));
      paths.Add(new Path(FRMR_person_card.sipfedPosition, EHR_RUS_LE9DN2D3AE.siaNameEHR));
      paths.Add(new Path(FRMR_person_card.siaseniority));
      paths.Add(new Path(FRMR_person_card.sicFrmrServices, FRMR_service.siaCode));
      paths.Add(new Path(FRMR_person_card.sicFrmrServices, FRMR_service.sipEhrRusB3VF35HG9R, EHR_RUS_B3VF35HG9R.siaNameEHR));
      paths.Add(new Path(FRMR_person_card.siapositionTypeId));
      paths.Add(new Path(FRMR_person_card.sippositionType, EHR_RUS_MPP330.siaIdEHR));
      paths.Add(new Path(FRMR_person_card.sippositionType, EHR_RUS_MPP330.siaNameEHR));
      paths.Add(new Path(FRMR_person_card.siapostId));
      paths.Add(new Path(FRMR_person_card.sippost, EHR_RUS_UK23AMLFL7.siaIdEHR));
      paths.Add(new Path(FRMR_person_card.sippost, EHR_RUS_UK23AMLFL7.siaNameEHR));
      paths.Add(new Path(FRMR_person_card.siarate));
      paths.Add(new Path(FRMR_person_card.siabeginDate));
      paths.Add(new Path(FRMR_person_card.siaendDate));
      paths.Add(new Path(FRMR_person_card.siaendTypeId));
      paths.Add(new Path(FRMR_person_card.siafireReasonId));
      paths.Add(new Path(FRMR_person_card.siatargeted));
      paths.Add(new Path(FRMR_person_card.sictemporaryDerelictions, FRMR_temporaryDereliction.siareasonId));
      paths.Add(new Path(FRMR_person_card.sictemporaryDerelictions, FRMR_temporaryDereliction.siabeginDate));
      paths.Add(new Path(FRMR_person_card.sictemporaryDerelictions, FRMR_temporaryDereliction.siaendDate));
      paths.Add(new Path(FRMR_person_education_prof.sipFrmrPerson, FRMR_person.siaOidMo));
      return paths;
    }
    /// <summary>
    /// Nominations and professional organizations fetch their own stored entityId. PUT and DELETE
    /// URLs for them append that value.
    /// </summary>
    private PathsCollection FetchNomination()
    {
      PathsCollection paths = new PathsCollection();
      paths.Add(new Path(FRMR_person_nomination.sichObjectStatus));
      paths.Add(new Path(FRMR_person_nomination.siasnils));
      paths.Add(new Path(FRMR_person_nomination.sianominationId));
      paths.Add(new Path(FRMR_person_nomination.sianomNumber));
      paths.Add(new Path(FRMR_person_nomination.sianomDate));
      paths.Add(new Path(FRMR_person_nomination.siaentityId));
      paths.Add(new Path(FRMR_person_nomination.sipFrmrPerson, FRMR_person.siaOidMo));
      return paths;
    }
    private PathsCollection FetchOrganization()
    {
      PathsCollection paths = new PathsCollection();
      paths.Add(new Path(FRMR_person_prof_organization.sichObjectStatus));
      paths.Add(new Path(FRMR_person_prof_organization.siasnils));
      paths.Add(new Path(FRMR_person_prof_organization.siaorganizationId));
      paths.Add(new Path(FRMR_person_prof_organization.siabeginDate));
      paths.Add(new Path(FRMR_person_prof_organization.siaendDate));
      paths.Add(new Path(FRMR_person_prof_organization.siaentityId));
      paths.Add(new Path(FRMR_person_prof_organization.sipFrmrPerson, FRMR_person.siaOidMo));
      return paths;
    }
    #region rrmrObjects
    /// <summary>
    /// Loads people from RRMR with a login token instead of a signed JWT, writing results to one
    /// processOutput. Create it per operation: the constructor logs in immediately, and every later
    /// call reuses that token through the holder's GetResponse.
    /// </summary>
    public class RrmrLoader
    {
      private FrmrHolder _holder;
      private ProcessOutput loadProcessOutput;
      /// <summary>
      /// Stays null when the login fails. IsAuthorized is false then, and callers must check it
      /// before loading.
      /// </summary>
      private string? token;
      /// <summary>
      /// The MO id is read once when the loader is created, using null-conditional access. If any
      /// link is missing, mo is null and every URL gets an empty mo value.
      /// </summary>
      private string mo = LocalConfiguration.LpuMain?.EhrRusMdr308?.oid?.Value;
      private const string caption = "Загрузка данных из РРМР";

      public RrmrLoader(FrmrHolder holder, ProcessOutput loadProcessOutput)
      {
        this.loadProcessOutput = loadProcessOutput;
        _holder = holder;
        // Authorization runs in the constructor, so any errors it records are already in
        // loadProcessOutput when the caller checks IsAuthorized.
        Authorize();
      }
      public bool IsAuthorized => !string.IsNullOrEmpty(token);
      /// <summary>
      /// The login username is the MO id, and the password is the LPU setting "RRMRPassword". A
      /// missing password becomes an empty string.
      /// </summary>
      private string GetRrmrAuthorizationContent()
      {
        string systemId = "23";
        string username = mo;
        LocalConfiguration.LpuMain.LpuSettings.GetSettingsParameter("RRMRPassword", out string? password);
        // The JSON body is built by text replacement, with backslashes and quotes in the username
        // and password escaped; the order of replacements matters only if a value contains
        // another placeholder word.
        return "{\"username\":\"usernameplace\",\"password\":\"passwordplace\", \"systemId\":\"systemplace\"}".Replace("usernameplace", (username ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"")).Replace("passwordplace", (password ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"")).Replace("systemplace", systemId);
      }
      /// <summary>
      /// Posts the credentials without a bearer token and stores the token returned in
      /// result.value.
      /// </summary>
      private void Authorize()
      {
        string url = "/auth.svc";
        var content = GetRrmrAuthorizationContent();
        try
        {
          RestResponse response = _holder.GetResponse(url, Method.Post, content);
          if (CheckIsError(response, out string error))
          {
            loadProcessOutput["errorMessage"] = CreateMessage(error, "Ошибка при получении сотрудника из РРМР", true);
          }
          else
          {
            // A successful response whose JSON lacks result, or has a null result, throws here.
            // The catch below records that as an error and leaves the loader unauthorized.
            Response responseObj = JsonConvert.DeserializeObject<Response>(response.Content);
            token = responseObj.result.value;
          }
        }
        catch (Exception ex)
        {
          // Exceptions are logged and reported in the output, leaving the loader unauthorised.
          TraceWrapper.WriteLine($"Exception:{ex} Request:{url}", Name, LogLevel.Warning);
          loadProcessOutput["errorMessage"] = CreateMessage(ex.Message, "Ошибка при получении сотрудника из РРМР", true);
        }
      }
      /// <summary>
      /// Fetches one person from RRMR and saves it at once. An existing local record is updated in
      /// place rather than replaced. Its cards are reconciled by id with the received personCard
      /// list, and a new record is created only when none exists.
      /// </summary>
      public FRMR_person? LoadPersonRRMR(string snils)
      {
        // Unlike the FRMR path, mo comes from the loader's LPU rather than from the person, and
        // mr=true is fixed text.
        string url = "/person/full?mo=" + mo + "&mr=true" + "&snils=" + snils;
        RestResponse response = _holder.GetResponse(url, Method.Get, null, token);
        if (CheckIsError(response, out string error))
        {
          loadProcessOutput["errorMessage"] = CreateMessage(error, caption, true);
          return null;
        }

        DataObject receivedPersonData = DataObject.GetFromJson(response.Content);
        receivedPersonData = receivedPersonData.GetDataObject("content");

        // The isRrmr flag loads cards, services, absences, addresses and documents, so the
        // reconcile and save below see every stored child.
        if (!TryGetPerson(snils, out FRMR_person person, isRrmr: true))
          person = GetClearPerson(snils);

        // Fields absent from the received data keep their stored values, because the existing
        // record is filled in place.
        person.FillFromDataObject(receivedPersonData);
        DataObjectList receivedPersonCardsData = receivedPersonData.GetList("personCard");
        // Cards are keyed by their "id" attribute. If two received cards share an id, only the
        // later one is kept.
        var dataByCardId = GetDataByAttribute("id", receivedPersonCardsData);

        SetCardsFromData(person, dataByCardId);

        // Status 2 marks the person as synchronized, so SendChanges will not push this freshly
        // loaded data back.
        person.ObjectStatus.Value = 2;
        person.Save();
        loadProcessOutput["Message"] = CreateMessage("Данные успешно загружены", caption);
        return person;
      }
      /// <summary>
      /// Fetches a person's cards through a separate card request and reconciles them. The method
      /// returns false on any error and records only the first error message, so repeated failures
      /// in a bulk load do not overwrite one another.
      /// </summary>
      private bool TryFillPersonCardsFromRRMR(FRMR_person person)
      {
        bool outputResult = false;
        // The request needs the person's lastName and oid, so the person must be filled from the
        // list data before this call.
        string url = "/person/card?mo=" + mo + "&lastName=" + person.lastName.Value + "&oid=" + person.oid.Value + "&snils=" + person.snils.Value;
        RestResponse response = _holder.GetResponse(url, Method.Get, null, token);
        if (CheckIsError(response, out string error))
        {
          if (loadProcessOutput["errorMessage"] == null)
            loadProcessOutput["errorMessage"] = CreateMessage("Возникли ошибки при попытке получения данных о трудоустройстве", caption, true);
        }
        else
        {
          DataObjectList receivedPersonCardsData = DataObject.GetFromJson(response.Content).GetList("content");
          Dictionary<string, DataObject> dataByCardId = GetDataByAttribute("id", receivedPersonCardsData);
          SetCardsFromData(person, dataByCardId);
          outputResult = true;
        }
        // The outcome for each person also goes to the trace log by SNILS, whatever was written to
        // the output.
        LeaveMessage(error, person.snils.Value);
        return outputResult;
      }
      /// <summary>
      /// Reconciles local cards with received cards by id. Matches are updated, local cards without
      /// a match are removed, and any unmatched received cards are added. For example, local ids
      /// {A, B} and received ids {B, C} update B, remove A and add C. The method removes entries
      /// from the dictionary passed in.
      /// </summary>
      private void SetCardsFromData(FRMR_person person, Dictionary<string, DataObject> receivedCardsData)
      {
        List<FRMR_person_card> cardsToRemove = new List<FRMR_person_card>(person.FrmrPersonCards.Count);
        // Cards to drop are collected first and removed after the loop, because removing from
        // FrmrPersonCards while enumerating it would break the enumeration.
        foreach (FRMR_person_card card in person.FrmrPersonCards)
        {
          if (receivedCardsData.TryGetValue(card.id.Value, out DataObject data))
          {
            card.FillFromDataObject(data);
            card.ObjectStatus.Value = 2;
            receivedCardsData.Remove(card.id.Value);
          }
          else
            cardsToRemove.Add(card);
        }
        cardsToRemove.ForEach(card => person.FrmrPersonCards.Remove(card));

        // Only received cards with no local match are left here. Each becomes a new child with the
        // person's SNILS and status 2.
        foreach (DataObject data in receivedCardsData.Values)
        {
          FRMR_person_card? card = person.FrmrPersonCards.AddNewChild() as FRMR_person_card;
          card.snils.Value = person.snils.Value;
          card.ObjectStatus.Value = 2;
          card.FillFromDataObject(data);
        }
      }
      /// <summary>
      /// Loads every person of the MO. It updates people already stored and creates the rest,
      /// fetching cards for each one, then saves all of them together. If any person's card fetch
      /// fails, the method returns before blank.Run, so nothing from this run is saved and no
      /// success message is written.
      /// </summary>
      public void LoadLpuPersonsRRMR()
      {
        string url = "/person/list?mo=" + mo;
        RestResponse response = _holder.GetResponse(url, Method.Get, null, token);
        string caption = "Загрузка сотрудников из РРМР";
        if (CheckIsError(response, out string error))
        {
          loadProcessOutput["errorMessage"] = CreateMessage(error, caption, true);
          return;
        }

        DataObjectList peopleInfo = DataObject.GetFromJson(response.Content).GetList("content");
        // Despite its name, this dictionary is keyed by SNILS, and entries are removed as stored
        // people are matched.
        Dictionary<string, DataObject> dataByCardId = GetDataByAttribute("snils", peopleInfo);
        // The return attributes are the ones TryGetPerson loads for RRMR, so existing people can
        // have their cards reconciled and be saved.
        PriteTra.Common.QueryResult dataResult = new PriteTra.Expression.Query(FRMR_person._Entity)
        {
          Condition = new Criterion(new Path(FRMR_person.siasnils), new ConstOperand(dataByCardId.Keys.ToArray()), CriterionOperator.In),
          ReturnAttributes = new PathsCollection()
          {
            new Path(FRMR_person.siasnils),
            new Path(FRMR_person.sicFrmrPersonCards, FRMR_person_card.siaid),
            new Path(FRMR_person.sicFrmrPersonCards, FRMR_person_card.sicFrmrServices),
            new Path(FRMR_person.sicFrmrPersonCards, FRMR_person_card.sictemporaryDerelictions),
            new Path(FRMR_person.sicFrmrPersonAddresss),
            new Path(FRMR_person.sicFrmrPersonDocuments),
          }
        }.Run();

        Process blank = new Process("BLANK_PROCESS");
        // The local function fills a person from the list entry and then fetches its cards,
        // calling the server once per person. Only people whose cards arrived are queued for
        // saving.
        bool TryFillPerson(FRMR_person person, DataObject data)
        {
          person.FillFromDataObject(data);
          if (TryFillPersonCardsFromRRMR(person))
          {
            person.ObjectStatus.Value = 2;
            blank.Add(SaveProcess.Create(person));
            return true;
          }
          return false;
        }
        // Stored people not in the received list are left untouched. Matched entries are removed
        // so the loop below creates only people who are not stored yet.
        foreach (FRMR_person person in dataResult)
        {
          if (dataByCardId.TryGetValue(person.snils.Value, out DataObject data))
          {
            if (!TryFillPerson(person, data))
              return;
            dataByCardId.Remove(person.snils.Value);
          }
        }
        //Create
        foreach (DataObject data in dataByCardId.Values)
        {
          // New people are created blank and take their SNILS from the list data. No lookup
          // happens first, because the query above already showed they are not stored.
          FRMR_person person = FRMR_person.GetInstance(true, null);
          if (!TryFillPerson(person, data))
            return;
        }
        // All queued saves run together only after every person succeeded.
        blank.Run();
        loadProcessOutput["Message"] = CreateMessage("Данные успешно загружены", caption);
      }
      /// <summary>
      /// Indexes received objects by the value of the named attribute, with later duplicates
      /// replacing earlier ones. If the value is null, the Dictionary indexer throws
      /// ArgumentNullException.
      /// </summary>
      private Dictionary<string, DataObject> GetDataByAttribute(string attribute, DataObjectList content)
      {
        Dictionary<string, DataObject> outputDic = new Dictionary<string, DataObject>();
        foreach (DataObject dataObj in content)
        {
          string snils = dataObj.GetString(attribute);
          outputDic[snils] = dataObj;
        }
        return outputDic;
      }
    }
    #endregion rrmrObjects
  }
}

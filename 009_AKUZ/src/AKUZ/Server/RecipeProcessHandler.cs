/*
 * Serves the recipe processes registered in GetProcessKeys in up to three phases. Prepare runs the
 * lighter operations in full, or only asks for a transaction. Execute runs the database-bound work
 * inside that transaction. PostExecute reloads a saved object for the caller. Recipe drafting
 * collects the patient's valid benefits from references, benefit rows and the FR register, then
 * builds one unsaved draft per benefit kind and fills the shared fields through initializeRecipe.
 * XML forming writes a recipe or form into a new RECIPE_SIGNATURE in Prepare; the follow-up
 * process carrying that signature is saved in Execute. Static lock tables keyed by clinic code,
 * stock key and recipe id keep concurrent loads, saves and XML writes apart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Xml;

using AKUZ.Entities;
using AKUZ.Server.Services;
using VCLib.Common;
using VCLib.Exceptions;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Server.Processing;

namespace AKUZ.Server {
  /// <summary>
  /// Instance state is limited to the two holders set in Initialize; every lock table is static, so
  /// all handler instances share the same locks and the same ten-second wait.
  /// </summary>
  internal class RecipeProcessHandler : PriteTra.Common.BaseHandler {
    /// <summary>
    /// This is the only process name kept in a constant. GetProcessKeys registers it and Prepare's
    /// switch uses it as a case label, so changing the value keeps registration and dispatch in
    /// step.
    /// </summary>
    public const string RecipeMessageHandlingProcess = "RecipeMessageHandlingProcess";

    /// <summary>
    /// This is the timeout for every WaitLocker.EnterWriteLock call here: the drug request load,
    /// the signature save and the recipe save. A caller that cannot get the lock within 10 seconds
    /// gets a client error instead of waiting longer.
    /// </summary>
    private static readonly TimeSpan timeSpan = TimeSpan.FromSeconds(10);
    /// <summary>
    /// SentRecipeProcess uses this per-recipe lock. Wait on the recipe's MedicalRecordID returns a
    /// handle, and the finally block must pass that handle back to Set. Sends for the same recipe
    /// id therefore run one at a time while a signature row is picked and updated.
    /// </summary>
    private static readonly PriteTra.Threading.Locker<Guid> PIX_Locker = new PriteTra.Threading.Locker<Guid>();
    /// <summary>
    /// HandleRecipeMessage reads this switch and passes it to the certificate check as its flag for
    /// ignoring chain errors. Being static, one setting covers every handler instance and every
    /// message.
    /// </summary>
    private static readonly System.Diagnostics.BooleanSwitch _ignoreFailedCertificateChain = PriteTra.Common.BooleanSwitchHolder.Create("RecipeIgnoreFailedCertificateChain", "Игнорировать ошибки в цепочке сертификатов при обработке рецептов", null, null);
    /// <summary>
    /// Write locks keyed by the clinic code from LocalConfiguration.LpuMain, so only one drug
    /// request load per clinic runs at a time across all instances.
    /// </summary>
    private static readonly SortedList<string, System.Threading.ReaderWriterLockSlim> NewDrugRequestLock = new SortedList<string, System.Threading.ReaderWriterLockSlim>();
    /// <summary>
    /// Write locks keyed by "lpuCode|requestItemId" for RECIPE_GENERAL, or
    /// "pharmacyCode|drugFormCode" for other recipes. SaveRecipeProcess holds one across the
    /// remaining-stock check and the save, so two recipes drawing on the same stock are not checked
    /// and saved at the same moment.
    /// </summary>
    private static readonly SortedList<string, System.Threading.ReaderWriterLockSlim> RecipeSaveLock = new SortedList<string, System.Threading.ReaderWriterLockSlim>();
    /// <summary>
    /// Write locks keyed by the recipe's MedicalRecordID. FormRecipeXml's signature branch holds
    /// one while it saves a formed RECIPE_SIGNATURE and its optional MESSAGE_TO_DARS.
    /// </summary>
    private static readonly Dictionary<Guid, System.Threading.ReaderWriterLockSlim> XmlSaveLock = new Dictionary<Guid, System.Threading.ReaderWriterLockSlim>();

    /// <summary>
    /// Read-only pair of a BENEFITS row and the MKB code that came with it. mkb is null for
    /// benefits taken from patient references or the FR register, and also for benefit rows without
    /// an MKB. The drafts copy it into MKBCode.
    /// </summary>
    private class Benefit {
      internal readonly BENEFITS ben;
      internal readonly string mkb;

      internal Benefit(string mkb, BENEFITS ben) {
        this.ben = ben;
        this.mkb = mkb;
      }
    }

    /// <summary>
    /// Resolved once in Initialize. CreateRecipeServerProcess and SaveRecipeProcess read the
    /// EnumHolder from it to compare benefit types and to turn them into the integer codes that key
    /// the drafts.
    /// </summary>
    private VCLib.Common.ComponentInfo _enumHolder;
    /// <summary>
    /// Resolved in Initialize. HandleRecipeMessage uses it to look up the outgoing queue name for
    /// the message type it is answering.
    /// </summary>
    private VCLib.Common.ComponentInfo _EVVEVIKSynchronizationHolder;

    /// <summary>
    /// Must run before any process is handled. The holders it resolves are dereferenced later
    /// without null checks in the drafting, saving and message methods.
    /// </summary>
    public override void Initialize(ComponentInfo info) {
      base.Initialize(info);
      _enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
      _EVVEVIKSynchronizationHolder = info.Provider.GetComponentInfo(EVVEVIKSynchronizationHolder.Key);
    }

    /// <summary>
    /// Adds every process this handler serves to the base list. Keys given a second argument tie
    /// the name to one entity type; for example, INTERACTIVE_SAVE is claimed only for
    /// AKUZ.RECIPE_BASE objects. Keys with null are given no entity.
    /// </summary>
    public override List<PriteTra.Common.ProcessKey> GetProcessKeys() {
      List<PriteTra.Common.ProcessKey> res = base.GetProcessKeys();
      res.Add(new PriteTra.Common.ProcessKey("CreateRecipeServerProcess", null));
      res.Add(new PriteTra.Common.ProcessKey("NewDrugRequestOnServer", null));
      res.Add(new PriteTra.Common.ProcessKey("GetRequestItemRest", null));
      // For recipe objects, Prepare asks for a transaction under this key and Execute then runs
      // SaveRecipeProcess inside it.
      res.Add(new PriteTra.Common.ProcessKey("INTERACTIVE_SAVE", "AKUZ." + RECIPE_BASE._Entity));
      res.Add(new PriteTra.Common.ProcessKey("CheckRecipeBarCodeServer", null));
      res.Add(new PriteTra.Common.ProcessKey("FormRecipeXmlProcess", null));
      res.Add(new PriteTra.Common.ProcessKey(RecipeMessageHandlingProcess, null));
      res.Add(new PriteTra.Common.ProcessKey("SentRecipeProcess", "AKUZ." + RECIPE_GENERAL._Entity));
      res.Add(new PriteTra.Common.ProcessKey("CreateDrugRequestFromPatientDemandProcess", "AKUZ." + DRUG_REQUEST._Entity));
      res.Add(new PriteTra.Common.ProcessKey("FillSignaProcess", "AKUZ." + RECIPE._Entity));
      res.Add(new PriteTra.Common.ProcessKey("FillCommercialSignaProcess", "AKUZ." + RECIPE_FORM_ELEMENT._Entity));
      return res;
    }

    /// <summary>
    /// First phase of each process. INTERACTIVE_SAVE, NewDrugRequestOnServer and GetRequestItemRest
    /// only set NeedTransaction here, so that their Execute step runs with a transaction; the
    /// stored-procedure calls take it from ServerProcessor.GetTransaction. The other names do all
    /// their work in this method.
    /// </summary>
    public override void Prepare(Process process, ProcessOutput processOutput) {
      switch (process.Name) {
        case "CreateRecipeServerProcess":
          CreateRecipeServerProcess(process, processOutput);
          break;
        case "INTERACTIVE_SAVE":
        case "NewDrugRequestOnServer":
        case "GetRequestItemRest":
          process.NeedTransaction = true;
          break;
        case "CheckRecipeBarCodeServer":
          CheckRecipeBarCodeServer(process, processOutput);
          break;
        // A recipe or recipe form is turned into XML here. A RECIPE_SIGNATURE object is the
        // follow-up process that FormRecipeXml itself creates. That follow-up only asks for a
        // transaction now, and Execute saves it.
        case "FormRecipeXmlProcess":
          if (!(process.Object is RECIPE_SIGNATURE)) {
            FormRecipeXml(process, processOutput);
          } else {
            process.NeedTransaction = true;
          }
          break;
        case RecipeMessageHandlingProcess:
          HandleRecipeMessage(process, processOutput);
          break;
        // Marks a recipe as sent while holding the per-recipe lock. It picks one of the recipe's
        // signature rows and sets its DataState to 1 through a kernel update added to this
        // process.
        case "SentRecipeProcess": {
            var recipe = (RECIPE_GENERAL)process.Object;
            // The handle returned by Wait must reach Set in the finally below, or later sends for
            // this recipe id would keep waiting.
            var id = PIX_Locker.Wait(recipe.MedicalRecordID.Value);
            try {
              // Only status 2 or -1 allows sending; 0 and every other value end in the client
              // errors below. The finally releases the lock on every path, including those throws.
              int sigStatus = RECIPE_BASE.SignaStatus(recipe, true);
              if (sigStatus == 2 || sigStatus == -1) {
                // Spec and ProtokolKek decide whether a single signature is enough, so they are
                // fetched before the signature query runs.
                recipe.FetchAttributes = new PriteTra.Expression.PathsCollection();
                recipe.FetchAttributes.Add(RECIPE_BASE.siaSpec);
                recipe.FetchAttributes.Add(RECIPE_GENERAL.siaProtokolKek);
                recipe.Fetch(false);
                var crit = new PriteTra.Expression.Criteria();
                crit.Add(new PriteTra.Expression.Criterion(RECIPE_SIGNATURE.sipRecipeBase, new PriteTra.Expression.ConstOperand(recipe.MedicalRecordID.Value)));
                var qValue = new PriteTra.Expression.QueryValue("AKUZ." + RECIPE_SIGNATURE._Entity, crit);
                // Read-uncommitted, so signature rows written by a transaction that has not yet
                // committed are found and counted too.
                qValue.IsolationLevel = IsolationLevel.ReadUncommitted;
                // Column 0 is the signature id and column 1 its date-time. The sort orders by
                // column 1, and res[0][0] then takes the id from the first row after sorting.
                qValue.Value = new PriteTra.Expression.PathsList(new PriteTra.Expression.Step[] { RECIPE_SIGNATURE.siaRecipeSignatureID, RECIPE_SIGNATURE.siaSignatureDateTime });
                var res = qValue.Run();
                res.Sort(new int[] { 1 }, new bool[] { true });
                if (res.Count > 0) {
                  // A recipe with Spec or ProtokolKek set needs at least two signatures. With
                  // exactly one row the send is refused; with two or more the first sorted row is
                  // updated. Recipes without either flag accept a single row.
                  if ((recipe.Spec.Value || recipe.ProtokolKek.Value) && res.Count == 1) {
                    throw new ClientInformationException("Необходимо две или более подписей!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
                  }
                  // Loads the chosen signature by id only, so setting DataState and updating does
                  // not depend on any other fetched attribute.
                  var rs = (RECIPE_SIGNATURE)PriteTra.Common.BaseObject.GetInstance("AKUZ.RECIPE_SIGNATURE", res[0][0]);
                  rs.DataState.Value = 1;
                  // The update is added as a child of this process rather than run here.
                  process.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(rs));
                } else {
                  throw new ClientInformationException("Подпись рецепта не найдена!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
                }
              } else if (sigStatus == 0) {
                throw new ClientInformationException("Рецепт был выписал без включенного функционал ЭЦП!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
              } else {
                throw new ClientInformationException("Рецепт уже отправлен!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
              }
            } finally {
              PIX_Locker.Set(id);
            }
            break;
          }
        // Checks the request period, then hands the work to the stored procedure
        // sp_CreateDrugRequestFromPatientDemand through ExecStoredProcedureProcess, passing the
        // request id as its only parameter.
        case "CreateDrugRequestFromPatientDemandProcess": {
            var request = (DRUG_REQUEST)process.Object;
            request.FetchAttributes = new PriteTra.Expression.PathsCollection();
            request.FetchAttributes.Add(new PriteTra.Expression.Path(DRUG_REQUEST.siaBeginPeriod));
            request.FetchAttributes.Add(new PriteTra.Expression.Path(DRUG_REQUEST.siaEndPeriod));
            request.Fetch(false);
            // Both ends of the period are required, and BeginPeriod must be strictly earlier.
            // Equal dates fail the second check.
            if (request.BeginPeriod.IsNull || request.EndPeriod.IsNull) {
              throw new ClientInformationException("Укажите начало и конец периода заявки", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
            }
            if (request.BeginPeriod.Value >= request.EndPeriod.Value) {
              throw new ClientInformationException("Дата окончания периода расчета должна быть больше, чем дата начала", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
            }
            var param = new Dictionary<string, string>();
            // The id is sent as its string form under the key ID, matching the Dictionary<string,
            // string> parameter shape.
            param.Add("ID", request.DrugRequestID.Value.ToString());

            var prodCreating = new Process("ExecStoredProcedureProcess", request);
            prodCreating.SetParameterValue("ParamSPName", "sp_CreateDrugRequestFromPatientDemand");
            prodCreating.SetParameterValue("Params", param);
            prodCreating.Run();
            break;
          }
        // Builds the signa text from the SignaLexem parameter of the recipe number range holder.
        // The lexem is parsed, the attributes it needs are fetched on the recipe, and its
        // evaluated value becomes this process's output. An empty or missing parameter leaves the
        // output unset.
        case "FillSignaProcess": {
            var recipe = (RECIPE)process.Object;
            // The lexem text is read on every call, so a change to the holder parameter applies to
            // the next request.
            var lexemString = CI.Provider.GetComponentInfo(RecipeNumberRangeProcessHolder.Key).GetParameterValue("SignaLexem");
            if (!string.IsNullOrEmpty(lexemString)) {
              try {
                Lexem lexem = LexemProcessor.ParseAny(lexemString);
                recipe.FetchAttributes = new PriteTra.Expression.PathsCollection(lexem.GetRequiredAttributes(null));
                recipe.Fetch(false);
                processOutput[process] = lexem.Evaluate(recipe, new System.Collections.Hashtable());
              } catch (Exception ex) {
                throw new ClientInformationException("Ошибка обработки лексемы." + ex.Message, PriteTra.Common.E.FunctionCompletedUnsuccessfully);
              }
            }
            break;
          }
        // Same flow as FillSignaProcess, but for a RECIPE_FORM_ELEMENT and the
        // CommercialSignaLexem parameter.
        case "FillCommercialSignaProcess": {
            var recipe = (RECIPE_FORM_ELEMENT)process.Object;
            var lexemString = CI.Provider.GetComponentInfo(RecipeNumberRangeProcessHolder.Key).GetParameterValue("CommercialSignaLexem");
            if (!string.IsNullOrEmpty(lexemString)) {
              try {
                Lexem lexem = LexemProcessor.ParseAny(lexemString);
                recipe.FetchAttributes = new PriteTra.Expression.PathsCollection(lexem.GetRequiredAttributes(null));
                recipe.Fetch(false);
                processOutput[process] = lexem.Evaluate(recipe, new System.Collections.Hashtable());
              } catch (Exception ex) {
                throw new ClientInformationException("Ошибка обработки лексемы." + ex.Message, PriteTra.Common.E.FunctionCompletedUnsuccessfully);
              }
            }
            break;
          }
      }
    }

    /// <summary>
    /// Second phase. It handles the processes whose Prepare only asked for a transaction, plus the
    /// signature pass of FormRecipeXmlProcess. Names not listed here finished their work in
    /// Prepare.
    /// </summary>
    public override void Execute(Process process, ProcessOutput processOutput) {
      switch (process.Name) {
        case "NewDrugRequestOnServer":
          NewDrugRequest(process, processOutput);
          break;
        case "GetRequestItemRest":
          GetRequestItemRest(process, processOutput);
          break;
        case "FormRecipeXmlProcess":
          if (process.Object is RECIPE_SIGNATURE) {
            FormRecipeXml(process, processOutput);
          }
          break;
        case "INTERACTIVE_SAVE":
          SaveRecipeProcess(process, processOutput);
          break;
      }
    }

    /// <summary>
    /// Runs for every process of this handler but acts only when the output carries _SAVED, which
    /// SaveRecipeProcess sets. A caller that passed ATTRIBUTES_TO_FETCH gets a separately loaded
    /// copy with those attributes in RETURNED_OBJECT.
    /// </summary>
    public override void PostExecute(Process process, ProcessOutput processOutput) {
      if (processOutput["_SAVED"] != null) {
        var fetch = (PathsCollection)process.GetParameterValue("ATTRIBUTES_TO_FETCH");
        if (fetch != null) {
          var obj = (PriteTra.Common.BaseObject)process.Object;
          // A new instance is obtained from the data index and primary key, and its fetch uses
          // only the caller's attribute list.
          var copy = PriteTra.Common.BaseObject.GetInstance(obj.DataIndex, obj.PrimaryKey);
          copy.FetchAttributes = fetch;
          copy.Fetch();
          processOutput["RETURNED_OBJECT"] = copy;
        }
      }
    }

    #region Обработчики процессов
    /// <summary>
    /// Loads a drug request file through sp_MakeRequest. The process object is the raw file bytes,
    /// decoded as code page 1251 text. file_name and mode are passed as parameters, and the clinic
    /// code comes from LocalConfiguration. NewDrugRequestLock allows one load per clinic at a time.
    /// </summary>
    private void NewDrugRequest(Process process, ProcessOutput processOutput) {
      var file_name = (string)process.GetParameterValue("file_name");
      // mode is cast straight to int, so the caller must supply it as a boxed int.
      var mode = (int)process.GetParameterValue("mode");
      var lpuCode = LocalConfiguration.LpuMain.Code.Value;
      // If another load for the same clinic keeps the lock longer than timeSpan, the user gets a
      // try-later error and nothing runs. The throw comes before the try, so the finally only
      // releases a lock that was actually taken.
      if (!PriteTra.Threading.WaitLocker.EnterWriteLock(NewDrugRequestLock, lpuCode, timeSpan)) {
        throw new ClientInformationException("В данный момент операцию загрузки новой заявки по Вашей МО выполняет другой пользователь. Попробуйте позже.", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
      }
      try {
        // The transaction is there because Prepare set NeedTransaction for this process. The
        // command joins it and uses its connection, and the returned token is passed to the
        // execution below.
        IDbTransaction transaction = ServerProcessor.GetTransaction(out System.Threading.CancellationToken token);
        using (IDbCommand command = PriteTra.Parsing.Parser.Current.GetCommand()) {
          command.Transaction = transaction;
          command.Connection = transaction.Connection;
          command.CommandText = "sp_MakeRequest";
          command.CommandType = CommandType.StoredProcedure;
          command.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;
          // Parameter widths are fixed: 255 for the file name and 8 for the clinic code.
          IDbDataParameter tmp = PriteTra.Parsing.Parser.Current.CreateParameter("fileName", file_name, PriteTra.Parsing.VCDBType.VarChar);
          tmp.Size = 255;
          command.Parameters.Add(tmp);

          tmp = PriteTra.Parsing.Parser.Current.CreateParameter("lpuCode", lpuCode, PriteTra.Parsing.VCDBType.VarChar);
          tmp.Size = 8;
          command.Parameters.Add(tmp);

          command.Parameters.Add(PriteTra.Parsing.Parser.Current.CreateParameter("mode", mode, PriteTra.Parsing.VCDBType.Int));
          // Code page 1251 turns the bytes into text for the Text parameter. A process object that
          // is not a byte[] fails the cast here.
          command.Parameters.Add(PriteTra.Parsing.Parser.Current.CreateParameter("doc", Encoding.GetEncoding(1251).GetString((byte[])process.Object), PriteTra.Parsing.VCDBType.Text));

          // The first result set's first column is the exit code. An optional second result set is
          // copied row by row into ResultList, each row as an object array of the reader's field
          // count. A null reader or one with no rows leaves both outputs unset.
          using (var reader = (IDataReader)PriteTra.LogFile.SqlLogFile.ExecuteAndLog(command, PriteTra.Common.SqlCommandType.Reader, token)) {
            if (reader != null && reader.Read()) {
              object val = reader.GetValue(0);
              int num;
              // The value is parsed from its string form. Null, or any text that is not an
              // integer, aborts with a client error; for example 0 and "12" pass, while "1.5" does
              // not.
              if (val == null || !int.TryParse(val.ToString(), out num)) {
                throw new ClientInformationException("Ошибка в процедуре загрузки заявки.", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
              }

              processOutput["ExitCode"] = num;
              var list = new List<object[]>();
              // ResultList is placed in the output before it is filled, so it is present and empty
              // when there is no second result set.
              processOutput["ResultList"] = list;

              if (reader.NextResult()) {
                while (reader.Read()) {
                  var row = new object[reader.FieldCount];
                  reader.GetValues(row);
                  list.Add(row);
                }
              }
            }
          }
        }
      } finally {
        PriteTra.Threading.WaitLocker.ExitWriteLock(NewDrugRequestLock, lpuCode);
      }
    }

    /// <summary>
    /// Returns the remaining quantity of a request item through sp_GetRequestItemRest. Six inputs
    /// are passed straight from the process parameters, and the two decimal output parameters come
    /// back as RestOnDate and RestOnYear. It runs in the transaction Prepare asked for.
    /// </summary>
    private void GetRequestItemRest(Process process, ProcessOutput processOutput) {
      IDbTransaction transaction = ServerProcessor.GetTransaction(out System.Threading.CancellationToken token);
      using (IDbCommand command = PriteTra.Parsing.Parser.Current.GetCommand()) {
        command.Transaction = transaction;
        command.Connection = transaction.Connection;
        command.CommandText = "sp_GetRequestItemRest";
        command.CommandType = CommandType.StoredProcedure;
        command.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;
        command.Parameters.Add(PriteTra.Parsing.Parser.Current.CreateParameter("RequestItemID", process.GetParameter("RequestItemID"), PriteTra.Parsing.VCDBType.Guid));
        // OnDate is created without an explicit database type, unlike the Guid parameters around
        // it.
        command.Parameters.Add(PriteTra.Parsing.Parser.Current.CreateParameter("OnDate", process.GetParameter("OnDate")));
        command.Parameters.Add(PriteTra.Parsing.Parser.Current.CreateParameter("LpuID", process.GetParameter("LpuID"), PriteTra.Parsing.VCDBType.Guid));
        command.Parameters.Add(PriteTra.Parsing.Parser.Current.CreateParameter("RequestCatalogId", process.GetParameter("RequestCatalogId"), PriteTra.Parsing.VCDBType.Guid));
        command.Parameters.Add(PriteTra.Parsing.Parser.Current.CreateParameter("BranchID", process.GetParameter("BranchID"), PriteTra.Parsing.VCDBType.Guid));
        command.Parameters.Add(PriteTra.Parsing.Parser.Current.CreateParameter("PatientID ", process.GetParameter("PatientID"), PriteTra.Parsing.VCDBType.Guid));

        // Both outputs are decimals with precision 31 and scale 10, so they hold up to 21 digits
        // before the point and 10 after it.
        IDbDataParameter restOnDate = PriteTra.Parsing.Parser.Current.CreateParameter("RestOnDate", null);
        restOnDate.DbType = DbType.Decimal;
        restOnDate.Scale = 10;
        restOnDate.Precision = 31;
        restOnDate.Direction = ParameterDirection.Output;
        command.Parameters.Add(restOnDate);

        IDbDataParameter restOnYear = PriteTra.Parsing.Parser.Current.CreateParameter("RestOnYear", null);
        restOnYear.DbType = DbType.Decimal;
        restOnYear.Scale = 10;
        restOnYear.Precision = 31;
        restOnYear.Direction = ParameterDirection.Output;
        command.Parameters.Add(restOnYear);
        PriteTra.LogFile.SqlLogFile.ExecuteAndLog(command, PriteTra.Common.SqlCommandType.NonQuery, token);

        // Output values are read after execution.
        processOutput["RestOnDate"] = restOnDate.Value;
        processOutput["RestOnYear"] = restOnYear.Value;
      }
    }

    /// <summary>
    /// Drafts unsaved recipes for an ambulatory event. It checks the doctor's post, collects the
    /// patient's benefits valid on the recipe date, creates one draft per benefit kind keyed by
    /// benefit type code, and returns them under recipes. Problems the user can fix go to
    /// processOutput["error"] with an early return; data missing for signing throws. An existing
    /// Recipe supplies the event, post, discount, period and MKB code.
    /// </summary>
    private void CreateRecipeServerProcess(Process process, ProcessOutput processOutput) {
      // Wrong-typed parameters become null through the as-casts rather than failing.
      RECIPE recipe = process.GetParameterValue("Recipe") as RECIPE;
      AMBULANCE_EVENT ae = process.GetParameterValue("AmbulaneEvent") as AMBULANCE_EVENT;
      POST post = process.GetParameterValue("Post") as POST;
      // Cast without a null check, so the caller must pass RequireSignatureParam.
      bool requireSignature = (bool)process.GetParameter("RequireSignatureParam");
      // At least one source of the ambulatory event is needed; when only a Recipe is given, the
      // event is taken from it below.
      if (ae == null && recipe == null) {
        processOutput["error"] = "Ошибка при вызове процесса выписки рецептов. Не указан амбулаторный случай обращения пациента.";
        return;
      }
      // The recipe date defaults to today's date part. All benefit and reference validity checks
      // below compare against it.
      DateTime recipeDate = LocalConfiguration.GetDateTime().Date;
      if (process.GetParameterValue("RecipeDate") != null) {
        recipeDate = (DateTime)process.GetParameterValue("RecipeDate");
      }
      var palliativ = process.GetParameterValue("Palliativ");
      // Only a boxed true counts. Null, false or a value of another type leave palliative mode
      // off.
      var isPallaitiv = palliativ is bool palliativValue && palliativValue;

      if (recipe != null) {
        recipe.FetchAttributes = new PriteTra.Expression.PathsCollection();
        // For the recipe date, fetches the pharmacies of the state in the patient's registration,
        // plus SNILS, BSK register records, post, pharmacy, discount, period, MKB code and
        // palliative choice, so the drafts can copy them later.
        recipe.FetchAttributes.Add(new PriteTra.Expression.Path(
 new ILexem[] {
          AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,  AMBULANCE_CARD.sipPatient,
          new PriteTra.Expression.StepString("Registration", new PriteTra.Expression.LexemList(1) { new PriteTra.Expression.ConstOperand(recipeDate) }),
          REGISTRATION.sipState, STATE.sicStatePharmacys, STATE_PHARMACY.sipPharmacy, PriteTra.Common.BaseObject.SSDisplayName
      }));
        recipe.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils }));
        recipe.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipBskRegisterRecords }));
        recipe.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { MEDICAL_RECORD.sipPost, PriteTra.Common.BaseObject.SSDisplayName }));
        recipe.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { RECIPE.sipPharmacy }));
        recipe.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { RECIPE.sichDiscount }));
        recipe.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { RECIPE_BASE.sichPeriod }));
        recipe.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { RECIPE_BASE.siaMKBCode }));
        recipe.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { RECIPE.sichPalliativ }));
        recipe.Fetch();
        ae = recipe.AmbulanceEvent;
        post = recipe.Post;
        // Top 2 is enough to tell one match from several. The pharmacy is set only when the filter
        // returns exactly one row; with zero or two rows it is cleared.
        var query = new PriteTra.Expression.Query("AKUZ." + PHARMACY._Entity, AKUZ.Entities.RECIPE_GENERAL.GetPharmacyFilter(recipeDate));
        query.Top = 2;
        query.ReturnAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { PriteTra.Common.BaseObject.SSDisplayName }));
        PriteTra.Common.QueryResult result = query.Run();
        recipe.Pharmacy = result.Count == 1 ? (PHARMACY)result[0] : null;
      }

      // When signing is required, the clinic's register oid and OGRN, the patient's legal address
      // and the OMS policy number must all be present, because the signed XML needs them. The
      // first missing one throws.
      if (requireSignature && ae != null) {
        ae.FetchAttributes = new PriteTra.Expression.PathsCollection();
        ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid })); //oid учреждения
        ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaOGRNCode })); //ОГРН
        ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress })); //адрес
        ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber })); //enp
        ae.Fetch(false);
        // A missing register entry and an entry without an oid are treated alike.
        if (ae.AmbulanceCard.CardLpu.EhrRusMdr308 == null || ae.AmbulanceCard.CardLpu.EhrRusMdr308.oid.IsNull) {
          throw new ClientInformationException("Не заполена ссылка на справочник \"Регистр медицинских организаций РФ\" у МО!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
        }
        if (ae.AmbulanceCard.CardLpu.OGRNCode.IsNull) {
          throw new ClientInformationException("Не заполен ОГРН в справочнике у МО!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
        }
        if (string.IsNullOrEmpty(ae.GetAttributeAsString(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress })))) {
          throw new ClientInformationException("Не указан адрес пациента!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
        }
        if (string.IsNullOrEmpty(ae.GetAttributeAsString(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber })))) {
          throw new ClientInformationException("У пациента не указан полис!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
        }
      }

      // Checks that the post is active in this clinic today and is listed in DLO_ACCESSED_POSTS
      // with a valid access period. If the query finds nothing, the user gets an error and no
      // drafts are made.
      if (post != null) {
        post.FetchAttributes = new PriteTra.Expression.PathsCollection();
        post.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch }));
        post.FetchAttributes.Add(new PriteTra.Expression.Path(PriteTra.Common.BaseObject.SSDisplayName));
        post.Fetch(false);

        // Post access is checked against today, not against recipeDate, so a back-dated recipe
        // still needs a post valid today.
        DateTime accessDate = LocalConfiguration.GetDateTime().Date;

        // Returns at most one resource id; only whether the result is empty matters.
        PriteTra.Expression.QueryValue query = new PriteTra.Expression.QueryValue();
        query.Top = 1;
        query.EntityName = "AKUZ." + POST._Entity;
        query.Value = new PriteTra.Expression.Path(new PriteTra.Expression.Path(RESOURCE.siaResourceID));

        PriteTra.Expression.Criteria crit = new PriteTra.Expression.Criteria();
        // Outer conditions: the row is this post, its branch's main clinic is the configured
        // LpuMain, it began on or before today, and its end date is null or today or later.
        crit.Add(new PriteTra.Expression.Criterion(RESOURCE.siaResourceID, new PriteTra.Expression.ConstOperand(post.PrimaryKey)));

        PriteTra.Expression.Criteria cr = new PriteTra.Expression.Criteria();
        cr.Add(new PriteTra.Expression.Criterion(
          new PriteTra.Expression.Path(new ILexem[] {
 					RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain
	        }),
          new PriteTra.Expression.BaseObjectOperand(LocalConfiguration.LpuMain)
          ));
        cr.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(RESOURCE.siaDateBegin),
          new PriteTra.Expression.ConstOperand(accessDate),
          PriteTra.Expression.CriterionOperator.LessOrEqual));

        PriteTra.Expression.Criteria c = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
        c.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(RESOURCE.siaDateEnd),
                new PriteTra.Expression.ConstOperand(null)));
        c.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(RESOURCE.siaDateEnd),
                new PriteTra.Expression.ConstOperand(accessDate),
                PriteTra.Expression.CriterionOperator.GreaterOrEqual));
        cr.Add(c);
        crit.Add(cr);

        PriteTra.Expression.Criteria cr2_ = new PriteTra.Expression.Criteria();

        // A correlated EXISTS on DLO_ACCESSED_POSTS. Paths with OwnerQueryLevel 1 refer to the
        // post in the outer query.
        PriteTra.Expression.CriterionExists cexists = new PriteTra.Expression.CriterionExists();
        cexists.EntityName = DLO_ACCESSED_POSTS._Entity;

        PriteTra.Expression.Criteria crexists_1 = new PriteTra.Expression.Criteria();
        PriteTra.Expression.Criteria crexists_2 = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);

        // cr3 and cr4 are joined by Or. cr3 compares the access post code with the '+' of the
        // clinic code and the post code, together with a branch-settings condition. cr4 uses the
        // branch code instead, with the same condition given an extra true argument.
        PriteTra.Expression.Criteria cr3 = new PriteTra.Expression.Criteria();
        cr3.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DLO_ACCESSED_POSTS.siaPostCode),
          new PriteTra.Expression.MathOperator {
            Sign = "+",
            Operand1 = new PriteTra.Expression.Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch,
              BRANCH.sipLpuMain, LPU_MAIN.siaCode }) { OwnerQueryLevel = 1 },
            Operand2 = new PriteTra.Expression.Path(POST.siaCode) { OwnerQueryLevel = 1 }
          }));
        cr3.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silLpuSettings }) { OwnerQueryLevel = 1 },
          new PriteTra.Expression.BaseObjectOperand(LPU_SETTINGS._Entity)));
        crexists_2.Add(cr3);

        PriteTra.Expression.Criteria cr4 = new PriteTra.Expression.Criteria();
        cr4.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DLO_ACCESSED_POSTS.siaPostCode),
          new PriteTra.Expression.MathOperator {
            Sign = "+",
            Operand1 = new PriteTra.Expression.Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch,
              BRANCH.siaBranchCode }) { OwnerQueryLevel = 1 },
            Operand2 = new PriteTra.Expression.Path(POST.siaCode) { OwnerQueryLevel = 1 }
          }));
        cr4.Add(new PriteTra.Expression.Criterion
        (new PriteTra.Expression.Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silLpuSettings }) { OwnerQueryLevel = 1 },
          new PriteTra.Expression.BaseObjectOperand(LPU_SETTINGS._Entity),
          true));
        crexists_2.Add(cr4);

        crexists_1.Add(crexists_2);

        // The access record must belong to the same main clinic as the post's branch.
        crexists_1.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DLO_ACCESSED_POSTS.sipLpuMain), new PriteTra.Expression.Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }) { OwnerQueryLevel = 1 }));
        // Access must have begun on or before today. Neither the expulsion date nor the end access
        // date may lie before today, and a null date counts as open.
        crexists_1.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DLO_ACCESSED_POSTS.siaBeginAccessDate), new PriteTra.Expression.ConstOperand(accessDate), PriteTra.Expression.CriterionOperator.LessOrEqual));
        PriteTra.Expression.Criteria cr5_ = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
        cr5_.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DLO_ACCESSED_POSTS.siaExpulsionDate), new PriteTra.Expression.ConstOperand(accessDate), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
        cr5_.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DLO_ACCESSED_POSTS.siaExpulsionDate), new PriteTra.Expression.ConstOperand(null)));
        crexists_1.Add(cr5_);

        PriteTra.Expression.Criteria cr6 = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
        cr6.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DLO_ACCESSED_POSTS.siaEndAccessDate), new PriteTra.Expression.ConstOperand(accessDate), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
        cr6.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DLO_ACCESSED_POSTS.siaEndAccessDate), new PriteTra.Expression.ConstOperand(null)));
        crexists_1.Add(cr6);

        PriteTra.Expression.Criteria cr7 = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
        // The speciality must either equal the post's speciality or meet the second criterion,
        // which is built with the SPECIALITY entity.
        cr7.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DLO_ACCESSED_POSTS.sipSpeciality), new PriteTra.Expression.Path(RESOURCE.sipSpeciality) { OwnerQueryLevel = 1 }));
        cr7.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DLO_ACCESSED_POSTS.sipSpeciality), new PriteTra.Expression.BaseObjectOperand("AKUZ." + SPECIALITY._Entity)));
        crexists_1.Add(cr7);
        cexists.Condition = crexists_1;

        cr2_.Add(cexists);

        crit.Add(cr2_);

        query.Condition = crit;

        PriteTra.Common.QueryValueResult queryResult = query.Run();
        // The post's display name, fetched at the start of this block, goes into the error text.
        if (queryResult.Count == 0) {
          processOutput["error"] = "Должность врача(" + post.DisplayName + ") не активна или врач не имеет права выписки рецептов по ДЛО!";
          return;
        }
      }

      // These benefit, reference and BSK register paths are added to the fetch set already on the
      // event, and all of them are read by the selection loops below.
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.sipBenefits, BENEFITS.sipBenefitType, VCLib.Entities.ENUMS.siaCode }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.sipBenefits, BENEFITS.sipBenefitViews, VCLib.Entities.ENUMS.siaCode }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.sipBenefits, BENEFITS.siaBenefitCode }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.sipBenefits, BENEFITS.sichPercentPay }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.sipBenefits, BENEFITS.siaPrivate }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.siaActive }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.siaBeginDate }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.siaEndDate }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.siaDeleted }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.sichCreateType }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.siaLPU_INF }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.sipMkb, AKUZ.Entities.MKB.siaMCBCode }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientReferences, PriteTra.Common.BaseObject.SSDisplayName }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientReferences, PATIENT_REFERENCE.sichTypeOfReference }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientReferences, PATIENT_REFERENCE.siaDateBegin }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientReferences, PATIENT_REFERENCE.siaDateEnd }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientReferences, PATIENT_REFERENCE.sipBenefits, BENEFITS.sipBenefitType, VCLib.Entities.ENUMS.siaCode }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientReferences, PATIENT_REFERENCE.sipBenefits, BENEFITS.sipBenefitViews, VCLib.Entities.ENUMS.siaCode }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientReferences, PATIENT_REFERENCE.sipBenefits, BENEFITS.siaBenefitCode }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientReferences, PATIENT_REFERENCE.sipBenefits, BENEFITS.sichPercentPay }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientReferences, PATIENT_REFERENCE.sipBenefits, BENEFITS.siaPrivate }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,  PATIENT.sicPatientReferences, PATIENT_REFERENCE.sipBenefits, PriteTra.Common.BaseObject.SSDisplayName }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,  PATIENT.sipBskRegisterRecords, BSK_REGISTER_RECORDS.siaDRegistrationDate }));
      ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,  PATIENT.sipBskRegisterRecords, BSK_REGISTER_RECORDS.siaFederal }));
      // Without a Recipe, these registration pharmacy and SNILS paths were not fetched through a
      // recipe, so the event fetches them itself.
      if(recipe == null) {
        ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,  
          new PriteTra.Expression.StepString("Registration", new PriteTra.Expression.LexemList(1) { new PriteTra.Expression.ConstOperand(recipeDate) }),
          REGISTRATION.sipState, STATE.sicStatePharmacys, STATE_PHARMACY.sipPharmacy, PriteTra.Common.BaseObject.SSDisplayName }));
        ae.FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils }));
      }
      ae.Fetch(false);

      // regionalBens keeps one entry per benefit id, and the first one added wins.
      // regionalPatientRefs keeps the references whose benefit was newly added. recipes maps each
      // benefit type code to its draft.
      Dictionary<Guid, Benefit> regionalBens = new Dictionary<Guid, Benefit>();
      List<PATIENT_REFERENCE> regionalPatientRefs = new List<PATIENT_REFERENCE>();
      Dictionary<int, RECIPE> recipes = new Dictionary<int, RECIPE>();
      EnumHolder enums = _enumHolder.Get<EnumHolder>();

      // One slot per benefit kind. The loops below fill the slots, and each slot that ends up
      // non-null becomes one draft.
      PATIENT_REFERENCE ldPatientReference = null;
      PATIENT_REFERENCE rdoPatientReference = null;
      Benefit ldBenefit = null;
      Benefit msBenefit = null;
      Benefit prefBenefit = null;
      Benefit orphBenefit = null;
      Benefit ocnkBenefit = null;
      Benefit bskBenefit = null;
      Benefit enzBenefit = null;
      Benefit fedRDOBenefit = null;
      // References count only when the clinic allows benefits by reference. A reference must be
      // valid on the recipe date, meaning begun on or before it and open or ending on or after it,
      // and it must carry a benefit.
      if (LocalConfiguration.AllowBenefitByReference) {
        foreach (PATIENT_REFERENCE patientRef in ae.AmbulanceCard.Patient.PatientReferences) {
          if (patientRef.DateBegin.Value <= recipeDate &&
              (patientRef.DateEnd.IsNull || patientRef.DateEnd.Value >= recipeDate) &&
              patientRef.Benefits != null) {
            // Without EVVEVIK registers only the first valid LD reference matters, and the loop stops
            // at it.
            if (!LocalConfiguration.UseEVVEVIKRegisters) {
              if (patientRef.TypeOfReference.Value != (int)TypesOfReferences.LD) {
                continue;
              }
              ldBenefit = new Benefit(null, patientRef.Benefits);
              break;
            }
            // Only LD, RDO and RL references are used; other reference types are passed over.
            switch (patientRef.TypeOfReference.Value) {
              case (int)TypesOfReferences.LD:
                // With EVVEVIK registers the first valid reference of each type wins; later LD or RDO
                // references are skipped.
                if (ldPatientReference != null) {
                  continue;
                }
                ldPatientReference = patientRef;
                ldBenefit = new Benefit(null, patientRef.Benefits);
                break;
              case (int)TypesOfReferences.RDO:
                if (rdoPatientReference != null) {
                  continue;
                }
                rdoPatientReference = patientRef;
                fedRDOBenefit = new Benefit(null, patientRef.Benefits);
                break;
              // RL references go into the regional set unless their benefit type is PozvocVred; in
              // that case they take the msBenefit slot.
              case (int)TypesOfReferences.RL: {
                  if (!patientRef.Benefits.BenefitType.Equals(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.PozvocVred])) {
                    if (handleRegionalBenefit(regionalBens, patientRef.Benefits, null)) {
                      regionalPatientRefs.Add(patientRef);
                    }
                  } else {
                    msBenefit = new Benefit(null, patientRef.Benefits);
                  }
                }
                break;
            }
          }
        }
      }

      // haveRight only chooses the final error text. It becomes true when some non-deleted,
      // active, usable benefit does not cover the recipe date, so an empty result can be blamed on
      // expired dates.
      bool haveRight = false;
      foreach (PATIENT_BENEFITS bpb in ae.AmbulanceCard.Patient.PatientBenefitss) {
        // A private benefit is usable only when its LPU_INF equals this clinic's LpuCode or
        // TFomsCode; a non-private one passes this part of the test.
        if (!haveRight &&
          !bpb.Deleted.Value && bpb.Active.Value &&
          (bpb.BeginDate.Value.Date > recipeDate ||
           (!bpb.EndDate.IsNull && bpb.EndDate.Value.Date < recipeDate)) &&
          (!bpb.Benefits.Private.Value ||
           (!string.IsNullOrEmpty(bpb.LPU_INF.Value) &&
              (string.Equals(bpb.LPU_INF.Value, LocalConfiguration.LpuMain.LpuCode.Value) ||
               string.Equals(bpb.LPU_INF.Value, LocalConfiguration.LpuMain.TFomsCode.Value))))) {
          // With the regional register enabled, only benefits whose CreateType is _1 count, both
          // here and in the selection below.
          if (!LocalConfiguration.UseRegionalRegister || bpb.CreateType.Value == PATIENT_BENEFITS._CreateType._1) {
            haveRight = true;
          }
        }
        // Benefits valid on the recipe date fill the slots. A later matching row replaces an
        // earlier one of the same type, so the last one in the collection wins. Orphan,
        // ZabInternStacOsn, Epilep and ReabPosleZabRDO count only with EVVEVIK registers, and Skk
        // also counts in ZALNOVEX.
        if (!bpb.Deleted.Value && bpb.Active.Value &&
      bpb.BeginDate.Value.Date <= recipeDate &&
      (bpb.EndDate.IsNull || bpb.EndDate.Value.Date >= recipeDate) &&
      (!bpb.Benefits.Private.Value ||
       (!string.IsNullOrEmpty(bpb.LPU_INF.Value) &&
          (string.Equals(bpb.LPU_INF.Value, LocalConfiguration.LpuMain.LpuCode.Value) ||
           string.Equals(bpb.LPU_INF.Value, LocalConfiguration.LpuMain.TFomsCode.Value)))))
          if (!LocalConfiguration.UseRegionalRegister || bpb.CreateType.Value == PATIENT_BENEFITS._CreateType._1) {
            string mkb = null;
            // The benefit row's MKB code goes with it into the draft; a row without an MKB passes
            // null.
            if (bpb.Mkb != null) {
              mkb = bpb.Mkb.MCBCode.Value;
            }
            if (bpb.Benefits.BenefitType.Equals(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.PozvocVred])) {
              msBenefit = new Benefit(mkb, bpb.Benefits);
            } else if (bpb.Benefits.BenefitType.Equals(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.SopvocVred])) {
              prefBenefit = new Benefit(mkb, bpb.Benefits);
            } else if (bpb.Benefits.BenefitType.Equals(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.Orphan]) &&
                       LocalConfiguration.UseEVVEVIKRegisters) {
              orphBenefit = new Benefit(mkb, bpb.Benefits);
            } else if (bpb.Benefits.BenefitType.Equals(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.ZabInternStacOsn]) &&
                       LocalConfiguration.UseEVVEVIKRegisters) {
              ocnkBenefit = new Benefit(mkb, bpb.Benefits);
            } else if (bpb.Benefits.BenefitType.Equals(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.Skk]) && (LocalConfiguration.UseEVVEVIKRegisters || LocalConfiguration.LpuSettings.Region == (int)VCLib.VarConsts.Regions.Zalnovex)) {
              bskBenefit = new Benefit(mkb, bpb.Benefits);
            } else if (bpb.Benefits.BenefitType.Equals(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.Epilep]) &&
                       LocalConfiguration.UseEVVEVIKRegisters) {
              enzBenefit = new Benefit(mkb, bpb.Benefits);
            } else if (bpb.Benefits.BenefitType.Equals(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.ReabPosleZabRDO]) &&
                       LocalConfiguration.UseEVVEVIKRegisters) {
              // This can replace a benefit taken earlier from an RDO reference, while
              // rdoPatientReference stays set.
              fedRDOBenefit = new Benefit(mkb, bpb.Benefits);
            }
            // In ZALNOVEX a regional benefit is taken only when LPU_INF is empty or equals this
            // clinic's code, compared case-insensitively; other regions take it regardless.
            if (LocalConfiguration.LpuSettings.Region != (int)VCLib.VarConsts.Regions.Zalnovex || string.IsNullOrEmpty(bpb.LPU_INF.Value) || StringComparer.OrdinalIgnoreCase.Compare(bpb.LPU_INF.Value, LocalConfiguration.LpuMain.Code.Value) == 0) {
              // Regional_recipe rows go into the regional set, where the first row per benefit id
              // is kept.
              if (bpb.Benefits.BenefitType.Equals(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.Regional_recipe])) {
                handleRegionalBenefit(regionalBens, bpb.Benefits, mkb);
              }
            }
          }
      }

      // Reads one FR_RECORD for the patient's SNILS, taken first in version order. Column 6 is a
      // correlated subquery that returns the benefit id of an FR_DOCUMENT with the same SNILS.
      QueryValue query2 = new QueryValue();
      query2.Top = 1;
      query2.EntityName = "AKUZ.FR_RECORD";
      query2.Condition = new PriteTra.Expression.Criterion(FR_RECORD.sipSnils, new PriteTra.Expression.ConstOperand(ae.AmbulanceCard.Patient.SNILS.SnilsID.Value));
      query2.Value = new PriteTra.Expression.LexemList(new ILexem[] {
  FR_RECORD.siaNSU,
  FR_RECORD.siaDateNsuBegin,
  FR_RECORD.siaDateNsuEnd,
  FR_RECORD.siaDateBegin,
  FR_RECORD.siaDateEnd,
  FR_RECORD.siaDeleted
});
      // The true flag sets the direction of the version ordering, and Top 1 keeps only the first
      // row in that order.
      query2.AddLexemToOrderBy(FR_RECORD.siaVersion, true);

      var qv3 = new QueryValue();
      qv3.EntityName = "AKUZ." + FR_DOCUMENT._Entity;
      qv3.Top = 1;
      qv3.Value = new Path(new ILexem[] { FR_DOCUMENT.sipBenefits, BENEFITS.siaBenefitsID });
      qv3.Condition = new PriteTra.Expression.Criterion(FR_DOCUMENT.sipSnils, new Path(new ILexem[] { FR_RECORD.sipSnils }) { OwnerQueryLevel = 1 });
      ((LexemList)query2.Value).Add(qv3);
      var queryValueResult2 = query2.Run();

      var flag2 = false;
      // Nothing changes unless a record exists and its document names a benefit. A deleted record
      // is ignored as well, which leaves flag2 false.
      if (queryValueResult2.Count > 0 && queryValueResult2[0, 6] != null) {
        var nsuStopped = queryValueResult2[0, 0] != null && (bool)queryValueResult2[0, 0];
        var dateNsuBegin = queryValueResult2[0, 1];
        var dateNsuEnd = queryValueResult2[0, 2];
        var dateBegin = queryValueResult2[0, 3];
        var dateEnd = queryValueResult2[0, 4];
        var deleted = queryValueResult2[0, 5] != null ? (bool)queryValueResult2[0, 5] : false;
        if (!deleted) {
          // flag2 needs the NSU not stopped, the record begun on or before the recipe date, and
          // every NSU and record bound that is set to cover that date. flag3 is the stopped case
          // and also needs an NSU start date. Example: nsuStopped false, dateBegin before the
          // recipe date and every other date null give flag2 true and flag3 false.
          flag2 = !nsuStopped && dateBegin != null && (DateTime)dateBegin <= recipeDate && (dateNsuBegin == null || (DateTime)dateNsuBegin <= recipeDate) && (dateNsuEnd == null || (DateTime)dateNsuEnd >= recipeDate) && (dateEnd == null || (DateTime)dateEnd >= recipeDate);
          var flag3 = nsuStopped && dateBegin != null && (DateTime)dateBegin <= recipeDate && dateNsuBegin != null && (DateTime)dateNsuBegin <= recipeDate && ((dateNsuEnd == null || (DateTime)dateNsuEnd >= recipeDate) && (dateEnd == null || (DateTime)dateEnd >= recipeDate));
          // The FR benefit replaces any LD benefit when the NSU is stopped, or when it is active
          // and the recipe is palliative. The LD reference is cleared, so the draft carries no
          // reference.
          if (flag3 || isPallaitiv && flag2)
          {
            var benefitQuery = new PriteTra.Expression.Query("AKUZ." + BENEFITS._Entity, new PriteTra.Expression.Criterion(BENEFITS.siaBenefitsID, new PriteTra.Expression.ConstOperand(queryValueResult2[0, 6])));
            benefitQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { PriteTra.Common.BaseObject.SSDisplayName }));
            benefitQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { BENEFITS.sipBenefitViews, VCLib.Entities.ENUMS.siaCode }));
            benefitQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { BENEFITS.sipBenefitType, VCLib.Entities.ENUMS.siaCode }));
            benefitQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { BENEFITS.siaBenefitCode }));
            benefitQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { BENEFITS.sichPercentPay }));
            benefitQuery.Cacheable = true;
            BENEFITS instance = (BENEFITS)benefitQuery.Run()[0];
            ldBenefit = new Benefit(null, instance);
            ldPatientReference = null;
          }
        }
      }

      // Each filled slot yields one draft, keyed by its benefit type code. The benefit is re-read
      // into the draft's apartment, and the slot's MKB code is copied.
      if (ldBenefit != null) {
        var r = getFederalRecipe();
        r.Benefits = BENEFITS.GetInstance(ldBenefit.ben.BenefitsID.Value, r.Apartment);
        r.MKBCode.Value = ldBenefit.mkb;

        // An active FR record marks the draft: Palliativ becomes 2 in palliative mode, otherwise
        // DopFin is set to true.
        if (flag2) {
          if (isPallaitiv) r.Palliativ.Value = 2;
          else r.DopFin.Value = flag2;
        }

        // Only the reference's display name is carried into the draft.
        if (ldPatientReference != null) {
          r.SetAttribute(new PriteTra.Expression.StepString("PatientReference"), ldPatientReference.GetTheSame(new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(PriteTra.Common.BaseObject.SSDisplayName))));
        }
        // The key is the Federal_recipe type code even when the benefit came from the FR register.
        recipes.Add(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.Federal_recipe].Code.Value, r);
      }

      if (orphBenefit != null) {
        var r = getFederalRecipe();
        r.Benefits = BENEFITS.GetInstance(orphBenefit.ben.BenefitsID.Value, r.Apartment);
        r.MKBCode.Value = orphBenefit.mkb;
        recipes.Add(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.Orphan].Code.Value, r);
      }

      if (prefBenefit != null) {
        var r = getFederalRecipe();
        r.Benefits = BENEFITS.GetInstance(prefBenefit.ben.BenefitsID.Value, r.Apartment);
        r.MKBCode.Value = prefBenefit.mkb;
        recipes.Add(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.SopvocVred].Code.Value, r);
      }

      if (enzBenefit != null) {
        var r = getFederalRecipe();
        r.Benefits = BENEFITS.GetInstance(enzBenefit.ben.BenefitsID.Value, r.Apartment);
        r.MKBCode.Value = enzBenefit.mkb;
        recipes.Add(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.Epilep].Code.Value, r);
      }

      if (ocnkBenefit != null) {
        var r = getFederalRecipe();
        r.Benefits = BENEFITS.GetInstance(ocnkBenefit.ben.BenefitsID.Value, r.Apartment);
        r.MKBCode.Value = ocnkBenefit.mkb;
        recipes.Add(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.ZabInternStacOsn].Code.Value, r);
      }

      if (bskBenefit != null) {
        // In Sakhalin the pulmonary fibrosis recipe is drafted only for a dated, non-federal BSK
        // register entry; ZALNOVEX makes it regional, and every other region makes it federal.
        BSK_REGISTER_RECORDS brr = ae.GetAttribute(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipBskRegisterRecords })) as BSK_REGISTER_RECORDS;
        if (LocalConfiguration.LpuSettings != null && LocalConfiguration.LpuSettings.Region == (int)VCLib.VarConsts.Regions.Sakhalin) {
          if ((brr != null) && (!brr.DRegistrationDate.IsNull) && !((bool)brr.GetAttribute(BSK_REGISTER_RECORDS.siaFederal))) {
            var r = getFederalRecipe();
            r.Benefits = BENEFITS.GetInstance(bskBenefit.ben.BenefitsID.Value, r.Apartment);
            r.MKBCode.Value = bskBenefit.mkb;
            recipes.Add(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.Skk].Code.Value, r);
          }
        } else if (LocalConfiguration.LpuSettings != null && LocalConfiguration.LpuSettings.Region == (int)VCLib.VarConsts.Regions.Zalnovex) {
          var r = getRegionalRecipe();
          r.Benefits = BENEFITS.GetInstance(bskBenefit.ben.BenefitsID.Value, r.Apartment);
          r.MKBCode.Value = bskBenefit.mkb;
          recipes.Add(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.Skk].Code.Value, r);
        } else {
          var r = getFederalRecipe();
          r.Benefits = BENEFITS.GetInstance(bskBenefit.ben.BenefitsID.Value, r.Apartment);
          r.MKBCode.Value = bskBenefit.mkb;
          recipes.Add(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.Skk].Code.Value, r);
        }
      }

      if (msBenefit != null) {
        var r = getRegionalRecipe();
        r.Benefits = BENEFITS.GetInstance(msBenefit.ben.BenefitsID.Value, r.Apartment);
        r.MKBCode.Value = msBenefit.mkb;
        recipes.Add(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.PozvocVred].Code.Value, r);
      }

      // One regional draft stands for all regional benefits. With an existing Recipe, it takes the
      // regional benefit matching that recipe's benefit. Without one, it takes the benefit only
      // when there is exactly one, and the reference only when exactly one was collected.
      // Otherwise the draft keeps no benefit.
      if (regionalBens.Count > 0) {
        var r = getRegionalRecipe();
        if (recipe != null) {
          Benefit b;
          // If the recipe's benefit is not among the regional ones, the draft gets no benefit
          // here; its MKB code comes from the Recipe in initializeRecipe.
          if (regionalBens.TryGetValue(recipe.Benefits.BenefitsID.Value, out b)) {
            r.MKBCode.Value = b.mkb;
            r.Benefits = BENEFITS.GetInstance(b.ben.BenefitsID.Value, r.Apartment);
          }
        } else if (regionalBens.Count == 1) {
          var e = regionalBens.GetEnumerator();
          e.MoveNext();
          r.Benefits = BENEFITS.GetInstance(e.Current.Value.ben.BenefitsID.Value, r.Apartment);
          r.MKBCode.Value = e.Current.Value.mkb;

          if (regionalPatientRefs.Count == 1) {
            r.SetAttribute(RECIPE_GENERAL.sipPatientReference, regionalPatientRefs[0].GetTheSame());
          }
        }

        recipes.Add(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.Regional_recipe].Code.Value, r);
      }

      if (fedRDOBenefit != null) {
        var r = getFederalRecipe();
        r.Benefits = BENEFITS.GetInstance(fedRDOBenefit.ben.BenefitsID.Value, r.Apartment);
        r.MKBCode.Value = fedRDOBenefit.mkb;
        if (rdoPatientReference != null) {
          r.SetAttribute(new PriteTra.Expression.StepString("PatientReference"), rdoPatientReference.GetTheSame(new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(PriteTra.Common.BaseObject.SSDisplayName))));
        }
        recipes.Add(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.ReabPosleZabRDO].Code.Value, r);
      }

      // With no drafts, there are three outcomes. No benefit rows at all gives the "not found in
      // any register" text. Rows with haveRight set give the "check end dates" text. Rows without
      // haveRight return with neither an error nor recipes.
      if (recipes.Count == 0) {
        if (ae.AmbulanceCard.Patient.PatientBenefitss.Count == 0) {
          processOutput["error"] = "Нет действующих льгот для выписки рецепта. Пациент не найден ни в одном регистре.\r\nПроверьте паспортные данные пациента!";
        } else {
          if (haveRight) {
            processOutput["error"] = "Нет действующих льгот для выписки рецепта. Проверьте даты окончания действия льгот в карте пациента";
          }
        }
        return;
      }

      // The pharmacy chosen in the steps below is given to every draft.
      PHARMACY attachPharmacy = null;
      // In ZALNOVEX the pharmacy is the single pharmacy linked to the post's branch, or to the
      // configured branch when no post is given; two or more matches leave it empty.
      if (LocalConfiguration.LpuSettings != null && LocalConfiguration.LpuSettings.Region == (int)VCLib.VarConsts.Regions.Zalnovex) {
        BRANCH branch = post != null ? post.Division.Branch : LocalConfiguration.Branch;
        if (branch == null) {
          processOutput["error"] = "Невозможно определить филиал!";
          return;
        }

        // Top 2 again separates a single match from several, so only an unambiguous pharmacy is
        // attached.
        var query1 = new PriteTra.Expression.Query("AKUZ." + PHARMACY._Entity);
        query1.Top = 2;
        var exists = new PriteTra.Expression.CriterionExists();
        exists.EntityName = "AKUZ." + STATE_PHARMACY._Entity;
        PriteTra.Expression.Criteria cr = new PriteTra.Expression.Criteria();
        cr.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new ILexem[] { STATE_PHARMACY.sipState, STATE.sipDivision, DIVISION.sipBranch }),
          new PriteTra.Expression.BaseObjectOperand(branch)));
        cr.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new ILexem[] { STATE_PHARMACY.sipPharmacy, PHARMACY.siaCode }),
          new PriteTra.Expression.Path(PHARMACY.siaCode) { OwnerQueryLevel = 1 }));
        exists.Condition = cr;
        query1.Condition = exists;
        query1.ReturnAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { PriteTra.Common.BaseObject.SSDisplayName }));
        PriteTra.Common.QueryResult result = query1.Run();
        attachPharmacy = result.Count == 1 ? (PHARMACY)result[0] : null;
      } else if (ae.AmbulanceCard.Patient.Registration != null && ae.AmbulanceCard.Patient.Registration.State != null) {
        if (ae.AmbulanceCard.Patient.Registration.State.StatePharmacys.Count == 1) {
          attachPharmacy = ((STATE_PHARMACY)ae.AmbulanceCard.Patient.Registration.State.StatePharmacys[0]).Pharmacy.GetTheSame();
        } else if (recipe != null) {
          foreach (PriteTra.Common.BaseObject o in ae.AmbulanceCard.Patient.Registration.State.StatePharmacys) {
            STATE_PHARMACY sp = (STATE_PHARMACY)o;
            if (PriteTra.Common.BaseObject.Equals(sp.Pharmacy, recipe.Pharmacy)) {
              attachPharmacy = sp.Pharmacy.GetTheSame();
              break;
            }
          }
        }
      }

      // With EVVEVIK registers the date-based pharmacy filter overrides whatever was chosen above,
      // again only on exactly one match.
      if (LocalConfiguration.UseEVVEVIKRegisters) {
        var query = new PriteTra.Expression.Query("AKUZ." + PHARMACY._Entity, AKUZ.Entities.RECIPE_GENERAL.GetPharmacyFilter(recipeDate));
        query.Top = 2;
        query.ReturnAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { PriteTra.Common.BaseObject.SSDisplayName }));
        PriteTra.Common.QueryResult result = query.Run();
        attachPharmacy = result.Count == 1 ? (PHARMACY)result[0] : null;
      }

      // Every draft gets the shared event, card, patient, dates, post and pharmacy. Its own MKB
      // code is passed in, and an existing Recipe may replace it.
      foreach (RECIPE r in recipes.Values) {
        initializeRecipe(r, ae, recipeDate, post, r.MKBCode.Value, recipe, attachPharmacy);
      }

      processOutput["recipes"] = recipes;
    }

    /// <summary>
    /// Adds b under its id unless that id is already present, and reports whether it was added. The
    /// reference loop uses the result to record the reference that brought a new benefit.
    /// </summary>
    private static bool handleRegionalBenefit(Dictionary<Guid, Benefit> bs, BENEFITS b, string mkb) {
      bool res = false;
      if (!bs.ContainsKey(b.BenefitsID.Value)) {
        bs.Add(b.BenefitsID.Value, new Benefit(mkb, b));
        res = true;
      }
      return res;
    }

    /// <summary>
    /// With EVVEVIK registers federal and regional drafts are both RECIPE_GENERAL; the two kinds differ
    /// only by benefit and key.
    /// </summary>
    private static RECIPE getFederalRecipe() {
      // Without EVVEVIK registers, the draft type itself marks it as federal.
      if (LocalConfiguration.UseEVVEVIKRegisters) {
        return RECIPE_GENERAL.GetInstance(true, null);
      }
      return RECIPE_FEDERAL.GetInstance(true, null);
    }

    /// <summary>
    /// Regional counterpart of getFederalRecipe, giving RECIPE_REGIONAL without EVVEVIK registers.
    /// </summary>
    private static RECIPE getRegionalRecipe() {
      if (LocalConfiguration.UseEVVEVIKRegisters) {
        return RECIPE_GENERAL.GetInstance(true, null);
      }
      return RECIPE_REGIONAL.GetInstance(true, null);
    }

    /// <summary>
    /// Copies the shared fields onto a new draft. Related objects are obtained again in the draft's
    /// apartment with GetTheSame or GetInstance. The from step runs last, so an existing Recipe's
    /// Discount, Period and MKB code override the mkb argument.
    /// </summary>
    private static void initializeRecipe(RECIPE recipe, AMBULANCE_EVENT ae, DateTime recipeDate, POST post, string mkb, RECIPE from, PHARMACY p) {
      recipe.AmbulanceEvent = (AMBULANCE_EVENT)ae.GetTheSame(recipe.Apartment);
      recipe.AmbulanceCard = (AMBULANCE_CARD)ae.AmbulanceCard.GetTheSame(recipe.Apartment);
      recipe.PatientBase = (PATIENT)ae.AmbulanceCard.Patient.GetTheSame(recipe.Apartment);
      // The recipe, posting and intake start dates are all set to the recipe date.
      recipe.RecipeDate.Value = recipeDate;
      recipe.PostingDate.Value = recipeDate;
      recipe.IntakeBeginDate.Value = recipeDate;
      if (post != null) recipe.Post = (POST)POST.GetInstance(post.ResourceID.Value, recipe.Apartment);
      if (mkb != null) recipe.MKBCode.Value = mkb;
      recipe.Pharmacy = p;
      if (from != null) {
        recipe.Discount.Value = from.Discount.Value;
        recipe.Period.Value = from.Period.Value;
        recipe.MKBCode.Value = from.MKBCode.Value;
      }
    }

    /// <summary>
    /// Builds or reuses a recipe's XML and records it as a new RECIPE_SIGNATURE. RECIPE_GENERAL and
    /// RECIPE_FORM objects arrive in Prepare and are turned into a signature. A RECIPE_SIGNATURE
    /// arrives in Execute, where the signature formed earlier is saved. Existing signatures of the
    /// same kind decide whether XML is reused or the request is refused.
    /// </summary>
    private static void FormRecipeXml(Process process, ProcessOutput processOutput) {
      var prs = process.Object as RECIPE_GENERAL;
      if (prs != null) {
        bool requireSignature = (bool)process.GetParameter("RequireSignatureParam");
        Recipe.Common.Messages.OperationType operationType = (Recipe.Common.Messages.OperationType)process.GetParameter("OperationTypeParam");
        // xmlArr stays null until earlier XML is reused or new XML is serialised. Null after both
        // steps means failure.
        byte[] xmlArr = null;

        // Looks up this recipe's signatures of the matching kind: Trash for a deletion,
        // RecipeWithSign otherwise.
        Criteria crit = new Criteria();
        crit.Add(new Criterion(RECIPE_SIGNATURE.sipRecipeBase, new ConstOperand(prs.MedicalRecordID.Value)));
        if (operationType == Recipe.Common.Messages.OperationType.DeletionRecipeFromServer) {
          crit.Add(new Criterion(new Path(RECIPE_SIGNATURE.sichSignedObject), new ChoiceOperand((int)RECIPE_SIGNATURE.SignedObjectEnum.Trash, "AKUZ." + RECIPE_SIGNATURE._Entity, "SignedObject")));
        } else {
          crit.Add(new Criterion(new Path(RECIPE_SIGNATURE.sichSignedObject), new ChoiceOperand((int)RECIPE_SIGNATURE.SignedObjectEnum.RecipeWithSign, "AKUZ." + RECIPE_SIGNATURE._Entity, "SignedObject")));
        }
        Query q = new Query("AKUZ." + RECIPE_SIGNATURE._Entity, crit);
        q.ReturnAttributes = new PathsCollection();
        q.ReturnAttributes.Add(new Path(RECIPE_SIGNATURE.siaSignatureDateTime));
        q.ReturnAttributes.Add(new Path(RECIPE_SIGNATURE.siaXmlData));
        q.ReturnAttributes.Add(new Path(RECIPE_SIGNATURE.sichDataState));
        q.ReturnAttributes.Add(new Path(RECIPE_SIGNATURE.sichSignedObject));
        q.IsolationLevel = IsolationLevel.ReadUncommitted;
        PriteTra.Common.QueryResult queryResult = q.Run();
        // After sorting by signature time, only the first row is checked. A rejected (Trash) row
        // or an already signed one stops the process, and without a signature requirement any
        // existing XML is an error.
        queryResult.Sort(new LexemList(new ILexem[] {
          RECIPE_SIGNATURE.siaSignatureDateTime
        }));
        if (queryResult.Count > 0) {
          RECIPE_SIGNATURE sign = queryResult[0] as RECIPE_SIGNATURE;
          if (sign != null) {
            if (sign.SignedObject.Value == (int)RECIPE_SIGNATURE.SignedObjectEnum.Trash) {
              throw new ClientInformationException("Рецепт отбракован!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
            }
            if (!requireSignature) {
              throw new ClientInformationException("Xml по рецепту уже создана!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
            } else if (sign.DataState.Value == (int)RECIPE_SIGNATURE.DataStateEnum.RecipeSigned) {
              throw new ClientInformationException("Рецепт уже подписан!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
            }
            // Unsigned XML from an earlier pass is reused as it is, so no new XML is built below.
            xmlArr = Encoding.GetEncoding("UTF-8").GetBytes(sign.XmlData.Value);
          }
        }

        // Read again under a new name; it holds the same value as operationType.
        Recipe.Common.Messages.OperationType requiredXmlType = (Recipe.Common.Messages.OperationType)process.GetParameter("OperationTypeParam");

        // The recipe reports which attributes it needs for this operation type, and all of them
        // are fetched in one call before the body is filled.
        prs.FetchAttributes = prs.GetRequiredAttributes(new RecipeFormXmlContext() { OperationType = requiredXmlType });
        prs.Fetch(false);

        if (xmlArr == null) {
          Recipe.Common.Messages.Header header = new Recipe.Common.Messages.Header();
          header.Type = requiredXmlType;
          header.Side = Recipe.Common.Messages.Side.CR;
          string serial = prs.Serial.Value;
          long number = prs.Number.Value;
          object value;
          System.Xml.Serialization.XmlSerializer mySerializer;

          switch (header.Type) {
            case Recipe.Common.Messages.OperationType.CreationRecipeOnServer:
              QueryValue qValue = new QueryValue();
              qValue.Top = 1;
              qValue.EntityName = "AKUZ." + REGION._Entity;
              qValue.Value = REGION.siaOkato;
              // OKATO of the configured region. It stays empty when no region row has that code,
              // which is an error only when signing.
              qValue.Condition = new Criterion(REGION.siaCode, new ConstOperand(LocalConfiguration.LpuSettings.RegionCode.Value));
              PriteTra.Common.QueryValueResult qValResult = qValue.Run();
              string okato = string.Empty;
              if (qValResult.Count > 0) {
                okato = (string)qValResult[0][0];
              }

              // Signing needs several values, checked in order: the register oids, the clinic's
              // OGRN, OKATO, the patient's address and policy, the drug reference ids and names,
              // the intake end date and the dose unit. A VK number is needed when ProtokolKek is
              // set, and a pharmacy is always needed. The first missing item throws.
              if (requireSignature) {
                if (prs.Post.Division.Branch.LpuMain.EhrRusMdr308 == null || prs.Post.Division.Branch.LpuMain.EhrRusMdr308.oid.IsNull) {
                  throw new ClientInformationException("Не заполен oid в справочнике \"Регистр медицинских организаций РФ\" у МО!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
                }
                // The branch oid is required only for branches that have LpuSettings; the same
                // rule decides the Branch value in the body below.
                if (prs.Post.Division.Branch.LpuSettings != null) {
                  if (prs.Post.Division.Branch.EhrRusBr9ap1s2qb == null || prs.Post.Division.Branch.EhrRusBr9ap1s2qb.CodeEHR.IsNull) {
                    throw new ClientInformationException("Не заполен oid в справочнике \"ФРМО. Справочник структурных подразделений\" у филиала!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
                  }
                }
                if (prs.Post.Division.Branch.LpuMain.OGRNCode.IsNull) {
                  throw new ClientInformationException("Не заполен ОГРН в справочнике \"Регистр медицинских организаций РФ\" у МО!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
                }
                if (string.IsNullOrEmpty(okato)) {
                  throw new ClientInformationException(string.Format("Невозможно определить ОКАТО, так как отсутствует запись с кодом - {0} в справочнике регионов!", LocalConfiguration.LpuSettings.RegionCode.Value), PriteTra.Common.E.FunctionCompletedUnsuccessfully);
                }
                if (string.IsNullOrEmpty(prs.GetAttributeAsString(new PriteTra.Expression.Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress })))) {
                  throw new ClientInformationException("Не указан адрес пациента!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
                }
                if (string.IsNullOrEmpty(prs.GetAttributeAsString(new PriteTra.Expression.Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber })))) {
                  throw new ClientInformationException("У пациента не указан полис!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
                }
                if (prs.CMnn != null && prs.CMnn.OtherID.IsNull) {
                  throw new ClientInformationException("Не заполен ID в других программах в справочнике \"МНН\"!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
                }
                if (prs.CMnn != null && prs.CMnn.NameRus.IsNull) {
                  throw new ClientInformationException("Не заполнено наименование в справочнике \"МНН\"!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
                }
                if (prs.CTrn != null && prs.CTrn.OtherID.IsNull) {
                  throw new ClientInformationException("Не заполен ID в других программах в справочнике \"ТРН\"!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
                }
                if (prs.IntakeEndDate.IsNull) {
                  throw new ClientInformationException("Не заполнено поле Дата окончания приема!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
                }

                if (string.IsNullOrEmpty(prs.GetAttributeAsString(new Path(RECIPE.siaDoseView)))) {
                  throw new ClientInformationException("Не заполнено поле ед. изм. дозировки рецепта!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
                }

                if (prs.ProtokolKek.Value && prs.VKNumber.IsNull) {
                  throw new ClientInformationException("Не заполнен номер вк в рецепте!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
                }

                if (prs.Pharmacy == null) {
                  throw new ClientInformationException("Не заполнено аптека в рецепте!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
                }
              }

              mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(Recipe.Common.Messages.Recipe));
              Recipe.Common.Messages.Recipe rx = new Recipe.Common.Messages.Recipe();
              // The recipe and trash messages both carry this same RefId value.
              rx.RefId = "SIGNED_BY_DOCTOR";
              rx.Header = header;
              rx.Body = new Recipe.Common.Messages.Recipe.RecipeBody();
              rx.Body.Serial = serial;
              rx.Body.Number = number;
              rx.Body.RecipeVersion = LocalConfiguration.RecipeVersion;
              rx.Body.DocCode = prs.Post.Code.Value;
              rx.Body.MKBCode = prs.MKBCode.Value;
              rx.Body.Dose = prs.GetAttributeAsString(new Path(RECIPE.siaDoseView));
              rx.Body.UnitsCount = prs.GetAttribute(new Path(RECIPE.siaUnitsCount)) as decimal?;
              rx.Body.RecipeDate = prs.RecipeDate.Value;
              if (!string.IsNullOrEmpty(prs.ProductOwner?.EhrRusMdr308?.oid.Value)) {
                rx.Body.ProductOwner = prs.ProductOwner.EhrRusMdr308.oid.Value;
              }
              // Signed messages carry the register oids for the clinic and branch; unsigned ones
              // carry the local LpuCode and BranchCode.
              if (requireSignature) {
                rx.Body.LpuMain = prs.Post.Division.Branch.LpuMain.EhrRusMdr308.oid.Value;
                rx.Body.Branch = prs.Post.Division.Branch.LpuSettings != null ? prs.Post.Division.Branch.EhrRusBr9ap1s2qb.CodeEHR.Value : null;
              } else {
                rx.Body.LpuMain = prs.Post.Division.Branch.LpuMain.LpuCode.Value;
                rx.Body.Branch = prs.Post.Division.Branch.LpuSettings != null ? prs.Post.Division.Branch.BranchCode.Value : null;
              }
              // Paths starting with StepAs read RECIPE_GENERAL attributes. The as-casts turn
              // missing or differently typed values into null.
              rx.Body.Mnn = prs.GetAttribute(new Path(new ILexem[] { new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCMnn, PHARM.Entities.C_MNN.siaOtherID })) as int?;
              rx.Body.Snils = prs.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnilsID }));
              // A pattern match turns a non-int benefit view into null instead of a cast error;
              // Discount below works the same way.
              rx.Body.BenefitViews = prs.GetAttribute(new Path(new ILexem[] { RECIPE.sipBenefits, BENEFITS.sipBenefitViews, VCLib.Entities.ENUMS.siaCode })) is int benefitView ? (Recipe.Common.Messages.BenefitView?)benefitView : null;
              rx.Body.BenefitCode = prs.GetAttributeAsString(new Path(new ILexem[] { RECIPE.sipBenefits, BENEFITS.siaBenefitCode }));
              rx.Body.Trn = prs.GetAttribute(new Path(new ILexem[] { new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCTrn, PHARM.Entities.C_TRN.siaOtherID })) as int?;
              rx.Body.MedicationForm = prs.GetAttribute(new Path(new ILexem[] { RECIPE.sipMedicationForms, PHARM.Entities.MEDICATION_FORMS.siaCode })) as int?;
              rx.Body.Discount = prs.GetAttribute(new Path(RECIPE.sichDiscount)) is int discount ? (Recipe.Common.Messages.Discount?)discount : null;
              // Period is required, because the direct cast needs a value.
              rx.Body.Period = (Recipe.Common.Messages.Period)prs.GetAttribute(RECIPE_BASE.sichPeriod);
              rx.Body.Pharmacy = prs.GetAttribute(new Path(new ILexem[] { RECIPE.sipPharmacy, PHARMACY.siaCode })) as int?;
              rx.Body.VK = (prs.GetAttribute(new Path(new ILexem[] { new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.siaProtokolKek })) as bool?) ?? false;
              rx.Body.VKDate = prs.GetAttribute(new Path(new ILexem[] { new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_BASE.siaVKDate })) as DateTime?;
              rx.Body.VKNumber = prs.GetAttributeAsString(new Path(new ILexem[] { new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_BASE.siaVKNumber }));
              rx.Body.LastName = prs.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName }));
              rx.Body.FirstName = prs.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName }));
              rx.Body.FatherName = prs.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName }));
              // Birthday is cast directly, so the patient must have one.
              rx.Body.Birthday = (DateTime)prs.GetAttribute(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
              rx.Body.Sex = (Recipe.Common.Messages.Sex)prs.GetAttribute(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode }));
              rx.Body.Kladr = prs.GetAttributeAsString(RECIPE_BASE.siaKladrAddress);
              rx.Body.Signa = prs.GetAttributeAsString(new Path(RECIPE.siaSigna));
              rx.Body.Cito = prs.Cito.Value;
              rx.Body.Statim = prs.Statim.Value;
              rx.Body.Okato = okato;
              rx.Body.Ogrn = prs.Post.Division.Branch.LpuMain.OGRNCode.Value;
              rx.Body.DocLastName = prs.Post.Worker.LastName.Value;
              rx.Body.DocFirstName = prs.Post.Worker.FirstName.Value;
              rx.Body.DocFatherName = prs.Post.Worker.FatherName.Value;
              rx.Body.AcNumber = prs.AmbulanceEvent.AmbulanceCard.Number.Value;
              // Age in whole months between birthday and recipe date. Months is set only for
              // children under a year; for example, a child born seven months earlier gets 7.
              int months = U.GetDateTimeDiff(DatePartEnum.Month, prs.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Date, prs.RecipeDate.Value);
              if (months < 12) {
                rx.Body.Months = months;
              }
              rx.Body.Address = prs.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress }));
              rx.Body.PolicySerial = prs.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaSerial }));
              rx.Body.PolicyNumber = prs.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber }));
              rx.Body.Reference = prs.GetAttribute(new Path(new ILexem[] { new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipPatientReference })) != null;
              rx.Body.MnnName = prs.GetAttributeAsString(new Path(new ILexem[] { new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCMnn, PHARM.Entities.C_MNN.siaNameRus }));
              rx.Body.TrnName = prs.GetAttributeAsString(new Path(new ILexem[] { new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCTrn, PHARM.Entities.C_TRN.siaNameRus }));
              rx.Body.MedicationFormName = prs.GetAttributeAsString(new Path(new ILexem[] { new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipMedicationForms, PHARM.Entities.MEDICATION_FORMS.siaName }));
              // Checked in priority order: Palliativ 1 gives RDO, Palliativ 2 gives Palliativ,
              // then RegFin, then FedFin. With none of them, AdditionalParam stays unset.
              if (((RECIPE)prs).Palliativ.Value == 1) {
                rx.Body.AdditionalParam = Recipe.Common.Messages.AdditionalParam.RDO;
              } else if (((RECIPE)prs).Palliativ.Value == 2) {
                rx.Body.AdditionalParam = Recipe.Common.Messages.AdditionalParam.Palliativ;
              } else if (((RECIPE)prs).RegFin.Value) {
                rx.Body.AdditionalParam = Recipe.Common.Messages.AdditionalParam.WithRegRegister;
              } else if (((RECIPE)prs).FedFin.Value) {
                rx.Body.AdditionalParam = Recipe.Common.Messages.AdditionalParam.WithFedRegister;
              }

              rx.Body.Spec = prs.Spec.Value;

              // Finance follows the benefit view. The listed federal views give FedFin. The 50 and
              // 100 percent views give RegBudget unless Palliativ is 1. Policy gives RegBudget.
              // Any other view leaves Finance unset.
              if (rx.Body.BenefitViews != null) {
                switch ((Recipe.Common.Messages.BenefitView)rx.Body.BenefitViews) {
                  case Recipe.Common.Messages.BenefitView.FreeWithPrefCode:
                  case Recipe.Common.Messages.BenefitView.Referenced:
                  case Recipe.Common.Messages.BenefitView.ReferencedProcent:
                  case Recipe.Common.Messages.BenefitView.FreeNoPrefCode:
                  case Recipe.Common.Messages.BenefitView.ReferencedPallieativ:
                  case Recipe.Common.Messages.BenefitView.Dialisis:
                  case Recipe.Common.Messages.BenefitView.Organ:
                    rx.Body.Finance = Recipe.Common.Messages.Finance.FedFin;
                    break;
                  case Recipe.Common.Messages.BenefitView.Benefit50Percent:
                  case Recipe.Common.Messages.BenefitView.Benefit100Percent:
                    if (((RECIPE)prs).Palliativ.Value == 1) {
                      rx.Body.Finance = Recipe.Common.Messages.Finance.FedFin;
                    } else {
                      rx.Body.Finance = Recipe.Common.Messages.Finance.RegBudget;
                    }
                    break;
                  case Recipe.Common.Messages.BenefitView.Policy:
                    rx.Body.Finance = Recipe.Common.Messages.Finance.RegBudget;
                    break;
                }
              }

              rx.Body.DocNumber = prs.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber }));
              rx.Body.DocSeries = prs.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries }));
              if (!prs.AmbulanceEvent.AmbulanceCard.Patient.DocIssueDate.IsNull) {
                rx.Body.DocIssueDate = prs.AmbulanceEvent.AmbulanceCard.Patient.DocIssueDate.Value;
              }
              rx.Body.DocIssueOrg = prs.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrg }));
              rx.Body.DocOrgNumber = prs.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrgNumber }));
              // Phone numbers are sorted by added date with the true flag, and the first home
              // number that has a value is used.
              prs.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers.Sort(new PriteTra.Expression.LexemList(new ILexem[] {PHONE_NUMBER.siaAddedDate}), new bool[] {true});
              foreach (PHONE_NUMBER p in prs.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers) {
                if (p.PhoneType.Value == PhoneType.Home && !p.Number.IsNull) {
                  rx.Body.Phone = p.Number.Value;
                  break;
                }
              }
              if (prs.AmbulanceEvent.AmbulanceCard.Patient.DocType != null) {
                rx.Body.DocType = prs.AmbulanceEvent.AmbulanceCard.Patient.DocType.Code.Value;
              }
              if (prs.AmbulanceEvent.AmbulanceCard.Patient.AddressLegal != null) {
                rx.Body.FiasAddress = prs.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAOGUID }));
                rx.Body.FiasHome = prs.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouseGUID }));
              }
              rx.Body.DoctorSnils = prs.GetAttributeAsString(new Path(new ILexem[] {
                MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils
              }));
              rx.Body.DoctorPostType = prs.GetAttributeAsString(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR }));
              rx.Body.MnnNodes = prs.GetAttributeAsString(new Path(new ILexem[] { new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipEhrRus9a9g09e8kl, EHR.Entities.EHR_RUS_9A9G09E8KL.siaCodeEHR }));
              rx.Body.MedicalDevice = prs.GetAttributeAsString(new Path(new ILexem[] { new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCTrn, PHARM.Entities.C_TRN.sipEhrRusP08TSH954N, EHR.Entities.EHR_RUS_P08TSH954N.siaCodeEHR }));
              rx.Body.SpecializedNutrition = prs.GetAttributeAsString(new Path(new ILexem[] { new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCTrn, PHARM.Entities.C_TRN.sipEhrRus575VSF88OG, EHR.Entities.EHR_RUS_575VSF88OG.siaCodeEHR }));
              rx.Body.InputMethod = prs.GetAttributeAsString(new Path(new ILexem[] { new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipEhrRusD4U765T5TH, EHR.Entities.EHR_RUS_D4U765T5TH.siaIdEHR }));
              rx.Body.ConsumerUnits = prs.GetAttributeAsString(new Path(new ILexem[] { new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipEhrRus6kiqts8t99, EHR.Entities.EHR_RUS_6KIQTS8T99.siaIdEHR }));

              OMS_POLICY policy = prs.GetAttribute(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy })) as OMS_POLICY;
              if (policy != null) {
                // ENP is filled from the policy number only for policy forms 2 and 3.
                if (policy.PolicyForm.Value == 2 || policy.PolicyForm.Value == 3) {
                  rx.Body.Enp = ((POLICY)policy).Number.Value;
                }
              }
              if(prs.RequestCatalog != null) {
                // The request catalog id is sent as text, and only when a catalog is set.
                rx.Body.RequestCatalogId = ((BASE_DRUG_REQUEST_ITEM)prs.RequestCatalog).BaseDrugRequestItemID.Value.ToString();
              }
              value = rx;
              break;
            case Recipe.Common.Messages.OperationType.DeletionRecipeFromServer:
              mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(Recipe.Common.Messages.Trash));
              Recipe.Common.Messages.Trash tx = new Recipe.Common.Messages.Trash();
              tx.RefId = "SIGNED_BY_DOCTOR";
              tx.Header = header;
              Recipe.Common.Messages.BaseTrash.TrashBody trb1 = new Recipe.Common.Messages.BaseTrash.TrashBody();
              trb1.Serial = serial;
              trb1.Number = number;
              trb1.Reason = prs.DeleteReason.Value;

              tx.Body = trb1;
              value = tx;
              break;
            default:
              throw new ClientInformationException($"Тип операции \"{header.Type.ToString()}\" не поддерживается", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
          }

          // Written as UTF-8 without a byte order mark. The empty namespace entry stops
          // XmlSerializer from adding its default xsi and xsd namespace declarations to the root.
          using (System.IO.MemoryStream memoryStreamRecipe = new System.IO.MemoryStream()) {
            System.Xml.XmlWriterSettings xws1 = new System.Xml.XmlWriterSettings();
            xws1.Encoding = new System.Text.UTF8Encoding(false);
            using (System.Xml.XmlWriter xmlWriterRecipe = System.Xml.XmlWriter.Create(memoryStreamRecipe, xws1)) {
              System.Xml.Serialization.XmlSerializerNamespaces xsn = new System.Xml.Serialization.XmlSerializerNamespaces();
              xsn.Add(string.Empty, string.Empty);
              mySerializer.Serialize(xmlWriterRecipe, value, xsn);
            }
            xmlArr = memoryStreamRecipe.ToArray();
          }
        }

        if (xmlArr != null) {
          // A new signature child is added to the recipe's collection. It holds the XML as text
          // and the operation type as its SignedObject value, and it is not saved here.
          RECIPE_SIGNATURE xmlSignatureRec = (RECIPE_SIGNATURE)prs.RecipeSignatures.AddNewChild();
          xmlSignatureRec.XmlData.Value = Encoding.UTF8.GetString(xmlArr);
          xmlSignatureRec.SignedObject.Value = (int)operationType;
          // The follow-up process has the signature as its object. When it runs, Prepare only asks
          // for a transaction and Execute reaches the signature branch of this method, which saves
          // it.
          Process frxmlp = new Process("FormRecipeXmlProcess", xmlSignatureRec);
          // With signing, the follow-up goes back to the caller in FormRecipeXmlResult. Deletions,
          // and recipes with neither ProtokolKek nor Spec, count as signed at once; the others
          // stay at XMLCreated. A MESSAGE_TO_DARS, if one was created, gets SignaStatus 1 or 2 to
          // match and travels with the follow-up.
          if (requireSignature) {
            var msg = CreateMessageToDars(process, prs);
            if ((prs.ProtokolKek.Value || prs.Spec.Value) && operationType != Recipe.Common.Messages.OperationType.DeletionRecipeFromServer) {
              xmlSignatureRec.DataState.Value = (int)RECIPE_SIGNATURE.DataStateEnum.XMLCreated;
              if (msg != null) {
                msg.SignaStatus.Value = 1;
                frxmlp.SetParameterValue("MessageToDars", msg);
              }
            } else {
              xmlSignatureRec.DataState.Value = (int)RECIPE_SIGNATURE.DataStateEnum.RecipeSigned;
              if (msg != null) {
                msg.SignaStatus.Value = 2;
                frxmlp.SetParameterValue("MessageToDars", msg);
              }
            }
            processOutput["FormRecipeXmlResult"] = frxmlp;
          } else {
            xmlSignatureRec.DataState.Value = (int)RECIPE_SIGNATURE.DataStateEnum.NoDocData;
            process.Add(frxmlp);
          }
        } else {
          throw new ClientInformationException("Ошибка формирования XML рецепта!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
        }
      } else {
        // Commercial form branch. It follows the same flow as the recipe branch, but fetches its
        // own attribute list and builds a CommercialRecipe with one element per form element.
        RECIPE_FORM recForm = process.Object as RECIPE_FORM;
        if (recForm != null) {
          bool requireSignature = (bool)process.GetParameter("RequireSignatureParam");
          Recipe.Common.Messages.OperationType operationType = (Recipe.Common.Messages.OperationType)process.GetParameter("OperationTypeParam");
          byte[] xmlArr = null;

          Criteria crit = new Criteria();
          crit.Add(new Criterion(RECIPE_SIGNATURE.sipRecipeBase, new ConstOperand(recForm.MedicalRecordID.Value)));
          if (operationType == Recipe.Common.Messages.OperationType.DeletionRecipeFromServer) {
            crit.Add(new Criterion(new Path(RECIPE_SIGNATURE.sichSignedObject), new ChoiceOperand((int)RECIPE_SIGNATURE.SignedObjectEnum.Trash, "AKUZ." + RECIPE_SIGNATURE._Entity, "SignedObject")));
          } else {
            crit.Add(new Criterion(new Path(RECIPE_SIGNATURE.sichSignedObject), new ChoiceOperand((int)RECIPE_SIGNATURE.SignedObjectEnum.RecipeWithSign, "AKUZ." + RECIPE_SIGNATURE._Entity, "SignedObject")));
          }
          Query q = new Query("AKUZ." + RECIPE_SIGNATURE._Entity, crit);
          q.ReturnAttributes = new PriteTra.Expression.PathsCollection();
          q.ReturnAttributes.Add(new Path(RECIPE_SIGNATURE.siaSignatureDateTime));
          q.ReturnAttributes.Add(new Path(RECIPE_SIGNATURE.siaXmlData));
          q.ReturnAttributes.Add(new Path(RECIPE_SIGNATURE.sichDataState));
          q.ReturnAttributes.Add(new Path(RECIPE_SIGNATURE.sichSignedObject));
          q.IsolationLevel = IsolationLevel.ReadUncommitted;
          PriteTra.Common.QueryResult queryResult = q.Run();
          queryResult.Sort(new LexemList(new ILexem[] {
          RECIPE_SIGNATURE.siaSignatureDateTime
        }));
          if (queryResult.Count > 0) {
            RECIPE_SIGNATURE sign = queryResult[0] as RECIPE_SIGNATURE;
            if (sign != null) {
              if (sign.SignedObject.Value == (int)RECIPE_SIGNATURE.SignedObjectEnum.Trash) {
                throw new ClientInformationException("Рецепт отбракован!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
              }
              if (!requireSignature) {
                throw new ClientInformationException("Xml по рецепту уже создана!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
              } else if (sign.DataState.Value == (int)RECIPE_SIGNATURE.DataStateEnum.RecipeSigned) {
                throw new ClientInformationException("Рецепт уже подписан!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
              }
              xmlArr = Encoding.GetEncoding("UTF-8").GetBytes(sign.XmlData.Value);
            }
          }

          Recipe.Common.Messages.OperationType requiredXmlType = (Recipe.Common.Messages.OperationType)process.GetParameter("OperationTypeParam");

          recForm.FetchAttributes = new PriteTra.Expression.PathsCollection();
          recForm.FetchAttributes.Add(new Path(RECIPE_BASE.siaSerial));
          recForm.FetchAttributes.Add(new Path(RECIPE_BASE.siaNumber));
          // Only creation needs patient, clinic, doctor and element data; deletion needs only the
          // delete reason.
          if (requiredXmlType == Recipe.Common.Messages.OperationType.CreationRecipeOnServer) {
            recForm.FetchAttributes.Add(new Path(RECIPE_BASE.siaRecipeDate));
            recForm.FetchAttributes.Add(new Path(RECIPE_BASE.siaVKDate));
            recForm.FetchAttributes.Add(new Path(RECIPE_BASE.siaIntakeEndDate));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid })); //oid учреждения
            recForm.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaName })); // наименование учреждения
            recForm.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaOGRNCode })); // ОГРН
            recForm.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnilsID })); //СНИЛС
            recForm.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress })); //Адрес
            recForm.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaSerial })); //серия ОМС
            recForm.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber })); //Номер ОМС
            recForm.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.siaCode }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaLastName }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFirstName }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFatherName }));
            recForm.FetchAttributes.Add(new Path(RECIPE_BASE.siaMKBCode));
            recForm.FetchAttributes.Add(new Path(RECIPE_BASE.sichPeriod));
            recForm.FetchAttributes.Add(new Path(RECIPE_BASE.siaSpec));
            recForm.FetchAttributes.Add(new Path(RECIPE_BASE.siaVKDate));
            recForm.FetchAttributes.Add(new Path(RECIPE_BASE.siaVKNumber));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.sipCMnn, PHARM.Entities.C_MNN.siaNameRus }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.sipCMnn, PHARM.Entities.C_MNN.siaOtherID }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.sipCTrn, PHARM.Entities.C_TRN.siaNameRus }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.sipCTrn, PHARM.Entities.C_TRN.siaOtherID }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.sipMedicationForms, PHARM.Entities.MEDICATION_FORMS.siaName }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.sipMedicationForms, PHARM.Entities.MEDICATION_FORMS.siaCode }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.siaRGDoseView }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.siaUnitsCount }));
            recForm.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.siaSigna }));
          } else if (requiredXmlType == Recipe.Common.Messages.OperationType.DeletionRecipeFromServer) {
            recForm.FetchAttributes.Add(new Path(RECIPE_BASE.siaDeleteReason));
          }

          recForm.Fetch(false);

          if (xmlArr == null) {
            // For a signed creation, only the clinic's register oid is checked before the body is
            // built.
            if (requireSignature && requiredXmlType != Recipe.Common.Messages.OperationType.DeletionRecipeFromServer) {
              if (recForm.Post.Division.Branch.LpuMain.EhrRusMdr308 == null || recForm.Post.Division.Branch.LpuMain.EhrRusMdr308.oid.IsNull) {
                throw new ClientInformationException("Не заполен oid в справочнике \"Регистр медицинских организаций РФ\" у МО!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
              }
            }

            Recipe.Common.Messages.Header header = new Recipe.Common.Messages.Header();
            header.Type = requiredXmlType;
            header.Side = Recipe.Common.Messages.Side.CR;
            string serial = recForm.Serial.Value;
            long number = recForm.Number.Value;
            object value;
            System.Xml.Serialization.XmlSerializer mySerializer;

            switch (header.Type) {
              case Recipe.Common.Messages.OperationType.CreationRecipeOnServer:
                mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(Recipe.Common.Messages.CommercialRecipe));
                Recipe.Common.Messages.CommercialRecipe rx = new Recipe.Common.Messages.CommercialRecipe();
                rx.RefId = "SIGNED_BY_DOCTOR";
                rx.Header = header;
                rx.Body = new Recipe.Common.Messages.CommercialRecipe.CommercialRecipeBody();
                rx.Body.Serial = serial;
                rx.Body.Number = number;
                rx.Body.RecipeDate = recForm.RecipeDate.Value;
                if (!recForm.IntakeEndDate.IsNull) {
                  rx.Body.RecipeDateEnd = recForm.IntakeEndDate.Value;
                }
                // The clinic is identified by its register oid whether or not signing is required.
                rx.Body.LpuMain = recForm.Post.Division.Branch.LpuMain.EhrRusMdr308.oid.Value;
                rx.Body.LpuName = recForm.Post.Division.Branch.LpuMain.Name.Value;
                QueryValue qValue = new QueryValue();
                qValue.Top = 1;
                qValue.EntityName = "AKUZ." + REGION._Entity;
                qValue.Value = REGION.siaOkato;
                qValue.Condition = new Criterion(REGION.siaCode, new ConstOperand(LocalConfiguration.LpuSettings.RegionCode.Value));
                PriteTra.Common.QueryValueResult qValResult = qValue.Run();
                string okato = string.Empty;
                if (qValResult.Count > 0) {
                  okato = (string)qValResult[0][0];
                }
                rx.Body.Okato = okato;
                rx.Body.Ogrn = recForm.Post.Division.Branch.LpuMain.OGRNCode.Value;
                rx.Body.LastName = recForm.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName }));
                rx.Body.FirstName = recForm.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName }));
                rx.Body.FatherName = recForm.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName }));
                rx.Body.Birthday = (DateTime)recForm.GetAttribute(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
                rx.Body.Sex = (Recipe.Common.Messages.Sex)recForm.GetAttribute(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode }));
                rx.Body.Snils = recForm.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnilsID }));
                rx.Body.Address = recForm.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress }));
                rx.Body.PolicySerial = recForm.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaSerial }));
                rx.Body.PolicyNumber = recForm.GetAttributeAsString(new Path(new ILexem[] { RECIPE_GENERAL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber }));
                rx.Body.AcNumber = recForm.AmbulanceEvent.AmbulanceCard.Number.Value;
                rx.Body.DocCode = recForm.Post.Code.Value;
                rx.Body.DocLastName = recForm.Post.Worker.LastName.Value;
                rx.Body.DocFirstName = recForm.Post.Worker.FirstName.Value;
                rx.Body.DocFatherName = recForm.Post.Worker.FatherName.Value;
                rx.Body.MKBCode = recForm.MKBCode.Value;
                rx.Body.Period = (Recipe.Common.Messages.Period)recForm.GetAttribute(RECIPE_BASE.sichPeriod);
                rx.Body.VKDate = recForm.GetAttribute(new Path(RECIPE_BASE.siaVKDate)) as DateTime?;
                rx.Body.VKNumber = recForm.GetAttributeAsString(new Path(RECIPE_BASE.siaVKNumber));
                // VK is derived rather than stored: it is true when either the VK date or a
                // non-empty VK number is present.
                rx.Body.VK = rx.Body.VKDate != null || !string.IsNullOrEmpty(rx.Body.VKNumber);
                // The array is sized from the element count and filled in collection order, one
                // RealiseElement per form element.
                rx.Body.RealiseElements = new Recipe.Common.Messages.CommercialRecipe.RealiseElement[recForm.RecipeFormElements.Count];
                int i = 0;
                foreach (RECIPE_FORM_ELEMENT rfe in recForm.RecipeFormElements) {
                  Recipe.Common.Messages.CommercialRecipe.RealiseElement re = new Recipe.Common.Messages.CommercialRecipe.RealiseElement();
                  re.MnnName = rfe.GetAttributeAsString(new Path(new ILexem[] { RECIPE_FORM_ELEMENT.sipCMnn, PHARM.Entities.C_MNN.siaNameRus }));
                  re.TrnName = rfe.GetAttributeAsString(new Path(new ILexem[] { RECIPE_FORM_ELEMENT.sipCTrn, PHARM.Entities.C_TRN.siaNameRus }));
                  re.MedicationFormName = rfe.GetAttributeAsString(new Path(new ILexem[] { RECIPE_FORM_ELEMENT.sipMedicationForms, PHARM.Entities.MEDICATION_FORMS.siaName }));
                  re.Dose = rfe.GetAttributeAsString(new Path(RECIPE_FORM_ELEMENT.siaRGDoseView));
                  re.Amount = rfe.UnitsCount.Value;
                  re.Trn = rfe.GetAttribute(new Path(new ILexem[] { RECIPE_FORM_ELEMENT.sipCTrn, PHARM.Entities.C_TRN.siaOtherID })) as int?;
                  re.MedicationForm = rfe.GetAttribute(new Path(new ILexem[] { RECIPE_FORM_ELEMENT.sipMedicationForms, PHARM.Entities.MEDICATION_FORMS.siaCode })) as int?;
                  re.Mnn = rfe.GetAttribute(new Path(new ILexem[] { RECIPE_FORM_ELEMENT.sipCMnn, PHARM.Entities.C_MNN.siaOtherID })) as int?;
                  re.Signa = rfe.GetAttributeAsString(new Path(RECIPE_FORM_ELEMENT.siaSigna));
                  rx.Body.RealiseElements[i] = re;
                  i++;
                }
                value = rx;
                break;
              case Recipe.Common.Messages.OperationType.DeletionRecipeFromServer:
                mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(Recipe.Common.Messages.Trash));
                Recipe.Common.Messages.Trash tx = new Recipe.Common.Messages.Trash();
                tx.RefId = "SIGNED_BY_DOCTOR";
                tx.Header = header;
                Recipe.Common.Messages.BaseTrash.TrashBody trb1 = new Recipe.Common.Messages.BaseTrash.TrashBody();
                trb1.Serial = serial;
                trb1.Number = number;
                trb1.Reason = recForm.DeleteReason.Value;

                tx.Body = trb1;
                value = tx;
                break;
              default:
                throw new ClientInformationException(string.Format("Тип операции \"{0}\" не поддерживается", header.Type.ToString()), PriteTra.Common.E.FunctionCompletedUnsuccessfully);
            }
            using (System.IO.MemoryStream memoryStreamRecipe = new System.IO.MemoryStream()) {
              System.Xml.XmlWriterSettings xws1 = new System.Xml.XmlWriterSettings();
              xws1.Encoding = new System.Text.UTF8Encoding(false);
              using (System.Xml.XmlWriter xmlWriterRecipe = System.Xml.XmlWriter.Create(memoryStreamRecipe, xws1)) {
                System.Xml.Serialization.XmlSerializerNamespaces xsn = new System.Xml.Serialization.XmlSerializerNamespaces();
                xsn.Add(string.Empty, string.Empty);
                mySerializer.Serialize(xmlWriterRecipe, value, xsn);
              }
              xmlArr = memoryStreamRecipe.ToArray();
            }
          }

          if (xmlArr != null) {
            RECIPE_SIGNATURE xmlSignatureRec = (RECIPE_SIGNATURE)recForm.RecipeSignatures.AddNewChild();
            xmlSignatureRec.XmlData.Value = Encoding.UTF8.GetString(xmlArr);
            xmlSignatureRec.SignedObject.Value = (int)operationType;
            Process frxmlp = new Process("FormRecipeXmlProcess", xmlSignatureRec);
            if (requireSignature) {
              var msg = CreateMessageToDars(process, recForm);
              // Unlike the recipe branch, a form stays at XMLCreated when it has a VK date or Spec
              // set, rather than ProtokolKek.
              if (operationType != Recipe.Common.Messages.OperationType.DeletionRecipeFromServer && (!recForm.VKDate.IsNull  || recForm.Spec.Value)) {
                xmlSignatureRec.DataState.Value = (int)RECIPE_SIGNATURE.DataStateEnum.XMLCreated;
                if (msg != null) {
                  msg.SignaStatus.Value = 1;
                  frxmlp.SetParameterValue("MessageToDars", msg);
                }
              } else {
                xmlSignatureRec.DataState.Value = (int)RECIPE_SIGNATURE.DataStateEnum.RecipeSigned;
                if (msg != null) {
                  msg.SignaStatus.Value = 2;
                  frxmlp.SetParameterValue("MessageToDars", msg);
                }
              }
              processOutput["FormRecipeXmlResult"] = frxmlp;
            } else {
              xmlSignatureRec.DataState.Value = (int)RECIPE_SIGNATURE.DataStateEnum.NoDocData;
              process.Add(frxmlp);
            }
          } else {
            throw new ClientInformationException("Ошибка формирования XML рецепта!", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
          }
        } else {
          // Signature pass. The signature built in Prepare is saved together with any
          // MESSAGE_TO_DARS in one save process, under a lock on the recipe id. A second pass for
          // the same recipe that waits longer than timeSpan gets an error.
          RECIPE_SIGNATURE sf = process.Object as RECIPE_SIGNATURE;
          if (sf != null) {
            if (!PriteTra.Threading.WaitLocker.EnterWriteLock(XmlSaveLock, sf.RecipeBase.MedicalRecordID.Value, timeSpan)) {
              throw new ClientInformationException("Ошибка формирования XML рецепта - рецепт уже обрабатывается", PriteTra.Common.E.FunctionCompletedUnsuccessfully);
            }
            try {
              Process tran = PriteTra.Processes.SaveProcess.Create(sf);
              MESSAGE_TO_DARS msg = process.GetParameterValue("MessageToDars") as MESSAGE_TO_DARS;
              if (msg != null) {
                // The message save is a child of the signature save, so the single tran.Run call
                // runs both.
                tran.Add(PriteTra.Processes.SaveProcess.Create(msg));
              }
              tran.Run();
              processOutput["FormRecipeXmlResult"] = true;
              // The caller gets true and the recipe the signature belongs to.
              processOutput["Recipe"] = sf.RecipeBase;
            } finally {
              PriteTra.Threading.WaitLocker.ExitWriteLock(XmlSaveLock, sf.RecipeBase.MedicalRecordID.Value);
            }
          }
        }
      }
    }

    /// <summary>
    /// Interactive save of a recipe. New RECIPE_GENERAL recipes, and new RECIPE objects in
    /// ZALNOVEX, are validated, checked against remaining stock under a lock, and saved with a
    /// status check. Afterwards the XML may be formed, and _SAVED is set for PostExecute.
    /// </summary>
    private void SaveRecipeProcess(Process process, ProcessOutput processOutput) {
      RECIPE_BASE recipe = (RECIPE_BASE)process.Object;
      recipe.FetchAttributes = new PriteTra.Expression.PathsCollection();
      recipe.FetchAttributes.Add(new Path(RECIPE_BASE.siaDeleted));
      // The Deleted flag and each signature's data state are needed later to choose the XML
      // operation and the already-signed flag.
      recipe.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_BASE.sicRecipeSignatures, RECIPE_SIGNATURE.sichDataState }));
      recipe.Fetch(false);
      RECIPE r = recipe as RECIPE;
      // Only new recipes of RECIPE_GENERAL, or any RECIPE in ZALNOVEX, go through the checked save; all
      // others are saved directly below.
      if (recipe.IsNew && r != null && (recipe is RECIPE_GENERAL || LocalConfiguration.LpuSettings.Region == (int)VCLib.VarConsts.Regions.Zalnovex)) {
        r.FetchAttributes = new PriteTra.Expression.PathsCollection();
        r.FetchAttributes.Add(new Path(new ILexem[] { RECIPE.sipBenefits, BENEFITS.sipBenefitType, VCLib.Entities.ENUMS.siaCode }));
        r.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient }));
        r.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch }));
        if (recipe is RECIPE_GENERAL) {
          // For RECIPE_GENERAL, the request catalog is fetched together with its over-request
          // permission for this clinic, which the rest check reads.
          r.FetchAttributes.Add(new Path(new ILexem[] { new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipRequestCatalog, new PriteTra.Expression.StepString("OverRequestAllowed", 
            new PriteTra.Expression.LexemList(new ILexem[] { new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value) }))}));
        }
        r.Fetch(false);
        RECIPE_GENERAL rg = r as RECIPE_GENERAL;
        RECIPE_REGIONAL rr = r as RECIPE_REGIONAL;
        if (rg != null) {
          // Preferences is a bit set. When the IsLpuMireVex bit is clear, a RECIPE_GENERAL must
          // have a request catalog.
          if ((LocalConfiguration.LpuSettings.Preferences.Value & (int)LPU_SETTINGS.PreferencesFlag.IsLpuMireVex) == 0 && rg.RequestCatalog == null) {
            processOutput["error"] = "Не указан заявочный каталог!";
          }
        } else {
          // Other recipe types need a drug form code and then a pharmacy; only the first missing
          // one is reported.
          if (r.DrugFormCode.IsNull) {
            processOutput["error"] = "Не указан код лекарственной формы!";
          } else if (r.Pharmacy == null) {
            processOutput["error"] = "Не указана аптека!";
          }
        }
        // Any validation error recorded above skips the checked save.
        if (processOutput["error"] ==  null) {
          Process saveProcess = PriteTra.Processes.SaveProcess.Create(r);
          // Marker parameter on the save process; HandleRecipeMessage sets the same marker on its
          // own process.
          saveProcess.SetParameterValue("SafeRecipeSaving", "SafeRecipeSaving");
          if (rg != null) {
            // sp_CheckRecipeStatus is added to the save's transaction process. It receives the
            // recipe id, the target status, the new flag, and whether a pharmacy changed the
            // recipe, with a null ChangedByPharmacy counting as false.
            var paramDict = new System.Collections.Generic.Dictionary<string, object>();
            paramDict.Add("RecipeID", rg.MedicalRecordID.Value);
            paramDict.Add("StatusTo", rg.Status.Value);
            paramDict.Add("IsNew", rg.IsNew);
            paramDict.Add("ChangedByPharmacy", !rg.ChangedByPharmacy.IsNull && rg.ChangedByPharmacy.Value);
            saveProcess.GetTransactionProcess(true).Add(PriteTra.Processes.ExecStoredProcedureProcess.Create("sp_CheckRecipeStatus", paramDict));
          }
          // Stock control applies only when the settings want requested recipes for this benefit
          // type code and the IsLpuMireVex bit is clear; otherwise the save runs directly.
          if (LocalConfiguration.LpuSettings.EvvevikRequestRecipe(r.Benefits.BenefitType.Code.Value) && (LocalConfiguration.LpuSettings.Preferences.Value & (int)LPU_SETTINGS.PreferencesFlag.IsLpuMireVex) == 0) {
            // The lock key joins two values with a bar. For example, pharmacy code 15 and drug
            // form code 300 give "15|300". RECIPE_GENERAL uses the clinic code and the request
            // item id instead.
            var s = string.Format("{0}|{1}", rg != null ? new object[] {LocalConfiguration.LpuMain.LpuCode.Value, ((BASE_DRUG_REQUEST_ITEM)rg.RequestCatalog).BaseDrugRequestItemID.Value.ToString()} : new object[] {r.Pharmacy.Code.Value, r.DrugFormCode.Value});
            if (!PriteTra.Threading.WaitLocker.EnterWriteLock(RecipeSaveLock, s, timeSpan)) {
              // On lock timeout the save is abandoned with a try-later message, and XML forming is
              // skipped by the return.
              processOutput["error"] = "В данный момент операцию выписки рецепта с той же лекарственной формой выполняет другой пользователь. Попробуйте позже.";
              return;
            } else {
              try {
                // RecipePrescriptionControl 0 turns the rest check off. Request catalogs that
                // allow over-request for this clinic skip it too.
                if (LocalConfiguration.LpuSettings.RecipePrescriptionControl.Value != 0) {
                  if (rg == null || !rg.RequestCatalog.isOverRequestAllowed(LocalConfiguration.LpuMain)) {
                    DateTime date = r.RecipeDate.Value;
                    decimal rest;
                    EnumHolder enums = _enumHolder.Get<EnumHolder>();
                    if (rg != null) {
                      // RECIPE_GENERAL takes its rest from the request catalog on the intake end
                      // date, or on the recipe date when there is none. Regional recipes use the
                      // grouped drug form by MNN; others use the drug form by code.
                      date = r.IntakeEndDate.IsNull ? r.RecipeDate.Value : r.IntakeEndDate.Value;
                      rest = rg.RequestCatalog.GetRest(date, LocalConfiguration.LpuMain,
                          rg.AmbulanceEvent.AmbulanceCard.Patient, rg.Post.Division.Branch).OnDate;
                    } else if (rr != null) {
                      rest = GROUPED_DRUG_FORM.GetRest(rr.Mnn, r.Pharmacy, r.RecipeDate.Value, LocalConfiguration.LpuMain, enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.Federal_recipe].Code.Value);
                    } else {
                      // The benefit type argument is 1 for RECIPE_FEDERAL, the Skk code for Skk
                      // benefits, and the regional code otherwise.
                      rest = DRUG_FORM.GetRest(r.DrugFormCode.Value, r.Pharmacy, date, LocalConfiguration.LpuMain, r is RECIPE_FEDERAL ? 1 : r.Benefits.BenefitType.Equals(enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.Skk]) ? enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.Skk].Code.Value : enums[EnumHolder.Names.BenefitType, (int)EnumHolder.BenefitTypeEnum.Regional_recipe].Code.Value);
                    }
                    // Example: a rest of 3 against UnitsCount 5 blocks the save when negative
                    // rests are not allowed. It also blocks when they are allowed only with a
                    // reason and no ReasonOfExcess is given. A rest of 5 passes.
                    if (rest < r.UnitsCount.Value) {
                      if (!LocalConfiguration.LpuSettings.AllowRecipeNegativeRest || (LocalConfiguration.LpuSettings.AllowNegativeRestWithReason && (!r.ReasonOfExcess.HasValue || r.ReasonOfExcess.IsNull))) {
                        processOutput["error"] = rg != null ? "Отрицательный остаток препарата за месяц." : "Отрицательный остаток препарата по заявке.";
                        return;
                      }
                    }
                  }
                }
                // The save runs while the lock is still held, so the checked rest and the save are
                // not interleaved with another save under the same key.
                saveProcess.Run();
              } finally {
                PriteTra.Threading.WaitLocker.ExitWriteLock(RecipeSaveLock, s);
              }
            }
          } else {
            saveProcess.Run();
          }
        }
      }
      else {
        // Existing recipes, and new ones outside the checked cases, are saved without validation
        // or stock control.
        recipe.Save();
      }
      // Forms XML after the save when asked. A deleted recipe yields a deletion message, any other
      // a creation message. xmlAlreadySigned tells the process whether one of the deleted recipe's
      // signatures was already signed.
      if ((process.GetParameter("FormRecipeXmlProcess") as bool?) == true) {
        bool xmlAlreadySigned = false;
        if (recipe.Deleted.Value) {
          foreach (RECIPE_SIGNATURE rs in recipe.RecipeSignatures) {
            if (rs.DataState.Value == (int)RECIPE_SIGNATURE.DataStateEnum.RecipeSigned) {
              xmlAlreadySigned = true;
              break;
            }
          }
        }
        Process p = AKUZ.Processes.FormRecipeXmlProcess.Run(recipe.GetTheSame(), recipe.Deleted.Value
          ? Recipe.Common.Messages.OperationType.DeletionRecipeFromServer
          : Recipe.Common.Messages.OperationType.CreationRecipeOnServer, xmlAlreadySigned)["FormRecipeXmlResult"] as Process;
        // Only a returned follow-up process is passed on to the caller.
        if (p != null) {
          processOutput["FormRecipeXmlResult"] = p;
        }
      }
      processOutput["_SAVED"] = true;
    }

    /// <summary>
    /// Handles a message from a pharmacy. It reads SIDE and TYPE from the header, accepts only PS
    /// or AS senders, and dispatches by message type and operation to RecipeCommonHelper. When a
    /// recipe was resolved and the correlation id is a Guid, it queues an Accept reply.
    /// </summary>
    private void HandleRecipeMessage(Process process, ProcessOutput processOutput) {
      var msg = (SyncObject)process.Object;
      var xDoc = new XmlDocument();
      // The message body must be well-formed XML; LoadXml throws otherwise, before any header
      // check.
      xDoc.LoadXml(msg.Body);
      var sideNode = xDoc.SelectSingleNode("//RECIPE/header/SIDE") as XmlElement;
      if (sideNode == null) {
        throw new ProcessException(process, "В сообщении не найден тэг с инициатором операции");
      }
      Recipe.Common.Messages.Side side;
      // Enum.TryParse is case-sensitive here and also accepts numeric text.
      if (!Enum.TryParse(sideNode.InnerText, out side)) {
        throw new ProcessException(process, "Незвестный отправитель \"" + sideNode.InnerText + "\"");
      }
      if (side != Recipe.Common.Messages.Side.PS && side != Recipe.Common.Messages.Side.AS) {
        throw new ProcessException(process, "Разрешена обработка сообщений только от аптек");
      }
      var typeNode = xDoc.SelectSingleNode("//RECIPE/header/TYPE") as XmlElement;
      if (typeNode == null) {
        throw new ProcessException(process, "В сообщении не найден тэг с типом операции");
      }
      Recipe.Common.Messages.OperationType opType;
      if (!Enum.TryParse(typeNode.InnerText, out opType)) {
        throw new ProcessException(process, "Незвестный тип операции \"" + typeNode.InnerText + "\"");
      }
      Guid? medicalRecordId = null;
      // Message types other than RECIPE and SIGNED_RECIPE do nothing here and leave
      // medicalRecordId null, so no reply is sent.
      switch (msg.MessageType) {
        case "RECIPE":
          switch (opType) {
            case Recipe.Common.Messages.OperationType.DeletionRecipeFromServer:
              medicalRecordId = RecipeCommonHelper.Process(RecipeCommonHelper.Deserialize<Recipe.Common.Messages.Trash>(xDoc), process)?.MedicalRecordID.Value;
              break;
            case Recipe.Common.Messages.OperationType.ModificationRecipeOnServer:
              medicalRecordId = RecipeCommonHelper.Process(RecipeCommonHelper.Deserialize<Recipe.Common.Messages.Recipe>(xDoc), process)?.MedicalRecordID.Value;
              break;
            // Confirmations are processed but leave medicalRecordId null, so no reply is sent for
            // them.
            case Recipe.Common.Messages.OperationType.ConfirmationRecipeFromServer:
              RecipeCommonHelper.Process(RecipeCommonHelper.Deserialize<Recipe.Common.Messages.Accept>(xDoc), process);
              break;
            case Recipe.Common.Messages.OperationType.OtherProcessingOnAS:
            case Recipe.Common.Messages.OperationType.IssueAndSubsidyRecipe:
            case Recipe.Common.Messages.OperationType.SubsidyServicing:
              medicalRecordId = RecipeCommonHelper.Process(RecipeCommonHelper.Deserialize<Recipe.Common.Messages.Info>(xDoc), process)?.MedicalRecordID.Value;
              break;
            default:
              throw new ProcessException(process, $"Операция \"{opType.ToString()}\" не поддерживается для пакета с типом \"{msg.MessageType}\"");
          }
          break;
        case "SIGNED_RECIPE":
          // The certificate check runs for signed creations, and for signed deletions unless they
          // come from PS. It uses today's date part, CRL mode 1 when online checking is configured
          // and 2 otherwise, and the switch for chain errors. Any non-empty error aborts.
          if (opType == Recipe.Common.Messages.OperationType.CreationRecipeOnServer || (opType == Recipe.Common.Messages.OperationType.DeletionRecipeFromServer && side != Recipe.Common.Messages.Side.PS)) {
            var signatureNode = xDoc.SelectSingleNode("//Security") as XmlElement;
            if (signatureNode == null) {
              throw new ProcessException(process, "Подпись рецепта не найдена");
            }
            var error = Recipe.Common.Signing.RecipeSignCheck.CheckCertificate(xDoc, signatureNode, LocalConfiguration.GetDateTime().Date, LocalConfiguration.CRL_CheckOnline ? 1 : 2, _ignoreFailedCertificateChain.Enabled);
            if (!string.IsNullOrEmpty(error)) {
              throw new ProcessException(process, error);
            }
          }
          XmlDocument tmpD = new XmlDocument();
          tmpD.AppendChild(tmpD.ImportNode(xDoc.SelectSingleNode("//RECIPE"), true));
          switch (opType) {
            case Recipe.Common.Messages.OperationType.ModificationRecipeOnServer:
              medicalRecordId = RecipeCommonHelper.Process(RecipeCommonHelper.Deserialize<Recipe.Common.Messages.Recipe>(xDoc), process)?.MedicalRecordID.Value;
              break;
            case Recipe.Common.Messages.OperationType.DeletionRecipeFromServer:
              medicalRecordId = RecipeCommonHelper.Process(RecipeCommonHelper.Deserialize<Recipe.Common.Messages.Trash>(xDoc), process)?.MedicalRecordID.Value;
              break;
            case Recipe.Common.Messages.OperationType.ConfirmationRecipeFromServer:
              RecipeCommonHelper.Process(RecipeCommonHelper.Deserialize<Recipe.Common.Messages.Accept>(xDoc), process);
              break;
            case Recipe.Common.Messages.OperationType.OtherProcessingOnAS:
            case Recipe.Common.Messages.OperationType.IssueAndSubsidyRecipe:
            case Recipe.Common.Messages.OperationType.SubsidyServicing:
              medicalRecordId = RecipeCommonHelper.Process(RecipeCommonHelper.Deserialize<Recipe.Common.Messages.Info>(xDoc), process)?.MedicalRecordID.Value;
              break;
            default:
              throw new ProcessException(process, $"Операция \"{opType.ToString()}\" не поддерживается для пакета с типом \"{msg.MessageType}\"");
          }
          break;
      }

      // The same marker that SaveRecipeProcess puts on its checked save.
      process.SetParameterValue("SafeRecipeSaving", "SafeRecipeSaving");
      // A reply is sent only when a recipe was resolved and the correlation id parses as a Guid.
      // The Accept header reuses that id, with side CR and the confirmation type.
      if (medicalRecordId != null && Guid.TryParse(msg.CorrelationId, out Guid correlId)) {
        var acceptMessage = new Recipe.Common.Messages.Accept() {
          Header = new Recipe.Common.Messages.Header() {
            Id = correlId,
            Side = Recipe.Common.Messages.Side.CR,
            Type = Recipe.Common.Messages.OperationType.ConfirmationRecipeFromServer
          }
        };

        string serializedMessage;

        using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
          System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings {
            Encoding = new System.Text.UTF8Encoding(false)
          };
          using (System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, writerSettings)) {
            System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
            namespaces.Add(string.Empty, string.Empty);
            System.Xml.Serialization.XmlSerializer mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(Recipe.Common.Messages.Accept));
            mySerializer.Serialize(xmlWriter, acceptMessage, namespaces);
          }
          // The stream is rewound and read back into an XmlDocument, so the stored content is that
          // document's OuterXml.
          memoryStream.Position = 0;
          var resultxml = new XmlDocument();
          resultxml.Load(memoryStream);
          serializedMessage = resultxml.OuterXml;
        }

        var rbt = (AKUZ.Entities.RABBIT_SEND_OBJECT)PriteTra.Common.BaseObject.GetInstance("AKUZ.RABBIT_SEND_OBJECT", true);
        
        // The queue name comes from the synchronization holder entry for this message type. The
        // queued object is owned by the resolved recipe id and saved as a child of this process.
        rbt.QueueName.Value = _EVVEVIKSynchronizationHolder.Get<EVVEVIKSynchronizationHolder>()[msg.MessageType].EvvevikQueue.Value;
        rbt.Content.Value = serializedMessage;
        rbt.ContentEncoding.Value = Encoding.UTF8.WebName;
        rbt.Type.Value = "RECIPE";
        rbt.OwnerID.Value = medicalRecordId.Value;
        process.Add(PriteTra.Processes.SaveProcess.Create(rbt));
      }
    }

    /// <summary>
    /// Decodes a scanned recipe barcode for display. The string after its first character is
    /// Base64, and the byte length and region choose the parser. The output is text with the length
    /// in bits and the parsed data. Any error, including bad Base64, is returned as text under the
    /// same key instead of being thrown.
    /// </summary>
    private void CheckRecipeBarCodeServer(Process process, ProcessOutput processOutput) {
      try {
        var barCode = System.Convert.FromBase64String(((string)process.Object).Substring(1));
        Data.RecipeData recipeData = null;
        // Sakhalin accepts two lengths. ZALNOVEX builds a parser for any length and picks the
        // finance source by whether the length is 94. Buryatia builds a parser for any length.
        // Other regions, and unmatched Sakhalin lengths, fall through to the general checks.
        switch (AKUZ.Entities.LocalConfiguration.LpuSettings.Region) {
          case (int)VCLib.VarConsts.Regions.Sakhalin:
            if (barCode.Length == 169) {
              recipeData = new Data.RecipeDataRegional9(barCode);
            } else if (barCode.Length == 95) {
              recipeData = new Data.RecipeDataFederal9(barCode);
            }
            break;
          case (int)VCLib.VarConsts.Regions.Zalnovex:
            recipeData = new Data.RecipeDataZalnovex6(barCode,
              barCode.Length == 94
              ? Data.RecipeData.SourceFinance.Federal
              : Data.RecipeData.SourceFinance.SevenNosologies);
            break;
          case (int)AKUZ.Entities.LocalConfiguration.LpuRegionEnum.Buryatia:
            recipeData = new Data.RecipeDataBuryat6(barCode);
            break;
        }
        // The general formats are tried only when no regional parser was chosen. Lengths not
        // listed leave recipe_data unset.
        if (recipeData == null && barCode.Length == 284) {
          recipeData = new Data.RecipeDataGeneral100(barCode);
        }
        if (recipeData == null && barCode.Length == 298) {
          recipeData = new Data.RecipeDataGeneral101(barCode);
        }
        if (recipeData == null && barCode.Length == 299) {
          recipeData = new Data.RecipeDataGeneral102(barCode);
        }
        if (recipeData != null) {
          recipeData.Recalculate();
          var sb = new StringBuilder();
          sb.Append("Длина: ");
          // The length is shown in bits; for example, a 95-byte code shows as 760.
          sb.AppendLine((barCode.Length * 8).ToString()).AppendLine();
          sb.AppendLine("Данные:");
          sb.AppendLine(recipeData.GetStringData()).AppendLine();
          processOutput["recipe_data"] = sb.ToString();
        }
      } catch (Exception ex) {
        processOutput["recipe_data"] = ex.ToString();
      }
    }

    /// <summary>
    /// Creates a MESSAGE_TO_DARS for the recipe when the DARS holder is running and its parameters
    /// allow it, otherwise returns null. The FormRecipeXml branches set its SignaStatus and pass it
    /// on with the follow-up process.
    /// </summary>
    public static MESSAGE_TO_DARS CreateMessageToDars(Process process, RECIPE_BASE rec) {
      MESSAGE_TO_DARS darsMessage = null;
      var holderInfoProcess = new Process("GetServerHolderInfo");
      holderInfoProcess.SetParameterValue("HolderName", DarsProcessHolder.Key);
      ProcessOutput holderInfo = holderInfoProcess.Run();
      object state = holderInfo["State"];
      object parameters = holderInfo["Parameters"];
      // The holder state comes from a GetServerHolderInfo process; any state other than Running
      // means no message is created.
      if (state != null && (PriteTra.ExecutionState)state == PriteTra.ExecutionState.Running) {
        var holderParameters = parameters as SortedList<string, string>;
        // Forms use the CreateDarsMessageCommercial switch, other recipes CreateDarsMessage. Its
        // text must parse as a bool, for example "true", and an empty parameter list means no
        // message.
        string createKey = rec is RECIPE_FORM ? "CreateDarsMessageCommercial" : "CreateDarsMessage";
        if (holderParameters != null && holderParameters.Count > 0 && holderParameters.TryGetValue(createKey, out string createValue) && bool.Parse(createValue)) {
          bool needCreate = true;
          // An optional RecipeCondition lexem filters recipes. The attributes it needs are fetched
          // on rec, replacing its fetch set, and a non-bool result or any failure is logged and
          // means no message.
          if (holderParameters.TryGetValue("RecipeCondition", out string condition) && !string.IsNullOrEmpty(condition)) {
            try {
              ILexem lexem = LexemProcessor.ParseAny(condition);
              rec.FetchAttributes = new PriteTra.Expression.PathsCollection(LexemProcessor.GetRequiredAttributes(lexem, (PriteTra.RequiredAttributeContext)null));
              rec.Fetch(false);
              needCreate = (bool)lexem.Evaluate(rec, null);
            } catch (Exception ex) {
              needCreate = false;
              PriteTra.Common.TraceWrapper.WriteLine(string.Format("Ошибка обработки лексемы, при создании пакета в дарс. {0}", ex));
            }
          }
          if (needCreate) {
            var createProcess = new Process("CreateMessageToDarsProcess", rec);
            // The message comes from the DarsMessage output of CreateMessageToDarsProcess; a
            // missing or differently typed value gives null.
            darsMessage = createProcess.Run()["DarsMessage"] as MESSAGE_TO_DARS;
          }
        }
      }
      return darsMessage;
    }

		#endregion

		#region Поля вспомогательные методы
		/// <summary>
		/// Member values run from 0 to 17, while the trailing comments count fields from 1, so each
		/// value is its listed number minus one. For example, PRICE is field 4 and has value 3.
		/// </summary>
		private enum RequestField {
    KOD,     //1 - Код препарата для которого делается заявка
    NAIM_T,  //2 - Наименование для которого делается заявка
    KOL,     //3 - Количество препарата для которого делается заявка
    PRICE,   //4 - Цена препарата для которого делается заявка
    flMNN,   //5 - Признак того, что код препарата является кодом МНН (0 - остальные коды (в том числе торговые наименования), 1 - МНН)

    ID_PZ,   //6 - Код препарата, на который заменяют первоначально запрошенный препарат
    NAIM_PZ, //7 - Наименование препарата, на который заменяют первоначально запрошенный препарат
    flDop_PZ,//8 - Признак того, является ли препарат жизненно необходимым (0 или пусто, это не препарат, 1 это препарат)
    C_RLP,   //9 - Уникальный код препарата в разделе «Список разрешенных к применению в РФ ЛП, торговые наименования» из Реестра лекарственных средств

    N_RAZD,  //10 - Номер основного раздела препарата
    N_PRAZD, //11 - Номер подраздела препарата
    NAME_RAZD,//12 - Наименование основного раздела препарата
    NAME_PRAZD,//13 - Наименование подраздела препарата
    C_FINL,   //14 - Код финансирования (указывается буква латинского алфавита)
    PROG_ONLS,//15 - Код ОНЛС, при проведении которой заявлен препарат. Может отсутствовать
    DATE_BEG, //16 - Дата начала периода расчета заявки
    DATE_END, //17  - Дата окончания периода расчета заявки 
    MCOD      //18 - Код МО (7 значное обычно)
  }
		#endregion

	}
}

/*
 * Turns RabbitMQ deliveries and related records into a plain message shape, and hands out recipe
 * numbers, saves files for remote directions, and routes queries to remote medical organisations
 * (MO). SyncObject copies the message id, type, server name, content encoding, correlation id and
 * text body from whichever source it is built from. RecipeNumberRangeProcessHolder keeps a
 * per-settings cache of the last number issued. Change notifications on LPU_SETTINGS evict that
 * cache so the next request re-reads the range. RemoteLpuProcessHolder caches user logins and one
 * session per login and MO code, and gets a new session once when the remote side answers with an
 * authentication request.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;
using RabbitMQ.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Threading;
using AKUZ.Entities;
using AKUZ.Server.Services;

namespace AKUZ.Server
{
    /// <summary>
    /// Holds one message as strings. The fields are readonly and set only by a constructor; Body
    /// can also be replaced later through SetBody.
    /// </summary>
    class SyncObject
    {
        public readonly string MessageId;
        public readonly string MessageType;
        public readonly string ServerName;
        public readonly string ContentEncoding;
        public readonly string CorrelationId;
        /// <summary>
        /// Copies each value from the received record's wrapped fields, so that record's Type
        /// becomes MessageType and its AppId becomes ServerName.
        /// </summary>
        public SyncObject(RABBIT_RECEIVE_OBJECT received)
        {
            MessageId = received.MessageID.Value;
            MessageType = received.Type.Value;
            ServerName = received.AppId.Value;
            ContentEncoding = received.ContentEncoding.Value;
            CorrelationId = received.CorrelationId.Value;
            Body = received.Reply.Value;
        }

        /// <summary>
        /// Reads the headers of a message pulled with BasicGet and decodes its byte body right
        /// away.
        /// </summary>
        public SyncObject(BasicGetResult e)
        {
            MessageId = e.BasicProperties.MessageId;
            MessageType = e.BasicProperties.Type;
            ServerName = e.BasicProperties.AppId;
            ContentEncoding = e.BasicProperties.ContentEncoding;
            CorrelationId = e.BasicProperties.CorrelationId;
            // UTF-8 is the fallback when the message declares no content encoding; a declared name
            // the platform does not recognise makes GetEncoding throw.
            System.Text.Encoding encoding = System.Text.Encoding.UTF8;
            if (ContentEncoding != null)
                encoding = System.Text.Encoding.GetEncoding(e.BasicProperties.ContentEncoding);
            Body = encoding.GetString(e.Body.ToArray());
        }

        /// <summary>
        /// Only the type and server name are set here; the id, encoding, correlation id and Body
        /// stay null until SetBody or nothing fills them.
        /// </summary>
        public SyncObject(string type, string queue)
        {
            MessageType = type;
            ServerName = queue;
        }

        /// <summary>
        /// Takes headers alone, with an already decoded body optionally passed as text, so no
        /// decoding happens here.
        /// </summary>
        public SyncObject(IBasicProperties properties, string content = null)
        {
            MessageId = properties.MessageId;
            MessageType = properties.Type;
            ServerName = properties.AppId;
            ContentEncoding = properties.ContentEncoding;
            CorrelationId = properties.CorrelationId;
            Body = content;
        }

        /// <summary>
        /// Rebuilds a message from a stored synchronisation error row, with PackageType mapped back
        /// to MessageType and TextContent to Body.
        /// </summary>
        public SyncObject(EVVEVIK_SYNCHRONISATION_ERRORS error)
        {
            MessageId = error.MessageId.Value;
            MessageType = error.PackageType.Value;
            ServerName = error.ServerName.Value;
            ContentEncoding = error.ContentEncoding.Value;
            CorrelationId = error.CorrelationId.Value;
            Body = error.TextContent.Value;
        }

        public string Body { get; private set; }

        /// <summary>
        /// Decodes raw bytes with the stored ContentEncoding, or UTF-8 when it is null or empty,
        /// and overwrites any earlier Body.
        /// </summary>
        public void SetBody(byte[] byteContent)
        {
            System.Text.Encoding encoding = System.Text.Encoding.UTF8;
            if (!string.IsNullOrEmpty(this.ContentEncoding))
                encoding = System.Text.Encoding.GetEncoding(this.ContentEncoding);
            Body = encoding.GetString(byteContent);
        }
    }

    /// <summary>
    /// Issues the next recipe number for the MO settings attached to a recipe, either counting up
    /// within a configured range or asking GEN_NUMBERS for one.
    /// </summary>
    internal class RecipeNumberRangeProcessHolder : HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "RecipeNumberRangeProcessHolder");

        #region
        /// <summary>
        /// Guards work per settings ID; every Wait on an ID is matched by Set on the returned token
        /// in a finally block, so the token is released on success and on exceptions.
        /// </summary>
        private static readonly Locker<Guid> PIX_Locker = new Locker<Guid>();
        #endregion

        private ComponentInfo _lpuSettingsHolder;
        /// <summary>
        /// Maps a settings object to the last recipe number handed out from its range. It is shared
        /// by all requests, so each read or write is done under lock on the dictionary itself.
        /// </summary>
        private Dictionary<LPU_SETTINGS, long> innerDict = new Dictionary<LPU_SETTINGS, long>();

        public string SignaLexem = string.Empty;
        public string CommercialSignaLexem = string.Empty;

        public RecipeNumberRangeProcessHolder()
        {
            Description = "Холдер получения номеров рецептов";
        }

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _lpuSettingsHolder = info.Provider.GetComponentInfo(AKUZ.Entities.LpuSettingsHolder.Key);
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            var res = base.GetProcessKeys();
            res.Add(new ProcessKey("GenNewNumberForRecipeProcess", "AKUZ.RECIPE"));
            return res;
        }

        /// <summary>
        /// Answers GenNewNumberForRecipeProcess by writing the new number to
        /// processOutput["Number"]; other process names fall through with no output.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "GenNewNumberForRecipeProcess")
            {
                RECIPE recipe = (RECIPE)process.Object;
                if (recipe.LpuSettings == null)
                    throw new VCLib.Exceptions.ClientInformationException("В рецепте не заполнено поле настройки МО!",
                        "Ошибка выполнения операции", PriteTra.Common.UI.MessageBoxIcon.Warning);
                // Both the cache lookup and the cache update below run under this per-ID lock, so
                // two requests for the same settings cannot read the same last number.
                Guid pix = PIX_Locker.Wait(recipe.LpuSettings.LpuSettingsID.Value);
                try
                {
                    LPU_SETTINGS requestedLS = null;
                    // Entries are matched by settings ID rather than by object, because the recipe
                    // carries its own instance of the settings. If several keys matched, the last
                    // one found would win.
                    lock (innerDict)
                        foreach (var key in innerDict.Keys)
                            if (Equals(key.LpuSettingsID.Value, recipe.LpuSettings.LpuSettingsID.Value))
                                requestedLS = key;
                    // On a cache miss a fresh copy of the settings is loaded with just the
                    // numbering fields, the branch's main MO and the main MO. The range used
                    // therefore comes from stored data and not from the recipe's copy.
                    if (requestedLS == null)
                    {
                        using (new ApartmentContext())
                        {
                            requestedLS = (LPU_SETTINGS)recipe.LpuSettings.GetTheSame();
                            requestedLS.FetchAttributes = new PathsCollection();
                            requestedLS.FetchAttributes.Add(new Path(LPU_SETTINGS.sichRecipeNumberGenerationType));
                            requestedLS.FetchAttributes.Add(new Path(LPU_SETTINGS.siaRecipeNumberEnd));
                            requestedLS.FetchAttributes.Add(new Path(LPU_SETTINGS.siaRecipeNumberBegin));
                            requestedLS.FetchAttributes.Add(new Path(LPU_SETTINGS.sipBranch, BRANCH.sipLpuMain));
                            requestedLS.FetchAttributes.Add(new Path(LPU_SETTINGS.sipLpuMain));
                            requestedLS.Fetch();
                        }
                        // Generation type 0 means numbers come from the Begin–End range. Any other
                        // value leaves the cache untouched and goes straight to GEN_NUMBERS in
                        // CreateNewNumber.
                        if (requestedLS.RecipeNumberGenerationType.Value == 0)
                        {
                            // A range is rejected unless End is above Begin, End is positive and
                            // Begin is not negative; for example Begin 100 with End 100 fails.
                            if (requestedLS.RecipeNumberEnd.Value <= requestedLS.RecipeNumberBegin.Value
                                || requestedLS.RecipeNumberEnd.Value <= 0
                                || requestedLS.RecipeNumberBegin.Value < 0)
                            {
                                throw new VCLib.Exceptions.ClientInformationException("Неправильно задан диапазон номеров",
                                    "Ошибка выполнения операции", PriteTra.Common.UI.MessageBoxIcon.Warning);
                            }
                            // Finds the highest number already stored inside the range for recipes
                            // whose ambulance card belongs to the owning MO. When the settings
                            // belong to a branch, that is the branch's main MO; otherwise it is
                            // the settings' own main MO.
                            var qv = new QueryValue();
                            qv.EntityName = RECIPE._Entity;
                            qv.Value = new Maximum(RECIPE.siaNumber);
                            var qvCriteria = new Criteria();
                            qvCriteria.Add(new Criterion(new Path(RECIPE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu),
                                new BaseObjectOperand(requestedLS.Branch != null ? (BaseObject)requestedLS.Branch.LpuMain : requestedLS.LpuMain, null)));
                            qvCriteria.Add(new Criterion(new Path(RECIPE.siaNumber), new ConstOperand(requestedLS.RecipeNumberBegin.Value), CriterionOperator.GreaterOrEqual));
                            qvCriteria.Add(new Criterion(new Path(RECIPE.siaNumber), new ConstOperand(requestedLS.RecipeNumberEnd.Value), CriterionOperator.LessOrEqual));
                            qv.Condition = qvCriteria;
                            QueryValueResult maxResult = qv.Run();
                            long maxNum = 0;
                            // No recipe numbered inside the range yet means the first number
                            // handed out is the range start itself (1 for a start of 0); otherwise it is one above the
                            // largest stored number, e.g. 1000 gives 1001.
                            if (maxResult.Count == 0 || maxResult[0][0] == null)
                                maxNum = Math.Max(requestedLS.RecipeNumberBegin.Value, 1);
                            else
                                maxNum = (long)maxResult[0][0] + 1;
                            // Guard against a non-positive start; the upper check then reports an
                            // exhausted range, e.g. a stored maximum of 2000 with End 2000 gives
                            // 2001 and fails.
                            if (maxNum <= 0)
                                throw new VCLib.Exceptions.ClientInformationException("Ошибка проставления номера рецепта",
                                    "Ошибка выполнения операции", PriteTra.Common.UI.MessageBoxIcon.Warning);
                            if (maxNum > requestedLS.RecipeNumberEnd.Value)
                                throw new VCLib.Exceptions.ClientInformationException("Нет свободных номеров в диапазоне",
                                    "Ошибка выполнения операции", PriteTra.Common.UI.MessageBoxIcon.Warning);
                            // Only a number that passed both checks is cached. Later requests for
                            // these settings then hit the cache and continue from it in
                            // CreateNewNumber.
                            lock (innerDict)
                                innerDict.Add(requestedLS, maxNum);
                            processOutput["Number"] = maxNum;
                        }
                        else
                            CreateNewNumber(recipe, requestedLS, processOutput);
                    }
                    else
                        CreateNewNumber(recipe, requestedLS, processOutput);
                }
                finally
                {
                    PIX_Locker.Set(pix);
                }
            }
        }

        /// <summary>
        /// Produces a number for settings that are already cached, or for any generation type other
        /// than 0. A type 0 request whose settings are not cached leaves the number at 0 and ends
        /// in the error below.
        /// </summary>
        private void CreateNewNumber(RECIPE r, LPU_SETTINGS ls, ProcessOutput pO)
        {
            long newRecipeNumber = 0;
            if (ls.RecipeNumberGenerationType.Value == 0)
            {
                if (ls.RecipeNumberEnd.Value <= ls.RecipeNumberBegin.Value
                    || ls.RecipeNumberEnd.Value <= 0
                    || ls.RecipeNumberBegin.Value < 0)
                {
                    throw new VCLib.Exceptions.ClientInformationException("Неправильно задан диапазон номеров",
                        "Ошибка выполнения операции", PriteTra.Common.UI.MessageBoxIcon.Warning);
                }
                long maxNum;
                bool cached;
                lock (innerDict)
                    cached = innerDict.TryGetValue(ls, out maxNum);
                // Continues from the cached value: cached 1005 gives 1006, which is rejected if
                // End is 1005 and otherwise stored back as the new last number.
                if (cached)
                {
                    newRecipeNumber = maxNum + 1;
                    if (newRecipeNumber > ls.RecipeNumberEnd.Value)
                        throw new VCLib.Exceptions.ClientInformationException("Нет свободных номеров в диапазоне",
                            "Ошибка выполнения операции", PriteTra.Common.UI.MessageBoxIcon.Warning);
                    lock (innerDict)
                        innerDict[ls] = newRecipeNumber;
                }
            }
            else
            {
                // For non-range generation, general recipes are numbered by their serial alone.
                if (r is RECIPE_GENERAL)
                {
                    newRecipeNumber = GEN_NUMBERS.GenerateNumber(RECIPE_GENERAL._Entity, r.Serial.Value, null);
                }
                else
                {
                    // Other recipes are numbered per key made of the local main MO code, the
                    // current year from LocalConfiguration and the recipe serial, so each
                    // combination counts separately.
                    string value = string.Format("{0}/{1}/{2}",
                        LocalConfiguration.LpuMain.LpuCode.Value,
                        LocalConfiguration.GetDateTime().Year,
                        r.Serial.Value);

                    newRecipeNumber = GEN_NUMBERS.GenerateNumber(RECIPE_FEDERAL._Entity, value, null);
                }
            }
            // Shared final guard: any path that yields 0 or less, including GEN_NUMBERS results,
            // is reported as a numbering failure.
            if (newRecipeNumber <= 0)
                throw new VCLib.Exceptions.ClientInformationException("Ошибка проставления номера рецепта",
                    "Ошибка выполнения операции", PriteTra.Common.UI.MessageBoxIcon.Warning);
            pO["Number"] = newRecipeNumber;
        }

        /// <summary>
        /// Subscribes to every kernel delete, insert and update of MO settings, so a cached range
        /// never outlives a change to its stored values.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> list = base.GetNotifyKeys();
            list.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.LPU_SETTINGS"));
            list.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.LPU_SETTINGS"));
            list.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.LPU_SETTINGS"));
            return list;
        }

        /// <summary>
        /// After a settings change, drops the cached last number when the settings were deleted or
        /// any numbering or serial field was edited. The next Prepare then re-reads the range and
        /// recomputes the maximum from stored recipes.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After)
            {
                switch (process.Name)
                {
                    case "KERNEL_DELETE":
                    case "KERNEL_INSERT":
                    case "KERNEL_UPDATE":
                        {
                            LPU_SETTINGS ls = (LPU_SETTINGS)process.Object;
                            Guid pix = PIX_Locker.Wait(ls.LpuSettingsID.Value);
                            try
                            {
                                bool cached;
                                lock (innerDict)
                                    cached = innerDict.ContainsKey(ls);
                                if (cached)
                                {
                                    // Edits to other fields keep the cache entry, because they do
                                    // not affect where numbering continues.
                                    if (process.Name == "KERNEL_DELETE"
                                        || ls.RecipeNumberBegin.WasEdited
                                        || ls.RecipeNumberEnd.WasEdited
                                        || ls.RecipeHandNumberBegin.WasEdited
                                        || ls.RecipeHandNumberEnd.WasEdited
                                        || ls.RecipeSerial.WasEdited
                                        || ls.RecipeNumberGenerationType.WasEdited
                                        || ls.RecipeFormSerial.WasEdited)

                                        lock (innerDict)
                                            innerDict.Remove(ls);
                                }
                            }
                            finally
                            {
                                PIX_Locker.Set(pix);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The cache is emptied on start and stop, so every run recomputes from stored recipes; the
        /// two lexem parameters are read from component settings on start.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            innerDict.Clear();
            SignaLexem = GetParameterValue("SignaLexem");
            CommercialSignaLexem = GetParameterValue("CommercialSignaLexem");
        }

        protected override void OnStop()
        {
            base.OnStop();
            innerDict.Clear();
        }
    }

    /// <summary>
    /// Холдер загрузки файлов удаленных направлений
    /// </summary>
    class RemoteDirectionFileSaveHolder : HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "RemoteDirectionFileSaveHolder");
        public const string AddDirectionFileProcess = "add_direction_file";
        public const string ObjectDescription = "ObjectDescription";
        public const string PrimaryKey = "PrimaryKey";

        public RemoteDirectionFileSaveHolder()
        {
            Description = "Холдер загрузки файлов удаленного направления";
        }

        /// <summary>
        /// Получить список обрабатываемых клиентских обработчиком команд
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> res = base.GetProcessKeys();
            res.Add(new ProcessKey(AddDirectionFileProcess, null));

            return res;
        }

        /// <summary>
        /// Подготовить обработчик процесса
        /// </summary>
        /// <param name="process"> Процесс </param>
        /// <param name="processOutput"> Выходные данные </param>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Saves an uploaded file against an existing record. The PrimaryKey parameter is the
            // parent's Guid and ObjectDescription names the parent entity.
            if (process.Name == AddDirectionFileProcess)
            {
                FILE newFile;
                Guid id = (Guid)process.GetParameter(PrimaryKey);
                string objectDescription = (string)process.GetParameter(ObjectDescription);

                // Only route records and remote directions have a file type here. The parent is
                // loaded in the new file's apartment, so the link and the file share one context
                // before Save.
                switch (objectDescription)
                {
                    case ROUTE_RECORD._Entity:
                        newFile = (ROUTE_RECORD_FILE)BaseObject.GetInstance(ROUTE_RECORD_FILE._Entity, true);
                        ((ROUTE_RECORD_FILE)newFile).RouteRecord = (ROUTE_RECORD)newFile.Apartment.GetInstance(ROUTE_RECORD._Entity, id);
                        break;
                    case REMOTE_DIRECTION._Entity:
                        newFile = (REMOTE_DIRECTION_FILE)BaseObject.GetInstance(REMOTE_DIRECTION_FILE._Entity, true);
                        ((REMOTE_DIRECTION_FILE)newFile).RemoteDirection = (REMOTE_DIRECTION)newFile.Apartment.GetInstance(REMOTE_DIRECTION._Entity, id);
                        break;

                    // An unknown entity is reported through processOutput["error"] and returns
                    // without saving or throwing. An unknown process name, by contrast, throws
                    // below.
                    default:
                        processOutput["error"] = string.Format("На сервере отсутствует обработчик сохранения объектов для сущности {0}", objectDescription);
                        return;
                }
                // Content and Name come from the process parameters and are set only after the
                // parent link, so Save writes a fully linked file.
                newFile.SetContent((byte[])process.GetParameter("Content"));
                newFile.Name.Value = (string)process.GetParameter("Name");
                newFile.Save();
            }
            else
                throw new ArgumentException("Неизвестная команда загрузки файла удаленного направления");
        }
    }

    /// <summary>
    /// Холдер процесса обработки запросов в удаленные МО
    /// </summary>
    class RemoteLpuProcessHolder : PriteTra.Common.Holders.BaseObjectHolder<string, USER_LPU_LOGIN>
    {
        /// <summary>
        /// Caches each user's logins to remote MOs, keyed by user and MO code, and keeps one remote
        /// session per login and MO code for forwarding queries.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "RemoteLpuProcessHolder");
        private ComponentInfo _lpuSettingsHolder;

        public RemoteLpuProcessHolder()
        {
            Description = "";

            // Tells the base holder which entity to load; GetRequiredAttributes adds all fields of
            // the login itself and of its linked LpuLogin.
            storedEntity = USER_LPU_LOGIN._Entity;
        }

        /// <summary>
        /// Builds the same key that GetCreateSession and ProcessQuery build from the current user,
        /// e.g. user ID 5 and MO code "123" give "5..|..123".
        /// </summary>
        protected override string GetHashKey(USER_LPU_LOGIN bo)
        {
            return String.Format(HolderKey, bo.Users.UserID.Value, bo.LpuCode.Value);
        }

        protected override PathsCollection GetRequiredAttributes()
        {
            PathsCollection res = new PathsCollection();

            res.Add(Step.All);
            res.Add(new Path(USER_LPU_LOGIN.sipLpuLogin, Step.All));

            return res;
        }

        /// <summary>
        /// Sessions are keyed by remote login and MO code, not by local user, so local users
        /// sharing a remote login share one session.
        /// </summary>
        private ConcurrentDictionary<string, SessionInfo> Sessions = new ConcurrentDictionary<string, SessionInfo>();

        /// <summary>
        /// Holds the current remote session Guid for one login; the lock is taken for writing only
        /// while a new session is requested and stored.
        /// </summary>
        private class SessionInfo
        {
            public string Login { get; private set; }
            public string LpuCode { get; private set; }
            public Guid Session { get; private set; }
            public ReaderWriterLockSlim LockSlim = new ReaderWriterLockSlim();

            public SessionInfo(string login, string lpuCode, Guid session)
            {
                Login = login;
                LpuCode = lpuCode;
                Session = session;
                LockSlim = new ReaderWriterLockSlim();
            }

            public void UpdateSession(Guid session)
            {
                Session = session;
            }
        }

        protected override void OnStop()
        {
            base.OnStop();
            Sessions.Clear();
        }

        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> res = base.GetReferences();
            res.Add(AKUZ.Entities.LpuSettingsHolder.Key);
            return res;
        }

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _lpuSettingsHolder = info.Provider.GetComponentInfo(AKUZ.Entities.LpuSettingsHolder.Key);
        }

        /// <summary>
        /// Key format is login, a bar, then MO code, e.g. "doc|123".
        /// </summary>
        private static string GetSessionHashKey(USER_LPU_LOGIN userLpuLogin)
        {
            return userLpuLogin.LpuLogin.Login.Value + "|" + userLpuLogin.LpuCode.Value;
        }

        private const string HolderKey = "{0}..|..{1}";

        /// <summary>
        /// Always requests a new session for the current user's login to the given MO and returns
        /// it in dObj as "session". If the user has no login for that MO, or the remote side
        /// refuses, an error object is returned instead.
        /// </summary>
        public DataObject GetCreateSession(string lpuCode, DataObject dObj)
        {
            var currentUser = LocalConfiguration.CurrentUser;

            if (currentUser == null)
                throw new Exception("Пользователь не определен!");

            USER_LPU_LOGIN userLpuLogin;
            var res = string.Format(HolderKey, currentUser.UserID.Value, lpuCode);
            // A login for this user and MO must be cached in the holder; no login means no session
            // is attempted.
            if (this.TryGetValue(res, out userLpuLogin))
            {
                Guid session;
                string error;
                if (!GetSession(userLpuLogin, out session, out error, true))
                    return MsgService.GetErrorDataObject(error);
                else
                {
                    dObj.SetGuid("session", session);
                    return dObj;
                }
            }
            else
                return MsgService.GetErrorDataObject("У текущего пользователя не найден доступ в удаленное МО с кодом " + lpuCode + ".");
        }

        /// <summary>
        /// Forwards a query to an MO, attaching the stored session when there is one. If the reply
        /// is an authentication request, it gets a new session and retries exactly once.
        /// </summary>
        public DataObject ProcessQuery(string lpuCode, DataObject dObj)
        {
            var currentUser = LocalConfiguration.CurrentUser;

            if (currentUser == null)
                throw new Exception("Пользователь не определен!");

            USER_LPU_LOGIN userLpuLogin;
            var res = string.Format(HolderKey, currentUser.UserID.Value, lpuCode);
            if (this.TryGetValue(res, out userLpuLogin))
            {
                // No attached session is not an error here; the call goes out without one and the
                // authentication branch below handles the reply.
                SessionInfo sInfo;
                string skey = GetSessionHashKey(userLpuLogin);
                if (Sessions.TryGetValue(skey, out sInfo))
                    dObj.SetGuid("session", sInfo.Session);
            }

            var callRes = Call(lpuCode, dObj);

            // A reply named "authentification" means the target wants a fresh login rather than
            // giving a result.
            if (callRes.Name == "authentification")
            {
                // userLpuLogin stays null when no login was cached for this user and MO; such a
                // user is refused access instead of being logged in.
                if (userLpuLogin == null) // спец-случай
                    return MsgService.GetErrorDataObject("У Вас недостаточно прав для доступа в данную МО. За дополнительными сведениями обратитесь к администратору системы.");
                Guid session;
                string error;
                if (!GetSession(userLpuLogin, out session, out error, true))
                    return MsgService.GetErrorDataObject(error);
                else
                    dObj.SetGuid("session", session);

                // A second authentication reply right after a new session is treated as a failure,
                // which stops the exchange from looping.
                callRes = Call(lpuCode, dObj);

                if (callRes.Name == "authentification")
                    return MsgService.GetErrorDataObject("Запрос повторной аутентификации. Повторите попытку чуть позже.");
            }
            return callRes;
        }

        /// <summary>
        /// Returns true with a session Guid, or false with the remote error text and Guid.Empty.
        /// With getNewSession false an existing entry is reused as is; both callers here pass true.
        /// </summary>
        private bool GetSession(USER_LPU_LOGIN userLpuLogin, out Guid session, out string error, bool getNewSession)
        {
            string skey = GetSessionHashKey(userLpuLogin);
            SessionInfo sInfo;
            // First use for this login: a session is requested before any entry exists.
            if (!Sessions.TryGetValue(skey, out sInfo))
            {
                error = QuerySession(userLpuLogin, out session);
                if (error != null)
                {
                    session = Guid.Empty;
                    return false;
                }
                else
                {
                    // If another thread stored an entry meanwhile, GetOrAdd keeps that entry and
                    // its session is returned, so one SessionInfo per key survives.
                    sInfo = Sessions.GetOrAdd(skey, new SessionInfo(userLpuLogin.LpuLogin.Login.Value, userLpuLogin.LpuCode.Value, session));
                    session = sInfo.Session;
                    error = null;
                    return true;
                }
            }
            else
            {
                // Refreshing replaces the Guid inside the existing entry under its write lock. A
                // failed refresh returns false and leaves the old Guid in place.
                if (getNewSession)
                {
                    sInfo.LockSlim.EnterWriteLock();
                    try
                    {
                        error = QuerySession(userLpuLogin, out session);
                        if (error != null)
                        {
                            session = Guid.Empty;
                            return false;
                        }
                        else
                        {
                            sInfo.UpdateSession(session);
                        }
                    }
                    finally
                    {
                        sInfo.LockSlim.ExitWriteLock();
                    }
                }
                session = sInfo.Session;
                error = null;
                return true;
            }
        }

        /// <summary>
        /// Sends an authentication request with the MO code, under both "lpu_code" and "lpucode",
        /// plus the login and password. It returns null and the new Guid on success, or the reply's
        /// Description on failure.
        /// </summary>
        private string QuerySession(USER_LPU_LOGIN userLpuLogin, out Guid session)
        {
            var getSessionQuery = DataObject.GetNewInstance("authentification");
            getSessionQuery.SetString("lpu_code", userLpuLogin.LpuCode.Value);
            getSessionQuery.SetString("login", userLpuLogin.LpuLogin.Login.Value);
            getSessionQuery.SetString("password", userLpuLogin.LpuLogin.Password.Value);
            getSessionQuery.SetString("lpucode", userLpuLogin.LpuCode.Value);

            var callRes = Call(userLpuLogin.LpuCode.Value, getSessionQuery);
            // Success is recognised by the reply keeping the request name and carrying a "guid";
            // any other reply name is read as an error.
            if (callRes.Name == "authentification")
            {
                session = callRes.GetGuid("guid");
                return null;
            }
            else
            {
                session = Guid.Empty;
                return callRes.GetString("Description", true);
            }
        }

        /// <summary>
        /// Chooses where a message goes: MO codes known to the local settings holder and not marked
        /// remote are handled by RemoteLPUProcessHandler in this process. Everything else goes to
        /// the central server as "direct_remote_lpu".
        /// </summary>
        private DataObject Call(string lpuCode, DataObject dObj)
        {
            LPU_SETTINGS lpu;
            LpuSettingsHolder lpuHolder = _lpuSettingsHolder.Get<LpuSettingsHolder>();
            if (((CachedDataHolder<string, LPU_SETTINGS>)lpuHolder).TryGetValue(lpuCode, out lpu) && !lpuHolder.ContainsRemoteLpuCode(lpuCode))
                return RemoteLPUProcessHandler.Process(dObj);
            else
                return MsgService.CallInCentralServer("direct_remote_lpu", dObj);
        }
    }
}

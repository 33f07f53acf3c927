/*
 * Connects the application to a remote REST service that accepts medical document packages and
 * reports back their registration, metadata, bodies and notification addresses. OnStart builds the
 * shared RestClient, the login lock and the signer lookups. The host then calls Prepare with a
 * named process, which reads organization credentials through GetRIEMKParam and calls one request
 * method. Each request method gets a bearer token from TryGetToken, which caches tokens per
 * username and lets one login run at a time. SendToRiemk posts a card note with its signatures and
 * stores the transfer id, and TryGetStatus later polls and updates that message's state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.Globalization;
using System.Text;
using System.Threading;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Threading;
using AKUZ.Entities;
using AKUZ.Messaging;
using AKUZ.Server.VimisUtils;
using EHR.Entities;
using Newtonsoft.Json;
using RestSharp;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.SDProcessing;

namespace AKUZ.Server.RIEMK
{
    /// <summary>
    /// Holder component that registers its processes, its worker thread and its dependency with the
    /// host. Instance state is only the RestClient and the settings-holder reference. The token
    /// cache, the login lock and the lookup objects are static, so every instance shares them.
    /// </summary>
    internal class RIEMKIntegrationProcessHolder : HolderBase
    {
        /// <summary>
        /// Serves as a lock around login. OnStart creates it signaled, so the first WaitOne in
        /// TryGetToken passes and resets it. Later callers block until the finally block there
        /// calls Set.
        /// </summary>
        private static AutoResetEvent authorizationTokenResetEvent;

        /// <summary>
        /// These three lookup helpers are built in OnStart and passed to AddSignerField, which
        /// turns signature role, position and speciality values into reference objects. They stay
        /// null until OnStart has run.
        /// </summary>
        private static SignerHhrRus EhrRusRl682;

        private static SignerHhrRus EhrRusUk23amlfl7;

        private static SignerHhrRus EhrRusLS9R0Q4VR4;

        /// <summary>
        /// Filled on the first send that has no ambulance event and reused after that. The lookup
        /// query therefore runs again only while no row has been found.
        /// </summary>
        private static EHR_RUS_RDSRI3E8K9 EhrRusRDSRI3E8K9;

        #region Holder

        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "RIEMKIntegrationProcessHolder");

        /// <summary>
        /// Turns on debug tracing of request URLs and response bodies in the request methods. Each
        /// log call is guarded by Enabled, so no log text is formatted while it is off.
        /// </summary>
        internal static BooleanSwitch RIEMKIntegrationLog = BooleanSwitchHolder.Create(
                "RIEMKIntegrationLog"
                , "Лог интеграции с РИЭМК г. Севастополь."
                );

        internal static BooleanSwitch REMDToRIEMK = BooleanSwitchHolder.Create(
                "REMDToRIEMK"
                , "Отправка РЭМД в РИЭМК г. Севастополь."
                );

        /// <summary>
        /// Every request method shares this client. It is null until OnStart builds it and again
        /// after OnStop, so requests need a completed start.
        /// </summary>
        private RestClient client;

        /// <summary>
        /// Maps a username to its bearer token. TryGetToken adds each entry with the removal time
        /// taken from the token's ValidTo. GetThreads hands the cache to the host as a loop thread,
        /// and OnStart starts it.
        /// </summary>
        private static readonly AutoDeletedObjectsCache<string, string> tokenCache = new AutoDeletedObjectsCache<string, string>();

        /// <summary>
        /// Resolved in Initialize and used by GetRIEMKParam to read per-organization login
        /// settings.
        /// </summary>
        private ComponentInfo _lpuSettingsHolder;
        #endregion
        #region ProccesKeys and Holder contracts functions
        /// <summary>
        /// Adds the settings holder to the base references; Initialize then resolves that same key.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            var list = base.GetReferences();
            list.Add(LpuSettingsHolder.Key);
            return list;
        }
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            this._lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
        }
        /// <summary>
        /// These names are the same strings Prepare switches on. A name added here without a
        /// matching case in Prepare writes no output.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var list = base.GetProcessKeys();
            list.Add(new ProcessKey("RIEMKGetAddress"));
            list.Add(new ProcessKey("RIEMKRegisterOrEditAddress"));
            list.Add(new ProcessKey("RIEMKDeleteAddress"));
            list.Add(new ProcessKey("RIEMKGetTargetDocument"));
            list.Add(new ProcessKey("RIEMKGetStatusProcess"));
            list.Add(new ProcessKey("RIEMKGetDocumentsProcess"));
            list.Add(new ProcessKey("RIEMKGetMetaDataProcess"));
            list.Add(new ProcessKey("RIEMKGetDocumentBodyProcess"));
            return list;
        }

        /// <summary>
        /// Hands the token cache to the host as a named loop thread, alongside the base threads.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            var list = base.GetThreads();
            list.Add(tokenCache.ThreadName, tokenCache);
            return list;
        }

        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);

            // The client is built only when none exists, so repeated starts keep the current one.
            // OnStop clears it, so the next start rebuilds it from the current parameters.
            if (client == null)
            {
                var uri = this.CI.GetParameterValue("ServiceUri");
                // When the parameter is absent the timeout is 300000, which RestSharp reads as
                // milliseconds, i.e. five minutes.
                var timeout = GetParameterValueInt("ServiceRequestTimeout", 300000);

                // With no URI the client stays null and start goes on, so the request methods
                // cannot run afterwards.
                if (string.IsNullOrEmpty(uri))
                {
                    TraceWrapper.WriteLine("RIEMKIntegrationProcessHolder: Отсутствует или пуст параметр холдера \"Uri\"");
                }
                else
                {
                    // An invalid URI makes the Uri constructor throw. The error is only traced,
                    // and the client stays null.
                    try
                    {
                        var options = new RestClientOptions(new Uri(uri))
                        {
                            MaxTimeout = timeout
                        };

                        client = new RestClient(options);
                    }
                    catch (Exception e)
                    {
                        TraceWrapper.WriteLine($"LanletiaHolder:{e}");
                    }
                }
            }

            // Each start creates a new signaled event and replaces the shared one.
            authorizationTokenResetEvent = new AutoResetEvent(true);

            tokenCache.Start();

            // The lookup helpers are rebuilt on every start. The third one uses the code attribute
            // where the first two use the id attribute, and it passes a different role constant.
            EhrRusLS9R0Q4VR4 = new SignerHhrRus("EHR.EHR_RUS_LS9R0Q4VR4", "EhrRusLS9R0Q4VR4", EHR_RUS_LS9R0Q4VR4.siaIdEHR, "AKUZ.POST");
            EhrRusUk23amlfl7 = new SignerHhrRus("EHR.EHR_RUS_UK23AMLFL7", "EhrRusUk23amlfl7", EHR_RUS_UK23AMLFL7.siaIdEHR, "AKUZ.POST");
            EhrRusRl682 = new SignerHhrRus("EHR.EHR_RUS_RL682", "EhrRus", EHR_RUS_RL682.siaCodeEHR, "AKUZ.SIGN_ROLE");
        }

        protected override void OnStop()
        {
            base.OnStop();

            // Disposing and nulling lets the next OnStart build a fresh client. The static token
            // cache and the lookups are left as they are.
            this.client?.Dispose();
            this.client = null;
        }

        /// <summary>
        /// Dispatches by process name. Each branch first validates settings through GetRIEMKParam,
        /// which returns the exact text Correct on success; any other text becomes the output. Most
        /// branches report problems as strings in processOutput, but the target-document and status
        /// branches throw instead.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            var processkey = process.Name;

            switch (processkey)
            {
                case "RIEMKGetAddress":
                    // Reading needs no callback address, so the second argument is false.
                    var resultCheckRIEMKGetAddress = this.GetRIEMKParam(process, false, out var username1, out var password1, out var systemId1, out var callbackAddress1);

                    if (!resultCheckRIEMKGetAddress.Equals("Correct"))
                    {
                        processOutput[process] = resultCheckRIEMKGetAddress;
                        break;
                    }

                    var ifTryGetAddress = this.TryGetAddress(username1, password1, systemId1, out var messageGetAddress1, out var addressRoot1);

                    if (!ifTryGetAddress)
                    {
                        processOutput[process] = messageGetAddress1;
                        break;
                    }

                    // A 404 from TryGetAddress returns true with a null root. This check turns
                    // that no-address case into its message as the output.
                    if (addressRoot1 == null)
                    {
                        processOutput[process] = messageGetAddress1;
                        break;
                    }

                    if (addressRoot1.IsNullOrEmpty("result"))
                    {
                        processOutput[process] = messageGetAddress1;
                        break;
                    }

                    // Only the first entry of the result list is read, and its address field
                    // becomes the output.
                    var resultRoot1 = addressRoot1.GetList("result")[0];

                    processOutput[process] = resultRoot1.GetString("address");
                    break;
                case "RIEMKRegisterOrEditAddress":
                    var resultCheckRIEMKRegisterAddress = this.GetRIEMKParam(process, true, out var username2, out var password2, out var systemId2, out var callbackAddress2);

                    if (!resultCheckRIEMKRegisterAddress.Equals("Correct"))
                    {
                        processOutput[process] = resultCheckRIEMKRegisterAddress;
                        break;
                    }

                    // The first attempt is a POST (isNew true) with action type 2. The service
                    // answers 400 when an address of that type is already registered.
                    var ifTryRegisterOrEditAddress = this.TryRegisterOrEditAddress(true, callbackAddress2, 2, username2, password2, systemId2, out var messageRegisterAddress2, out var code2);

                    if (!ifTryRegisterOrEditAddress)
                    {
                        processOutput[process] = messageRegisterAddress2;
                        break;
                    }

                    // On 400 the same address is sent again as a PUT to edit the existing
                    // registration. Whatever that second call returns becomes the output.
                    if (code2 == 400)
                    {
                        var ifTryRegisterOrEditAddress2 = this.TryRegisterOrEditAddress(false, callbackAddress2, 2, username2, password2, systemId2, out var messageRegisterAddress2_2, out var code2_2);

                        if (!ifTryRegisterOrEditAddress2)
                        {
                            processOutput[process] = messageRegisterAddress2_2;
                            break;
                        }

                        processOutput[process] = messageRegisterAddress2_2;
                        break;
                    }

                    processOutput[process] = messageRegisterAddress2;
                    break;
                case "RIEMKDeleteAddress":
                    var resultCheckRIEMKDeleteAddress = this.GetRIEMKParam(process, false, out var username3, out var password3, out var systemId3, out var callbackAddress3);

                    if (!resultCheckRIEMKDeleteAddress.Equals("Correct"))
                    {
                        processOutput[process] = resultCheckRIEMKDeleteAddress;
                        break;
                    }

                    // Deletes the address registered for action type 2, the same type used when
                    // registering.
                    var ifTryDeleteAddress = TryDeleteAddress(2, username3, password3, systemId3, out var messageRegisterAddress3);

                    if (!ifTryDeleteAddress)
                    {
                        processOutput[process] = messageRegisterAddress3;
                        break;
                    }

                    processOutput[process] = messageRegisterAddress3;
                    break;
                case "RIEMKGetTargetDocument":
                    // In this branch settings errors are thrown, not written to the output.
                    var resultCheckTargetDocuments = this.GetRIEMKParam(process, false, out var username4, out var password4, out var systemId4, out var callbackAddress4);

                    if (!resultCheckTargetDocuments.Equals("Correct"))
                    {
                        throw new Exception(resultCheckTargetDocuments);
                    }

                    var emdrID = (string)process.GetParameterValue("targetEmdId");

                    // Two outputs are set: the decoded bytes under the process key and the
                    // document type under the docType key.
                    var byteArray = this.GetTargetDocument(username4, password4, systemId4, emdrID, out var document);

                    processOutput[process] = byteArray;
                    processOutput["docType"] = document;
                    break;
                case "RIEMKGetStatusProcess":
                    var resultCheckRIEMKGetStatus = this.GetRIEMKParam(process, false, out var username5, out var password5, out var systemId5, out var callbackAddress5);

                    if (!resultCheckRIEMKGetStatus.Equals("Correct"))
                    {
                        throw new Exception(resultCheckRIEMKGetStatus);
                    }

                    // CardNotesList must be present. For forResendingHolder only presence matters:
                    // any bool value, true or false, selects the resend check.
                    var cardNotes = process.GetParameterValue("CardNotesList") as List<CARD_NOTE>;
                    bool? forResending = process.GetParameterValue("forResendingHolder") as bool?;

                    var resultStringBuilder = new StringBuilder();

                    // Up to five notes get one line each. More notes get only totals per state.
                    if (cardNotes.Count <= 5)
                    {
                        // With the resend flag set, only the first note is checked. The output is
                        // True when its state is 1 or 2 and False otherwise. When the status call
                        // fails, nothing is appended and the output is empty.
                        if (forResending != null)
                        {
                            var ifTryGetStatus2 = this.TryGetStatus(cardNotes[0], username5, password5, systemId5, out var messageStatus2, out var state2);

                            if (ifTryGetStatus2)
                            {
                                if (state2 == 1 || state2 == 2)
                                {
                                    resultStringBuilder.Append("True");
                                }
                                else
                                {
                                    resultStringBuilder.Append("False");
                                }
                            }
                        }
                        else
                        {
                            // Each line reads id | state text | message. State 1, state 2 and any
                            // other value map to the three captions. On failure the line leaves
                            // out the state text. Example: a note with id 42 in state 3 gives 42 |
                            // Зарегистрирован | followed by its warnings.
                            foreach (var cardNote in cardNotes)
                            {
                                var ifTryGetStatus = this.TryGetStatus(cardNote, username5, password5, systemId5, out var messageStatus, out var state);

                                if (ifTryGetStatus)
                                {
                                    resultStringBuilder.Append(cardNote.MedicalRecordID.Value.ToString());
                                    resultStringBuilder.Append(" | ");
                                    resultStringBuilder.Append(state == 1 ? "Отправлен" :
                                        state == 2 ? "Ошибка" :
                                        "Зарегистрирован");
                                    resultStringBuilder.Append(" | ");
                                    resultStringBuilder.Append(messageStatus);
                                    resultStringBuilder.Append("\n");
                                }
                                else
                                {
                                    resultStringBuilder.Append(cardNote.MedicalRecordID.Value.ToString());
                                    resultStringBuilder.Append(" | ");
                                    resultStringBuilder.Append(messageStatus);
                                    resultStringBuilder.Append("\n");
                                }
                            }
                        }
                    }
                    else
                    {
                        // Index 0 counts failed status calls. Indices 1 to 3 count notes by the
                        // registration state TryGetStatus returned.
                        var numberOfEachState = new int[4];

                        foreach (var cardNote in cardNotes)
                        {
                            if (this.TryGetStatus(cardNote, username5, password5, systemId5, out var messageStatus, out var state))
                            {
                                numberOfEachState[state]++;
                            }
                            else
                            {
                                numberOfEachState[0]++;
                            }
                        }

                        // Example: seven notes, with successful states 1, 1, 3, 3, 3, 2 and one
                        // failed call, give the counts 2, 1, 3 and 1 in the order sent, error,
                        // registered, request error.
                        resultStringBuilder.Append("Отправлены: ");
                        resultStringBuilder.Append(numberOfEachState[1]);
                        resultStringBuilder.Append("\n");
                        resultStringBuilder.Append("Ошибка регистрации: ");
                        resultStringBuilder.Append(numberOfEachState[2]);
                        resultStringBuilder.Append("\n");
                        resultStringBuilder.Append("Зарегистрированы: ");
                        resultStringBuilder.Append(numberOfEachState[3]);
                        resultStringBuilder.Append("\n");
                        resultStringBuilder.Append("Ошибка запроса: ");
                        resultStringBuilder.Append(numberOfEachState[0]);
                    }

                    processOutput[process] = resultStringBuilder.ToString();
                    break;
                case "RIEMKGetDocumentsProcess":
                    var result5 = this.GetRIEMKParam(process, false, out var username6, out var password6, out var systemId6, out var callbackAddress6);

                    if (!result5.Equals("Correct"))
                    {
                        processOutput[process] = result5;
                        break;
                    }

                    // The search filters arrive as a ready dictionary of query names to values.
                    var emdocsSearchParam = (Dictionary<string, string>)process.GetParameterValue("dictParams");

                    // This empty wrapper is the fallback when no filters are given. Its list is
                    // empty, so it leads to null output below.
                    var matchesWrapperMessage = new SearchRegistryMessage()
                    {
                        Matches = new SearchMatches()
                    };

                    matchesWrapperMessage.Matches.SearchMatchesList = new List<SearchMatch>();

                    if (emdocsSearchParam != null)
                    {
                        matchesWrapperMessage = this.TryGetDocuments(username6, password6, systemId6, emdocsSearchParam);
                    }

                    // A null from TryGetDocuments and an empty match list both give null output.
                    if (matchesWrapperMessage != null && matchesWrapperMessage.Matches.SearchMatchesList.Count > 0)
                    {
                        processOutput[process] = matchesWrapperMessage;
                        break;
                    }

                    processOutput[process] = null;
                    break;
                case "RIEMKGetMetaDataProcess":
                    var result6 = this.GetRIEMKParam(process, false, out var username7, out var password7, out var systemId7, out var callbackAddress7);

                    if (!result6.Equals("Correct"))
                    {
                        processOutput[process] = result6;
                        break;
                    }

                    // A missing or non-string EmdrId gives null output without calling the
                    // service.
                    var emdrIdMetaDataProcess = process.GetParameterValue("EmdrId") as string;

                    if (emdrIdMetaDataProcess != null)
                    {
                        var metaData = this.TryGetMetaData(username7, password7, systemId7, emdrIdMetaDataProcess);

                        if (metaData != null)
                        {
                            processOutput[process] = metaData;
                            break;
                        }

                        processOutput[process] = null;
                        break;
                    }

                    processOutput[process] = null;
                    break;
                case "RIEMKGetDocumentBodyProcess":
                    var result7 = this.GetRIEMKParam(process, false, out var username8, out var password8, out var systemId8, out var callbackAddress8);

                    if (!result7.Equals("Correct"))
                    {
                        processOutput[process] = result7;
                        break;
                    }

                    var emdrId = process.GetParameterValue("EmdrId") as string;

                    // Unlike the metadata branch, EmdrId is passed to TryGetDocBody here even when
                    // it is null.
                    var bytes = this.TryGetDocBody(username8, password8, systemId8, emdrId);

                    if (bytes != null)
                    {
                        processOutput[process] = bytes;
                        break;
                    }

                    processOutput[process] = null;
                    break;
            }
        }
        #endregion
        #region methods


        /// <summary>
        /// Fetches a document body by its EMD id. It authorizes, sends a GET and returns the
        /// Base64-decoded document from the first result. It returns null when the service status
        /// is not 200 or the document field is empty. A failed login throws.
        /// </summary>
        private byte[] TryGetDocBody(string username, string password, int systemId, string emdId)
        {
            var ifTryGetToken = TryGetToken(username, password, systemId, out var token);

            if (!ifTryGetToken)
            {
                throw new Exception("Дважды не удалось авторизоваться.");
            }

            // The EMD id goes into the query string as given.
            var url = $"api/smd/document?emdId={emdId}";

            var tokenRequest = new RestRequest(url, Method.Get);
            tokenRequest.AddHeader("Accept-Charset", "utf-8");
            tokenRequest.AddHeader("Authorization", "Bearer " + token);

            var tokenResponse = this.client.Execute(tokenRequest);

            if (string.IsNullOrWhiteSpace(tokenResponse.Content))
            {
                // An empty body means the call itself failed, so the transport exception held by
                // the response is thrown. It passes out through Prepare.
                throw tokenResponse.ErrorException;
            }

            if (RIEMKIntegrationLog.Enabled)
            {
                var guid = Guid.NewGuid();
                TraceWrapper.WriteLine($"Логирование запроса {guid} - Url: {url}", $"{RIEMKIntegrationLog.DisplayName}.TryGetMetaData", LogLevel.Debug);
                TraceWrapper.WriteLine($"Логирование ответа {guid} - Responce Content: {tokenResponse.Content}", $"{RIEMKIntegrationLog.DisplayName}.TryGetMetaData", LogLevel.Debug);
            }

            var parsedResponse = DataObject.GetFromJson(tokenResponse.Content);

            // Success is decided by the statusCode field in the JSON body, not by the HTTP status.
            if (parsedResponse.GetInt("statusCode") != 200)
            {
                TraceWrapper.WriteLine("Ошибка: " + tokenResponse.Content);
                return null;
            }

            var resultRoot = parsedResponse.GetList("result")[0];

            if (resultRoot != null)
            {
                var doc = resultRoot.GetString("document", true);

                if (!string.IsNullOrEmpty(doc))
                {
                    // Convert.FromBase64String throws FormatException on malformed text.
                    var byteArray = Convert.FromBase64String(doc);

                    return byteArray;
                }
            }

            return null;
        }

        /// <summary>
        /// Refreshes a card note's registration status. It reloads the note's messages, asks the
        /// service by the note's medical record id, and writes the outcome into the newest message
        /// still in state 1. It returns that message's new state and warnings. It returns false
        /// with state -1 and an explanation when the note has no messages, the body is empty, the
        /// status is not 200, or no sent message exists. A failed login throws.
        /// </summary>
        private bool TryGetStatus(CARD_NOTE cn, string username, string password, int systemId,
            out string result, out int state)
        {
            CARD_NOTE cnote = cn;

            #region UpdateCardNote
            //обновление расшифровки CARD_NOTE
            var p = new PathsCollection();
            // Fetches the record id and each message's state and creation date, which are the
            // fields used below to pick a message.
            p.Add(new Path(MEDICAL_RECORD.siaMedicalRecordID));
            p.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState));
            p.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaCreatedDate));

            cnote.FetchAttributes = p;
            // cn and cnote are the same object, so the fetch attributes set through cnote apply to
            // this Fetch.
            cn.Fetch();

            if (cn.EmdrMessages.Count == 0)
            {
                state = -1;
                result = "У CARD_NOTE нет ни одного EMDR_MESSAGE";

                return false;
            }
            #endregion

            #region OpenConnect
            //открытие соединения и проверка документов

            var ifTryGetToken = this.TryGetToken(username, password, systemId, out var token);

            if (!ifTryGetToken)
            {
                throw new Exception("Дважды не удалось авторизоваться.");
            }

            // localUid is the medical record id, the same value SendToRiemk sends as localUid.
            // This links the status query to the earlier submission.
            var url = $"api/smd?localUid={cn.MedicalRecordID.Value.ToString()}";

            var tokenRequest = new RestRequest(url, Method.Get);
            tokenRequest.AddHeader("Accept-Charset", "utf-8");
            tokenRequest.AddHeader("Authorization", "Bearer " + token);

            var tokenResponse = this.client.Execute(tokenRequest);

            if (string.IsNullOrWhiteSpace(tokenResponse.Content))
            {
                state = -1;
                result = tokenResponse.ErrorException.ToString();
                return false;
            }

            if (RIEMKIntegrationLog.Enabled)
            {
                var guid = Guid.NewGuid();
                TraceWrapper.WriteLine($"Логирование запроса {guid} - Url: {url}", $"{RIEMKIntegrationLog.DisplayName}.GetTargetDocument", LogLevel.Debug);
                TraceWrapper.WriteLine($"Логирование ответа {guid} - Responce Content: {tokenResponse.Content}", $"{RIEMKIntegrationLog.DisplayName}.GetTargetDocument", LogLevel.Debug);
            }

            var parsedResponse = DataObject.GetFromJson(tokenResponse.Content);

            #endregion

            #region ChangeEMDR_MESSAGE

            // The JSON statusCode decides success, and a failure quotes it in the returned
            // message.
            if (parsedResponse.GetInt("statusCode") != 200)
            {
                result = $"Ошибка взаимодействия с РИЭМК, код {parsedResponse.GetInt("statusCode")}";
                state = -1;
                return false;
            }

            // Only the first result entry is used.
            var resultRoot = parsedResponse.GetList("result")[0];

            EMDR_MESSAGE actualEmdrMessage = null;

            // Picks the newest message by CreatedDate among those in state 1. Messages already
            // registered or marked as errors are not updated again.
            foreach (var emdrMessage in cnote.EmdrMessages)
            {
                if (emdrMessage.RegistrationState.Value == 1) //1 == Отправлен
                {
                    //проверка, что выбранное сообщения самое последнее по дате создания среди со статусом "1 - Отправлен"
                    if (actualEmdrMessage == null ||
                        emdrMessage.CreatedDate.Value > actualEmdrMessage.CreatedDate.Value)
                    {
                        actualEmdrMessage = emdrMessage;
                    }
                }
            }

            if (actualEmdrMessage!=null)
            {
                // -1 marks a field that is absent from the response and steers the branch choice
                // below.
                var status = -1; //код не пришел
                string description = null;
                var statusRemd = -1; //код не пришел
                var dateFremd = DateTime.MinValue;
                string emdId = null;
                string errorsRemd;

                // status and description come from a nested result object inside the first result
                // entry. statusREMD, emdId, dateFREMD and errorsREMD sit directly on that entry.
                if (!resultRoot.IsNullOrEmpty("result"))
                {
                    if (!resultRoot.GetDataObject("result").IsNullOrEmpty("status"))
                    {
                        status = resultRoot.GetDataObject("result").GetInt("status");
                    }

                    if (!resultRoot.GetDataObject("result").IsNullOrEmpty("description"))
                    {
                        description = resultRoot.GetDataObject("result").GetString("description");
                    }
                    else
                    {
                        description = null;
                    }
                }

                if (!resultRoot.IsNullOrEmpty("statusREMD"))
                {
                    statusRemd = resultRoot.GetInt("statusREMD");
                }

                if (!resultRoot.IsNullOrEmpty("emdId"))
                {
                    emdId = resultRoot.GetString("emdId");
                }

                if (!resultRoot.IsNullOrEmpty("dateFREMD"))
                {
                    // The date must have exactly six fractional-second digits. Any other shape
                    // makes ParseExact throw FormatException, which leaves this method.
                    dateFremd = DateTime.ParseExact(resultRoot.GetString("dateFREMD"), "yyyy-MM-ddTHH:mm:ss.ffffff", CultureInfo.InvariantCulture);
                }

                if (!resultRoot.IsNullOrEmpty("errorsREMD"))
                {
                    errorsRemd = resultRoot.GetString("errorsREMD");
                }
                else
                {
                    errorsRemd = null;
                }

                var warningsStringBuilder = new StringBuilder();

                if (!string.IsNullOrEmpty(description))
                {
                    warningsStringBuilder.AppendLine("ВИМИС: " + description);
                }

                if (!string.IsNullOrEmpty(errorsRemd))
                {
                    warningsStringBuilder.AppendLine("РЭМД: " + errorsRemd);
                }

                actualEmdrMessage.Warnings.Value = warningsStringBuilder.ToString();

                // A nested status of 1 marks the message registered (3). It stores the returned
                // EMD id and, when the date is present, the registration date.
                if (status == 1)
                {
                    actualEmdrMessage.RegistrationState.Value = 3; //3 == Зарегистрирован

                    actualEmdrMessage.EmdrID.Value = emdId;

                    if (!dateFremd.Equals(DateTime.MinValue))
                    {
                        actualEmdrMessage.RegistrationDate.Value = dateFremd;
                    }

                    actualEmdrMessage.Warnings.Value = description + " StatusREMD: " + statusRemd;
                }
                else if (status == -1 && statusRemd>-1)
                {
                    // With no nested status, statusREMD decides. Codes 1, 6 and 7 keep the message
                    // in state 1 with an explanatory warning, and 3 registers it like the branch
                    // above. Any other non-negative code marks it as an error (2).
                    if (statusRemd == 1 || statusRemd == 3 || statusRemd == 6 || statusRemd == 7)
                    {
                        if (statusRemd == 1)
                        {
                            actualEmdrMessage.RegistrationState.Value = 1;
                            actualEmdrMessage.Warnings.Value = "Успешно прошел региональную проверку ФЛК РЭМД и отправлен на публикацию. StatusREMD: " + statusRemd;
                        }
                        else if (statusRemd == 6)
                        {
                            actualEmdrMessage.RegistrationState.Value = 1;
                            actualEmdrMessage.Warnings.Value = "Документ передан на федеральный уровень ФРЭМД (пока не получил статус). StatusREMD: " + statusRemd;
                        }
                        else if (statusRemd == 7)
                        {
                            actualEmdrMessage.RegistrationState.Value = 1;
                            actualEmdrMessage.Warnings.Value = "Документ переотправлен на федеральный уровень РЭМД (повторная отправка в связи с ошибками вызванными сбоем в федеральном сервисе). StatusREMD: " + statusRemd;
                        }
                        else if(statusRemd == 3)
                        {
                            actualEmdrMessage.RegistrationState.Value = 3;
                            actualEmdrMessage.EmdrID.Value = emdId;

                            if (!dateFremd.Equals(DateTime.MinValue))
                            {
                                actualEmdrMessage.RegistrationDate.Value = dateFremd;
                            }

                            actualEmdrMessage.Warnings.Value = description + " StatusREMD: " + statusRemd;
                        }
                    }
                    else
                    {
                        actualEmdrMessage.RegistrationState.Value = 2;  //2 == Ошибка
                        actualEmdrMessage.Warnings.Value = description + " StatusREMD: " + statusRemd;
                    }
                }
                else
                {
                    // Any other combination also marks the message as an error. This covers a
                    // nested status other than 1 and a response with neither status; for example,
                    // status 0 gives state 2.
                    actualEmdrMessage.RegistrationState.Value = 2;  //2 == Ошибка
                    actualEmdrMessage.Warnings.Value = description + " StatusREMD: " + statusRemd;
                }

                // Saved only when a message was selected. Warnings now holds the text set by the
                // branch that ran.
                actualEmdrMessage.Save();
            }
            else
            {
                state = -1;
                result = "Последний (по дате отправки) EMDR_MESSAGE со статусом \"Отправлен\" не был найден";
                return false;
            }

            // The returned state is the stored state after the update, so callers see 1, 2 or 3.
            state = actualEmdrMessage.RegistrationState.Value;

            result = actualEmdrMessage.Warnings.Value;

            return true;
            #endregion
        }


        /// <summary>
        /// Reads document metadata by EMD id and copies the first result entry into a new
        /// EmdrMetaData. Each field is set only when its JSON source exists, so missing sections
        /// leave defaults. It returns null for a non-200 status and throws on an empty body or a
        /// failed login.
        /// </summary>
        private EmdrMetaData TryGetMetaData(string username, string password, int systemId, string emdId)
        {
            var ifTryGetToken = this.TryGetToken(username, password, systemId, out var token);

            if (!ifTryGetToken)
            {
                throw new Exception("Дважды не удалось авторизоваться.");
            }

            var url = $"api/smd/meta-remd-document?emdId={emdId}";

            var tokenRequest = new RestRequest(url, Method.Get);
            tokenRequest.AddHeader("Accept-Charset", "utf-8");
            tokenRequest.AddHeader("Authorization", "Bearer " + token);

            var tokenResponse = this.client.Execute(tokenRequest);

            if (string.IsNullOrWhiteSpace(tokenResponse.Content))
            {
                throw tokenResponse.ErrorException;
            }

            if (RIEMKIntegrationLog.Enabled)
            {
                var guid = Guid.NewGuid();
                TraceWrapper.WriteLine($"Логирование запроса {guid} - Url: {url}", $"{RIEMKIntegrationLog.DisplayName}.TryGetMetaData", LogLevel.Debug);
                TraceWrapper.WriteLine($"Логирование ответа {guid} - Responce Content: {tokenResponse.Content}", $"{RIEMKIntegrationLog.DisplayName}.TryGetMetaData", LogLevel.Debug);
            }

            var parsedResponse = DataObject.GetFromJson(tokenResponse.Content);

            // A non-200 status is traced and gives null instead of an exception.
            if (parsedResponse.GetInt("statusCode") != 200)
            {
                TraceWrapper.WriteLine("Ошибка: " + tokenResponse.Content);
                return null;
            }

            var resultRoot = parsedResponse.GetList("result")[0];

            if (resultRoot != null)
            {
                var newMetaDataObject = new EmdrMetaData();

                var kind = resultRoot.GetDataObject("kind", true);

                if (kind != null)
                {
                    newMetaDataObject.kindField = kind.GetString("code");
                }

                // system and documentNumber are copied with ToString on whatever value the JSON
                // holds.
                if (resultRoot.TryGetValue("system", out var system))
                {
                    newMetaDataObject.systemNameField = system.ToString();
                }

                var organization = resultRoot.GetDataObject("organization", true);

                if (organization != null)
                {
                    newMetaDataObject.organizationField = organization.GetString("code", true);
                }

                var department = resultRoot.GetDataObject("department", true);

                if (department != null)
                {
                    var deptLocalId = department.GetDataObject("localId", true);

                    // The department object is created whenever the section exists, even without a
                    // localId.
                    newMetaDataObject.departmentField = new EmdrMetaData.department();

                    if (deptLocalId != null)
                    {
                        newMetaDataObject.departmentField.localIdField = deptLocalId.GetString("code", true);
                    }

                    newMetaDataObject.departmentField.nameField = department.GetString("name", true);
                }

                if (resultRoot.TryGetValue("documentNumber", out var documentSratusRemd))
                {
                    newMetaDataObject.documentNumberField = documentSratusRemd.ToString();
                }

                if (resultRoot.TryGetValue("creationDateTime", out var creationDateTime))
                {
                    newMetaDataObject.creationDateField = resultRoot.GetDateTime("creationDateTime");
                }

                var patient = resultRoot.GetDataObject("patient", true);

                if (patient != null)
                {
                    newMetaDataObject.patientSurnameField = patient.GetString("surname", true);
                    newMetaDataObject.patientNameField = patient.GetString("name", true);
                    newMetaDataObject.patientPatrNameField = patient.GetString("patrName", true);

                    var patientBirthDate = patient.GetString("birthDate");

                    // DateTime.TryParse uses the current culture. A value it cannot parse leaves
                    // the field unset.
                    if (patientBirthDate != null && DateTime.TryParse(patientBirthDate, out var date))
                    {
                        newMetaDataObject.patientBirthDateField = date;
                    }

                    var patientGender = patient.GetDataObject("gender", true);

                    if (patientGender != null && patientGender.TryGetValue("code", out var gender))
                    {
                        // Convert.ToInt32 throws when the gender code is not numeric.
                        newMetaDataObject.patientGenderCodeField = Convert.ToInt32(gender);
                    }

                    newMetaDataObject.patientLocalIdField = patient.GetString("localId", true);

                    newMetaDataObject.patientSnilsField = patient.GetString("snils", true);
                }

                newMetaDataObject.descriptionField = resultRoot.GetString("description", true);

                if (resultRoot.TryGetList("personalSignatures", out var signatures))
                {
                    // The array has one slot per signature. Entries without a signer object stay
                    // null.
                    newMetaDataObject.signerField = new EmdrMetaData.signer[signatures.Count];

                    for (var i = 0; i < signatures.Count; i++)
                    {
                        var signerObject = signatures[i].GetDataObject("signer", true);
                        if (signerObject != null)
                        {
                            newMetaDataObject.signerField[i] = new EmdrMetaData.signer();

                            newMetaDataObject.signerField[i].localIdField = signerObject.GetString("localId", true);

                            var roleObject = signerObject.GetDataObject("role", true);

                            if (roleObject != null)
                            {
                                newMetaDataObject.signerField[i].roleField = roleObject.GetString("code", true);
                            }

                            newMetaDataObject.signerField[i].surnameField = signerObject.GetString("surname", true);

                            newMetaDataObject.signerField[i].nameField = signerObject.GetString("name", true);
                            newMetaDataObject.signerField[i].patrNameField = signerObject.GetString("patrName", true);

                            var doctorBirthDate = signerObject.GetString("birthDate", true);

                            if (doctorBirthDate != null && DateTime.TryParse(doctorBirthDate, out var date))
                            {
                                newMetaDataObject.signerField[i].birthDateField = date;
                            }

                            newMetaDataObject.signerField[i].snilsField = signerObject.GetString("snils", true);

                            // Both the position code and the speciality code go into
                            // specialityField. When both exist, the speciality code is assigned
                            // second and is kept.
                            var specialityObject = signerObject.GetDataObject("position", true);

                            if (specialityObject != null)
                            {
                                newMetaDataObject.signerField[i].specialityField = specialityObject.GetString("code", true);
                            }

                            var specObject = signerObject.GetDataObject("speciality", true);

                            if (specObject != null)
                            {
                                newMetaDataObject.signerField[i].specialityField = specObject.GetString("code", true);
                            }

                            var dept = signerObject.GetDataObject("department", true);

                            if (dept != null)
                            {
                                var deptLocalId = dept.GetDataObject("localId", true);

                                newMetaDataObject.signerField[i].departmentField = new EmdrMetaData.department();

                                if (deptLocalId != null)
                                {
                                    // With a localId, the department just created is replaced by
                                    // one carrying the code, and the name is then set on the
                                    // replacement.
                                    newMetaDataObject.signerField[i].departmentField = new EmdrMetaData.department
                                    {
                                        localIdField = deptLocalId.GetString("code", true),
                                    };
                                }

                                newMetaDataObject.signerField[i].departmentField.nameField = dept.GetString("name", true);
                            }
                        }
                    }

                }

                return newMetaDataObject;
            }

            return null;
        }

        /// <summary>
        /// Searches documents with status=1 plus the caller's filters. It returns one SearchMatch
        /// per result, holding its EMD id and doc type. It returns null when the service status is
        /// not 200 or the result list is empty.
        /// </summary>
        private SearchRegistryMessage TryGetDocuments(string username, string password, int systemId, Dictionary<string, string> docParams)
        {
            var ifTryGetToken = this.TryGetToken(username, password, systemId, out var token);

            if (!ifTryGetToken)
            {
                throw new Exception("Дважды не удалось авторизоваться.");
            }

            const string baseUrl = "api/smd?status=1&";
            string requestUrl = null;
            var counter = 0;

            // Joins the filters as key=value pairs separated by &. For {a: 1, b: 2} the first pair
            // gets a trailing & and the last pair ends the loop, giving api/smd?status=1&a=1&b=2.
            // An empty dictionary leaves requestUrl null, so the URL ends in status=1&.
            foreach (var kpv in docParams)
            {
                if (!counter.Equals(docParams.Count - 1))
                {
                    requestUrl = $"{requestUrl}{kpv.Key}={kpv.Value}&";
                    counter++;
                    continue;
                }

                requestUrl = $"{requestUrl}{kpv.Key}={kpv.Value}";
                break;
            }

            var url = $"{baseUrl}{requestUrl}";

            var tokenRequest = new RestRequest(url, Method.Get);
            tokenRequest.AddHeader("Accept-Charset", "utf-8");
            tokenRequest.AddHeader("Authorization", "Bearer " + token);

            var tokenResponse = this.client.Execute(tokenRequest);

            if (string.IsNullOrWhiteSpace(tokenResponse.Content))
            {
                throw tokenResponse.ErrorException;
            }

            if (RIEMKIntegrationLog.Enabled)
            {
                var guid = Guid.NewGuid();
                TraceWrapper.WriteLine($"Логирование запроса {guid} - Url: {url}", $"{RIEMKIntegrationLog.DisplayName}.GetDocuments", LogLevel.Debug);
                TraceWrapper.WriteLine($"Логирование ответа {guid} - Responce Content: {tokenResponse.Content}", $"{RIEMKIntegrationLog.DisplayName}.GetDocuments", LogLevel.Debug);
            }

            var parsedResponse = DataObject.GetFromJson(tokenResponse.Content);

            if (parsedResponse.GetInt("statusCode") != 200)
            {
                TraceWrapper.WriteLine("Ошибка: " + tokenResponse.Content);
                return null;
            }

            var resultList = parsedResponse.GetList("result");

            if (resultList.Count > 0)
            {
                var searchRegistryMessage = new SearchRegistryMessage();

                searchRegistryMessage.Matches = new SearchMatches();

                searchRegistryMessage.Matches.SearchMatchesList = new List<SearchMatch>();

                foreach (var dataObject in resultList)
                {
                    var searchMatch = new SearchMatch();

                    // The as-casts give null when emdId or docType is not a JSON string.
                    if (dataObject.TryGetValue("emdId", out var emdId))
                    {
                        searchMatch.EmdrID = emdId as string;
                    }

                    if (dataObject.TryGetValue("docType", out var docKind))
                    {
                        searchMatch.DocKind = docKind as string;
                    }

                    searchRegistryMessage.Matches.SearchMatchesList.Add(searchMatch);
                }

                if (searchRegistryMessage.Matches.SearchMatchesList.Count > 0)
                {
                    return searchRegistryMessage;
                }
            }

            return null;
        }

        /// <summary>
        /// Fetches the document that a target EMD id refers to, returning the decoded bytes and its
        /// docType. Unlike the other readers, a non-200 status throws here. Both values are read
        /// from the first result.
        /// </summary>
        public byte[] GetTargetDocument(string username, string password, int systemId, string targetEmdId, out string docType)
        {
            var ifTryGetToken = this.TryGetToken(username, password, systemId, out var token);

            if (!ifTryGetToken)
            {
                throw new Exception("Дважды не удалось авторизоваться.");
            }

            var url = $"api/smd/target-document?TargetEmdId={targetEmdId}";

            var tokenRequest = new RestRequest(url, Method.Get);
            tokenRequest.AddHeader("Accept-Charset", "utf-8");
            tokenRequest.AddHeader("Authorization", "Bearer " + token);

            var tokenResponse = this.client.Execute(tokenRequest);

            if (string.IsNullOrWhiteSpace(tokenResponse.Content))
            {
                throw tokenResponse.ErrorException;
            }

            if (RIEMKIntegrationLog.Enabled)
            {
                var guid = Guid.NewGuid();
                TraceWrapper.WriteLine($"Логирование запроса {guid} - Url: {url}", $"{RIEMKIntegrationLog.DisplayName}.GetTargetDocument", LogLevel.Debug);
                TraceWrapper.WriteLine($"Логирование ответа {guid} - Responce Content: {tokenResponse.Content}", $"{RIEMKIntegrationLog.DisplayName}.GetTargetDocument", LogLevel.Debug);
            }

            var parsedResponse = DataObject.GetFromJson(tokenResponse.Content);

            // A non-200 status throws, carrying the raw response text.
            if (parsedResponse.GetInt("statusCode") != 200)
            {
                throw new Exception("Ошибка парсинга ответа: " + tokenResponse.Content);
            }

            docType = parsedResponse.GetList("result")[0].GetString("docType");

            // The document is nested under docContent in the first result, unlike the body
            // endpoint, where it sits directly on the entry.
            var doc = parsedResponse.GetList("result")[0].GetDataObject("docContent").GetString("document");

            if (!string.IsNullOrEmpty(doc))
            {
                var byteArray = Convert.FromBase64String(doc);

                return byteArray;
            }

            return null;
        }

        #region SendToRiemk
        /// <summary>
        /// Отправка в РИЭМД.
        /// </summary>
        /// <param name="cardNote">Запись в амб. карте.</param>
        /// <param name="emdrMessage">Сообщение ЭМД.</param>
        public void SendToRiemk(CARD_NOTE cardNote, EMDR_MESSAGE emdrMessage, bool isVimis, VCLib.Common.ComponentInfo lpuSettingsHolder)
        {
            // Every check before the network call throws RIEMKException typed as argument or
            // parameter, so nothing is sent while data is missing.
            if (cardNote.AmbulanceCard == null)
            {
                throw new RIEMKException("Отсутствует амбулаторная карта", ExceptionType._Argument);
            }

            // Settings come from the holder passed in, not the one resolved in Initialize.
            LPU_SETTINGS lpuSettings = lpuSettingsHolder.Get<LpuSettingsHolder>().GetLpuSettings(cardNote.AmbulanceCard.CardLpu);

            if (lpuSettings.LpuMain == null)
            {
                throw new RIEMKException("Отсутствует ссылка на медицинскую организацию", ExceptionType._Argument);
            }

            if (lpuSettings.LpuMain.EhrRusMdr308 == null || lpuSettings.LpuMain.EhrRusMdr308.oid.IsEmpty)
            {
                throw new RIEMKException("Отсутствует ссылка на реестр медицинских организаций Российской Федерации", ExceptionType._Argument);
            }

            // The organization's oid serves as the login, as it does in GetRIEMKParam.
            string login = lpuSettings.LpuMain.EhrRusMdr308.oid.Value;

            // GetSettingsParameter fills password and systemId through out parameters, and empty
            // values are rejected just below.
            lpuSettings.GetSettingsParameter("VIMISPassword", out string password);

            lpuSettings.GetSettingsParameter("VIMISSystemId", out string systemId);

            int systemIdInt = -1;

            if (string.IsNullOrEmpty(password))
            {
                throw new RIEMKException("Отсутствует параметр холдера 'VIMISPassword'", ExceptionType._Parameter);
            }

            if (string.IsNullOrEmpty(systemId))
            {
                throw new RIEMKException("Отсутствует параметр холдера 'VIMISSystemId'", ExceptionType._Parameter);
            }

            if (!int.TryParse(systemId, out systemIdInt))
            {
                throw new RIEMKException("Не удалось преобразовать параметр холдера 'VIMISSystemId' в число", ExceptionType._Parameter);
            }

            // The patient's UniqueId becomes patientGuid, and an empty id stops the send.
            if (cardNote.AmbulanceCard.Patient.UniqueId.IsEmpty)
            {
                throw new RIEMKException("Отсутствует GUID пациента из РРП", ExceptionType._Argument);
            }

            // One Crc32 instance computes the document checksum and every signature checksum.
            Crc32 crc = new Crc32();

            // The request is an ExpandoObject, so JsonConvert writes each assigned member as a
            // JSON property with exactly that name. Mixed casing such as docType and Payment goes
            // out as written.
            dynamic request = new ExpandoObject();

            request.patientGuid = cardNote.AmbulanceCard.Patient.UniqueId.Value;

            if (cardNote.EmdrDocType == null)
            {
                throw new RIEMKException("Отсутствует \"Тип документов АМД\"", ExceptionType._Argument);
            }

            if (cardNote.EmdrDocType.Code.IsNull)
            {
                throw new RIEMKException("Отсутствует код в \"Тип документов АМД\"", ExceptionType._Argument);
            }

            // The VIMIS-specific checks apply only when isVimis is true.
            if (isVimis && cardNote.EmdrDocType.EhrRusNjatrjirhq == null)
            {
                throw new RIEMKException("Отсутствует спавочник \"ВИМИС. Типы структурированных медицинских сведений\" (EhrRusNjatrjirhq)", ExceptionType._Argument);
            }

            if (isVimis && cardNote.EmdrDocType.EhrRusNjatrjirhq.CodeEHR.IsNull)
            {
                throw new RIEMKException("Отсутствует код в спавочнике \"ВИМИС. Типы структурированных медицинских сведений\" (EhrRusNjatrjirhq)", ExceptionType._Argument);
            }

            request.docType = cardNote.EmdrDocType.Code.Value.ToString();

            // The file must exist with content. GetContent supplies the bytes, which are both
            // Base64-encoded and checksummed.
            if (cardNote.CardNoteFile == null || cardNote.CardNoteFile.Content.IsNull)
            {
                throw new RIEMKException("Отсутствует файл документа", ExceptionType._Argument);
            }

            byte[] fileContentByteArray = cardNote.CardNoteFile.GetContent();

            request.docContent = new ExpandoObject();

            request.docContent.Document = Convert.ToBase64String(fileContentByteArray);

            // The checksum covers the raw file bytes, not the Base64 text.
            request.docContent.Checksum = Convert.ToUInt32(crc.ComputeChecksum(fileContentByteArray));

            // localUid is the record id, and TryGetStatus later queries by this same value.
            request.localUid = cardNote.MedicalRecordID.Value.ToString();

            request.Payment = 1; //1 - платно, 2 - бесплатно 

            // With an ambulance event, its id is sent as CaseId. Without one, a reason-for-absence
            // code from the lookup row is sent instead.
            if (cardNote.AmbulanceEvent != null)
            {
                request.CaseId = cardNote.AmbulanceEvent.EventID.Value.ToString();
            }
            else
            {
                if (EhrRusRDSRI3E8K9 == null)
                {
                    // Takes one row whose code equals the constant, ordered by the reference
                    // book's current version descending, so the newest version wins. With no rows
                    // the send fails.
                    var query = new Query("EHR.EHR_RUS_RDSRI3E8K9")
                    {
                        ReturnAttributes = new PathsCollection
                        {
                            new Path(EHR_RUS_RDSRI3E8K9.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion),
                            new Path(EHR_RUS_RDSRI3E8K9.siaCodeEHR),
                            new Path(EHR_RUS_RDSRI3E8K9.siaIdEHR)
                        },
                        Top = 1,
                        Condition = new Criterion(new Path(EHR_RUS_RDSRI3E8K9.siaCodeEHR),
                            new ConstOperand("NI")),
                        OrderBy = new LexemList(new Path(EHR_RUS_RDSRI3E8K9.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion)),
                        OrderByDescending = new ArrayList() { true }
                    };

                    var result = query.Run();

                    if (result.Count > 0)
                    {
                        EhrRusRDSRI3E8K9 = (EHR_RUS_RDSRI3E8K9)result[0];
                    }
                    else
                    {
                        throw new RIEMKException("Отсутствует справочник 1.2.643.5.1.13.13.99.2.286 | RDSRI3E8K9", ExceptionType._Argument);
                    }
                }

                // The reason object carries the row's id, the fixed code system string and the
                // book's current version.
                dynamic reasonForAbsenceIdcase = new ExpandoObject();

                reasonForAbsenceIdcase.Code = EhrRusRDSRI3E8K9.IdEHR.Value;

                reasonForAbsenceIdcase.codeSystem = "1.2.643.5.1.13.13.99.2.286";

                reasonForAbsenceIdcase.codeSystemVersion = EhrRusRDSRI3E8K9.EhrRusRefBooks.CurrVersion.Value;

                request.reasonForAbsenceIdcase = reasonForAbsenceIdcase;
            }

            // VIMIS sends need the trigger point id, which every profile entry below carries.
            if (isVimis && (cardNote.EhrRusBm5l74bot3 == null || cardNote.EhrRusBm5l74bot3.IdEHR.IsNull))
            {
                throw new RIEMKException("Отсутствует триггерная точка", ExceptionType._Argument);
            }

            #region Условия отправки

            // Each element becomes one entry of the Vmcl array.
            var vmcls = new List<dynamic>();

            //если флаг отправки во ВИМИС = false, выводит 99 профиль по умолчанию
            if (!isVimis)
            {
                // A non-VIMIS send carries a single entry with vmcl 99 and no trigger point.
                dynamic vmcl = new ExpandoObject();
                vmcl.vmcl = 99;

                vmcls.Add(vmcl);
            }
            else
            {
                var triggerPoint = cardNote.EhrRusBm5l74bot3.IdEHR.Value;

                // For every destination item, each profile flag maps to a vmcl number and its own
                // doc type version field: 1→4 with DocTypeVersion, 2→1 with DocTypeVersion3, 4→3
                // with DocTypeVersion2, 8→2 with DocTypeVersion4, 16→5 with DocTypeVersion5. Other
                // values add nothing. Example: profiles 1 and 8 with one destination give two
                // entries, vmcl 4 and vmcl 2, sharing the trigger point.
                foreach (var whereTo in cardNote.GetWhereToSend())
                {
                    foreach (var profile in cardNote.GetVimisProfiles())
                    {
                        switch (profile)
                        {
                            case 1:
                            {
                                dynamic req = new ExpandoObject();

                                req.vmcl = 4;
                                req.triggerPoint = triggerPoint;
                                req.docTypeVersion = cardNote.EmdrDocType.DocTypeVersion.Value;
                                vmcls.Add(req);
                                break;
                            }
                            case 2:
                            {
                                dynamic req = new ExpandoObject();

                                req.vmcl = 1;
                                req.triggerPoint = triggerPoint;
                                req.docTypeVersion = cardNote.EmdrDocType.DocTypeVersion3.Value;
                                vmcls.Add(req);
                                break;
                            }
                            case 4:
                            {
                                dynamic req = new ExpandoObject();

                                req.vmcl = 3;
                                req.triggerPoint = triggerPoint;
                                req.docTypeVersion = cardNote.EmdrDocType.DocTypeVersion2.Value;
                                vmcls.Add(req);
                                break;
                            }
                            case 8:
                            {
                                dynamic req = new ExpandoObject();

                                req.vmcl = 2;
                                req.triggerPoint = triggerPoint;
                                req.docTypeVersion = cardNote.EmdrDocType.DocTypeVersion4.Value;
                                vmcls.Add(req);
                                break;
                            }
                            case 16:
                            {
                                dynamic req = new ExpandoObject();

                                req.vmcl = 5;
                                req.triggerPoint = triggerPoint;
                                req.docTypeVersion = cardNote.EmdrDocType.DocTypeVersion5.Value;
                                vmcls.Add(req);
                                break;
                            }
                        }
                    }
                }
            }

            request.Vmcl = vmcls;

            #endregion

            // needNarcoticAnesthesia is sent only when bit 2 is set in both WhereToSend and
            // VimisProfiles; for example, values 3 and 6 both include it. Inpatient oncology notes
            // send their document's flag as 1 or 0, discharge summaries send 0, and other note
            // types leave it out.
            if ((cardNote.WhereToSend.Value & 2) != 0 &&
                (cardNote.VimisProfiles.Value & 2) != 0)
            {
                if (cardNote is CN_CDA_ONKO_INPATIENT_TREATMENT cda)
                {
                    var p = new PathsCollection();
                    p.Add(new Path(CN_CDA_ONKO_INPATIENT_TREATMENT.silCdaDocument, CDA_ONKO_INPATIENT_TREATMENT.siaNeedNarcoticAnesthesia));

                    // The CDA document attribute is fetched before its flag is read.
                    cda.FetchAttributes = p;
                    cda.Fetch();

                    request.needNarcoticAnesthesia = cda.CdaDocument.NeedNarcoticAnesthesia.Value ? 1 : 0;
                }
                else if (cardNote is CN_CDA_HOSPDISSUMMARY_INDIPROFILES)
                {
                    request.needNarcoticAnesthesia = 0;
                }
            }

            // Each signature is Base64-encoded with its own checksum of the raw bytes.
            if (cardNote.CardNoteFile.CardNoteSignatures.Count != 0)
            {
                var signatureObjectsList = new List<dynamic>();

                foreach (var signature in cardNote.CardNoteFile.CardNoteSignatures)
                {
                    var sigFileContent = (byte[])signature.Content.Value;

                    #region signatureOrganization

                    // An organization signature is sent as orgSignature. When there are several,
                    // each assignment replaces the one before.
                    if (signature.SignType.Value == 1) //1 - подпись организации (печать), 2 - подпись сотрудника
                    {
                        dynamic orgSignatureObject = new ExpandoObject();

                        orgSignatureObject.Data = Convert.ToBase64String(sigFileContent);
                        orgSignatureObject.Checksum =Convert.ToUInt32(crc.ComputeChecksum(sigFileContent));

                        request.orgSignature = orgSignatureObject;
                    }

                    #endregion

                    #region personalSignature

                    else
                    {
                        // Personal signatures need a post, because the division, the code and the
                        // worker's birthday are read from it.
                        if (signature.Post == null)
                        {
                            throw new RIEMKException("Отсутствует информация о подписанте", ExceptionType._Argument);
                        }

                        string dsign;

                        // The department code comes from the division's lookup, or from its
                        // branch's lookup when the division has none. With neither, the send
                        // fails.
                        if (signature.Post.Division.EhrRusBr9ap1s2qb != null)
                        {
                            dsign = signature.Post.Division.EhrRusBr9ap1s2qb.CodeEHR.Value;
                        }
                        else if (signature.Post.Division.Branch.EhrRusBr9ap1s2qb != null)
                        {
                            dsign = signature.Post.Division.Branch.EhrRusBr9ap1s2qb.CodeEHR.Value;
                        }
                        else
                        {
                            throw new RIEMKException("Отсутствует информация о структурном подразделении, в котором числится сотрудник", ExceptionType._Argument);
                        }

                        dynamic personalSignatureObject = new ExpandoObject();

                        personalSignatureObject.Signer = new ExpandoObject();

                        // Post codes are left-padded with zeros to ten characters, so 123 becomes
                        // 0000000123.
                        personalSignatureObject.Signer.localId = signature.Post.Code.Value.PadLeft(10, '0');

                        // Required fields throw when missing, while middle name and birth date are
                        // optional. Role, position and speciality go through the lookup helpers
                        // set up in OnStart, with speciality passing ehrToString false.
                        AddSignerField("Role", signature.RoleCode, ehr: EhrRusRl682);
                        AddSignerField("lastName", signature.LastName);
                        AddSignerField("firstName", signature.FirstName);
                        AddSignerField("middleName", signature.FatherName, false);
                        AddSignerField("Birthdate", signature.Post.Worker.Birthday, false);
                        AddSignerField("Snils", signature.Snils, isSnils: true);
                        AddSignerField("Position", signature.EhrRusUk23amlfl7, ehr: EhrRusUk23amlfl7);
                        AddSignerField("Speciality", signature.EhrRusLS9R0Q4VR4, ehr: EhrRusLS9R0Q4VR4, ehrToString: false);

                        personalSignatureObject.Signer.Department = dsign;

                        // Office is added only when the division has that lookup, and then its
                        // code is required.
                        if (signature.Post.Division.EhrRusEp3fvd4dul != null)
                        {
                            AddSignerField("Office", signature.Post.Division.EhrRusEp3fvd4dul.CodeEHR);
                        }

                        // The signature data and checksum sit in a Signature object next to
                        // Signer, and the signature's name becomes Description.
                        personalSignatureObject.Signature = new ExpandoObject();

                        personalSignatureObject.Signature.Data = Convert.ToBase64String(sigFileContent);
                        personalSignatureObject.Signature.Checksum = Convert.ToUInt32(crc.ComputeChecksum(sigFileContent));
                        personalSignatureObject.Description = signature.Name.Value;

                        signatureObjectsList.Add(personalSignatureObject);

                        // Writes one property into the Signer expando through its IDictionary
                        // view. Add throws on a repeated key, so each key is used once per signer.
                        // Null or empty values are skipped or throw, depending on isRequired.
                        // Other values are handled in this order: lookup helper, then a date
                        // formatted as yyyy-MM-dd, then SNILS normalisation, then the raw value.
                        void AddSignerField(string key, ObjectField_ from, bool isRequired = true, SignerHhrRus ehr = null, bool ehrToString = true, bool isSnils = false)
                        {
                            if (from.IsNull || (from is StringField emptyField && emptyField.IsEmpty))
                            {
                                if (isRequired)
                                {
                                    throw new RIEMKException("Отсутствует '" + from.Description.Name + "' в персональной подписи", ExceptionType._Argument);
                                }

                                return;
                            }

                            var signer = personalSignatureObject.Signer as IDictionary<string, object>;

                            if (ehr != null)
                            {
                                signer.Add(key, ehr.GetReference((from as StringField).Value, ehrToString));
                                return;
                            }

                            if (from is DateTimeField dateField)
                            {
                                signer.Add(key, dateField.Value.ToString("yyyy-MM-dd"));
                                return;
                            }

                            if (isSnils)
                            {
                                // Removes dashes and spaces, so 123-456-789 01 becomes
                                // 12345678901.
                                signer.Add(key, (from as StringField).Value.Replace("-", string.Empty).Replace(" ", string.Empty));
                                return;
                            }

                            signer.Add(key, from.Value);
                        }
                    }

                    #endregion
                }

                // The list stays empty when there are only organization signatures, and then
                // personalSignatures is left out.
                if (signatureObjectsList.Count > 0)
                {
                    request.personalSignatures = signatureObjectsList;
                }
            }

            // Each association sends its target and the type id from its lookup.
            if (cardNote.CardNoteAssociations.Count > 0)
            {
                var associationsList = new List<dynamic>();

                foreach (var association in cardNote.CardNoteAssociations)
                {
                    dynamic assoc = new ExpandoObject();

                    assoc.target = association.Target.Value;
                    assoc.type = association.EhrRusS2DLJAP3QTField.IdEHR.Value;

                    associationsList.Add(assoc);
                }

                request.association = associationsList;
            }

            // Serialization happens before authorization, so validation errors surface without any
            // network call.
            string serializeObject = JsonConvert.SerializeObject(request);

            // The login uses the oid, the password and the parsed system id. A cached token skips
            // the auth call.
            if (!TryGetToken(login, password, systemIdInt, out var token))
            {
                throw new RIEMKException("Дважды не удалось авторизоваться.", ExceptionType._Auth);
            }

            // TryGetRequest returns false both for transport problems and for failures the service
            // reports. Either way its message becomes the exception text.
            if (!TryGetRequest(token, serializeObject, out var message, out var requestResultSuccess, out var transferId))
            {
                throw new RIEMKException(message, ExceptionType._Send);
            }

            // transferId is written to the message before the success check. Save runs only on
            // full success, so a failure leaves it unsaved.
            if (!string.IsNullOrEmpty(transferId))
            {
                emdrMessage.MessageID.Value = transferId;
            }
            else
            {
                throw new RIEMKException("Параметр transferId отсутствуют в ответе.", ExceptionType._Send);
            }

            if (!requestResultSuccess)
            {
                throw new RIEMKException(message, ExceptionType._Send);
            }

            // On success the message is marked sent (1) with the service's message and the local
            // send time. TryGetStatus later picks up messages in this state.
            emdrMessage.Warnings.Value = message;
            emdrMessage.SendingDate.Value = DateTime.Now;
            emdrMessage.RegistrationState.Value = 1; //1 - Отправлен.

            emdrMessage.Save();
        }
        #endregion
        #region Проверки

        /// <summary>
        /// Reads login settings for the lpuCode process parameter and returns Correct or the text
        /// of the first failing check. The out values are assigned even on failure, and systemId
        /// stays -1 unless parsing succeeds. The callback address is checked before the other
        /// values and is empty when not requested.
        /// </summary>
        public string GetRIEMKParam(VCLib.Common.Process process, bool needCallbackUrl, out string username, out string password, out int systemId, out string address)
        {
            var lpuCode = (string)process.GetParameterValue("lpuCode");

            LPU_SETTINGS lpuSettings = this._lpuSettingsHolder.Get<LpuSettingsHolder>().GetLpuSettings(lpuCode);

            // The username is the organization's registry oid, the same login SendToRiemk uses.
            username = lpuSettings.LpuMain.EhrRusMdr308.oid.Value;

            lpuSettings.GetSettingsParameter("VIMISPassword", out password);

            lpuSettings.GetSettingsParameter("VIMISSystemId", out var systemIdStr);

            systemId = -1;

            if (needCallbackUrl)
            {
                lpuSettings.GetSettingsParameter("VIMISCallbackUrl", out address);
                if (string.IsNullOrEmpty(address))
                {
                    return "Не удалось получить параметр \"VIMISCallbackUrl\"";
                }
            }
            else
            {
                address = "";
            }

            // The checks run in order and stop at the first failure, so one message reports one
            // problem.
            if (string.IsNullOrEmpty(lpuCode))
            {
                return "Не удалось получить параметр \"lpuCode\"";
            }

            if (string.IsNullOrEmpty(username))
            {
                return "Не удалось получить параметр \"username\"";
            }

            if (string.IsNullOrEmpty(password))
            {
                return "Не удалось получить параметр \"VIMISPassword\"";
            }

            if (string.IsNullOrEmpty(systemIdStr))
            {
                return "Не удалось получить параметр \"VIMISSystemId\"";
            }

            if (!int.TryParse(systemIdStr, out systemId))
            {
                return "Не удалось преобразовать параметр \"VIMISSystemId\" в число";
            }

            return "Correct";
        }


        /// <summary>
        /// Авторизация.
        /// </summary>
        /// <param name="username">Логин.</param>
        /// <param name="password">Пароль.</param>
        /// <param name="systemId">Название ИС пользователя.</param>
        /// <returns></returns>
        public bool TryAuthorization(string username, string password, int systemId, out string output, out DateTime removeTime)
        {
            // Posts username, password and SystemId as JSON to auth.svc. On IsSuccess, output is
            // Result.Value, the bearer token, and removeTime is Result.ValidTo. Otherwise output
            // holds the error text with its code, and removeTime is DateTime.MinValue. Only the
            // status code, not the body, is logged.
            const string resource = "auth.svc";
            var request = new RestRequest(resource, Method.Post);

            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept-Charset", "utf-8");

            var requestBody = DataObject.GetNewInstance("requestBody");
            requestBody.SetString("username", username);
            requestBody.SetString("password", password);
            requestBody.SetInt("SystemId", systemId);

            var serializeResult = requestBody.SerializeToJson();

            // The JSON is sent as the raw request body with content type application/json.
            request.AddParameter("application/json", serializeResult, ParameterType.RequestBody);

            var response = this.client.Execute(request);

            if (RIEMKIntegrationLog.Enabled)
            {
                var guid = Guid.NewGuid();
                TraceWrapper.WriteLine($"Логирование запроса {guid} - Url: {resource}", $"{RIEMKIntegrationLog.DisplayName}.AuthorizationRequest", LogLevel.Debug);
                TraceWrapper.WriteLine($"Логирование ответа {guid} - StatusCode: {response.StatusCode}", $"{RIEMKIntegrationLog.DisplayName}.AuthorizationResponse", LogLevel.Debug);
            }

            if (string.IsNullOrEmpty(response.Content))
            {
                output = "Сервис отправил пустой ответ.";
                removeTime = DateTime.MinValue;

                if (RIEMKIntegrationLog.Enabled)
                {
                    TraceWrapper.WriteLine("Сервис отправил пустой ответ.", $"{RIEMKIntegrationLog.DisplayName}.AuthorizationError", LogLevel.Debug);
                }

                return false;
            }

            var parsedResponse = DataObject.GetFromJson(response.Content);

            var isSuccess = parsedResponse.GetBool("IsSuccess");

            if (!isSuccess)
            {
                output = parsedResponse.GetString("ErrorMessage") + " code: " + parsedResponse.GetInt("StatusCode");
                removeTime = DateTime.MinValue;

                if (RIEMKIntegrationLog.Enabled)
                {
                    TraceWrapper.WriteLine(output, $"{RIEMKIntegrationLog.DisplayName}.AuthorizationError", LogLevel.Debug);
                }

                return false;
            }

            // This expiry becomes the cache removal time in TryGetToken.
            removeTime = parsedResponse.GetDataObject("Result").GetDateTime("ValidTo");

            output = parsedResponse.GetDataObject("Result").GetString("Value");

            return true;
        }

        /// <summary>
        /// Returns a cached token for the username, or logs in up to twice and caches the new token
        /// with its expiry. The cache is checked once without the lock and again after WaitOne, so
        /// callers that waited behind a login reuse its token instead of logging in again. The
        /// finally block always re-signals the event, on the early return and on exceptions too.
        /// </summary>
        public bool TryGetToken(string username, string password, int systemId, out string token)
        {
            if (tokenCache.TryGetValue(username, out token))
            {
                return true;
            }

            var result = false;

            // The event is static, so only one login runs at a time across all instances.
            authorizationTokenResetEvent.WaitOne();

            try
            {
                if (tokenCache.TryGetValue(username, out token))
                {
                    return true;
                }

                //авторизуется дважды
                for (var counter = 0; counter < 2; counter++)
                {
                    // A first failure is logged and retried, and a second failure ends the loop
                    // with false. On failure token holds the error text from TryAuthorization,
                    // which the log lines append.
                    if (!this.TryAuthorization(username, password, systemId, out token, out var removeTime))
                    {
                        if (counter == 0)
                        {
                            if (RIEMKIntegrationLog.Enabled)
                            {
                                TraceWrapper.WriteLine("Не удалось авторизоваться в первый раз. " + token, $"{RIEMKIntegrationLog.DisplayName}.GetTokenError", LogLevel.Debug);
                            }

                            continue;
                        }

                        if (RIEMKIntegrationLog.Enabled)
                        {
                            TraceWrapper.WriteLine("Дважды не удалось авторизоваться." + token, $"{RIEMKIntegrationLog.DisplayName}.GetTokenError", LogLevel.Debug);
                        }

                        result = false;
                    }
                    else
                    {
                        // If the cache refuses the entry, the new token is dropped and false is
                        // returned, so callers treat it as a failed login.
                        if (!tokenCache.TryAdd(username, token, removeTime))
                        {
                            result = false;
                            break;
                        }

                        result = true;
                        break;
                    }
                }
            }
            finally
            {
                authorizationTokenResetEvent.Set();
            }

            return result;
        }

        /// <summary>
        /// Получает ответ на запрос.
        /// </summary>
        /// <param name="token">Токен.</param>
        /// <param name="requestBody">Ответ сервера.</param>
        /// <param name="isSuccess">Флаг отправки.</param>
        public bool TryGetRequest(string token, string requestBody, out string message, out bool isSuccess, out string transferId)
        {
            // Posts the serialized document to api/smd and reads the reply. Success needs exactly
            // one result entry with isSuccess true, and its message and transferId are returned.
            // Any exception during the call or parsing is caught and reported as false with a
            // generic message.
            const string url = "api/smd";

            var request = new RestRequest(url, Method.Post);

            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept-Charset", "utf-8");
            request.AddHeader("Authorization", "Bearer " + token);

            request.AddParameter("application/json", requestBody, ParameterType.RequestBody);

            // A GUID made per call pairs the request and response log lines.
            var Guid = System.Guid.NewGuid();

            if (RIEMKIntegrationLog.Enabled)
            {
                TraceWrapper.WriteLine($"Логирование запроса {Guid} - Url: {url} Request: {requestBody}", $"{RIEMKIntegrationLog.DisplayName}SmdRequest", LogLevel.Debug);
            }
            
            try
            {
                var httpResponse = this.client.Execute(request);

                // An empty body means no reply, so no transferId is available.
                if (string.IsNullOrWhiteSpace(httpResponse.Content))
                {
                    if (RIEMKIntegrationLog.Enabled)
                    {
                        TraceWrapper.WriteLine($"Логирование ошибки {Guid} - ErrorException: {httpResponse.ErrorException}", $"{RIEMKIntegrationLog.DisplayName}SmdRequest", LogLevel.Debug);
                    }

                    message = "Сервис не ответил на запрос.";
                    isSuccess = false;
                    transferId = "";

                    return false;
                }

                if (RIEMKIntegrationLog.Enabled)
                {
                    TraceWrapper.WriteLine($"Логирование ответа {Guid} - Responce Content: {httpResponse.Content}", $"{RIEMKIntegrationLog.DisplayName}SmdResponse", LogLevel.Debug);
                }

                var dataObject = DataObject.GetFromJson(httpResponse.Content);

                if (dataObject == null)
                {
                    message = "Ошибка на стороне сервиса";
                    isSuccess = false;
                    transferId = "";

                    return false;
                }

                // A missing result list is an error at service level, described by errorMessage
                // and statusCode.
                if (dataObject.IsNullOrEmpty("result"))
                {
                    message = dataObject.GetString("errorMessage") + " | code: " + dataObject.GetInt("statusCode");
                    isSuccess = false;
                    transferId = "";

                    return false;
                }

                var dataObjectResultList = dataObject.GetList("result");

                // Example: one entry with isSuccess true and message M returns true, message M,
                // and its transferId or an empty string.
                if (dataObjectResultList.Count == 1 && dataObjectResultList[0].GetBool("isSuccess"))
                {
                    message = dataObjectResultList[0].GetString("message");
                    isSuccess = true;
                    transferId = dataObjectResultList[0].IsNullOrEmpty("transferId")
                        ? ""
                        : dataObjectResultList[0].GetString("transferId");

                    return true;
                }

                // The failure text joins every entry's errorMessage, then the first entry's
                // errorMessageType and the status code. For example, errors A and B of type T with
                // code 400 give A;\nB;\n | T\n | code: 400.
                var stringBuilder = new StringBuilder();

                foreach (var DO in dataObjectResultList)
                {
                    stringBuilder.Append(DO.GetString("errorMessage"));
                    stringBuilder.Append(";\n");
                }

                stringBuilder.Append(" | ");
                stringBuilder.Append(dataObjectResultList[0].GetString("errorMessageType"));
                stringBuilder.Append("\n | code: ");
                stringBuilder.Append(dataObject.GetInt("statusCode"));

                message = stringBuilder.ToString();

                isSuccess = false;
                // A transferId is still returned on failure, and SendToRiemk stores it before
                // checking success.
                transferId = dataObjectResultList[0].IsNullOrEmpty("transferId")
                    ? ""
                    : dataObjectResultList[0].GetString("transferId");

                return false;
            }
            catch
            {
                message = "Ошибка отправки запроса и парсинга ответа.";
                isSuccess = false;
                transferId = "";
                return false;
            }
        }
        #endregion
        #region API

        /// <summary>
        /// Reads the organization's notification addresses. A 404 status returns true with a null
        /// root and a no-address message, which Prepare outputs. A 200 returns the whole parsed
        /// response, and other codes return false. Any exception from the call or parsing is
        /// rethrown as a generic Exception.
        /// </summary>
        public bool TryGetAddress(string username, string password, int systemId, out string message, out DataObject addressRoot)
        {
            addressRoot = null;

            var ifTryGetToken = this.TryGetToken(username, password, systemId, out var token);

            if (!ifTryGetToken)
            {
                message = "Дважды не удалось авторизоваться.";
                return false;
            }

            const string url = "api/smd/misaddress";

            var mainRequest = new RestRequest(url, Method.Get);
            mainRequest.AddHeader("Accept-Charset", "utf-8");
            mainRequest.AddHeader("Authorization", "Bearer " + token);

            try
            {
                var mainResponse = this.client.Execute(mainRequest);

                #region Logging
                if (RIEMKIntegrationLog.Enabled)
                {
                    var guid = Guid.NewGuid();
                    TraceWrapper.WriteLine($"Логирование запроса {guid} - Url: {url} Request: [empty]", $"{RIEMKIntegrationLog.DisplayName}GetAddress", LogLevel.Debug);
                    TraceWrapper.WriteLine($"Логирование ответа {guid} - Responce Content: {mainResponse.Content}", $"{RIEMKIntegrationLog.DisplayName}GetAddress", LogLevel.Debug);
                }
                #endregion

                var dataObject = DataObject.GetFromJson(mainResponse.Content);

                if (dataObject.GetInt("statusCode") == 404)
                {
                    message = "У вашей МО нет адресов для уведомлений.";
                    return true;
                }

                if (dataObject.GetInt("statusCode") != 200)
                {
                    message = "Не удалось получить адрес";
                    return false;
                }

                addressRoot = dataObject;
                message = "Correct";
                return true;
            }
            catch
            {
                message = "Ошибка отправки запроса и парсинга ответа.";
                throw new Exception("Ошибка отправки запроса и парсинга ответа.");
            }
        }

        public bool TryRegisterOrEditAddress(bool isNew, string address, int actionTypeId, string username, string password, int systemId,
            out string message, out int code)
        {
            var ifTryGetToken = this.TryGetToken(username, password, systemId, out var token);

            if (!ifTryGetToken)
            {
                message = "Дважды не удалось авторизоваться.";
                code = 0;
                return false;
            }

            const string url = "api/smd/misaddress";

            // isNew selects POST to register or PUT to edit the same resource. MedicalOid carries
            // the username, which is the organization oid.
            var mainRequest = new RestRequest(url, isNew ? Method.Post : Method.Put);
            mainRequest.AddHeader("Content-Type", "application/json");
            mainRequest.AddHeader("Accept-Charset", "utf-8");
            mainRequest.AddHeader("Authorization", "Bearer " + token);

            var requestBody = DataObject.GetNewInstance("requestBody");
            requestBody.SetString("Address", address);
            requestBody.SetInt("actionTypeId", actionTypeId);
            requestBody.SetString("MedicalOid", username);

            var serializeResult = requestBody.SerializeToJson();

            mainRequest.AddParameter("application/json", serializeResult, ParameterType.RequestBody);

            try
            {
                var mainResponse = this.client.Execute(mainRequest);

                #region Logging
                if (RIEMKIntegrationLog.Enabled)
                {
                    var guid = Guid.NewGuid();
                    TraceWrapper.WriteLine($"Логирование запроса {guid} - Url: {url} Request: {serializeResult}", $"{RIEMKIntegrationLog.DisplayName}{(isNew ? ".Register" : ".Edit")}AddressRequest", LogLevel.Debug);
                    TraceWrapper.WriteLine($"Логирование ответа {guid} - Responce Content: {mainResponse.Content}", $"{RIEMKIntegrationLog.DisplayName}{(isNew ? ".Register" : ".Edit")}AddressResponse", LogLevel.Debug);
                }
                #endregion

                var dataObject = DataObject.GetFromJson(mainResponse.Content);

                // A 400 counts as success with code 400, so Prepare can retry it as an edit. Other
                // non-200 codes are failures that return the code, and exceptions give code 0.
                if (dataObject.GetInt("statusCode") == 400)
                {
                    message = "Адрес оповещений для данного типа оповещений уже зарегистрирован.";
                    code = 400;
                    return true;
                }

                if (dataObject.GetInt("statusCode") != 200)
                {
                    message = "Не удалось добавить адрес";
                    code = dataObject.GetInt("statusCode");
                    return false;
                }

                message = "Correct";
                code = 200;
                return true;

            }
            catch
            {
                message = "Ошибка отправки запроса и парсинга ответа.";
                code = 0;
                return false;
            }
        }

        public bool TryDeleteAddress(int actionTypeId, string username, string password, int systemId,
            out string message)
        {
            var ifTryGetToken = this.TryGetToken(username, password, systemId, out var token);

            if (!ifTryGetToken)
            {
                message = "Дважды не удалось авторизоваться.";
                return false;
            }

            const string url = "api/smd/misaddress";

            // Sends DELETE with a JSON body naming only the action type. On a non-200 status the
            // service's errorMessage becomes the message.
            var mainRequest = new RestRequest(url, Method.Delete);
            mainRequest.AddHeader("Content-Type", "application/json");
            mainRequest.AddHeader("Accept-Charset", "utf-8");
            mainRequest.AddHeader("Authorization", "Bearer " + token);

            var requestBody = DataObject.GetNewInstance("requestBody");
            requestBody.SetInt("actionTypeId", actionTypeId);

            var serializeResult = requestBody.SerializeToJson();

            mainRequest.AddParameter("application/json", serializeResult, ParameterType.RequestBody);

            try
            {
                var mainResponse = this.client.Execute(mainRequest);

                #region Logging
                if (RIEMKIntegrationLog.Enabled)
                {
                    var guid = Guid.NewGuid();
                    TraceWrapper.WriteLine($"Логирование запроса {guid} - Url: {url} Request: {serializeResult}", $"{RIEMKIntegrationLog.DisplayName}.DeleteAddressRequest", LogLevel.Debug);
                    TraceWrapper.WriteLine($"Логирование ответа {guid} - Responce Content: {mainResponse.Content}", $"{RIEMKIntegrationLog.DisplayName}.DeleteAddressResponse", LogLevel.Debug);
                }
                #endregion

                var dataObject = DataObject.GetFromJson(mainResponse.Content);

                if (dataObject.GetInt("statusCode") != 200)
                {
                    message = dataObject.GetString("errorMessage");
                    return false;
                }

                message = "Correct";
                return true;
            }
            catch
            {
                message = "Ошибка отправки запроса и парсинга ответа.";
                return false;
            }
        }
        #endregion
        #endregion
    }
}

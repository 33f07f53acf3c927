/*
 * Sends prescription messages to the DARS REST service and keeps their state in
 * AKUZ.MESSAGE_TO_DARS records. The CreateMessageToDarsProcess case of Prepare builds a message
 * for one recipe: a base64 JSON load or cancel payload with status Create and signature status
 * NotReady. It puts the message in the process output as DarsMessage. A background loop thread
 * calls the static SendObjectToDars, which picks Create messages whose signature status is Ready,
 * splits their ids by request type and runs the two sending processes. Those cases post each
 * message with a bearer token from GetToken, log in again once after a 401, and mark the message
 * Send or NotSend. OnStart must create the RestClient from DarsAddress before either sending case
 * or GetToken can succeed, and OnStop disposes it.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.DB;
using PriteTra.Common.Holders;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Exceptions;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using PriteTra.Threading;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Exceptions;
using SD_U = VCLib.SDProcessing.U;

namespace AKUZ.Server
{
    /// <summary>
    /// Холдер интеграции с DARS
    /// </summary>
    internal class DarsProcessHolder : CachedDataHolder<string, string>
    {
        /// <summary>
        /// Ключ холдера
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "DarsProcessHolder");

        /// <summary>
        /// Static, so one instance is shared by every DarsProcessHolder. Each sending case of
        /// Prepare calls Wait with its own process name as the key. It passes the returned string
        /// back to Set in a finally block, so Set runs whether the case returns, leaves the switch
        /// or throws.
        /// </summary>
        private static readonly Locker<string> PIX_Locker = new Locker<string>();

        /// <summary>
        /// Created in OnStart only when the DarsAddress parameter is not empty, and disposed and
        /// set to null in OnStop. Both sending cases of Prepare and GetToken test it for null and
        /// throw before any request is built. A missing address therefore shows up as that
        /// exception on each send attempt, not when the holder starts.
        /// </summary>
        private RestClient restClient;
        /// <summary>
        /// Background loop that drives the periodic send. It keeps only a reference to the owning
        /// holder and reads the holder's parameters again on every pass, not once at construction.
        /// </summary>
        private class SendObjectToDarsThread : SafeLoopThread
        {
            DarsProcessHolder _holder;
            public SendObjectToDarsThread(DarsProcessHolder holder) : base("SendObjectToDarsThread")
            {
                _holder = holder;
            }


            /// <summary>
            /// Each pass reads SendObjectToDarsCount, which becomes the top passed to
            /// SendObjectToDars and so caps how many queued messages one pass loads. It also reads
            /// SendObjectToDarsTimeOut, taken as minutes; a value of 5 gives
            /// TimeSpan.FromMinutes(5) after a normal pass. SendObjectToDars catches and logs its
            /// own exceptions. The 30-minute branch is therefore reached by failures in reading the
            /// parameters or in creating or disposing the ApartmentContext. The method returns true
            /// on both paths.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                try
                {
                    int count = _holder.CI.GetParameterValueInt("SendObjectToDarsCount", 100);
                    int time_out = _holder.CI.GetParameterValueInt("SendObjectToDarsTimeOut", 1);
                    using (new ApartmentContext(true))
                    {
                        // Passing null adds no extra criterion, so the pass selects by status,
                        // signature status and the count alone. The call sits inside the using
                        // block, so the ApartmentContext is disposed when it returns or throws.
                        DarsProcessHolder.SendObjectToDars(null, count);
                    }
                    timeout = TimeSpan.FromMinutes(time_out);
                }
                catch (Exception e)
                {
                    timeout = TimeSpan.FromMinutes(30);
                    TraceWrapper.WriteLine("SendObjectToDarsThread: " + e.ToString(), "DarsProcessHolder", VCLib.Common.Logging.LogLevel.Error);
                }
                return true;
            }
        }

        /// <summary>
        /// Creates the loop thread here but does not start it; OnStart starts it only when
        /// ActiveSendToDars is true.
        /// </summary>
        public DarsProcessHolder()
        {
            Description = "Холдер интеграции с DARS";
            SOTDThread = new SendObjectToDarsThread(this);
        }

        /// <summary>
        /// Looks up the enum holder and the barcode template holder by key after the base
        /// initialization. Both are kept as ComponentInfo and resolved only when a General recipe
        /// message is built. _barcodeTemplateHolder decides whether GetBarcodeProcess is used, and
        /// _enumHolder is passed to the fallback barcode builder.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
            _barcodeTemplateHolder = info.Provider.GetComponentInfo(PHARM.Server.BarcodeTemplateHolder.Key);
        }

        /// <summary>
        /// Adds the object description holder and the parameters holder to the base list of
        /// referenced components. The object description set is read in CreateMessageToDarsProcess
        /// to find the ENTITIES index of AKUZ.RECIPE_BASE.
        /// </summary>
        public override System.Collections.Generic.IList<ComponentKey> GetReferences()
        {
            var references = base.GetReferences();
            references.Add(PriteTra.Description.ObjectDescriptionHolder.Key);
            references.Add(ParametersHolder.Key);

            return references;
        }

        

        /// <summary>
        /// Registers the three process names handled by Prepare. The two sending processes are
        /// registered with null as the second argument and take a LexemList of message ids as their
        /// object. The create process is tied to AKUZ.RECIPE_BASE, and Prepare casts its object to
        /// RECIPE_BASE.
        /// </summary>
        public override System.Collections.Generic.List<ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();

            keys.Add(new ProcessKey("SendNewPrescriptionsToDarsProcess", null));
            keys.Add(new ProcessKey("CancelPrescriptionsInDarsProcess", null));
            keys.Add(new ProcessKey("CreateMessageToDarsProcess", "AKUZ.RECIPE_BASE"));

            return keys;
        }

        /// <summary>
        /// Dispatches on process.Name to one of three cases. The two sending cases throw when
        /// restClient is null, load the listed messages, send the pending ones and record the
        /// outcome on each message. The create case builds or finds the message for one recipe and
        /// returns it in processOutput under DarsMessage. A name outside the switch has no effect.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "SendNewPrescriptionsToDarsProcess":
                    {
                        // Checked before the lock is taken, so a holder started without
                        // DarsAddress fails here without touching the Locker or the database.
                        if (restClient == null)
                        {
                            throw new Exception("DarsProcessHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
                        }
                        // When started from SendObjectToDars, these are the
                        // MessageToAnotherSystemID values of messages with request type Post.
                        LexemList id = (LexemList)process.Object;

                        string hash = PIX_Locker.Wait(process.Name);
                        try
                        {
                            // Loads only the attributes used below: the body, the relative
                            // address, the sent date, the status, the request type, and the object
                            // id that points back to the recipe. The In criterion matches every id
                            // in the list; an id with no record just yields no row.
                            Query q = new Query() { EntityName = "AKUZ.MESSAGE_TO_DARS" };
                            PathsCollection pc = new PathsCollection();
                            pc.Add(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.siaMessage));
                            pc.Add(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.siaAdress));
                            pc.Add(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.siaDateSent));
                            pc.Add(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.sichStatus));
                            pc.Add(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.sichRequestType));
                            pc.Add(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.siaObjId));
                            var criteria = new Criteria();
                            criteria.Add(new Criterion(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.siaMessageToAnotherSystemID, id, CriterionOperator.In));
                            q.Condition = criteria;
                            q.ReturnAttributes = pc;
                            var qr = q.Run();
                            if (qr.Count > 0)
                            {
                                // Each message is saved right away with
                                // KernelUpdateProcess.Create(...).Run(). The cancel case differs:
                                // it adds its updates to the process.
                                foreach (AKUZ.Entities.MESSAGE_TO_DARS mtd in qr)
                                {
                                    // Re-checks state even though SendObjectToDars already
                                    // selected by status. A message that has a sent date, is
                                    // already Send, or is not a Post request is skipped, so a
                                    // message sent by an earlier run is not posted again.
                                    if (mtd.DateSent.IsNull == true && mtd.Status.Value != AKUZ.Entities.MESSAGE_STATUS.Send && mtd.RequestType.Value == AKUZ.Entities.MESSAGE_REQUEST_TYPE.Post)
                                    {
                                        // renew is reset for each message, so every message may
                                        // trigger one fresh login after a 401. The while loop runs
                                        // at most twice, because a second 401 fails the !renew
                                        // test and falls into the failure branch.
                                        bool renew = false;
                                        while (true)
                                        {
                                            // A new request is built on each try, so the second
                                            // try carries the renewed token in its Authorization
                                            // header with the same JSON body.
                                            var request = new RestRequest(mtd.Adress.Value, Method.Post);
                                            request.AddHeader("Cache-Control", "no-cache");
                                            request.AddHeader("Content-Type", "application/json");
                                            request.AddHeader("charset", "UTF-8");
                                            // GetToken(false) returns the stored token and logs in
                                            // only when the holder's Count is zero. GetToken(true)
                                            // always logs in and replaces the stored token.
                                            request.AddHeader("Authorization", $"Bearer {GetToken(renew)}");
                                            request.AddJsonBody(mtd.Message.Value);
                                            var restResponse = restClient.Execute(request);
                                            // A 401 on the first try sets renew and repeats the
                                            // request with a newly fetched token. Any other
                                            // response, or a 401 after renewal, goes on to the
                                            // checks below.
                                            if (restResponse != null && restResponse.StatusCode == System.Net.HttpStatusCode.Unauthorized && !renew)
                                            {
                                                renew = true;
                                                continue;
                                            }
                                            // Failure covers a null response, a timeout, or any
                                            // status other than 200, so a 201 or 204 is also
                                            // recorded as a failure. The message gets status
                                            // NotSend and an error text with the code and body,
                                            // and its sent date stays empty. SendObjectToDars
                                            // selects only status Create, so a NotSend message is
                                            // not picked up again by that query.
                                            if(restResponse == null || restResponse.ResponseStatus == ResponseStatus.TimedOut || restResponse.StatusCode != System.Net.HttpStatusCode.OK)
                                            {
                                                mtd.Status.Value = AKUZ.Entities.MESSAGE_STATUS.NotSend;
                                                mtd.Error.Value = $"Ошибка отправки пакета в ДАРС. Код - {restResponse.StatusCode}. Ошибка - ({restResponse.Content}).";
                                                KernelUpdateProcess.Create(mtd).Run();
                                            }
                                            else
                                            {
                                                // The response body is read as OutputPrescription,
                                                // and its idBase is written to the recipe's DarsId.
                                                // The recipe is loaded by the message's ObjId, which
                                                // CreateMessageToDarsProcess fills with the recipe's
                                                // MedicalRecordID. The recipe is saved before the
                                                // message, so if the recipe update throws, the
                                                // message is not saved as Send.
                                                var outModel = JsonConvert.DeserializeObject<AKUZ.MessageObjects.DarsModels.OutputPrescription>(restResponse.Content);
                                                mtd.Status.Value = AKUZ.Entities.MESSAGE_STATUS.Send;
                                                mtd.DateSent.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();

                                                AKUZ.Entities.RECIPE_BASE prescription = (AKUZ.Entities.RECIPE_BASE)BaseObject.GetInstance("AKUZ.RECIPE_BASE", mtd.ObjId.Value);
                                                prescription.DarsId.Value = outModel.idBase;

                                                KernelUpdateProcess.Create(prescription).Run();
                                                KernelUpdateProcess.Create(mtd).Run();
                                            }
                                            // Leaves the retry loop after either outcome; only the
                                            // 401 path above continues it.
                                            break;
                                        }
                                    }
                                }
                             // Returns from inside the try, so the finally below still calls Set.
                             // The break after this block is reached only when the query found no
                             // rows.
                             return;
                            }
                        }
                        finally
                        {
                            PIX_Locker.Set(hash);
                        }
                    }
                    break;
                case "CancelPrescriptionsInDarsProcess":
                    {
                        if (restClient == null)
                        {
                            throw new Exception("DarsProcessHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
                        }
                        // When started from SendObjectToDars, these are ids of messages with
                        // request type Patch.
                        LexemList id = (LexemList)process.Object;

                        string hash = PIX_Locker.Wait(process.Name);
                        try
                        {
                            // Same query as the send case, with the return attributes listed in a
                            // different order.
                            Query q = new Query() { EntityName = "AKUZ.MESSAGE_TO_DARS" };
                            PathsCollection pc = new PathsCollection();
                            pc.Add(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.siaAdress));
                            pc.Add(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.siaDateSent));
                            pc.Add(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.sichStatus));
                            pc.Add(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.sichRequestType));
                            pc.Add(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.siaObjId));
                            pc.Add(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.siaMessage));
                            var criteria = new Criteria();
                            criteria.Add(new Criterion(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.siaMessageToAnotherSystemID, id, CriterionOperator.In));
                            q.Condition = criteria;
                            q.ReturnAttributes = pc;
                            var qr = q.Run();
                            if (qr.Count > 0)
                            {
                                AKUZ.Entities.MESSAGE_TO_DARS md = (AKUZ.Entities.MESSAGE_TO_DARS)qr[0];

                                List<AKUZ.Entities.MESSAGE_TO_DARS> messages = new List<AKUZ.Entities.MESSAGE_TO_DARS>();
                                foreach (AKUZ.Entities.MESSAGE_TO_DARS mtd in qr)
                                {
                                    // Collects the pending Patch messages first so the retry loop
                                    // below can walk the same list more than once. Messages that
                                    // are already sent, or that have another request type, are
                                    // dropped here.
                                    if (mtd.DateSent.IsNull == true && mtd.Status.Value != AKUZ.Entities.MESSAGE_STATUS.Send && mtd.RequestType.Value == AKUZ.Entities.MESSAGE_REQUEST_TYPE.Patch)
                                    {
                                        messages.Add(mtd);
                                    }
                                }

                                // renew is shared by every message in this batch. After one 401
                                // the messages not yet handled are sent again with a fresh token,
                                // and a second 401 on any message is treated as a plain failure.
                                bool renew = false;
                                // Holds the messages already answered in this batch. Success and
                                // failure both add the message, but the message that got the first
                                // 401 is not added, so it is retried first in the next pass.
                                // Example: for A, B and C, A succeeds and B gets a 401. The second
                                // pass skips A and sends B and C with the new token.
                                HashSet<AKUZ.Entities.MESSAGE_TO_DARS> handled = new HashSet<AKUZ.Entities.MESSAGE_TO_DARS>();
                                while (true)
                                {
                                    // restart is set only by the first 401. The foreach is left,
                                    // and the list is walked again, skipping messages already
                                    // handled in the pass that was cut off.
                                    bool restart = false;
                                    foreach (AKUZ.Entities.MESSAGE_TO_DARS message in messages)
                                    {
                                        if (handled.Contains(message))
                                        {
                                            continue;
                                        }
                                        var address = message.Adress.Value;
                                        var request = new RestRequest(address, Method.Post);
                                        request.AddHeader("Cache-Control", "no-cache");
                                        request.AddHeader("Content-Type", "application/json");
                                        request.AddHeader("charset", "UTF-8");
                                        request.AddHeader("Authorization", $"Bearer {GetToken(renew)}");
                                        request.AddJsonBody(message.Message.Value);
                                        var restResponse = restClient.Execute(request);
                                        if (restResponse != null && restResponse.StatusCode == System.Net.HttpStatusCode.Unauthorized && !renew)
                                        {
                                            renew = true;
                                            restart = true;
                                            break;
                                        }
                                        // Added before the outcome is checked, so a failed message
                                        // is not sent again when a later message forces a restart.
                                        handled.Add(message);
                                        // Unlike the send case, no Error text is stored, and the
                                        // update is added to the process with process.Add rather
                                        // than run here. The log line joins the client's BaseUrl
                                        // and the relative address.
                                        if (restResponse == null || restResponse.ResponseStatus == ResponseStatus.TimedOut || restResponse.StatusCode != System.Net.HttpStatusCode.OK)
                                        {
                                            message.Status.Value = AKUZ.Entities.MESSAGE_STATUS.NotSend;
                                            process.Add(KernelUpdateProcess.Create(message));
                                            var error = $"Ошибка - {restResponse.Content}";
                                            TraceWrapper.WriteLine($"Ошибка отправки сообщений в DARS!(адрес - {restClient.Options.BaseUrl}{address}).{error}");
                                        }
                                        else
                                        {
                                            // Success stamps DateSent from LocalConfiguration and
                                            // sets Send. The filter above then excludes this
                                            // message on any later call.
                                            message.DateSent.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                                            message.Status.Value = AKUZ.Entities.MESSAGE_STATUS.Send;
                                            process.Add(KernelUpdateProcess.Create(message));
                                        }
                                    }
                                    // Without a restart the pass is complete, and the method
                                    // returns through the finally. An empty list also ends here on
                                    // the first pass.
                                    if (!restart)
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                        finally
                        {
                            PIX_Locker.Set(hash);
                        }
                    }
                    break;
                case "CreateMessageToDarsProcess":
                    {
                        // The create case takes the recipe itself. The whole body is inside a try
                        // whose catch only logs. DarsMessage is written only as the last step of
                        // each branch, so any failure leaves processOutput without it.
                        AKUZ.Entities.RECIPE_BASE rb = (AKUZ.Entities.RECIPE_BASE)process.Object;
                        try
                        {
                            // The first fetch loads only the fields that decide whether a message
                            // is needed and which request type to look for. A second, larger fetch
                            // follows only when a new load message is built.
                            rb.FetchAttributes = new PathsCollection();
                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE_BASE.sichStatus));
                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE_BASE.siaDeleted));
                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE_BASE.siaDeleteReason));
                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE_BASE.siaDarsId));
                            rb.Fetch(false);
                            // When IsNew is true, nothing below runs and no DarsMessage is output.
                            if (rb.IsNew == false)
                            {
                                // A message is prepared for any recipe form, for a deleted recipe,
                                // or for a recipe in Signed status; any other recipe is skipped.
                                // Example: an unsigned, not deleted General recipe produces
                                // nothing, while the same recipe marked deleted produces a cancel
                                // message.
                                if(rb is AKUZ.Entities.RECIPE_FORM || rb.Deleted.Value == true || rb.Status.Value == AKUZ.Entities.RECIPE_STATUS.Signed)
                                {
                                    // Looks for a message already made for this recipe with the
                                    // matching request type: Patch when the recipe is deleted,
                                    // Post otherwise. One row is enough, since the result only
                                    // tells whether a message exists and, if so, its signature
                                    // status.
                                    Query q = new Query() { EntityName = "AKUZ.MESSAGE_TO_DARS" };
                                    var criteria = new Criteria();
                                    criteria.Add(new Criterion(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.siaObjId), new ConstOperand(rb.MedicalRecordID.Value)));
                                    if (rb.Deleted.Value == true)
                                    {
                                        criteria.Add(new Criterion(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.sichRequestType), new ChoiceOperand((int)AKUZ.Entities.MESSAGE_REQUEST_TYPE.Patch, "AKUZ.MESSAGE_TO_DARS", "RequestType")));
                                    }
                                    else
                                    {
                                        criteria.Add(new Criterion(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.sichRequestType), new ChoiceOperand((int)AKUZ.Entities.MESSAGE_REQUEST_TYPE.Post, "AKUZ.MESSAGE_TO_DARS", "RequestType")));
                                    }
                                    q.ReturnAttributes = new PathsCollection();
                                    q.ReturnAttributes.Add(AKUZ.Entities.MESSAGE_TO_DARS.sichSignaStatus);
                                    q.ReturnAttributes.Add(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.siaMessage);
                                    q.Condition = criteria;
                                    q.Top = 1;
                                    var qr = q.Run();
                                    // No message yet, so a new one is built in memory with status
                                    // Create and signature status NotReady. SendObjectToDars
                                    // selects only signature status Ready, so that query does not
                                    // send this message until its signature status is changed.
                                    if (qr.Count == 0)
                                    {
                                        AKUZ.Entities.MESSAGE_TO_DARS mtd = (AKUZ.Entities.MESSAGE_TO_DARS)BaseObject.GetInstance("AKUZ.MESSAGE_TO_DARS", true);
                                        mtd.Status.Value = AKUZ.Entities.MESSAGE_STATUS.Create;
                                        mtd.SignaStatus.Value = AKUZ.Entities.MESSAGE_SIGNATURE_STATUS.NotReady;
                                        mtd.ObjId.Value = rb.MedicalRecordID.Value;
                                        // Entities points the message at the ENTITIES record whose
                                        // index is that of AKUZ.RECIPE_BASE in the current object
                                        // description set. It is set together with ObjId, which
                                        // holds the recipe's MedicalRecordID.
                                        mtd.Entities = (VCLib.Entities.ENTITIES)mtd.Apartment.GetInstance("VCLib.ENTITIES", PriteTra.Description.ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.RECIPE_BASE").Index);

                                        // Only one of the two payload fields is assigned:
                                        // cancelPrescription for a deleted recipe, prescription
                                        // otherwise. Each payload is the UTF-8 bytes of its JSON,
                                        // base64 encoded. The signatures list starts empty, and
                                        // the wrapper itself is serialized again into Message.
                                        AKUZ.MessageObjects.DarsModels.SignaturePrescription signaturePrescription = new AKUZ.MessageObjects.DarsModels.SignaturePrescription();
                                        signaturePrescription.signatures = new List<string>();
                                        UTF8Encoding encoding = new UTF8Encoding();

                                        if (rb.Deleted.Value == true)
                                        {
                                            // The cancel request carries the recipe's
                                            // MedicalRecordID as a string and its DeleteReason.
                                            // The message is stored with request type Patch and
                                            // the cancel address.
                                            AKUZ.MessageObjects.DarsModels.CancelPrescriptionRequest cancelPrescription = new AKUZ.MessageObjects.DarsModels.CancelPrescriptionRequest();
                                            cancelPrescription.id = rb.MedicalRecordID.Value.ToString();
                                            cancelPrescription.reason = rb.DeleteReason.Value;

                                            mtd.RequestType.Value = AKUZ.Entities.MESSAGE_REQUEST_TYPE.Patch;
                                            mtd.Adress.Value = "/api/v1/mis/cancel_prescription";
                                            signaturePrescription.cancelPrescription = Convert.ToBase64String(encoding.GetBytes(JsonConvert.SerializeObject(cancelPrescription)));
                                        }
                                        else
                                        {
                                            // Replaces the fetch list with every path the load
                                            // message reads below: patient, doctor, organization
                                            // and drug data. The StepAs("AKUZ.RECIPE_GENERAL")
                                            // paths cover the fields read only for a General
                                            // recipe. The StepAs("AKUZ.RECIPE_FORM") paths cover
                                            // the form elements read only for a recipe form.
                                            rb.FetchAttributes = new PathsCollection();
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.siaNumber));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaDocSeries));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaDocNumber));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaDocIssueDate));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaDocIssueOrg));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipDocType, ENUMS.siaCode));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaDocIssueOrgNumber));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaInn));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipPolicyOMS, AKUZ.Entities.OMS_POLICY.sichPolicyForm));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipPolicyOMS, AKUZ.Entities.POLICY.siaNumber));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipPolicyOMS, AKUZ.Entities.POLICY.siaSerial));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFatherName));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaLastName));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFirstName));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaBirthday));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipSex, ENUMS.siaCode));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipSNILS, AKUZ.Entities.SNILS.siaSnils));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sicPhoneNumbers, AKUZ.Entities.PHONE_NUMBER.siaAddedDate));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sicPhoneNumbers, AKUZ.Entities.PHONE_NUMBER.sichPhoneType));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sicPhoneNumbers, AKUZ.Entities.PHONE_NUMBER.siaNumber));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressLegal, AKUZ.Entities.PATIENT_ADDRESS.sipCity, AKUZ.Entities.CITY.siaOkato));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressLegal, AKUZ.Entities.PATIENT_ADDRESS.siaCityAddress));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressReal, AKUZ.Entities.PATIENT_ADDRESS.sipCity, AKUZ.Entities.CITY.siaOkato));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressReal, AKUZ.Entities.PATIENT_ADDRESS.siaCityAddress));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipPost, AKUZ.Entities.POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaAddressString));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaPhone));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaOGRNCode));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE_BASE.siaMKBCode));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE_BASE.siaDiagnosis));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE_BASE.siaRecipeDate));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE_BASE.siaSerial));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE_BASE.siaNumber));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE_BASE.siaRecipeEndDate));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE_BASE.siaStatim));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE_BASE.siaCito));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE_BASE.siaVKDate));
                                            rb.FetchAttributes.Add(new Path(AKUZ.Entities.RECIPE_BASE.siaVKNumber));

                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE.sipBenefits, AKUZ.Entities.BENEFITS.siaBenefitName));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE.sipBenefits, AKUZ.Entities.BENEFITS.sipBenefitViews, ENUMS.siaCode));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE_GENERAL.sipCMnn, PHARM.Entities.C_MNN.siaNameRus));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE_GENERAL.sipCMnn, PHARM.Entities.C_MNN.siaNameEng));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE_GENERAL.sipCTrn, PHARM.Entities.C_TRN.siaNameRus));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE_GENERAL.sipCTrn, PHARM.Entities.C_TRN.siaNameEng));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE.sipMedicationForms, PHARM.Entities.MEDICATION_FORMS.siaName));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE_GENERAL.siaRGDoseView));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE.siaSigna));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE.siaTakingCountPerDay));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE.siaUnitsCountPerTaking));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE.siaTakingDuration));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE.siaUnitsCount));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE.sichDiscount));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE.sipPharmacy, AKUZ.Entities.PHARMACY.siaCode));

                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"), AKUZ.Entities.RECIPE_FORM.sicRecipeFormElements, AKUZ.Entities.RECIPE_FORM_ELEMENT.sipCMnn, PHARM.Entities.C_MNN.siaNameRus));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"), AKUZ.Entities.RECIPE_FORM.sicRecipeFormElements, AKUZ.Entities.RECIPE_FORM_ELEMENT.sipCMnn, PHARM.Entities.C_MNN.siaNameEng));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"), AKUZ.Entities.RECIPE_FORM.sicRecipeFormElements, AKUZ.Entities.RECIPE_FORM_ELEMENT.sipCTrn, PHARM.Entities.C_TRN.siaNameRus));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"), AKUZ.Entities.RECIPE_FORM.sicRecipeFormElements, AKUZ.Entities.RECIPE_FORM_ELEMENT.sipCTrn, PHARM.Entities.C_TRN.siaNameEng));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"), AKUZ.Entities.RECIPE_FORM.sicRecipeFormElements, AKUZ.Entities.RECIPE_FORM_ELEMENT.sipMedicationForms, PHARM.Entities.MEDICATION_FORMS.siaName));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"), AKUZ.Entities.RECIPE_FORM.sicRecipeFormElements, AKUZ.Entities.RECIPE_FORM_ELEMENT.siaRGDoseView));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"), AKUZ.Entities.RECIPE_FORM.sicRecipeFormElements, AKUZ.Entities.RECIPE_FORM_ELEMENT.siaSigna));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"), AKUZ.Entities.RECIPE_FORM.sicRecipeFormElements, AKUZ.Entities.RECIPE_FORM_ELEMENT.siaTakingCountPerDay));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"), AKUZ.Entities.RECIPE_FORM.sicRecipeFormElements, AKUZ.Entities.RECIPE_FORM_ELEMENT.siaUnitsCountPerTaking));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"), AKUZ.Entities.RECIPE_FORM.sicRecipeFormElements, AKUZ.Entities.RECIPE_FORM_ELEMENT.siaTakingDuration));
                                            rb.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_FORM"), AKUZ.Entities.RECIPE_FORM.sicRecipeFormElements, AKUZ.Entities.RECIPE_FORM_ELEMENT.siaUnitsCount));
                                            rb.Fetch();

                                            // Any recipe that is not RECIPE_GENERAL is typed
                                            // Egisso. Dates in this payload are written as
                                            // ddMMyyyy, so 5 March 2024 becomes 05032024.
                                            AKUZ.MessageObjects.DarsModels.Prescription outPrescription = new AKUZ.MessageObjects.DarsModels.Prescription();
                                            outPrescription.prescriptionId = rb.MedicalRecordID.Value.ToString();
                                            outPrescription.type = (rb is AKUZ.Entities.RECIPE_GENERAL) ? AKUZ.MessageObjects.DarsModels.PrescriptionType.General : AKUZ.MessageObjects.DarsModels.PrescriptionType.Egisso;
                                            outPrescription.serial = rb.Serial.Value;
                                            outPrescription.number = rb.Number.Value.ToString();
                                            outPrescription.date = rb.RecipeDate.Value.ToString("ddMMyyyy");
                                            outPrescription.endDate = ((DateTime)rb.GetAttribute(AKUZ.Entities.RECIPE_BASE.siaRecipeEndDate)).ToString("ddMMyyyy");
                                            outPrescription.doctor = rb.Post.Worker.FIO.Value;
                                            outPrescription.doctorSnils = rb.Post.Worker.Snils.Value;
                                            // doctorPost is set only when the post has a linked
                                            // EHR record with a non-null IdEHR; otherwise the
                                            // field keeps its default.
                                            if(rb.Post.EhrRus7pjsam6gjm != null && rb.Post.EhrRus7pjsam6gjm.IdEHR.IsNull == false)
                                            {
                                                outPrescription.doctorPost = rb.Post.EhrRus7pjsam6gjm.IdEHR.Value;
                                            }
                                            outPrescription.moName = rb.Post.Division.Branch.LpuMain.Name.Value;
                                            outPrescription.moCode = rb.Post.Division.Branch.LpuMain.LpuCode.Value;
                                            outPrescription.moAdress = rb.Post.Division.Branch.LpuMain.AddressString.Value;
                                            outPrescription.moPhone = rb.Post.Division.Branch.LpuMain.Phone.Value;
                                            // The legal address is preferred, and the real address
                                            // is used only when there is no legal address. The
                                            // same test picks adress below, so OKATO and adress
                                            // always come from the same address record.
                                            if(rb.AmbulanceEvent.AmbulanceCard.Patient.AddressLegal != null)
                                            {
                                                outPrescription.OKATO = rb.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaOkato));
                                            }
                                            else if(rb.AmbulanceEvent.AmbulanceCard.Patient.AddressReal != null)
                                            {
                                                outPrescription.OKATO = rb.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.siaOkato));
                                            }
                                            outPrescription.OGRN = rb.Post.Division.Branch.LpuMain.OGRNCode.Value;
                                            outPrescription.firstName = rb.AmbulanceEvent.AmbulanceCard.Patient.FirstName.Value;
                                            outPrescription.lastName = rb.AmbulanceEvent.AmbulanceCard.Patient.LastName.Value;
                                            outPrescription.fatherName = rb.AmbulanceEvent.AmbulanceCard.Patient.FatherName.Value;
                                            outPrescription.birthday = rb.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.ToString("ddMMyyyy");
                                            // childMonths is filled only when the patient is less
                                            // than one year old on today's local date. For
                                            // example, a patient born 10.01.2024 checked on
                                            // 15.03.2024 gets the month difference between those
                                            // dates. An older patient gets no value.
                                            if(rb.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears(1) > LocalConfiguration.GetDateTime().Date)
                                            {
                                                outPrescription.childMonths = SD_U.GetDateTimeDiff(VCLib.SDProcessing.DatePartEnum.Month, rb.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value, LocalConfiguration.GetDateTime().Date);
                                            }
                                            // The sex code is cast straight to the DARS Sex enum.
                                            // Further down, the document type code is sent as its
                                            // integer in text, and the discount and the form's
                                            // blank type are cast the same way. These codes
                                            // therefore have to line up with the DARS values.
                                            outPrescription.sex = (AKUZ.MessageObjects.DarsModels.Sex)rb.AmbulanceEvent.AmbulanceCard.Patient.Sex.Code.Value;
                                            // A SNILS equal to the all-spaces literal is treated
                                            // as absent, and snils is left unset.
                                            if(rb.AmbulanceEvent.AmbulanceCard.Patient.SNILS != null && rb.AmbulanceEvent.AmbulanceCard.Patient.SNILS.Snils.Value != "              ")
                                            {
                                                outPrescription.snils = rb.AmbulanceEvent.AmbulanceCard.Patient.SNILS.Snils.Value;
                                            }
                                            // The list is sorted by AddedDate with the single true
                                            // flag before the scan, so when several numbers
                                            // qualify, the sort order decides which one is sent.
                                            // The first number of type Patient with a value wins;
                                            // if none qualifies, phone stays unset.
                                            rb.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers.Sort(new LexemList(PHONE_NUMBER.siaAddedDate), new bool[] { true });
                                            foreach (AKUZ.Entities.PHONE_NUMBER pn in rb.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers)
                                            {
                                                if (pn.PhoneType.Value == AKUZ.Entities.PHONE_TYPES.Patient && pn.Number.IsNull == false)
                                                {
                                                    outPrescription.phone = pn.Number.Value;
                                                    break;
                                                }
                                            }
                                            if(rb.AmbulanceEvent.AmbulanceCard.Patient.AddressLegal != null)
                                            {
                                                outPrescription.adress = rb.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaCityAddress));
                                            }
                                            else if(rb.AmbulanceEvent.AmbulanceCard.Patient.AddressReal != null)
                                            {
                                                outPrescription.adress = rb.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaCityAddress));
                                            }
                                            outPrescription.docSeries = rb.AmbulanceEvent.AmbulanceCard.Patient.DocSeries.Value;
                                            outPrescription.docNumber = rb.AmbulanceEvent.AmbulanceCard.Patient.DocNumber.Value;
                                            // Optional values such as this issue date, and below
                                            // the VK date and number, are copied only when not
                                            // null. DARS then gets them unset rather than a
                                            // formatted empty value.
                                            if (rb.AmbulanceEvent.AmbulanceCard.Patient.DocIssueDate.IsNull == false)
                                            {
                                                outPrescription.docIssueDate = rb.AmbulanceEvent.AmbulanceCard.Patient.DocIssueDate.Value.ToString("ddMMyyyy");
                                            }
                                            outPrescription.docIssueOrg = rb.AmbulanceEvent.AmbulanceCard.Patient.DocIssueOrg.Value;
                                            outPrescription.docType = ((int)rb.AmbulanceEvent.AmbulanceCard.Patient.DocType.Code.Value).ToString();
                                            outPrescription.docOrgNumber = rb.AmbulanceEvent.AmbulanceCard.Patient.DocIssueOrgNumber.Value;
                                            // The policy is read through a PolicyOMS step that
                                            // takes the recipe date as its argument, not through
                                            // the PolicyOMS paths fetched above. Form E sends the
                                            // number and the serial; any other form, or a null
                                            // form, sends the number only; no policy leaves both
                                            // unset.
                                            AKUZ.Entities.OMS_POLICY policy = rb.GetAttribute(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, new StepString("PolicyOMS", new LexemList(new ConstOperand(rb.RecipeDate.Value))))) as AKUZ.Entities.OMS_POLICY;
                                            if(policy != null)
                                            {
                                                if(policy.PolicyForm.IsNull == false && policy.PolicyForm.Value == AKUZ.Entities.OMS_POLICY_FORM.E)
                                                {
                                                    outPrescription.omsNumber = policy.Number.Value;
                                                    outPrescription.omsSerial = policy.Serial.Value;
                                                }
                                                else
                                                {
                                                    outPrescription.omsNumber = policy.Number.Value;
                                                }
                                            }
                                            outPrescription.mkb = rb.MKBCode.Value;
                                            outPrescription.diagnosis = rb.GetAttributeAsString(AKUZ.Entities.RECIPE_BASE.siaDiagnosis);
                                            outPrescription.acNumber = rb.AmbulanceEvent.AmbulanceCard.Number.Value;
                                            outPrescription.cito = rb.Cito.Value;
                                            outPrescription.statim = rb.Statim.Value;
                                            if (rb.VKDate.IsNull == false)
                                            {
                                                outPrescription.vkDate = rb.VKDate.Value.ToString("ddMMyyyy");
                                            }
                                            if (rb.VKNumber.IsNull == false)
                                            {
                                                outPrescription.vkNumber = rb.VKNumber.Value;
                                            }
                                            outPrescription.items = new List<AKUZ.MessageObjects.DarsModels.PrescriptionItems>();
                                            // A General recipe carries one drug plus its own
                                            // pharmacy, benefit, discount and barcode, and always
                                            // uses blank type E3. A recipe form carries one item
                                            // per form element and takes its blank type from
                                            // RecipeType.
                                            if (rb is AKUZ.Entities.RECIPE_GENERAL rg)
                                            {
                                                outPrescription.pharmacyCode = rg.Pharmacy.Code.Value;
                                                // Benefit view codes map to the funding source: the
                                                // first group to MB, the second to PP. A code in
                                                // neither group leaves finance unset without raising
                                                // an error.
                                                switch(rg.Benefits.BenefitViews.Code.Value)
                                                {
                                                    case (int)ENUMS.BENEFIT_VIEWS.ФЗ44:
                                                    case (int)ENUMS.BENEFIT_VIEWS.CITIZEN_OPTION1:
                                                    case (int)ENUMS.BENEFIT_VIEWS.CITIZEN_OPTION2:
                                                    case (int)ENUMS.BENEFIT_VIEWS.CITIZEN_OPTION3:
                                                    case (int)ENUMS.BENEFIT_VIEWS.CITIZEN_OPTION4:
                                                    case (int)ENUMS.BENEFIT_VIEWS.SPPZ_GARANT:
                                                    case (int)ENUMS.BENEFIT_VIEWS.PERSONS_WITH_DISABILITY:
                                                        outPrescription.finance = AKUZ.MessageObjects.DarsModels.Finance.MB;
                                                        break;
                                                    case (int)ENUMS.BENEFIT_VIEWS.PAYED:
                                                    case (int)ENUMS.BENEFIT_VIEWS.DISABILITY:
                                                    case (int)ENUMS.BENEFIT_VIEWS.CHILD_OPTION7:
                                                    case (int)ENUMS.BENEFIT_VIEWS.WOMEN_OPTION8:
                                                        outPrescription.finance = AKUZ.MessageObjects.DarsModels.Finance.PP;
                                                        break;
                                                }
                                                outPrescription.discount = (AKUZ.MessageObjects.DarsModels.Discount)rg.Discount.Value;
                                                outPrescription.blankType = AKUZ.MessageObjects.DarsModels.PrescriptionBlankType.E3;
                                                outPrescription.benefitName = rg.Benefits.BenefitName.Value;
                                                // When the barcode template holder is present and in
                                                // Running state, the barcode comes from
                                                // GetBarcodeProcess run with the recipe date as
                                                // ActualDate. A null or empty result there raises
                                                // ClientInformationException, which the catch at the
                                                // end of this case logs. Otherwise,
                                                // BarcodeString.GetBarcodeString builds the barcode
                                                // directly from the recipe and the enum holder.
                                                if (_barcodeTemplateHolder.Get<PHARM.Server.BarcodeTemplateHolder>() != null && _barcodeTemplateHolder.Get<PHARM.Server.BarcodeTemplateHolder>().CI.State == PriteTra.ExecutionState.Running)
                                                {
                                                    Process barcodeProcess = new Process("GetBarcodeProcess", rg);
                                                    barcodeProcess.SetParameterValue("ActualDate", rg.RecipeDate.Value);
                                                    string barcode = barcodeProcess.Run()["Barcode"] as string;
                                                    if (barcode != null)
                                                    {
                                                        outPrescription.barcode = barcode;
                                                    }
                                                    if (string.IsNullOrEmpty(outPrescription.barcode))
                                                    {
                                                        throw new ClientInformationException("Не удалось сформировать штрих-код. Обратитесь к администратору!", "Ошибка выполнения операции", MessageBoxIcon.Error, null, null);
                                                    }
                                                }
                                                else
                                                {
                                                    outPrescription.barcode = CreateRecipePrintFormProcessHandler.RecipeTemplate.BarcodeString.GetBarcodeString(rg, true, _enumHolder);
                                                }
                                                AKUZ.MessageObjects.DarsModels.PrescriptionItems item = new AKUZ.MessageObjects.DarsModels.PrescriptionItems();
                                                // A General recipe has no element id, so each build
                                                // gets a fresh GUID; two builds for the same recipe
                                                // give different item ids.
                                                item.prescriptionItemId = Guid.NewGuid().ToString();
                                                if(rg.CMnn != null)
                                                {
                                                    item.mnn = rg.CMnn.NameRus.Value;
                                                    item.mnnLat = rg.CMnn.NameEng.Value;
                                                }
                                                if(rg.CTrn != null)
                                                {
                                                    item.trn = rg.CTrn.NameRus.Value;
                                                    item.trnLat = rg.CTrn.NameEng.Value;
                                                }
                                                if(rg.MedicationForms != null)
                                                {
                                                    item.medicationForm = rg.MedicationForms.Name.Value;
                                                }
                                                item.dose = rg.RGDoseView.Value;
                                                item.signa = rg.Signa.Value;
                                                if(rg.TakingCountPerDay.IsNull == false)
                                                {
                                                    item.takingCountPerDay = rg.TakingCountPerDay.Value;
                                                }
                                                if(rg.UnitsCountPerTaking.IsNull == false)
                                                {
                                                    item.unitsCountPerTaking = rg.UnitsCountPerTaking.Value;
                                                }
                                                if(rg.TakingDuration.IsNull == false)
                                                {
                                                    item.takingDuration = rg.TakingDuration.Value;
                                                }
                                                item.unitsCount = rg.UnitsCount.Value;
                                                outPrescription.items.Add(item);
                                            }
                                            else if(rb is AKUZ.Entities.RECIPE_FORM rf)
                                            {
                                                // Each form element becomes one item carrying the
                                                // element's own RecipeFormElementID, so the same
                                                // element always maps to the same item id. An empty
                                                // element list yields an empty items list.
                                                outPrescription.blankType = (AKUZ.MessageObjects.DarsModels.PrescriptionBlankType)rf.RecipeType.Value;
                                                foreach(AKUZ.Entities.RECIPE_FORM_ELEMENT rfe in rf.RecipeFormElements)
                                                {
                                                    AKUZ.MessageObjects.DarsModels.PrescriptionItems item = new AKUZ.MessageObjects.DarsModels.PrescriptionItems();
                                                    item.prescriptionItemId = rfe.RecipeFormElementID.Value.ToString();
                                                    if(rfe.CMnn != null)
                                                    {
                                                        item.mnn = rfe.CMnn.NameRus.Value;
                                                        item.mnnLat = rfe.CMnn.NameEng.Value;
                                                    }
                                                    if(rfe.CTrn != null)
                                                    {
                                                        item.trn = rfe.CTrn.NameRus.Value;
                                                        item.trnLat = rfe.CTrn.NameEng.Value;
                                                    }
                                                    if(rfe.MedicationForms != null)
                                                    {
                                                        item.medicationForm = rfe.MedicationForms.Name.Value;
                                                    }
                                                    item.dose = rfe.RGDoseView.Value;
                                                    item.signa = rfe.Signa.Value;
                                                    if(rfe.TakingCountPerDay.IsNull == false)
                                                    {
                                                        item.takingCountPerDay = rfe.TakingCountPerDay.Value;
                                                    }
                                                    if(rfe.UnitsCountPerTaking.IsNull == false)
                                                    {
                                                        item.unitsCountPerTaking = rfe.UnitsCountPerTaking.Value;
                                                    }
                                                    if(rfe.TakingDuration.IsNull == false)
                                                    {
                                                        item.takingDuration = rfe.TakingDuration.Value;
                                                    }
                                                    item.unitsCount = rfe.UnitsCount.Value;
                                                    outPrescription.items.Add(item);
                                                }
                                            }
                                            // Load messages get the Post request type and the load
                                            // address. SendNewPrescriptionsToDarsProcess sends
                                            // only messages with this request type.
                                            mtd.RequestType.Value = AKUZ.Entities.MESSAGE_REQUEST_TYPE.Post;
                                            mtd.Adress.Value = "/api/v1/mis/load_prescription";
                                            signaturePrescription.prescription = Convert.ToBase64String(encoding.GetBytes(JsonConvert.SerializeObject(outPrescription)));
                                        }
                                        // Message holds the JSON of the wrapper, and the sending
                                        // cases post it as the request body. The new message is
                                        // only placed in processOutput; this case runs no update
                                        // on it.
                                        mtd.Message.Value = JsonConvert.SerializeObject(signaturePrescription);
                                        processOutput["DarsMessage"] = mtd;
                                    }
                                    else
                                    {
                                        // An existing message is output again only while its
                                        // signature status is not Ready. For a Ready message, the
                                        // caller gets no DarsMessage.
                                        AKUZ.Entities.MESSAGE_TO_DARS mtd = (AKUZ.Entities.MESSAGE_TO_DARS)qr[0];
                                        if (mtd.SignaStatus.Value != AKUZ.Entities.MESSAGE_SIGNATURE_STATUS.Ready)
                                        {
                                            processOutput["DarsMessage"] = mtd;
                                        }
                                    }
                                }
                            
                            }
                        }
                        catch(Exception ex)
                        {
                            //Не останавливаем выполнение процесса
                            PriteTra.Common.TraceWrapper.WriteLine($"Ошибка создания сообщений в DARS!(id - {rb.MedicalRecordID.Value}).{ex.ToString()}");
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Adds no notify keys of its own.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            return base.GetNotifyKeys();
        }

        /// <summary>
        /// Picks up to top messages with status Create and signature status Ready, optionally
        /// narrowed by cc, and hands them to the sending process matching their request type.
        /// SecurityManager.BypassSecurity is true for the whole call and set to false in finally.
        /// Messages with any other request type are left untouched. Each sending process runs in
        /// its own try, so a failure in the Post batch still lets the Patch batch run.
        /// </summary>
        public static void SendObjectToDars(Criteria cc, int top)
        {
            try
            {
                SecurityManager.BypassSecurity = true;
                var query = new Query("AKUZ.MESSAGE_TO_DARS");
                var criteria = new Criteria();
                criteria.Add(new Criterion(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.sichStatus, new ConstOperand((int)AKUZ.Entities.MESSAGE_STATUS.Create)));
                criteria.Add(new Criterion(AKUZ.Entities.MESSAGE_TO_DARS.sichSignaStatus, new ConstOperand((int)AKUZ.Entities.MESSAGE_SIGNATURE_STATUS.Ready)));
                if (cc != null)
                {
                    criteria.Add(cc);
                }
                query.Condition = criteria;
                query.ReturnAttributes = new PathsCollection();
                // Only DateSent and RequestType are loaded; the sending cases reload the body,
                // address and status themselves by id.
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.siaDateSent));
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.sichRequestType));
                // When called by the loop thread, top comes from SendObjectToDarsCount. With 100,
                // at most 100 messages are handled per pass, and the rest stay Create and Ready
                // for a later pass.
                query.Top = top;
                // The order by CreateDateTime decides which rows fall inside top when more
                // messages are pending than top allows.
                query.AddLexemToOrderBy(AKUZ.Entities.MESSAGE_TO_ANOTHER_SYSTEM.siaCreateDateTime);
                var qr = query.Run();
                if (qr != null && qr.Count > 0)
                {
                    // The ids are wrapped in ConstOperand so each list can serve directly as the
                    // In operand of the query in the matching Prepare case.
                    LexemList sendPost_keys = new LexemList();
                    LexemList sendPatch_keys = new LexemList();
                    foreach (AKUZ.Entities.MESSAGE_TO_DARS mtd in qr)
                    {
                        if (mtd.RequestType.Value == AKUZ.Entities.MESSAGE_REQUEST_TYPE.Post)
                        {
                            sendPost_keys.Add(new ConstOperand(mtd.MessageToAnotherSystemID.Value));
                        }
                        else if (mtd.RequestType.Value == AKUZ.Entities.MESSAGE_REQUEST_TYPE.Patch)
                        {
                            sendPatch_keys.Add(new ConstOperand(mtd.MessageToAnotherSystemID.Value));
                        }
                    }
                    try
                    {
                        if (sendPost_keys.Count > 0)
                        {
                            // The process object is the id list, and the Prepare case of the same
                            // name casts it back to LexemList.
                            Process p = new Process("SendNewPrescriptionsToDarsProcess", sendPost_keys);
                            p.Run();
                        }
                    }
                    catch (Exception e)
                    {
                        TraceWrapper.WriteLine("SendObjectToPharmacyThread: SendNewPrescriptionsToDarsProcess -  " + e.ToString(), "DarsProcessHolder", VCLib.Common.Logging.LogLevel.Error);
                    }

                    try
                    {
                        if (sendPatch_keys.Count > 0)
                        {
                            Process p = new Process("CancelPrescriptionsInDarsProcess", sendPatch_keys);
                            p.Run();
                        }
                    }
                    catch (Exception e)
                    {
                        TraceWrapper.WriteLine("SendObjectToPharmacyThread: CancelPrescriptionsInDarsProcess -  " + e.ToString(), "DarsProcessHolder", VCLib.Common.Logging.LogLevel.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine("SendObjectToPharmacyThread: " + ex.ToString(), "DarsProcessHolder", VCLib.Common.Logging.LogLevel.Error);
            }
            finally
            {
                SecurityManager.BypassSecurity = false;
            }
        }

        /// <summary>
        /// Created in the constructor; GetThreads exposes it and OnStart starts it.
        /// </summary>
        SendObjectToDarsThread SOTDThread;

        /// <summary>
        /// Adds the send loop to the base set of threads, keyed by its ThreadName.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            var threads = base.GetThreads();
            threads.Add(SOTDThread.ThreadName, SOTDThread);

            return threads;
        }

        

        /// <summary>
        /// Creates the REST client once, with DarsAddress as the base URL; the relative addresses
        /// of messages and of the login call are joined to it. An empty address is only logged and
        /// the holder still starts, but the sending cases and GetToken then throw on each attempt.
        /// The send loop starts only when ActiveSendToDars is true.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            if(restClient == null)
            {
                string address = CI.GetParameterValue("DarsAddress");
                if(string.IsNullOrEmpty(address))
                {
                    TraceWrapper.WriteLine("DarsProcessHolder: Отсутствует или пуст параметр холдера \"DarsAddress\"");
                }
                else
                {
                    var options = new RestClientOptions(address);
                    restClient = new RestClient(options, null, null, false);
                }
            }
            if(CI.GetParameterValueBool("ActiveSendToDars", false))
            {
                SOTDThread.Start();
            }
        }

        /// <summary>
        /// Disposes the client and clears the field, so the next OnStart builds a new one from the
        /// current DarsAddress.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();
            restClient?.Dispose();
            restClient = null;
        }        

        /// <summary>
        /// Resolved in Initialize and used only while building General recipe messages.
        /// </summary>
        private ComponentInfo _enumHolder;
        private ComponentInfo _barcodeTemplateHolder;

        /// <summary>
        /// Returns the bearer token stored in innerHashtable under "token" and read back through
        /// the indexer. A login is made when newToken is true or Count is zero; otherwise the
        /// stored value is returned without a request. The login posts the Login and Password
        /// parameters as JSON to /api/login on the same client. Any status other than 200 is logged
        /// and thrown, which leaves the stored token unchanged. The sending cases call
        /// GetToken(false) first and GetToken(true) only after a 401.
        /// </summary>
        private string GetToken(bool newToken)
        {
            if (newToken || Count == 0)
            {
                if (restClient == null)
                {
                    throw new Exception("DarsProcessHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
                }

                var login = new AKUZ.MessageObjects.DarsModels.Login();
                login.login = CI.GetParameterValue("Login");
                login.password = CI.GetParameterValue("Password");

                var address = $"/api/login";
                var request = new RestRequest(address, Method.Post);
                request.AddHeader("Cache-Control", "no-cache");
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("charset", "UTF-8");
                request.AddJsonBody(login);
                var restResponse = restClient.Execute(request);
                if(restResponse == null || restResponse.ResponseStatus == ResponseStatus.TimedOut || restResponse.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    var error = $"Ошибка - {restResponse.Content}";
                    TraceWrapper.WriteLine($"Ошибка авторизации в DARS!(адрес - {address}).{error}");
                    throw new Exception($"DarsProcessHolde - Ошибка авторизации в DARS. Описание ошибки: {error}!");
                }
                var outClass = JsonConvert.DeserializeObject<AKUZ.MessageObjects.DarsModels.Token>(restResponse.Content);
                innerHashtable["token"] = outClass.token;
            }
            return this["token"];
        }
    }
}

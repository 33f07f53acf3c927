/*
 * Adds a client module for ambulance notifications about upcoming hospitalization. It places two
 * list commands, one for open and one for closed notifications, in a notifications group under a
 * hospital admissions menu path. It registers process keys so that open-form, result-sending and
 * list-opening processes reach Prepare, and it registers a notify key so that Notify runs before
 * an ambulance card form opens. The Context string ties the parts together: the lists are built
 * with it, Prepare and Notify only replace the form when a process carries it, and DefineCommands
 * only adds its toolbar button for it. NotifyELVOVEX does the sending: it loads the needed paths,
 * checks earlier send records, asks before a resend and reports the outcome in a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Processes;
using PriteTra;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using BaseObject = PriteTra.Common.BaseObject;

namespace AKUZ.Client
{
    /// <summary>
    /// Acts as both a client module, through its ClientModuleBase overrides, and a command
    /// provider, through DefineCommands from ICommandsProvider.
    /// </summary>
    public class SSMPNotificationsClientModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Identifies this module to ClientModulesProcessor, and IsLoaded passes it there.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "SSMPNotificationsClientModule");

        /// <summary>
        /// True only when the module processor reports a module loaded under Key, so other code can
        /// test for this module before relying on it.
        /// </summary>
        public static bool IsLoaded
        {
            get { return ClientModulesProcessor.IsModuleLoaded(Key); }
        }

        /// <summary>
        /// Context tag set on both notification lists. Prepare, Notify and DefineCommands compare a
        /// process or request context with it by exact string equality, so a change here must keep
        /// all of these in step.
        /// </summary>
        public const string Context = "SSMP_notifications";
        /// <summary>
        /// Process name that Prepare routes to NotifyELVOVEX. GetProcessKeys registers it with a
        /// null object key.
        /// </summary>
        public const string NotificationResultProcess = "NotificationResult";
        public const string SendAcceptNotificationAboutHospitalProcess = "SendAcceptNotificationAboutHospitalProcess";

        /// <summary>
        /// Private process name used in three places: GetProcessKeys registers it, DefineCommands
        /// puts it behind the toolbar button, and Prepare answers it by showing the signal form.
        /// </summary>
        private const string OpenNotificationListProcess = "doOpenNotificationAction";
        
        /// <summary>
        /// Builds both notification list commands in one menu group. Both share the same
        /// lpuCriteria and differ only in the filter on hospitalization result,
        /// end-of-hospitalization link and cancel field.
        /// </summary>
        public override void InitializeModule(
            CommandCollection commands
            , System.Collections.Hashtable features)
        {
            var hospitalMenu = commands.GetCollection("Стационар/Приемный покой");
            var notificationsGroup = hospitalMenu.GetCollection("Уведомления о предстоящей госпитализации из СМП");

            // Limits both lists to notifications whose second TFOMS code equals the main LPU's
            // TFOMS code. This one instance is placed inside both hidden filters, so any change to
            // it after construction affects both lists.
            var lpuCriteria = new Criteria(ConditionType.And)
                                  {
                                      new Criterion(
                                          NOTIFICATION_ABOUT_HOSPITAL.siaTFomsCode2,
                                          new ConstOperand(
                                              LocalConfiguration.LpuMain.TFomsCode.Value))
                                  };
            // The second condition, matching the OID of the linked EHR_RUS_MDR308 record to the
            // main LPU's, is added only when the main LPU has such a record. Otherwise the TFOMS
            // code alone filters.
            if (LocalConfiguration.LpuMain.EhrRusMdr308 != null)
                lpuCriteria.Add(new Criterion(
                                    new Path(NOTIFICATION_ABOUT_HOSPITAL.sipOID2,
                                             EHR.Entities.EHR_RUS_MDR308.siaoid),
                                    new ConstOperand(
                                        LocalConfiguration.LpuMain
                                            .EhrRusMdr308.oid.Value)));

            // Open list: all top-level parts must hold. The LPU match holds, and the result link
            // either matches an operand built from nulls or has a hospitalization value of
            // Rejected. The end-of-hospitalization link also matches a null-built operand, and the
            // cancel source organization id is compared with a null constant.
            var openFormParameters = new StandardListFormParameters
                                     {
                                         Caption = "Открытые уведомления",
                                         Entity =
                                             "AKUZ.NOTIFICATION_ABOUT_HOSPITAL",
                                         Context = Context,
                                         HiddenFilterLexem = new Criteria
                                                                 {
                                                                     lpuCriteria,
                                                                     new Criteria(ConditionType.Or)
                                                                         {
                                                                             new Criterion(
                                                                                 NOTIFICATION_ABOUT_HOSPITAL
                                                                                     .silNotificationHospitalisationResult,
                                                                                 new BaseObjectOperand(
                                                                                     "AKUZ.NOTIFICATION_RESULT_HOSPITALISATION",
                                                                                     null, null)),
                                                                             new Criterion(
                                                                                 new Path(
                                                                                     NOTIFICATION_ABOUT_HOSPITAL
                                                                                         .silNotificationHospitalisationResult,
                                                                                     NOTIFICATION_RESULT_HOSPITALISATION
                                                                                         .sichHospitalization),
                                                                                 new ConstOperand(
                                                                                     (int)
                                                                                     eNotificationTypeHospitalisationResult
                                                                                         .Rejected))
                                                                         },
                                                                     new Criterion(
                                                                         NOTIFICATION_ABOUT_HOSPITAL
                                                                             .silNotificationEndHospitalization,
                                                                         new BaseObjectOperand(
                                                                             "AKUZ.NOTIFICATION_END_HOSPITALIZATION",
                                                                             null, null)),
                                                                     new Criterion(NOTIFICATION_ABOUT_HOSPITAL.siacancelSourceOrganizationId, new ConstOperand((ConstOperand)null))
                                                                 }
                                     };
            // Wraps the list command as a root command, so selecting the menu item opens the
            // filtered list with the Context tag.
            notificationsGroup.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(openFormParameters)));

            // Closed list: the LPU match must hold and the result's hospitalization value must be
            // Confirmed. At least one criterion in the inner Or group must also hold. That group
            // repeats the open list's end-of-hospitalization and cancel-field criteria, each with
            // an extra true argument.
            var closedFormParameters = new StandardListFormParameters
                                       {
                                           Caption = "Закрытые уведомления",
                                           Entity = "AKUZ.NOTIFICATION_ABOUT_HOSPITAL",
                                           Context = Context,
                                           HiddenFilterLexem = new Criteria
                                                                   {
                                                                       lpuCriteria,
                                                                       new Criteria(ConditionType.And)
                                                                           {
                                                                               new Criterion(
                                                                                   new Path(
                                                                                       NOTIFICATION_ABOUT_HOSPITAL
                                                                                           .silNotificationHospitalisationResult,
                                                                                       NOTIFICATION_RESULT_HOSPITALISATION
                                                                                           .sichHospitalization),
                                                                                   new ConstOperand(
                                                                                       (int)
                                                                                       eNotificationTypeHospitalisationResult
                                                                                           .Confirmed)),
                                                                               new Criteria(ConditionType.Or)
                                                                               {
                                                                               new Criterion(
                                                                                   NOTIFICATION_ABOUT_HOSPITAL
                .silNotificationEndHospitalization,
                                                                                   new BaseObjectOperand(
                                                                                       "AKUZ.NOTIFICATION_END_HOSPITALIZATION",
                                                                                       null, null), true),
                                                                               new Criterion(
                                                                                   NOTIFICATION_ABOUT_HOSPITAL
                                                                                       .siacancelSourceOrganizationId,
                                                                                   new ConstOperand(
                                                                                       (ConstOperand)null),
                                                                                   true)
                                                                               }
                                                                           }
                                                                   }
                                       };
            // Adds the second command after the first, so the closed list follows the open list
            // inside the group.
            notificationsGroup.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(closedFormParameters)));

        }

        /// <summary>
        /// Extends the base list so the processor routes these processes here. These are open-form
        /// processes for three entity names, plus the result and list-opening processes with a null
        /// object key.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.NOTIFICATION_ABOUT_HOSPITAL"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.NOTIFICATION_RESULT_HOSPITALISATION"));
            keys.Add(new ProcessKey(NotificationResultProcess, null));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
            keys.Add(new ProcessKey(OpenNotificationListProcess, null));
            return keys;
        }

        /// <summary>
        /// Handles the registered processes on the client. Each case sets SendOnServer to false
        /// before its own work, so none of them is also sent to the server.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "COMMAND_OPEN_FORM":
                    {
                        IForm form = null;
                        var obj = process.Object as BaseObject;

                        // Runs before the context check, so every open-form process that reaches
                        // this case stays on the client, including ones for which no form is
                        // chosen below.
                        process.SendOnServer = false;

                        // A custom form replaces the default only for objects opened under this
                        // module's Context. From another context, form stays null and no
                        // subprocess is added.
                        if (process.GetParameter("Context") as String == Context)
                        {
                            // These comparisons check the exact entity description name. An
                            // ambulance card is registered in GetProcessKeys but matches neither
                            // name here, so it gets no form in this method.
                            if (obj.Description.Name == "AKUZ.NOTIFICATION_ABOUT_HOSPITAL")
                                form = new NotificationAboutHospitalForm();

                            if (obj.Description.Name == "AKUZ.NOTIFICATION_RESULT_HOSPITALISATION")
                                form = new NotificationELVOVEXForm();
                        }

                        // Binds the chosen form to the object, sets this module as the form's
                        // schema component, and queues a nested open-form process that carries the
                        // form rather than the object.
                        if (form != null)
                        {
                            form.Data = obj;
                            ((IComponentContainer)form).SchemaComponent = this;

                            var subProcess = new Process("COMMAND_OPEN_FORM", form);
                            // Marks the nested process with ForceModal, so the form opens modally.
                            subProcess.SetParameterValue("ForceModal", true);
                            process.Add(subProcess);
                        }
                    }
                    break;
                // Requires process.Object to be a BaseObject, since the cast throws otherwise. The
                // object's entity name then chooses the branch in NotifyELVOVEX.
                case NotificationResultProcess:
                    process.SendOnServer = false;
                    NotifyELVOVEX((BaseObject) process.Object, process);
                    break;
                // Opens the signal form with Show, not ShowDialog, so it stays open alongside
                // other windows after Prepare returns.
                case OpenNotificationListProcess:
                    process.SendOnServer = false;
                    NotificationAboutHospitalSignalForm signalForm = new NotificationAboutHospitalSignalForm();
                    signalForm.Show();
                    break;
            }
        }

        /// <summary>
        /// Subscribes Notify to open-form processes for ambulance cards, on top of the base keys.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            var keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
            return keys;
        }

        /// <summary>
        /// Acts only at the Before stage. Any BaseObject open-form process that reaches this method
        /// is kept on the client, but a form is set only for a new ambulance card under Context.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before)
            {
                if (process.Name == "COMMAND_OPEN_FORM" && process.Object is BaseObject)
                {
                    // Set before the card check, so it applies even when form ends up null.
                    process.SendOnServer = false;

                    IForm form = null;
                    var obj = process.Object as BaseObject;
                    // Read with an as-cast, so a missing or non-string parameter gives null, and
                    // the following condition is then false.
                    var context = process.GetParameter("Context") as String;

                    //если это карта вызова новая, то заполним поле "Номер карты"
                    if (obj is AMBULANCE_CARD && obj.IsNew &&
                        !String.IsNullOrEmpty(context) && context == Context)
                    {
                        var prototype = (AMBULANCE_CARD) obj;
                        // The card's LPU comes from the main LPU by way of GetTheSame with the
                        // card's Apartment, and not from the main LPU directly.
                        prototype.CardLpu = LocalConfiguration.LpuSettings.LpuMain.GetTheSame(prototype.Apartment);
                        // The card number is generated for the ambulance card entity. It uses the
                        // configured name and display formats, the current local time and the main
                        // LPU code, so two cards created at different times can get different
                        // numbers under a time-based format.
                        prototype.Number.Value = GEN_NUMBERS.GenerateFormatNumber(
                            "AKUZ.AMBULANCE_CARD", LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                            LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                            DateTime.Now, LocalConfiguration.LpuSettings.LpuMain.Code.Value);
                        form = new AmbulanceCardForm();
                    }

                    // Same modal nested open as in Prepare, except the form here is
                    // AmbulanceCardForm bound to the pre-filled card.
                    if (form != null)
                    {
                        form.Data = obj;
                        ((IComponentContainer)form).SchemaComponent = this;

                        var subProcess = new Process("COMMAND_OPEN_FORM", form);
                        subProcess.SetParameterValue("ForceModal", true);
                        process.Add(subProcess);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the outcome of a notification, with one branch per entity type. An entity name not
        /// listed falls through the switch and nothing happens. Both result branches follow the
        /// same steps: load paths, look for a successful send record, then send at once or ask
        /// before a resend. The third branch sends an acceptance and saves it only on success.
        /// </summary>
        private static void NotifyELVOVEX(BaseObject obj, Process process)
        {
            switch (obj.Description.Name)
            {
                case "AKUZ.NOTIFICATION_RESULT_HOSPITALISATION":
                    // The paths added below replace any earlier FetchAttributes. They cover send
                    // status, send time and the sender's post name, plus the notification id and
                    // TFOMS code, the post's worker name and speciality, and the hospitalization
                    // value, MKB and reason.
                    NOTIFICATION_RESULT_HOSPITALISATION result =
                        (NOTIFICATION_RESULT_HOSPITALISATION)obj;

                    //Если разрешения на госпитализацию со стороны СП уже посылались, то выведем сообщение дататы и времени отправки
                    result.FetchAttributes = new PathsCollection();
                    result.FetchAttributes.Add(new Path(NOTIFICATION_RESULT_HOSPITALISATION.sicNotificationAboutHospitalSendInfos,
                        NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO.siaSendStatus));
                    result.FetchAttributes.Add(new Path(NOTIFICATION_RESULT_HOSPITALISATION.sicNotificationAboutHospitalSendInfos,
                        NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO.siaSendDateTime));
                    result.FetchAttributes.Add(new Path(NOTIFICATION_RESULT_HOSPITALISATION.sicNotificationAboutHospitalSendInfos,
                        NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO.sipUsers, USERS.sipPost, BaseObject.SSDisplayName));
                    result.FetchAttributes.Add(new Path(NOTIFICATION_RESULT_HOSPITALISATION.sipAmbulanceNotificationAboutHospital,
                        NOTIFICATION_ABOUT_HOSPITAL.siaNotificationId));
                    result.FetchAttributes.Add(new Path(NOTIFICATION_RESULT_HOSPITALISATION.sipAmbulanceNotificationAboutHospital,
                        NOTIFICATION_ABOUT_HOSPITAL.siaTFomsCode2));
                    result.FetchAttributes.Add(new Path(NOTIFICATION_RESULT_HOSPITALISATION.sipPost,
                                                        POST.sipWorker, WORKER.siaFIO));
                    result.FetchAttributes.Add(new Path(NOTIFICATION_RESULT_HOSPITALISATION.sipPost,
                                                        RESOURCE.sipSpeciality, SPECIALITY.siaName));
                    result.FetchAttributes.Add(new Path(NOTIFICATION_RESULT_HOSPITALISATION.sichHospitalization));
                    result.FetchAttributes.Add(new Path(NOTIFICATION_RESULT_HOSPITALISATION.siaMKB));
                    result.FetchAttributes.Add(new Path(NOTIFICATION_RESULT_HOSPITALISATION.siaReason));
                    // Loads the listed paths before they are read. Both the notification id passed
                    // to Run and the worker name in the prompt depend on them.
                    result.Fetch(false);

                    // Picks the first send record whose SendStatus is true, in collection order,
                    // and stops there. For example, statuses false, true, true pick the second
                    // record. If no record has a true status, the variable stays null.
                    NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO lastConfirmInfo = null;
                    foreach (
                        NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO sendInfo in
                            result.NotificationAboutHospitalSendInfos)
                        if (sendInfo.SendStatus.Value)
                        {
                            lastConfirmInfo = sendInfo;
                            break;
                        }

                    // With no successful send so far, the result is sent at once with the
                    // notification id and the current user's identity name, and a message box
                    // reports success or failure.
                    if (lastConfirmInfo == null)
                    {
                        if (ResultHospitalizationProcess.Run(
                            result.AmbulanceNotificationAboutHospital.NotificationId.Value,
                            LocalConfiguration.CurrentUser.Identity.IdentityName.Value, result))
                        {
                            MessageBox.Show("Сообщение успешно отправлено.", "Подтверждение отправки оповещения",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("При посылке сообщения в ССМП произошла ошибка.", "Подтверждение отправки оповещения", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // Shows the earlier send date as day.month.year and names the worker on
                        // the result's post. The user is then asked whether to send again.
                        string prompt = String.Format(
                            "Посещение по данному вызову было подтверждено. Дата отправки: {0:dd.MM.yyyy}, врач: {1}. " +
                            "Хотите попробовать отправить повторное сообщение в ССМП?",
                            lastConfirmInfo.SendDateTime.Value,
                            result.Post.Worker.FIO.Value);

                        // Resends only if the user answers Yes. Answering No closes the prompt
                        // with nothing sent and no message.
                        if (System.Windows.Forms.DialogResult.Yes ==
                            System.Windows.Forms.MessageBox.Show(prompt, "Подтверждение вызова",
                                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
                        {
                            if (ResultHospitalizationProcess.Run(
                                result.AmbulanceNotificationAboutHospital.NotificationId.Value,
                                LocalConfiguration.CurrentUser.Identity.IdentityName.Value, result))
                            {
                                System.Windows.Forms.MessageBox.Show("Сообщение успешно отправлено.", "Подтверждение оповещения",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("При посылке сообщения в ССМП произошла ошибка.", "Подтверждение оповещения",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                        }
                    }
                    break;
                case "AKUZ.NOTIFICATION_END_HOSPITALIZATION":
                    
                    // Same steps as the result branch, except the doctor comes through
                    // headDoctorPost. The hospitalization value, MKB and reason are not fetched
                    // here.
                    NOTIFICATION_END_HOSPITALIZATION endHospitalization =
                        (NOTIFICATION_END_HOSPITALIZATION)obj;

                    //Если разрешения на госпитализацию со стороны СП уже посылались, то выведем сообщение дататы и времени отправки
                    endHospitalization.FetchAttributes = new PathsCollection();
                    endHospitalization.FetchAttributes.Add(new Path(NOTIFICATION_END_HOSPITALIZATION.sicNotificationAboutHospitalSendInfos,
                        NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO.siaSendStatus));
                    endHospitalization.FetchAttributes.Add(new Path(NOTIFICATION_END_HOSPITALIZATION.sicNotificationAboutHospitalSendInfos,
                        NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO.siaSendDateTime));
                    endHospitalization.FetchAttributes.Add(new Path(NOTIFICATION_END_HOSPITALIZATION.sicNotificationAboutHospitalSendInfos,
                        NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO.sipUsers, USERS.sipPost, BaseObject.SSDisplayName));
                    endHospitalization.FetchAttributes.Add(new Path(NOTIFICATION_END_HOSPITALIZATION.sipAmbulanceNotificationAboutHospital,
                        NOTIFICATION_ABOUT_HOSPITAL.siaNotificationId));
                    endHospitalization.FetchAttributes.Add(new Path(NOTIFICATION_END_HOSPITALIZATION.sipAmbulanceNotificationAboutHospital,
                        NOTIFICATION_ABOUT_HOSPITAL.siaTFomsCode2));
                    endHospitalization.FetchAttributes.Add(new Path(NOTIFICATION_END_HOSPITALIZATION.sipheadDoctorPost,
                                                                    POST.sipWorker, WORKER.siaFIO));
                    endHospitalization.FetchAttributes.Add(new Path(NOTIFICATION_END_HOSPITALIZATION.sipheadDoctorPost,
                                                                    RESOURCE.sipSpeciality, SPECIALITY.siaName));
                    // Must run before the loop and before the notification id and doctor name are
                    // read, as in the result branch.
                    endHospitalization.Fetch(false);

                    // The first send record with a true status, in collection order, decides
                    // between an immediate send and a prompt.
                    NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO lastConfirmEndInfo = null;
                    foreach (
                        NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO sendEndInfo in
                            endHospitalization.NotificationAboutHospitalSendInfos)
                        if (sendEndInfo.SendStatus.Value)
                        {
                            lastConfirmEndInfo = sendEndInfo;
                            break;
                        }

                    // First send: the end notification object itself goes to Run, along with the
                    // notification id and the identity name.
                    if (lastConfirmEndInfo == null)
                    {
                        if (ResultHospitalizationProcess.Run(
                            endHospitalization.AmbulanceNotificationAboutHospital.NotificationId.Value,
                            LocalConfiguration.CurrentUser.Identity.IdentityName.Value, endHospitalization))
                        {
                            MessageBox.Show("Сообщение успешно отправлено.", "Подтверждение отправки оповещения",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("При посылке сообщения в ССМП произошла ошибка.", "Подтверждение отправки оповещения", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // The prompt names the worker on headDoctorPost and the earlier send date
                        // as day.month.year.
                        string prompt = String.Format(
                            "Посещение по данному случаю было подтверждено. Дата отправки: {0:dd.MM.yyyy}, врач: {1}. " +
                            "Хотите попробовать отправить повторное сообщение в ССМП?",
                            lastConfirmEndInfo.SendDateTime.Value,
                            endHospitalization.headDoctorPost.Worker.FIO.Value);

                        // Resends only on Yes, and reports the outcome in a box with a different
                        // caption from the first-send boxes.
                        if (DialogResult.Yes == MessageBox.Show(prompt, "Подтверждение отправки оповещения", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            if (ResultHospitalizationProcess.Run(endHospitalization.AmbulanceNotificationAboutHospital.NotificationId.Value,
                                LocalConfiguration.CurrentUser.Identity.IdentityName.Value, endHospitalization))
                            {
                                MessageBox.Show("Сообщение успешно отправлено.", "Подтверждение оповещения", MessageBoxButtons.OK,
                                                MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("При посылке сообщения в ССМП произошла ошибка.", "Подтверждение оповещения", MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                            }
                        }
                    }
                    break;
                case "AKUZ.NOTIFICATION_ABOUT_HOSPITAL":
                    // The caller must set the SendAcceptDateTime and SendAcceptPost parameters.
                    // The DateTime unboxing and the POST cast fail if either is missing or of
                    // another type.
                    NOTIFICATION_ABOUT_HOSPITAL notificationAboutHospital =
                        (NOTIFICATION_ABOUT_HOSPITAL)obj;
                    DateTime sendAcceptDateTime = (DateTime)process.GetParameter("SendAcceptDateTime");
                    POST sendAcceptPost = (POST)process.GetParameter("SendAcceptPost");
                    USERS sendAcceptUser = LocalConfiguration.CurrentUser;
                    // The id sent is the post's display name, not the current user's identity name
                    // as in the other branches, and this call to Run passes no object.
                    string sendAcceptUserId = sendAcceptPost.DisplayName;

                    // The acceptance fields are written and saved only when Run succeeds. On
                    // failure the notification is left unchanged and a warning is shown.
                    if (ResultHospitalizationProcess.Run(notificationAboutHospital.NotificationId.Value, sendAcceptUserId))
                    {
                        notificationAboutHospital.SendAcceptDateTime.Value = sendAcceptDateTime;
                        notificationAboutHospital.SendAcceptPost = sendAcceptPost;
                        notificationAboutHospital.SendAcceptUser = sendAcceptUser;
                        // Persists the acceptance time, post and current user together after a
                        // successful send, so a saved acceptance always follows a successful send.
                        notificationAboutHospital.Save();
                        MessageBox.Show("Сообщение о готовности к приему пациента успешно отправлено.", "Подтверждение отправки оповещения", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("При посылке сообщения в ССМП о готовности к приему пациента произошла ошибка.", "Подтверждение отправки оповещения", MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                    }
                    break;
            }
        }

        #region ICommandsProvider Members

        /// <summary>
        /// Adds a toolbar button only when the request context equals Context. The button starts
        /// the list-opening process that Prepare handles, and its icon is loaded from a resource
        /// named in the AKUZ.Client assembly. The object and request type are not used.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context,
                                                      CommandsRequestType requestType)
        {
            if (context == Context)
                collection.AddToToolBar(
                    new ProcessCommand(
                    "Подключиться к приему уведомлений из СП в приемный покой",
                    OpenNotificationListProcess), "AKUZ.Client", "AKUZ.Client.Resources.load.ico");
        }

        #endregion
    }
}

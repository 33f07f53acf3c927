/*
 * Supplies the doctor module's client-side behaviour for medical records and examinations.
 * DefineCommands, called through ICommandsProvider, picks the commands offered for each business
 * object by its type, the request type and the context string. One of those commands starts a
 * process named "ChangeEntryDate", which ChangeEntryDate handles on the client to move the service
 * date of one or several call-accept links. Other members build search criteria for posts and
 * dated dictionaries, open a stored file with its associated program, and find, reuse or create
 * the questionnaire (route map) of an examination event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using EHR.Client.Proc;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Workspaces;
using VCLib.Common;
using VCLib.DocViewer;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Extensions.BaseObject;
using VCLib.Reporting;
using VCLib.WinForms;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Forms;
using VCLib.Client;
using VCLib.Client.Proc;
using Path = PriteTra.Expression.Path;
using EHR.Client;
using EHR.Entities;
using AKUZ.Client.Reports;
using AKUZ.Client.Reports.Acts;
using AKUZ.Entities;
using VMP.Entities;
using OBSC.Entities;
using OBSC.Client;
using STOR.Entities;
using STOR.Client;
using SELSARIA.Entities;
using SELSARIA.Client;
using PHARM.Entities;
using PHARM.Client;
using AKUZ.Client.Forms;

using FIAS.Entities;
using POST = AKUZ.Entities.POST;

namespace AKUZ.Client
{
    /// <summary>
    /// Клиентский модуль "Врач".
    /// </summary>
    partial class DoctorClientModule : ClientModuleBase, ILoadableClientModule, ICommandsProvider
    {

        #region Методы
        #region Интерфейс ICommandsProvider
        /// <summary>
        /// Each type branch below changes the same collection in place. Entries get an open command
        /// in the module's own context. Whether they get a delete command depends on the request
        /// type: for View only ambulance and clinic-examination entries dated today or earlier get
        /// one, while any other request type gives every entry a delete command.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            //Проф осмотр
            if (bo is AMBULANCE_DOCTOR_INSPECTION && context == Context)
            {
                // This check stands apart from the if/else chain that follows, so an object that
                // passes it is still tested against the branches below and can gain more commands.
                collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), assembly: "VCLib.Client", icon: "VCLib.Client.DbControls.Icons.Remove.ico", expandImmediately : true);
            }
            ENTRY_BASE eb = bo as ENTRY_BASE;
            if (eb != null)
            {
                if (string.Equals(context, Context))
                {
                    collection.AddToAll(ProcessCommand.CreateForObjectDefault("Принять пациента", OpenFormProcess.Create((IForm)null, false, context), ProcessCommandPurpose.Open), assembly: "VCLib.Client", icon : "VCLib.Client.DbControls.Icons.Properties.ico");
                    if (bo is SICK_CALL_ACCEPT_LINK)
                    {
                        // The command carries a bare process named "ChangeEntryDate", which
                        // ChangeEntryDate below handles on the client.
                        collection.AddToAll(ProcessCommand.CreateForObjectDefault("Изменить дату обслуживания", new VCLib.Common.Process("ChangeEntryDate"), ProcessCommandPurpose.Open), assembly: "AKUZ.Client", icon: "AKUZ.Client.Resources.Edit2.ico");
                    }
                }

                if (requestType == CommandsRequestType.View)
                {
                    if (bo is ENTRY_AMBULANCE || bo is CLINIC_EXAMINATION_ENTRY)
                    {
                        // Only the date parts are compared, so the time of day does not matter.
                        // For example, an entry dated today at 18:00 still qualifies, but an entry
                        // dated tomorrow gets no delete command in View mode.
                        if ((eb.EntryDate.Value.Date <= LocalConfiguration.GetDateTime().Date))
                        {
                            collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "DeleteEntryProcess", ProcessCommandPurpose.Delete), assembly: "VCLib.Client", icon: "VCLib.Client.DbControls.Icons.Remove.ico", expandImmediately: true);
                        }
                    }
                }
                else
                {
                    collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), assembly: "VCLib.Client", icon: "VCLib.Client.DbControls.Icons.Remove.ico", expandImmediately: true);
                }
            }
            else if (bo is AMBULANCE_CARD)
            {
                collection.AddToAll(ProcessCommand.CreateForObject("Открыть амбулаторную карту", OpenFormProcess.Create((IForm)null, false, Context), ProcessCommandPurpose.Open), assembly: "AKUZ.Client", icon: "AKUZ.Client.Resources.ActualSizeHS.ico");

                // The title-page print command is added only if no command with that name is
                // already in the collection, so it never appears twice.
                if (!collection.ContainsName("Печать титульного листа"))
                {
                    collection.AddToAll(ProcessCommand.CreateForObject("Печать титульного листа", "PrintMainPageProcess", ProcessCommandPurpose.Open), assembly: "VCLib.Client", icon: "VCLib.Client.Resources.Print.ico");
                }

                // The telemedicine command opens a form for the card itself in the
                // "telemedicine_entry_doctor" context, and is offered only when AllowTelemedEntry
                // is true.
                if (AllowTelemedEntry)
                {
                    collection.AddToAll(ProcessCommand.CreateForObject("Запись на телеконсультацию (первичный прием)", OpenFormProcess.Create((object)bo, true, "telemedicine_entry_doctor"), ProcessCommandPurpose.Open), assembly: "AKUZ.Client", icon: "AKUZ.Client.Resources.CallToDoctor.ico");
                }
            }
            else if (bo is VACCINATION_CARD_RECORD)
            {
                collection.AddToToolBar(new FormCommand("Открыть карту учета прививок (форма 63)", "OpenPrintForm"), assembly: "AKUZ.Client", icon: "AKUZ.Client.Resources.ActualSizeHS.ico");
            }
            else if (bo is MKF_DIAGNOSIS || bo is MKF_DIAGNOSIS_RECORD)
            {
                // For diagnosis records the generic create command is always removed. The generic
                // delete command stays only while the supervisor module is loaded.
                collection.RemoveByName("Новый");
                if (!SupervisorClientModule.IsLoaded)
                {
                    collection.RemoveByName("Удалить");
                }
            }
            else if (bo is REHABILITATION_TARGET_DICTIONARY)
            {
                // All three rehabilitation dictionaries follow one pattern. In their own context
                // the generic "Новый" is swapped for a dedicated create command. In any other
                // context the collection is emptied, including whatever earlier code put in it.
                if (context == "AddTargetDictionary")
                {
                    collection.RemoveByName("Новый");

                    collection.AddToToolBar(ProcessCommand.CreateForEntity("Новая цель реабилитации", "AddNewRehabilitationTargetDictionary"), assembly: "AKUZ.Client", icon: "AKUZ.Client.Resources.Цель_реабилитации.ico", displayStyle: PriteTra.Common.CommandDisplayStyle.Deliberately);
                }
                else
                {
                    collection.Clear();
                }
            }
            else if (bo is REHABILITATION_TASK_DICTIONARY)
            {
                if (context == "AddTaskDictionary")
                {
                    collection.RemoveByName("Новый");

                    collection.AddToToolBar(ProcessCommand.CreateForEntity("Новая реабилитационную задачу", "AddNewRehabilitationTaskDictionary"), assembly: "AKUZ.Client", icon: "AKUZ.Client.Resources.Задача_реабилитации.ico", displayStyle: PriteTra.Common.CommandDisplayStyle.Deliberately);
                }
                else
                {
                    collection.Clear();
                }
            }
            else if (bo is REHABILITATION_TECHNOLOGY_DICTIONARY)
            {
                if (context == "AddTechnologyDictionary")
                {
                    collection.RemoveByName("Новый");

                    collection.AddToToolBar(ProcessCommand.CreateForEntity("Новая реабилитационная технология", "AddNewRehabilitationTechnologyDictionary"), assembly: "AKUZ.Client", icon: "AKUZ.Client.Resources.Технология_реабилитации.ico", displayStyle: PriteTra.Common.CommandDisplayStyle.Deliberately);
                }
                else
                {
                    collection.Clear();
                }
            }
        }
        #endregion Интерфейс ICommandsProvider

        /// <summary>
        /// A process group runs this handler once for each member process. The first call leaves a
        /// list under "Objects" on the head process and handles every link in the group. Later
        /// calls find that list and return. For example, with three selected links the first call
        /// gathers all three, shows one dialog and saves all three together, and the second and
        /// third calls do nothing.
        /// </summary>
        private void ChangeEntryDate(VCLib.Common.Process process)
        {
            // Сам процесс клиентский
            process.SendOnServer = false;

            IList<SICK_CALL_ACCEPT_LINK> objects = process.GetHeadProcess().GetParameterValue("Objects") as IList<SICK_CALL_ACCEPT_LINK>;

            if (objects != null)
            {
                return; // Значит второй вызов или более - нам столько не нужно.
            }

            objects = new List<SICK_CALL_ACCEPT_LINK>();
            // The list is stored before it is filled, so that later calls in the same group see it
            // and stop.
            process.GetHeadProcess().SetParameterValue("Objects", objects);


            // Смотрим, входит ли этот процесс в группу
            if (process.ParentProcess != null && process.ParentProcess.Name == "GROUP")
            {
                // Получаем все такие процессы из группы
                foreach (VCLib.Common.Process curProcess in process.ParentProcess)
                {
                    // Group members whose object is not a call-accept link are skipped.
                    if (curProcess.Object is SICK_CALL_ACCEPT_LINK)
                    {
                        objects.Add((SICK_CALL_ACCEPT_LINK)curProcess.Object);
                    }
                }
            }
            else
            {
                // Outside a group the process object is cast directly, so it is expected to be a
                // link.
                objects.Add((SICK_CALL_ACCEPT_LINK)process.Object);
            }

            DateTime currentDate = LocalConfiguration.GetDateTime().Date;

            using (GetDateForm form = new GetDateForm())
            {
                form.Text = "Изменение даты обслуживания";
                form.LabelText = "Выберите дату";
                // The dialog starts at the local current date, not at the links' existing date.
                form.Date = currentDate;

                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The first save process becomes the container and the others are added to it
                    // as children, so a single Run saves all links. If the dialog is cancelled, no
                    // link is changed.
                    objects[0].EntryDate.Value = form.Date;
                    VCLib.Common.Process procGroup = SaveProcess.Create(objects[0]);
                    for (int i = 1; i < objects.Count; i++)
                    {
                        objects[i].EntryDate.Value = form.Date;
                        procGroup.Add(SaveProcess.Create(objects[i]));
                    }
                    procGroup.Run();
                }
            }
        }
        #region Навигация
        /// <summary>
        /// Builds the post-type filter for a query step. If the resource's post type code is one of
        /// POST_TYPE.TherapyCodes, the filter matches any therapy code plus any searchCodes.
        /// Otherwise it matches only the resource's exact post type, and searchCodes is ignored.
        /// Example: a therapy post with searchCodes {"X"} gives "code IN (all therapy codes, X)".
        /// The resource defaults to the current post when none is passed.
        /// </summary>
        private PriteTra.Expression.Criterion GetPostTypeCriteria(Step stepPost, string[] searchCodes = null, RESOURCE recource = null)
        {
            RESOURCE currentResource = recource ?? LocalConfiguration.CurrentPost;
            if (Array.Exists(POST_TYPE.TherapyCodes, x => x == currentResource.PostType.Code.Value))
            {
                // The length only sets the starting capacity. The list still grows when
                // searchCodes are added.
                LexemList posts = new LexemList(POST_TYPE.TherapyCodes.Length);
                foreach (string code in POST_TYPE.TherapyCodes)
                {
                    posts.Add(new ConstOperand(code));
                }
                if (searchCodes != null)
                {
                    foreach (string code in searchCodes)
                    {
                        posts.Add(new ConstOperand(code));
                    }
                }

                return new Criterion(new Path(stepPost, RESOURCE.sipPostType, POST_TYPE.siaCode), posts, CriterionOperator.In);
            }

            return new Criterion(new Path(stepPost, RESOURCE.sipPostType), new BaseObjectOperand(currentResource.PostType));
        }
        #endregion

        /// <summary>
        /// Проверка возможности запустить модуль
        /// </summary>
        public bool CanLoad()
        {
            // Without a current post the module refuses to load and tells the user why.
            if (LocalConfiguration.CurrentPost == null)
            {
                System.Windows.Forms.MessageBox.Show("У ПОЛЬЗОВАТЕЛЯ НЕТ ВРАЧЕБНОЙ ДОЛЖНОСТИ", typeof(DoctorClientModule).Name);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Критерий поиска для справочника Итоги заболевания
        /// </summary>
        public static void RsltIshodCriteria(Criteria rslt, Criteria ishod, DateTime date)
        {
            Criteria rsltCriteriaG = new Criteria(ConditionType.Or);
            // A record is valid when its end date is empty or no earlier than the given date. This
            // group is ORed together and then ANDed with the begin-date condition.
            rsltCriteriaG.Add(new Criterion(new Path(V009_RESULT.siaDATEEND), new ConstOperand(null)));
            rsltCriteriaG.Add(new Criterion(new Path(V009_RESULT.siaDATEEND), new ConstOperand(date), CriterionOperator.GreaterOrEqual));

            rslt.Add(rsltCriteriaG);
            // The begin date must also be on or before the given date. So a record that began
            // earlier and ends later, or has no end, passes, and a record that ended before the
            // date fails.
            rslt.Add(new Criterion(new Path(V009_RESULT.siaDATEBEG), new ConstOperand(date), CriterionOperator.LessOrEqual));

            // The outcome dictionary gets the same two-part validity rule through the second
            // Criteria. Both passed-in Criteria are added to, not replaced.
            Criteria ishodCriteriaG = new Criteria(ConditionType.Or);
            ishodCriteriaG.Add(new Criterion(new Path(V012_OUTCOME.siaDATEEND), new ConstOperand(null)));
            ishodCriteriaG.Add(new Criterion(new Path(V012_OUTCOME.siaDATEEND), new ConstOperand(date), CriterionOperator.GreaterOrEqual));

            ishod.Add(ishodCriteriaG);
            ishod.Add(new Criterion(new Path(V012_OUTCOME.siaDATEBEG), new ConstOperand(date), CriterionOperator.LessOrEqual));
        }
        #region Общи методы
        public static void OpenDocument(FILE dmd)
        {
            // Only the name is listed for fetching, because the extension is needed to build the
            // temporary file name.
            dmd.FetchAttributes = new PathsCollection();
            dmd.FetchAttributes.Add(new Path(FILE.siaName));
            dmd.Fetch(false);

            string extension = System.IO.Path.GetExtension(dmd.Name.Value);

            // A random base name keeps repeated opens from clashing in the temp directory. Keeping
            // the original extension lets the shell choose the program.
            string fileName = System.IO.Path.GetRandomFileName() + extension;
            string fullpath = System.IO.Path.Combine(VCLib.Client.Utils.UserTempDirectory, fileName);
            File.WriteAllBytes(fullpath, (byte[])dmd.Content.Value);
            System.Diagnostics.Process р = new System.Diagnostics.Process();
            System.Diagnostics.ProcessStartInfo s = new System.Diagnostics.ProcessStartInfo(fullpath);
            s.CreateNoWindow = false;
            // With UseShellExecute the file is opened by whatever program is registered for its
            // extension, not run as an executable path.
            s.UseShellExecute = true;
            s.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
            р.StartInfo = s;
            р.Start();
            // Dispose frees only this Process object; the program that was started keeps running.
            р.Dispose();
        }
        #endregion
        /// <summary>
        /// Инициализация полей подгруппы несовершеннолетних из карты
        /// </summary>
        /// <param name="ue">Подгруппа несовершеннолетних</param>
        internal static void InitUnderageExaminationAgeGroup(UNDERAGE_EXAMINATION ue)
        {
            // The patient's birthday and the event date are both reached through the parent
            // ambulance event and are fetched before GetAgeGroup runs on the record.
            ue.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            ue.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
            ue.Fetch(false);
            ue.AgeGroup = UNDERAGE_EXAMINATION.GetAgeGroup(ue);
        }

        /// <summary>
        /// Проверка существования анкеты
        /// </summary>
        internal static void OpenOrAddAnketa(AKUZ.Entities.EXAMINATION_BASE eb, string context, BaseDataForm owner, bool fetchNeeded = false, AKUZ.Entities.POST post = null)
        {
            // The work is done on a clone, so fetches and a new questionnaire touch the caller's
            // object only when a form returns an ANKETA. Then the clone is merged back with
            // overwrite. If the user cancels, eb is left unchanged.
            EXAMINATION_BASE newEB = (EXAMINATION_BASE)eb.Clone();

            if (fetchNeeded)
            {
                // These paths load what the branches below read: the route map, event date, sex
                // code, the examination type's route-map settings for this event and for the
                // parent event viewed as EXAMINATION_BASE, and the list of ambulance records.
                PathsCollection fetchAttributes = new PathsCollection();
                fetchAttributes.Add(EXAMINATION_BASE.silRouteMap);
                fetchAttributes.Add(EVENT_BASE.siaEventDate);
                fetchAttributes.Add(EXAMINATION_BASE.sipClinicExaminationItem);
                fetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
                fetchAttributes.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichRouteMapType));
                fetchAttributes.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichPreviousStageRouteMapType));
                fetchAttributes.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.siaSearchPreviousStageLexem));
                fetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.silRouteMap));
                fetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichPreviousStageRouteMapType));
                fetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.siaSearchPreviousStageLexem));
                fetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichRouteMapType));
                fetchAttributes.Add(AMBULANCE_EVENT.sicAmbulanceRecords);

                newEB.FetchAttributes = fetchAttributes;
                newEB.Fetch(false);
            }

            // There are three outcomes: open this event's own route map, reuse the previous
            // stage's route map, or create a new questionnaire. If the opened form does not return
            // an ANKETA, nothing is merged.
            if (newEB.RouteMap != null)
            {
                if(OpenFormProcess.Run(newEB.RouteMap, true, context, owner, new Path(EXAMINATION_BASE.silRouteMap)) is ANKETA)
                {
                    eb.MergeFrom(newEB, MergeOverwriteMode.Overwrite);
                    return;
                }
            }
            else
            {
                bool findRouteMap = false;

                if (newEB.AmbulanceEvent != null)
                {
                    if (newEB.AmbulanceEvent is EXAMINATION_BASE || newEB.AmbulanceEvent is SPORT_EXAMINATION_BASE)
                    {
                        // Reuse is tried only when the examination type sets both the
                        // previous-stage route map type and the search lexem. findRouteMap then
                        // blocks creating a new questionnaire unless the match below fails.
                        if (!newEB.ExaminationType.PreviousStageRouteMapType.IsNull && !newEB.ExaminationType.SearchPreviousStageLexem.IsNull)
                        {
                            findRouteMap = true;
                            EXAMINATION_BASE eeb = (EXAMINATION_BASE)newEB.AmbulanceEvent;
                            if (eeb.RouteMap != null)
                            {
                                // If the type has its own route map type, the previous map's
                                // description name must equal it as a string. Otherwise the
                                // description index must equal the previous-stage route map type.
                                // A mismatch clears findRouteMap, so a new questionnaire is
                                // created.
                                if ((!newEB.ExaminationType.RouteMapType.IsNull && eeb.RouteMap.Description.Name == newEB.ExaminationType.RouteMapType.ToString()) ||
                                    newEB.ExaminationType.RouteMapType.IsNull && eeb.RouteMap.Description.Index == newEB.ExaminationType.PreviousStageRouteMapType.Value)

                                {
                                    if(OpenFormProcess.Run(eeb.RouteMap, true, context, owner, new Path(EVENT_BASE.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.silRouteMap)) is ANKETA)
                                    {
                                        eb.MergeFrom(newEB, MergeOverwriteMode.Overwrite);
                                    }
                                }
                                else
                                {
                                    findRouteMap = false;
                                }
                            }
                            else
                            {
                                // In this case findRouteMap stays true, so after the warning no
                                // questionnaire is created and nothing is merged.
                                System.Windows.Forms.MessageBox.Show("В предыдущем этапе отсутствует маршрутная карта", "Медицинский осмотр.",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                        }
                        
                    }
                }

                if (!findRouteMap)
                {
                    ANKETA anketa = null;
                    // A new questionnaire is created only when no route map exists on this event
                    // and none was taken from the previous stage. The type is chosen by the route
                    // map type code. A code with no matching case leaves anketa null, and then no
                    // questionnaire is created.
                    switch (newEB.ExaminationType.RouteMapType.Value)
                    {

                        case 980:
                            anketa = ROUTE_MAP.GetInstance(true, newEB.Apartment);
                            break;
                        case 1003:
                            anketa = UNDERAGE_EXAMINATION.GetInstance(true, newEB.Apartment);
                            break;
                        case 1240:
                            anketa = ROUTE_MAP_F131U.GetInstance(true, newEB.Apartment);
                            break;
                        case 59428:
                            anketa = ROUTE_MAP_F131U_V2.GetInstance(true, newEB.Apartment);
                            break;
                        case 1241:
                            anketa = ROUTE_MAP_SPORT.GetInstance(true, newEB.Apartment);
                            break;
                        case 60000:
                            anketa = ROUTE_MAP_REABILITATION.GetInstance(true, newEB.Apartment);
                            break;
                        case 60001:
                            ROUTE_MAP_REPRODUCTIVE rm = ROUTE_MAP_REPRODUCTIVE.GetInstance(true, newEB.Apartment);
                            // A sex code of 1 gets the MAN clinical examination base, and any
                            // other code gets the WOMAN one. The code comes from the sex path
                            // fetched earlier.
                            rm.ClinicalExaminationBase = newEB.AmbulanceCard.Patient.Sex.Code.Value != 1 ? ((CLINICAL_EXAMINATION_BASE)CLINICAL_EXAMINATION_REPRODUCTIVE_WOMAN.GetInstance(true, newEB.Apartment)):
                                ((CLINICAL_EXAMINATION_BASE)CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.GetInstance(true, newEB.Apartment));
                            anketa = rm;
                            break;
                    }

                    if (anketa == null)
                    {
                        return;
                    }

                    // The sports setup runs only when the event really is a
                    // SPORT_EXAMINATION_BASE. The questionnaire then takes the post and the sport
                    // degree, and both its record date and record time come from the event date.
                    if(anketa is ROUTE_MAP_SPORT)
                    {
                        SPORT_EXAMINATION_BASE seb = newEB as SPORT_EXAMINATION_BASE;
                        if (seb != null)
                        {
                            if(fetchNeeded)
                            {
                                newEB.FetchAttributes = new PathsCollection();
                                // Assigning a new collection replaces the earlier fetch list, so
                                // only these two sports paths are loaded here.
                                newEB.FetchAttributes.Add(new Path(new StepAs("AKUZ.SPORT_EXAMINATION_BASE"), SPORT_EXAMINATION_BASE.silSportsExaminationAddInfo, SPORTS_EXAMINATION_ADD_INFO.sipSportsExaminationPatient, SPORTS_EXAMINATION_PATIENT.sichSportDegree));
                                newEB.FetchAttributes.Add(new Path(new StepAs("AKUZ.SPORT_EXAMINATION_BASE"), EXAMINATION_BASE.sipPost));
                                newEB.Fetch(false);
                            }

                            if (seb.SportsExaminationAddInfo.SportsExaminationPatient != null)
                            {
                                ((ROUTE_MAP_SPORT)anketa).SportDegree.Value = seb.SportsExaminationAddInfo.SportsExaminationPatient.SportDegree.Value;
                            }

                            anketa.Post = newEB.Post;
                            anketa.RecordDate.Value = newEB.EventDate.Value;
                            anketa.RecordTime.Value = newEB.EventDate.Value;
                        }
                    }

                    if (anketa is UNDERAGE_EXAMINATION)
                    {
                        UNDERAGE_EXAMINATION ue = anketa as UNDERAGE_EXAMINATION;
                        // The underage questionnaire is prefilled from the ambulance card. A given
                        // post is converted into the questionnaire's own apartment with GetTheSame
                        // before it is assigned.
                        PrefillUnderageExamination(newEB.AmbulanceCard, ue);

                        if (post != null)
                        {
                            ue.Post = post.GetTheSame<POST>(ue.Apartment);
                        }
                    }

                    anketa.AmbulanceEvent = newEB;

                    // Both F131U route map variants take their clinical examination base from the
                    // event's clinic examination item, if one exists.
                    if (newEB.ClinicExaminationItem != null)
                    {
                        if (anketa is ROUTE_MAP_F131U)
                        {
                            ((ROUTE_MAP_F131U)anketa).ClinicalExaminationBase = newEB.ClinicExaminationItem.ClinicalExaminationBase;
                        }
                        else if (anketa is ROUTE_MAP_F131U_V2)
                        {
                            ((ROUTE_MAP_F131U_V2)anketa).ClinicalExaminationBase = newEB.ClinicExaminationItem.ClinicalExaminationBase;
                        }
                    }

                    // The questionnaire is linked in both directions: added to the records, set as
                    // the route map, and pointed back at the event. Its posting date copies the
                    // event date.
                    newEB.AmbulanceRecords.Add(anketa);
                    newEB.RouteMap = anketa;
                    anketa.ExaminationBase = newEB;
                    anketa.PostingDate.Value = newEB.EventDate.Value;

                    // The new questionnaire is opened along the route-map path. Its links reach
                    // the caller's object only if the form returns an ANKETA.
                    if (OpenFormProcess.Run(anketa, true, context, owner, new Path(EXAMINATION_BASE.silRouteMap)) is ANKETA)
                    {
                        eb.MergeFrom(newEB, MergeOverwriteMode.Overwrite);
                    }
                }
            }
        }
        #endregion Методы
    }
}

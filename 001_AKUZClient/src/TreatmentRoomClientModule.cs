/*
 * Builds the immunoprophylaxis room menu and opens vaccination forms in the TreatmentRoom context.
 * InitializeModule adds two single-select ROUTE_TO_VACCINATION lists, Назначенные and Выполненные.
 * Both are restricted to the local LPU and share one preferred filter for the current year's route
 * dates, and they differ in a hidden filter on the record's relationships. Notify reacts to
 * COMMAND_OPEN_FORM at the After stage. When the context is TreatmentRoom, it picks a form by the
 * object's runtime type and passes ambulance_event to the acceptance forms. It then queues the
 * form as a nested process and keeps the process off the server.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using VCLib.Common;
using VCLib.Client;
using PriteTra.Client;

using PriteTra;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Processes;

using VCLib.Crypto;
using VCLib.Client.Security;
using VCLib.SDProcessing;
using VCLib.Client.ClassServices;
using CRYPTO.Services;
using PriteTra.Client.ClientModules;
using VCLib.Client.Server;

using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;
using SELSARIA.Entities;
using PHARM.Entities;
using FIAS.Entities;
using FIAS.Client;
using OBSC.Entities;
using Recipe.Common;

namespace AKUZ.Client
{
    class TreatmentRoomClientModule : VCLib.Client.ClientModuleBase
    {
        static public VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "TreatmentRoomClientModule");
        /// <summary>
        /// This context value is given to both menu lists, and Notify requires it before creating
        /// any form.
        /// </summary>
        public const string Context = "TreatmentRoom";
        #region Конструктор и инициализация модуля

        public override void InitializeModule(PriteTra.Common.CommandCollection commands, Hashtable features)
        {
            // Both list commands go into the nested "Медицинские назначения/Кабинет
            // иммунопрофилактики" collection.
            PriteTra.Common.CommandCollection tr_room = (PriteTra.Common.CommandCollection)commands.GetCollection("Медицинские назначения").GetCollection("Кабинет иммунопрофилактики");

            // This one Criteria instance becomes the preferred filter of both lists.
            var filter = new Criteria();
            // The range comes from the year of LocalConfiguration.GetDateTime() at init time. For
            // year Y it spans route dates from January 1 to December 31 of Y inclusive, both
            // bounds built at midnight.
            filter.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaRouteDate), new ConstOperand(new DateTime(LocalConfiguration.GetDateTime().Year,1,1)), CriterionOperator.GreaterOrEqual));
            filter.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaRouteDate), new ConstOperand(new DateTime(LocalConfiguration.GetDateTime().Year, 12, 31)), CriterionOperator.LessOrEqual));


            var prmForm = new StandardListFormParameters();
            prmForm.Caption = "Назначенные"; prmForm.Entity = ROUTE_TO_VACCINATION._Entity; prmForm.Context = TreatmentRoomClientModule.Context;
            // The COLOR_TYPE style is set only on the Назначенные list.
            prmForm.StyleType = "COLOR_TYPE";

            var filter3 = new Criteria();
            // Keeps only records whose ambulance card belongs to the local LpuMain, as read at
            // init time.
            filter3.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            // With Not set, records that have any MEDICAL_RECORD_RELATIONSHIP of type 3 or type 2
            // are excluded, so Назначенные shows records with neither.
            filter3.Add(new CriterionChildExists()
            {
                Not = true,
                Path = new Path(MEDICAL_RECORD.sicRelationships),
                EntityName = MEDICAL_RECORD_RELATIONSHIP._Entity,
                Condition = new Criteria(ConditionType.Or).Add(
                                new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType), new ConstOperand(3))).Add(
                                    new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType), new ConstOperand(2)))
            });
            prmForm.HiddenFilterLexem = filter3;

            prmForm.PreferedFilterLexem = filter;
            prmForm.MultiSelect = false;

            tr_room.Add(PriteTra.Common.RootCommand.CreateForAction(PriteTra.Common.ProcessCommand.CreateOpenListCommand(prmForm)));

            // A new parameters object is used, so the first command's style and hidden filter do
            // not carry over to the second list.
            prmForm = new StandardListFormParameters();
            prmForm.Caption = "Выполненные"; prmForm.Entity = ROUTE_TO_VACCINATION._Entity; prmForm.Context = TreatmentRoomClientModule.Context;

            var filter2 = new Criteria();
            filter2.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            // Without Not, this requires a relationship of type 2. A record whose only
            // relationships are of type 3 therefore appears in neither list.
            filter2.Add(new CriterionChildExists()
            {
                Path = new Path(MEDICAL_RECORD.sicRelationships),
                EntityName = MEDICAL_RECORD_RELATIONSHIP._Entity,
                Condition = new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType), new ConstOperand(2))
            });
            prmForm.HiddenFilterLexem = filter2;

            prmForm.PreferedFilterLexem = filter;
            prmForm.MultiSelect = false;

            tr_room.Add(PriteTra.Common.RootCommand.CreateForAction(PriteTra.Common.ProcessCommand.CreateOpenListCommand(prmForm)));
        }

        #region Работа со ссылкой на модуль

        /// <summary>
        /// Проверяет, загружен ли модуль
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        #endregion

        #endregion

        #region Конфигурация модуля
        /// <summary>
        /// Сообщаемые модулем события
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetNotifyKeys()
        {
            List<PriteTra.Common.ProcessKey> l = base.GetNotifyKeys();
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", ROUTE_TO_VACCINATION._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", INOCULATION_ACCEPT._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", VACCINATION_CANCEL._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", MANTU_ACCEPT._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", BCG_ACCEPT._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", MANTU_RESULT._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", BCG_RESULT._Entity));

            return l;
        }

        /// <summary>
        /// Выполняемые функции модуля
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            List<PriteTra.Common.ProcessKey> l = base.GetProcessKeys();

            // These are the processes this module declares it performs; forms for
            // ROUTE_TO_VACCINATION and VACCINATION_CANCEL are created in Notify at the After
            // stage.
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", ROUTE_TO_VACCINATION._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", VACCINATION_CANCEL._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", VACCINATION_LINK_LIBRARY._Entity));

            return l;
        }

        /// <summary>
        /// Коммуникация с другими сотставляющими
        /// </summary>
        public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (stage == PriteTra.Common.NotifyStage.After && process.Name == "COMMAND_OPEN_FORM")
            {
                string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;
                // The is check keeps non-BaseObject payloads, including null, out of the form
                // logic.
                if (process.Object is PriteTra.Common.BaseObject)
                { 
                    PriteTra.UI.Common.IForm frc = null;
                    PriteTra.Common.BaseObject obj = process.Object as PriteTra.Common.BaseObject;
                    // Outside the TreatmentRoom context nothing is created and SendOnServer is not
                    // touched.
                    if (context == Context)
                    {
                        // The type checks are separate ifs, not else-if, so if an object matched
                        // several of these types, the last matching check decides the form.
                        if (obj is ROUTE_TO_VACCINATION)
                        {
                            frc = new RouteToVaccinationForm();
                        }
                        if (obj is INOCULATION_ACCEPT)
                        {
                            // ambulance_event is read with as; if it is missing or of another
                            // type, the form gets null.
                            frc = new VacctinationPreventNewForm(process.GetParameter("ambulance_event") as AMBULANCE_EVENT);
                        }
                        if (obj is MANTU_ACCEPT)
                        {
                            frc = new VaccinationMantuFormNew(process.GetParameter("ambulance_event") as AMBULANCE_EVENT);
                        }
                        if (obj is BCG_ACCEPT)
                        {
                            frc = new BcgInputAcceptForm(process.GetParameter("ambulance_event") as AMBULANCE_EVENT);
                        }
                        if (obj is VACCINATION_CANCEL)
                        {
                            frc = new VacctinationCancelConstantForm();
                        }


                        if (frc != null)
                        {
                            frc.Data = obj;
                            frc.SchemaComponent = this;
                            process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", frc));
                            // SendOnServer is cleared only when a form was created; otherwise it
                            // keeps its value.
                            process.SendOnServer = false;
                        }
                    }
                }
            }
        }

        #endregion

    }

}

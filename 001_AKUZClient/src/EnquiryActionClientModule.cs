/*
 * Adds incoming and outgoing request lists for the local main LPU and opens the request form with
 * the patient's ambulance card. InitializeModule builds two REQUEST_RUN_TYPE lists under
 * "Документооборот" / "Заявки", told apart by status choice values. Prepare reloads the request's
 * patient ID, LPU and status. If a patient ID is present, it finds that patient's card at the same
 * LPU. If not, it marks the request with status 5 and an error text, then saves.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;

namespace AKUZ.Client
{
    internal class EnquiryActionClientModule : ClientModuleBase
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "EnquiryActionClientModule");

        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // Incoming: the request's received record must belong to the local main LPU, and its
            // status must be 1 or 2 through the nested Or group. Example: status 2 is listed,
            // status 3 is not.
            Criteria hiddenFilterIn = new Criteria();
            hiddenFilterIn.Add(new Criterion(new Path(new Step[] { REQUEST_RUN_TYPE.sipRequestRecieved, REQUEST_RECIEVED.sipLpuMain }), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            Criteria statusCriteria = new Criteria(ConditionType.Or);
            statusCriteria.Add(new Criterion(new Path(REQUEST_RUN_TYPE.sichStatus), new ChoiceOperand(1, "AKUZ.REQUEST_RUN_TYPE", "Status") { }));
            statusCriteria.Add(new Criterion(new Path(REQUEST_RUN_TYPE.sichStatus), new ChoiceOperand(2, "AKUZ.REQUEST_RUN_TYPE", "Status") { }));
            hiddenFilterIn.Add(statusCriteria);

            Criteria hiddenFilterOut = new Criteria();
            hiddenFilterOut.Add(new Criterion(new Path(new Step[] { REQUEST_RUN_TYPE.sipRequestRecieved, REQUEST_RECIEVED.sipLpuMain }), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            // The outgoing status criteria pass true as a third argument, which the incoming ones
            // do not, over status choices 2, 1 and 4.
            hiddenFilterOut.Add(new Criterion(new Path(REQUEST_RUN_TYPE.sichStatus), new ChoiceOperand(2, "AKUZ.REQUEST_RUN_TYPE", "Status"), true));
            hiddenFilterOut.Add(new Criterion(new Path(REQUEST_RUN_TYPE.sichStatus), new ChoiceOperand(1, "AKUZ.REQUEST_RUN_TYPE", "Status"), true));
            hiddenFilterOut.Add(new Criterion(new Path(REQUEST_RUN_TYPE.sichStatus), new ChoiceOperand(4, "AKUZ.REQUEST_RUN_TYPE", "Status"), true));

            StandardListFormParameters listParameters;

            var requests = commands.GetCollection("Документооборот").GetCollection("Заявки");
            listParameters = new StandardListFormParameters();
            listParameters = new StandardListFormParameters();
            listParameters.Caption = "Входящие";
            listParameters.Entity = "AKUZ.REQUEST_RUN_TYPE";
            listParameters.HiddenFilterLexem = hiddenFilterIn;
            // Single selection, so each list command acts on one request at a time.
            listParameters.MultiSelect = false;
            requests.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParameters)));
            listParameters = new StandardListFormParameters();
            listParameters.Caption = "Исходящие";
            listParameters.Entity = "AKUZ.REQUEST_RUN_TYPE";
            listParameters.HiddenFilterLexem = hiddenFilterOut;
            listParameters.MultiSelect = false;
            requests.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParameters)));
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> result = base.GetProcessKeys();
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, REQUEST_RUN_TYPE._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, REQUEST_RESULT_FILE._Entity));
            return result;
        }
        /// <summary>
        /// Checks neither the process name nor the object for null. It builds a form only for
        /// REQUEST_RUN_TYPE, so a REQUEST_RESULT_FILE object reaches default with no form. Every
        /// process is kept off the server at the end, whether or not a form was added.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;
            BaseObject bo = process.Object as BaseObject;
            IForm form = null;

            switch (bo.Description.Name)
            {
                case REQUEST_RUN_TYPE._Entity:
                    REQUEST_RUN_TYPE runRqType = bo as REQUEST_RUN_TYPE;
                    // FetchAttributes is replaced, not extended, so this Fetch loads only the
                    // received record's patient ID, its LPU and the status.
                    runRqType.FetchAttributes = new PathsCollection(new Path(new Step[] { REQUEST_RUN_TYPE.sipRequestRecieved, REQUEST_RECIEVED.siaPatientID }));
                    runRqType.FetchAttributes.Add(new Path(new Step[] { REQUEST_RUN_TYPE.sipRequestRecieved, REQUEST_RECIEVED.sipLpuMain }));
                    runRqType.FetchAttributes.Add(new Path(REQUEST_RUN_TYPE.sichStatus));
                    runRqType.Fetch(false);
                    if (!(runRqType.RequestRecieved.PatientID).IsNull)
                    {
                        Criteria crOne = new Criteria();
                        // The card must match both the patient ID and the same main LPU as the
                        // received request; a patient with cards at several LPUs still yields at
                        // most the local one.
                        crOne.Add(new Criterion(new Path(new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID }), new ConstOperand(runRqType.RequestRecieved.PatientID.Value)));
                        crOne.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(runRqType.RequestRecieved.LpuMain)));
                        Query query = new Query(AMBULANCE_CARD._Entity, crOne);
                        // FIO and birthday come back with each card, so the form gets them from
                        // the query result.
                        query.ReturnAttributes.Add(new Path(new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.siaFIO }));
                        query.ReturnAttributes.Add(new Path(new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
                        // Takes the first card found. If no card exists, the form opens without one.
                        foreach (AMBULANCE_CARD card in query.Run())
                        {
                            form = new RequestRunTypeForm(card);
                            break;
                        }
                        if (form == null)
                            form = new RequestRunTypeForm();
                    }
                    else
                    {
                        // Status 5 and the error text are saved only once; reopening an already
                        // marked request skips the save and just opens an empty form.
                        if (runRqType.Status.Value != 5)
                        {
                            runRqType.Status.Value = 5;
                            runRqType.ErrorText.Value = "Пациент не найден в базе";
                            runRqType.Save();
                        }
                        form = new RequestRunTypeForm();
                    }
                    break;

                default:
                    break;
            }
            if (form != null)
            {
                // Data is the request object itself, not the card; the card, when found, was
                // passed to the form's constructor.
                form.Data = bo;
                form.SchemaComponent = this;
                process.Add(new VCLib.Common.Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
            }
            process.SendOnServer = false;
        }
    }
}

/*
 * Adds a menu command for entering outcomes of conscript examinations and an MKB classifier list
 * in the reference collection. Prepare runs the input command as a loop. In each pass it finds an
 * ambulance card, queries the card's conscript consultation events, and opens one of them modally
 * with the "conscript" context. Notify runs after an open-form process and swaps in the conscript
 * event form for existing consultation events opened in that context. So the event form chosen
 * depends on the context parameter set in Prepare reaching Notify.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Client;
using AKUZ.Entities;
using PriteTra.UI.Common;
using VCLib.SDProcessing;
using VCLib.Printing;
using AKUZ.Common.Messaging;
using System.Windows.Forms;
using System.IO;
using VCLib.Crypto.Certificate;
using AKUZ.Entities.Graph;
using VCLib.Common.Security;
using PriteTra.Processes;
using AKUZ.Common.Web;
using EHR.Entities;
using OBSC.Entities;
using AKUZ.Client.Controls;
namespace AKUZ.Client
{
    class ConscriptClientModule : ClientModuleBase
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "ConscriptClientModule");

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            CommandCollection collection = commands.GetCollectionForMenu("Ввод данных");
            collection.AddToMenu(new ProcessCommand("Исходы осмотров по призывникам", "InputСonscriptOutcome"));
            collection = commands.GetCollection("Справочники");
            // The MKB list is added only if no command with that caption is already in the
            // collection, which keeps it from appearing twice.
            Command command = collection.GetCommand("Классификатор МКБ");
            if (command == null)
            {
                StandardListFormParameters lParams = new StandardListFormParameters();
                lParams.Caption = "Классификатор МКБ";
                lParams.Entity = MKB._Entity;
                command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(lParams));
                collection.Add(command);
            }
        }

        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_EVENT._Entity));
            return keys;
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            // This key must match the command name at the menu and the comparison in Prepare
            // character for character, or the command will not be routed here.
            keys.Add(new ProcessKey("InputСonscriptOutcome"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_EVENT._Entity));
            return keys;
        }

        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            string name = process.Name;
            if (name != null)
            {
                if (name == "InputСonscriptOutcome")
                {
                    process.SendOnServer = false;
                    AMBULANCE_CARD card;
                    do
                    {
                        // Each pass opens the card-search form, and the loop ends as soon as it
                        // returns no card.
                        FindAmbulanceCardForm form = new FindAmbulanceCardForm(null, false);
                        form.SchemaComponent = this;

                        Process p = OpenFormProcess.Create(form, true);
                        card = p.Run()[p] as AMBULANCE_CARD;
                        if (card != null)
                        {
                            Query q = new Query(CONSCRIPT_CONSULTATION_EVENT._Entity);
                            Criterion cri = new Criterion(EVENT_BASE.sipAmbulanceCard, new BaseObjectOperand(card));
                            q.Condition = cri;
                            // Two rows are enough to tell the three cases apart: 0 rows shows a
                            // message, 1 row opens the event directly, and 2 rows means more than
                            // one, so the user picks from a list.
                            q.Top = 2;
                            QueryResult ares = q.Run();
                            BaseObject b = null;
                            if (ares.Count == 1)
                                b = ares[0];
                            else
                                if (ares.Count > 1)
                                {
                                    // The pick list uses the same criterion as the query, so it
                                    // shows only this card's consultation events. Its filter bar
                                    // and saved list state are turned off.
                                    StandardListFormParameters lParams = new StandardListFormParameters();
                                    lParams.Entity = CONSCRIPT_CONSULTATION_EVENT._Entity;
                                    lParams.ShowFilterBar = false;
                                    lParams.Context = "conscript";
                                    lParams.HiddenFilterLexem = cri;
                                    lParams.SaveListState = false;
                                    b = (AMBULANCE_EVENT)OpenListProcess.OpenListModal(lParams);
                                }
                                else
                                    System.Windows.Forms.MessageBox.Show("У пациента нет ни одного случая обращения из военкомата.", "Поиск пациента");
                            if (b != null)
                            {
                                // The event opens modally with the "conscript" context; Notify
                                // uses that context to choose ConscriptEventForm.
                                Process prInner = OpenFormProcess.Create(b);
                                prInner.SetParameterValue("ForceModal", true);
                                prInner.SetParameterValue("Context", "conscript");
                                prInner.Run();
                            }
                        }
                    }
                    while (card != null);
                }
                else
                    if (name == "COMMAND_OPEN_FORM")
                    {
                        // Open-form requests for ambulance events stay on the client.
                        process.SendOnServer = false;
                        if (!(process.GetParameter("Context") is string))
                        {
                            IForm formToOpen = null;
                            BaseObject object_ = process.Object as BaseObject;
                            if (object_ != null && formToOpen != null)
                            {
                                formToOpen.Data = object_;
                                formToOpen.SchemaComponent = this;
                                process.Add(new Process(OpenFormProcess.Name, formToOpen));
                            }
                        }
                    }
            }
        }
        public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (stage == PriteTra.Common.NotifyStage.After)
            {
                if (process.Name == OpenFormProcess.Name)
                {
                    process.SendOnServer = false;
                    string context = process.GetParameter("Context") as string;
                    IForm formToOpen = null;
                    PriteTra.Common.BaseObject object_ = (PriteTra.Common.BaseObject)process.Object;
                    // Only existing conscript consultation events get the conscript form, and only
                    // when opened in the "conscript" context. New events and other contexts are
                    // left to other handlers.
                    if (!object_.IsNew && object_ is CONSCRIPT_CONSULTATION_EVENT)
                        if (context == "conscript")
                            formToOpen = new ConscriptEventForm();
                    if (formToOpen != null)
                    {
                        formToOpen.Data = object_;
                        formToOpen.SchemaComponent = this;
                        process.Add(new Process(OpenFormProcess.Name, formToOpen));
                    }
                }
            }
        }
    }
}

/*
 * Adds an emergency-room command to the registry menu and runs it on the client. Prepare shows an
 * ambulance-card search form synchronously and, when an object comes back, queues an open-form
 * process for it tagged with the "emergency" context. Notify catches open-form processes after
 * they run and acts only on that tag. For a card it fills in a new card's number and patient link,
 * then builds the card form with an extra tab. The same Notify also guards entry deletion: it
 * blocks sick-call links and asks for a reason unless the head process already carries the
 * deletion flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using EntityObjects = AKUZ.Entities;
using AKUZ.UI;
using PriteTra.Common;
using PriteTra.Common.Utils;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.WinForms;
using VCLib.WinForms.Controls;
using VCLib.Client;
using VCLib.Expressions;
using PriteTra;

namespace AKUZ.Client
{
    internal class RegistryHospitalClientModule : ClientModuleBase
    {
        /// <summary>
        /// Identity used by IsLoaded, so other code can check whether this module is present in the
        /// running client.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "RegistryHospitalClientModule");
        /// <summary>
        /// Passed to the search form and to the open-form process this module starts; Notify
        /// handles an open-form process only when its "Context" parameter equals this value
        /// exactly, so cards opened from elsewhere are left alone.
        /// </summary>
        public const string Context = "emergency";

        /// <summary>
        /// The menu command only names the process; the real work happens later in Prepare when
        /// that process is run.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            commands.GetCollectionForMenu("Регистратура").AddToMenu(
                new ProcessCommand("Приемный покой", "OpenRegistryHospitalFormProcess"),
                "AKUZ.Client", "AKUZ.Client.Resources.ViewChanges.ico");
        }

        /// <summary>
        /// Subscribes to open-form processes for ambulance cards, which is what lets Notify see the
        /// card queued by Prepare.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            var result = base.GetNotifyKeys();

            result.Add(new ProcessKey(
                PriteTra.Processes.UI.OpenFormProcess.Name,
                AMBULANCE_CARD._Entity));

            return result;
        }

        /// <summary>
        /// Registers the custom process name so that Prepare receives it.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var result = base.GetProcessKeys();

            result.Add(new ProcessKey(
                "OpenRegistryHospitalFormProcess"));

            return result;
        }

        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Only the emergency-room process is handled here; any other process name passes through
        /// untouched.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "OpenRegistryHospitalFormProcess":
                    // The search form runs in its own process, and the selection is read straight
                    // from the output of Run, indexed by that same process, instead of letting the
                    // normal open-form handling deal with it.
                    var p = OpenFormProcess.Create(new FindAmbulanceCardForm2(Context)
                    {
                        SchemaComponent = this
                    }, true);
                    
                    //Обработать вручную. иначе - рекурсия
                    var resultBo = p.Run()[p] as BaseObject;

                    // A null or non-BaseObject result, for example when no card was chosen, opens
                    // nothing.
                    if (resultBo != null)
                    {
                        process.SetParameterValue(PriteTra.Processes.UI.OpenFormProcess.ForceModal, true);
                        // The child open-form process carries Context, which is the condition
                        // Notify checks before building the card form.
                        var formProcess = OpenFormProcess.Create(resultBo, true, Context);
                        process.Add(formProcess);
                    }

                    // Keeps the process on the client; this is set whether or not a card was
                    // opened.
                    process.SendOnServer = false;
                    break;
            }
        }

        public override void Notify(PriteTra.Common.NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Only the After stage is handled, so the incoming open-form process has already run
            // by the time the card is prepared.
            if (stage == PriteTra.Common.NotifyStage.After)
            {
                switch (process.Name)
                {
                    case PriteTra.Processes.UI.OpenFormProcess.Name:
                        if (process.GetParameter("Context") is string context &&
                            context == Context &&
                            process.Object is BaseObject)
                        {
                            IForm form = null;
                            var bo = (BaseObject)process.Object;

                            if (bo is AMBULANCE_CARD)
                            {
                                var ambulanceCard = (AMBULANCE_CARD)bo;

                                // Preparation of a new card happens before the form is built, so
                                // the form opens with a number and a patient already in place.
                                if (ambulanceCard.IsNew)
                                {
                                    //Сгенерировать новый номер карты, если он пуст
                                    if (ambulanceCard.Number.IsNull)
                                    {
                                        // The number is built from the LPU settings' name and
                                        // display formats, the current local date and time, and
                                        // the card's LPU code; this assumes CardLpu is already set
                                        // on a new card.
                                        ambulanceCard.Number.Value =
                                                    GEN_NUMBERS.GenerateFormatNumber(
                                                    AMBULANCE_CARD._Entity,
                                                    LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                                    LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                                                    LocalConfiguration.GetDateTime(),
                                                    ambulanceCard.CardLpu.Code.Value);
                                    } 

                                    //При создании карты сразу, не через регистратуру - чтобы форма указания пациента нормально работала 
                                    if(ambulanceCard.Patient == null)
                                    {
                                        //Cоздаем за одим со всеми, кольцо обратной связи между картой и пациентом
                                        ambulanceCard.Patient = (PATIENT)ambulanceCard.Apartment.GetInstance(PATIENT._Entity);
                                        // Both sides of the link are set, so the new patient's
                                        // card collection already contains this card and either
                                        // object reaches the other.
                                        ambulanceCard.Patient.AmbulanceCards.Add(ambulanceCard);
                                    }
                                }

                                // The card form is forced modal whatever the card's state.
                                process.SetParameterValue(PriteTra.Processes.UI.OpenFormProcess.ForceModal, true);

                                // Entry data travels in the process data under the entry variable
                                // name and is handed to both forms; a missing value reaches them
                                // as null.
                                var values = (ENTRY_PRE)process.GetDataValue(ENTRY_BASE.VariableName_Entry);

                                var accForm = new AmbulanceCardForm(values);
                                var rd = process.GetParameter(ENTRY_BASE.VariableName_Rd) as REMOTE_DIRECTION;
                                accForm.AddTab("Обращения пациента", new RegistryAmbulanceCardForm(Context, rd, values));

                                if (rd != null)
                                {
                                    // Editing of the patient's name is enabled only when a remote
                                    // direction came with the process.
                                    accForm.EnablePatientFIO();
                                }
                                form = accForm;
                            }

                            // Objects other than ambulance cards leave form null, so nothing is
                            // added and SendOnServer stays as it was.
                            if (form != null)
                            {
                                form.Data = bo;
                                form.SchemaComponent = this;

                                process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));

                                process.SendOnServer = false;
                            }
                        }
                        break;
                    // Once a reason is accepted, the head process carries a "DeleteEntryProcess"
                    // flag. A later pass of the same deletion under that head process therefore
                    // skips both the check and the dialog.
                    case "DeleteEntryProcess":
                        //Регистратура + Приемный покой делают одно и то-же удаление
                        //Нельзя удалить запись из приёмного покоя и регистратуры, поэтому вывести предупреждение
                        if (process.GetHeadProcess().GetParameterValue("DeleteEntryProcess") == null)
                        {
                            // Sick-call links cannot be removed this way; the warning points the
                            // user to cancelling the call and the deletion is halted.
                            if (process.Object is SICK_CALL_ACCEPT_LINK)
                            {
                                MessageBox.Show(
                                    "Удаление данной записи невозможно! Воспользуйтесь отменой вызова.",
                                    "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
                                process.StopProcessing = true;
                            }
                            else
                            {
                                var form = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);
                                if (form.ShowDialog() == DialogResult.OK)
                                {
                                    // The recorded delete place is always Registry, even when the
                                    // deletion starts from the emergency room.
                                    process.GetHeadProcess().SetParameterValue("DeleteEntryProcess", "DeleteEntryProcess");
                                    process.SetParameterValue("DeletePlace", (int)ENTRY_BASE.OperatorEntryPlace.Registry);
                                    process.SetParameterValue("DeleteReason", form.ReasonTextBox.Text);
                                    process.SetParameterValue("TypeDeleteReason", form.TypeDeleteReason);
                                }
                                else
                                {
                                    // Closing the dialog without OK halts the deletion, and the
                                    // head flag stays unset so the next attempt asks again.
                                    process.StopProcessing = true;
                                }
                                // The dialog is disposed after both outcomes, once its reason text
                                // and type have been read.
                                form.Dispose();
                            }
                        }
                        break;
                }
            }
        }
    }
}

/*
 * Places a doctors' toolbar button that starts a custom fast-hospitalisation process, and opens
 * referral forms for EVVEVIK_HOSPITALIZATION_REFERRAL objects. Prepare handles the custom process
 * by opening a creator form modally, again and again, until it yields no ambulance card. Open-form
 * processes for referrals are answered in Notify at the After stage, where the Context parameter
 * picks the form. The CurrentPost parameter, or the local configuration's post, feeds that form.
 * The features passed at initialisation set a static flag shared by all users of the class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib;
using VCLib.Client;
using VCLib.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Модуль клиента для быстрого направления пациентов на госпитализацию
    /// </summary>
    internal class FastHospitalisationClientModule : ClientModuleBase
    {
        /// <summary>
        /// Name of the custom process. It serves both as the toolbar command's process and as a
        /// process key with a null entity, and Prepare checks it before anything else.
        /// </summary>
        public const string FastHospitalisationProcessName = "FastHospitalisationProcessName";

        /// <summary>
        /// Разрешено подтверждение даты госпитализации.
        /// </summary>
        static public Boolean AllowConfirmationHospDate = false;

        /// <summary>
        /// Ключ доступа.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "FastHospitalisationClientModule");
        public static AKUZ.Entities.DIVISION CurrentDivision;
        public static AKUZ.Entities.STRUCTURE_BED CurrentStructureBed;

        /// <summary>
        /// Инициализация модуля
        /// </summary>
        /// <param name="commands">Коллекция команд</param>
        /// <param name="features">Features</param>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // Any non-null value under "AllowConfirmationHospDate" turns the flag on. Nothing here
            // sets it back to false, and because it is static it holds for every instance.
            if (features["AllowConfirmationHospDate"] != null)
                AllowConfirmationHospDate = true;

            // Image-only button whose icon is named by the assembly and resource strings that
            // follow the command.
            commands.GetCollection("ТулбарДляДокторов").AddToToolBar(
                       new ProcessCommand("Направление на госпитализацию", FastHospitalisationProcessName),
                       "AKUZ.Client", "AKUZ.Client.Resources.ActualSizeHS.ico",
                       CommandDisplayStyle.Image);

        }

        /// <summary>
        /// Ключи, привязка процессов к модулю.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey(OpenFormProcess.Name, EVVEVIK_HOSPITALIZATION_REFERRAL._Entity));
            // A null entity binds the custom process by its name alone.
            keys.Add(new ProcessKey(FastHospitalisationProcessName, null));

            return keys;
        }

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // The custom process is handled entirely in this block, which returns before the
            // open-form switch below.
            if (process.Name == FastHospitalisationProcessName)
            {
                process.SendOnServer = false;

                AMBULANCE_CARD answer;
                // Each pass opens a fresh modal creator form with the "FastHospitalisation"
                // context and reads its result from the run output keyed by that form process. A
                // result that is an AMBULANCE_CARD starts another pass, while null or any other
                // type ends the loop. This lets the user create one card after another until the
                // form returns nothing.
                do
                {
                    // The CurrentPost parameter is read on every pass; when it is null, the
                    // locally configured post is used instead.
                    POST post = (POST)process.GetParameterValue("CurrentPost");

                    Process fastHospitalisationForm = OpenFormProcess.Create(new FastHospitalisationCreaterForm(post ?? LocalConfiguration.CurrentPost,
                                            "FastHospitalisation") { SchemaComponent = this }, true);

                    answer = fastHospitalisationForm.Run()[fastHospitalisationForm] as AMBULANCE_CARD;


                } while (answer != null);

                return;
            }

            switch (process.Name)
            {
                case PriteTra.Processes.UI.OpenFormProcess.Name:
                    {
                        BaseObject bo = (BaseObject)process.Object;
                        IForm form = null;
                        bool forceModal = process.GetParameter("ForceModal") as bool? ?? false;
                        string context = process.GetParameter("Context") as string;
                        
                        // Referral forms are not built here. Notify chooses them at the After
                        // stage, so this step only clears SendOnServer.
                        process.SendOnServer = false;

                        if (form != null)
                        {
                            form.Data = bo;
                            form.SchemaComponent = this;
                            process.Add(OpenFormProcess.Create(form, forceModal));
                        }
                        
                        break;
                    }
                default:
                    break;
            }
        }


        /// <summary>
        /// Уведомления, привязка модулей к специальным процессам
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EVVEVIK_HOSPITALIZATION_REFERRAL._Entity));
            return keys;
        }

        /// <summary>
        /// Reacts only at the After stage of an open-form process whose object is a BaseObject.
        /// Other objects and other entity types queue nothing.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            switch (stage)
            {
                case NotifyStage.After:
                    {
                        switch (process.Name)
                        {
                            case PriteTra.Processes.UI.OpenFormProcess.Name:
                                if (process.Object is BaseObject)
                                {
                                    process.SendOnServer = false;
                                    IForm form = null;
                                    string context = process.GetParameter("Context") as string;
                                    BaseObject bo = process.Object as BaseObject;

                                    if (bo is EVVEVIK_HOSPITALIZATION_REFERRAL)
                                    {
                                        // Two contexts share the full fast form, which receives
                                        // the CurrentPost parameter or, if that is null, the local
                                        // configuration's post. "RefferalFormMini" gets the mini
                                        // view, and any other context leaves form null.
                                        if (context == "FastHospitalisation" || context == "DivisionHeaderWorkSpace")
                                        {
                                            POST post = (POST)process.GetParameterValue("CurrentPost");
                                            form = new HospitalizationReferralFastForm(post ?? LocalConfiguration.CurrentPost);
                                        }
                                        else if (context == "RefferalFormMini")
                                            form = new EVVEVIKRefferalPlanViewMiniForm();
                                    }
                                    
                                    if (form != null)
                                    {
                                        // Data and SchemaComponent are set only when the form has
                                        // no data yet. A form that filled Data itself keeps that
                                        // data, and in that case this module is not set as its
                                        // schema component.
                                        if (form.Data == null)
                                        {
                                            form.Data = bo;
                                            form.SchemaComponent = this;
                                        }

                                        // The form is queued through the Process constructor with
                                        // no modal flag, and the context read earlier is not
                                        // passed on.
                                        process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                                    }
                                }
                                break;
                        }
                        break;
                    }
            }
        }

    }
}

/*
 * Adapts the shared birth-certificate module to AKUZ.BIRTH_CERTIFICATE records: it sets the
 * entity, its form, the print template and a list filter by clinic. It also opens ambulance cards
 * modally when they are requested in the MedCert context. The host calls Prepare for certificate
 * forms, leaving other entities to the base, and Notify after the open-form step for cards. The
 * feature table given to InitializeModule decides whether the clinic filter applies.
 */
using PriteTra;
using SELSARIA.Client;
using System;
using System.Collections.Generic;
using System.IO;
using SELSARIA.Entities;
using System.Collections;
using PriteTra.UI.Common;
using EHR.Client;
using VCLib.Common;
using AKUZ.Entities;
using PriteTra.UI.WinControls;
using PriteTra.Processes.UI;
using PriteTra.Common;
using System.ComponentModel;
using System.Windows.Forms;
using STOR.Common;
using PriteTra.Entities;
using STOR.Client;
using EHR.Common;
using VCLib.Common.Logging;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Birth certificate module for the PELVETEC entity. It adds clinic filtering, its own form and
    /// the card-opening behaviour in the MedCert context.
    /// </summary>
    class MedicalBirthCertificateClientModule : SELSARIA.Client.MedicalBirthCertificateClientModule, ILoadableClientModule
    {
        /// <summary>
        /// True when the features table has no non-null value under FilterByLpu; the property is
        /// set only in InitializeModule.
        /// </summary>
        public bool FilterByLpu { get; private set; }

        /// <summary>
        /// Key that IsLoaded passes to the module processor.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("PELVETEC", "MedicalBirthCertificateClientModule");
        
        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(MedicalBirthCertificateClientModule.Key);
        }

        /// <summary>
        /// Notify opens a card form only for open requests that carry this context.
        /// </summary>
        public const string Context = "MedCert";

        /// <summary>
        /// The user may undo the culling of a certificate: NewBirthCertificateForm leaves its culled button enabled,
        /// as BirthCertificateForm does in the module's user mode (IsUserMode).
        /// </summary>
        public bool CanCulling
        {
            get { return IsUserMode; }
        }

        /// <summary>
        /// The folder of the report templates of the certificate form (BirthCertificate2NewForm prints
        /// HelpFileName/the print button's name): the module's ReportPrefix.
        /// </summary>
        public string HelpFileName
        {
            get { return ReportPrefix; }
        }

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // Set before the base initialization runs, so the filter flag is already in place when
            // base.InitializeModule executes.
            this.FilterByLpu = features["FilterByLpu"] == null;
            base.InitializeModule(commands, features);
            // Runs after the base call, so it removes the command group with this name that the
            // base initialization may have added.
            commands.RemoveByName("Медицинские свидетельства о рождении");
        }
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
            return keys;
        }
        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            List<PriteTra.Common.ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BIRTH_CERTIFICATE"));
            keys.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
            return keys;
        }
        /// <summary>
        /// Keeps the base filter and, when FilterByLpu is on and the user has a current post, adds
        /// a match on the configured branch's main clinic.
        /// </summary>
        protected override Lexem GetFilterLexem(bool culled)
        {
            Criteria criteria = new Criteria();
            criteria.Add(base.GetFilterLexem(culled));
            if (this.FilterByLpu && (AKUZ.Entities.LocalConfiguration.CurrentPost != null))
                criteria.Add(new Criterion(AKUZ.Entities.BIRTH_CERTIFICATE.sipLpuMain, new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.Branch.LpuMain)));
            return criteria;
        }
        /// <summary>
        /// For birth certificates a New command is added to all command sets. It creates the record
        /// through a list-create process in the caller's context, and then the base commands are
        /// added.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            if (bo.Description.Name == "AKUZ.BIRTH_CERTIFICATE")
            {
                collection.AddToAll(ProcessCommand.CreateForEntity(BaseObject.NewObjectCommandName, ListCreateProcess.Create("AKUZ.BIRTH_CERTIFICATE", false, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
            }
            base.DefineCommands(collection, bo, context, requestType);
        }
        public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // Only the After stage of open-form processes for business objects is handled here.
            if (stage == NotifyStage.After && process.Name == "COMMAND_OPEN_FORM")
            {
                string context = process.GetParameter("Context") as string;
                if (process.Object is BaseObject)
                {
                    // Server sending is turned off for every business object that reaches this
                    // point, even when no form is chosen.
                    process.SendOnServer = false;
                    IForm form = null;
                    BaseObject obj = (BaseObject)process.Object;
                    if (obj is AKUZ.Entities.AMBULANCE_CARD && context == Context)
                    {
                        if (obj.IsNew)
                        {
                            AKUZ.Entities.AMBULANCE_CARD card = (AKUZ.Entities.AMBULANCE_CARD)obj;
                            // A number is generated only when the new card has none, using the
                            // clinic settings' formats, the current time and the code of the
                            // card's clinic.
                            if (card.Number.IsNull)
                                // инициализация номера
                                card.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", AKUZ.Entities.LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                                                AKUZ.Entities.LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, AKUZ.Entities.LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);
                            // A new card without a patient gets a fresh patient from the same
                            // apartment, and the card is added to the patient's card list.
                            if (card.Patient == null)
                            {
                                card.Patient = (PATIENT)card.Apartment.GetInstance("AKUZ.PATIENT", true);
                                card.Patient.AmbulanceCards.Add(card);
                            }
                        }
                        form = new AmbulanceCardForm();
                    }
                    if (form != null)
                    {
                        form.Data = obj;
                        form.SchemaComponent = this;
                        // The form receives the MedCert context, and ForceModal is set on the
                        // process, so the card form opens modally.
                        form.Context = context;
                        process.SetParameterValue("ForceModal", true);
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                    }
                }
            }
        }
        /// <summary>
        /// Birth certificates get this module's form; any other object is passed to base.Prepare.
        /// Server sending is then turned off for every open-form process that reaches here.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "COMMAND_OPEN_FORM")
            {
                BaseObject obj = (BaseObject)process.Object;
                IForm form = null;
                if (obj.Description.Name == "AKUZ.BIRTH_CERTIFICATE")
                {
                    form = new AKUZ.Client.BirthCertificateForm();
                }
                else
                    base.Prepare(process, processOutput);
                if (form != null)
                {
                    form.Data = obj;
                    form.SchemaComponent = this;
                    process.Add(new Process("COMMAND_OPEN_FORM", form));
                }
                process.SendOnServer = false;
            }
        }
        public override bool Supervising
        {
            get
            {
                return SupervisorClientModule.IsLoaded;
            }
        }
        public override string PrintTemplate
        {
            get
            {
                // A LocalConfiguration flag chooses between the full and the short
                // birth-certificate template.
                return AKUZ.Entities.LocalConfiguration.PrintFullBirthCertificate
                                ? "DecoredMedBirthCert"
                                : "MedBirthCert";
            }
        }
        public override string ListerPathPattern
        {
            get
            {
                return null;
            }
        }
        public override DateTime? BirthCertificatesSinceDate
        {
            get
            {
                return null;
            }
        }

        public override string Entity
        {
            get
            {
                return "AKUZ.BIRTH_CERTIFICATE";
            }
        }

        public override bool EnableCda
        {
            get
            {
                return AKUZ.Client.CDADocumentClientModule.IsLoaded();
            }
        }

        /// <summary>
        /// When the user has no current post, an error is logged, but the method returns true in
        /// every case, so loading goes ahead.
        /// </summary>
        public bool CanLoad()
        {
            if (AKUZ.Entities.LocalConfiguration.CurrentPost == null)
                TraceWrapper.WriteLine("Модуль не загружен, не указана должность пользователя.", ToString(), LogLevel.Error);
            return true;
        }
    }
}

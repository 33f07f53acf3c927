/*
 * Opens the new birth certificate form and a newborn register form on the client, and reads
 * neonatal exchange settings when the module is initialized. InitializeModule copies two
 * identifiers from the NeonatalParams feature into static fields that any code can read. Prepare
 * handles two process names. COMMAND_OPEN_FORM for a BIRTH_CERTIFICATE_NEW entity is answered with
 * a nested open-form process, while the register process opens its form directly. DefineCommands
 * adds a context-menu command that builds the register process through
 * CreateNewbornRegisterOpenProcess.
 */
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Processes.Common;
using PriteTra.Processes.Server;
using PriteTra.UI.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using VCLib.Client;
using VCLib.Common;
using VCLib.Diagnostics.Exceptions;
using System.Windows.Forms;
using AKUZ.Entities;
using ComponentKey = VCLib.Common.ComponentKey;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Клиентский модуль, обрабатывающий команды, связанные со свидетельствами о рождении.
    /// </summary>
    internal class BirthCertificateNewClientModule : ClientModuleBase, ICommandsProvider
    {
        ///<summary>
        /// Идентификатор клиентского компонента.
        ///</summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "BirthCertificateNewClientModule");

        /// <summary>
        /// Both stay Guid.Empty until InitializeModule finds a NeonatalParams feature; being
        /// static, they are shared by every instance and readable without one.
        /// </summary>
        public static Guid PointId = Guid.Empty;
        public static Guid ResearchId = Guid.Empty;

        /// <summary>
        /// One constant names the register process in the factory, in GetProcessKeys and in the
        /// switch in Prepare, so the three stay in step.
        /// </summary>
        private const string NewbornOpenProcess = "NewbornRegisterOpen";
        public static Process CreateNewbornRegisterOpenProcess(BaseObject bo)
        {
            Process process = new Process(NewbornOpenProcess);
            // The object travels as the BaseObject parameter; Prepare reads it back with as, so
            // null or a non-BaseObject reaches the form as null.
            process.SetParameterValue("BaseObject", bo);
            return process;
        }

        /// <summary>
        /// Инициализирует клиентский модуль создавая команды в пользовательском интерфейсе
        /// </summary>
        /// <param name="commands">Коллекция команд в которую следует внести свои команды.</param>
        /// <param name="features">Таблица характеристик.</param>
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            // Without the feature the method does nothing, and both identifiers remain empty.
            if (features["NeonatalParams"] != null)
            {
                var feature = (NEONATAL_PARAMS_FEATURE)features["NeonatalParams"];
                // A fresh fetch list naming only the two identifier attributes is set before
                // Fetch, so the Values read just after are loaded.
                feature.FetchAttributes = new PathsCollection(NEONATAL_PARAMS_FEATURE.siaExchangePointId);
                feature.FetchAttributes.Add(NEONATAL_PARAMS_FEATURE.siaResearchId);
                feature.Fetch(false);
                PointId = feature.ExchangePointId.Value;
                ResearchId = feature.ResearchId.Value;
            }
        }

        /// <summary>
        /// Определяет загружен ли текущий клиентский модуль.
        /// </summary>
        /// <returns>
        ///     True - в случае, если текущий клиентский модуль загружен.
        ///     False - в случае, если текущий клиентский модуль не загружен.</returns>
        static public bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(BirthCertificateNewClientModule.Key);
        }

        /// <summary>
        /// Возвращает процессы, обрабатываемые данным модулем.
        /// </summary>
        /// <returns>Обрабатываемые процессы.</returns>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processes = base.GetProcessKeys();
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.BIRTH_CERTIFICATE_NEW._Entity));            
            // The register process is keyed by name alone, with no entity.
            processes.Add(new ProcessKey(NewbornOpenProcess, null));
            return processes;
        }

        /// <summary>
        /// Обработчик клиентского процесса, открывающий формы свидетельства о рождении и регистра новорожденных.
        /// </summary>
        /// <param name="process">Процесс.</param>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case NewbornOpenProcess:
                    {
                        var form = new RegisterNewbornsForm(process.GetParameterValue("BaseObject") as BaseObject);
                        form.SchemaComponent = this;
                        // This form is opened directly through OpenFormProcess.Run rather than
                        // through a nested process, unlike the COMMAND_OPEN_FORM case below.
                        PriteTra.Processes.UI.OpenFormProcess.Run(form, true);
                        process.SendOnServer = false;

                        break;
                    }
                case "COMMAND_OPEN_FORM":
                    {
                        BaseObject entity = (BaseObject)process.Object;
                        AKUZDataForm form = null;
                        // Only BIRTH_CERTIFICATE_NEW gets a form; any other entity name leaves
                        // form null and nothing opens, but SendOnServer is still set to false.
                        if (entity.Description.Name.Equals(AKUZ.Entities.BIRTH_CERTIFICATE_NEW._Entity))
                            form = new BirthCertificate2NewForm();

                        if (form != null)
                        {
                            form.Data = entity;
                            form.SchemaComponent = this;
                            process.Add(new Process("COMMAND_OPEN_FORM", form));
                        }
                        process.SendOnServer = false;
                        break;
                    }                
            }

        }

        #region [ ICommandProvider. Общие методы работы с командами. ]

        public void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, CommandsRequestType requestType)
        {
            // The command is added only for CDA_BIRTH_SERTIFICATE objects, and only when commands
            // are requested for a context menu.
            if (bo is AKUZ.Entities.CDA_BIRTH_SERTIFICATE && requestType == CommandsRequestType.ContextMenu)
            {
                // The process is built with a null object, so the register form opened from this
                // command receives no BaseObject rather than the selected certificate.
                collection.AddToToolBar(PriteTra.Common.ProcessCommand.CreateForEntity("Регистр новорожденных", BirthCertificateNewClientModule.CreateNewbornRegisterOpenProcess(null)), "AKUZ.Client", "AKUZ.Client.Resources.Edit2.ico");
            }
        }

        #endregion
    }
}

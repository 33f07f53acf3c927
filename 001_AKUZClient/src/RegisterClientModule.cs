/*
 * Adds menu commands and prepares client-side processes for register documents and register
 * imports. RegisterClientModule adds two list commands to a named command collection, each
 * filtered to the LpuMain from LocalConfiguration. Its Prepare turns each form-opening process for
 * four entities into a nested COMMAND_OPEN_FORM process carrying the matching form.
 * RegistersClientModule adds import commands to an update menu only when LocalAdminClientModule is
 * loaded. Its Prepare handles those processes on the client: it reads a chosen file, attaches an
 * LPU code, or keeps the process from being sent. GetProcessKeys in each class lists the process
 * keys whose Prepare cases can run.
 */
namespace AKUZ.Client
{
    #region Using directives

    using System;
    using System.Collections.Generic;

    using VCLib.Client;
    using VCLib.Common;
    using VCLib.Expressions;
    using PriteTra.Common;
    using PriteTra.UI.Common;
    using PriteTra.Common.UI;
    #endregion
    class RegisterClientModule : VCLib.Client.ClientModuleBase
    {
        #region Public methods

        /// <summary>
        /// Identifies this module to ClientModulesProcessor, which IsLoaded queries.
        /// </summary>
        public static VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "RegisterClientModule");

        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Инициализирует компонент
        /// </summary>
        /// <param name="commands">Комманды компонента для перестороения структуры меню</param>
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            // The cast assumes that GetCollection returns a Collection of Command for this group
            // name; any other type makes the cast throw.
            var collection = (System.Collections.ObjectModel.Collection<PriteTra.Common.Command>) commands.GetCollection("Взаиморасчеты");
            new PriteTra.Common.UI.StandardListFormParameters();
            // HiddenFilterLexem limits the list to rows whose sipLpuMain equals the configured
            // LpuMain, so users see only their own institution's registers; MultiSelect off allows
            // one row at a time.
            var parameters = new PriteTra.Common.UI.StandardListFormParameters
                             {
                                 Caption = "Счета-реестры по амбулаторной помощи",
                                 Entity = "AKUZ.REGISTER_MAIN",
                                 HiddenFilterLexem = new PriteTra.Expression.Criterion(
                                     AKUZ.Entities.REGISTER_MAIN.sipLpuMain,
                                     new PriteTra.Expression.BaseObjectOperand(
                                         AKUZ.Entities.LocalConfiguration.LpuMain)),
                                 
                                 MultiSelect = false
                             };
            // Wraps the open-list process in a root command so it shows as a menu item in the
            // collection fetched above.
            var item = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters));
            collection.Add(item);

            // Same setup as the outpatient list, but for HOSPITAL_REESTR_MAIN and filtered on that
            // entity's own sipLpuMain attribute.
            var stationarParameters = new PriteTra.Common.UI.StandardListFormParameters
                             {
                                 Caption = "Счета-реестры по стационарной помощи",
                                 Entity = "AKUZ.HOSPITAL_REESTR_MAIN",
                                 HiddenFilterLexem = new PriteTra.Expression.Criterion(
                                     AKUZ.Entities.HOSPITAL_REESTR_MAIN.sipLpuMain,
                                     new PriteTra.Expression.BaseObjectOperand(
                                         AKUZ.Entities.LocalConfiguration.LpuMain)),

                                 MultiSelect = false
                             };
            var stationarItem = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(stationarParameters));
            collection.Add(stationarItem);
        }

        /// <summary>
        /// Получает список обрабатываемых процессов.
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            // Adds the base keys first, then one COMMAND_OPEN_FORM key for each entity that the
            // Prepare switch below maps to a form.
            var list = base.GetProcessKeys();
            list.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REGISTER_MAIN"));
            list.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REGISTER_ITEM_V2"));
            list.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HOSPITAL_REESTR_MAIN"));
            list.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HOSPITAL_REESTR_ITEM"));
            return list;
        }

        /// <summary>
        /// Picks a form from the entity's description name and opens it through a nested process;
        /// no part of the process is sent to the server.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            var context = process.GetParameter("Context");
            // The cast assumes that process.Object is a BaseObject; a null Object makes the
            // Description access below throw.
            var entity = (PriteTra.Common.BaseObject)process.Object;
            IForm form = null;
            switch (entity.Description.Name)
            {
                case "AKUZ.REGISTER_MAIN":
                    {
                        // A new register gets the configured LpuMain before its form opens, so it
                        // matches the hidden filter of the list it was created from.
                        if (entity.IsNew)
                        {
                            ((AKUZ.Entities.REGISTER_MAIN)entity).LpuMain = AKUZ.Entities.LocalConfiguration.LpuMain;                      
                        }

                        form = new RegisterForm();
                        break;
                    }
                case "AKUZ.REGISTER_ITEM_V2":
                    {
                        form = new RegisterItemForm();
                        break;
                    }
                case "AKUZ.HOSPITAL_REESTR_MAIN":
                    {
                        if (entity.IsNew)
                        {
                            ((AKUZ.Entities.HOSPITAL_REESTR_MAIN)entity).LpuMain = AKUZ.Entities.LocalConfiguration.LpuMain;
                        }

                        form = new HospitalReestrForm();
                        break;
                    }
                case "AKUZ.HOSPITAL_REESTR_ITEM":
                    {
                        form = new HospitalReestrItemForm();
                        break;
                    }
            }
            // form stays null for entity names outside the four cases, and then no form process is
            // added.
            if (form != null)
            {
                form.Data = entity;
                form.SchemaComponent = this;
                // The form is opened by a separate COMMAND_OPEN_FORM process that carries the
                // form, with Data and SchemaComponent already set.
                process.Add( new Process("COMMAND_OPEN_FORM", form) );
            }
            // Set for every entity, including unmatched names, so this preparation is never
            // forwarded to the server.
            process.SendOnServer = false;
        }

        #endregion
        #region Public static methods

        /// <summary>
        /// Returns true if the register may be marked as accepted. When the supervisor module is
        /// loaded it returns true without asking. Otherwise it asks the user and returns true only
        /// on Yes; Button2 makes No the default, so pressing Enter declines.
        /// </summary>
        public static bool SetIsTaked()
        {
            if (!SupervisorClientModule.IsLoaded)
                return System.Windows.Forms.MessageBox.Show("Вы действительно хотите пометить реестр как принятый?", "Реестр", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes;
            else
                return true;
        }

        #endregion
    }

    class RegistersClientModule : VCLib.Client.ClientModuleBase
    {
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            // The import commands are added to the menu only when the local admin module is
            // loaded, which matches the condition in GetProcessKeys.
            PriteTra.Common.CommandCollection commandCollection = commands.GetCollectionForMenu("МенюОбновлениеРегистров");
            Process processDrugs = new Process("ImportDrugsProcess");
            if (LocalAdminClientModule.IsLoaded)
            {
                Process processImportBeneficiaries = new VCLib.Common.Process("ImportFederalBeneficiariesProcess");
                commandCollection.AddToMenu(new ProcessCommand("Обновление регистров федеральных льготников", processImportBeneficiaries));

                Process processImportDloAccessedPosts = new VCLib.Common.Process("ImportDLOAccessedPostProcess");
                commandCollection.AddToMenu(new ProcessCommand("Обновление регистров врачей, имеющих право на выписку рецептов", processImportDloAccessedPosts));
            }
        }

        /// <summary>
        /// Identifies this module to ClientModulesProcessor, which IsLoaded queries.
        /// </summary>
        public static VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "RegistersClientModule");


        /// <summary>
        /// Получает список обрабатываемых процессов.
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            var list = base.GetProcessKeys();
            // The two beneficiary and post import keys are registered only with the local admin
            // module, matching the menu condition; ImportDrugsProcess is always registered.
            if (LocalAdminClientModule.IsLoaded)
            {
                list.Add(new PriteTra.Common.ProcessKey("ImportFederalBeneficiariesProcess", null)); 
                list.Add(new PriteTra.Common.ProcessKey("ImportDLOAccessedPostProcess", null));
            }
            list.Add(new PriteTra.Common.ProcessKey("ImportDrugsProcess", null));
            return list;
        }

        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Prepares each import process on the client before it is sent; names outside the three
        /// cases leave the process unchanged.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch(process.Name)
            {
                case "ImportDrugsProcess":
                    {
                        System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
                        // The default filter shows only zip files whose names start with DF; the
                        // second entry shows all files.
                        dialog.Filter = "Файлы регистров|DF*.zip|Все файлы|*.*";

                        // The whole file is read into memory and passed as a byte array in the
                        // regfile parameter. If the dialog is cancelled, StopProcessing ends the
                        // process.
                        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            process.SetParameterValue("regfile", System.IO.File.ReadAllBytes(dialog.FileName));
                        else
                        {
                            process.StopProcessing = true;
                        }
                        break;
                    }
                case "ImportFederalBeneficiariesProcess":
                    {
                        // Any access mode other than 2 shows a warning and keeps the process on
                        // the client; in mode 2 the process goes on with no extra parameters.
                        if (AKUZ.Entities.LocalConfiguration.LpuSettings.DLOAccessMode.Value != 2) //код учреждения
                        {
                            System.Windows.Forms.MessageBox.Show("Процесс не автоматизирован.", "Обновление регистра фед. льготников", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            process.SendOnServer = false;
                        }
                        break;
                    }
                case "ImportDLOAccessedPostProcess":
                    {
                        // In access mode 2 the LPU code is attached before sending. In any other
                        // mode the user is warned and the process stays on the client.
                        if (AKUZ.Entities.LocalConfiguration.LpuSettings.DLOAccessMode.Value == 2) //код учреждения
                        {
                            // Without the supervisor module, the LPU parameter is the code of the
                            // configured LpuMain, so no prompt is needed.
                            if (!SupervisorClientModule.IsLoaded)
                            {
                                process.SetParameterValue("LPU", AKUZ.Entities.LocalConfiguration.LpuMain.LpuCode.Value);
                            }
                            else
                            {
                                //процесс с контекстом решение вопреки задачи 4608
                                List<PriteTra.Expression.UserQueryOperand> userQueryOperands = new List<PriteTra.Expression.UserQueryOperand>();
                                // With the supervisor module, the user picks an LPU_MAIN record.
                                // The caption string is also the key used to read the answer from
                                // the resolved dictionary.
                                userQueryOperands.Add(new PriteTra.Expression.UserQueryOperand(PriteTra.Description.DataType.Reference, "Укажите LPU")
                                {
                                    Entity = AKUZ.Entities.LPU_MAIN._Entity
                                });
                                // A null result keeps the process on the client. If the count
                                // check, the null checks or the instance lookup fails, no LPU
                                // value is set and SendOnServer is left as it was.
                                Dictionary<string, PriteTra.Expression.ILexem> lexems = PriteTra.Expression.UserQueryOperand.ResolveUserQueryOperands(userQueryOperands);
                                if (lexems != null)
                                {
                                    if (userQueryOperands.Count == lexems.Count)
                                    {
                                        if (lexems["Укажите LPU"].Evaluate(null, null) != null)
                                        {
                                            PriteTra.Expression.BaseObjectOperand baseObject = lexems["Укажите LPU"].Evaluate(null, null) as PriteTra.Expression.BaseObjectOperand;
                                            if (baseObject != null && ((PriteTra.Expression.ConstOperand)baseObject).Obj != null)
                                            {
                                                // The chosen operand's Obj is used to get the
                                                // LPU_MAIN instance.
                                                AKUZ.Entities.LPU_MAIN lpuMain = ((AKUZ.Entities.LPU_MAIN)PriteTra.Common.BaseObject.GetInstance("AKUZ.LPU_MAIN", ((PriteTra.Expression.ConstOperand)baseObject).Obj));
                                                if (lpuMain != null)
                                                {
                                                    // FetchAttributes is limited to the LPU code path,
                                                    // so Fetch(false) loads only the attribute read on
                                                    // the next lines.
                                                    lpuMain.FetchAttributes = new PriteTra.Expression.PathsCollection();
                                                    lpuMain.FetchAttributes.Add(new PriteTra.Expression.Path(Entities.LPU_MAIN.siaLpuCode));
                                                    lpuMain.Fetch(false);
                                                    process.SetParameterValue("LPU", lpuMain.LpuCode.Value);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    process.SendOnServer = false;
                                }
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Процесс не автоматизирован.", "Замечание", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            process.SendOnServer = false;
                        }
                        break;
                    }
                default:
                    {
                        // Other process names return at once, untouched.
                        return;
                    }
            }
        }
    }
}

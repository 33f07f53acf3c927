/*
 * Adds a menu command under "Взаиморасчеты" that opens a single-select list of
 * RENLELIX_REESTR_MAIN records limited to the local LpuMain, and opens editing forms for main and
 * item records. Prepare picks the form by entity name. A new main record is assigned the local
 * LpuMain, an existing one first fetches the TFomsCode of its LPU_MAIN, and every other entity
 * gets the item form. The chosen form receives the object and this module and is queued as a
 * nested COMMAND_OPEN_FORM process, and the process is kept off the server.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using VCLib.Common;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;

using AKUZ.Entities;


namespace AKUZ.Client
{
    class RenlelixReestrClientModule : VCLib.Client.ClientModuleBase
    {
        static public ComponentKey Key = new ComponentKey("AKUZ", "RenlelixReestrClientModule");



        #region Работа со ссылкой на модуль

        /// <summary>
        /// Проверяет, загружен ли модуль
        /// </summary>
        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        #endregion

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            CommandCollection col = commands.GetCollection("Взаиморасчеты");
            StandardListFormParameters args = new StandardListFormParameters();
            // The hidden criterion compares sipLpuMain with LocalConfiguration.LpuMain as it is
            // read when the module initializes, so the list shows only registers of that LPU.
            args = new StandardListFormParameters()
            {
                Caption = "Счета-реестры",
                Entity = RENLELIX_REESTR_MAIN._Entity,
                HiddenFilterLexem = new Criterion(AKUZ.Entities.RENLELIX_REESTR_MAIN.sipLpuMain, new PriteTra.Expression.BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)),
                MultiSelect = false
            };

            Command command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(args));

            col.Add(command);
        }


        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> l = base.GetProcessKeys();

            l.Add(new ProcessKey("COMMAND_OPEN_FORM", RENLELIX_REESTR_MAIN._Entity));
            l.Add(new ProcessKey("COMMAND_OPEN_FORM", RENLELIX_REESTR_ITEM._Entity));
      
            return l;
        }

        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // Because of the as cast, a process object that is not a BaseObject leaves obj null,
            // and the switch below then throws NullReferenceException.
            BaseObject obj = (process.Object as BaseObject);
            PriteTra.UI.Common.IForm frc = null;
            switch (obj.Description.Name)
            {
                case RENLELIX_REESTR_MAIN._Entity:
                    {
                        if (obj.IsNew)
                        {
                            ((RENLELIX_REESTR_MAIN)obj).LpuMain = LocalConfiguration.LpuMain;
                        }
                        else
                        {
                            // A fresh PathsCollection replaces any earlier fetch list, so Fetch
                            // loads only the path through sipLpuMain to LPU_MAIN.siaTFomsCode.
                            obj.FetchAttributes = new PathsCollection();
                            obj.FetchAttributes.Add(new Path(RENLELIX_REESTR_MAIN.sipLpuMain, LPU_MAIN.siaTFomsCode));
                            obj.Fetch();
                        }
                        frc = new RenlelixReestrMainForm();
                    }
                    break;

                // Every entity other than RENLELIX_REESTR_MAIN, including RENLELIX_REESTR_ITEM,
                // falls into this branch and gets the item form.
                default:
                    frc = new RenlelixReestrItemForm();
                    break;
            }

            if (frc != null)
            {
                frc.Data = (PriteTra.Common.BaseObject)obj;
                frc.SchemaComponent = this;
                process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", frc));
            }

            process.SendOnServer = false;
        }

    }
}

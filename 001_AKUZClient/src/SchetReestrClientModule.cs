/*
 * Builds the client side of the invoice registers, entities named AKUZ.SCHET and AKUZ.HSCHET with
 * numeric suffixes. InitializeModule adds list-opening commands to the "Взаиморасчеты" group and
 * picks the entity name from the configured region code through GetEntityNameByRegionCode.
 * GetProcessKeys declares which process names and entities this module takes part in. Prepare
 * turns each COMMAND_OPEN_FORM process into a form chosen from the object's root entity and exact
 * entity name, and runs the client-side archiving step. PostExecute shows warnings returned by the
 * XML-building process, and DefineCommands adds menu commands for the supervisor context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.GUI;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;

using AKUZ.Common;
using AKUZ.Entities;

using VCLib.Extensions.String;
using AKUZ.Common.GeneratedXML_4_0_1;
using VCLib.WinForms.Extensions.Control;
using VCLib.Extensions.Configuration;
using VCLib.Extensions.BaseObject;
using PriteTra.Client;
using PriteTra.Client.ClientModules;

using Process = VCLib.Common.Process;
namespace AKUZ.Client
{
   /// <summary>
   /// Client module that also serves as a commands provider: ClientModuleBase overrides cover
   /// initialization, process keys, Prepare and PostExecute, and DefineCommands adds object menu
   /// entries.
   /// </summary>
   internal class SchetReestrClientModule : ClientModuleBase, ICommandsProvider
   {
      #region Поля

      /// <summary>
      /// Name of the process run once after the client step has marked the chosen invoices. It is
      /// started with a null object, so it receives no invoice list from here.
      /// </summary>
      private const string ARCHIVATE_SCHET = "ArchivateSchet";
      /// <summary>
      /// Process name registered in GetProcessKeys with a null entity and bound to the "Сохранить в
      /// архив" menu command. Prepare handles it on the client and clears SendOnServer.
      /// </summary>
      private const string ARCHIVATE_SCHET_CLIENT = "ArchivateSchetClient";

      #region Ключ модуля

      /// <summary>
      /// Module identity that IsLoaded passes to ClientModulesProcessor.
      /// </summary>
      public static ComponentKey Key = new ComponentKey(
         "AKUZ",
         "SchetReestrClientModule");

      #endregion // Ключ модуля

      /// <summary>
      /// Read only in Prepare for the 173 and 44 entities. When enabled, 173 invoices open in
      /// Schet73Form and 44 invoices open in Schet03Form. When disabled, each gets the other form.
      /// </summary>
      public static BooleanSwitch SCHET_06_Schet03FormBooleanSwitch =
         BooleanSwitchHolder.Create(
            "Temp##Schet73Form-Schet03Form",
            "Тест новой формы реестра для Северного и Южного регионов",
            null,
            null);

      /// <summary>
      /// Включение отложенных процессов в очереди
      /// </summary>
      public static bool QueueEnabled { get; private set; }

      #endregion // Поля

      #region Методы

      /// <summary>
      /// Проверяет загружен ли модуль.
      /// </summary>
      /// <returns>Признак, указывающий загружен модуль или нет.</returns>
      public static bool IsLoaded()
      {
         // Delegates entirely to ClientModulesProcessor, using the static Key above.
         return ClientModulesProcessor.IsModuleLoaded(
            SchetReestrClientModule.Key);
      }

      /// <summary>
      /// Инициализация модуля
      /// </summary>
      public override void InitializeModule(CommandCollection commands,
         System.Collections.Hashtable features)
      {
         // Only the presence of the key counts: any non-null value, even false, turns queueing on.
         // The setter is private and is only called here, so the flag never returns to false once
         // it is set.
         if (features["EnableQueue"] != null)
         {
            QueueEnabled = true;
         }

         // Both list commands, and for regions 3 and 9 two more, go into this one group in the
         // order they are added.
         CommandCollection accountingAndSettlementCommads = commands.GetCollection("Взаиморасчеты");

         // Определяем команду вторым параметром - имя класса конечного обьекта
         StandardListFormParameters schetListOpenFormParameters =
            new StandardListFormParameters
              {
                 Caption = "Реестры счетов",
                 HiddenFilterLexem = new Criteria
                                     {
                                        new Criterion(
                                           SCHET.sipLpuMain,
                                           new BaseObjectOperand(LocalConfiguration.LpuMain)),
                                        new Criterion(
                                           SCHET.sichArchivingStatus,
                                           new ConstOperand(null))
                                     },
                 MultiSelect = true
              };

         // The hidden filter restricts the main list to the current LpuMain and to rows whose
         // archiving status is still null. Prepare's archiving step sets that status to 0, which
         // moves those invoices out of this list. MultiSelect is on so the archive command can
         // receive several invoices at once.
         schetListOpenFormParameters.Entity =
            this.GetEntityNameByRegionCode(
               LocalConfiguration.LpuSettings.Region,
               false);

         // The open-list command is wrapped in a root command so it appears as its own entry in
         // the group.
         accountingAndSettlementCommads.Add(
            RootCommand.CreateForAction(
               ProcessCommand.CreateOpenListCommand(schetListOpenFormParameters)));

         // Реестры счетов в архиве
         StandardListFormParameters schetArchiveListOpenFormParameters =
            new StandardListFormParameters
            {
               Caption = "Архив счета реестров",
               HiddenFilterLexem = new Criterion(
                                           SCHET.sipLpuMain,
                                           new BaseObjectOperand(LocalConfiguration.LpuMain)),
               MultiSelect = false
            };

         // The archive list filters only by LpuMain and ignores the archiving status. It allows a
         // single selection, and its entity is the H-prefixed name. For example, region 2 gives
         // "AKUZ.HSCHET_66".
         schetArchiveListOpenFormParameters.Entity =
            this.GetEntityNameByRegionCode(
               LocalConfiguration.LpuSettings.Region,
               true);

         // Adds the archive list right after the main list, so the two show up next to each other
         // in the group.
         accountingAndSettlementCommads.Add(
            RootCommand.CreateForAction(
               ProcessCommand.CreateOpenListCommand(schetArchiveListOpenFormParameters)));

         // For these two codes, two extra "(старые)" lists are added on the fixed 73 entities.
         // They come on top of the region's own entities from the switch below: code 3 gives
         // SCHET_173 and code 9 gives SCHET_06.
         if (LocalConfiguration.LpuSettings.Region == 3 ||
             LocalConfiguration.LpuSettings.Region == 9)
         {
            // Uses the same hidden filter as the main list (LpuMain plus a null archiving status),
            // but the entity is fixed instead of coming from the region code.
            schetListOpenFormParameters =
               new StandardListFormParameters
               {
                  Caption = "Реестры счетов (старые)",
                  HiddenFilterLexem = new Criteria
                                      {
                                         new Criterion(
                                            SCHET.sipLpuMain,
                                            new BaseObjectOperand(LocalConfiguration.LpuMain)),
                                         new Criterion(
                                            SCHET.sichArchivingStatus,
                                            new ConstOperand(null))
                                      },
                  Entity = "AKUZ.SCHET_73",
                  MultiSelect = true
               };

            // Added after the region's own lists, so the old lists follow them in the group.
            accountingAndSettlementCommads.Add(
               RootCommand.CreateForAction(
                  ProcessCommand.CreateOpenListCommand(schetListOpenFormParameters)));

            // Реестры счетов в архиве
            schetArchiveListOpenFormParameters =
               new StandardListFormParameters
               {
                  Caption = "Архив счета реестров (старые)",
                  HiddenFilterLexem = new Criterion(
                      SCHET.sipLpuMain,
                      new BaseObjectOperand(LocalConfiguration.LpuMain)),
                  Entity = "AKUZ.HSCHET_73",
                  MultiSelect = false
               };

            // The last command this method adds for codes 3 and 9.
            accountingAndSettlementCommads.Add(
               RootCommand.CreateForAction(
                  ProcessCommand.CreateOpenListCommand(schetArchiveListOpenFormParameters)));
         }
      }

      /// <summary>
      /// Maps a region code to an entity name. The suffix is not computed from the code: each code
      /// has its own literal pair. The archive name is the live name with "H" placed after "AKUZ.".
      /// For example, 12 gives "AKUZ.SCHET_44", or "AKUZ.HSCHET_44" when getArchivalEntityName is
      /// true.
      /// </summary>
      string GetEntityNameByRegionCode(int region, bool getArchivalEntityName = false)
      {
         switch (region)
         {
            case 1:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET_116";
               }
               else
               {
                  return "AKUZ.HSCHET_116";
               }

            case 2:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET_66";
               }
               else
               {
                  return "AKUZ.HSCHET_66";
               }

            case 3:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET_173";
               }
               else
               {
                  return "AKUZ.HSCHET_173";
               }

            case 5:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET_56";
               }
               else
               {
                  return "AKUZ.HSCHET_56";
               }

            case 7:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET_83";
               }
               else
               {
                  return "AKUZ.HSCHET_83";
               }

            case 8:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET_03";
               }
               else
               {
                  return "AKUZ.HSCHET_03";
               }

            case 9:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET_06";
               }
               else
               {
                  return "AKUZ.HSCHET_06";
               }

            case 10:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET_69";
               }
               else
               {
                  return "AKUZ.HSCHET_69";
               }

            case 11:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET_92";
               }
               else
               {
                  return "AKUZ.HSCHET_92";
               }

            case 12:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET_44";
               }
               else
               {
                  return "AKUZ.HSCHET_44";
               }

            case 13:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET_60";
               }
               else
               {
                  return "AKUZ.HSCHET_60";
               }

            case 14:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET_82";
               }
               else
               {
                  return "AKUZ.HSCHET_82";
               }

            case 15:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET_50";
               }
               else
               {
                  return "AKUZ.HSCHET_50";
               }

            case 16:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET_13";
               }
               else
               {
                  return "AKUZ.HSCHET_13";
               }

            case 17:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET_95";
               }
               else
               {
                  return "AKUZ.HSCHET_95";
               }

            case 18:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET_90";
               }
               else
               {
                  return "AKUZ.HSCHET_90";
               }

            // Any code not listed, such as 4 or 6, falls back to the base entities. Prepare's
            // inner switch has no case for "AKUZ.SCHET" or "AKUZ.HSCHET", so opening such an
            // object ends in its exception.
            default:

               if (!getArchivalEntityName)
               {
                  return "AKUZ.SCHET";
               }
               else
               {
                  return "AKUZ.HSCHET";
               }
         }
      }

      /// <summary>
      /// Проверить какие наименования процессов обрабатывает клиентский модуль
      /// </summary>
      public override System.Collections.Generic.List<ProcessKey> GetProcessKeys()
      {
         // Starts from the base class keys and appends this module's keys. Each key pairs a
         // process name with an entity name, and the archiving process has no entity.
         List<ProcessKey> keys = base.GetProcessKeys();
         keys.Add(new ProcessKey(ARCHIVATE_SCHET_CLIENT, null));
         // The open-form keys use base entity names. These are the same names Prepare's outer
         // switch compares with RootDescription.Name, and regional variants such as SCHET_66 are
         // told apart afterwards by Description.Name.
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HSCHET"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_ZAP"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HSCHET_ZAP"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_SLUCH"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HSCHET_SLUCH"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_USL"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HSCHET_USL"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_LS_116"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HSCHET_LS_116"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_LS_82"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HSCHET_LS_82"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_KSG_KPG"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HSCHET_KSG_KPG"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_SL_KOEF"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HSCHET_SL_KOEF"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_Z_SL"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HSCHET_Z_SL"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_FILE_SLUCH"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HSCHET_FILE_SLUCH"));

         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_SLUCH"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_USL"));

         // Only the non-archive name is registered for KSLP and for the entities below. This
         // matches Prepare, whose cases for them list no H-prefixed name.
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_KSLP"));

         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_LS_116"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_LS_82"));

         // ONK
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_ONK_SL"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_CONS"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_ONK_USL"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_LEK_PR_SL"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_LEK_DOSE_SL"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_LEK_PR"));

         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_KSG_KPG"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_SL_KOEF"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_Z_SL"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_FILE_SLUCH"));

         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_MR_USL_N"));
         keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SCHET_MED_DEV"));

         // Registering this key lets PostExecute show the warnings that this process returns for
         // invoices.
         keys.Add(new ProcessKey("CreateSchetReestrXmlProcess", "AKUZ.SCHET"));

         return keys;
      }

      /// <summary>
      /// Обработка серверных команд
      /// </summary>
      public override void Prepare(Process process, ProcessOutput processOutput)
      {
         // Open-form branch: it chooses a form for the object, attaches it as a child
         // COMMAND_OPEN_FORM process, and keeps the parent on the client.
         if (process.Name == "COMMAND_OPEN_FORM")
         {
            process.GetParameter("Context");

            // Assumes the process object is a BaseObject; any other type fails this cast.
            BaseObject bo = (BaseObject)process.Object;
            IForm form = null;
            // Built on every open, but only the invoice forms, SchetSluch66Form, CorrSluchForm and
            // SchetUsl116Form receive it.
            SchetFormsHelper formsHelper = new SchetFormsHelper(bo);

            // Костыли для открытия формы из журнала уведомлений, где
            // бизнесовый процесс отличается лишь номером реестра
            String entityName = bo.Description.RootDescription.Name;

            // The outer switch uses the root entity name, so regional subtypes share one case.
            // Root names that are not listed leave form null, and no child process is added.
            switch (entityName)
            {
               case "AKUZ.HSCHET":
               case "AKUZ.SCHET":
                  // A new invoice is given the current LpuMain, and the current user as returned
                  // by GetTheSame for the invoice's Apartment, before any form sees it.
                  if (bo.IsNew)
                  {
                     SCHET schet = (SCHET)bo;

                     schet.LpuMain = LocalConfiguration.LpuMain;
                     schet.Users = LocalConfiguration.CurrentUser.GetTheSame(schet.Apartment);
                  }
                  // The inner switch uses the exact entity name. Live and archive names map to the
                  // same form and to the same live table names. For example, HSCHET_66 opens
                  // Schet66Form with "AKUZ.SCHET_66" and its ZAP, SLUCH and USL tables.
                  switch (bo.Description.Name)
                  {
                     // No region code in GetEntityNameByRegionCode returns this name. It is
                     // reached only for objects whose description already carries it.
                     case "AKUZ.HSCHET_16":
                     case "AKUZ.SCHET_16":
                        form = new Schet16Form(formsHelper);
                        break;

                     case "AKUZ.HSCHET_66":
                     case "AKUZ.SCHET_66":
                        form = new Schet66Form("AKUZ.SCHET_66",
                           "AKUZ.SCHET_ZAP_66",
                           "AKUZ.SCHET_SLUCH_66",
                           "AKUZ.SCHET_USL_66",
                           formsHelper);
                        break;

                     case "AKUZ.HSCHET_03":
                     case "AKUZ.SCHET_03":
                        // Schet03Form and Schet73Form take five names in order: invoice, Z_SL,
                        // ZAP, SLUCH, USL. Several regions below pass the base "AKUZ.SCHET_Z_SL"
                        // where no regional Z_SL name is used.
                        form = new Schet03Form("AKUZ.SCHET_03",
                           "AKUZ.SCHET_Z_SL_03",
                           "AKUZ.SCHET_ZAP_03",
                           "AKUZ.SCHET_SLUCH_03",
                           "AKUZ.SCHET_USL_03",
                           formsHelper);
                        break;

                     case "AKUZ.HSCHET_06":
                     case "AKUZ.SCHET_06":
                        form = new Schet03Form("AKUZ.SCHET_06",
                           "AKUZ.SCHET_Z_SL",
                           "AKUZ.SCHET_ZAP_06",
                           "AKUZ.SCHET_SLUCH_06",
                           "AKUZ.SCHET_USL_06",
                           formsHelper);
                        break;

                     case "AKUZ.SCHET_116":
                     case "AKUZ.HSCHET_116":
                        form = new Schet03Form("AKUZ.SCHET_116",
                           "AKUZ.SCHET_Z_SL_116",
                           "AKUZ.SCHET_ZAP_116",
                           "AKUZ.SCHET_SLUCH_116",
                           "AKUZ.SCHET_USL_116",
                           formsHelper);
                        break;

                     case "AKUZ.HSCHET_83":
                     case "AKUZ.SCHET_83":
                        form = new Schet03Form("AKUZ.SCHET_83",
                           "AKUZ.SCHET_Z_SL",
                           "AKUZ.SCHET_ZAP_83",
                           "AKUZ.SCHET_SLUCH_83",
                           "AKUZ.SCHET_USL_83",
                           formsHelper);
                        break;

                     case "AKUZ.HSCHET_73":
                     case "AKUZ.SCHET_73":
                        // The 73 invoice uses the base ZAP, SLUCH, USL and Z_SL names; only the
                        // invoice entity carries the suffix.
                        form = new Schet73Form("AKUZ.SCHET_73",
                           "AKUZ.SCHET_Z_SL",
                           "AKUZ.SCHET_ZAP",
                           "AKUZ.SCHET_SLUCH",
                           "AKUZ.SCHET_USL",
                           formsHelper);
                        break;

                     case "AKUZ.SCHET_173":
                     case "AKUZ.HSCHET_173":
                        // Both branches pass identical names, and the switch only decides which
                        // form class gets them.
                        if (SCHET_06_Schet03FormBooleanSwitch.Enabled)
                        {
                           form = new Schet73Form("AKUZ.SCHET_173",
                              "AKUZ.SCHET_Z_SL_173",
                              "AKUZ.SCHET_ZAP_173",
                              "AKUZ.SCHET_SLUCH_173",
                              "AKUZ.SCHET_USL_173",
                              formsHelper);
                        }
                        else
                        {
                           form = new Schet03Form("AKUZ.SCHET_173",
                              "AKUZ.SCHET_Z_SL_173",
                              "AKUZ.SCHET_ZAP_173",
                              "AKUZ.SCHET_SLUCH_173",
                              "AKUZ.SCHET_USL_173",
                              formsHelper);
                        }
                        break;

                     case "AKUZ.HSCHET_44":
                     case "AKUZ.SCHET_44":
                        // The switch reads the opposite way here: enabled gives Schet03Form, and
                        // disabled gives Schet73Form.
                        if (SCHET_06_Schet03FormBooleanSwitch.Enabled)
                        {
                           form = new Schet03Form("AKUZ.SCHET_44",
                              "AKUZ.SCHET_Z_SL_44",
                              "AKUZ.SCHET_ZAP_44",
                              "AKUZ.SCHET_SLUCH_44",
                              "AKUZ.SCHET_USL_44",
                              formsHelper);
                        }
                        else
                        {
                           form = new Schet73Form("AKUZ.SCHET_44",
                              "AKUZ.SCHET_Z_SL_44",
                              "AKUZ.SCHET_ZAP_44",
                              "AKUZ.SCHET_SLUCH_44",
                              "AKUZ.SCHET_USL_44",
                              formsHelper);
                        }
                        break;

                     case "AKUZ.HSCHET_69":
                     case "AKUZ.SCHET_69":
                        form = new Schet03Form("AKUZ.SCHET_69",
                           "AKUZ.SCHET_Z_SL",
                           "AKUZ.SCHET_ZAP_69",
                           "AKUZ.SCHET_SLUCH_69",
                           "AKUZ.SCHET_USL_69",
                           formsHelper);
                        break;

                     case "AKUZ.HSCHET_56":
                     case "AKUZ.SCHET_56":
                        // An invoice of entity 56 opens with the table names ending in 56; no case
                        // entity of 56 exists, so its cases are listed as the base case entity.
                        form = new Schet03Form("AKUZ.SCHET_56",
                           "AKUZ.SCHET_Z_SL",
                           "AKUZ.SCHET_ZAP_56",
                           "AKUZ.SCHET_SLUCH",
                           "AKUZ.SCHET_USL_56",
                           formsHelper);
                        break;

                     case "AKUZ.HSCHET_90":
                     case "AKUZ.SCHET_90":
                        form = new Schet03Form("AKUZ.SCHET_90",
                           "AKUZ.SCHET_Z_SL_90",
                           "AKUZ.SCHET_ZAP_90",
                           "AKUZ.SCHET_SLUCH_90",
                           "AKUZ.SCHET_USL_90",
                           formsHelper);
                        break;

                     case "AKUZ.HSCHET_92":
                     case "AKUZ.SCHET_92":
                        form = new Schet03Form("AKUZ.SCHET_92",
                           "AKUZ.SCHET_Z_SL_92",
                           "AKUZ.SCHET_ZAP_92",
                           "AKUZ.SCHET_SLUCH_92",
                           "AKUZ.SCHET_USL_92",
                           formsHelper);
                        break;

                     case "AKUZ.HSCHET_95":
                     case "AKUZ.SCHET_95":
                        form = new Schet03Form("AKUZ.SCHET_95",
                           "AKUZ.SCHET_Z_SL_95",
                           "AKUZ.SCHET_ZAP_95",
                           "AKUZ.SCHET_SLUCH_95",
                           "AKUZ.SCHET_USL_95",
                           formsHelper);
                        break;

                     case "AKUZ.HSCHET_82":
                     case "AKUZ.SCHET_82":
                        form = new Schet03Form("AKUZ.SCHET_82",
                           "AKUZ.SCHET_Z_SL",
                           "AKUZ.SCHET_ZAP_82",
                           "AKUZ.SCHET_SLUCH_82",
                           "AKUZ.SCHET_USL_82",
                           formsHelper);
                        break;

                     case "AKUZ.HSCHET_50":
                     case "AKUZ.SCHET_50":
                        form = new Schet03Form("AKUZ.SCHET_50",
                           "AKUZ.SCHET_Z_SL",
                           "AKUZ.SCHET_ZAP_50",
                           "AKUZ.SCHET_SLUCH_50",
                           "AKUZ.SCHET_USL_50",
                           formsHelper);
                        break;

                     case "AKUZ.HSCHET_60":
                     case "AKUZ.SCHET_60":
                        form = new Schet03Form("AKUZ.SCHET_60",
                           "AKUZ.SCHET_Z_SL",
                           "AKUZ.SCHET_ZAP_60",
                           "AKUZ.SCHET_SLUCH_60",
                           "AKUZ.SCHET_USL_60",
                           formsHelper);
                        break;

                     case "AKUZ.HSCHET_13":
                     case "AKUZ.SCHET_13":
                        form = new Schet03Form("AKUZ.SCHET_13",
                           "AKUZ.SCHET_Z_SL",
                           "AKUZ.SCHET_ZAP_13",
                           "AKUZ.SCHET_SLUCH_13",
                           "AKUZ.SCHET_USL_13",
                           formsHelper);
                        break;
                     default:
                        // Thrown for any invoice name not listed above. It is thrown before a form
                        // exists, so nothing is added to the process.
                        throw new Exception("В вашем регионе реестры счетов не реализованы.");
                  }
                  break;

               case "AKUZ.SCHET_ZAP":
               case "AKUZ.HSCHET_ZAP":

                  // Если имеется ссылка на схет для коррекции, то это коррекция
                  bo.FetchAttributes = new PathsCollection(SCHET_ZAP.sipSchetCorr);
                  // Loads only the path to the correction reference. A filled sipSchetCorr marks
                  // the record as a correction and selects a correction form; otherwise the plain
                  // record form opens.
                  bo.Fetch(false);

                  if (!bo.Fields[SCHET_ZAP.sipSchetCorr].IsNull)
                  {
                     // The 66 records, live or archived, have their own correction form. Every
                     // other entity uses the shared CorrZapForm.
                     if (bo is SCHET_ZAP_66 || bo is HSCHET_ZAP_66)
                     {
                        form = new SchetZap66Form();
                     }
                     else
                     {
                        form = new CorrZapForm();
                     }
                  }
                  else
                  {
                     form = new SchetZapForm();
                  }
                  break;

               case "AKUZ.SCHET_SLUCH":
               case "AKUZ.HSCHET_SLUCH":

                  // Если имеется ссылка на схет для коррекции, то это коррекция
                  bo.FetchAttributes = new PathsCollection(new Path(
                     SCHET_SLUCH.sipSchetZap,
                     SCHET_ZAP.sipSchetCorr));
                  // The correction reference sits on the parent ZAP, so the path goes one level up
                  // before reading sipSchetCorr.
                  bo.Fetch(false);

                  // Requires the case to have a parent ZAP record. The cast and the field read
                  // assume the fetched value is a BaseObject.
                  if (!((BaseObject)bo.Fields[SCHET_SLUCH.sipSchetZap].Value).
                     Fields[SCHET_ZAP.sipSchetCorr].IsNull)
                  {
                     if (bo is SCHET_SLUCH_66 || bo is HSCHET_SLUCH_66)
                     {
                        form = new SchetSluch66Form(formsHelper);
                     }
                     else
                     {
                        form = new CorrSluchForm(formsHelper);
                     }
                  }
                  else
                  {
                     // The plain case form gets no helper, unlike the correction forms above.
                     form = new SchetSluchForm();
                  }
                  break;

               case "AKUZ.SCHET_USL":
               case "AKUZ.HSCHET_USL":

                  // Если имеется ссылка на схет для коррекции, то это коррекция
                  bo.FetchAttributes = new PathsCollection(new Path(
                      SCHET_USL.sipSchetSluch,
                      SCHET_SLUCH.sipSchetZap,
                      SCHET_ZAP.sipSchetCorr));
                  // Three-level path: service to case, case to ZAP, then ZAP to the correction
                  // reference.
                  bo.Fetch(false);

                  if (!((BaseObject)((BaseObject)bo.Fields[SCHET_USL.sipSchetSluch].Value).
                     Fields[SCHET_SLUCH.sipSchetZap].Value).
                     Fields[SCHET_ZAP.sipSchetCorr].IsNull)
                  {
                     if (bo is SCHET_USL_66 || bo is HSCHET_USL_66)
                     {
                        form = new SchetUsl66Form();
                     }
                     else
                     {
                        form = new CorrUslForm();
                     }
                  }
                  else if (bo is SCHET_USL_116 || bo is HSCHET_USL_116)
                  {
                     form = new SchetUsl116Form(formsHelper);
                  }

                  break;

               case "AKUZ.SCHET_KSLP":
                  // This case and those below read the correction reference through typed
                  // properties instead of Fields. Only a correction opens AutoDataForm; otherwise
                  // form stays null.
                  SCHET_KSLP schetKslp = (SCHET_KSLP)bo;

                  schetKslp.FetchAttributes = new PathsCollection(new Path(
                      SCHET_KSLP.sipSchetSluch,
                      SCHET_SLUCH.sipSchetZap,
                      SCHET_ZAP.sipSchetCorr));
                  schetKslp.Fetch(false);

                  if (schetKslp.SchetSluch.SchetZap.SchetCorr != null)
                  {
                     form = new AutoDataForm();
                  }

                  break;

               case "AKUZ.SCHET_CONS":
                  SCHET_CONS schetCons = (SCHET_CONS)bo;

                  // Same chain as KSLP: consultation to case, to ZAP, then the correction
                  // reference.
                  schetCons.FetchAttributes = new PathsCollection(new Path(
                      SCHET_CONS.sipSchetSluch,
                      SCHET_SLUCH.sipSchetZap,
                      SCHET_ZAP.sipSchetCorr));
                  schetCons.Fetch(false);

                  if (schetCons.SchetSluch.SchetZap.SchetCorr != null)
                  {
                     form = new AutoDataForm();
                  }
                  break;

               case "AKUZ.SCHET_ONK_SL":
                  SCHET_ONK_SL schetOnkSl = (SCHET_ONK_SL)bo;

                  // The ONK case hangs directly off the case record, so the path is as long as the
                  // KSLP one.
                  schetOnkSl.FetchAttributes = new PathsCollection(new Path(
                      SCHET_ONK_SL.sipSchetSluch,
                      SCHET_SLUCH.sipSchetZap,
                      SCHET_ZAP.sipSchetCorr));
                  schetOnkSl.Fetch(false);

                  if (schetOnkSl.SchetSluch.SchetZap.SchetCorr != null)
                  {
                     form = new AutoDataForm();
                  }
                  break;
               case "AKUZ.SCHET_ONK_USL":
                  SCHET_ONK_USL schetOnkUsl = (SCHET_ONK_USL)bo;

                  // One level deeper, because an ONK service hangs off an ONK case.
                  schetOnkUsl.FetchAttributes = new PathsCollection(new Path(
                      SCHET_ONK_USL.sipSchetOnkSl,
                      SCHET_ONK_SL.sipSchetSluch,
                      SCHET_SLUCH.sipSchetZap,
                      SCHET_ZAP.sipSchetCorr));
                  schetOnkUsl.Fetch(false);

                  if (schetOnkUsl.SchetOnkSl.SchetSluch.SchetZap.SchetCorr != null)
                  {
                     form = new AutoDataForm();
                  }
                  break;
               case "AKUZ.SCHET_LEK_PR":
                  SCHET_LEK_PR schetLekPr = (SCHET_LEK_PR)bo;

                  // The longest chain: drug to ONK service, to ONK case, to case, to ZAP, then the
                  // correction reference. Every link must be present for the property chain on the
                  // next check.
                  schetLekPr.FetchAttributes = new PathsCollection(new Path(
                      SCHET_LEK_PR.sipSchetOnkUsl,
                      SCHET_ONK_USL.sipSchetOnkSl,
                      SCHET_ONK_SL.sipSchetSluch,
                      SCHET_SLUCH.sipSchetZap,
                      SCHET_ZAP.sipSchetCorr));
                  schetLekPr.Fetch(false);

                  if (schetLekPr.SchetOnkUsl.SchetOnkSl.SchetSluch.SchetZap.SchetCorr != null)
                  {
                     form = new AutoDataForm();
                  }
                  break;
               case "AKUZ.SCHET_LEK_PR_SL":
                  SCHET_LEK_PR_SL schetLekPrSl = (SCHET_LEK_PR_SL)bo;

                  // Drug-per-case records link straight to the case record, so this path is
                  // shorter than the one for ONK drugs.
                  schetLekPrSl.FetchAttributes = new PathsCollection(new Path(
                      SCHET_LEK_PR_SL.sipSchetSluch,
                      SCHET_SLUCH.sipSchetZap,
                      SCHET_ZAP.sipSchetCorr));
                  schetLekPrSl.Fetch(false);

                  if (schetLekPrSl.SchetSluch.SchetZap.SchetCorr != null)
                  {
                     form = new AutoDataForm();
                  }
                  break;
               case "AKUZ.SCHET_LEK_DOSE_SL":
                  SCHET_LEK_DOSE_SL schetLekDoseSl = (SCHET_LEK_DOSE_SL)bo;

                  // The dose record goes through its LekPrSl parent, the drug-per-case record, and
                  // from there follows the same chain.
                  schetLekDoseSl.FetchAttributes = new PathsCollection(new Path(
                      SCHET_LEK_DOSE_SL.sipLekPrSl,
                      SCHET_LEK_PR_SL.sipSchetSluch,
                      SCHET_SLUCH.sipSchetZap,
                      SCHET_ZAP.sipSchetCorr));
                  schetLekDoseSl.Fetch(false);

                  if (schetLekDoseSl.LekPrSl.SchetSluch.SchetZap.SchetCorr != null)
                  {
                     form = new AutoDataForm();
                  }
                  break;

               case "AKUZ.SCHET_MED_DEV":
                  SCHET_MED_DEV schetMedDev = (SCHET_MED_DEV)bo;

                  // Device records hang off a service, so the path goes service, case, ZAP, then
                  // the correction reference.
                  schetMedDev.FetchAttributes = new PathsCollection(new Path(
                      SCHET_MED_DEV.sipSchetUsl,
                      SCHET_USL.sipSchetSluch,
                      SCHET_SLUCH.sipSchetZap,
                      SCHET_ZAP.sipSchetCorr));
                  schetMedDev.Fetch(false);

                  if (schetMedDev.SchetUsl.SchetSluch.SchetZap.SchetCorr != null)
                  {
                     form = new AutoDataForm();
                  }
                  break;

               case "AKUZ.SCHET_MR_USL_N":
                  SCHET_MR_USL_N schetMrUslN = (SCHET_MR_USL_N)bo;

                  // Same chain as the device records, starting from the service.
                  schetMrUslN.FetchAttributes = new PathsCollection(new Path(
                      SCHET_MR_USL_N.sipSchetUsl,
                      SCHET_USL.sipSchetSluch,
                      SCHET_SLUCH.sipSchetZap,
                      SCHET_ZAP.sipSchetCorr));
                  schetMrUslN.Fetch(false);

                  if (schetMrUslN.SchetUsl.SchetSluch.SchetZap.SchetCorr != null)
                  {
                     form = new AutoDataForm();
                  }
                  break;

               // The entities from here on open their form directly, with no fetch and no
               // correction check, whether live or archived.
               case "AKUZ.SCHET_LS_116":
               case "AKUZ.HSCHET_LS_116":
                  form = new SchetLs116Form();
                  break;

               case "AKUZ.SCHET_LS_82":
               case "AKUZ.HSCHET_LS_82":
                  form = new SchetLs82Form();
                  break;

               case "AKUZ.SCHET_KSG_KPG":
               case "AKUZ.HSCHET_KSG_KPG":
                  form = new SchetKsgKpgForm();
                  break;

               case "AKUZ.SCHET_SL_KOEF":
               case "AKUZ.HSCHET_SL_KOEF":
                  form = new SchetSlKoefForm();
                  break;

               case "AKUZ.SCHET_Z_SL":
               case "AKUZ.HSCHET_Z_SL":
                  form = new SchetZSlForm();
                  break;

               case "AKUZ.SCHET_FILE_SLUCH":
               case "AKUZ.HSCHET_FILE_SLUCH":
                  form = new SchetFileSluchForm();
                  break;
            }

            // Only a chosen form is wired up. It gets the object and this module as its schema
            // component, and it travels as a child COMMAND_OPEN_FORM process.
            if (form != null)
            {
               form.Data = bo;
               form.SchemaComponent = this;
               process.Add(new Process("COMMAND_OPEN_FORM", form));
            }

            // Set whether or not a form was found, so an open-form request never goes to the
            // server from here.
            process.SendOnServer = false;
         }

         // Client-side archiving, started by the "Сохранить в архив" command.
         if (process.Name == ARCHIVATE_SCHET_CLIENT)
         {
            process.SendOnServer = false;

            // A flag on the head process lets this step run once per head process. The first call
            // sets it and any later call returns at once. The flag is set before the question, so
            // a "No" answer also stops later calls.
            if (process.GetHeadProcess().GetDataValue("Objects") != null)
            {
               return;
            }

            process.GetHeadProcess().SetDataValue("Objects", true);

            if (MessageBox.Show("Занести в архив?" + Environment.NewLine +
               "Выбранные счета будут удалены из списка.",
               "Занесение в архив", MessageBoxButtons.YesNo,
               MessageBoxIcon.Question) == DialogResult.No)
            {
               return;
            }

            // Every SCHET in the group gets ArchivingStatus 0 and is saved one at a time. The
            // non-null status takes it out of the main list's hidden filter, which is what the
            // dialog warns about.
            foreach (SCHET s in GroupProcess.ExtractProcessObjects<SCHET>(process))
            {
               s.ArchivingStatus.Value = 0;
               s.Save();
            }

            // Started once, with no object, after all invoices have been saved. The saved status
            // is the only marker set here for which invoices to archive.
            new Process(ARCHIVATE_SCHET, null).Run();

            // The confirmation is shown after the save loop and the process start have returned.
            MessageBox.Show("Выбранные счета отправлены на архивацию", "Занесение в архив", MessageBoxButtons.OK, MessageBoxIcon.Information);
         }
      }

      /// <summary>
      /// Выполнение действия после завершения серверного процесса
      /// </summary>
      public override void PostExecute(Process process, ProcessOutput processOutput)
      {
         if (process.Name == "CreateSchetReestrXmlProcess")
         {
            // Any output that is not a List<string> gives null, and nothing is shown.
            System.Collections.Generic.List<string> log = processOutput[process] as System.Collections.Generic.List<string>;

            if (log != null)
            {
               string notifyMessages = string.Empty;

               foreach (var note in log)
               {
                  // Each note is added after a newline, so the text starts with one. For example,
                  // ["a","b"] becomes "\na\nb". An empty list leaves the string empty, and no box
                  // appears.
                  notifyMessages = string.Format("{0}\n{1}",
                        notifyMessages,
                        note);
               }

               if (notifyMessages != string.Empty)
               {
                  MessageBox.Show(notifyMessages, "Внимание",
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Warning);
               }
            }
         }
      }

      /// <summary>
      /// Определяем команды, которые будут определены для объектов в режиме 
      /// отладки
      /// </summary>
      /// <param name="collection">Коллекция команд</param>
      /// <param name="bo">Объект, в отладочном режиме которого мы возвращаем
      /// команды для меню</param>
      /// <param name="context">Группа, в рамках которой запрашиваем ваш объект</param>
      /// <param name="requestType">Тип запроса команды</param>
      public void DefineCommands(CommandCollection collection, BaseObject bo,
         string context, CommandsRequestType requestType)
      {
         // Commands are added only in the supervisor context. Every other context leaves the
         // collection unchanged.
         if (context == "supervisor")
         {
            switch (bo.Description.RootDescription.Name)
            {
               case "AKUZ.SCHET":
                  SCHET schet = (SCHET)bo;

                  // The "Пересчитать" process gets bus and calculate as strings equal to their own
                  // names. The per-pack processes below pass bus as the boolean true.
                  Process schetReestrXmlProcess =
                      new Process("CreateSchetReestrXmlProcess", schet);
                  schetReestrXmlProcess.SetParameterValue("bus", "bus");
                  schetReestrXmlProcess.SetParameterValue("calculate", "calculate");
                  collection.AddToMenu(ProcessCommand.CreateForObject(
                      "Пересчитать", schetReestrXmlProcess));

                  // The "Отправить" root is marked OnDemand. Its submenu is filled only when
                  // requestType is ContextMenu, because walking SchetPacks for every row in a list
                  // would be slow.
                  collection.AddToMenu(new RootCommand("Отправить")
                  {
                     OnDemand = true
                  });

                  var menu = collection.GetCollectionForMenu("Отправить");

                  // Если открыли перечень объектов, то еще не нужно 
                  // формировать, чтобы долго не тормозило. Поэтому формируем 
                  // для объекта, который полноценно загружен в плане 
                  // информации об его упаковках
                  if (requestType == CommandsRequestType.ContextMenu)
                  {
                     // One submenu item per pack, titled with PackName. Each item runs the XML
                     // process for this invoice with that pack's id.
                     foreach (SCHET_PACK pack in schet.SchetPacks)
                     {
                        Process reestrXmlProcess = new Process(
                           "CreateSchetReestrXmlProcess", schet);
                        reestrXmlProcess.SetParameterValue("bus", true);
                        reestrXmlProcess.SetParameterValue("SchetPack",
                           pack.SchetPackID.Value);

                        menu.AddToMenu(ProcessCommand.CreateForObject(
                           pack.PackName.Value, reestrXmlProcess));
                     }
                  }

                  // The archive command is built with a null object. Prepare takes the invoices
                  // from the group process instead.
                  collection.AddToMenu(ProcessCommand.CreateForObject(
                     "Сохранить в архив",
                     new Process(ARCHIVATE_SCHET_CLIENT, null)));

                  break;

               case "AKUZ.EXAMINATION_BASE":
                  // EXAMINATION_BASE objects get a single "Заполнить" command that runs
                  // FillExaminationBaseProcess on the object.
                  EXAMINATION_BASE base_ = (EXAMINATION_BASE)bo;
                  {
                     Process fillProcess = new Process("FillExaminationBaseProcess",
                        base_);

                     collection.AddToMenu(ProcessCommand.CreateForObject("Заполнить",
                        fillProcess));
                  }

                  break;
            }
         }
      }

      #endregion // Методы
   }
}

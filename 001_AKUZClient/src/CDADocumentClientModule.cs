/*
 * On initialization, reads feature flags and runs a client-side process that fetches EMDR
 * templates convertible from the ambulance card entity. For each distinct SEMD entity among those
 * templates, it adds a command to the "СЭМД-документы" collection. Each command opens a
 * single-select list of that entity, hidden-filtered to records whose ambulance card belongs to
 * the current main LPU. The static reference-book dictionary is shared by every instance and is
 * replaced on each initialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.Core;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Common.Reporting;
using PriteTra.Common.UI;
using PriteTra.Description;
using VCLib.Client;
using VCLib.Client.CPA;
using VCLib.Common;
using VCLib.Diagnostics.Tracing;
using VCLib.Reporting;
using PELVETEC.Common.MessageObjects;
using AKUZ.Common.UI;
using AKUZ.Entities;
using AKUZ.Entities.UI;
using AKUZ.Entities.UI.Dialogs;
using EHR.Entities.MessageObjects;
using RefFormScanDocument = AKUZ.Entities.UI.FORM.RefFormScanDocument;
using Ambulancecard = EHR.Entities.MessageObjects.Ambulancecard;
using IEmdrDocument = AKUZ.Entities.IEmdrDocument;
using RefFormSZ = AKUZ.Entities.UI.RefFormSZ;

namespace AKUZ.Client
{
    partial class CDADocumentClientModule : ClientModuleBase, PriteTra.ICommandsProvider
    {       
        /// <summary>
        /// Assigned as the Context of every list form opened by the commands built in
        /// InitializeModule.
        /// </summary>
        public const string Context = "CdaDocument";
        
        /// <summary>
        /// Процесс для запуска формы скорой помощи с созданием объекта.
        /// </summary>
        public const string OPEN_AMBULANCE_CARD_SEARCH_WITH_OBJECT_CREATION = "AmbCardFetchAndCreate";   
        public const string GET_CACHED_EHR_VALUE_PROCESS = "GetCachedEhrDictValueProcess";
        public const string CDA_TEMPLATE_PROCESS = "CdaTemplateProcess";        
       
        public const string CdaRecipe = "CdaRecipe";
       
        /// <summary>
        /// Static, so all instances share it; InitializeModule replaces it with a fresh empty
        /// dictionary each time it runs.
        /// </summary>
        private static Dictionary<EhrRefBookStruct, EhrRefBooks> CurrentFormEhrRefBookHolder;       

        /// <summary>
        /// Entity IDs that already have a list command, so each SEMD entity gets one command even
        /// when several templates map to it.
        /// </summary>
        private List<Int32> FromAmbCardSemds;

        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            // These flags depend only on whether the key is present in features, not on its value.
            IsVIMISSendButtonsEnabled = features[ "VIMISSendButtonsEnabled"]!=null;

            EnableCdaDeathCertificateV5 = features[ "EnableCdaDeathCertificateV5"]!=null;
            IsParamEntity = features["ParamEntityMode"] != null;
            
            // EhrRefBooksComparer decides which keys count as equal, rather than the keys' default
            // equality.
            CurrentFormEhrRefBookHolder = new Dictionary<EhrRefBookStruct, EhrRefBooks>(new EhrRefBooksComparer());
            var root = commands.GetCollection("СЭМД-документы");
            VCLib.Common.Process semdTemplateProcess = new VCLib.Common.Process("GetEMDRTemplatesProcess");
            semdTemplateProcess.SetParameterValue("ConvertionFromEntity", new List<int>() { BaseObject.GetObjectDescription("AKUZ.AMBULANCE_CARD").Index });
            semdTemplateProcess.SetParameterValue("alwaysAdd", true);
            semdTemplateProcess.SetParameterValue("skipContext", true);
            // The process runs locally and is not sent to the server; the result is read back by
            // using the process itself as the key.
            semdTemplateProcess.SendOnServer = false;
            var templatesResult = semdTemplateProcess.Run();
            var semdTemplateList = templatesResult[semdTemplateProcess] as List<EMDR_TEMPLATE>;
            FromAmbCardSemds = new List<int>(semdTemplateList.Count);
            foreach(var semdTemplate in semdTemplateList)
            {
                // Templates without an SEMD entity are skipped. If two templates share an entity
                // ID, only the first adds a command, and its caption comes from that template's
                // document type name.
                if (semdTemplate.EmdrDocType.SemdEntity != null && !FromAmbCardSemds.Contains(semdTemplate.EmdrDocType.SemdEntity.EntityID.Value))
                {
                    StepString stepSting = null;
                    // Finds the first parent attribute whose related object's base description is
                    // AKUZ.CARD_NOTE; its name becomes the first step of the filter paths below.
                    foreach(var atribute in BaseObject.GetObjectDescription(semdTemplate.EmdrDocType.SemdEntity.EntityID.Value).Attributes)
                    {
                        if (atribute is IParentAttributeDescription)
                        {
                            if (((IParentAttributeDescription) atribute).RelatedObjectDescription?.BaseDescription != null &&  ((IParentAttributeDescription) atribute).RelatedObjectDescription.BaseDescription.Name.Equals("AKUZ.CARD_NOTE"))
                            {
                                stepSting = new StepString(atribute.Name);
                                break;
                            }
                        }          
                    }
                    StandardListFormParameters param = new StandardListFormParameters();
                    param.Caption = semdTemplate.EmdrDocType.Name.Value;
                    param.Entity = semdTemplate.EmdrDocType.SemdEntity.EntName.Value;
                    // Region 11 adds a second condition: the note's EMDR base object name must be
                    // AKUZ.AMBULANCE_CARD. Other regions filter by LPU alone.
                    if (LocalConfiguration.LpuSettings.Region == 11)
                    {
                        Criteria c = new Criteria();
                        // Path: SEMD record, then note attribute, then ambulance card record, then
                        // ambulance card, then card LPU, compared with LocalConfiguration.LpuMain.
                        c.Add(new Criterion(new Path(new ILexem[] { stepSting, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu }), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
                        c.Add(new Criterion(new Path(new ILexem[] { stepSting, CARD_NOTE.siaEmdrBaseObjectName }), new ConstOperand("AKUZ.AMBULANCE_CARD")));
                        param.HiddenFilterLexem = c;
                    }
                    else
                    {
                        param.HiddenFilterLexem = new Criterion(
                            new Path(new ILexem[] { stepSting, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu }),
                            new BaseObjectOperand(LocalConfiguration.LpuMain, null));
                    }
                    
                    param.MultiSelect = false;
                    param.Context = Context;
                    param.StyleType = "COLOR_TYPE";
                    var openEmdrListCmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
                    root.Add(openEmdrListCmd);
                    // The ID is recorded only after the command is added, which is what the
                    // duplicate check above relies on.
                    FromAmbCardSemds.Add(semdTemplate.EmdrDocType.SemdEntity.EntityID.Value);
                }
            }            
        }

        /// <summary>
        /// Загружен ли данный модуль.
        /// </summary>
        public static bool IsLoaded()
        {
            // Asks ClientModulesProcessor whether the module registered under Key is loaded.
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }
    }
}

/*
 * Keeps EMDR_TEMPLATE objects loaded from the database in a hash keyed by each object's file Guid,
 * and declares which attribute paths must be loaded with them. On start it records a timestamp
 * entry through the referenced time-stamp holder. It also answers two extra named processes: one
 * hands out the whole hash for client holders, the other writes a log message. Any other process
 * name goes to the base holder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Common.Holders;
using VCLib.Common;
using AKUZ.Entities;
using VCLib.Entities;
using EHR.Entities;
using PriteTra.Expression;
using PriteTra.Common;

namespace AKUZ.Server
{
    // Холдер типизованной версии типа EMDR_TEMPLATE.
    // Ключом хеша является Guid файла экземпляра
    public class EMDRDocumentTemplatesHolder : BaseObjectHolder<Guid, EMDR_TEMPLATE>
    {
        /// <summary>
        /// Key under which OnAfterStart stores this holder's timestamp; the TimeStampHolderSet
        /// process receives it wrapped in a one-element array.
        /// </summary>
        private const string timeStampHolderKey = "EMDRDocumentTemplatesHolder";

        /// <summary>
        /// Базовый конструктор холдера
        /// </summary>
        public EMDRDocumentTemplatesHolder()
            : base()
        {
            // комментарий холдера
            Description = "Холдер документов АЭМД";
            // связывание с сущностей, в пространство имен которой будут помещены лексемы бо-ов холдера
            storedEntity = "AKUZ.EMDR_TEMPLATE";
            // режим обновления холдера
            refreshMode = RefreshMode.LoadFromDb;
        }

        /// <summary>
        /// Adds the two process names handled in Prepare to the base list; a name added here
        /// without a matching case in Prepare falls through to base.Prepare.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("GetAllTemplatesForClientHolder"));
            keys.Add(new ProcessKey("ChangeEMDR_TEMPLATE_Log"));
            return keys;
        }

        protected override void OnAfterStart()
        {
            base.OnAfterStart();
            // Подстановка временной метки разделения холдеров
            Process TSH = new Process("TimeStampHolderSet");
            TSH.SetParameterValue("Key", new[] { timeStampHolderKey });
            TSH.SetParameterValue("timeStamp", DateTime.Now);
            TSH.SetParameterValue("lifeTime", new TimeSpan(30, 0, 0, 0)); // 30 дней
            TSH.Run();
        }

        /// <summary>
        /// Extends the base paths with the attributes to load for every template. Multi-part Path
        /// objects follow references step by step, e.g. template, then document type, then its
        /// code, or document type, sign roles, linked dictionary and its code.
        /// </summary>
        protected override PathsCollection GetRequiredAttributes()
        {
            PathsCollection pathsCollection = base.GetRequiredAttributes();
            pathsCollection.Add(EMDR_TEMPLATE.siaAddToMedDoc);
            pathsCollection.Add(EMDR_TEMPLATE.siaAddToMedDocumentTemplatesForm);
            pathsCollection.Add(EMDR_TEMPLATE.sipReportFileFormat);
            pathsCollection.Add(EMDR_TEMPLATE.sichReportProcessingWay);
            pathsCollection.Add(EMDR_TEMPLATE.sichOutputFormat);
            pathsCollection.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaCode));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.siaAutoCreating));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.siaPrefillLexemForCardNote));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.siaRequiredCreating));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.siaTriggerLexem));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.siaShowFilter));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.siaContext));
            // These two paths are built from FILE attributes rather than EMDR_TEMPLATE ones.
            pathsCollection.Add(new Path(VCLib.Entities.FILE.siaName));
            pathsCollection.Add(new Path(VCLib.Entities.FILE.siaFileDescription));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaName));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.silSchematronFile));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaSemdXsltTemplateName));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sichWhereToSend));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sichVimisProfiles));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sipSemdEntity, ENTITIES.siaEntName));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR_RUS_S2DLJAP3QT.siaCodeEHR));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR_RUS_S2DLJAP3QT.siaNameEHR));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaCodeEHR));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaNameEHR));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaActiveDate));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicEmdrAssotiatedDocsConditions));
            pathsCollection.Add(new Path(new Path(EMDR_TEMPLATE.siaLexem)));
            pathsCollection.Add(new Path(EMDR_TEMPLATE.sipConvertionFromEntity));
            return pathsCollection;
        }

        /// <summary>
        /// Each template is stored under its FileID, so two templates with the same FileID map to
        /// one key in the hash.
        /// </summary>
        protected override Guid GetHashKey(EMDR_TEMPLATE bo)
        {
            return bo.FileID.Value;
        }

        /// <summary>
        /// Declares the two VCLib holders this one depends on; TimeStampHolder serves the
        /// TimeStampHolderSet process run in OnAfterStart.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> refList = base.GetReferences();

            refList.Add(new ComponentKey("VCLib", "ExtraUICommandHolder"));
            refList.Add(new ComponentKey("VCLib", "TimeStampHolder"));

            return refList;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                // Puts the holder's inner hashtable object itself into the output for this
                // process, rather than a list built from it.
                case "GetAllTemplatesForClientHolder":
                    {
                        processOutput[process] = this.innerHashtable;
                        break;
                    }
                case "ChangeEMDR_TEMPLATE_Log":
                    {
                        // The message parameter is read with as, so a value that is not a string
                        // is written as null.
                        TraceWrapper.WriteLine(process.GetParameterValue("message") as string);
                        break;
                    }
                default:
                    base.Prepare(process, processOutput);
                    break;
            }
        }

        /// <summary>
        /// Hides the inherited Key with this holder's own component key.
        /// </summary>
        public static new readonly ComponentKey Key = new ComponentKey("AKUZ", "EMDRDocumentTemplatesHolder");
    }
}

/*
 * Builds contract documents for an EVENT_SERVICE or any other object cast to PHYSICAL_CONTRACT
 * from template files passed in the "AKUZ.CONTRACT_TEMPLATE_FILE" parameter. Templates marked for
 * printing are indexed by file ID, re-queried with their format handler and priority, sorted by
 * priority, and each is rendered through a CREATE_DOCUMENT_FROM_MEMORY sub-process. Each rendered
 * result is appended as many times as its template's Count. Both branches run the same steps and
 * differ only in the object handed to the sub-process.
 */
using System;
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Common.Collections;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Server
{
    class PayServiceProcessHandler : BaseHandler
    {
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> lList = base.GetProcessKeys();

            // One process name is registered for two entity types, so GenerateContractFiles picks
            // its branch by the object's runtime type.
            lList.Add(new ProcessKey("GenerateContractFiles", "AKUZ.EVENT_SERVICE"));
            lList.Add(new ProcessKey("GenerateContractFiles", "AKUZ.PHYSICAL_CONTRACT"));

            return lList;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "GenerateContractFiles") GenerateContractFiles(process, processOutput);
        }

        private void GenerateContractFiles(Process process, ProcessOutput processOutput)
        {
            // Anything that is not an EVENT_SERVICE falls to the else branch and is cast with as.
            if (process.Object is EVENT_SERVICE lEventService)
            {
                QueryResult lContractTemplateFiles =
                    process.GetParameterValue("AKUZ.CONTRACT_TEMPLATE_FILE") as QueryResult;

                // Aborts with a message when the parameter is absent or is not a QueryResult.
                if (lContractTemplateFiles == null) process.Abort("Не указаны файлы договора");

                // Capacity is the total template count, but only templates with Print set are
                // added; a second printable template with the same FileID makes Add throw.
                Dictionary<Guid, CONTRACT_TEMPLATE_FILE> lFilesDict =
                    new Dictionary<Guid, CONTRACT_TEMPLATE_FILE>(lContractTemplateFiles.Count);

                foreach (CONTRACT_TEMPLATE_FILE lContractTemplateFile in lContractTemplateFiles)
                    if (lContractTemplateFile.Print.Value)
                        lFilesDict.Add(lContractTemplateFile.FileID.Value, lContractTemplateFile);

                // The keys are copied to an array so they can feed the In criterion as one
                // constant operand.
                Guid[] lDictKeys = new Guid[lFilesDict.Keys.Count];
                lFilesDict.Keys.CopyTo(lDictKeys, 0);

                // The query re-reads the selected templates with their document type, name, format
                // handler name and priority.
                Query lQuery = new Query("AKUZ.CONTRACT_TEMPLATE_FILE",
                    new Criterion(VCLib.Entities.FILE.siaFileID, new ConstOperand(lDictKeys),
                        CriterionOperator.In));
                lQuery.ReturnAttributes.Add(AKUZ.Entities.CONTRACT_TEMPLATE_FILE.sichDocType);
                lQuery.ReturnAttributes.Add(VCLib.Entities.FILE.siaName);
                lQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.CONTRACT_TEMPLATE_FILE.sipReportFileFormat,
                    VCLib.Entities.ReportFileFormat.siaHandlerName));
                lQuery.ReturnAttributes.Add(AKUZ.Entities.CONTRACT_TEMPLATE_FILE.siaPriority);
                QueryResult lQueryResult = lQuery.Run();

                LexemList lLexemList = new LexemList();
                lLexemList.Add(AKUZ.Entities.CONTRACT_TEMPLATE_FILE.siaPriority);
                // Sorting by priority sets the order in which documents appear in the combined
                // output.
                lQueryResult.Sort(lLexemList);

                ReportResults lReportResults = new ReportResults();

                foreach (CONTRACT_TEMPLATE_FILE lFile in lQueryResult)
                {
                    Process docProcess = new Process("CREATE_DOCUMENT_FROM_MEMORY", lEventService);
                    docProcess.SetParameterValue("TemplateName", lFile.Name.Value);
                    docProcess.SetParameterValue("TemplateContent", lFile.Content.Value);
                    docProcess.SetParameterValue("FormatHandler", lFile.ReportFileFormat.HandlerName.Value);
                    docProcess.SetParameterValue("SMART_FETCH", true);
                    // The sub-process stores its results under itself, so they are read back by
                    // docProcess.
                    ReportResults lResults = (ReportResults) docProcess.Run()[docProcess];
                    // The copy count comes from the entry passed in as a parameter, looked up by
                    // FileID, not from the queried row.
                    int lCount = lFilesDict[lFile.FileID.Value].Count.Value;

                    // Each result is repeated lCount times in turn: with Count 2 and results A, B
                    // the output is A, A, B, B; a Count of 0 adds nothing for this template.
                    foreach (ReportResult lReportResult in lResults)
                    for (int i = 0; i < lCount; i++)
                        lReportResults.Add(lReportResult);
                }

                // The combined results are stored keyed by the calling process.
                processOutput[process] = lReportResults;
            }
            else
            {
                // Same steps as above, with the physical contract passed to each sub-process.
                PHYSICAL_CONTRACT lPhysicalContract = process.Object as PHYSICAL_CONTRACT;

                QueryResult lContractTemplateFiles =
                    process.GetParameterValue("AKUZ.CONTRACT_TEMPLATE_FILE") as QueryResult;

                if (lContractTemplateFiles == null) process.Abort("Не указаны файлы договора");

                Dictionary<Guid, CONTRACT_TEMPLATE_FILE> lFilesDict =
                    new Dictionary<Guid, CONTRACT_TEMPLATE_FILE>(lContractTemplateFiles.Count);

                foreach (CONTRACT_TEMPLATE_FILE lContractTemplateFile in lContractTemplateFiles)
                    if (lContractTemplateFile.Print.Value)
                        lFilesDict.Add(lContractTemplateFile.FileID.Value, lContractTemplateFile);

                Guid[] lDictKeys = new Guid[lFilesDict.Keys.Count];
                lFilesDict.Keys.CopyTo(lDictKeys, 0);

                Query lQuery = new Query("AKUZ.CONTRACT_TEMPLATE_FILE",
                    new Criterion(VCLib.Entities.FILE.siaFileID, new ConstOperand(lDictKeys), CriterionOperator.In));
                lQuery.ReturnAttributes.Add(AKUZ.Entities.CONTRACT_TEMPLATE_FILE.sichDocType);
                lQuery.ReturnAttributes.Add(VCLib.Entities.FILE.siaName);
                lQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.CONTRACT_TEMPLATE_FILE.sipReportFileFormat,
                    VCLib.Entities.ReportFileFormat.siaHandlerName));
                lQuery.ReturnAttributes.Add(AKUZ.Entities.CONTRACT_TEMPLATE_FILE.siaPriority);
                QueryResult lQueryResult = lQuery.Run();

                LexemList lLexemList = new LexemList();
                lLexemList.Add(AKUZ.Entities.CONTRACT_TEMPLATE_FILE.siaPriority);
                lQueryResult.Sort(lLexemList);

                ReportResults lReportResults = new ReportResults();

                foreach (CONTRACT_TEMPLATE_FILE lFile in lQueryResult)
                {
                    Process docProcess = new Process("CREATE_DOCUMENT_FROM_MEMORY", lPhysicalContract);
                    docProcess.SetParameterValue("TemplateName", lFile.Name.Value);
                    docProcess.SetParameterValue("TemplateContent", lFile.Content.Value);
                    docProcess.SetParameterValue("FormatHandler", lFile.ReportFileFormat.HandlerName.Value);
                    docProcess.SetParameterValue("SMART_FETCH", true);
                    ReportResults lResults = (ReportResults) docProcess.Run()[docProcess];
                    // As above, the copy count is taken from the parameter entry for this FileID.
                    int lCount = lFilesDict[lFile.FileID.Value].Count.Value;

                    foreach (ReportResult lReportResult in lResults)
                    for (int i = 0; i < lCount; i++)
                        lReportResults.Add(lReportResult);
                }

                // Stored under the calling process, as in the event-service branch.
                processOutput[process] = lReportResults;
            }
        }
    }
}

/*
 * Keeps SUMMARY records keyed by their Id and refreshes them from the VIMIS ClinrecClient service
 * when one of four named processes runs. Prepare dispatches on the process name. The two list
 * processes download summaries, merge each into the held object for its id and save them all in
 * one batch process. The two info processes read one summary's id, download its document, then
 * either create and save a child clinrec or PMC object or update the existing one. When a service
 * call returns null, the client's errors are written to processOutput["errors"] and no data is
 * changed.
 */
using System;
using System.Linq;

namespace AKUZ.Server
{
    class VimisClinrecHolder : PriteTra.Common.Holders.BaseObjectHolder<long, AKUZ.Entities.SUMMARY>
    {
        public static readonly VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "VimisClinrecHolder");

        public VimisClinrecHolder()
        {
            Description = "Холдер клинических рекомендаций";

            storedEntity = "AKUZ.CLINREC_SUMMARY";
        }

        /// <summary>
        /// Adds to the base set the summary's id, revision and name, its linked clinrec, and the
        /// MKB code reached through each MKB link's EhrMkb308 reference.
        /// </summary>
        protected override PriteTra.Expression.PathsCollection GetRequiredAttributes()
        {
            var req = base.GetRequiredAttributes();

            req.Add(AKUZ.Entities.SUMMARY.siaId);
            req.Add(AKUZ.Entities.SUMMARY.silRevision);
            req.Add(AKUZ.Entities.SUMMARY.siaName);

            req.Add(new PriteTra.Expression.Path(AKUZ.Entities.CLINREC_SUMMARY.sipClinrec));
            req.Add(new PriteTra.Expression.Path(
                AKUZ.Entities.CLINREC_SUMMARY.sicClinrecSummaryMkbLinks,
                AKUZ.Entities.CLINREC_SUMMARY_MKB_LINK.sipEhrMkb308,
                EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE));

            return req;
        }

        /// <summary>
        /// The holder indexes objects by this Id value, so this[id] elsewhere uses the same long id
        /// that the service receives as a string.
        /// </summary>
        protected override long GetHashKey(AKUZ.Entities.SUMMARY bo)
        {
            return bo.Id.Value;
        }

        /// <summary>
        /// Prepare's switch matches these exact strings, so a name added here also needs a case
        /// there.
        /// </summary>
        public override System.Collections.Generic.List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();

            keys.Add(new PriteTra.Common.ProcessKey("GetClinrecList"));
            keys.Add(new PriteTra.Common.ProcessKey("GetClinrecInfo"));

            keys.Add(new PriteTra.Common.ProcessKey("GetProcPMCList"));
            keys.Add(new PriteTra.Common.ProcessKey("GetProcPMCInfo"));

            return keys;
        }

        /// <summary>
        /// The base preparation always runs first; a process name outside the four cases gets
        /// nothing more than that.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            base.Prepare(process, processOutput);

            switch (process.Name)
            {
                case "GetClinrecList": GetClinrecList(process, processOutput); break;
                case "GetClinrecInfo":
                    {
                        if (process.Object is AKUZ.Entities.CLINREC_SUMMARY summary_cr)
                        {
                            // Only the id is fetched, because the service call needs nothing else;
                            // the full object is taken from the holder afterwards.
                            summary_cr.FetchAttributes = new PriteTra.Expression.PathsCollection(
                                AKUZ.Entities.SUMMARY.siaId);
                            summary_cr.Fetch();
                            var id = summary_cr.Id.Value;

                            var Client = new AKUZ.Server.Services.VIMIS.ClinrecClient();
                            var clinrecInfo = Client.GetClinrecInfo(id.ToString(), out var errors);

                            // A null result means the call failed. The break leaves the case with
                            // only the error output set.
                            if (clinrecInfo == null)
                            {
                                processOutput["errors"] = errors;
                                break;
                            }

                            // The holder's copy is used rather than process.Object. A missing
                            // Clinrec is built from the document, attached to this summary and
                            // saved; an existing one is updated in place from the document.
                            var bo = this[id] as AKUZ.Entities.CLINREC_SUMMARY;
                            if (bo.Clinrec is null)
                            {
                                var newClinrec = Services.VIMIS.ClinrecAdapterExtensions.ToClinrecBaseObject(clinrecInfo.document);
                                newClinrec.Summary = bo;
                                newClinrec.Save();
                            }
                            else
                                Services.VIMIS.ClinrecAdapterExtensions.UpdateBaseObject(clinrecInfo.document, bo.Clinrec);
                        }

                        break;
                    }
                case "GetProcPMCList": GetProcPMCList(process, processOutput); break;
                // Same steps as GetClinrecInfo, applied to PMC summaries and their Pmc child.
                case "GetProcPMCInfo":
                    {
                        if (process.Object is AKUZ.Entities.PMC_SUMMARY summary_pmc)
                        {
                            summary_pmc.FetchAttributes = new PriteTra.Expression.PathsCollection(
                                AKUZ.Entities.SUMMARY.siaId);
                            summary_pmc.Fetch();
                            var id = summary_pmc.Id.Value;

                            var Client = new AKUZ.Server.Services.VIMIS.ClinrecClient();
                            var procPMCInfo = Client.GetProcPMCInfo(id.ToString(), out var errors);

                            if (procPMCInfo == null)
                            {
                                processOutput["errors"] = errors;
                                break;
                            }

                            var bo = this[id] as AKUZ.Entities.PMC_SUMMARY;
                            if (bo.Pmc is null)
                            {
                                var newPmc = Services.VIMIS.ClinrecAdapterExtensions.ToPMCBaseObject(procPMCInfo.document);
                                newPmc.Summary = bo;
                                newPmc.Save();
                            }
                            else
                                Services.VIMIS.ClinrecAdapterExtensions.UpdateBaseObject(procPMCInfo.document, bo.Pmc);
                        }

                        break;
                    }
            }
        }

        private void GetClinrecList(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            var Client = new AKUZ.Server.Services.VIMIS.ClinrecClient();
            var clinrecList = Client.GetClinrecList(out var errors);

            if (clinrecList == null)
            {
                processOutput["errors"] = errors;
                return;
            }

            // Flattens the MKB10 codes of every summary into constant operands for an IN query; a
            // null summary array yields an empty list, and repeated codes are kept.
            var mkbs = (clinrecList.summary ?? new AKUZ.Server.Services.VIMIS.Summary[0])
                .SelectMany(summary => summary.MKB10.Select(mkbCode => new PriteTra.Expression.ConstOperand(mkbCode)))
                .ToArray();

            // Кэширование данных по конкретным МКБ чтобы затем не загружать его многократно.
            var ehrRequestCriteria = new PriteTra.Expression.Criteria();
            // Builds one EHR request for all codes at once, asking only for MKB_CODE, so new
            // summaries need no per-code lookups.
            ehrRequestCriteria.Add(new PriteTra.Expression.Criterion(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE,
                new PriteTra.Expression.LexemList(mkbs), PriteTra.Expression.CriterionOperator.In));
            var ehrRequestAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE);
            var ehrProcessResult = EHR.Entities.GetEhrProcess.GetEhrs(
                "AKUZ.CLINREC_SUMMARY_MKB_LINK",
                "EhrMkb308",
                ehrRequestCriteria,
                ehrRequestAttributes);
            // Keyed by MKB code. Later lookups use the indexer, so each code of a new summary must
            // have come back from this query, otherwise KeyNotFoundException is thrown.
            var cachedEhrs = ehrProcessResult.Cast<EHR.Entities.EHR_RUS_MKB308>()
                .ToDictionary(bo => bo.MKB_CODE.Value);

            // Select is lazy, so this lambda runs during the foreach below. ToBaseObject receives
            // the held object for the summary's id, or null when it is not a CLINREC_SUMMARY.
            var CLINREC_SUMMARY_list = clinrecList.summary?
                .Select((Func<AKUZ.Server.Services.VIMIS.Summary, AKUZ.Entities.CLINREC_SUMMARY>)(summary =>
                {
                    var bo = summary.ToBaseObject(this[summary.id] as AKUZ.Entities.CLINREC_SUMMARY);
                    // MKB links are created only for new objects; an existing summary keeps its
                    // current links even if the service's codes changed.
                    if (bo.IsNew)
                    {
                        foreach (var mkb in summary.MKB10)
                        {
                            var link = bo.ClinrecSummaryMkbLinks.AddNewChild() as AKUZ.Entities.CLINREC_SUMMARY_MKB_LINK;
                            link.EhrMkb308 = cachedEhrs[mkb];
                        }
                    }
                    return bo;
                }));

            // All saves are queued as steps of one process and run together. Run is called even
            // when no summaries arrived.
            var process_BEEF = new VCLib.Common.Process("BLANK_PROCESS");
            if (CLINREC_SUMMARY_list != null)
                foreach (var summary in CLINREC_SUMMARY_list)
                    process_BEEF.Add(PriteTra.Processes.SaveProcess.Create(summary));

            process_BEEF.Run();
        }

        /// <summary>
        /// Same flow as GetClinrecList for PMC summaries, without MKB links or the EHR query.
        /// </summary>
        private void GetProcPMCList(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            var Client = new AKUZ.Server.Services.VIMIS.ClinrecClient();
            var clinrecList = Client.GetProcPMCList(out var errors);

            if (clinrecList == null)
            {
                processOutput["errors"] = errors;
                return;
            }

            var PMC_SUMMARY_list = clinrecList.summary?
                .Select((Func<AKUZ.Server.Services.VIMIS.Summary, AKUZ.Entities.PMC_SUMMARY>)(summary =>
                {
                    var bo = summary.ToBaseObject(this[summary.id] as AKUZ.Entities.PMC_SUMMARY);
                    return bo;
                }));

            var process_BEEF = new VCLib.Common.Process("BLANK_PROCESS");
            if (PMC_SUMMARY_list != null)
                foreach (var summary in PMC_SUMMARY_list)
                    process_BEEF.Add(PriteTra.Processes.SaveProcess.Create(summary));

            process_BEEF.Run();
        }

    }
}

/*
 * Caches clinical recommendation summaries on the client, keyed by Id, and indexes them by MKB
 * code for lookup. The load requests the MKB code reached through each summary's links. OnLoad
 * turns those codes into the static code-to-summaries map that GetClinrecs reads.
 */
using AKUZ.Entities;
using System;
using System.Collections.Generic;
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Holders;


namespace AKUZ.Client.Holders
{
    internal class VIMISClientClinrecHolder : PriteTra.Common.Holders.BaseObjectHolder<Int64, CLINREC_SUMMARY>
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "VIMISClientClinrecHolder");

        /// <summary>
        /// Static, so the index is shared across instances. OnLoad clears it and rebuilds it from
        /// the loaded summaries.
        /// </summary>
        public static Dictionary<string, List<CLINREC_SUMMARY>> summariesDict = new Dictionary<string, List<CLINREC_SUMMARY>>();

        public VIMISClientClinrecHolder()
        {
            Description = @"Клиентский холдер клинических рекомендаций";
            storedEntity = "AKUZ.CLINREC_SUMMARY";
        }

        protected override PathsCollection GetRequiredAttributes()
        {
            PathsCollection paths = base.GetRequiredAttributes();

            paths.Add(SUMMARY.siaId);
            paths.Add(SUMMARY.silRevision);
            paths.Add(SUMMARY.siaName);

            paths.Add(new Path(CLINREC_SUMMARY.sipClinrec));
            // This path loads each link's MKB code, which OnLoad reads from every link when it
            // builds the index.
            paths.Add(new Path(CLINREC_SUMMARY.sicClinrecSummaryMkbLinks, CLINREC_SUMMARY_MKB_LINK.sipEhrMkb308, EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE));
            return paths;
        }

        protected override Int64 GetHashKey(CLINREC_SUMMARY bo)
        {
            // Requires every loaded summary to have an Id, since Value throws on null.
            return bo.Id.Value;
        }

        protected override void OnLoad(Dictionary<string, object> data)
        {
            base.OnLoad(data);
            summariesDict.Clear();

            // A summary linked to several codes is listed under each one, so links to A01 and B02
            // put it in both lists; two links to the same code list it twice.
            foreach (var res in GetInnerHashtable(data, false).Values)
            {
                foreach (BaseObject link in (res as CLINREC_SUMMARY).ClinrecSummaryMkbLinks)
                {
                    string mkbCode = (link as CLINREC_SUMMARY_MKB_LINK).EhrMkb308.MKB_CODE.Value;
                    List<CLINREC_SUMMARY> summaries;
                    if (summariesDict.TryGetValue(mkbCode, out summaries))
                    {
                        summaries.Add(res as CLINREC_SUMMARY);
                        summariesDict[mkbCode] = summaries;
                    }
                    else
                    {
                        summaries = new List<CLINREC_SUMMARY>();
                        summaries.Add(res as CLINREC_SUMMARY);
                        summariesDict[mkbCode] = summaries;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for an unknown code; otherwise it returns the index's own list, so a caller
        /// that changes that list changes the index.
        /// </summary>
        public List<CLINREC_SUMMARY> GetClinrecs(string mkb)
        {
            List<CLINREC_SUMMARY> summaries = new List<CLINREC_SUMMARY>();
            if (!summariesDict.TryGetValue(mkb, out summaries))
                summaries = null;
            return summaries;
        }
    }
}

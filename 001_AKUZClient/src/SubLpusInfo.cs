/*
 * Maps LPU identifiers for a given main LPU's service-type groups to a flag: each group's branch
 * gets true and each LPU reached through the group's links gets false. One query selects LPU_GROUP
 * records by main LPU and the service group type, and its return paths cover the branch and the
 * linked LPUs. A null LPU, or one with no such groups, gives an empty dictionary.
 */
using System;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public static class SubLpusInfo
    {
        public static Dictionary<Guid, Boolean> FillSubLpusInfoList(LPU_MAIN lpu)
        {
            if (lpu == null)
            {
                return new Dictionary<Guid, bool>();
            }

            Query lpuGroupsQuery = new Query
            {
                EntityName = "AKUZ.LPU_GROUP",
                Condition = new Criteria
                {
                    new Criterion(LPU_GROUP.sipLpuMain, new BaseObjectOperand(lpu, null))
                    ,new Criterion(LPU_GROUP.sichLpuGroupType, new ConstOperand((int)LpuGroupType.Служебная))
                }
            };
            // Names the returned paths: the group's branch and, through the group links, each
            // link's main LPU, which the loop below reads.
            lpuGroupsQuery.ReturnAttributes = new PathsCollection
            {
               new Path(LPU_GROUP.sipBranch)
                ,new Path(new ILexem[] { LPU_GROUP.sicLpuGroupLinks, LPU_GROUP_LINK.sipLpuMain })
            };
            QueryResult lpuGroupsResult = lpuGroupsQuery.Run();
            if (lpuGroupsResult.Count > 0)
            {
                Dictionary<Guid, Boolean> result = new Dictionary<Guid, Boolean>();
                foreach (LPU_GROUP lpuGroup in lpuGroupsResult)
                {
                    Boolean value;
                    // The first flag written for an identifier is kept, so order matters: if LPU A
                    // is a branch in the first group and a link in a later one, A stays true; if A
                    // is first seen as a link, it stays false.
                    if ((lpuGroup.Branch != null) && !result.TryGetValue(lpuGroup.Branch.LpuID.Value, out value))
                    {
                        result.Add(lpuGroup.Branch.LpuID.Value, true);
                    }
                    foreach (LPU_GROUP_LINK lpuGroupLink in lpuGroup.LpuGroupLinks)
                    {
                        if (!result.TryGetValue(lpuGroupLink.LpuMain.LpuID.Value, out value))
                        {
                            result.Add(lpuGroupLink.LpuMain.LpuID.Value, false);
                        }
                    }
                }
                return result;
            }
            // Reached when the query finds no groups, so the caller gets the same empty result as
            // for a null LPU.
            return new Dictionary<Guid, bool>();
        }
    }
}

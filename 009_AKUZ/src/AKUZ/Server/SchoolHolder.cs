/*
 * Caches SCHOOL entities in memory, keyed by lowercased UID. Each school is loaded with its
 * identity fields, its address, its LPU links with their dates and LPU code, and its political
 * district code, and lookups by full name scan the cached values under the reader lock.
 */
using System;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using PriteTra.Server.Async;
using AKUZ.Entities;
using AKUZ.Common.Enums;
using AKUZ.Common.Objects.Enums;
using System.IO;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    public class SchoolHolder : BaseObjectHolder<string, SCHOOL>
    {
        public static readonly ComponentKey Key = new ComponentKey(nameof(AKUZ), nameof(SchoolHolder));

        public SchoolHolder()
        {
            Description = "";
            storedEntity = nameof(AKUZ) + "." + nameof(SCHOOL);
        }

        /// <summary>
        /// Each path is loaded for every cached school. The nested paths reach through the LPU link
        /// collection and the district reference, so code that reads those values from cached
        /// objects depends on this list.
        /// </summary>
        protected override PathsCollection GetRequiredAttributes()
        {
            PathsCollection atts = base.GetRequiredAttributes();

            atts.Add(SCHOOL.siaFullName);
            atts.Add(SCHOOL.siaUID);
            atts.Add(SCHOOL.siaINN);
            atts.Add(SCHOOL.siaName);
            atts.Add(SCHOOL.siaOKPO);
            atts.Add(SCHOOL.siaKPP);
            atts.Add(SCHOOL.siaAddressString);
            atts.Add(new Path(SCHOOL.sicLpuSchools, LPU_SCHOOL.siaBeginDate));
            atts.Add(new Path(SCHOOL.sicLpuSchools, LPU_SCHOOL.siaEndDate));
            atts.Add(new Path(SCHOOL.sicLpuSchools, LPU_SCHOOL.sipLpuMain, LPU_MAIN.siaCode));
            atts.Add(new Path(SCHOOL.sipPoliticalDistrict, POLITICAL_DISTRICT.siaCode));

            return atts;
        }

        /// <summary>
        /// Lowercasing makes keys case-insensitive: the UIDs ABC-1 and abc-1 both give the key
        /// abc-1.
        /// </summary>
        protected override string GetHashKey(SCHOOL bo)
        {
            return bo.UID.Value.ToLower();
        }


        /// <summary>
        /// A linear scan with an exact, case-sensitive comparison. It returns the first match found
        /// during enumeration, or null when none matches, and the lock is released in finally on
        /// every path, including the early return.
        /// </summary>
        public SCHOOL GetSchoolByFullName(string schoolName)
        {
            AcquireReaderLock();
            try
            {
                foreach (SCHOOL school in this.innerHashtable.Values)
                {
                    if (school.FullName.Value == schoolName)
                    {
                        return school;
                    }
                }
                return null;
            }
            finally
            {
                ReleaseReaderLock();
            }
        }
    }
}

using System;
using System.Collections.Generic;

namespace AKUZ.Server.Services.CovidRegistry
{
    internal static partial class CovidRegistryTypes
    {
        /// <summary>
        /// The groups of chronic diseases that the vaccination registry takes as has_pathology_X and pathology_X.
        /// </summary>
        public enum PathologyType
        {
            bronch,
            cardio,
            endo,
            onko,
            hiv,
            tuber,
            hepatitis,
            syphilis,
            other
        }

        /// <summary>
        /// ICD-10 blocks of each group, first and last three-character code (ours: no file gives the value; tuber
        /// A15-A19 as the client's FRBT forms take it, the rest the ICD-10 chapters and blocks of the group's name).
        /// </summary>
        private static readonly KeyValuePair<PathologyType, string[]>[] PathologyBlocks =
        {
            new KeyValuePair<PathologyType, string[]>(PathologyType.bronch, new[] { "J00", "J99" }),
            new KeyValuePair<PathologyType, string[]>(PathologyType.cardio, new[] { "I00", "I99" }),
            new KeyValuePair<PathologyType, string[]>(PathologyType.endo, new[] { "E00", "E90" }),
            new KeyValuePair<PathologyType, string[]>(PathologyType.onko, new[] { "C00", "C97", "D00", "D09" }),
            new KeyValuePair<PathologyType, string[]>(PathologyType.hiv, new[] { "B20", "B24", "Z21", "Z21" }),
            new KeyValuePair<PathologyType, string[]>(PathologyType.tuber, new[] { "A15", "A19" }),
            new KeyValuePair<PathologyType, string[]>(PathologyType.hepatitis, new[] { "B15", "B19" }),
            new KeyValuePair<PathologyType, string[]>(PathologyType.syphilis, new[] { "A50", "A53" })
        };

        /// <summary>
        /// Sorts ICD-10 codes into the pathology groups; a code of no group is other, an empty one is left out.
        /// Only the groups that got a code are in the answer.
        /// </summary>
        public static Dictionary<PathologyType, List<string>> GetMkbCodesByPathologyTypeList(IEnumerable<string> mkbCodes)
        {
            var result = new Dictionary<PathologyType, List<string>>();
            foreach (var code in mkbCodes)
            {
                if (string.IsNullOrWhiteSpace(code))
                    continue;
                var head = code.Trim().ToUpperInvariant();
                if (head.Length > 3)
                    head = head.Substring(0, 3);
                var type = PathologyType.other;
                foreach (var group in PathologyBlocks)
                {
                    for (int i = 0; i + 1 < group.Value.Length; i += 2)
                    {
                        if (string.CompareOrdinal(head, group.Value[i]) >= 0 && string.CompareOrdinal(head, group.Value[i + 1]) <= 0)
                        {
                            type = group.Key;
                            break;
                        }
                    }
                    if (type != PathologyType.other)
                        break;
                }
                List<string> codes;
                if (!result.TryGetValue(type, out codes))
                    result[type] = codes = new List<string>();
                codes.Add(code);
            }
            return result;
        }
    }
}

// Added: Param, the item of the answer of the "GetParameterList" process (ObcstetricCareProcess.GetParameterList), which
// ObstetricsSurveyForm reads and no file declares; members as that form reads them.
using System;

namespace OBSC.Processes
{
    /// <summary>
    /// One parameter of an obstetric plan template: its code, Russian and English names, its input kind (0 numeric, 2 yes/no,
    /// 3 date, 4 choice list, other text) and its stored value.
    /// </summary>
    [Serializable]
    public class Param
    {
        /// <summary>The parameter's code; ObstetricsSurveyForm keeps it in the input's Tag to send the value back under it.</summary>
        public string Code { get; set; }

        /// <summary>The caption shown beside the input.</summary>
        public string NameRu { get; set; }

        /// <summary>The name the form's controls are named after.</summary>
        public string NameEn { get; set; }

        /// <summary>The input kind: 0 numeric, 2 yes/no, 3 date, 4 choice list, anything else text.</summary>
        public int Type { get; set; }

        /// <summary>The stored value: decimal, bool, DateTime, a choice list or a string by Type; null when none.</summary>
        public object Value { get; set; }
    }
}

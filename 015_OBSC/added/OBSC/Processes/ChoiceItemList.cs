// Added: ChoiceItemList, the value of a choice-list parameter (Param.Type 4) of the "GetParameterList" process answer,
// which ObstetricsSurveyForm reads and no file declares; members as that form reads them.
using System;
using System.Collections.Generic;

namespace OBSC.Processes
{
    /// <summary>
    /// The choices of a choice-list parameter of an obstetric plan template.
    /// </summary>
    [Serializable]
    public class ChoiceItemList
    {
        /// <summary>The choices, in the order they are offered.</summary>
        public List<ChoiceItem> Value { get; set; } = new List<ChoiceItem>();
    }
}

// Added: ChoiceItem, one choice of a choice-list parameter (ChoiceItemList), which ObstetricsSurveyForm reads and no file
// declares; members as that form reads them.
using System;

namespace OBSC.Processes
{
    /// <summary>
    /// One choice of a choice-list parameter: its caption and the code sent back when it is picked.
    /// </summary>
    [Serializable]
    public class ChoiceItem
    {
        /// <summary>The caption shown in the list.</summary>
        public string Name { get; set; }

        /// <summary>The choice's code (its index in the parameter's list); ObstetricsSurveyForm keeps it as the list item's
        /// tag and sends a picked item's int tag back.</summary>
        public int Code { get; set; }
    }
}

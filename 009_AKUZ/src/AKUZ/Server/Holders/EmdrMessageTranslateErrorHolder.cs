/*
 * Caches stored EMDR_MESSAGE_TRANSLATE_ERROR records keyed by their original error text and
 * answers the EmdrMessageWarningsTranslate process with a matching translation. The constructor
 * names the stored entity and refresh mode, GetRequiredAttributes adds both text attributes to the
 * loaded set, and GetProcessKeys adds the extra process name that Prepare handles.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Holders;
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Tools;

namespace AKUZ.Server.Holders
{
    public class EmdrMessageTranslateErrorHolder : BaseObjectHolder<string, EMDR_MESSAGE_TRANSLATE_ERROR>
    {
        public EmdrMessageTranslateErrorHolder()
        {
            Description = "Холдер перевода ошибок федеральных сервисов документооборота";
            storedEntity = "AKUZ.EMDR_MESSAGE_TRANSLATE_ERROR";
            refreshMode = RefreshMode.UseSavedObject;
        }

        /// <summary>
        /// The OriginalError text serves as the cache key and later as the regular expression
        /// pattern in Prepare.
        /// </summary>
        protected override string GetHashKey(EMDR_MESSAGE_TRANSLATE_ERROR bo) => bo.OriginalError.Value;

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> result = base.GetProcessKeys();
            result.Add(new ProcessKey("EmdrMessageWarningsTranslate", null));

            return result;
        }
        protected override PriteTra.Expression.PathsCollection GetRequiredAttributes()
        {
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes();
            result.Add(EMDR_MESSAGE_TRANSLATE_ERROR.siaOriginalError);
            result.Add(EMDR_MESSAGE_TRANSLATE_ERROR.siaTranslatedError);

            return result;

        }
        public readonly static new ComponentKey Key = new ComponentKey("AKUZ", "EmdrMessageTranslateErrorHolder");


        /// <summary>
        /// For EmdrMessageWarningsTranslate the output is the TranslatedError of the first cached
        /// entry whose key matches the input; null when none does. E.g. a key "code \d+" matches
        /// the input "code 17 rejected". Any other process goes to the base holder.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "EmdrMessageWarningsTranslate")
            {
                string input = process.GetParameterValue("input") as string;

                string translationResult = null;

                foreach (var error in innerHashtable)
                {
                    // Keys are read as regex patterns found anywhere in the input, so special
                    // characters in a stored original error change what it matches; the first hit
                    // ends the search.
                    if (System.Text.RegularExpressions.Regex.IsMatch(input, error.Key))
                    {
                        translationResult = error.Value.TranslatedError.Value;
                        break;
                    }
                }

                processOutput[process] = translationResult;
            }
            else
                base.Prepare(process, processOutput);
        }
    }
}

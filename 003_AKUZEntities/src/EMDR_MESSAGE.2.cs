/*
 * Adds behaviour to EMDR_MESSAGE. Initialization sets VimisProfiles to 0, HumanReadableError is
 * computed from Warnings through a translation process, and two helpers turn the WhereToSend and
 * VimisProfiles codes into a label and a comma-separated list.
 */
using System;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    public partial class EMDR_MESSAGE
    {
        /// <summary>
        /// Adds no commands and does not call the base, so no inherited commands are defined for
        /// this entity.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Runs after base initialization, so this 0 (no profile bits set) replaces whatever
            // the base assigned.
            VimisProfiles.Value = 0;
        }

        /// <summary>
        /// Codes 1, 2 and 4 match _WhereToSend. Any other value, including a combination such as 3,
        /// yields an empty string.
        /// </summary>
        public static string getWhereToSendDesc(int address)
        {
            switch (address)
            {
                case 1:
                    return "РЭМД";
                case 2:
                    return "ВИМИС";
                case 4:
                    return "ВИМИС ИЭМК";
                default:
                    return "";
            }
        }

        /// <summary>
        /// For HumanReadableError, empty Warnings gives null; otherwise Warnings is passed as
        /// "input" to the EmdrMessageWarningsTranslate process. A null, empty or non-string result
        /// falls back to the raw Warnings text. All other attributes go to the base.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if (((IAttribute)of.Description).Name == aHumanReadableError)
            {
                if (string.IsNullOrEmpty(Warnings.Value))
                {
                    of.Value = null;
                    return;
                }
                VCLib.Common.Process p = new VCLib.Common.Process("EmdrMessageWarningsTranslate");
                p.SetParameterValue("input", Warnings.Value);
                string res = p.Run()[p] as string;
                if (string.IsNullOrEmpty(res))
                    of.Value = Warnings.Value;
                else
                    of.Value = res;
                return;
            }
            base.CalculateAttribute(of, step);
        }

        /// <summary>
        /// Tests each power of two up to the highest set bit of VimisProfiles and appends its
        /// mapped code, then trims the trailing comma. For example, 10 (2+8) gives max 3; bit 2
        /// adds "1," and bit 8 adds "2,", so the result is "1,2".
        /// </summary>
        public string GetVmclArray()
        {
            string res = string.Empty;
            int max = (int)Math.Floor(Math.Log(VimisProfiles.Value, 2));
            for (int i=0; i<=max; i++)
            {
                int val = (int)Math.Pow(2, i);
                if ((val & VimisProfiles.Value)!=0)
                {
                    switch (val)
                    {
                        case 1:
                            res += string.Format("{0},", 4);
                            break;
                        case 2:
                            res += string.Format("{0},", 1);
                            break;
                        case 3:
                            continue;
                        case 4:
                            res += string.Format("{0},", 3);
                            break;
                        case 8:
                            res += string.Format("{0},", 2);
                            break;
                        case 16:
                            res += string.Format("{0},", 5);
                            break;
                    }
                }
            }
            return res.TrimEnd(new char[] { ',' });
        }
    }
}

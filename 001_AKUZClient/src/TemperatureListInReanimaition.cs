/*
 * Declares a temperature list form action with static Name and Icon properties.
 */
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Entities;
using VV = VCLib.Expressions.VSA;
using AKUZ.Common;

namespace AKUZ.Client
{
    public class TemperatureListInReanimaition : FormAction
    {
        #region Static.Properties

        /// <summary>
        /// The key passed to DoTrans has no reanimation qualifier, unlike the class name.
        /// </summary>
        public static string Name
        {
            get { return DialogAction.DoTrans("Temperature list"); }
        }

        public static System.Drawing.Image Icon
        {
            get { return CommonIcons.Edit; }
        }

        #endregion
    }
}

/*
 * Declares a form action that publishes only a static Icon, CommonIcons.Add, and defines no static
 * Name of its own.
 */
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using AKUZ.Common;
using VV = VCLib.Expressions.VSA;

namespace AKUZ.Client
{
    public class CreateMemoRecord : FormAction
    {
        #region Static.Properties

        public static System.Drawing.Image Icon
        {
            get { return CommonIcons.Add; }
        }
        #endregion
    }
}

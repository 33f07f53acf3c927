/*
 * Declares the division settings form action, exposing as static members a caption produced by
 * DialogAction.DoTrans and the CommonIcons.Edit image.
 */
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using AKUZ.Common;
using VV = VCLib.Expressions.VSA;

namespace AKUZ.Client
{
    public class SettingsDivision : FormAction
    {
        #region Static.Properties

        public static string Name
        {
            get { return DialogAction.DoTrans("Division settings"); }
        }

        public static System.Drawing.Image Icon
        {
            get { return CommonIcons.Edit; }
        }

        #endregion


    }
}

/*
 * Declares the CancelEvvevik form action; its static Name yields DialogAction.DoTrans("Result of
 * Clan Mother") and its static Icon yields CommonIcons.Edit, so the caption does not follow the
 * class name.
 */
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using AKUZ.Common;
using VV = VCLib.Expressions.VSA;

namespace AKUZ.Client
{
    public class CancelEvvevik : FormAction
    {
        #region Static.Properties

        public static string Name
        {
            get { return DialogAction.DoTrans("Result of Clan Mother"); }
        }

        public static System.Drawing.Image Icon
        {
            get { return CommonIcons.Edit; }
        }

        #endregion
    }
}

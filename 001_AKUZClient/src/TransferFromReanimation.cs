/*
 * Declares the transfer-from-reanimation form action. Its static Name yields a DoTrans caption and
 * its static Icon yields CommonIcons.Add, the image several other actions here also use.
 */
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using AKUZ.Common;
using VV = VCLib.Expressions.VSA;

namespace AKUZ.Client
{
    public class TransferFromReanimation : FormAction
    {
        #region Static.Properties

        public static string Name
        {
            get { return DialogAction.DoTrans("Transfer From Reanimation Department"); }
        }

        public static System.Drawing.Image Icon
        {
            get { return CommonIcons.Add; }
        }

        #endregion
    }
}

/*
 * Declares the form action captioned "Create Incoming" through DialogAction.DoTrans, with
 * CommonIcons.Add as its icon. Both are static, so no instance is needed to read them.
 */
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using AKUZ.Common;
using VV = VCLib.Expressions.VSA;

namespace AKUZ.Client
{
    public class TakeNewPatient : FormAction
    {
        #region Static.Properties

        public static string Name
        {
            get { return DialogAction.DoTrans("Create Incoming"); }
        }

        public static System.Drawing.Image Icon
        {
            get { return CommonIcons.Add; }
        }

        #endregion

	}
}

/*
 * Declares a form action that exposes only a static Icon.
 */
using VV = VCLib.Expressions.VSA;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using AKUZ.Common;

namespace AKUZ.Client
{
    public class OpenTemperatureList : FormAction
    {
        #region Static.Propetirs

        /// <summary>
        /// Each read calls EHR.Common.ResourceHelper.GetImageFromAssembly with "document_in" again,
        /// and this getter keeps no copy of the image.
        /// </summary>
        public static System.Drawing.Image Icon
        {
            get { return EHR.Common.ResourceHelper.GetImageFromAssembly("document_in"); }
        }

        #endregion
    }
}

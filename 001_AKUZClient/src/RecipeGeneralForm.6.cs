/*
 * Declares two chevron images shared by every recipe form instance. Each is drawn at 18 by 18
 * pixels from a named SVG resource and created once per type.
 */
using VCLib.Common;
using VCLib.Entities;
using VCLib.Exceptions;
using VCLib.SDProcessing;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using VCLib.WinForms.Helpers;
using VCLib.WinForms.GOObjects;
using VCLib.WinForms.Controls;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using AKUZ.Common;
using Recipe.Common;

namespace AKUZ.Client
{
    public partial class RecipeGeneralForm : AKUZ.Client.AKUZDataForm, Holders.IRecipePrintHandler, PriteTra.IRequiredAttributes
    {
         /// <summary>
         /// A static initialiser that throws here fails the whole type's initialisation, not just
         /// one form.
         /// </summary>
         private static System.Drawing.Image openImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.chevron-down", 18, 18);
         private static System.Drawing.Image closeImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.chevron-up", 18, 18);
    }
}

using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Client.Forms;
using AKUZ.Entities;
using VCLib.Reporting;
using VCLib.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Action for a perinatal death certificate on the current treatment event.
    /// </summary>
    public class AddPerinatalDeathCertificateAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // Identifier string, equal to the class name.
            get { return "AddPerinatalDeathCertificateAction"; }
        }

        /// <summary>
        /// Группа действия.
        /// </summary>
        public static string GroupName
        {
            // Shared event-actions group string.
            get { return "AkuzEventsControl"; }
        }

        /// <summary>
        /// Иконка.
        /// </summary>
        public static Image Icon
        {
            // The same icon is used by the birth certificate action.
            get { return Properties.Resources.AddFunnel; }
        }

        /// <summary>
        /// Opens the perinatal death certificate of the selected newborn, made and filled from the child and the
        /// mother when the child has none (MedicalCertificateOfDeathClientModule.CreateOrOpenPerinatalDc, as the
        /// search form of the certificates opens it).
        /// </summary>
        public override void Action()
        {
            if (MedicalCertificateOfDeathClientModule.CreateOrOpenPerinatalDc(SelectedChild) != null)
                Pattern.RefreshPattern();
        }
    }
}

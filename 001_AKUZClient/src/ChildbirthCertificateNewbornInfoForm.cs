/*
 * Binds the four newborn-detail input controls (gender list, height, weight and death reason) to
 * the matching fields of the form's data object when the base form runs its control setup.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Report;
using VCLib.Entities.Common;
using VCLib.Reporting;
using AKUZ.Entities;
using AKUZ.Entities.Common;

namespace AKUZ.Client
{
    public partial class ChildbirthCertificateNewbornInfoForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of the bound object; the cast throws InvalidCastException if DataObjectAtPath
        /// holds another type.
        /// </summary>
        private CHILDBIRTH_CERTIFICATE_NEWBORN_INFO ChildbirthCertificateNewbornInfo
        {
            get { return (CHILDBIRTH_CERTIFICATE_NEWBORN_INFO)DataObjectAtPath; }
        }

        public ChildbirthCertificateNewbornInfoForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its field path before it is passed to Connect, the same way for
            // all four.
            GenderDbcComboBoxTbl.SetDataPath(CHILDBIRTH_CERTIFICATE_NEWBORN_INFO.sichGender);
            Connect(GenderDbcComboBoxTbl);

            HeightAKUZNumBox.SetDataPath(CHILDBIRTH_CERTIFICATE_NEWBORN_INFO.siaHeight);
            Connect(HeightAKUZNumBox);

            WeightAKUZNumBox.SetDataPath(CHILDBIRTH_CERTIFICATE_NEWBORN_INFO.siaWeight);
            Connect(WeightAKUZNumBox);

            DeathReasonDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_NEWBORN_INFO.siaDeathReason);
            Connect(DeathReasonDbcTextBox);
        }
    }
}

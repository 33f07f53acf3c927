/*
 * Binds an editing panel for uterine scar details to the data object the form points at. The
 * designer part builds six labelled inputs, all flagged RequiredIndicate, at a fixed 554×243 size;
 * CustomInitControls then gives each input a path on UTERUS_SCAR_INFORMATION and connects it to
 * the form.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using AKUZ.Entities;
using VCLib.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Карта наблюдения беременной: форма для редактирования сведений о рубце на матке
    /// </summary>
    public partial class UterusScarInformationForm : AKUZDataForm
    {
        #region Navigation

        /// <summary>
        /// Представляемый объект
        /// </summary>
        UTERUS_SCAR_INFORMATION UterusScarInformation
        {
            get
            {
                // Casting through object converts whatever DataObjectAtPath returns; a
                // non-UTERUS_SCAR_INFORMATION object throws InvalidCastException.
                return (UTERUS_SCAR_INFORMATION)(object)DataObjectAtPath;
            }
        }

        #endregion Navigation

        /// <summary>
        /// Конструктор
        /// </summary>
        public UterusScarInformationForm()
            : base()
        {
            // Creates the controls that CustomInitControls binds; those fields are null until this
            // runs.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control is given its data path before Connect; new fields should follow the
            // same pair.
            OperationDateVCLibDateBox.SetDataPath(UTERUS_SCAR_INFORMATION.siaOperationDate);
            this.Connect(OperationDateVCLibDateBox);

            LpuDbcTextBox.SetDataPath(UTERUS_SCAR_INFORMATION.siaLpu);
            this.Connect(LpuDbcTextBox);

            PeculiaritiesDbcTextBox.SetDataPath(UTERUS_SCAR_INFORMATION.siaPeculiarities);
            this.Connect(PeculiaritiesDbcTextBox);

            OperationNameDbcTextBox.SetDataPath(UTERUS_SCAR_INFORMATION.siaOperationName);
            this.Connect(OperationNameDbcTextBox);

            LocationDbcTextBox.SetDataPath(UTERUS_SCAR_INFORMATION.siaLocation);
            this.Connect(LocationDbcTextBox);

            CesareanSectionDbcTextBox.SetDataPath(UTERUS_SCAR_INFORMATION.siaCesareanSection);
            this.Connect(CesareanSectionDbcTextBox);
        }
    }
}

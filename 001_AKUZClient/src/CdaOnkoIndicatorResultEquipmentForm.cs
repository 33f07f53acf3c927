/*
 * Binds a fixed-size panel's reagent-type combo box and two material text boxes to fields of a
 * CDA_ONKO_INDICATOR_RESULT_EQUIPMENT data object. The constructor builds the controls through
 * InitializeComponent, and CustomInitControls then gives each control a data path and connects it
 * to the form.
 */
namespace AKUZ.Client
{
    using System.Windows.Forms;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using AKUZ.Entities;

    /// <summary>
    ///     The Client form for CdaOnkoIndicatorResultEquipment (Client/Client/CdaOnkoIndicatorResultEquipmentForm.cs).
    /// </summary>		
    public partial class CdaOnkoIndicatorResultEquipmentForm : AKUZDataForm
    {
        #region Methods

        private CDA_ONKO_INDICATOR_RESULT_EQUIPMENT CdaOnkoIndicatorResultEquipment
        {
            get
            {
                // The cast throws InvalidCastException if DataObjectAtPath holds an object of
                // another type, while a null value passes through as null.
                return (CDA_ONKO_INDICATOR_RESULT_EQUIPMENT)DataObjectAtPath;
            }
        }

        public CdaOnkoIndicatorResultEquipmentForm()
        {
            InitializeComponent();
        }

        /// <summary>
        ///		Initializes controls collection.
        ///     Is called from <see cref="DataForm.InitControls">DataForm InitControls method</see>.
        /// </summary>		
        protected override void CustomInitControls()
        {
            // Each control gets its data path before Connect, so the path is already set when the
            // form registers the control.
            ParticipantDbcComboBoxTbl.SetDataPath(CDA_ONKO_INDICATOR_RESULT_EQUIPMENT.sichParticipant);
            Connect(ParticipantDbcComboBoxTbl);

            UsedMaterialIDDbcTextBox.SetDataPath(CDA_ONKO_INDICATOR_RESULT_EQUIPMENT.siaUsedMaterialID);
            this.Connect(UsedMaterialIDDbcTextBox);

            UsedMaterialNameDbcTextBox.SetDataPath(CDA_ONKO_INDICATOR_RESULT_EQUIPMENT.siaUsedMaterialName);
            this.Connect(UsedMaterialNameDbcTextBox);

        }
        #endregion

    }
}

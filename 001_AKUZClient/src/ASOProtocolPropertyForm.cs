/*
 * Binds a property form for the current PROPERTY_PROTOCOL_ASO record, where a link box picks its
 * medical service and an embedded BaseProtocolPropertyForm fills the panel below it; all wiring
 * happens in CustomInitControls.
 */
using System.Windows.Forms;

namespace AKUZ.Client
{
    using AKUZ.Entities;
    using AKUZ.Common;
    using VCLib.Common;
    using PriteTra.Expression;
    using PriteTra;
    using PriteTra.UI.Common;
    using PriteTra.UI;
    /// <summary>
    /// Форма по просмотру/редактированию свойств протокола АСО.
    /// </summary>
    public partial class ASOProtocolPropertyForm : AKUZDataForm
    {
        /// <summary>
        /// Поле для доступа к текущей записи "Свойств протокола АСО".
        /// </summary>
        private PROPERTY_PROTOCOL_ASO ASOPropertyProtocol
        {
            get { return (PROPERTY_PROTOCOL_ASO)DataObjectAtPath; }
        }

        public ASOProtocolPropertyForm()
        {
            InitializeComponent(); 
        }

        protected override void CustomInitControls()
        {
            IcmsLinkBox.SetDataPath(PROPERTY_PROTOCOL_ASO.sipMedicalService);
            // The hidden filter limits the choices to MEDICAL_SERVICE records whose
            // sipPerformerLpu is compared against a null constant.
            IcmsLinkBox.HiddenFilter = new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand((ConstOperand)null));
            Connect(IcmsLinkBox);
            // The embedded form is bound at Step.CurrentObject, so it works on this same record
            // rather than on one of its attributes.
            BasePropForm.SetDataPath(Step.CurrentObject);
            Connect(BasePropForm);
        }

    }
}

/*
 * Shows one CHILDBIRTH_CERTIFICATE_FSS_INFO record in a form whose data controls are all created
 * read-only by InitializeComponent. Each control is bound by a path constant on that entity type
 * and then handed to Connect, so the base form can fill it from the current data object.
 */
using VCLib.Common;
using VCLib.Expressions;

using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;

using AKUZ.Entities;

namespace AKUZ.Client {
    public partial class ChildbirthCertificateFssInfoForm : AKUZDataForm {
        /// <summary>
        /// Casts DataObjectAtPath to the record type; a null object gives null, while an object of
        /// another type throws InvalidCastException.
        /// </summary>
        private CHILDBIRTH_CERTIFICATE_FSS_INFO ChildbirthCertificateFssInfo {
            get {
                return (CHILDBIRTH_CERTIFICATE_FSS_INFO)DataObjectAtPath;
            }
        }

        /// <summary>
        /// InitializeComponent creates the control instances, so CustomInitControls works only once
        /// this constructor has run.
        /// </summary>
        public ChildbirthCertificateFssInfoForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Handles twelve controls, each with the same pair of calls: SetDataPath with its field
        /// constant, then Connect. A control added here should follow that pair in that order.
        /// </summary>
        protected override void CustomInitControls() {
            SendTypeDbcComboBoxTbl.SetDataPath(CHILDBIRTH_CERTIFICATE_FSS_INFO.sichSendType);

            Connect(SendTypeDbcComboBoxTbl);
            SendDateTimeVCLibDateBox.SetDataPath(CHILDBIRTH_CERTIFICATE_FSS_INFO.siaSendDateTime);

            Connect(SendDateTimeVCLibDateBox);
            ChildbirthCertificateObjectIdDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_FSS_INFO.siaChildbirthCertificateObjectId);

            Connect(ChildbirthCertificateObjectIdDbcTextBox);
            PacketDataDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_FSS_INFO.siaPacketData);

            Connect(PacketDataDbcTextBox);
            AnswerDataDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_FSS_INFO.siaAnswerData);

            Connect(AnswerDataDbcTextBox);
            SendStatusDbcComboBoxTbl.SetDataPath(CHILDBIRTH_CERTIFICATE_FSS_INFO.sichSendStatus);

            Connect(SendStatusDbcComboBoxTbl);
            AnswerDateTimeVCLibDateBox.SetDataPath(CHILDBIRTH_CERTIFICATE_FSS_INFO.siaAnswerDateTime);

            Connect(AnswerDateTimeVCLibDateBox);
            ChildbirthCertificateNumberDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_FSS_INFO.siaChildbirthCertificateNumber);

            Connect(ChildbirthCertificateNumberDbcTextBox);
            HandlingErrorDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_FSS_INFO.siaHandlingError);

            Connect(HandlingErrorDbcTextBox);
            RequestIdDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_FSS_INFO.siaRequestId);

            Connect(RequestIdDbcTextBox);
            FssStatusDbcComboBoxTbl.SetDataPath(CHILDBIRTH_CERTIFICATE_FSS_INFO.sichFssStatus);

            Connect(FssStatusDbcComboBoxTbl);
            OGRNCodeDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_FSS_INFO.siaOGRNCode);

            Connect(OGRNCodeDbcTextBox);
        }
    }
}

/*
 * Binds the designer-built editors to a TRANSFER_CALL_RESULT record: CustomInitControls gives each
 * of the six controls the path to one field of that record and then hands it to the AKUZDataForm
 * base through Connect.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Diagnostics;
using VCLib.Diagnostics.TraceEvents;
using AKUZ.Common.Exceptions;
using VCLib.Entities.Common;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class TransferCallResultForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the base form's DataObjectAtPath to TRANSFER_CALL_RESULT; an object of any other
        /// type makes the cast throw InvalidCastException, while null passes through.
        /// </summary>
        private TRANSFER_CALL_RESULT TransferCallResult
        {
            get
            {
                return (TRANSFER_CALL_RESULT)DataObjectAtPath;
            }
        }

        /// <summary>
        /// InitializeComponent creates the controls that CustomInitControls dereferences, so it has
        /// to run before those controls are bound.
        /// </summary>
        public TransferCallResultForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For each control, SetDataPath is called before Connect, and each field path is used
        /// once.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Идентификатор в сервисе АДИС
            AdisIdDbcTextBox.SetDataPath(TRANSFER_CALL_RESULT.siaAdisId);
            Connect(AdisIdDbcTextBox);

            // Идентификатор во внешней системе
            ExtIdDbcTextBox.SetDataPath(TRANSFER_CALL_RESULT.siaExtId);
            Connect(ExtIdDbcTextBox);

            // Вызов скорой медицинской помощи
            EmergencyAmbulanceVCLibLinkBox.SetDataPath(TRANSFER_CALL_RESULT.sipEmergencyAmbulance);
            Connect(EmergencyAmbulanceVCLibLinkBox);

            // Описание ошибки
            ErrorDbcTextBox.SetDataPath(TRANSFER_CALL_RESULT.siaError);
            Connect(ErrorDbcTextBox);

            // Результат операции
            SendResultDbcComboBoxTbl.SetDataPath(TRANSFER_CALL_RESULT.sichSendResult);
            Connect(SendResultDbcComboBoxTbl);

            // Информация об операции
            OperationInfoVCLibLinkBox.SetDataPath(TRANSFER_CALL_RESULT.sipOperationInfo);
            Connect(OperationInfoVCLibLinkBox);
        }
    }
}

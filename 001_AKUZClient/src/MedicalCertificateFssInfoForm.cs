/*
 * Shows one MEDICAL_CERTIFICATE_FSS_INFO record: the generated layout puts dates, package type,
 * result and user in a top panel, with the sent data and the server answer in two equal rows
 * below. CustomInitControls points each of the eight data controls at one attribute of the record,
 * connects it to the form, and then sets ForceReadOnly.
 */
namespace AKUZ.Client
{
    using System.Windows.Forms;
    using AKUZ.Entities;
    using PriteTra.UI;
    using PriteTra.UI.Common;

    /// <summary>
    /// Информация, полученная от ФСС
    /// </summary>
    public partial class MedicalCertificateFssInfoForm : AKUZDataForm
    {
        /// <summary>
        /// Текущий обьект информации, полученной от ФСС
        /// </summary>
        private MEDICAL_CERTIFICATE_FSS_INFO MedicalCertificateFssInfo
        {
            // The cast throws InvalidCastException if the form is bound to an object of another
            // type; a null object passes through as null.
            get { return (MEDICAL_CERTIFICATE_FSS_INFO)DataObjectAtPath; }
        }

        #region Конструкторы

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public MedicalCertificateFssInfoForm()
        {
            // Creates every control field that CustomInitControls configures; until this runs
            // those fields are null.
            InitializeComponent();
        }

        #endregion

        #region Форма

        /// <summary>
        /// Устанавливает параметры контролов
        /// </summary>
        protected override void CustomInitControls()
        {

            SendDateVCLibDateBox.SetDataPath(MEDICAL_CERTIFICATE_FSS_INFO.siaSendDate);
            Connect(SendDateVCLibDateBox);

            FSSAnswerDbcTextBox.SetDataPath(MEDICAL_CERTIFICATE_FSS_INFO.siaFSSAnswer);
            // The designer makes both text boxes multiline but gives them no scroll bars, so
            // vertical ones are set here.
            FSSAnswerDbcTextBox.ScrollBars = ScrollBars.Vertical;            
            Connect(FSSAnswerDbcTextBox);

            CertificateInfoDbcTextBox.SetDataPath(MEDICAL_CERTIFICATE_FSS_INFO.siaCertificateInfo);
            CertificateInfoDbcTextBox.ScrollBars = ScrollBars.Vertical;
            Connect(CertificateInfoDbcTextBox);

            CreateDateVCLibDateBox.SetDataPath(MEDICAL_CERTIFICATE_FSS_INFO.siaCreateDate);
            Connect(CreateDateVCLibDateBox);

            AnswerDateVCLibDateBox.SetDataPath(MEDICAL_CERTIFICATE_FSS_INFO.siaAnswerDate);
            Connect(AnswerDateVCLibDateBox);

            UsersVCLibLinkBox.SetDataPath(MEDICAL_CERTIFICATE_FSS_INFO.sipUsers);
            Connect(UsersVCLibLinkBox);

            SendStatusDbcComboBoxTbl.SetDataPath(MEDICAL_CERTIFICATE_FSS_INFO.sichSendStatus);
            Connect(SendStatusDbcComboBoxTbl);

            SendTypeDbcComboBoxTbl.SetDataPath(MEDICAL_CERTIFICATE_FSS_INFO.sichSendType);
            Connect(SendTypeDbcComboBoxTbl);

            ForceReadOnly = true;
        }

        #endregion
    }
}

using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Windows.Forms;

namespace AKUZ.Client 
{
    ///<SUMMARY>
    ///Форма редактирования/просмотра сущности Виды выданных направлений
    ///</SUMMARY> 
    public partial class CdaReferralIssuedForm : AKUZDataForm 
    {         
        public CdaReferralIssuedForm() 
        {
            // Designer controls must exist before CustomInitControls binds them.
            InitializeComponent();
        }
        
        ///<SUMMARY>
        ///выдает экземпляр Виды выданных направлений для редактирования - нужен для кастом кода
        ///</SUMMARY>
        private CDA_REFERRAL_ISSUED CdaReferralIssued 
        {
            get
            {
                // The cast throws InvalidCastException if the bound object is not a
                // CDA_REFERRAL_ISSUED, and a null binding yields null.
                return (CDA_REFERRAL_ISSUED)DataObjectAtPath;
            }
        }
        
        ///<SUMMARY>
        ///Указывает элементам управления на поля, которые они отображают
        ///</SUMMARY>
        protected override void CustomInitControls() 
        {
            // Each control gets its data path before Connect, so the pair order must stay:
            // SetDataPath, then Connect.
            EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_REFERRAL_ISSUED.sipEhrRusSlm365);
            Connect(EhrRusSlm365VCLibLinkBox);
            DescriptionDbcTextBox.SetDataPath(CDA_REFERRAL_ISSUED.siaDescription);
            Connect(DescriptionDbcTextBox);
            IssueDateVCLibDateBox.SetDataPath(CDA_REFERRAL_ISSUED.siaIssueDate);
            Connect(IssueDateVCLibDateBox);
            NumberDbcTextBox.SetDataPath(CDA_REFERRAL_ISSUED.siaNumber);
            Connect(NumberDbcTextBox);
            SerialDbcTextBox.SetDataPath(CDA_REFERRAL_ISSUED.siaSerial);
            Connect(SerialDbcTextBox);
            ClinicalDocumentMISIdTextBox.SetDataPath(CDA_REFERRAL_ISSUED.siaClinicalDocumentMISId);
            Connect(ClinicalDocumentMISIdTextBox);
        }
    }
}

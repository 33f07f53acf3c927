/*
 * Provides an editing form for a CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO object. The constructor
 * builds the labels and editors laid out in the designer part. CustomInitControls then ties each
 * editor to one member of that object by data path and registers it with Connect. The typed
 * property reads the same object back from DataObjectAtPath.
 */
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.DbcMenus;
using PriteTra.UI.DbcToolBars;
using PriteTra.UI.Managers;
using PriteTra.Expression;
using PriteTra.AKUZExpression;
using PriteTra.Controls.ObjectList;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Common;
using PriteTra.Java.Collection;

using EHR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Сведения о выбывающем по листу нетрудоспособности в соответствии с МСЭ-2011
    /// </summary>    
    public partial class CdaDropoutIncapacityCertificateInfoForm : AKUZDataForm
    {
        /// <summary>
        /// Конструктор
        /// </summary> 
        public CdaDropoutIncapacityCertificateInfoForm()
        {
            // Creates every control field. CustomInitControls dereferences these fields, so it
            // must run only after this call.
            InitializeComponent();                        
        }
	
        /// <summary>
        /// Wires all nine editors. For each one, the data path is set first and then the editor is
        /// passed to Connect. The labels are left unbound.
        /// </summary>
        protected override void CustomInitControls()
        {
            // A new field needs its control declared in the designer part plus a SetDataPath and
            // Connect pair here, matching the existing pairs.
            EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO.sipEhrRusSlm365);            
            Connect(EhrRusSlm365VCLibLinkBox);
            RegistratioDateVCLibDateBox.SetDataPath(CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO.siaRegistratioDate);            
            Connect(RegistratioDateVCLibDateBox);
            CertificateNumberDbcTextBox.SetDataPath(CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO.siaCertificateNumber);            
            Connect(CertificateNumberDbcTextBox);
            CertificateDuplicateSignDbcCheckBox.SetDataPath(CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO.siaCertificateDuplicateSign);            
            Connect(CertificateDuplicateSignDbcCheckBox);
            CertificateContinuationSignDbcCheckBox.SetDataPath(CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO.siaCertificateContinuationSign);            
            Connect(CertificateContinuationSignDbcCheckBox);
            WorkBeginDateVCLibDateBox.SetDataPath(CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO.siaWorkBeginDate);            
            Connect(WorkBeginDateVCLibDateBox);
            AnotherLpuAppearenceDateVCLibDateBox.SetDataPath(CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO.siaAnotherLpuAppearenceDate);            
            Connect(AnotherLpuAppearenceDateVCLibDateBox);
            CardNoteVCLibLinkBox.SetDataPath(CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO.sipCardNote);            
            Connect(CardNoteVCLibLinkBox);
            CdaDropoutWorkReleaseInfosDbcListView2.SetDataPath(CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO.sicCdaDropoutWorkReleaseInfos);            
            Connect(CdaDropoutWorkReleaseInfosDbcListView2);
        }
        
        /// <summary>
        /// Объект Сведения о выбывающем по листу нетрудоспособности в соответствии с МСЭ-2011
        /// </summary>    
        private CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO CdaDropoutIncapacityCertificateInfo
        {
            // A direct cast: a null DataObjectAtPath yields null, and an object of any other type
            // throws InvalidCastException.
            get { return (CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO)DataObjectAtPath; }
        }
    }
}

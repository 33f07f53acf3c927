/*
 * Links each of the panel's four text boxes to one field of the CDA_SECTION_ORGINFO object at the
 * form's data path, setting the field path first and then passing the box to Connect.
 */
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using FNC = VCLib.Expressions.Functions;
namespace AKUZ.Client
{
    //Сведения об организации, составившей документ, в составе раздела
    public partial class CdaSectionOrginfoForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of DataObjectAtPath; the explicit cast throws InvalidCastException if the
        /// object there is of another type.
        /// </summary>
        CDA_SECTION_ORGINFO CdaSectionOrginfo
        {
            get { return (CDA_SECTION_ORGINFO)DataObjectAtPath; }
        }
        public CdaSectionOrginfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every box follows the same order as the poisoning-diagnosis form, with SetDataPath
        /// before Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            //ОКПО
            OKPO_CodeDbcTextBox.SetDataPath(CDA_SECTION_ORGINFO.siaOKPO_Code);
            Connect(OKPO_CodeDbcTextBox);
            //организация
            OgranizationNameDbcTextBox.SetDataPath(CDA_SECTION_ORGINFO.siaOgranizationName);
            Connect(OgranizationNameDbcTextBox);
            //адрес
            OrganizationAddressDbcTextBox.SetDataPath(CDA_SECTION_ORGINFO.siaOrganizationAddress);
            Connect(OrganizationAddressDbcTextBox);
            //контакты
            OrganizationContactsDbcTextBox.SetDataPath(CDA_SECTION_ORGINFO.siaOrganizationContacts);
            Connect(OrganizationContactsDbcTextBox);
        }
       
    }
}

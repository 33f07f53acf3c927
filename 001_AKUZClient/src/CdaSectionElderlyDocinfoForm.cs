/*
 * Binds the designer-built editors of this form to fields of a CDA_SECTION_ELDERLY_DOCINFO object.
 * CustomInitControls gives each control a data path constant from that entity class and then
 * passes it to Connect, working on the controls that InitializeComponent creates in the designer
 * part of the class.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionElderlyDocinfoForm : AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath directly, so it throws InvalidCastException if the form holds an
        /// object of another type.
        /// </summary>
        private CDA_SECTION_ELDERLY_DOCINFO CdaSectionElderlyDocinfo
        {
            get { return (CDA_SECTION_ELDERLY_DOCINFO)DataObjectAtPath; }
        }
        public CdaSectionElderlyDocinfoForm()
        {
            // Creates every control field; until this runs those fields are null, so binding them
            // would fail.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its data path before Connect. The date and its time are bound to
            // separate fields, and the time box displays only "HH:mm".
            DateDisableVCLibDateBox.SetDataPath(CDA_SECTION_ELDERLY_DOCINFO.siaDateDisable);
            Connect(DateDisableVCLibDateBox);

            TimeDisableVCLibDateBox.SetDataPath(CDA_SECTION_ELDERLY_DOCINFO.siaTimeDisable);
            Connect(TimeDisableVCLibDateBox);

            DateDisableHZVCLibDateBox.SetDataPath(CDA_SECTION_ELDERLY_DOCINFO.siaDateDisableHZ);
            Connect(DateDisableHZVCLibDateBox);

            TimeDisableHZVCLibDateBox.SetDataPath(CDA_SECTION_ELDERLY_DOCINFO.siaTimeDisableHZ);
            Connect(TimeDisableHZVCLibDateBox);

            EhrRusP360COA3OBVCLibLinkBox.SetDataPath(CDA_SECTION_ELDERLY_DOCINFO.sipEhrRusP360COA3OB);
            Connect(EhrRusP360COA3OBVCLibLinkBox);

            CdaRestrictionsVitalActivitysDbcListView2.SetDataPath(CDA_SECTION_ELDERLY_DOCINFO.sicCdaRestrictionsVitalActivitys);
            Connect(CdaRestrictionsVitalActivitysDbcListView2);

            MedicalContraindicationsDbcTextBox.SetDataPath(CDA_SECTION_ELDERLY_DOCINFO.siaMedicalContraindications);
            Connect(MedicalContraindicationsDbcTextBox);

            EhrRus876TV2P893VCLibLinkBox.SetDataPath(CDA_SECTION_ELDERLY_DOCINFO.sipEhrRus876TV2P893);
            Connect(EhrRus876TV2P893VCLibLinkBox);

            CommentDbcTextBox.SetDataPath(CDA_SECTION_ELDERLY_DOCINFO.siaComment);
            Connect(CommentDbcTextBox);
        }
    }
}

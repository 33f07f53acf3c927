/*
 * Binds a fixed-size data form to a CDA_SECTION_DEATH_KAS_RENMEZO entity. In CustomInitControls,
 * each date box, link box and check box gets an entity path and is then connected to the form.
 * Death time and pathology-process start each have two date boxes on the same attribute: the
 * designer sets one to a short date and the other to HH:mm, so the pair edits a single value.
 */
namespace AKUZ.Client
{
    public partial class CdaSectionDeathNorviNexForm : AKUZDataForm
    {
        /// <summary>
        /// Throws InvalidCastException if the object at the data path is not a
        /// CDA_SECTION_DEATH_KAS_RENMEZO.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_DEATH_KAS_RENMEZO CdaSectionDeathNorviNex
        {
            get { return (AKUZ.Entities.CDA_SECTION_DEATH_KAS_RENMEZO) DataObjectAtPath; }
        }
        
        public CdaSectionDeathNorviNexForm()
            : base()
        {
            // InitializeComponent creates the control fields that CustomInitControls binds, so
            // those fields are null until it has run.
            InitializeComponent();
        }
        
        protected override void CustomInitControls()
        {
            // Each control gets its data path first and is then passed to Connect, and every
            // control below follows the same order.
            DeathDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DEATH_KAS_RENMEZO.siaDeathDateTime);
            this.Connect(DeathDateTimeVCLibDateBox);
            // This box uses the same siaDeathDateTime path as the box above, so typing the time
            // here and the date there changes one stored value.
            DeathTimeVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DEATH_KAS_RENMEZO.siaDeathDateTime);
            this.Connect(DeathTimeVcLibDateBox);
            EhrRusL0T0ENKF8HVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DEATH_KAS_RENMEZO.sipEhrRusL0T0ENKF8H);
            this.Connect(EhrRusL0T0ENKF8HVCLibLinkBox);
            EhrRusM0O0U0OFMKVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DEATH_KAS_RENMEZO.sipEhrRusM0O0U0OFMK);
            this.Connect(EhrRusM0O0U0OFMKVCLibLinkBox);
            IsBeforeArrivalMedEmployeeDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DEATH_KAS_RENMEZO.siaIsBeforeArrivalMedEmployee);
            this.Connect(IsBeforeArrivalMedEmployeeDbcCheckBox);
            PathologyProcessDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DEATH_KAS_RENMEZO.siaPathologyProcessDateTime);
            this.Connect(PathologyProcessDateTimeVCLibDateBox);
            // This box shares siaPathologyProcessDateTime with the date box above in the same way,
            // and shows only HH:mm.
            PatProcessTimeVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DEATH_KAS_RENMEZO.siaPathologyProcessDateTime);
            this.Connect(PatProcessTimeVcLibDateBox);
            EhrRusV2LJ680EARVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DEATH_KAS_RENMEZO.sipEhrRusV2LJ680EAR);
            this.Connect(EhrRusV2LJ680EARVCLibLinkBox);
            EhrRusPjmm362tubVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DEATH_KAS_RENMEZO.sipEhrRusPjmm362tub);
            this.Connect(EhrRusPjmm362tubVCLibLinkBox);
        }
    }
}

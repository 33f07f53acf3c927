/*
 * Binds this data form's controls to the fields of a CDA_MEDICAMENT_INSTRUCTION record: three link
 * boxes, two number boxes, and a list view of its CDA_INSTRUCTION_ADD_INFO rows.
 */
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaMedicamentInstructionForm : AKUZDataForm
    {
        /// <summary>
        /// A direct cast, so a data object of any other type throws InvalidCastException.
        /// </summary>
        CDA_MEDICAMENT_INSTRUCTION CdaMedicamentInstruction { get { return (CDA_MEDICAMENT_INSTRUCTION)DataObjectAtPath; } }
        
        public CdaMedicamentInstructionForm()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Each control gets its data path before it is passed to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            FrequencyS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_MEDICAMENT_INSTRUCTION.sipFrequencyS0JLHGTLBJ);
            Connect(FrequencyS0JLHGTLBJVCLibLinkBox);

            IntakeFrequencyAKUZNumBox.SetDataPath(CDA_MEDICAMENT_INSTRUCTION.siaIntakeFrequency);
            Connect(IntakeFrequencyAKUZNumBox);

            EhrRusD4U765T5THVCLibLinkBox.SetDataPath(CDA_MEDICAMENT_INSTRUCTION.sipEhrRusD4U765T5TH);
            Connect(EhrRusD4U765T5THVCLibLinkBox);

            DosageAKUZNumBox.SetDataPath(CDA_MEDICAMENT_INSTRUCTION.siaDosage);
            Connect(DosageAKUZNumBox);

            DosageS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_MEDICAMENT_INSTRUCTION.sipDosageS0JLHGTLBJ);
            Connect(DosageS0JLHGTLBJVCLibLinkBox);

            // The collection member is wrapped in a Path here, while the single-value boxes take
            // the member directly.
            CdaInstructionAddInfosDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_MEDICAMENT_INSTRUCTION.sicCdaInstructionAddInfos));
            // Each row shows only its instruction attribute, matching the single column the
            // designer defines.
            CdaInstructionAddInfosDbcListView2.Attributes = new PriteTra.Expression.PathsList { CDA_INSTRUCTION_ADD_INFO.siaInstruction };
            Connect(CdaInstructionAddInfosDbcListView2);
        }
    }
}

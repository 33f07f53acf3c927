/*
 * Binds the prescription form's input controls to attributes of a drug-prescription record, so
 * that each field reads and writes its own value. The constructor builds the controls from the
 * designer layout. The CustomInitControls override then gives each control a data path and
 * registers it with Connect. The dispensing, injection start and injection end date and time boxes
 * share one path per pair, so both halves of each pair edit a single date-time value.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.UI;

    public partial class CdaPrescribeMedappForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the object at the form's data path. A non-null object of another type throws
        /// InvalidCastException, and a null object returns null.
        /// </summary>
        private CDA_PRESCRIBE_MEDAPP CdaPrescribeMedapp
        {
            get
            {
                return (CDA_PRESCRIBE_MEDAPP)DataObjectAtPath;
            }
        }

        public CdaPrescribeMedappForm()
        {
            // Creates every control that CustomInitControls binds. Until this call runs, those
            // fields are null.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each line sets the path before calling Connect. The three EhrRusS0JLHGTLBJ link
            // boxes take their paths from CDA_PRESCRIBE_MEDAPP constants, and the other controls
            // take theirs from CDA_SECTION_DRUG_MEDPRESCRIPTIONS constants.
            EhrRus9a9g09e8klVcLibLinkBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.sipEhrRus9a9g09e8kl); Connect(EhrRus9a9g09e8klVcLibLinkBox);
            EhrRusS0JLHGTLBJvcLibLinkBox.SetDataPath(CDA_PRESCRIBE_MEDAPP.sipEhrRusS0JLHGTLBJ); Connect(EhrRusS0JLHGTLBJvcLibLinkBox);
            EhrRusS0JLHGTLBJdosevcLibLinkBox.SetDataPath(CDA_PRESCRIBE_MEDAPP.sipEhrRusS0JLHGTLBJdose); Connect(EhrRusS0JLHGTLBJdosevcLibLinkBox);
            EhrRusS0JLHGTLBJinjectionvcLibLinkBox.SetDataPath(CDA_PRESCRIBE_MEDAPP.sipEhrRusS0JLHGTLBJinjection); Connect(EhrRusS0JLHGTLBJinjectionvcLibLinkBox);
            DispOfMedicinalProductDateVCLibDateBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaDispOfMedicinalProductDate); Connect(DispOfMedicinalProductDateVCLibDateBox);
            // This box uses the same path as the date box above. Its designer format is HH:mm, so
            // it shows the time part of that shared value.
            DispOfMedicinalProductTimeDateBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaDispOfMedicinalProductDate); Connect(DispOfMedicinalProductTimeDateBox);
            DrugSeriesDbcTextBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaDrugSeries); Connect(DrugSeriesDbcTextBox);
            DrugBatchDbcTextBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaDrugBatch); Connect(DrugBatchDbcTextBox);
            MedicationCountDbcTextBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaMedicationCount); Connect(MedicationCountDbcTextBox);
            EhrRusD4U765T5THVcLibLinkBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.sipEhrRusD4U765T5TH); Connect(EhrRusD4U765T5THVcLibLinkBox);
            IssuedDoseDbcTextBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaIssuedDose); Connect(IssuedDoseDbcTextBox);
            EhrRusA4HN5A96VTVcLibLinkBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.sipEhrRusA4HN5A96VT); Connect(EhrRusA4HN5A96VTVcLibLinkBox);
            InjectionStartDateVcLibDateBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaInjectionStartDate); Connect(InjectionStartDateVcLibDateBox);
            InjectionStartTimeVcLibDateBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaInjectionStartDate); Connect(InjectionStartTimeVcLibDateBox);
            InjectionEndDateVcLibDateBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaInjectionEndDate); Connect(InjectionEndDateVcLibDateBox);
            InjectionEndTimeVcLibDateBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaInjectionEndDate); Connect(InjectionEndTimeVcLibDateBox);
            InjectionSpeedDbcTextBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaInjectionSpeed); Connect(InjectionSpeedDbcTextBox);
            ReactionToInjectionDbcTextBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaReactionToInjection); Connect(ReactionToInjectionDbcTextBox);
            // Each list row is a CDA_DRUG_SPEC_INSTR entry, and Attributes sets which field of it
            // is shown. Like the path, it is set before Connect.
            CdaDrugSpecInstrsVcLibListView.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.sicCdaDrugSpecInstrs); CdaDrugSpecInstrsVcLibListView.Attributes = new PathsList(CDA_DRUG_SPEC_INSTR.siaSpecInstructions); Connect(CdaDrugSpecInstrsVcLibListView);
        }
    }
}

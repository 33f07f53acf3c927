/*
 * Binds the controls of an AKUZDataForm to fields of a DEPARTINFO_SUM_PRESCRIBDRUG object, and
 * lets the user edit rows of its two child lists in a separate form. CustomInitControls gives each
 * control a data path and then calls Connect. The begin and end date boxes each have a time-only
 * twin bound to the same attribute, so date and time edit one value. Double-clicking a list row
 * clones the selected item and opens the clone with OpenFormProcess.Run. A non-null result is
 * merged back, and the form is marked dirty and refreshed.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class DepartinfoSumPrescribdrugForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of DataObjectAtPath; the direct cast throws if the bound object is non-null
        /// and of another type.
        /// </summary>
        private DEPARTINFO_SUM_PRESCRIBDRUG DepartinfoSumPrescribdrug
        {
            get { return (DEPARTINFO_SUM_PRESCRIBDRUG)DataObjectAtPath; }
        }

        public DepartinfoSumPrescribdrugForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRus9a9g09e8klVcLibLinkBox.SetDataPath(DEPARTINFO_SUM_PRESCRIBDRUG.sipEhrRus9a9g09e8kl);
            Connect(EhrRus9a9g09e8klVcLibLinkBox);

            DrugTakingBeginDateVCLibDateBox.SetDataPath(DEPARTINFO_SUM_PRESCRIBDRUG.siaDrugTakingBeginDate);
            Connect(DrugTakingBeginDateVCLibDateBox);

            // Same attribute as the begin-date box; the designer sets this box to HH:mm time
            // input, so the two boxes split one value into date and time.
            DrugTakingBeginTimeDateBox.SetDataPath(DEPARTINFO_SUM_PRESCRIBDRUG.siaDrugTakingBeginDate);
            Connect(DrugTakingBeginTimeDateBox);

            DrugTakingEndDateVcLibDateBox.SetDataPath(DEPARTINFO_SUM_PRESCRIBDRUG.siaDrugTakingEndDate);
            Connect(DrugTakingEndDateVcLibDateBox);

            DrugTakingEndTimeVcLibDateBox.SetDataPath(DEPARTINFO_SUM_PRESCRIBDRUG.siaDrugTakingEndDate);
            Connect(DrugTakingEndTimeVcLibDateBox);


            SumPrescribdrugInstructionsDbcListView.SetDataPath(DEPARTINFO_SUM_PRESCRIBDRUG.sicSumPrescribdrugInstructions);
            // The list's single column shows a name reached in two steps: from the instruction to
            // its linked entity, then to that entity's NameEHR.
            SumPrescribdrugInstructionsDbcListView.Attributes = new PathsList(
                new Path(
                    SUM_PRESCRIBDRUG_INSTRUCTION.sipEhrRusD4U765T5TH,
                    EHR.Entities.EHR_RUS_D4U765T5TH.siaNameEHR
                    )
                );
            Connect(SumPrescribdrugInstructionsDbcListView);



            MedServicesCountDbcTextBox.SetDataPath(DEPARTINFO_SUM_PRESCRIBDRUG.siaMedServicesCount);
            Connect(MedServicesCountDbcTextBox);

            ProcSectionsMedservicesDbcListView.SetDataPath(DEPARTINFO_SUM_PRESCRIBDRUG.sicSumSectionsMedservices);
            // The attributes are listed in the same order as the designer's two columns: the
            // linked service name, then the item's own ServiceDate.
            ProcSectionsMedservicesDbcListView.Attributes = new PathsList(
                new Path(
                    SUM_SECTIONS_MEDSERVICE.sipEhrRus5p7qt9v2nb,
                    EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR
                    ),
                SUM_SECTIONS_MEDSERVICE.siaServiceDate
                );
            Connect(ProcSectionsMedservicesDbcListView);

        }

        private void SumPrescribdrugInstructionsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var data = SumPrescribdrugInstructionsDbcListView.SelectedObject as SUM_PRESCRIBDRUG_INSTRUCTION;
            if (data == null) return;
            // The editor gets a clone, so the list item changes only through MergeFrom. Run's
            // result goes through "as", so a null or a different type skips the merge.
            var form_data = data.Clone() as SUM_PRESCRIBDRUG_INSTRUCTION;
            form_data = (OpenFormProcess.Run(form_data, true, null, this) as SUM_PRESCRIBDRUG_INSTRUCTION);
            if (form_data != null)
            {
                data.MergeFrom(form_data);
                // Marks the form as changed, then redraws the list with the merged values.
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Same clone, edit and merge steps as for the instruction rows, applied to the service
        /// rows.
        /// </summary>
        private void ProcSectionsMedservicesDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var data = ProcSectionsMedservicesDbcListView.SelectedObject as SUM_SECTIONS_MEDSERVICE;
            if (data == null) return;
            var form_data = data.Clone() as SUM_SECTIONS_MEDSERVICE;
            form_data = (OpenFormProcess.Run(form_data, true,null,this) as SUM_SECTIONS_MEDSERVICE);
            if (form_data != null)
            {
                data.MergeFrom(form_data);
                SetDirty();
                RefreshData();
            }
        }



    }
}

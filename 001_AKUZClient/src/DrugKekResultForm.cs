/*
 * Binds the result editor's controls to attribute paths, some on DRUG_KEK_RESULT and some on
 * REK_EXPERTISE, and keeps the description box editable only while the expertise type holds code
 * 6. RefreshData sets that lock from the stored value, and the type combo's edit handler resets it
 * when the user picks a new type, clearing the description if the type is anything else.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
    public partial class DrugKekResultForm : AKUZDataForm
    {
        private DRUG_KEK_RESULT DrugKekResult { get { return (DRUG_KEK_RESULT)DataObjectAtPath; } }

        public DrugKekResultForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its data path before Connect registers it with the form.
            BeginTimeVCLibDateBox.SetDataPath(REK_EXPERTISE.siaBeginTime);
            // Overrides the designer's true value for this time box before it is connected.
            BeginTimeVCLibDateBox.EditTextInShortDateFromat = false;
            Connect(BeginTimeVCLibDateBox);
            ExpertiseCharacteristicsDbcComboBoxTbl.SetDataPath(DRUG_KEK_RESULT.sichExpertiseType);
            Connect(ExpertiseCharacteristicsDbcComboBoxTbl);
            ResultDbcComboBoxTbl.SetDataPath(DRUG_KEK_RESULT.sichResult);
            Connect(ResultDbcComboBoxTbl);
            DrugKekResultMedicamentssDbcListView2.SetDataPath(new Path(DRUG_KEK_RESULT.sicDrugKekResultMedicamentss));
            Connect(DrugKekResultMedicamentssDbcListView2);
            DescrTextBox.SetDataPath(new Path(DRUG_KEK_RESULT.siaDescr));
            Connect(DescrTextBox);
            AnnotationBox.SetDataPath(new Path(REK_EXPERTISE.siaAnnotation));
            Connect(AnnotationBox);
            AchievementofresultBox.SetDataPath(new Path(REK_EXPERTISE.siaAchievementofresult));
            Connect(AchievementofresultBox);
        }

        public override void RefreshData()
        {
            // A null type or any code but 6 locks the box: 6 leaves it editable, while 3 or null
            // makes it read-only; the lock is set before base.RefreshData runs.
            DescrTextBox.ForceReadOnly = DrugKekResult.ExpertiseType.IsNull || DrugKekResult.ExpertiseType.Value != 6;
            
            base.RefreshData();
        }

        private void ExpertiseCharacteristicsDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // Picking a type other than 6 drops the stored description, so text entered under type
            // 6 is not kept under another type.
            if (DrugKekResult.ExpertiseType.Value != 6)
            {
                DrugKekResult.Descr.IsNull = true;
                DescrTextBox.ForceReadOnly = true;
            }
            else
            {
                DescrTextBox.ForceReadOnly = false;
            }
            // Only this box is refreshed, so it shows the cleared value and the new lock.
            DescrTextBox.RefreshData();
        }
    }
}

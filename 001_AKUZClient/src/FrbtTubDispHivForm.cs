/*
 * Edits one FRBT_TUB_DISP_HIV record. Each control is bound to an attribute path of that record
 * and connected to the form. Secondary diseases are added through a modal multi-select list that
 * hides the diseases already attached.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Common.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Client.CustomControls;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.UI.Menu;


using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class FrbtTubDispHivForm : AKUZDataForm
    {
        public FrbtTubDispHivForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control first gets its attribute path and is then connected to the form. The
        /// creator institution control binds two inner controls: one to the raw attribute and one
        /// to the linked record.
        /// </summary>
        protected override void CustomInitControls()
        {

            CreatorMoOidMdr308Control.MoIdDbcTextBox.SetDataPath(FRBT_TUB_DISP_HIV.siaCreatorMoOid);
            this.Connect(CreatorMoOidMdr308Control.MoIdDbcTextBox);
            CreatorMoOidMdr308Control.MoIdAsMdr308VCLibLinkBox.SetDataPath(FRBT_TUB_DISP_HIV.sipCreatorMoOidAsMdr308);
            this.Connect(CreatorMoOidMdr308Control.MoIdAsMdr308VCLibLinkBox);
            HivAdditionsDbcListView.SetDataPath(FRBT_TUB_DISP_HIV.sicFrbtTubDispHivAdditions);
            this.Connect(HivAdditionsDbcListView);
            DirectionDateVCLibDateBox.SetDataPath(FRBT_TUB_DISP_HIV.siaDirectionDate);
            this.Connect(DirectionDateVCLibDateBox);
            LabNumDbcTextBox.SetDataPath(FRBT_TUB_DISP_HIV.siaLabNum);
            this.Connect(LabNumDbcTextBox);
            PositiveDbcCheckBox.SetDataPath(FRBT_TUB_DISP_HIV.siaPositive);
            this.Connect(PositiveDbcCheckBox);
            ResultDateVCLibDateBox.SetDataPath(FRBT_TUB_DISP_HIV.siaResultDate);
            this.Connect(ResultDateVCLibDateBox);
            HivStageIdVCLibLinkBox.SetDataPath(FRBT_TUB_DISP_HIV.sipHivStageId);
            this.Connect(HivStageIdVCLibLinkBox);
            Cd4CountAKUZNumBox.SetDataPath(FRBT_TUB_DISP_HIV.siaCd4Count);
            this.Connect(Cd4CountAKUZNumBox);
            LymphocyteCountAKUZNumBox.SetDataPath(FRBT_TUB_DISP_HIV.siaLymphocyteCount);
            this.Connect(LymphocyteCountAKUZNumBox);
        }

        private FRBT_TUB_DISP_HIV FrbtTubDispHiv
        {
            // This is a direct cast, so a bound object of another type throws, while null passes
            // through as null.
            get { return (FRBT_TUB_DISP_HIV)DataObjectAtPath; }
        }

        private void HivAdditionsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Collects the EhrRusID of every addition already on the record, so the picker can
            // leave those diseases out.
            LexemList ll = new LexemList();

            // Заполняем лист вторичными заболеваниями, которые не надо открывать в ФВ
            foreach (FRBT_TUB_DISP_HIV_ADDITION inc in FrbtTubDispHiv.FrbtTubDispHivAdditions)
            {
                ll.Add(new ConstOperand(inc.HivAddition.EhrRusID.Value)
                );
            }

            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_NJCTSKL9TG";
            parameters.SaveListState = false;

            // The filter is built only when something is attached; with no additions, the list
            // shows every entry. For example, attached IDs 5 and 7 give NotIn(5, 7), which hides
            // both.
            if (ll.Count > 0)
            {
                parameters.HiddenFilterLexem = new Criterion(new Path(EHR_RUS_NJCTSKL9TG.siaEhrRusID), ll, CriterionOperator.NotIn, true);

            }

            // Only the display name is fetched, which is what the list view shows for each chosen
            // row.
            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(BaseObject.SSDisplayName);

            QueryResult qr = OpenListProcess.OpenListModalMultiSelect(parameters);

            // If nothing was picked, the record stays unchanged. Otherwise each pick becomes a new
            // child addition, the list is redrawn and the form is marked as changed.
            if (qr.Count > 0)
            {
                foreach (BaseObject o in qr)
                {
                    EHR_RUS_NJCTSKL9TG newDefect = (EHR_RUS_NJCTSKL9TG)o;
                    FRBT_TUB_DISP_HIV_ADDITION a = (FRBT_TUB_DISP_HIV_ADDITION)FrbtTubDispHiv.FrbtTubDispHivAdditions.AddNewChild();
                    a.HivAddition = newDefect;
                }

                HivAdditionsDbcListView.RefreshData();
                SetDirty();
            }

            
        }


}
}

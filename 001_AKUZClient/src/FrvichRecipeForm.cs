/*
 * Binds a three-tab recipe editing form to a FRVICH_RECIPE object and hands new recipes to the
 * "SendFRVICHHivRecipeProcess" process. CustomInitControls ties each control to a recipe attribute
 * path. Three link boxes also fetch one extra attribute, which is used to fill a paired plain
 * identifier field. The link boxes and search panels work in pairs. Picking an object in a link
 * box copies its oid or SNILS into the identifier text box. Clicking the search panel next to it
 * looks the object up from the stored identifier and puts it back into the link box.
 */
using PriteTra.UI;
using System;
using System.Windows.Forms;
using PriteTra.Common.Fields;
using VCLib.Entities;
using PriteTra.Expression;
using EHR.Entities;
using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Client
{
    public partial class FrvichRecipeForm : AKUZDataForm
    {
        /// <summary>
        /// Returns null when the object at the form's data path is not a FRVICH_RECIPE.
        /// </summary>
        private FRVICH_RECIPE FrvichRecipe
        {
            get { return DataObjectAtPath as FRVICH_RECIPE; }
        }

        public FrvichRecipeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control receives its attribute path before Connect is called. The link boxes also
        /// receive their FetchAttributes before Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            IssueDateVCLibDateBox.SetDataPath(FRVICH_RECIPE.siaIssueDate);
            Connect(IssueDateVCLibDateBox);
            RecipeSerialDbcTextBox.SetDataPath(FRVICH_RECIPE.siaRecipeSerial);
            Connect(RecipeSerialDbcTextBox);
            RecipeNumberDbcTextBox.SetDataPath(FRVICH_RECIPE.siaRecipeNumber);
            Connect(RecipeNumberDbcTextBox);
            DoseCountAKUZNumBox.SetDataPath(FRVICH_RECIPE.siaDoseCount);
            Connect(DoseCountAKUZNumBox);
            DailyCountAKUZNumBox.SetDataPath(FRVICH_RECIPE.siaDailyCount);
            Connect(DailyCountAKUZNumBox);
            DayCountAKUZNumBox.SetDataPath(FRVICH_RECIPE.siaDayCount);
            Connect(DayCountAKUZNumBox);
            DeliveryDateVCLibDateBox.SetDataPath(FRVICH_RECIPE.siaDeliveryDate);
            Connect(DeliveryDateVCLibDateBox);
            BeginDateVCLibDateBox.SetDataPath(FRVICH_RECIPE.siaBeginDate);
            Connect(BeginDateVCLibDateBox);
            EndDateVCLibDateBox.SetDataPath(FRVICH_RECIPE.siaEndDate);
            Connect(EndDateVCLibDateBox);
            FactEndDateVCLibDateBox.SetDataPath(FRVICH_RECIPE.siaFactEndDate);
            Connect(FactEndDateVCLibDateBox);
            PersonIdDbcTextBox.SetDataPath(FRVICH_RECIPE.siaPersonId);
            Connect(PersonIdDbcTextBox);
            MoIdDbcTextBox.SetDataPath(FRVICH_RECIPE.siaMoId);
            Connect(MoIdDbcTextBox);
            PharmacyIdDbcTextBox.SetDataPath(FRVICH_RECIPE.siaPharmacyId);
            Connect(PharmacyIdDbcTextBox);
            DosageIdVCLibLinkBox.SetDataPath(FRVICH_RECIPE.sipDosageId);
            Connect(DosageIdVCLibLinkBox);
            FrvichHivRecipeReleasedsDbcListView2.SetDataPath(new Path(FRVICH_RECIPE.sicFrvichHivRecipeReleaseds));
            Connect(FrvichHivRecipeReleasedsDbcListView2);
            DrugFormIdVCLibLinkBox.SetDataPath(FRVICH_RECIPE.sipDrugFormId);
            Connect(DrugFormIdVCLibLinkBox);
            DeseaseIdVCLibLinkBox.SetDataPath(FRVICH_RECIPE.sipDeseaseId);
            Connect(DeseaseIdVCLibLinkBox);
            MnnIdVCLibLinkBox.SetDataPath(FRVICH_RECIPE.sipMnnId);
            Connect(MnnIdVCLibLinkBox);
            CancelReasonIdVCLibLinkBox.SetDataPath(FRVICH_RECIPE.sipCancelReasonId);
            Connect(CancelReasonIdVCLibLinkBox);
            NoteDbcTextBox.SetDataPath(FRVICH_RECIPE.siaNote);
            Connect(NoteDbcTextBox);
            IsTheraphyResistenceDbcCheckBox.SetDataPath(FRVICH_RECIPE.siaIsTheraphyResistence);
            Connect(IsTheraphyResistenceDbcCheckBox);
            MoIdAsMdr308VCLibLinkBox.SetDataPath(FRVICH_RECIPE.sipMoIdAsMdr308);
            // The oid fetched here is the value MoIdAsMdr308VCLibLinkBox_OnEdited copies into
            // MoId. Each link box gets its own new PathsCollection instance.
            PathsCollection pc = new PathsCollection();
            pc.Add(EHR_RUS_MDR308.siaoid);
            MoIdAsMdr308VCLibLinkBox.FetchAttributes = pc;
            Connect(MoIdAsMdr308VCLibLinkBox);
            PersonIdAsWorkerVCLibLinkBox.SetDataPath(FRVICH_RECIPE.sipPersonIdAsWorker);
            pc = new PathsCollection();
            // SNILS is fetched so that PersonIdAsWorkerVCLibLinkBox_OnEdited can derive PersonId
            // from it.
            pc.Add(new PriteTra.Expression.Path(WORKER.siaSnils));
            PersonIdAsWorkerVCLibLinkBox.FetchAttributes = pc;
            Connect(PersonIdAsWorkerVCLibLinkBox);
            PharmacyIdAsMdr308VCLibLinkBox.SetDataPath(FRVICH_RECIPE.sipPharmacyIdAsMdr308);
            pc = new PathsCollection();
            pc.Add(EHR_RUS_MDR308.siaoid);
            PharmacyIdAsMdr308VCLibLinkBox.FetchAttributes = pc;
            Connect(PharmacyIdAsMdr308VCLibLinkBox);
        }

        /// <summary>
        /// Sending happens only while IsNewObj is true. Because &amp;&amp; short-circuits, the
        /// confirmation dialog appears only for new recipes. Answering No leaves the recipe flagged
        /// new, so it can be sent on a later save.
        /// </summary>
        protected override void Save()
        {
            if (this.FrvichRecipe.IsNewObj.Value && MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?", "Отправка данных",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                SendFrvichRecipe();
        }

        private void SendFrvichRecipe()
        {
            FRVICH_RECIPE recipe = (FRVICH_RECIPE)FrvichRecipe.Clone();
            // The process is given the result of Clone rather than the form's bound object.
            Process process = new Process("SendFRVICHHivRecipeProcess", recipe);
            ProcessOutput outcomes = process.Run();
            // A null output changes nothing. An "error" entry is shown and also keeps IsNewObj
            // true, so the send can be retried. Only an output without an error marks the recipe
            // as no longer new, and later Save calls then skip sending.
            if (outcomes != null)
            {
                string error = outcomes["error"] as string;
                if (error != null)
                {
                    MessageBox.Show(error, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                FrvichRecipe.IsNewObj.Value = false;
                string message = outcomes["message"] as string;
                if (message != null)
                {
                    MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Copies the chosen organization's oid into MoId and refreshes MoIdDbcTextBox to show it.
        /// When the link is cleared to null, MoId keeps its old value.
        /// </summary>
        private void MoIdAsMdr308VCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (FrvichRecipe.MoIdAsMdr308 != null)
            {
                this.FrvichRecipe.MoId.Value = this.FrvichRecipe.MoIdAsMdr308.oid.Value;
                MoIdDbcTextBox.RefreshData();
            }
        }

        private void PersonIdAsWorkerVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (FrvichRecipe.PersonIdAsWorker != null)
            {
                // The SNILS is normalized by stripping hyphens and spaces, so "123-456-789 01"
                // becomes "12345678901". The ?. makes a null Snils yield a null PersonId.
                this.FrvichRecipe.PersonId.Value = this.FrvichRecipe.PersonIdAsWorker.Snils.Value?.Replace("-", string.Empty).Replace(" ", string.Empty);
                PersonIdDbcTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Reverse lookup: fetches the EHR.EHR_RUS_MDR308 object whose oid equals MoId and shows it
        /// in the link box. Nothing happens when MoId is null.
        /// </summary>
        private void FindMoIdPanel_Click(object sender, EventArgs e)
        {
            if (!this.FrvichRecipe.MoId.IsNull)
            {
                FrvichRecipe.MoIdAsMdr308 = (EHR_RUS_MDR308) VCLibDataObject.GetObject("EHR.EHR_RUS_MDR308",
                    new Criterion(EHR_RUS_MDR308.siaoid, new ConstOperand(FrvichRecipe.MoId.Value)), null, false, false);
                MoIdAsMdr308VCLibLinkBox.RefreshData();
            }
        }

        /// <summary>
        /// Finds the WORKER by the stored PersonId through GetWORKERBySNILS. Nothing happens when
        /// PersonId is null.
        /// </summary>
        private void FindPersonIdPanel_Click(object sender, EventArgs e)
        {
            if (!this.FrvichRecipe.PersonId.IsNull)
            {
                FrvichRecipe.PersonIdAsWorker = WORKER.GetWORKERBySNILS(FrvichRecipe.PersonId.Value);
                PersonIdAsWorkerVCLibLinkBox.RefreshData();
            }
        }


        /// <summary>
        /// Same lookup as FindMoIdPanel_Click, but keyed on PharmacyId and assigned to
        /// PharmacyIdAsMdr308.
        /// </summary>
        private void FindPharmacyIdPanel_Click(object sender, EventArgs e)
        {
            if (!this.FrvichRecipe.PharmacyId.IsNull)
            {
                FrvichRecipe.PharmacyIdAsMdr308 = (EHR_RUS_MDR308) VCLibDataObject.GetObject("EHR.EHR_RUS_MDR308",
                    new Criterion(EHR_RUS_MDR308.siaoid, new ConstOperand(FrvichRecipe.PharmacyId.Value)), null, false, false);
                PharmacyIdAsMdr308VCLibLinkBox.RefreshData();
            }
        }

        /// <summary>
        /// Mirror of MoIdAsMdr308VCLibLinkBox_OnEdited for the pharmacy: copies the chosen object's
        /// oid into PharmacyId and refreshes its text box.
        /// </summary>
        private void PharmacyIdAsMdr308VCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (FrvichRecipe.PharmacyIdAsMdr308 != null)
            {
                this.FrvichRecipe.PharmacyId.Value = this.FrvichRecipe.PharmacyIdAsMdr308.oid.Value;
                PharmacyIdDbcTextBox.RefreshData();
            }
        }
    }
}

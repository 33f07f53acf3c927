/*
 * Edits one FRVICH_HIV_DISP_STAGE record and submits it through a named server process. The doctor
 * is held twice: as a raw PersonId text value and as a linked WORKER. FindPersonIdPanel_Click goes
 * from text to worker, and PersonIdAsWorkerDbcLinkBox2_OnEdited goes from worker back to text.
 * Save routes to SendFrvichHivDispStage, whose success clears IsNewObj, and RefreshData snapshots
 * StageDate into PrevStageDate once in update context.
 */
using System;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Expression;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.Expression;

using VCLib.Common;
using VCLib.Entities;
using VCLib.Client;

using STOR.Entities;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class FrvichHivDispStageForm : AKUZDataForm
    {
        private FRVICH_HIV_DISP_STAGE FrvichHivDispStage
        {
            get { return (FRVICH_HIV_DISP_STAGE)DataObjectAtPath; }
        }

        /// <summary>
        /// Guards the one-time snapshot in RefreshData; only a refresh in update context clears it.
        /// </summary>
        private bool firstRefresh = true;

        public FrvichHivDispStageForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            StageIdVCLibLinkBox.SetDataPath(FRVICH_HIV_DISP_STAGE.sipStageId);
            Connect(StageIdVCLibLinkBox);

            StageDateVCLibDateBox.SetDataPath(FRVICH_HIV_DISP_STAGE.siaStageDate);
            Connect(StageDateVCLibDateBox);

            PersonIdDbcTextBox.SetDataPath(FRVICH_HIV_DISP_STAGE.siaPersonId);
            Connect(PersonIdDbcTextBox);

            PersonIdAsWorkerDbcLinkBox2.SetDataPath(FRVICH_HIV_DISP_STAGE.sipPersonIdAsWorker);
            // Fetching Snils with the linked worker lets PersonIdAsWorkerDbcLinkBox2_OnEdited read
            // it.
            PersonIdAsWorkerDbcLinkBox2.FetchAttributes = new PathsCollection(
                new Path(WORKER.siaSnils));
            Connect(PersonIdAsWorkerDbcLinkBox2);
        }

        protected override void Save()
        {
            // An unsent record is offered for adding even with no edits; returning here skips the
            // dirty check for either answer.
            if (FrvichHivDispStage.IsNewObj.Value == true)
            {
                if (MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?", "Отправка данных",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    SendFrvichHivDispStage();
                }
                return;
            }

            // An already sent record is resent only when the form has unsaved changes.
            if (this.IsDirty)
            {
                if (MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?", "Обновление данных",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    SendFrvichHivDispStage();
                }
            }
        }

        public override void RefreshData()
        {
            base.RefreshData();

            if (this.Context == "UpdateContext")
            {
                if (firstRefresh == true)
                {
                    // Keeps the loaded StageDate in PrevStageDate before the user can change it;
                    // later refreshes leave it alone.
                    FrvichHivDispStage.PrevStageDate.Value = FrvichHivDispStage.StageDate.Value;
                    firstRefresh = false;
                }
            }
        }

        /// <summary>
        /// Отправить данные в системе ФРВИЧ
        /// </summary>
        private void SendFrvichHivDispStage()
        {
            FRVICH_HIV_DISP_STAGE frvichHivDispStage = (FRVICH_HIV_DISP_STAGE)FrvichHivDispStage.Clone();

            Process process = new Process("SendFRVICHHivDispStageProcess", frvichHivDispStage);
            ProcessOutput po = process.Run();
            if (po != null)
            {
                // On an "error" entry, IsNewObj stays set, so the next Save offers to add again; a
                // null output also changes nothing.
                string error = po["error"] as string;
                if (error != null)
                {
                    MessageBox.Show(error, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The next Save now takes the update branch.
                FrvichHivDispStage.IsNewObj.Value = false;

                string message = po["message"] as string;
                if (message != null)
                {

                    MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void FindPersonIdPanel_Click(object sender, EventArgs e)
        {
            // Finds the worker by the typed PersonId; with PersonId empty the click does nothing.
            if (FrvichHivDispStage.PersonId.IsNull == false)
            {
                FrvichHivDispStage.PersonIdAsWorker = WORKER.GetWORKERBySNILS(FrvichHivDispStage.PersonId.Value);
                PersonIdAsWorkerDbcLinkBox2.RefreshData();
            }
        }

        private void PersonIdAsWorkerDbcLinkBox2_OnEdited(object sender, EventArgs e)
        {
            if (FrvichHivDispStage.PersonIdAsWorker != null)
            {
                string snils = FrvichHivDispStage.PersonIdAsWorker.Snils.Value;
                if (snils != null)
                {
                    // Removes separators so the text box gets the bare value, e.g. "123-456-789
                    // 01" becomes "12345678901".
                    snils = snils.Replace(" ", string.Empty).Replace("-", string.Empty);
                }

                // A null Snils is written through as null and clears PersonId; a cleared link
                // (null worker) leaves PersonId as it was.
                FrvichHivDispStage.PersonId.Value = snils;

                PersonIdDbcTextBox.RefreshData();
            }
        }
    }
}

/*
 * Edits one FRVICH_HIV_DISP_HOSP record and submits it through a named server process rather than
 * a plain save. The organisation and the final diagnosis are each held twice: as a raw value in a
 * text box and as a linked object in a link box. The panel click handlers go from text to object,
 * and the OnEdited handlers go from object to text. Save routes to SendFrvichHivDispHosp, whose
 * success clears IsNewObj so the next save is an update. RefreshData snapshots BeginDate into
 * PrevBeginDate once in update context.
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
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class FrvichHivDispHospForm : AKUZDataForm
    {
        /// <summary>
        /// Cast again from DataObjectAtPath on every access, so it follows whatever object is
        /// currently bound; a non-null object of another type throws InvalidCastException.
        /// </summary>
        private FRVICH_HIV_DISP_HOSP FrvichHivDispHosp
        {
            get { return (FRVICH_HIV_DISP_HOSP)DataObjectAtPath; }
        }

        /// <summary>
        /// Guards the one-time snapshot in RefreshData; it is cleared only by a refresh that runs
        /// in update context.
        /// </summary>
        private bool firstRefresh = true;

        public FrvichHivDispHospForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            MoOidAsMdr308VCLibLinkBox.SetDataPath(FRVICH_HIV_DISP_HOSP.sipMoOidAsMdr308);
            Connect(MoOidAsMdr308VCLibLinkBox);

            MoOidDbcTextBox.SetDataPath(FRVICH_HIV_DISP_HOSP.siaMoOid);
            Connect(MoOidDbcTextBox);

            BeginDateVCLibDateBox.SetDataPath(FRVICH_HIV_DISP_HOSP.siaBeginDate);
            Connect(BeginDateVCLibDateBox);

            EndDateVCLibDateBox.SetDataPath(FRVICH_HIV_DISP_HOSP.siaEndDate);
            Connect(EndDateVCLibDateBox);

            FinalMkbAsMkb308VCLibLinkBox.SetDataPath(FRVICH_HIV_DISP_HOSP.sipFinalMkbAsMkb308);

            // Fetching MKB_CODE with the linked object lets FinalMkbAsMkb308VCLibLinkBox_OnEdited
            // read FinalMkbAsMkb308.MKB_CODE and copy it into FinalMkb.
            PathsCollection pathsCollection = new PathsCollection();
            pathsCollection.Add(EHR_RUS_MKB308.siaMKB_CODE);

            FinalMkbAsMkb308VCLibLinkBox.FetchAttributes = pathsCollection;

            Connect(FinalMkbAsMkb308VCLibLinkBox);

            FinalMkbDbcTextBox.SetDataPath(FRVICH_HIV_DISP_HOSP.siaFinalMkb);
            Connect(FinalMkbDbcTextBox);
        }

        protected override void Save()
        {
            // An unsent record is offered for adding even with no edits, and the return skips the
            // dirty check whether the user answers Yes or No.
            if (FrvichHivDispHosp.IsNewObj.Value == true)
            {
                if (MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?", "Отправка данных",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    SendFrvichHivDispHosp();
                }
                return;
            }

            // An already sent record is resent only when the form has unsaved changes; otherwise
            // Save does nothing.
            if (this.IsDirty)
            {
                if (MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?", "Обновление данных", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    SendFrvichHivDispHosp();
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
                    // Keeps BeginDate as loaded in PrevBeginDate, so the user can change BeginDate
                    // while the loaded value stays available; later refreshes do not overwrite it.
                    FrvichHivDispHosp.PrevBeginDate.Value = FrvichHivDispHosp.BeginDate.Value;
                    firstRefresh = false;
                }
            }
        }

        /// <summary>
        /// Отправить данные в системе ФРВИЧ
        /// </summary>
        private void SendFrvichHivDispHosp()
        {
            FRVICH_HIV_DISP_HOSP frvichHivDispHosp = (FRVICH_HIV_DISP_HOSP)FrvichHivDispHosp.Clone();

            Process process = new Process("SendFRVICHHivDispHospProcess", frvichHivDispHosp);
            ProcessOutput po = process.Run();
            if (po != null)
            {
                // An "error" entry is shown and returns before IsNewObj is touched, so the next
                // Save still takes the add branch; a null output likewise leaves IsNewObj
                // unchanged and shows nothing.
                string error = po["error"] as string;
                if (error != null)
                {
                    MessageBox.Show(error, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // After this, Save asks to update, and only when the form is dirty.
                FrvichHivDispHosp.IsNewObj.Value = false;

                string message = po["message"] as string;
                if (message != null)
                {
                    MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);                    
                }
            }
        }

        private void MoOidPanel_Click(object sender, EventArgs e)
        {
            // Reverse lookup from the typed MoOid to its linked object; with MoOid empty the click
            // does nothing.
            if (FrvichHivDispHosp.MoOid.IsNull == false)
            {                
                Criterion criterion = new Criterion(EHR_RUS_MDR308.siaoid, new ConstOperand(FrvichHivDispHosp.MoOid.Value));
                // Only NameEHR is fetched along with the record, which is enough for the link box
                // to display it.
                FrvichHivDispHosp.MoOidAsMdr308 = (EHR_RUS_MDR308)VCLibDataObject.GetObject("EHR.EHR_RUS_MDR308", criterion,
                    new PathsCollection(EHR_RUS_MDR308.siaNameEHR), false, false);
                MoOidAsMdr308VCLibLinkBox.RefreshData();
            }
        }

        private void FinalMkbPanel_Click(object sender, EventArgs e)
        {
            // Same reverse lookup for the diagnosis: finds the linked object from the typed
            // FinalMkb code, or does nothing when FinalMkb is empty.
            if (FrvichHivDispHosp.FinalMkb.IsNull == false)
            {
                FrvichHivDispHosp.FinalMkbAsMkb308 = EHR_RUS_MKB308.GetObjectByMKBCode(FrvichHivDispHosp.FinalMkb.Value);
                FinalMkbAsMkb308VCLibLinkBox.RefreshData();
            }
        }

        private void MoOidAsMdr308VCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // If the link is cleared, MoOid keeps its previous value rather than being emptied.
            if (FrvichHivDispHosp.MoOidAsMdr308 != null)
            {
                FrvichHivDispHosp.MoOid.Value = FrvichHivDispHosp.MoOidAsMdr308.oid.Value;
                MoOidDbcTextBox.RefreshData();
            }
        }

        private void FinalMkbAsMkb308VCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // If the link is cleared, FinalMkb keeps its previous code.
            if (FrvichHivDispHosp.FinalMkbAsMkb308 != null)
            {
                FrvichHivDispHosp.FinalMkb.Value = FrvichHivDispHosp.FinalMkbAsMkb308.MKB_CODE.Value;
                FinalMkbDbcTextBox.RefreshData();
            }
        }
    }
}

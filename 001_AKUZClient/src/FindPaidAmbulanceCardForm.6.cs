/*
 * Part of the paid ambulance-card search form that handles actions on the currently selected Card
 * and the entry list. Remote entry loads the patient's legal address, checks it, and then opens a
 * new remote-direction entity built around the card. Deleting an entry asks the user to save any
 * unsaved changes first and to give a reason. After a deletion, or after a discount operation that
 * returns an object, the form calls DoRefresh. The anonymous-card button and the F3 key on
 * DogovortextBox each replace Card with the card the user picked or created.
 */
using VCLib.Extensions.WinForms;
namespace AKUZ.Client
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Data;
    using PriteTra.Expression;
    using PriteTra.Common;
    using PriteTra.Common.UI;
    using PriteTra.Entities;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.Client;
    using VCLib.Reporting;
    using VCLib.Common;
    using VCLib.Extensions.WinForms;
    using VCLib.Extensions.Enums.Enums;
    using VCLib.Extensions.BaseObject;
    using AKUZ.Entities;
    using AKUZ.Processes;
    using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
    using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
    /// <summary>
    /// Форма для поиска амбулаторной карты.
    /// </summary>
    public partial class FindPaidAmbulanceCardForm : FindAmbulanceCardFormBase
    {
        private void RemoteEntry()
        {
            AMBULANCE_CARD card = Card;
            // The fetch paths are set before Fetch so that the city code and name, the street name
            // and Location of the patient's legal address are loaded for the checks below.
            card.FetchAttributes = new PathsCollection();
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaCode));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaName));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
            card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation));
            Card.Fetch();
            // Without a city, or with a city whose code is empty, the method stops after the
            // warning and no remote-direction entity is created.
            if (Card.Patient.AddressLegal.City == null || Card.Patient.AddressLegal.City.Code.IsEmpty)
            {
                MessageBox.Show("В адресе по прописке не указан населенный пункт, либо не соответствует справочнику.",
                    "Удаленная запись", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A street is required only when Location is 0. For any other Location value the
            // street check is skipped.
            if (Card.Patient.AddressLegal.Location.Value == 0)
            {
                if (Card.Patient.AddressLegal.Street == null || Card.Patient.AddressLegal.Street.Name.IsEmpty)
                {
                    MessageBox.Show("В адресе по прописке не указана улица.",
                        "Удаленная запись", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            LOCAL_REMOTE_DIRECTION entity = (LOCAL_REMOTE_DIRECTION)BaseObject.GetInstance("AKUZ.LOCAL_REMOTE_DIRECTION", true);
            // Only the date part of the configured current time is kept, so the time of day is
            // dropped.
            entity.Date.Value = LocalConfiguration.GetDateTime().Date;
            entity.LocalDirections = (LOCAL_DIRECTIONS)entity.Apartment.GetInstance("AKUZ.LOCAL_DIRECTIONS", Guid.Empty);
            // All four LPU and branch fields start as empty strings.
            entity.LocalDirections.LpuCode.Value = string.Empty;
            entity.LocalDirections.LpuName.Value = string.Empty;
            entity.LocalDirections.BranchCode.Value = string.Empty;
            entity.LocalDirections.BranchName.Value = string.Empty;
            // The card is attached through GetTheSame with the entity's Apartment, the same
            // Apartment that LocalDirections was created from.
            entity.AmbulanceCard = Card.GetTheSame(entity.Apartment);
            OpenFormProcess.Run(entity, true, "registry", this);
        }

        private void EntryAddButton_Click(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // (0, Height) is the control's bottom-left corner. After conversion to screen
            // coordinates, the menu opens directly under the button.
            Point p = new Point(0, c.Height);
            p = c.PointToScreen(p);
            EntryAddMenuStrip.Show(p);
        }

        private bool ShowSaveDialog()
        {
            // If the user picks Cancel, the method returns false and DoSave is not called.
            if (DialogResult.Cancel == MessageBox.Show("Необходимо сохранить данные.Продолжить?", "Подтверждение", MessageBoxButtons.OKCancel))
                return false;
            DoSave();
            return true;
        }

        private void EntryListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            ENTRY_BASE en = this.EntryListView.SelectedObject as ENTRY_BASE;
            if (en != null)
            {
                // With unsaved changes, deletion goes ahead only if the user agrees to save first.
                // Clean data skips the prompt.
                if (IsDirty && !ShowSaveDialog()) 
                    return;
                DeleteReasonForm reasonForm = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);
                // Deletion runs only after the reason dialog closes with OK. The typed reason text
                // and its TypeDeleteReason are passed to the process.
                if (reasonForm.ShowDialog() == DialogResult.OK)
                    PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(en.GetTheSame(), true, 1, null, reasonForm.ReasonTextBox.Text, reasonForm.TypeDeleteReason, null, null)
                        .Run();
            }
        }

        private void EntryListView_OnDeleted(object sender, DbcListViewEventArgs e)
        {
            // The list is reloaded after a completed deletion.
            DoRefresh();
        }

        private void Discontbutton_Click(object sender, EventArgs e)
        {
            if (Card != null)
            {
                var process = new VCLib.Common.Process("OpenDiscountOperation", Card);
                // The view is refreshed only when the operation returns a BaseObject as its
                // default result. Any other result leaves the form as it is.
                if (process.Run()["UIProcessParameters.DefaultResult"] is BaseObject)
                    DoRefresh();
            }
        }

        private void NewAmonimbutton_Click(object sender, EventArgs e)
        {
            // Nothing happens while timer1 is enabled and a Card is already selected.
            if (timer1.Enabled && Card != null)
                return;
            try
            {
                if (MessageBox.Show("Создать карту для анонимного пациента?\r\nРекомендуем проверить наличие действующей карты по номеру", "Добавление анонимного пациента", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {

                    AMBULANCE_CARD card = (AMBULANCE_CARD)BaseObject.GetInstance("AKUZ.AMBULANCE_CARD", true);
                    PATIENT pat = (PATIENT)card.Apartment.GetInstance("AKUZ.PATIENT", true);
                    EnumHolder enums = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);

                    // The patient's DocType is taken from the form's EnumHolder by key 99 and
                    // resolved in the patient's Apartment.
                    pat.DocType = enums["DocType", 99, pat.Apartment];

                    card.Number.Value = Entities.GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD",
                        LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                        LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                        LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);

                    if (PaidServicesClientModule.IsLoaded() && PaidServicesClientModule.sstatus != null)
                        pat.SocialStatus = PaidServicesClientModule.sstatus;

                    string temp = "";
                    // Only the digits of the generated number are kept. For example, "K-12/7"
                    // becomes "127".
                    for (int i = 0; i < card.Number.Value.Length; i++)
                        if (char.IsDigit(card.Number.Value[i]))
                            temp += card.Number.Value[i].ToString();

                    // Last and first names are the same placeholder: "А", then the digits, then
                    // the main LPU code. With digits "127" and code "05" that gives "А12705".
                    pat.LastName.Value = "А" + temp + LocalConfiguration.LpuMain.Code.Value;
                    pat.FirstName.Value = "А" + temp + LocalConfiguration.LpuMain.Code.Value;

                    // The card is added to the patient's AmbulanceCards before the form opens, so
                    // the new card form receives both the card and its patient.
                    pat.AmbulanceCards.Add(card);

                    Process newCardProcess = OpenFormProcess.Create(card, true, newCardFormContext);
                    newCardProcess.SetDataValue("entry", EntryBase);
                    // If the form returns anything other than an AMBULANCE_CARD, card becomes null
                    // and the current Card is left unchanged.
                    card = newCardProcess.Run()["UIProcessParameters.DefaultResult"] as AMBULANCE_CARD;
                    if (card != null) Card = card.GetTheSame();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void DogovortextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Return runs the search in the same way for any text in the box.
                    SearchCard(true);
                }


                else if (e.KeyCode == Keys.F3)
                {
                    StandardListFormParameters param = new StandardListFormParameters();
                    param.Entity = "AKUZ.PATIENT";
                    param.Context = CAPTION;
                    param.SaveListState = false;
                    // The patient list uses the same HiddenFilter as the form. The cards' LPU and
                    // death date are fetched along with each patient.
                    param.HiddenFilterLexem = HiddenFilter;
                    param.FetchAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                    param.FetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                    PATIENT pat = (PATIENT)OpenListProcess.OpenListModal(param);
                    // Card is replaced with the result of GetCard for the patient chosen in the
                    // modal list.
                    Card = GetCard(pat);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }

        }

        private void DogovortextBox_TextChanged(object sender, EventArgs e)
        {
            // The button is enabled only when the trimmed text has more than one space-separated
            // part. "Ivanov Ivan" enables it, but "Ivanov " trims to one part and disables it.
            if (this.DogovortextBox.Text.Trim().Split(' ').Length > 1)
                NewPatientButton.Enabled = true;
            else
                NewPatientButton.Enabled = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only during explicit disposal, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * A card-search form built on FindAmbulanceCardForm that, once a card is selected, lists the child
 * registrations (births) recorded against that card and lets the user create or open a perinatal
 * death certificate for one of them. RefreshData switches the card-dependent controls on or off,
 * rebuilds the list through GetEventCollection, then hands over to the base refresh. Activating a
 * row passes that row's CHILD_REGISTRATION to
 * MedicalCertificateOfDeathClientModule.CreateOrOpenPerinatalDc, merges back what it returns, and
 * refreshes. Both buttons open a clone of the card modally and, when the dialog returns a card,
 * replace Card with it and refresh. Save is overridden to do nothing.
 */
using System;
using System.Windows.Forms;

using AKUZ.Entities;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class PerinatalDeathFoundForm : FindAmbulanceCardForm
    {
        public PerinatalDeathFoundForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The card form context goes to the base search form; the other two arguments are only
        /// stored in fields by this constructor.
        /// </summary>
        public PerinatalDeathFoundForm(string newCardFormContext, int eventEntity, string eventFormContext)
            : base(newCardFormContext)
        {
            this.eventEntityIndex = eventEntity;
            this.eventFormContext = eventFormContext;
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            base.CustomInitControls();
            // Runs after the base setup so the base controls are already configured; hides the
            // new-patient button on this form.
            base.NewPatientButton.Visible = false;
        }

        public override void RefreshData()
        {
            // Everything that acts on the card is disabled while no card is selected; in that case
            // GetEventCollection does nothing, so the list keeps whatever rows it had.
            this.groupBox1.Enabled = (this.Card != null);
            this.editButton.Enabled = (this.Card != null);
            this.OpenCardButton.Enabled = (this.Card != null);
            this.GetEventCollection();
            base.RefreshData();
        }

        protected override void Save() { }

        private int eventEntityIndex;
        private string eventFormContext;

        #region Обращения пациентов

        //заполняет коллекцию обращений и отображает в таблице
        private void GetEventCollection()
        {
            if (this.Card != null)
            {
                // Cleared before refilling, so repeated refreshes do not duplicate rows.
                this.movEventlistView.Items.Clear();
                
                // выбираем роды, где АК совпадает с данной, по которой форма создавалась
                Criteria criteria = new Criteria();
                // Matches registrations whose movement's emergency event belongs to the current
                // ambulance card (path MOVEMENT.EmergencyEvent → EVENT_BASE.AmbulanceCard).
                criteria.Add(new Criterion(new Path(
                    AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(this.Card, null)));
                Query query = new Query("AKUZ.CHILD_REGISTRATION", criteria);
                // Only these attributes are fetched, and they are exactly the ones the
                // row-building loop below reads.
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.MOVEMENT.siaMedCardNumber));
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.MOVEMENT.siaMovementDate));
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.siaCloseDate));
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.CHILD_REGISTRATION.silPerinatalDeathCertificate));
                query.ReturnAttributes.Add(new Path(AKUZ.Entities.CHILD_REGISTRATION.sichChildNumber));
                QueryResult r = query.Run();

                if (r.Count > 0)
                {
                    foreach (AKUZ.Entities.CHILD_REGISTRATION c in r)
                    {
                        // Registrations without a medical card number are skipped and get no row.
                        if (!c.MedCardNumber.IsNull)
                        {
                            ListViewItem item = new ListViewItem();
                            item.Tag = c;
                            // Row text is the card number followed by the child number, e.g.
                            // number "1234" and child 2 give "1234(плод 2)".
                            item.Text = c.MedCardNumber.Value + "(плод " + c.ChildNumber.Value + ")";
                            item.SubItems.Add(c.MovementDate.Date.ToShortDateString());
                            // An open event with no close date shows "-" in the discharge column.
                            if (!c.EmergencyEvent.CloseDate.IsNull)
                                item.SubItems.Add(c.EmergencyEvent.CloseDate.Date.ToShortDateString());
                            else
                                item.SubItems.Add("-");
                            // The certificate column shows only whether a certificate is linked,
                            // not its details.
                            if (c.PerinatalDeathCertificate != null)
                                item.SubItems.Add("Есть");
                            else
                                item.SubItems.Add("Отсутствует");
                            this.movEventlistView.Items.Add(item);
                        }
                    }
                }
            }
        }

        //обработка нажатия по выбранному обращению из списка
        private void movEventlistView_ItemActivate(object sender, EventArgs e)
        {
            try
            {
                // Uses the first selected row, whose Tag holds the CHILD_REGISTRATION set in
                // GetEventCollection; a null result means no certificate came back.
                PERINATAL_DEATH_CERTIFICATE pdc = MedicalCertificateOfDeathClientModule.CreateOrOpenPerinatalDc((CHILD_REGISTRATION)this.movEventlistView.SelectedItems[0].Tag);
                // When a certificate is returned, its child registration is merged into the row's
                // tagged object before the form is refreshed.
                if (pdc != null)
                {
                    //вытаскиваем объект и загоняем в движение - титульник - в форме списка обращений
                     ((CHILD_REGISTRATION)this.movEventlistView.SelectedItems[0].Tag).MergeFrom(pdc.ChildRegistration);
                }
                this.DoRefresh();
            }
            catch (Exception ex)
            {
                // Any failure while opening the certificate or merging is passed to the shared
                // client exception handler instead of escaping the event.
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }
        #endregion
        #region Обработка кнопок
        private void OpenCardButton_Click(object sender, EventArgs e)
        {
            // Opens a clone in the "doctor" context, so edits touch Card only when the dialog
            // returns an AMBULANCE_CARD; cancelling leaves the current card as it was.
            AMBULANCE_CARD r = OpenFormProcess.OpenModal(this.Card.Clone(),"doctor") as AMBULANCE_CARD;
            if (r != null)
            {
                this.Card = r;
                this.DoRefresh();
            }
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            // Same pattern as OpenCardButton_Click, but opens the clone in the "MedicalCertDeath"
            // form context.
            AMBULANCE_CARD r = OpenFormProcess.OpenModal(this.Card.Clone(), "MedicalCertDeath") as AMBULANCE_CARD;
            if (r != null)
            {
                this.Card = r;
                this.DoRefresh();
            }
        }
        #endregion
    }
}

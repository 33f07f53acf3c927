/*
 * Binds the event date, purpose and passport-number controls to attributes of the event object,
 * and lets the user generate a passport number. GetRequiredAttributes adds the path to the LPU
 * code on the event's ambulance card, which button1_Click reads. The click handler combines that
 * code with the event year, stores the generated number, marks the form dirty and disables the
 * button.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Client.Components;
using PriteTra.Common.Db;

namespace AKUZ.Client
{
    public partial class MotherhoodEventForm : AKUZDataForm
    {
        private MOTHERHOOD_EVENT Event
        {
            get { return (MOTHERHOOD_EVENT)DataObjectAtPath; }
        }

        public MotherhoodEventForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EventPerposeComboBox.SetDataPath(EVENT_BASE.sipEventPerpose);
            Connect(EventPerposeComboBox);

            EventDateDTP.SetDataPath(EVENT_BASE.siaEventDate);
            Connect(EventDateDTP);

            PassportNumberDbcTextBox.SetDataPath(MOTHERHOOD_EVENT.siaPassportNumber);
            Connect(PassportNumberDbcTextBox);
        }

        public override void RefreshData()
        {
            // A stored number disables generation, and this method never re-enables the button.
            if (!Event.PassportNumber.IsNull)
            {
                button1.Enabled = false;
            }

            base.RefreshData();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuCode));
            return paths;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (!this.Event.EventDate.IsNull)
            {
                // Index 1 (the year) is written before index 0 (the LPU code), with no separator.
                var args = string.Format("{1}{0}", this.Event.AmbulanceCard.CardLpu.LpuCode.Value, this.Event.EventDate.Value.Year);
                this.Event.PassportNumber.Value = GEN_NUMBERS.GenerateNumber("AKUZ.MOTHERHOOD_EVENT", args).ToString();
                // The number is set directly on the object, so the form is flagged dirty and the
                // textbox is refreshed to show the new value.
                this.SetDirty();
                this.PassportNumberDbcTextBox.RefreshData();
                button1.Enabled = false;

            }
            else
            {
                MessageBox.Show("Дата обращения обязательное поле", "Получение номера карты", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

/*
 * Lets the user edit a patient's relative and exchange it with the register. The four text boxes
 * are bound to the record's name and phone fields. The address button edits a clone of the address
 * in a child form and merges the result back. The toolbar button loads the relative from the
 * register by full name and merges it into the bound record. Save sends a clone through a named
 * process, and RefreshData first records the original names once when in update context.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class FrbtPatientRelativeForm : AKUZ.Client.AKUZDataForm
	{
        /// <summary> Отношение </summary>
        private FRBT_PATIENT_RELATIVE FrbtPatientRelative
        {
            // Casts whatever object the form is bound to, so binding any other type throws
            // InvalidCastException on first access.
            get { return (FRBT_PATIENT_RELATIVE)base.DataObjectAtPath; }
        }

        /// <summary>
        /// Set to false after the first RefreshData in update context, so later refreshes after
        /// edits do not overwrite the saved original names.
        /// </summary>
        private bool firstRefresh = true;
        
        public FrbtPatientRelativeForm()
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            // Each box gets its field path before Connect, pairing it with that field of the bound
            // record.
            FirstNameDbcTextBox.SetDataPath(FRBT_PATIENT_RELATIVE.siaFirstName);
            Connect(FirstNameDbcTextBox);

            LastNameDbcTextBox.SetDataPath(FRBT_PATIENT_RELATIVE.siaLastName);
            Connect(LastNameDbcTextBox);

            PatronymicDbcTextBox.SetDataPath(FRBT_PATIENT_RELATIVE.siaPatronymic);
            Connect(PatronymicDbcTextBox);

            PhoneDbcTextBox.SetDataPath(FRBT_PATIENT_RELATIVE.siaPhone);
            Connect(PhoneDbcTextBox);
        }

        protected override void Save()
        {
            // Nothing is sent while the owning patient is still new. A new relative is added after
            // confirmation, and an existing one is sent only when the form has unsaved changes;
            // answering No sends nothing.
            if (!FrbtPatientRelative.FrbtPatient.IsNewObj.Value)
            {
                if (FrbtPatientRelative.IsNewObj.Value)
                {
                    DialogResult result = MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?",
                          "Отправка данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                        SendFRBTPatientRelative();
                }
                else
                {
                    if (IsDirty)
                    {
                        DialogResult result = MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?",
                              "Обновление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.Yes)
                            SendFRBTPatientRelative();
                    }
                }
            }//if
        }

        public override void RefreshData()
        {
            if ((Context == "UpdateContext")&&(firstRefresh))
            {
                // Copies the names as loaded so the previous values travel with the record when it
                // is later sent; the phone is not copied.
                FrbtPatientRelative.PrevFirstName.Value = FrbtPatientRelative.FirstName.Value;
                FrbtPatientRelative.PrevLastName.Value = FrbtPatientRelative.LastName.Value;
                FrbtPatientRelative.PrevPatronymic.Value = FrbtPatientRelative.Patronymic.Value;
                firstRefresh = false;
            }
            base.RefreshData();
        }

        private void OpenAddressFormButton_Click(object sender, EventArgs e)
        {
            // Creates an empty address when none exists, so the Clone below always has a source.
            if (FrbtPatientRelative.Address == null)
                FrbtPatientRelative.Address = (FRBT_ADDRESS)FrbtPatientRelative.Apartment.GetInstance("AKUZ.FRBT_ADDRESS", true);

            // The child form edits a copy, so a null result leaves the stored address unchanged.
            FRBT_ADDRESS addr = (FRBT_ADDRESS)FrbtPatientRelative.Address.Clone();

            var process = PriteTra.Processes.UI.OpenFormProcess.Create(
                addr, true, null, this, new PriteTra.Expression.Path(FRBT_PATIENT_RELATIVE.sipAddress));
            addr = process.Run()[process] as FRBT_ADDRESS;
            if (addr != null)
            {
                FrbtPatientRelative.Address.MergeFrom(addr);
                // Marks the form dirty so the IsDirty check in Save sees the address change.
                SetDirty();
                RefreshData();
            }
        }
		
		private void SendFRBTPatientRelative()
        {
            // The process receives a clone, so its work does not touch the bound record apart from
            // the flag set below.
            FRBT_PATIENT_RELATIVE ChildFRBTPatientRelative = (FRBT_PATIENT_RELATIVE)FrbtPatientRelative.Clone();
            var process = new VCLib.Common.Process("SendFRBTPatientRelativeProcess", ChildFRBTPatientRelative);
            var output = process.Run();

            if (output != null)
            {
                // An error reply is shown and ends the method before any message is read.
                var errorOutput = output["error"] as string;
                if (errorOutput != null)
                {
                    MessageBox.Show(errorOutput, "Федеральный регистр больных туберкулёзом", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                var messageOutput = output["message"] as string;
                if (messageOutput != null)
                {
                    MessageBox.Show(messageOutput, "Федеральный регистр больных туберкулёзом", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A message reply counts as accepted, so the relative stops being new and
                    // later saves ask to update instead of add.
                    FrbtPatientRelative.IsNewObj.Value = false;
                }
            }//if (output != null)
        }//private void SendFRBTPatientRelative()

        private void ReadOnePatientRelativeToolStripButton_Click(object sender, EventArgs e)
        {
            // Surname, first name and patronymic must all be filled to query the register; the
            // phone is not required.
            if ((!FrbtPatientRelative.FirstName.IsNull) 
                && (!FrbtPatientRelative.LastName.IsNull) && (!FrbtPatientRelative.Patronymic.IsNull))
            {
                FRBT_PATIENT_RELATIVE ChildFRBTPatientRelative = (FRBT_PATIENT_RELATIVE)FrbtPatientRelative.Clone();
                var process = new VCLib.Common.Process("LoadFRBTPatientRelativeProcess", ChildFRBTPatientRelative);
                var output = process.Run();

                var errorOutput = output["error"] as string;
                if (errorOutput != null)
                {
                    MessageBox.Show(errorOutput, "Федеральный регистр больных туберкулёзом", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The loaded record comes back keyed by the process object; when present it is
                // merged into the bound record and the controls are refreshed to show it.
                ChildFRBTPatientRelative = output[process] as FRBT_PATIENT_RELATIVE;
                if (ChildFRBTPatientRelative != null)
                {
                    FrbtPatientRelative.MergeFrom (ChildFRBTPatientRelative);
                    RefreshData();
                }
            }
            else
            {
                MessageBox.Show("Для запроса сведений о родственнике пациента из регистра" +
                    " необходимо заполнить поля: \n" +
                                "- Фамилия\n" +
                                "- Имя\n" +
                                "- Отчество", "Федеральный регистр больных туберкулёзом",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }//private void ReadOnePatientRelativeToolStripButton_Click

	}
}

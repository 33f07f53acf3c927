/*
 * Binds a patient link box, a read-only cell number box and a message box to the patient, cell
 * number and message of the edited SMS object. For a new SMS, RefreshData fills the combo box once
 * with the patient's mobile numbers, and editing the patient refills it. Choosing or typing a
 * number in the combo writes a cleaned copy into the SMS and refreshes the read-only box. A saved
 * SMS is shown with all inputs locked.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Client;
using PriteTra.UI;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client {
public partial class SMSForm : AKUZDataForm
    {
        /// <summary>
        /// Combo box item that keeps the raw number apart from its label; ToString returns the
        /// label because that is what the combo box shows.
        /// </summary>
        private class CellNumberItem
        {
            public string Number { get; private set; }

            public string DisplayText { get; private set; }

            public CellNumberItem(string number) : this(number, number) { }

            public CellNumberItem(string number, string displayText)
            {
                Number = number;
                DisplayText = displayText;
            }

            public override string ToString()
            {
                return DisplayText;
            }
        }
        /// <summary>
        /// Makes RefreshData fill the number list at most once; patient edits call SetCellPhones
        /// directly instead.
        /// </summary>
        private bool needRefresh = true;

        public SMSForm(string context)
        {
            this.Context = context;
            InitializeComponent();
        }

        /// <summary>
        /// Cast of the bound data object; a different object type throws InvalidCastException.
        /// </summary>
        private SMS SMS { get { return (SMS)DataObjectAtPath; } }

        protected override void CustomInitControls()
        {
            PatientLinkBox.SetDataPath(SMS.sipPatient);
            PatientLinkBox.FetchAttributes = new PathsCollection();
            // These paths are fetched with the patient because SetCellPhones reads phone numbers,
            // phone types, parents' mobile phones and filiation names.
            PatientLinkBox.FetchAttributes.Add(new Path(PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
            PatientLinkBox.FetchAttributes.Add(new Path(PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));
            PatientLinkBox.FetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.siaMobilePhone));
            PatientLinkBox.FetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.sipFiliation, VCLib.Entities.ENUMS.siaName));
            Connect(PatientLinkBox);

            CellNumberTextBox.SetDataPath(SMS.siaCellNumber);
            Connect(CellNumberTextBox);

            MessageTextBox.SetDataPath(SMS.siaMessage);
            Connect(MessageTextBox);
        }

        public override void RefreshData()
        {
            if (Context == "AmbulanceCardCommon")
            {
                PatientLinkBox.ForceReadOnly = true;
            }
            if (SMS.IsNew && needRefresh)
            {
                SetCellPhones();
                needRefresh = false;
            }
            if (!SMS.IsNew)
            {
                // A saved SMS shows its stored number and cannot be edited.
                CellNumberComboBox.Text = SMS.CellNumber.Value;
                CellNumberComboBox.Enabled = false;
                PatientLinkBox.ForceReadOnly = true;
                MessageTextBox.ForceReadOnly = true;
            }
            base.RefreshData();
        }

        private void SetCellPhones()
        {
            if (SMS.Patient != null)
            {
                // Runs only when a patient is set, so a null patient leaves the old items in
                // place.
                CellNumberComboBox.Items.Clear();
                foreach (PATIENT_PARENTS patient_parent in SMS.Patient.PatientParents)
                {
                    if (!patient_parent.MobilePhone.IsNull)
                    {
                        // Parents' phones come first, labelled with the filiation name, e.g.
                        // "89123456789 (Mother)".
                        CellNumberComboBox.Items.Add(new CellNumberItem(patient_parent.MobilePhone.Value, patient_parent.MobilePhone.Value + (patient_parent.Filiation != null ? " (" + patient_parent.Filiation.Name + ")" : string.Empty)));
                    }
                }
                foreach (PHONE_NUMBER phone in SMS.Patient.PhoneNumbers)
                {
                    if (!phone.Number.IsNull && phone.PhoneType.Value == AKUZ.Entities.PhoneType.Mobile)
                    {
                        CellNumberComboBox.Items.Add(new CellNumberItem(phone.Number.Value));
                    }
                }
                // Selecting the first item raises SelectedIndexChanged, which copies that number
                // into the SMS.
                if (CellNumberComboBox.Items.Count > 0) CellNumberComboBox.SelectedIndex = 0;
            }
        }

        private void CellNumberComboBox_TextUpdate(object sender, EventArgs e)
        {           
            try
            {
                var cni = CellNumberComboBox.SelectedItem as CellNumberItem;
                // The selected item's raw number wins over the visible label; typed text is used
                // when nothing is selected.
                var cn = cni != null ? cni.Number : CellNumberComboBox.Text;
                cn = cn.Replace("(", "").Replace(")", "").Replace(" ", "").Replace("-", "");
                // Keeps at most 12 characters, e.g. "+7 (912) 345-67-89" becomes "+79123456789"
                // after stripping, which is exactly 12.
                SMS.CellNumber.Value = cn.Substring(0, cn.Length < 12 ? cn.Length : 12);
                CellNumberTextBox.RefreshData();
                SetDirty();
            }
            catch(Exception ex)
            {
                // The handler serves both SelectedIndexChanged and TextUpdate, and errors go to
                // ExceptionHandler instead of leaving the event.
                ExceptionHandler.Catch(ex);
            }
        }

        private void PatientLinkBox_OnEdited(object sender, EventArgs e)
        {
            try
            {
                SetCellPhones();
            }
            catch(Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }         
        }
    }

}

/*
 * Shows the exception text stored in the bound retry object and offers three actions: open a copy
 * of its card note and merge back any returned edits, or set Status to 0 or 1 and close the form.
 */
using System.Windows.Forms;
using PriteTra.Processes.UI;
using AKUZ.Entities;


namespace AKUZ.Client
{
    public partial class MassSigningErrorForm : VCLib.Client.VCLibDataForm
    {
        public CARD_NOTE_SENDING_RETRY RetryObject
        {
            get { return (CARD_NOTE_SENDING_RETRY)DataObject; }
        }

        public MassSigningErrorForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            base.CustomInitControls();
            // Binding siaException to the read-only box and connecting it displays the stored
            // exception text from DataObject.
            ErrorTextDbcTextBox.SetDataPath(CARD_NOTE_SENDING_RETRY.siaException);
            Connect(ErrorTextDbcTextBox);
        }

        private void OpenButton_Click(object sender, System.EventArgs e)
        {
            // Editing a clone leaves the original untouched unless a CARD_NOTE is returned.
            CARD_NOTE cardNote = OpenFormProcess.Run(RetryObject.CardNote.Clone(), true, "emdr_other_folder_context") as CARD_NOTE;
            if (cardNote != null)
            {
                RetryObject.CardNote.MergeFrom(cardNote);
            }
        }

        private void RetryButton_Click(object sender, System.EventArgs e)
        {
            // Status is written before CloseFormProcess runs.
            RetryObject.Status.Value = 0; // повторить
            CloseFormProcess.Run(this);
        }

        private void SkipButton_Click(object sender, System.EventArgs e)
        {
            RetryObject.Status.Value = 1; // пропустить
            CloseFormProcess.Run(this);
        }
    }
}

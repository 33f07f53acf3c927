/*
 * A data form that shows one SENDING_DN record. CustomInitControls binds the send status, file
 * names, creation date, error text and correction user and date to data paths, and the designer
 * marks all of these controls read-only. RefreshData fills two link labels from related objects,
 * and GetRequiredAttributes asks for those objects to be loaded. Clicking a link opens the related
 * patient or DN form. Resending resets the status, stamps the current user and time, then saves
 * and refreshes.
 */
using System;
using System.Windows.Forms;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class SendingDnForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's bound object. RefreshData skips its own work when this is null.
        /// </summary>
        private SENDING_DN SendingDn
        {
            get { return (SENDING_DN)DataObjectAtPath; }
        }

		public	SendingDnForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
            SendStatusDbcComboBoxTbl.SetDataPath(SENDING_DN.sichSendStatus);
            Connect(SendStatusDbcComboBoxTbl);

		    FileNameDbcTextBox.SetDataPath(SENDING_DN.siaFileName);
            Connect(FileNameDbcTextBox);

		    CreateDateVCLibDateBox.SetDataPath(SENDING_DN.siaCreateDate);
            Connect(CreateDateVCLibDateBox);

		    ErrorStrDbcTextBox.SetDataPath(SENDING_DN.siaErrorStr);
            Connect(ErrorStrDbcTextBox);

		    ErrorFileNameDbcTextBox.SetDataPath(SENDING_DN.siaErrorFileName);
            Connect(ErrorFileNameDbcTextBox);

		    ErrorDateVcLibDateBox.SetDataPath(SENDING_DN.siaErrorFileDate);
            Connect(ErrorDateVcLibDateBox);

		    ModifyUserVCLibLinkBox.SetDataPath(SENDING_DN.sipModifyUser);
            Connect(ModifyUserVCLibLinkBox);

		    ModifyDateVCLibDateBox.SetDataPath(SENDING_DN.siaModifyDate);
            Connect(ModifyDateVCLibDateBox);
		}

		/// <summary>
		/// Adds the two related paths that RefreshData reads, so they are fetched along with the
		/// record's own attributes.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection columns = base.GetRequiredAttributes(context);
			columns.Add(new Path(
                SENDING_DN.sipDispanserisationInit,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siacFIO));
			columns.Add(new Path(SENDING_DN.sipDispanserisationInit, DISPANSERISATION_INIT.sichStatus));
			return columns;
		}

		public override void	RefreshData()
		{
            if (SendingDn != null)
            {
                PatientLabel.Text = SendingDn.GetAttributeAsString(new Path(
                    SENDING_DN.sipDispanserisationInit, 
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard, 
                    AMBULANCE_CARD.sipPatient, 
                    PATIENT.siacFIO));

                DNLinkLabel.Text = SendingDn.GetAttributeAsString(new Path(
                    SENDING_DN.sipDispanserisationInit, 
                    DISPANSERISATION_INIT.sichStatus));

                // Only send status value 2 enables resending. Any other value turns the button off
                // on each refresh, including the 0 written by a resend.
                ReSendButton.Enabled = (SendingDn.SendStatus.Value == 2);
            }

			base.RefreshData();
		}

        private void PatientLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the patient reached through the DN's ambulance card. The form is refreshed
            // only when Run returns a non-null result.
            PATIENT patient = SendingDn.DispanserisationInit.AmbulanceCard.Patient.GetTheSame();
            if (OpenFormProcess.Run(patient, true, Context) != null)
                DoRefresh();
        }

        private void DNLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DISPANSERISATION_INIT dn = SendingDn.DispanserisationInit.GetTheSame();
            if (OpenFormProcess.Run(dn, true, Context) != null)
                DoRefresh();
        }

        private void ReSendButton_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show(
                "Вы действительно хотите отправить повторно?",
                "Повторная отправка",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The status, user and date are all changed before Save so they are stored
                // together. DoRefresh then re-reads the record, and because the status is no
                // longer 2 the button is disabled.
                SendingDn.SendStatus.Value = 0;
                SendingDn.ModifyUser = (USERS)LocalConfiguration.CurrentUser.Clone();
                SendingDn.ModifyDate.Value = LocalConfiguration.GetDateTime();

                Save();
                DoRefresh();
            }
        }
	}
}

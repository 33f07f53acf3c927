/*
 * Lets the user link the current medical certificate to an earlier one, picked from a modal list
 * limited to matching certificates. On a pick, both sides of the link and their copied certificate
 * numbers are updated, and the form is marked dirty and refreshed. Dispose releases the form's
 * components.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using AKUZ.Entities;
namespace AKUZ.Client
{

	public partial class MedicalCertificateForm : AKUZDataForm
	{
        /// <summary>
        /// Выбор из предыдущего листа нетрудоспособности.
        /// </summary>
        private void BindButton_Click(object sender, EventArgs e)
        {
            // A certificate that already has a previous link can only be relinked when the
            // administrator client module is loaded; otherwise the user gets a message and nothing
            // changes.
            if (MedicalCertificate.PreviousMedicalCertificateClose != null && !VCLib.Client.AdministratorClientModule.IsLoaded())
            {
                System.Windows.Forms.MessageBox.Show("Лист нетрудоспособности уже имеет предыдущий лист нетрудоспособности", "Лист нетрудоспособности");
                return;
            }
            // The hidden filter limits candidates to the same ambulance card, a close result of
            // choice 31, no next certificate yet, and the same MKB code.
            Criteria hiddenFilter = new Criteria();
            hiddenFilter.Add(
                new Criterion(
                    new Path(MEDICAL_CERTIFICATE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard),
                    new BaseObjectOperand(((EVENT_BASE)MedicalCertificate.AmbulanceEvent).AmbulanceCard)));
            hiddenFilter.Add(
                new Criterion(
                    new Path(MEDICAL_CERTIFICATE.silMedicalCertificateClose, MEDICAL_CERTIFICATE_CLOSE.sichMedCertResult),
                    new ChoiceOperand(31, "AKUZ.MEDICAL_CERTIFICATE_CLOSE", "MedCertResult")));
            hiddenFilter.Add(
                 new Criterion(
                     new Path(MEDICAL_CERTIFICATE.silMedicalCertificateClose, MEDICAL_CERTIFICATE_CLOSE.silNextMedicalCertificate),
                     new Null()));
            hiddenFilter.Add(
                 new Criterion(
                     MEDICAL_CERTIFICATE.siaMKBCode,
                     new ConstOperand(MedicalCertificate.MKBCode.Value)));
            if (!MedicalCertificate.OpenDate.IsNull)
            {
                // Only a certificate closed on the day before this one opens can qualify, so the
                // two form an unbroken chain.
                hiddenFilter.Add(
                     new Criterion(
                         new Path(MEDICAL_CERTIFICATE.silMedicalCertificateClose, MEDICAL_CERTIFICATE_CLOSE.siaDateClose),
                         new ConstOperand(MedicalCertificate.OpenDate.Value.AddDays(-1))));
            }
            // When a previous number is already typed in, it narrows the list to that exact
            // certificate number.
            if (!MedicalCertificate.PreviousMedcertNumber.IsEmpty)
            {
                hiddenFilter.Add(
                     new Criterion(
                         MEDICAL_CERTIFICATE.siaCertificateNumber,
                         new ConstOperand(MedicalCertificate.PreviousMedcertNumber.Value)));
            }
            // Fetching the close record up front lets the code below read and write
            // sameMedicalCertificate.MedicalCertificateClose.
            StandardListFormParameters ListParameters = new StandardListFormParameters
            {
                Entity = "AKUZ.MEDICAL_CERTIFICATE",
                SaveListState = false,
                ShowFilterBar = true,
                HiddenFilterLexem = hiddenFilter,
                FetchAttributes = new PathsCollection
                {
                    MEDICAL_CERTIFICATE.silMedicalCertificateClose
                }
            };
            // A null result, or an object of another type, leaves everything unchanged.
            MEDICAL_CERTIFICATE sameMedicalCertificate = OpenListProcess.OpenListModal(ListParameters) as MEDICAL_CERTIFICATE;
            if (sameMedicalCertificate != null)
            {
                var oldPreviousClose = MedicalCertificate.PreviousMedicalCertificateClose;
                // The old previous close must drop its next link, or it would still point to this
                // certificate after relinking.
                if (oldPreviousClose != null)
                {
                    oldPreviousClose.NextMedicalCertificate = null;
                }
                // The link is set in both directions, and each side also stores the other's
                // certificate number.
                MedicalCertificate.PreviousMedicalCertificateClose = sameMedicalCertificate.MedicalCertificateClose;
                MedicalCertificate.PreviousMedcertNumber.Value = sameMedicalCertificate.CertificateNumber.Value;
                sameMedicalCertificate.MedicalCertificateClose.NextMedicalCertificate = MedicalCertificate;
                sameMedicalCertificate.MedicalCertificateClose.NextMedCertNumber.Value = MedicalCertificate.CertificateNumber.Value;
                // Marking the form dirty means the edits to both certificates are saved;
                // RefreshData shows the new values.
                this.SetDirty();
                RefreshData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, never from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}

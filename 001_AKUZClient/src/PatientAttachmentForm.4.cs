/*
 * Handles the form's buttons and labels that create, edit and clear the three response records of
 * a PATIENT_ATTACHMENT: the attachment result, the detachment result and the cancellation
 * response. Each request handler clones PatientAttachment and looks for the response on the clone.
 * It reuses that response or builds a new one, prefilled from form fields or patient data, and
 * opens it in a modal form through OpenFormProcess.Run with the path of its link. When that form
 * returns the object, the handler merges the attachment the response points back to into
 * PatientAttachment and marks the form dirty. Each delete handler drops one response link, clears
 * Status, ErrorCode and ErrorMessage, then calls SetDirty and RefreshData. IsStatusSuccess and
 * SetCancelResultText read the stored status and the cancellation result, and the resend handler
 * clears the status and saves at once.
 */
using System;
using System.Drawing;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using EHR.Entities;
using FIAS.Entities;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Common.Data;
using VCLib.Common.Data.Application;
using VCLib.Expressions;
using PriteTra.UI.Types;
using VCLib.WinForms.Controls;
using System.Text.RegularExpressions;
using AKUZ.Entities.Export;

namespace AKUZ.Client
{
	public partial class PatientAttachmentForm : AKUZDataForm
	{
        // прикрепление на пациента
        private void AttachButton_Click(object sender, EventArgs e)
        {
            // The new response is hung on this clone, not on PatientAttachment; the form's own
            // object changes only through MergeFrom after the child form returns a result.
            var patientAttachment = (PATIENT_ATTACHMENT) PatientAttachment.Clone();
            ATTACHMENT_RESULT attachmentResult;

            // Requests the responsible doctor's last, first and father names along patient,
            // registration, state, responsible post and worker, so that the Fetch below loads them
            // for the GetAttribute calls that prefill the result.
            PatientAttachment.FetchAttributes = new PathsCollection
                                                    {
                                                        new Path(PATIENT_ATTACHMENT.sipPatient,
                                                                 PATIENT.sipcRegistration, REGISTRATION.sipState,
                                                                 STATE.sipResponsiblePost, POST.sipWorker,
                                                                 WORKER.siaLastName),
                                                        new Path(PATIENT_ATTACHMENT.sipPatient,
                                                                 PATIENT.sipcRegistration, REGISTRATION.sipState,
                                                                 STATE.sipResponsiblePost, POST.sipWorker,
                                                                 WORKER.siaFirstName),
                                                        new Path(PATIENT_ATTACHMENT.sipPatient,
                                                                 PATIENT.sipcRegistration, REGISTRATION.sipState,
                                                                 STATE.sipResponsiblePost, POST.sipWorker,
                                                                 WORKER.siaFatherName)
                                                    };

            PatientAttachment.Fetch(false);

            // Three cases: a patient with no result gets a new prefilled result; an existing
            // result is reused; with neither patient nor result a blank result is created.
            if (PatientAttachment.Patient != null && PatientAttachment.AttachmentResult == null) // создаем обект ответа при подаче запроса
            {
                attachmentResult = (ATTACHMENT_RESULT) patientAttachment.Apartment.GetInstance("AKUZ.ATTACHMENT_RESULT", true);
                // Precinct number, registry phone, registry URL and doctor position come straight
                // from the text boxes on this form.
                attachmentResult.PrecinctNumber.Value = StateNumberTextBox.Text;
                attachmentResult.RegistryPhoneNumber.Value = RegistryPhoneNumberTextBox.Text;
                attachmentResult.RegistryURL.Value = RegistryURLTextBox.Text;
                attachmentResult.MedicalPositionName.Value = DocPositionTextBox.Text;
                // The as cast yields null when the attribute is not a string, so a missing name
                // leaves the field null instead of throwing.
                attachmentResult.DocFamilyName.Value = PatientAttachment.GetAttribute(new Path(PATIENT_ATTACHMENT.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipState, STATE.sipResponsiblePost, POST.sipWorker, WORKER.siaLastName)) as String;
                attachmentResult.DocFirstName.Value = PatientAttachment.GetAttribute(new Path(PATIENT_ATTACHMENT.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipState, STATE.sipResponsiblePost, POST.sipWorker, WORKER.siaFirstName)) as String;
                attachmentResult.DocPatronymic.Value = PatientAttachment.GetAttribute(new Path(PATIENT_ATTACHMENT.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipState, STATE.sipResponsiblePost, POST.sipWorker, WORKER.siaFatherName)) as String;

                patientAttachment.AttachmentResult = attachmentResult;
            }
            else if (PatientAttachment.AttachmentResult != null)
            {
                // The test reads the original's link but takes the response from the clone made
                // before the fetch.
                attachmentResult = patientAttachment.AttachmentResult;
            }
            else
            {
                attachmentResult = (ATTACHMENT_RESULT)patientAttachment.Apartment.GetInstance("AKUZ.ATTACHMENT_RESULT", true);
                patientAttachment.AttachmentResult = attachmentResult;
            }

            // The as cast gives null when Run returns anything other than an ATTACHMENT_RESULT,
            // and then nothing is merged and the form is not marked dirty.
            var result = OpenFormProcess.Run(attachmentResult, true, this.Context, this, new Path(PATIENT_ATTACHMENT.silAttachmentResult)) as ATTACHMENT_RESULT;
            if (result != null)
            {
                this.PatientAttachment.MergeFrom(attachmentResult.PatientAttachment);
                SetDirty();
            }

            // Unlike the detach and cancel handlers, this refresh runs whether or not the child
            // form returned a result.
            RefreshData();
        }

        // открепление от пациента
        private void DetachButton_Click(object sender, EventArgs e)
        {
            var patientAttachment = (PATIENT_ATTACHMENT) PatientAttachment.Clone();
            DETACH_MO_RESULT detachMoResult;

            // Prefilling happens only when the clone has no detachment result yet; an existing one
            // is opened as it is, without being overwritten from the patient data.
            if (patientAttachment.DetachMoResult == null) // создаем обект ответа при подаче запроса
            {
                detachMoResult = (DETACH_MO_RESULT) patientAttachment.Apartment.GetInstance("AKUZ.DETACH_MO_RESULT", true);
                detachMoResult.FamilyName.Value = patientAttachment.FamilyName.Value;
                detachMoResult.FirstName.Value = patientAttachment.FirstName.Value;
                detachMoResult.Patronymic.Value = patientAttachment.Patronymic.Value;
                // Nullable fields such as gender and birth date are copied only when set, so a
                // null value is never read through Value.
                if (!patientAttachment.Gender.IsNull)
                    detachMoResult.Gender.Value = patientAttachment.Gender.Value;
                if (!patientAttachment.BirthDate.IsNull)
                    detachMoResult.BirthDate.Value = patientAttachment.BirthDate.Value;
                string patienSnils = patientAttachment.SNILS.Value;
                if (!string.IsNullOrEmpty(patienSnils))
                   detachMoResult.SNILS.Value = Regex.Replace(patienSnils, "[^0-9]", "");
                detachMoResult.Citizenship.Value = patientAttachment.Citizenship.Value;
                detachMoResult.BirthPlace.Value = patientAttachment.BirthPlace.Value;

                if (!patientAttachment.ApplicationSpec.IsNull)
                    detachMoResult.ApplicationSpec.Value = patientAttachment.ApplicationSpec.Value;

                // The detachment date defaults to today and can be changed in the opened form.
                detachMoResult.DetachMedicalOrgDate.Value = DateTime.Today;

                detachMoResult.Region.Value = patientAttachment.Region.Value;
                detachMoResult.RegionName.Value = patientAttachment.RegionName.Value;

                detachMoResult.InsuranceOrganizationName.Value = patientAttachment.InsuranceOrganization.Value;
                detachMoResult.InsuranceOrganizationCode.Value = patientAttachment.InsuranceOrganizationCode.Value;

                detachMoResult.UnitedPolicyNumber.Value = patientAttachment.UnitedPolicyNumber.Value;
                detachMoResult.PolicyType.Value = patientAttachment.PolicyType.Value;
                detachMoResult.PolicyNumber.Value = patientAttachment.PolicyNumber.Value;
                if (!patientAttachment.StartDate.IsNull)
                    detachMoResult.StartDate.Value = patientAttachment.StartDate.Value;
                if (!patientAttachment.EndDate.IsNull)
                    detachMoResult.EndDate.Value = patientAttachment.EndDate.Value;

                // Only one identity document is passed on: the first entry of the list, taken
                // after sorting by issue date when there is more than one.
                if (patientAttachment.DocumentList != null && patientAttachment.DocumentList.Count > 0) // получение данных о документе удостоверяющем личность
                {
                    if (patientAttachment.DocumentList.Count > 1)
                    {
                        patientAttachment.DocumentList.Sort(new LexemList(DOCUMENT.siaIssueDate), new[] { true });
                    }

                    // A fresh DOCUMENT is built in PatientAttachment's apartment and only
                    // non-empty fields of the chosen document are copied into it, so empty values
                    // never overwrite the new instance's defaults.
                    var doc = DOCUMENT.GetInstance(true, this.PatientAttachment.Apartment);
                    var document = (DOCUMENT)patientAttachment.DocumentList[0].Clone();
                    // Step.All plus the reference link loads the document's own fields and the
                    // linked EhrRusNk0469 entry before they are copied.
                    document.FetchAttributes = new PathsCollection { Step.All, DOCUMENT.sipEhrRusNk0469 };
                    document.Fetch(false);
                    if (!document.Series.IsEmpty)
                        doc.Series.Value = document.Series.Value;
                    if (!document.Number.IsEmpty)
                        doc.Number.Value = document.Number.Value;
                    if (!document.IssueDate.IsNull)
                        doc.IssueDate.Value = document.IssueDate.Value;
                    if (!document.IssuerName.IsEmpty)
                        doc.IssuerName.Value = document.IssuerName.Value;
                    if (!document.IssuerCode.IsEmpty)
                        doc.IssuerCode.Value = document.IssuerCode.Value;
                    if (document.EhrRusNk0469 != null)
                        doc.EhrRusNk0469 = document.EhrRusNk0469;

                    detachMoResult.Document = doc;
                }

                patientAttachment.DetachMoResult = detachMoResult;
            }
            else
            {
                detachMoResult = patientAttachment.DetachMoResult;
            }
            // As with the attachment request, a null from the cast means the form was not
            // confirmed, and nothing is merged or refreshed.
            var result = OpenFormProcess.Run(detachMoResult, true, this.Context, this, new Path(PATIENT_ATTACHMENT.silDetachMoResult)) as DETACH_MO_RESULT;
            if (result != null)
            {
                // After editing, the code attribute of the linked reference entry is loaded; the
                // null-conditional skips this when the result has no document or no entry.
                if (result.Document?.EhrRusNk0469 != null)
                {
                    result.Document.EhrRusNk0469.FetchAttributes.Add(EHR_RUS_NK0469.siaCodeEHR);
                    result.Document.EhrRusNk0469.Fetch(false);
                }
                this.PatientAttachment.MergeFrom(detachMoResult.PatientAttachment);
                SetDirty();
                RefreshData();
            }
        }

        // удаление ответа на запрос о прикреплении
        private void AttachDeleteLabel_Click(object sender, EventArgs e)
        {
            // Besides dropping the response, the request state is reset by nulling Status and
            // clearing the error fields, so the record reads as not yet processed.
            PatientAttachment.AttachmentResult = null;
            PatientAttachment.Status.IsNull = true;
            PatientAttachment.ErrorCode.Value = null;
            PatientAttachment.ErrorMessage.Value = null;
            SetDirty();
            RefreshData();
        }

        // удаление ответа на запрос об откреплении
        private void DetachDeleteLabel_Click(object sender, EventArgs e)
        {
            // Same reset as for the attachment response, applied to the detachment result.
            PatientAttachment.DetachMoResult = null;
            PatientAttachment.Status.IsNull = true;
            PatientAttachment.ErrorCode.Value = null;
            PatientAttachment.ErrorMessage.Value = null;
            SetDirty();
            RefreshData();
        }

        // запрос на аннулирование
        private void CancelButton_Click(object sender, EventArgs e)
        {
            var patientAttachment = (PATIENT_ATTACHMENT)PatientAttachment.Clone();
            CANCEL_RESPONSE cancelResponse;

            // Unlike the other two requests, a new cancellation response gets no prefilled values.
            if (patientAttachment.CancelResponse != null) 
            {
                cancelResponse = patientAttachment.CancelResponse;
            }
            else
            {
                // The new response is linked to the clone, so PatientAttachment is unchanged if
                // the child form is closed without a result.
                cancelResponse = (CANCEL_RESPONSE)patientAttachment.Apartment.GetInstance("AKUZ.CANCEL_RESPONSE", true);
                patientAttachment.CancelResponse = cancelResponse;
            }

            var result = OpenFormProcess.Run(cancelResponse, true, this.Context, this, new Path(PATIENT_ATTACHMENT.silCancelResponse)) as CANCEL_RESPONSE;

            if (result != null)
            {
                this.PatientAttachment.MergeFrom(cancelResponse.PatientAttachment);
                SetDirty();
                RefreshData();
            }
        }

        // удаление ответа на запрос об аннулировании
        private void CancelDeleteLabel_Click(object sender, EventArgs e)
        {
            PatientAttachment.CancelResponse = null;
            PatientAttachment.Status.IsNull = true;
            PatientAttachment.ErrorCode.Value = null;
            PatientAttachment.ErrorMessage.Value = null;
            SetDirty();
            RefreshData();
        }

        // возвращается ли статус запроса за успешно выполненный
        private bool IsStatusSuccess()
        {
            // This replaces any earlier FetchAttributes with just the status and the response
            // message ID, so only those are loaded by the Fetch below.
            this.PatientAttachment.FetchAttributes = new PathsCollection
                                                    {
                                                        PATIENT_ATTACHMENT.sichStatus,
                                                        PATIENT_ATTACHMENT.siaResponseMessageID
                                                    };

            this.PatientAttachment.Fetch(false);
            // Success means a non-null status equal to 0; a null status or any other value returns
            // false.
            if (!PatientAttachment.Status.IsNull && PatientAttachment.Status.Value == 0)
                return true;
            return false;
        }

        // включает текст аннулирования если ответ был получен
        private void SetCancelResultText()
        {
            // A result of 0 or 1 selects one of the two texts; any other value, or a missing
            // response (the null-conditional comparison is then false), leaves the text box as it
            // was.
            if (PatientAttachment.CancelResponse?.Result.Value == 0)
            {
                CancelResultTextBox.Text = "УСПЕШНО ОТМЕНЕН";
            }
            if(PatientAttachment.CancelResponse?.Result.Value == 1)
            {
                CancelResultTextBox.Text = "ОТМЕНЕНА ОТКЛОНЕНА";
            }
        }

        // отправка на переотправку 
        private void ReSendButton_Click(object sender, EventArgs e)
        {
             // Only on Yes is the status cleared; DoSave then DoRefresh persists the reset at
             // once, rather than just marking the form dirty as the other handlers do.
             if (MessageBox.Show("Вы действительно хотите очистить статус запроса для переотправки?", "Переотправка", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                PatientAttachment.Status.IsNull = true;
                PatientAttachment.ErrorCode.Value = null;
                PatientAttachment.ErrorMessage.Value = null;
                DoSave();
                DoRefresh();
            }
        }

        /// <summary>
        /// Opening an entry in the documents list runs no extra logic here.
        /// </summary>
        private void DocumentsListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
        }

	/// <summary>
	/// When disposing, the components container is released if it exists, and then the base class
	/// disposes the rest.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
              // The container can be null when no components were created, hence the check before
              // Dispose.
              if (components != null)
              {
                  components.Dispose();
              }
		}
		base.Dispose(disposing);
	}
	}
}

/*
 * A form for a pregnancy-record document that edits its document-info section through add and
 * delete buttons, checks the patient's OMS policy before the document is created, and lists the
 * data paths it needs loaded. Both buttons route clicks to OnObjectEdition. It edits a clone of
 * the document and merges the clone back only when the section form returns an object. Deletion
 * asks the user first and then clears the section on the live document. GetRequiredAttributes asks
 * for the policy-form path that ValidationBeforeCreation later reads. RefreshData turns any
 * exception into text in the web browser area instead of rethrowing it.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using System;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaDocumentPregnancyRecordForm : CDAGreenBaseForm
    {
        #region Конструкторы
        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaDocumentPregnancyRecordForm()
            : base()
        {
            InitializeComponent();
        }
        #endregion
        #region Методы

        /// <summary>
        /// Проинициализировать элементы управления формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // Registers the add/delete pair with the base form; the designer starts the delete
            // button disabled.
            SetConnectedControls(button1Add, button1Delete);
            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                // The exception is swallowed here, so callers of RefreshData never see the
                // failure; the user sees its message and stack trace instead.
                SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            CDA_SECTION_DOCINFO_PREGNANCY_RECORD docInfoSection = CdaDocumentPregnancyRecord.CdaSectionDocinfoPregnancyRecord;
            // Adds the given error message when the document-info section fails the base section
            // check.
            SectionValidation(docInfoSection, "Для формирования документа необходимо заполнить секцию сведений о документе.", null, null);

            // Explicit cast, so CardNote must be an AMBULANCE_CARD_RECORD; when it has no
            // ambulance card the policy checks are skipped entirely.
            AMBULANCE_CARD_RECORD cardRecord = (AMBULANCE_CARD_RECORD)CdaDocumentPregnancyRecord.CardNote;
            if (cardRecord.AmbulanceCard != null)
            {
                // The "as" cast yields null for a missing policy or one of another type, and both
                // cases report "no OMS policy".
                OMS_POLICY policy = cardRecord.AmbulanceCard.Patient.GetAttribute(new Path(PATIENT.sipPolicyOMS)) as OMS_POLICY;
                if (policy != null)
                {
                    if (policy.PolicyForm.IsNull)
                    {
                        Errors.Add("У пациента не указан вид полиса ОМС!");
                    }
                }
                else
                {
                    Errors.Add("У пациента не указан полис ОМС!");
                }
            }
        }

        /// <summary>
        /// Возвращает путь для данных, необходимый для работы компонентов формы.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = new PathsCollection();
            result.Add(CDA_DOCUMENT_PREGNANCY_RECORD.silCdaSectionDocinfoPregnancyRecord);
            result.Add(base.GetRequiredAttributes(context));
            // Loads the same policy-form chain that ValidationBeforeCreation walks, so that check
            // reads fetched data.
            result.Add(new Path(CDA_DOCUMENT_PREGNANCY_RECORD.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
            return result;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject editedObject = null;
            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                // Index 6 of "button1Add" and "button1Delete" is the section digit "1"; length 10
                // matches only "button1Add", so other lengths take the delete branch.
                string sectionNumber = button.Name.Substring(6, 1);
                // Edits go to a copy so a cancelled or failed edit leaves the bound document
                // untouched.
                CDA_DOCUMENT_PREGNANCY_RECORD documentCopy = CdaDocumentPregnancyRecord.Clone() as CDA_DOCUMENT_PREGNANCY_RECORD;
                if (button.Name.Length == 10)
                {
                    if (sectionNumber == "1")
                    {
                        if (documentCopy.CdaSectionDocinfoPregnancyRecord == null)
                        {
                            // A missing section is created on the copy before the edit form is
                            // opened.
                            documentCopy.CdaSectionDocinfoPregnancyRecord = CDA_SECTION_DOCINFO_PREGNANCY_RECORD.GetInstance(true, documentCopy.Apartment);
                        }
                        // A null or non-section result leaves editedObject null, and the copy is
                        // then discarded.
                        editedObject = OpenFormProcess.Run(documentCopy.CdaSectionDocinfoPregnancyRecord, true, null, this, null) as CDA_SECTION_DOCINFO_PREGNANCY_RECORD;
                    }
                    if (editedObject != null)
                    {
                        // Overwrite mode pushes the copy's edited section onto the live document.
                        CdaDocumentPregnancyRecord.MergeFrom(documentCopy, MergeOverwriteMode.Overwrite, null);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                else
                {
                    string sectionName = string.Empty;
                    Step sectionStep = null;
                    if (sectionNumber == "1")
                    {
                        sectionName = "Сведения о документе";
                        editedObject = documentCopy.CdaSectionDocinfoPregnancyRecord;
                        sectionStep = CDA_DOCUMENT_PREGNANCY_RECORD.silCdaSectionDocinfoPregnancyRecord;
                    }
                    // No existing section, or Cancel in the dialog, resets editedObject and
                    // changes nothing.
                    if (editedObject != null && MessageBox.Show("Удалить " + sectionName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // Clears the section on the live document; the copy is not used for
                        // deletion.
                        CdaDocumentPregnancyRecord.SetAttribute(sectionStep, null);
                        OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                    }
                    else
                        editedObject = null;
                }
            }
            else if (sender is VCLibLinkBox)
            {
                e = new OnEditedEventArgs();
            }

            // Fresh args go to the base whenever editedObject is set; a delete the user declined
            // resets it to null. Otherwise the original args pass through.
            if (editedObject != null)
            {
                e = new OnEditedEventArgs();
            }

            base.OnObjectEdition(sender, e);
        }
        #endregion
    }
}

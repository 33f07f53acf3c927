/*
 * Edits an adoption medical examination CDA document made of two sections, document details and
 * linked documents, each with an Add and Delete button pair. Every button click goes to
 * OnObjectEdition, which reads a digit and the length of the button name to choose the section and
 * the action. For additions it works on a clone and merges that back only when the section form
 * returns a result. GetRequiredAttributes and ValidationBeforeCreation add the two section links
 * and the details check on top of the base form's own rules. RefreshData turns any refresh failure
 * into text passed to SetTextToWebBrowser.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.DataAccess.Common;
using PriteTra.DataAccess.Expressions;
using PriteTra.DataAccess.Expressions.Common;
using PriteTra.DataAccess.ObjectModel;
using PriteTra.Expression;
using PriteTra.ExtensibilityHelpers.Interface;
using PriteTra.Processes.UI;
using PriteTra.Report;
using PriteTra.SdProcessingHelperClasses;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.WinFormsHelpers;

namespace AKUZ.Client
{
	public partial class CdaDocAdoptMedExaminationForm : CDAGreenBaseForm
	{
        private CDA_DOC_ADOPT_MED_EXAMINATION CdaDocAdoptMedExamination
        {
            get { return ((CDA_DOC_ADOPT_MED_EXAMINATION)DataObjectAtPath); }
        }

        public CdaDocAdoptMedExaminationForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Pairs each Add button with its Delete button, and the digits 1 and 2 match the
            // section switch in OnObjectEdition; the base setup runs afterwards.
            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);

            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            // Any exception from the base refresh is caught and written, with its message and
            // stack trace, through SetTextToWebBrowser instead of being rethrown.
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser(
                    String.Format(
                        "Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}",
                        ex.Message, ex.StackTrace));
            }
        }

        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();

            // After the base checks, only the document details section is passed to
            // SectionValidation, with its two messages; the linked-documents section is not
            // checked here.
            SectionValidation(
                CdaDocAdoptMedExamination.CdaSectionDocinfoAdoptMedExam,
                "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
                "Для формирования документа необходимо заполнить незаполненные поля в секции \"Сведения о документе\"");
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = new PathsCollection();
            // Both section links are listed ahead of the paths the base class requires.
            result.Add(CDA_DOC_ADOPT_MED_EXAMINATION.silCdaSectionDocinfoAdoptMedExam);
            result.Add(CDA_DOC_ADOPT_MED_EXAMINATION.silCdaSectionLinkdocsAdoptMedExam);
            result.Add(base.GetRequiredAttributes(context));
            return result;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject selectionObj = null;

            if (sender is GlassButton)
            {
                GlassButton glasButton = (GlassButton)sender;
                // The seventh character of the name picks the section, and the name length picks
                // the action. For example, "button2Add" (10 chars) gives "2" and the add path,
                // while "button1Delete" (13 chars) gives "1" and the delete path.
                string tag = glasButton.Name.Substring(6, 1);
                // Additions are made on this clone, so when the section form returns null, the
                // shown object is left unchanged.
                CDA_DOC_ADOPT_MED_EXAMINATION placeHolder =
                    CdaDocAdoptMedExamination.Clone() as CDA_DOC_ADOPT_MED_EXAMINATION;

                if (glasButton.Name.Length == 10)
                {
                    switch (tag)
                    {
                        case "1":
                            // A missing section is created inside the clone first, so the section
                            // form always has an object to edit.
                            if (placeHolder.CdaSectionDocinfoAdoptMedExam == null)
                            {
                                placeHolder.CdaSectionDocinfoAdoptMedExam =
                                    CDA_SECTION_DOCINFO_ADOPT_MED_EXAM.GetInstance(true, placeHolder.Apartment);
                            }

                            selectionObj =
                                OpenFormProcess.Run
                                    (placeHolder.CdaSectionDocinfoAdoptMedExam, true, null, this, null) as CDA_SECTION_DOCINFO_ADOPT_MED_EXAM;
                            break;
                        case "2":
                            if (placeHolder.CdaSectionLinkdocsAdoptMedExam == null)
                            {
                                placeHolder.CdaSectionLinkdocsAdoptMedExam =
                                    CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM.GetInstance(true, placeHolder.Apartment);
                            }

                            selectionObj =
                                OpenFormProcess.Run
                                    (placeHolder.CdaSectionLinkdocsAdoptMedExam, true, null, this, null) as CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM;
                            break;
                    }

                    if (selectionObj != null)
                    {
                        // Only a non-null result from the section form merges the clone back into
                        // the shown object and reports the addition for this button.
                        CdaDocAdoptMedExamination.MergeFrom(placeHolder);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, glasButton);
                    }
                }
                else
                {
                    string ruleName = String.Empty;
                    Step path = null;
                    switch (tag)
                    {
                        case "1":
                            ruleName = "Сведения о документе";
                            selectionObj = placeHolder.CdaSectionDocinfoAdoptMedExam;
                            path = CDA_DOC_ADOPT_MED_EXAMINATION.silCdaSectionDocinfoAdoptMedExam;
                            break;
                        case "2":
                            ruleName = "Связанные документы";
                            selectionObj = placeHolder.CdaSectionLinkdocsAdoptMedExam;
                            path = CDA_DOC_ADOPT_MED_EXAMINATION.silCdaSectionLinkdocsAdoptMedExam;
                            break;
                    }

                    // The section is read from the clone, but on OK the link is cleared on the
                    // shown object itself. Cancelling resets selectionObj, so the base handler
                    // gets the original click arguments.
                    if (selectionObj != null)
                    {
                        if (MessageBox.Show("Удалить " + ruleName + "?", "Пользовательские действия",
                                            MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            CdaDocAdoptMedExamination.SetAttribute(path, null);
                            OnSectionEditionButtonChange(TypeOfAction.Deletion, glasButton);
                        }
                        else
                            selectionObj = null;
                    }
                }
            }
            else if (sender is VCLibLinkBox)
            {
                // A link-box sender has no section, and it reaches the base handler with
                // OnEditedEventArgs.
                e = new OnEditedEventArgs();
            }

            // A non-null section, including one deleted on the delete path, makes the base handler
            // receive OnEditedEventArgs instead of the original click args.
            if (selectionObj != null)
                e = new OnEditedEventArgs();
            base.OnObjectEdition(sender, e);
        }
	}
}

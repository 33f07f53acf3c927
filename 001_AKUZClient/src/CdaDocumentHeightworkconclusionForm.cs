/*
 * Edits a height-work conclusion document made of two optional sections, document info and
 * examination results, each with an Add and a Delete button. All four buttons route to
 * OnObjectEdition. It reads the section number from the button name and tells add from delete by
 * the name's length. Adding edits a clone of the document in a section form and merges the clone
 * back only when that form returns an object. Deleting clears the section on the live document
 * after confirmation.
 */
namespace AKUZ.Client
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using AKUZ.Entities;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Commands;
	using PriteTra.Diagnostics;
	using PriteTra.Expression;
	using PriteTra.Processes;
	using PriteTra.Reporting;
	using PriteTra.Security;
	using PriteTra.UI;
	using PriteTra.UI.Common;
	using PriteTra.Controls;
	using PriteTra.Controls.ObjectList;
	using VCLib.SDProcessing;
	using EHR.Client;
	using EHR.Entities;
	using VCLib.Expressions;
	using PriteTra.Processes.UI;

    public partial class CdaDocumentHeightworkconclusionForm : CDAGreenBaseForm
	{
        private CDA_DOCUMENT_HEIGHTWORKCONCLUSION CdaDocumentHeightworkconclusion
        {
			get { return ((CDA_DOCUMENT_HEIGHTWORKCONCLUSION)(DataObjectAtPath)); }
        }
		
		public CdaDocumentHeightworkconclusionForm()
		{
            InitializeComponent();
		}

        protected override void CustomInitControls()
		{
            // Passes each section's Add button together with its Delete button to
            // SetConnectedControls before the base initialisation runs; the Delete buttons start
            // disabled in the designer.
            SetConnectedControls(button1Add, this.button1Delete);
            SetConnectedControls(button2Add, this.button2Delete);
            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            // Any exception from the base refresh is caught and shown in the web browser area with
            // its message and stack trace, so it does not propagate out of RefreshData.
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser(String.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }


        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();

            // Only the document-info section is checked here; a missing results section does not
            // block creation.
            SectionValidation(this.CdaDocumentHeightworkconclusion.CdaSectionDocinfoHeightwork, "Для формирования документа необходимо заполнить секцию \"Сведения о документе.\"");
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = new PathsCollection();
            // Both section paths are added before the base paths, so the returned collection holds
            // the sections plus whatever the base form requires.
            paths.Add(CDA_DOCUMENT_HEIGHTWORKCONCLUSION.silCdaSectionDocinfoHeightwork);
            paths.Add(CDA_DOCUMENT_HEIGHTWORKCONCLUSION.silCdaSectionResinfoHeightwork);

            paths.Add(base.GetRequiredAttributes(context));
            return paths;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject obj = null;
            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                // Character 6 follows the six letters of "button", so "button1Add" and
                // "button2Delete" give "1" and "2". Add names are 10 characters long and Delete
                // names 13, which picks the branch below.
                string index = button.Name.Substring(6, 1);
                // Edits go to a clone so that a cancelled section form leaves the bound document
                // unchanged.
                CDA_DOCUMENT_HEIGHTWORKCONCLUSION data = this.CdaDocumentHeightworkconclusion.Clone() as CDA_DOCUMENT_HEIGHTWORKCONCLUSION;
                if (button.Name.Length == 10)
                {
                    switch (index)
                    {
                        case "1":
                            if (data.CdaSectionDocinfoHeightwork == null)
                            {
                                // A missing section is created in the clone before editing, so Add
                                // also works when the section is empty.
                                data.CdaSectionDocinfoHeightwork = CDA_SECTION_DOCINFO_HEIGHTWORK.GetInstance(true, data.Apartment);
                            }
                            obj = OpenFormProcess.Run(data.CdaSectionDocinfoHeightwork, true, null, this) as CDA_SECTION_DOCINFO_HEIGHTWORK;
                            break;
                        case "2":
                            if (data.CdaSectionResinfoHeightwork == null)
                            {
                                data.CdaSectionResinfoHeightwork = CDA_SECTION_RESINFO_HEIGHTWORK.GetInstance(true, data.Apartment);
                            }
                            obj = OpenFormProcess.Run(data.CdaSectionResinfoHeightwork, true, null, this) as CDA_SECTION_RESINFO_HEIGHTWORK;
                            break;
                    }
                    // A null result from the section form means nothing is merged and no change is
                    // signalled.
                    if (obj != null)
                    {
                        this.CdaDocumentHeightworkconclusion.MergeFrom(data);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                else
                {
                    // Delete branch: the section is read from the clone only to check that it
                    // exists; the removal itself is applied to the live document.
                    string controlName = string.Empty;
                    Step step = null;
                    switch (index)
                    {
                        case "1":
                            controlName = "Сведения о документе";
                            obj = data.CdaSectionDocinfoHeightwork;
                            step = CDA_DOCUMENT_HEIGHTWORKCONCLUSION.silCdaSectionDocinfoHeightwork;
                            break;
                        case "2":
                            controlName = "Диагноз";
                            obj = data.CdaSectionResinfoHeightwork;
                            step = CDA_DOCUMENT_HEIGHTWORKCONCLUSION.silCdaSectionResinfoHeightwork;
                            break;
                    }
                    if (obj != null)
                    {
                        // Cancelling resets obj to null so the base handler is not told of an
                        // edit.
                        if (MessageBox.Show("Удалить " + controlName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            this.CdaDocumentHeightworkconclusion.SetAttribute(step, null);
                            OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                        }
                        else
                            obj = null;
                    }
                }
            }
            else if (sender is VCLibLinkBox)
            {
                e = new OnEditedEventArgs();
            }
            // A completed add or confirmed delete replaces the event arguments with
            // OnEditedEventArgs before the base handler runs; otherwise the original arguments
            // pass through unchanged.
            if (obj != null)
            {
                e = new OnEditedEventArgs();
            }
            base.OnObjectEdition(sender, e);
        }
	}
}

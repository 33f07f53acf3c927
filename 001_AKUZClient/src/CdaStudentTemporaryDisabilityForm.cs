/*
 * Form for a student temporary-disability document with two sections, document info and diagnosis.
 * Each section has an Add button and a Delete button, and all four route to OnObjectEdition. That
 * handler reads the section number and the action from the button's Name, edits a clone, then
 * overwrite-merges the clone or clears the attribute after the user confirms. Document creation
 * requires both sections to be filled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Interop;
using PriteTra.Reporting.Xls;
using PriteTra.Processes.UI;
using System.Drawing.Printing;

namespace AKUZ.Client
{
    public partial class CdaStudentTemporaryDisabilityForm : CDAGreenBaseForm
    {
      private Entities.CDA_STUDENT_TEMPORARY_DISABILITY CdaStudentTemporaryDisability
        {
            get { return (Entities.CDA_STUDENT_TEMPORARY_DISABILITY)DataObjectAtPath; }
        }

        public CdaStudentTemporaryDisabilityForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each Add/Delete pair is registered before the base initialisation runs.
            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);
            base.CustomInitControls();
        }
        /// <summary>
        /// Any exception from the base refresh is shown as text in the form's browser area instead
        /// of propagating to the caller.
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                base.RefreshData();

            }
            catch (Exception exc)
            {

                base.SetTextToWebBrowser(string.Format(@"Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", exc.Message, exc.StackTrace));

            }
        }
        /// <summary>
        /// The base checks run first, then each section is checked, each with its own message.
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            SectionValidation(CdaStudentTemporaryDisability.CdaSectionDocinfoStudenttempdis,
                "Для формирования документа необходимо заполнить секцию \"Сведения о документе.\"", null, null);
            SectionValidation(CdaStudentTemporaryDisability.CdaSectionDgnStudenttempdis,
                "Для формирования документа необходимо заполнить секцию \"Диагнозы.\"", null, null);
        }
        /// <summary>
        /// Builds a fresh collection with the two section paths first and the base paths appended
        /// after them, unlike forms that add to the base collection.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection paths = new PathsCollection();

            paths.Add(Entities.CDA_STUDENT_TEMPORARY_DISABILITY.silCdaSectionDocinfoStudenttempdis);
            paths.Add(Entities.CDA_STUDENT_TEMPORARY_DISABILITY.silCdaSectionDgnStudenttempdis);
            paths.Add(base.GetRequiredAttributes(context));

            return paths;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject recievedObject = null;
            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                // The seventh character of the Name selects the section: "button1Add" gives "1"
                // and "button2Delete" gives "2". Renaming the buttons breaks this dispatch.
                string number = button.Name.Substring(6, 1);
                Entities.CDA_STUDENT_TEMPORARY_DISABILITY cdaTemp = (CdaStudentTemporaryDisability.Clone() as Entities.CDA_STUDENT_TEMPORARY_DISABILITY);
                // Length 10 matches "buttonNAdd", while "buttonNDelete" has 13 characters and
                // takes the delete branch.
                if (button.Name.Length == 10)
                {
                    switch (number)
                    {
                        case "1":
                            // A missing section is created in the clone's Apartment, so the live
                            // document stays unchanged unless the merge below happens.
                            if (cdaTemp.CdaSectionDocinfoStudenttempdis == null)
                            {
                                cdaTemp.CdaSectionDocinfoStudenttempdis = Entities.CDA_SECTION_DOCINFO_STUDENTTEMPDIS.GetInstance(true, cdaTemp.Apartment);
                            }
                            recievedObject = OpenFormProcess.Run(cdaTemp.CdaSectionDocinfoStudenttempdis, true, null, this, null) as Entities.CDA_SECTION_DOCINFO_STUDENTTEMPDIS;
                            break;
                        case "2":
                            if (cdaTemp.CdaSectionDgnStudenttempdis == null)
                            {
                                cdaTemp.CdaSectionDgnStudenttempdis = Entities.CDA_SECTION_DGN_STUDENTTEMPDIS.GetInstance(true, cdaTemp.Apartment);
                            }
                            recievedObject = OpenFormProcess.Run(cdaTemp.CdaSectionDgnStudenttempdis, true, null, this, null) as Entities.CDA_SECTION_DGN_STUDENTTEMPDIS;
                            break;
                    }

                    if (recievedObject != null)
                    {
                        // The whole clone overwrites the live document only when the edit form
                        // returned a non-null section of the expected type.
                        CdaStudentTemporaryDisability.MergeFrom(cdaTemp,MergeOverwriteMode.Overwrite,null);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                else
                {
                    // Deletion reads the section from the clone but clears it on the live document
                    // through the section's path step.
                    string infoString = string.Empty;
                    Step step = null;
                    switch (number)
                    {
                        case "1":
                            infoString = "Сведения о документе";
                            recievedObject = cdaTemp.CdaSectionDocinfoStudenttempdis;
                            step = Entities.CDA_STUDENT_TEMPORARY_DISABILITY.silCdaSectionDocinfoStudenttempdis;
                            break;
                        case "2":
                            infoString = "Диагноз";
                            recievedObject = cdaTemp.CdaSectionDgnStudenttempdis;
                            step = Entities.CDA_STUDENT_TEMPORARY_DISABILITY.silCdaSectionDgnStudenttempdis;
                            break;
                    }
                    // A missing section short-circuits before the prompt; if the section is
                    // missing or the user cancels, recievedObject is reset so e is not replaced.
                    if (recievedObject != null &&
                        MessageBox.Show("Удалить " + infoString + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        CdaStudentTemporaryDisability.SetAttribute(step, null);
                        OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                    }
                    else
                        recievedObject = null;
                }
            }

            else if (sender is PriteTra.UI.VCLibLinkBox)
            {
                e = new OnEditedEventArgs();
            }
            // After a successful add or delete, the base handler receives OnEditedEventArgs.
            // Otherwise it gets the original e, or for a link box always OnEditedEventArgs.
            if (recievedObject != null)
            {
                e = new OnEditedEventArgs();
            }
            base.OnObjectEdition(sender, e);
        }
    }
}

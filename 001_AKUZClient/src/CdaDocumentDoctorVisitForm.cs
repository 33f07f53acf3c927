/*
 * Edits a specialist doctor's visit document, a CDA_DOCUMENT_DOCTOR_VISIT taken from the base
 * form's DataObjectAtPath. The form shows fifteen labelled rows, each with an Add and a Delete
 * button, and every one of those buttons sends its Click to OnObjectEdition. That handler reads
 * the two-digit row number from the button's name and uses the name's length to tell Add from
 * Delete. Add works on a clone of the document: it creates the section if it is absent, opens that
 * section's editor, and merges the clone back only when the editor returns an object. Delete asks
 * for confirmation and then clears the section, or the complaints attribute, directly on the live
 * document. Before creation, six sections must be filled, and GetRequiredAttributes returns
 * fourteen section paths together with the base form's list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Collections;
using PriteTra.UI.Resources;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Description;
using PriteTra.Processes;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    /// <summary>Пользовательская форма для представления и редактирования документа Прием (осмотр) врача-специалиста</summary>
    public class CdaDocumentDoctorVisitForm : CDAGreenBaseForm
    {
        /// <summary>
        /// Disposed in Dispose when it is not null; no code shown here assigns it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Each Add/Delete pair carries a two-digit row number in its name, for example button07Add
        /// and button07Delete, and OnObjectEdition dispatches on that number and on the name's
        /// length. Renaming a button, or changing the number's width, silently breaks the dispatch.
        /// Labels label14, label15 and label16 sit in rows 13 to 15 of the designer layout, because
        /// label13 is the title label of the base form.
        /// </summary>
        private GlassButton button01Delete;
        private Label label1;
        private GlassButton button01Add;
        private GlassButton button03Add;
        private Label label3;
        private GlassButton button02Add;
        private Label label2;
        private GlassButton button03Delete;
        private GlassButton button02Delete;
        private GlassButton button04Add;
        private Label label4;
        private GlassButton button04Delete;
        private GlassButton button05Add;
        private Label label5;
        private GlassButton button05Delete;
        private Label label6;
        private GlassButton button06Delete;
        private GlassButton button06Add;
        private GlassButton button07Add;
        private Label label7;
        private GlassButton button07Delete;
        private GlassButton button08Add;
        private Label label8;
        private GlassButton button08Delete;
        private GlassButton button09Add;
        private Label label9;
        private GlassButton button09Delete;
        private GlassButton button10Add;
        private Label label10;
        private GlassButton button10Delete;
        private GlassButton button11Add;
        private Label label11;
        private GlassButton button11Delete;
        private GlassButton button12Add;
        private Label label12;
        private GlassButton button12Delete;
        private GlassButton button13Add;
        private Label label14;
        private GlassButton button13Delete;
        private GlassButton button14Add;
        private Label label15;
        private GlassButton button14Delete;
        private GlassButton button15Add;
        private Label label16;
        private GlassButton button15Delete;

        /// <exclude/>
        private CDA_DOCUMENT_DOCTOR_VISIT CdaDocumentDoctorVisit
        {
            // Read-only typed view of the bound object; every section read and every merge in this
            // form goes through it.
            get
            {
                // A direct cast, so it throws InvalidCastException if the form is bound to an
                // object of another type, and it yields null if DataObjectAtPath is null.
                return (CDA_DOCUMENT_DOCTOR_VISIT)DataObjectAtPath;
            }
        }

        /// <exclude/>
        public CdaDocumentDoctorVisitForm()
        {
            // Builds the fifteen rows and wires every Add and Delete button's Click to
            // OnObjectEdition.
            InitializeComponent();
        }

        /// <exclude/>
        protected override void CustomInitControls()
        {
            // Pairs each Add button with the Delete button that has the same row number. All
            // fifteen pairs are registered before the base initialisation runs. In the designer
            // every Delete button starts disabled.
            SetConnectedControls(button01Add, button01Delete);
            SetConnectedControls(button02Add, button02Delete);
            SetConnectedControls(button03Add, button03Delete);
            SetConnectedControls(button04Add, button04Delete);
            SetConnectedControls(button05Add, button05Delete);
            SetConnectedControls(button06Add, button06Delete);
            SetConnectedControls(button07Add, button07Delete);
            SetConnectedControls(button08Add, button08Delete);
            SetConnectedControls(button09Add, button09Delete);
            SetConnectedControls(button10Add, button10Delete);
            SetConnectedControls(button11Add, button11Delete);
            SetConnectedControls(button12Add, button12Delete);
            SetConnectedControls(button13Add, button13Delete);
            SetConnectedControls(button14Add, button14Delete);
            SetConnectedControls(button15Add, button15Delete);
            // Called after the pairing, so the base initialisation already sees all fifteen
            // connected pairs.
            base.CustomInitControls();
        }

        /// <summary>
        /// Wraps the base refresh so that a failure while loading or redrawing the document does
        /// not escape to the caller.
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown. Its message and stack trace are written into the
                // form's browser area, and the refresh simply ends there.
                SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// The base checks run first. After them the six mandatory sections are checked in the
        /// order below: document info, disease history, life history, examination, diagnoses, and
        /// conclusion.
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            // Each call receives the section object, which may be null when the section was never
            // added, together with the message naming that section for the user.
            SectionValidation(CdaDocumentDoctorVisit.CdaSectionDocinfoDocvisit,
                                       "Для формирования документа необходимо заполнить секцию \"Сведения о документе (Общие сведения)\"");
            SectionValidation(CdaDocumentDoctorVisit.CdaSectionAnamDocvisit,
                                       "Для формирования документа необходимо заполнить секцию \"Анамнез заболевания\"");
            SectionValidation(CdaDocumentDoctorVisit.CdaSectionLanamDocvisit,
                                       "Для формирования документа необходимо заполнить секцию \"Анамнез жизни\"");
            SectionValidation(CdaDocumentDoctorVisit.CdaSectionExaminfoDocvisit,
                                       "Для формирования документа необходимо заполнить секцию \"Осмотр врачей-специалистов\"");
            SectionValidation(CdaDocumentDoctorVisit.CdaSectionDgnMedicinalPrescriptions,
                                       "Для формирования документа необходимо заполнить секцию \"Диагнозы\"");
            SectionValidation(CdaDocumentDoctorVisit.CdaSectionResinfoDocvisit,
                                       "Для формирования документа необходимо заполнить секцию \"Заключение\"");
        }

        /// <summary>
        /// Returns the attribute paths the form needs loaded with the document.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The fourteen section paths below are added first. The base form's paths are appended
            // after them.
            PathsCollection paths = new PathsCollection();
            paths.Add(CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionAnamDocvisit);
            paths.Add(CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionAssistreptechDocvisit);
            paths.Add(CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionBenefitsDocvisit);
            paths.Add(CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionDgnMedicinalPrescriptions);
            paths.Add(CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionDispensobsDocvisit);
            paths.Add(CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionDocinfoDocvisit);
            paths.Add(CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionExaminfoDocvisit);
            paths.Add(CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionImmDocvisit);
            paths.Add(CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionLabodeliDocvisit);
            paths.Add(CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionLanamDocvisit);
            paths.Add(CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionLinkdocsDocvisit);
            paths.Add(CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionResinfoDocvisit);
            paths.Add(CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionScoresDocvisit);
            paths.Add(CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionVitalparamDocvisit);

            // Appends the base form's own required paths to the section list, so the result holds
            // both.
            paths.Add(base.GetRequiredAttributes(context));

            return paths;
        }

        /// <summary>
        /// Реакция на кнопки добавить, редактировать, удалить
        /// </summary>		
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            // Stays null unless a section form returns a result or a section is deleted;
            // this decides the merge and the arguments passed to the base handler.
            BaseObject sectionToEdit = null;

            // объект, вызвавший реакцию
            object editorControl = sender;

            // Only clicks from the section buttons enter this branch. Clicks from a link box take
            // the else-if below, and any other sender goes straight to the base handler.
            if (sender is GlassButton)
            {
                // Номер кнопки без префикса и суффикса Add или Delete
                string editedObjectName = (sender as GlassButton).Name.Substring(6, 2);

                // The name decides the action. For example, "button07Add" has 11 characters, so
                // Substring(6, 2) gives "07" and the Add branch runs. "button07Delete" has 14
                // characters and falls to the Delete branch with the same "07".
                if (editorControl is GlassButton && (sender as GlassButton).Name.Length == 11)
                {
                    // Edits happen on a copy, so cancelling an editor leaves the bound document
                    // unchanged. Sections created below exist only in this clone until the merge.
                    CDA_DOCUMENT_DOCTOR_VISIT sectionToAdd = this.CdaDocumentDoctorVisit.Clone() as CDA_DOCUMENT_DOCTOR_VISIT;

                    // A number outside "01" to "15" matches no case, so nothing is edited and only
                    // the base handler runs.
                    switch (editedObjectName)
                    {
                        // кнопка добавить, удалить секцию cda_section_docinfo_docvisit
                        case "01":
                            // If the section is missing, a new instance is created in the clone's
                            // Apartment so the editor has an object to open. When the user
                            // cancels, that instance is dropped along with the clone.
                            if (sectionToAdd.CdaSectionDocinfoDocvisit == null)
                                sectionToAdd.CdaSectionDocinfoDocvisit = CDA_SECTION_DOCINFO_DOCVISIT.GetInstance(true, sectionToAdd.Apartment);
                            // The result of Run goes through an `as` cast, so any null result, or
                            // any object of another type, leaves sectionToEdit null and the clone
                            // is not merged.
                            sectionToEdit = OpenFormProcess.Run(sectionToAdd.CdaSectionDocinfoDocvisit, true, null, this) as CDA_SECTION_DOCINFO_DOCVISIT;
                            break;

                        // кнопка добавить, удалить секцию cda_section_benefits_docvisit
                        case "02":
                            if (sectionToAdd.CdaSectionBenefitsDocvisit == null)
                                sectionToAdd.CdaSectionBenefitsDocvisit = CDA_SECTION_BENEFITS_DOCVISIT.GetInstance(true, sectionToAdd.Apartment);
                            // Same pattern as row 01: create the section in the clone if it is
                            // missing, open its editor, and keep the result for the merge check.
                            sectionToEdit = OpenFormProcess.Run(sectionToAdd.CdaSectionBenefitsDocvisit, true, null, this) as CDA_SECTION_BENEFITS_DOCVISIT;
                            break;

                        // кнопка добавить, удалить секцию compnts
                        case "03":
                            {
                                // Complaints are not a separate section object, so the whole
                                // document clone is opened in its editor with this context flag
                                // set.
                                sectionToAdd.IsCdaSectionComplntsDocvisitCtx = true;
                                // The clone variable is replaced by the editor's result. It is
                                // null when the editor returns nothing or returns another type.
                                sectionToAdd = OpenFormProcess.Run(sectionToAdd, true, null, this) as CDA_DOCUMENT_DOCTOR_VISIT;
                                if (sectionToAdd == null) break;
                                // The merge happens here rather than in the shared block below,
                                // because sectionToEdit stays null on this path. That also means
                                // the base handler receives the original click arguments, not
                                // edited ones.
                                this.CdaDocumentDoctorVisit.MergeFrom(sectionToAdd, MergeOverwriteMode.Overwrite, null);
                                OnSectionEditionButtonChange(TypeOfAction.Addition, (Button)sender);
                                break;
                            }

                        // кнопка добавить, удалить секцию cda_section_anam_docvisit
                        case "04":
                            if (sectionToAdd.CdaSectionAnamDocvisit == null)
                                sectionToAdd.CdaSectionAnamDocvisit = CDA_SECTION_ANAM_DOCVISIT.GetInstance(true, sectionToAdd.Apartment);
                            // Rows 04 to 15 repeat the row 01 pattern, each with its own section
                            // type and property.
                            sectionToEdit = OpenFormProcess.Run(sectionToAdd.CdaSectionAnamDocvisit, true, null, this) as CDA_SECTION_ANAM_DOCVISIT;
                            break;

                        // кнопка добавить, удалить секцию cda_section_lanam_docvisit
                        case "05":
                            if (sectionToAdd.CdaSectionLanamDocvisit == null)
                                sectionToAdd.CdaSectionLanamDocvisit = CDA_SECTION_LANAM_DOCVISIT.GetInstance(true, sectionToAdd.Apartment);
                            sectionToEdit = OpenFormProcess.Run(sectionToAdd.CdaSectionLanamDocvisit, true, null, this) as CDA_SECTION_LANAM_DOCVISIT;
                            break;

                        // кнопка добавить, удалить секцию cda_section_vitalparam_docvisit
                        case "06":
                            if (sectionToAdd.CdaSectionVitalparamDocvisit == null)
                                sectionToAdd.CdaSectionVitalparamDocvisit = CDA_SECTION_VITALPARAM_DOCVISIT.GetInstance(true, sectionToAdd.Apartment);
                            sectionToEdit = OpenFormProcess.Run(sectionToAdd.CdaSectionVitalparamDocvisit, true, null, this) as CDA_SECTION_VITALPARAM_DOCVISIT;
                            break;

                        // кнопка добавить, удалить секцию cda_section_examinfo_docvisit
                        case "07":
                            if (sectionToAdd.CdaSectionExaminfoDocvisit == null)
                                sectionToAdd.CdaSectionExaminfoDocvisit = CDA_SECTION_EXAMINFO_DOCVISIT.GetInstance(true, sectionToAdd.Apartment);
                            sectionToEdit = OpenFormProcess.Run(sectionToAdd.CdaSectionExaminfoDocvisit, true, null, this) as CDA_SECTION_EXAMINFO_DOCVISIT;
                            break;

                        // кнопка добавить, удалить секцию cda_section_scores_docvisit
                        case "08":
                            if (sectionToAdd.CdaSectionScoresDocvisit == null)
                                sectionToAdd.CdaSectionScoresDocvisit = CDA_SECTION_SCORES_DOCVISIT.GetInstance(true, sectionToAdd.Apartment);
                            sectionToEdit = OpenFormProcess.Run(sectionToAdd.CdaSectionScoresDocvisit, true, null, this) as CDA_SECTION_SCORES_DOCVISIT;
                            break;

                        // кнопка добавить, удалить секцию cda_section_dgn_medicinal_prescriptions
                        case "09":
                            if (sectionToAdd.CdaSectionDgnMedicinalPrescriptions == null)
                                sectionToAdd.CdaSectionDgnMedicinalPrescriptions = CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS.GetInstance(true, sectionToAdd.Apartment);
                            sectionToEdit = OpenFormProcess.Run(sectionToAdd.CdaSectionDgnMedicinalPrescriptions, true, null, this) as CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS;
                            break;

                        // кнопка добавить, удалить секцию cda_section_dispensobs_docvisit
                        case "10":
                            if (sectionToAdd.CdaSectionDispensobsDocvisit == null)
                                sectionToAdd.CdaSectionDispensobsDocvisit = CDA_SECTION_DISPENSOBS_DOCVISIT.GetInstance(true, sectionToAdd.Apartment);
                            sectionToEdit = OpenFormProcess.Run(sectionToAdd.CdaSectionDispensobsDocvisit, true, null, this) as CDA_SECTION_DISPENSOBS_DOCVISIT;
                            break;

                        // кнопка добавить, удалить секцию cda_section_imm_docvisit
                        case "11":
                            if (sectionToAdd.CdaSectionImmDocvisit == null)
                                sectionToAdd.CdaSectionImmDocvisit = CDA_SECTION_IMM_DOCVISIT.GetInstance(true, sectionToAdd.Apartment);
                            sectionToEdit = OpenFormProcess.Run(sectionToAdd.CdaSectionImmDocvisit, true, null, this) as CDA_SECTION_IMM_DOCVISIT;
                            break;

                        // кнопка добавить, удалить секцию cda_section_assist_rep_tech_docvisit
                        case "12":
                            if (sectionToAdd.CdaSectionAssistreptechDocvisit == null)
                                sectionToAdd.CdaSectionAssistreptechDocvisit = CDA_SECTION_ASSISTREPTECH_DOCVISIT.GetInstance(true, sectionToAdd.Apartment);
                            sectionToEdit = OpenFormProcess.Run(sectionToAdd.CdaSectionAssistreptechDocvisit, true, null, this) as CDA_SECTION_ASSISTREPTECH_DOCVISIT;
                            break;

                        // кнопка добавить, удалить секцию cda_section_labodeli_docvisit
                        case "13":
                            if (sectionToAdd.CdaSectionLabodeliDocvisit == null)
                                sectionToAdd.CdaSectionLabodeliDocvisit = CDA_SECTION_LABODELI_DOCVISIT.GetInstance(true, sectionToAdd.Apartment);
                            sectionToEdit = OpenFormProcess.Run(sectionToAdd.CdaSectionLabodeliDocvisit, true, null, this) as CDA_SECTION_LABODELI_DOCVISIT;
                            break;

                        // кнопка добавить, удалить секцию cda_section_resinfo_docvisit
                        case "14":
                            if (sectionToAdd.CdaSectionResinfoDocvisit == null)
                                sectionToAdd.CdaSectionResinfoDocvisit = CDA_SECTION_RESINFO_DOCVISIT.GetInstance(true, sectionToAdd.Apartment);
                            sectionToEdit = OpenFormProcess.Run(sectionToAdd.CdaSectionResinfoDocvisit, true, null, this) as CDA_SECTION_RESINFO_DOCVISIT;
                            break;

                        // кнопка добавить, удалить секцию cda_section_linkdocs_docvisit
                        case "15":
                            if (sectionToAdd.CdaSectionLinkdocsDocvisit == null)
                                sectionToAdd.CdaSectionLinkdocsDocvisit = CDA_SECTION_LINKDOCS_DOCVISIT.GetInstance(true, sectionToAdd.Apartment);
                            sectionToEdit = OpenFormProcess.Run(sectionToAdd.CdaSectionLinkdocsDocvisit, true, null, this) as CDA_SECTION_LINKDOCS_DOCVISIT;
                            break;
                    }
                    // Shared merge step for rows 01, 02 and 04 to 15. It runs only when the
                    // section editor returned an object.
                    if (sectionToEdit != null)
                    {
                        // The whole clone is merged, not only the returned section, with Overwrite
                        // mode, so values in the clone replace those in the bound document.
                        this.CdaDocumentDoctorVisit.MergeFrom(sectionToAdd, MergeOverwriteMode.Overwrite, null);
                        // Reports the addition together with the clicked Add button.
                        OnSectionEditionButtonChange(TypeOfAction.Addition, (Button)sender);
                    }
                }
                else
                {
                    // The path of the section to remove. It is paired with sectionToEdit in each
                    // case and used only if the user confirms.
                    Step step = null;

                    switch (editedObjectName)
                    {
                        // кнопка добавить, удалить секцию cda_section_docinfo_docvisit
                        case "01":
                            // Deletion reads the live document, not a clone, so a confirmed
                            // removal takes effect immediately.
                            sectionToEdit = this.CdaDocumentDoctorVisit.CdaSectionDocinfoDocvisit;
                            step = CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionDocinfoDocvisit;
                            break;

                        // кнопка добавить, удалить секцию cda_section_benefits_docvisit
                        case "02":
                            sectionToEdit = this.CdaDocumentDoctorVisit.CdaSectionBenefitsDocvisit;
                            step = CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionBenefitsDocvisit;
                            break;

                        // кнопка добавить, удалить секцию compnts
                        case "03":
                            // Short-circuit evaluation means the prompt appears only when
                            // complaints hold data. The prompt text is built from the attribute's
                            // description, looked up by the document type name and the complaints
                            // path.
                            if (!this.CdaDocumentDoctorVisit.Complaints.IsEmpty && MessageBox.Show("Удалить " + ((IAttribute)BaseObject.GetAttributeDescription("AKUZ.CDA_DOCUMENT_DOCTOR_VISIT", new Path(CDA_DOCUMENT_DOCTOR_VISIT.siaComplaints))).Description + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                // The complaints value is cleared in place. sectionToEdit stays
                                // null, so the base handler later receives the original click
                                // arguments.
                                this.CdaDocumentDoctorVisit.Complaints.IsNull = true;
                                // Reports the deletion together with the clicked Delete button.
                                OnSectionEditionButtonChange(TypeOfAction.Deletion, (Button)sender);
                            }
                            break;

                        // кнопка добавить, удалить секцию cda_section_anam_docvisit
                        case "04":
                            // Rows 04 to 15 follow row 01: take the current section and its path,
                            // and leave both to the confirmation below.
                            sectionToEdit = this.CdaDocumentDoctorVisit.CdaSectionAnamDocvisit;
                            step = CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionAnamDocvisit;
                            break;

                        // кнопка добавить, удалить секцию cda_section_lanam_docvisit
                        case "05":
                            sectionToEdit = this.CdaDocumentDoctorVisit.CdaSectionLanamDocvisit;
                            step = CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionLanamDocvisit;
                            break;

                        // кнопка добавить, удалить секцию cda_section_vitalparam_docvisit
                        case "06":
                            sectionToEdit = this.CdaDocumentDoctorVisit.CdaSectionVitalparamDocvisit;
                            step = CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionVitalparamDocvisit;
                            break;

                        // кнопка добавить, удалить секцию cda_section_examinfo_docvisit
                        case "07":
                            sectionToEdit = this.CdaDocumentDoctorVisit.CdaSectionExaminfoDocvisit;
                            step = CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionExaminfoDocvisit;
                            break;

                        // кнопка добавить, удалить секцию cda_section_scores_docvisit
                        case "08":
                            sectionToEdit = this.CdaDocumentDoctorVisit.CdaSectionScoresDocvisit;
                            step = CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionScoresDocvisit;
                            break;

                        // кнопка добавить, удалить секцию cda_section_dgn_medicinal_prescriptions
                        case "09":
                            sectionToEdit = this.CdaDocumentDoctorVisit.CdaSectionDgnMedicinalPrescriptions;
                            step = CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionDgnMedicinalPrescriptions;
                            break;

                        // кнопка добавить, удалить секцию cda_section_dispensobs_docvisit
                        case "10":
                            sectionToEdit = this.CdaDocumentDoctorVisit.CdaSectionDispensobsDocvisit;
                            step = CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionDispensobsDocvisit;
                            break;

                        // кнопка добавить, удалить секцию cda_section_imm_docvisit
                        case "11":
                            sectionToEdit = this.CdaDocumentDoctorVisit.CdaSectionImmDocvisit;
                            step = CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionImmDocvisit;
                            break;

                        // кнопка добавить, удалить секцию cda_section_assist_rep_tech_docvisit
                        case "12":
                            sectionToEdit = this.CdaDocumentDoctorVisit.CdaSectionAssistreptechDocvisit;
                            step = CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionAssistreptechDocvisit;
                            break;

                        // кнопка добавить, удалить секцию cda_section_labodeli_docvisit
                        case "13":
                            sectionToEdit = this.CdaDocumentDoctorVisit.CdaSectionLabodeliDocvisit;
                            step = CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionLabodeliDocvisit;
                            break;

                        // кнопка добавить, удалить секцию cda_section_resinfo_docvisit
                        case "14":
                            sectionToEdit = this.CdaDocumentDoctorVisit.CdaSectionResinfoDocvisit;
                            step = CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionResinfoDocvisit;
                            break;

                        // кнопка добавить, удалить секцию cda_section_linkdocs_docvisit
                        case "15":
                            sectionToEdit = this.CdaDocumentDoctorVisit.CdaSectionLinkdocsDocvisit;
                            step = CDA_DOCUMENT_DOCTOR_VISIT.silCdaSectionLinkdocsDocvisit;
                            break;
                    }
                    // A null section means there is nothing to delete, so no prompt appears and
                    // only the base handler runs.
                    if (sectionToEdit != null)
                    {
                        // The prompt is titled with the section's own description so the user sees
                        // which block will be removed.
                        if (MessageBox.Show("Удалить " + sectionToEdit.Description.Description + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // Setting the path to null removes the section from the bound document
                            // itself.
                            this.CdaDocumentDoctorVisit.SetAttribute(step, null);
                            OnSectionEditionButtonChange(TypeOfAction.Deletion, (Button)sender);
                        }
                        else
                            sectionToEdit = null;
                    }
                }
            }
            else if (editorControl is VCLibLinkBox)
            {
                // Replaces the event arguments for link-box edits, so the base handler treats them
                // as completed edits.
                e = new OnEditedEventArgs();
            }
            // Whenever a section was deleted or returned, the base handler gets edited event
            // arguments in place of the original click arguments.
            if (sectionToEdit != null)
                e = new OnEditedEventArgs();
            // Reached on every path, including cancelled editors, declined deletions and unknown
            // row numbers; only the arguments passed along differ.
            base.OnObjectEdition(sender, e);
        }

        /// <summary>
        /// Освобождение использованных ресурсов.
        /// </summary>
        /// <param name="disposing">
        /// Значение <b>true</b> если управляемые ресурсы должны быть удалены; иначе - <b>false</b>.
        /// </param>
        protected override void Dispose( bool disposing )
        {
            // Standard designer disposal: owned components are released only on an explicit
            // dispose, not during finalisation.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // The base form is disposed after this form's own components.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button01Delete = new PriteTra.UI.GlassButton();
            this.label1 = new System.Windows.Forms.Label();
            this.button01Add = new PriteTra.UI.GlassButton();
            this.button02Delete = new PriteTra.UI.GlassButton();
            this.label2 = new System.Windows.Forms.Label();
            this.button02Add = new PriteTra.UI.GlassButton();
            this.button03Delete = new PriteTra.UI.GlassButton();
            this.label3 = new System.Windows.Forms.Label();
            this.button03Add = new PriteTra.UI.GlassButton();
            this.button04Delete = new PriteTra.UI.GlassButton();
            this.label4 = new System.Windows.Forms.Label();
            this.button04Add = new PriteTra.UI.GlassButton();
            this.button05Delete = new PriteTra.UI.GlassButton();
            this.label5 = new System.Windows.Forms.Label();
            this.button05Add = new PriteTra.UI.GlassButton();
            this.button06Delete = new PriteTra.UI.GlassButton();
            this.label6 = new System.Windows.Forms.Label();
            this.button06Add = new PriteTra.UI.GlassButton();
            this.button07Delete = new PriteTra.UI.GlassButton();
            this.label7 = new System.Windows.Forms.Label();
            this.button07Add = new PriteTra.UI.GlassButton();
            this.button08Delete = new PriteTra.UI.GlassButton();
            this.label8 = new System.Windows.Forms.Label();
            this.button08Add = new PriteTra.UI.GlassButton();
            this.button09Delete = new PriteTra.UI.GlassButton();
            this.label9 = new System.Windows.Forms.Label();
            this.button09Add = new PriteTra.UI.GlassButton();
            this.button10Delete = new PriteTra.UI.GlassButton();
            this.label10 = new System.Windows.Forms.Label();
            this.button10Add = new PriteTra.UI.GlassButton();
            this.button11Delete = new PriteTra.UI.GlassButton();
            this.label11 = new System.Windows.Forms.Label();
            this.button11Add = new PriteTra.UI.GlassButton();
            this.button12Delete = new PriteTra.UI.GlassButton();
            this.label12 = new System.Windows.Forms.Label();
            this.button12Add = new PriteTra.UI.GlassButton();
            this.button13Delete = new PriteTra.UI.GlassButton();
            this.label14 = new System.Windows.Forms.Label();
            this.button13Add = new PriteTra.UI.GlassButton();
            this.button14Delete = new PriteTra.UI.GlassButton();
            this.label15 = new System.Windows.Forms.Label();
            this.button14Add = new PriteTra.UI.GlassButton();
            this.button15Delete = new PriteTra.UI.GlassButton();
            this.label16 = new System.Windows.Forms.Label();
            this.button15Add = new PriteTra.UI.GlassButton();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new System.Drawing.Size(514, 41);
            this.label13.Text = "ПРИЕМ (ОСМОТР) ВРАЧА-СПЕЦИАЛИСТА";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(4, 22);
            this.splitContainer1.Panel2.Controls.Add(this.button15Add);
            this.splitContainer1.Panel2.Controls.Add(this.label16);
            this.splitContainer1.Panel2.Controls.Add(this.button14Add);
            this.splitContainer1.Panel2.Controls.Add(this.label15);
            this.splitContainer1.Panel2.Controls.Add(this.button13Add);
            this.splitContainer1.Panel2.Controls.Add(this.label14);
            this.splitContainer1.Panel2.Controls.Add(this.button12Add);
            this.splitContainer1.Panel2.Controls.Add(this.label12);
            this.splitContainer1.Panel2.Controls.Add(this.button11Add);
            this.splitContainer1.Panel2.Controls.Add(this.label11);
            this.splitContainer1.Panel2.Controls.Add(this.button10Add);
            this.splitContainer1.Panel2.Controls.Add(this.label10);
            this.splitContainer1.Panel2.Controls.Add(this.button09Add);
            this.splitContainer1.Panel2.Controls.Add(this.label9);
            this.splitContainer1.Panel2.Controls.Add(this.button08Add);
            this.splitContainer1.Panel2.Controls.Add(this.label8);
            this.splitContainer1.Panel2.Controls.Add(this.button15Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button07Add);
            this.splitContainer1.Panel2.Controls.Add(this.button14Delete);
            this.splitContainer1.Panel2.Controls.Add(this.label7);
            this.splitContainer1.Panel2.Controls.Add(this.button13Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button06Add);
            this.splitContainer1.Panel2.Controls.Add(this.button12Delete);
            this.splitContainer1.Panel2.Controls.Add(this.label6);
            this.splitContainer1.Panel2.Controls.Add(this.button11Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button05Add);
            this.splitContainer1.Panel2.Controls.Add(this.button10Delete);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.button09Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button04Add);
            this.splitContainer1.Panel2.Controls.Add(this.button08Delete);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.button07Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button03Add);
            this.splitContainer1.Panel2.Controls.Add(this.button06Delete);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.button05Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button02Add);
            this.splitContainer1.Panel2.Controls.Add(this.button04Delete);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.button03Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button01Add);
            this.splitContainer1.Panel2.Controls.Add(this.button02Delete);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.button01Delete);
            this.splitContainer1.Size = new System.Drawing.Size(1113, 667);
            this.splitContainer1.SplitterDistance = 587;
            // 
            // PrintEpicrisbutton
            // 
            this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 636);
            this.PrintEpicrisbutton.TabIndex = 25;
            // 
            // AdditionalDataButton
            // 
            this.AdditionalDataButton.Size = new System.Drawing.Size(493, 23);
            this.AdditionalDataButton.TabIndex = 5;
            // 
            // button01Delete
            // 
            this.button01Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button01Delete.BackColor = System.Drawing.Color.White;
            this.button01Delete.CornerRadius = 1;
            this.button01Delete.Enabled = false;
            this.button01Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button01Delete.Location = new System.Drawing.Point(474, 162);
            this.button01Delete.Name = "button01Delete";
            this.button01Delete.Size = new System.Drawing.Size(30, 23);
            this.button01Delete.TabIndex = 8;
            this.button01Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(247, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ (Общие сведения)";
            // 
            // button01Add
            // 
            this.button01Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button01Add.BackColor = System.Drawing.Color.White;
            this.button01Add.CornerRadius = 1;
            this.button01Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button01Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button01Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button01Add.Location = new System.Drawing.Point(394, 162);
            this.button01Add.Name = "button01Add";
            this.button01Add.Size = new System.Drawing.Size(75, 23);
            this.button01Add.TabIndex = 7;
            this.button01Add.Tag = "CDA_SECTION_DOCINFO_DOCVISIT";
            this.button01Add.Text = "Добавить";
            this.button01Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button02Delete
            // 
            this.button02Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button02Delete.BackColor = System.Drawing.Color.White;
            this.button02Delete.CornerRadius = 1;
            this.button02Delete.Enabled = false;
            this.button02Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button02Delete.Location = new System.Drawing.Point(474, 191);
            this.button02Delete.Name = "button02Delete";
            this.button02Delete.Size = new System.Drawing.Size(30, 23);
            this.button02Delete.TabIndex = 8;
            this.button02Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 196);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "ЛЬГОТЫ";
            // 
            // button02Add
            // 
            this.button02Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button02Add.BackColor = System.Drawing.Color.White;
            this.button02Add.CornerRadius = 1;
            this.button02Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button02Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button02Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button02Add.Location = new System.Drawing.Point(394, 191);
            this.button02Add.Name = "button02Add";
            this.button02Add.Size = new System.Drawing.Size(75, 23);
            this.button02Add.TabIndex = 7;
            this.button02Add.Tag = "CDA_SECTION_BENEFITS_DOCVISIT";
            this.button02Add.Text = "Добавить";
            this.button02Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button03Delete
            // 
            this.button03Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button03Delete.BackColor = System.Drawing.Color.White;
            this.button03Delete.CornerRadius = 1;
            this.button03Delete.Enabled = false;
            this.button03Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button03Delete.Location = new System.Drawing.Point(474, 220);
            this.button03Delete.Name = "button03Delete";
            this.button03Delete.Size = new System.Drawing.Size(30, 23);
            this.button03Delete.TabIndex = 8;
            this.button03Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(13, 225);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "ЖАЛОБЫ ПАЦИЕНТА";
            // 
            // button03Add
            // 
            this.button03Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button03Add.BackColor = System.Drawing.Color.White;
            this.button03Add.CornerRadius = 1;
            this.button03Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button03Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button03Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button03Add.Location = new System.Drawing.Point(394, 220);
            this.button03Add.Name = "button03Add";
            this.button03Add.Size = new System.Drawing.Size(75, 23);
            this.button03Add.TabIndex = 7;
            this.button03Add.Tag = "COMPLNTS";
            this.button03Add.Text = "Добавить";
            this.button03Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button04Delete
            // 
            this.button04Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button04Delete.BackColor = System.Drawing.Color.White;
            this.button04Delete.CornerRadius = 1;
            this.button04Delete.Enabled = false;
            this.button04Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button04Delete.Location = new System.Drawing.Point(474, 249);
            this.button04Delete.Name = "button04Delete";
            this.button04Delete.Size = new System.Drawing.Size(30, 23);
            this.button04Delete.TabIndex = 8;
            this.button04Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(13, 254);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(145, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "АНАМНЕЗ ЗАБОЛЕВАНИЯ";
            // 
            // button04Add
            // 
            this.button04Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button04Add.BackColor = System.Drawing.Color.White;
            this.button04Add.CornerRadius = 1;
            this.button04Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button04Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button04Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button04Add.Location = new System.Drawing.Point(394, 249);
            this.button04Add.Name = "button04Add";
            this.button04Add.Size = new System.Drawing.Size(75, 23);
            this.button04Add.TabIndex = 7;
            this.button04Add.Tag = "CDA_SECTION_ANAM_DOCVISIT";
            this.button04Add.Text = "Добавить";
            this.button04Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button05Delete
            // 
            this.button05Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button05Delete.BackColor = System.Drawing.Color.White;
            this.button05Delete.CornerRadius = 1;
            this.button05Delete.Enabled = false;
            this.button05Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button05Delete.Location = new System.Drawing.Point(474, 278);
            this.button05Delete.Name = "button05Delete";
            this.button05Delete.Size = new System.Drawing.Size(30, 23);
            this.button05Delete.TabIndex = 8;
            this.button05Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(13, 283);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "АНАМНЕЗ ЖИЗНИ";
            // 
            // button05Add
            // 
            this.button05Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button05Add.BackColor = System.Drawing.Color.White;
            this.button05Add.CornerRadius = 1;
            this.button05Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button05Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button05Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button05Add.Location = new System.Drawing.Point(394, 278);
            this.button05Add.Name = "button05Add";
            this.button05Add.Size = new System.Drawing.Size(75, 23);
            this.button05Add.TabIndex = 7;
            this.button05Add.Tag = "CDA_SECTION_LANAM_DOCVISIT";
            this.button05Add.Text = "Добавить";
            this.button05Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button06Delete
            // 
            this.button06Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button06Delete.BackColor = System.Drawing.Color.White;
            this.button06Delete.CornerRadius = 1;
            this.button06Delete.Enabled = false;
            this.button06Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button06Delete.Location = new System.Drawing.Point(474, 307);
            this.button06Delete.Name = "button06Delete";
            this.button06Delete.Size = new System.Drawing.Size(30, 23);
            this.button06Delete.TabIndex = 8;
            this.button06Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(13, 312);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(148, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "ВИТАЛЬНЫЕ ПАРАМЕТРЫ";
            // 
            // button06Add
            // 
            this.button06Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button06Add.BackColor = System.Drawing.Color.White;
            this.button06Add.CornerRadius = 1;
            this.button06Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button06Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button06Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button06Add.Location = new System.Drawing.Point(394, 307);
            this.button06Add.Name = "button06Add";
            this.button06Add.Size = new System.Drawing.Size(75, 23);
            this.button06Add.TabIndex = 7;
            this.button06Add.Tag = "CDA_SECTION_VITALPARAM_DOCVISIT";
            this.button06Add.Text = "Добавить";
            this.button06Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button07Delete
            // 
            this.button07Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button07Delete.BackColor = System.Drawing.Color.White;
            this.button07Delete.CornerRadius = 1;
            this.button07Delete.Enabled = false;
            this.button07Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button07Delete.Location = new System.Drawing.Point(474, 336);
            this.button07Delete.Name = "button07Delete";
            this.button07Delete.Size = new System.Drawing.Size(30, 23);
            this.button07Delete.TabIndex = 8;
            this.button07Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(13, 341);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(193, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "ОСМОТР ВРАЧЕЙ-СПЕЦИАЛИСТОВ";
            // 
            // button07Add
            // 
            this.button07Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button07Add.BackColor = System.Drawing.Color.White;
            this.button07Add.CornerRadius = 1;
            this.button07Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button07Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button07Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button07Add.Location = new System.Drawing.Point(394, 336);
            this.button07Add.Name = "button07Add";
            this.button07Add.Size = new System.Drawing.Size(75, 23);
            this.button07Add.TabIndex = 7;
            this.button07Add.Tag = "CDA_SECTION_EXAMINFO_DOCVISIT";
            this.button07Add.Text = "Добавить";
            this.button07Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button08Delete
            // 
            this.button08Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button08Delete.BackColor = System.Drawing.Color.White;
            this.button08Delete.CornerRadius = 1;
            this.button08Delete.Enabled = false;
            this.button08Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button08Delete.Location = new System.Drawing.Point(474, 365);
            this.button08Delete.Name = "button08Delete";
            this.button08Delete.Size = new System.Drawing.Size(30, 23);
            this.button08Delete.TabIndex = 8;
            this.button08Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(13, 370);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(332, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "ОБЪЕКТИВИЗИРОВАННАЯ ОЦЕНКА СОСТОЯНИЯ БОЛЬНОГО";
            // 
            // button08Add
            // 
            this.button08Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button08Add.BackColor = System.Drawing.Color.White;
            this.button08Add.CornerRadius = 1;
            this.button08Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button08Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button08Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button08Add.Location = new System.Drawing.Point(394, 365);
            this.button08Add.Name = "button08Add";
            this.button08Add.Size = new System.Drawing.Size(75, 23);
            this.button08Add.TabIndex = 7;
            this.button08Add.Tag = "CDA_SECTION_SCORES_DOCVISIT";
            this.button08Add.Text = "Добавить";
            this.button08Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button09Delete
            // 
            this.button09Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button09Delete.BackColor = System.Drawing.Color.White;
            this.button09Delete.CornerRadius = 1;
            this.button09Delete.Enabled = false;
            this.button09Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button09Delete.Location = new System.Drawing.Point(474, 394);
            this.button09Delete.Name = "button09Delete";
            this.button09Delete.Size = new System.Drawing.Size(30, 23);
            this.button09Delete.TabIndex = 8;
            this.button09Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(13, 399);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "ДИАГНОЗЫ";
            // 
            // button09Add
            // 
            this.button09Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button09Add.BackColor = System.Drawing.Color.White;
            this.button09Add.CornerRadius = 1;
            this.button09Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button09Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button09Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button09Add.Location = new System.Drawing.Point(394, 394);
            this.button09Add.Name = "button09Add";
            this.button09Add.Size = new System.Drawing.Size(75, 23);
            this.button09Add.TabIndex = 7;
            this.button09Add.Tag = "CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS";
            this.button09Add.Text = "Добавить";
            this.button09Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button10Delete
            // 
            this.button10Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button10Delete.BackColor = System.Drawing.Color.White;
            this.button10Delete.CornerRadius = 1;
            this.button10Delete.Enabled = false;
            this.button10Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button10Delete.Location = new System.Drawing.Point(474, 423);
            this.button10Delete.Name = "button10Delete";
            this.button10Delete.Size = new System.Drawing.Size(30, 23);
            this.button10Delete.TabIndex = 8;
            this.button10Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(13, 428);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(179, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "ДИСПАНСЕРНОЕ НАБЛЮДЕНИЕ";
            // 
            // button10Add
            // 
            this.button10Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button10Add.BackColor = System.Drawing.Color.White;
            this.button10Add.CornerRadius = 1;
            this.button10Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button10Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button10Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button10Add.Location = new System.Drawing.Point(394, 423);
            this.button10Add.Name = "button10Add";
            this.button10Add.Size = new System.Drawing.Size(75, 23);
            this.button10Add.TabIndex = 7;
            this.button10Add.Tag = "CDA_SECTION_DISPENSOBS_DOCVISIT";
            this.button10Add.Text = "Добавить";
            this.button10Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button11Delete
            // 
            this.button11Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button11Delete.BackColor = System.Drawing.Color.White;
            this.button11Delete.CornerRadius = 1;
            this.button11Delete.Enabled = false;
            this.button11Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button11Delete.Location = new System.Drawing.Point(474, 452);
            this.button11Delete.Name = "button11Delete";
            this.button11Delete.Size = new System.Drawing.Size(30, 23);
            this.button11Delete.TabIndex = 8;
            this.button11Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(13, 457);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 13);
            this.label11.TabIndex = 6;
            this.label11.Text = "ИММУНИЗАЦИЯ";
            // 
            // button11Add
            // 
            this.button11Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button11Add.BackColor = System.Drawing.Color.White;
            this.button11Add.CornerRadius = 1;
            this.button11Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button11Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button11Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button11Add.Location = new System.Drawing.Point(394, 452);
            this.button11Add.Name = "button11Add";
            this.button11Add.Size = new System.Drawing.Size(75, 23);
            this.button11Add.TabIndex = 7;
            this.button11Add.Tag = "CDA_SECTION_IMM_DOCVISIT";
            this.button11Add.Text = "Добавить";
            this.button11Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button12Delete
            // 
            this.button12Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button12Delete.BackColor = System.Drawing.Color.White;
            this.button12Delete.CornerRadius = 1;
            this.button12Delete.Enabled = false;
            this.button12Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button12Delete.Location = new System.Drawing.Point(474, 481);
            this.button12Delete.Name = "button12Delete";
            this.button12Delete.Size = new System.Drawing.Size(30, 23);
            this.button12Delete.TabIndex = 8;
            this.button12Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(13, 486);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(108, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "ПРИМЕНЕНИЕ ВРТ";
            // 
            // button12Add
            // 
            this.button12Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button12Add.BackColor = System.Drawing.Color.White;
            this.button12Add.CornerRadius = 1;
            this.button12Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button12Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button12Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button12Add.Location = new System.Drawing.Point(394, 481);
            this.button12Add.Name = "button12Add";
            this.button12Add.Size = new System.Drawing.Size(75, 23);
            this.button12Add.TabIndex = 7;
            this.button12Add.Tag = "CDA_SECTION_ASSISTREPTECH_DOCVISIT";
            this.button12Add.Text = "Добавить";
            this.button12Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button13Delete
            // 
            this.button13Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button13Delete.BackColor = System.Drawing.Color.White;
            this.button13Delete.CornerRadius = 1;
            this.button13Delete.Enabled = false;
            this.button13Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button13Delete.Location = new System.Drawing.Point(474, 510);
            this.button13Delete.Name = "button13Delete";
            this.button13Delete.Size = new System.Drawing.Size(30, 23);
            this.button13Delete.TabIndex = 8;
            this.button13Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(13, 515);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(144, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "БЕРЕМЕННОСТЬ И РОДЫ";
            // 
            // button13Add
            // 
            this.button13Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button13Add.BackColor = System.Drawing.Color.White;
            this.button13Add.CornerRadius = 1;
            this.button13Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button13Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button13Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button13Add.Location = new System.Drawing.Point(394, 510);
            this.button13Add.Name = "button13Add";
            this.button13Add.Size = new System.Drawing.Size(75, 23);
            this.button13Add.TabIndex = 7;
            this.button13Add.Tag = "CDA_SECTION_LABODELI_DOCVISIT";
            this.button13Add.Text = "Добавить";
            this.button13Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button14Delete
            // 
            this.button14Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button14Delete.BackColor = System.Drawing.Color.White;
            this.button14Delete.CornerRadius = 1;
            this.button14Delete.Enabled = false;
            this.button14Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button14Delete.Location = new System.Drawing.Point(474, 539);
            this.button14Delete.Name = "button14Delete";
            this.button14Delete.Size = new System.Drawing.Size(30, 23);
            this.button14Delete.TabIndex = 8;
            this.button14Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(13, 544);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "ЗАКЛЮЧЕНИЕ";
            // 
            // button14Add
            // 
            this.button14Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button14Add.BackColor = System.Drawing.Color.White;
            this.button14Add.CornerRadius = 1;
            this.button14Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button14Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button14Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button14Add.Location = new System.Drawing.Point(394, 539);
            this.button14Add.Name = "button14Add";
            this.button14Add.Size = new System.Drawing.Size(75, 23);
            this.button14Add.TabIndex = 7;
            this.button14Add.Tag = "CDA_SECTION_RESINFO_DOCVISIT";
            this.button14Add.Text = "Добавить";
            this.button14Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button15Delete
            // 
            this.button15Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button15Delete.BackColor = System.Drawing.Color.White;
            this.button15Delete.CornerRadius = 1;
            this.button15Delete.Enabled = false;
            this.button15Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button15Delete.Location = new System.Drawing.Point(474, 568);
            this.button15Delete.Name = "button15Delete";
            this.button15Delete.Size = new System.Drawing.Size(30, 23);
            this.button15Delete.TabIndex = 8;
            this.button15Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(13, 573);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(152, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            // 
            // button15Add
            // 
            this.button15Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button15Add.BackColor = System.Drawing.Color.White;
            this.button15Add.CornerRadius = 1;
            this.button15Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button15Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button15Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button15Add.Location = new System.Drawing.Point(394, 568);
            this.button15Add.Name = "button15Add";
            this.button15Add.Size = new System.Drawing.Size(75, 23);
            this.button15Add.TabIndex = 7;
            this.button15Add.Tag = "CDA_SECTION_LINKDOCS_DOCVISIT";
            this.button15Add.Text = "Добавить";
            this.button15Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaDocumentDoctorVisitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MinimumSize = new System.Drawing.Size(1120, 695);
            this.Name = "CdaDocumentDoctorVisitForm";
            this.Size = new System.Drawing.Size(1120, 695);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

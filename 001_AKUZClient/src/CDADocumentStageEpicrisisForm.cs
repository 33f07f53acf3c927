/*
 * Edits a stage epicrisis document whose single section, the hospital stay, is added or removed
 * with a pair of buttons. Both buttons go to OnObjectEdition, which chooses add or delete from the
 * button's name. Adding edits a clone and merges it back only when the section form returns a
 * section. Deleting asks for confirmation and clears the attribute on the live document. Before
 * creation the section must be filled, and its path is reported as required.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaDocumentStageEpicrisisForm : CDAGreenBaseForm
    {
        /// <summary>
        /// Casts the bound object, so a bound object of another type throws InvalidCastException.
        /// </summary>
        private CDA_DOCUMENT_STAGE_EPICRISIS CdaDocumentStageEpicrisis
        {
            get { return (CDA_DOCUMENT_STAGE_EPICRISIS)DataObjectAtPath; }
        }

        public CdaDocumentStageEpicrisisForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Registers the add and delete buttons before the base initialization runs; the
            // Designer creates the delete button disabled.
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
                // Exceptions from the base refresh are shown as message and stack trace text
                // instead of propagating.
                SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            // Runs after the base checks and fails when the hospital stay section is empty.
            SectionValidation(CdaDocumentStageEpicrisis.CdaSectionHospStageEpicrisis, "Для формирования документа необходимо заполнить секцию \"Пребывание в стационаре\"", null, null);
        }

        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection paths = new PathsCollection();
            paths.Add(CDA_DOCUMENT_STAGE_EPICRISIS.silCdaSectionHospStageEpicrisis);
            paths.Add(base.GetRequiredAttributes(context));
            return paths;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject editedSection = null;
            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                // Index 6 holds the section number: "button1Add" and "button1Delete" both give
                // "1". A name shorter than seven characters throws ArgumentOutOfRangeException.
                string sectionNumber = button.Name.Substring(6, 1);
                // Edits go to this clone, so a cancelled form leaves the live document unchanged.
                CDA_DOCUMENT_STAGE_EPICRISIS documentCopy = CdaDocumentStageEpicrisis.Clone() as CDA_DOCUMENT_STAGE_EPICRISIS;
                // "button1Add" has length 10; "button1Delete" (13) takes the delete branch.
                if (button.Name.Length == 10)
                {
                    if (sectionNumber == "1")
                    {
                        if (documentCopy.CdaSectionHospStageEpicrisis == null)
                        {
                            documentCopy.CdaSectionHospStageEpicrisis = CDA_SECTION_HOSP_STAGE_EPICRISIS.GetInstance(true, documentCopy.Apartment);
                        }
                        // The as cast yields null when the run returns nothing or another type,
                        // and then nothing is merged.
                        editedSection = OpenFormProcess.Run(documentCopy.CdaSectionHospStageEpicrisis, true, null, this, null) as CDA_SECTION_HOSP_STAGE_EPICRISIS;
                    }
                    if (editedSection != null)
                    {
                        // Overwrite mode copies the edited copy, including a newly created
                        // section, into the live document.
                        CdaDocumentStageEpicrisis.MergeFrom(documentCopy, MergeOverwriteMode.Overwrite, null);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                else
                {
                    string sectionName = string.Empty;
                    Step sectionStep = null;
                    if (sectionNumber == "1")
                    {
                        sectionName = "Пребывание в стационаре";
                        editedSection = documentCopy.CdaSectionHospStageEpicrisis;
                        sectionStep = CDA_DOCUMENT_STAGE_EPICRISIS.silCdaSectionHospStageEpicrisis;
                    }
                    // With no section present, the && stops before the dialog, so nothing is
                    // asked.
                    if (editedSection != null && MessageBox.Show("Удалить " + sectionName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        CdaDocumentStageEpicrisis.SetAttribute(sectionStep, null);
                        OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                    }
                    else
                        editedSection = null;
                }
            }
            else if (sender is VCLibLinkBox)
            {
                e = new OnEditedEventArgs();
            }
            // editedSection is non-null only after a completed add or a confirmed delete; only
            // then, or for a link box, does the base receive OnEditedEventArgs.
            if (editedSection != null)
            {
                e = new OnEditedEventArgs();
            }
            base.OnObjectEdition(sender, e);
        }
    }
}

/*
 * Edits an ambulatory summary document made of three optional sections, each driven by an add
 * button and a delete button laid out in the designer part. The shared handler OnObjectEdition
 * reads the section number and the action from the clicked button's Name. An add edits a clone of
 * the document in a child form and merges the clone back only when that form returns a section. A
 * delete clears the section after the user confirms. Validation before creation requires the
 * ambulatory visit section, and GetRequiredAttributes lists all three section paths along with the
 * base form's.
 */
namespace AKUZ.Client
{
    public partial class CdaAmbulatorySummaryForm : CDAGreenBaseForm
    {
        public CdaAmbulatorySummaryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base setup first, then registers each add button with the delete button of the
        /// same section, 1 to 3.
        /// </summary>
        protected override void CustomInitControls()
        {
            base.CustomInitControls();
            SetConnectedControls(this.button1Add, this.button1Delete);
            SetConnectedControls(this.button2Add, this.button2Delete);
            SetConnectedControls(this.button3Add, this.button3Delete);
        }

        /// <summary>
        /// Section checks run only when base validation left Errors empty, so base errors are
        /// reported alone.
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            if (Errors.Count > 0)
            {
                return;
            }
            // The two messages cover a missing ambulatory visit section and a section whose
            // mandatory fields are unfilled.
            SectionValidation(CdaAmbulatorySummaryDocument.CdaSectionAmbsAmbulatoryEpicrisis,
                "Для формирования документа необходимо заполнить секцию амбулаторно-поликлинического обращения.",
                "Для формирования документа необходимо заполнить обязательные поля в секции амбулаторно-поликлинического обращения.",
                null);
        }

        /// <summary>
        /// Builds the path list from the three section paths followed by everything the base form
        /// returns for the same context.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection paths = new PriteTra.Expression.PathsCollection();
            paths.Add(AKUZ.Entities.CDA_AMBULATORY_SUMMARY_DOCUMENT.silCdaSectionAll);
            paths.Add(AKUZ.Entities.CDA_AMBULATORY_SUMMARY_DOCUMENT.silCdaSectionAmbsAmbulatoryEpicrisis);
            paths.Add(AKUZ.Entities.CDA_AMBULATORY_SUMMARY_DOCUMENT.silCdaSectionVitalparam);
            paths.Add(base.GetRequiredAttributes(context));
            return paths;
        }

        protected override void OnObjectEdition(object sender, System.EventArgs e)
        {
            PriteTra.Common.BaseObject editedSection = null;
            // A sender that is not a GlassButton skips all section handling and goes straight to
            // the base handler with the original args.
            PriteTra.UI.GlassButton button = sender as PriteTra.UI.GlassButton;
            if (button != null)
            {
                // Section number and action come from the button Name. "button" is six characters,
                // so index 6 holds the digit: "button2Add" gives "2" with length 10 and takes the
                // add branch, while "button2Delete" has length 13 and takes the delete branch.
                // Renaming a button changes this mapping.
                string sectionNumber = button.Name.Substring(6, 1);
                if (button.Name.Length == 10)
                {
                    // Edits happen on a clone, so the live document changes only if the child form
                    // returns a section. A missing section is created on the clone with the
                    // document's Apartment before the form opens.
                    AKUZ.Entities.CDA_AMBULATORY_SUMMARY_DOCUMENT documentCopy = CdaAmbulatorySummaryDocument.Clone() as AKUZ.Entities.CDA_AMBULATORY_SUMMARY_DOCUMENT;
                    switch (sectionNumber)
                    {
                        case "1":
                            if (documentCopy.CdaSectionAmbsAmbulatoryEpicrisis == null)
                            {
                                documentCopy.CdaSectionAmbsAmbulatoryEpicrisis = AKUZ.Entities.CDA_SECTION_AMBS_AMBULATORY_EPICRISIS.GetInstance(true, documentCopy.Apartment);
                            }
                            editedSection = PriteTra.Processes.UI.OpenFormProcess.Run(documentCopy.CdaSectionAmbsAmbulatoryEpicrisis, true, null, this, null) as AKUZ.Entities.CDA_SECTION_AMBS_AMBULATORY_EPICRISIS;
                            break;
                        case "2":
                            if (documentCopy.CdaSectionVitalparam == null)
                            {
                                documentCopy.CdaSectionVitalparam = AKUZ.Entities.CDA_SECTION_VITALPARAM.GetInstance(true, documentCopy.Apartment);
                            }
                            // Only the vital parameters section passes "needMeasuringForm" as the
                            // third argument to OpenFormProcess.Run; the other sections pass null.
                            editedSection = PriteTra.Processes.UI.OpenFormProcess.Run(documentCopy.CdaSectionVitalparam, true, "needMeasuringForm", this, null) as AKUZ.Entities.CDA_SECTION_VITALPARAM;
                            break;
                        case "3":
                            if (documentCopy.CdaSectionAll == null)
                            {
                                documentCopy.CdaSectionAll = AKUZ.Entities.CDA_SECTION_ALL.GetInstance(true, documentCopy.Apartment);
                            }
                            editedSection = PriteTra.Processes.UI.OpenFormProcess.Run(documentCopy.CdaSectionAll, true, null, this, null) as AKUZ.Entities.CDA_SECTION_ALL;
                            break;
                    }
                    // A null result discards the clone, including any section created on it.
                    // Otherwise the button state is switched to Addition and the clone overwrites
                    // the document.
                    if (editedSection != null)
                    {
                        OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                        CdaAmbulatorySummaryDocument.MergeFrom(documentCopy, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    }
                }
                else
                {
                    // Deletion needs an existing section and an OK in the confirmation box. Cancel
                    // or an empty section leaves the document and the buttons unchanged.
                    switch (sectionNumber)
                    {
                        case "1":
                            if (CdaAmbulatorySummaryDocument.CdaSectionAmbsAmbulatoryEpicrisis != null
                                && System.Windows.Forms.MessageBox.Show("Удалить сведения об амб.-поликлиническом обращении?", "Пользовательские действия", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                            {
                                CdaAmbulatorySummaryDocument.CdaSectionAmbsAmbulatoryEpicrisis = null;
                                OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                            }
                            break;
                        case "2":
                            if (CdaAmbulatorySummaryDocument.CdaSectionVitalparam != null
                                && System.Windows.Forms.MessageBox.Show("Удалить информацию о витальных параметрах?", "Пользовательские действия", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                            {
                                CdaAmbulatorySummaryDocument.CdaSectionVitalparam = null;
                                OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                            }
                            break;
                        case "3":
                            if (CdaAmbulatorySummaryDocument.CdaSectionAll != null
                                && System.Windows.Forms.MessageBox.Show("Удалить информацию об аллергиях и непереносимостях?", "Пользовательские действия", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                            {
                                CdaAmbulatorySummaryDocument.CdaSectionAll = null;
                                OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                            }
                            break;
                    }
                }
            }
            // Only a successful add replaces the event args with OnEditedEventArgs. Deletions,
            // unmatched digits and null results reach the base handler with the original args.
            if (editedSection != null)
            {
                e = new CDAGreenBaseForm.OnEditedEventArgs();
            }
            base.OnObjectEdition(sender, e);
        }
    }
}

/*
 * Lets the user edit a CDA_DSIPANDPMO_EPICRIS object that is organised into ten sections, each
 * shown as one row with a label, an Add button and a Delete button. Every button click goes to
 * OnObjectEdition. It reads the row number from the button's name. For an addition, it edits a
 * clone of the object, creating the section first if it is missing, and merges the clone back only
 * when the section's form returns a result. For a deletion, it asks for confirmation and then
 * nulls the section on the object itself. GetRequiredAttributes requests all ten section paths.
 * ValidationBeforeCreation requires five of the sections to be filled before the document can be
 * created.
 */
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма
    /// </summary>
    public partial class CdaDsipandpmoEpicrisForm : CDAGreenBaseForm
    {
        /// <summary>
        /// Открываемый на форме объект 
        /// </summary>
        private Entities.CDA_DSIPANDPMO_EPICRIS CdaDsipandpmoEpicris
        {
            // This is an explicit cast, so a data object of any other type throws
            // InvalidCastException, while a null object comes through as null.
            get { return (Entities.CDA_DSIPANDPMO_EPICRIS)DataObjectAtPath; }
        }

        public CdaDsipandpmoEpicrisForm()
        {
            // Builds the ten rows. Each Add and Delete button's Click event is wired to
            // OnObjectEdition, and each Delete button starts disabled.
            InitializeComponent();
        }

        #region Переопределения

        /// <summary>
        /// Инициализация кнопок редактирования секций
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each call receives the Add and Delete buttons of a single row, from 01 through 10.
            // The base initialization runs only after all ten pairs have been passed.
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
			
			base.CustomInitControls();
        }

        /// <summary>
        /// Обновление данных на форме
        /// </summary>
        public override void RefreshData()
        {
            // Only the base refresh is guarded. Any exception is turned into a message with its
            // text and stack trace, shown through SetTextToWebBrowser instead of being rethrown.
            try
            {
                base.RefreshData();
            }
            catch (System.Exception error)
            {
                this.SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", error.Message, error.StackTrace));
            }
        }

        /// <summary>
        /// Проверка перед созданием документа
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            // Checks run in this order: the base checks first, then five of the ten sections.
            // Benefits, scores, research results, recommendations and linked documents are not
            // required here.
            base.ValidationBeforeCreation();

            // Each call gets the section value from the current object together with the message
            // that names that section for the user.
            SectionValidation(CdaDsipandpmoEpicris.CdaSectionLanamDsipandpmo, "Для формирования документа необходимо заполнить секцию \"Анамнез жизни\"");

            SectionValidation(CdaDsipandpmoEpicris.CdaSectionDocinfoDsipandpmo, "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"");

            SectionValidation(CdaDsipandpmoEpicris.CdaSectionMedexaminfoDsipandpmo, "Для формирования документа необходимо заполнить секцию \"Мероприятия\"");

            SectionValidation(CdaDsipandpmoEpicris.CdaSectionRiskfactorsDsipandpmo, "Для формирования документа необходимо заполнить секцию \"Выявленные факторы риска\"");

            SectionValidation(CdaDsipandpmoEpicris.CdaSectionDgnDsipandpmo, "Для формирования документа необходимо заполнить секцию \"Выявленные заболевания\"");
        }

        #endregion

        /// <summary>
        /// Определение пути к считываемым атрибутам
        /// </summary>
        /// <param name="context">Контекст атрибута</param>
        /// <returns>Путь к атрибуту</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Инициализация
            PriteTra.Expression.PathsCollection pthsRequired = new PriteTra.Expression.PathsCollection();

            // One path is listed per section property, and these match the ten sections handled by
            // OnObjectEdition. A new section row needs its path added here too.
            pthsRequired.Add(Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionBenefitsDsipandpmo);
            pthsRequired.Add(Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionDgnDsipandpmo);
            pthsRequired.Add(Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionDocinfoDsipandpmo);
            pthsRequired.Add(Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionLanamDsipandpmo);
            pthsRequired.Add(Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionLinkdocsVmpsmp);
            pthsRequired.Add(Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionMedexaminfoDsipandpmo);
            pthsRequired.Add(Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionProcDsipandpmo);
            pthsRequired.Add(Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionRegimeDsipandpmo);
            pthsRequired.Add(Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionRiskfactorsDsipandpmo);
            pthsRequired.Add(Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionScoresDocvisit);
            
            // The base class's required paths are appended after the ten section paths, so the
            // result includes both sets.
            pthsRequired.Add(base.GetRequiredAttributes(context));
            // Возврат
            return pthsRequired;
        }

        /// <summary>
        /// Handles every Add and Delete button on the form, plus VCLibLinkBox senders. The base
        /// handler runs at the end in all cases, with the event arguments replaced whenever an edit
        /// took effect.
        /// </summary>
        protected override void OnObjectEdition(object sender, System.EventArgs e)
        {
            PriteTra.Common.BaseObject editedObject = null;
            if (sender is PriteTra.UI.GlassButton)
            {
                PriteTra.UI.GlassButton btn = sender as PriteTra.UI.GlassButton;
                // The prefix "button" is six characters long, so this picks out the two-digit row
                // number. For example, button07Add and button07Delete both give "07". A
                // GlassButton whose name is shorter than eight characters would make Substring
                // throw ArgumentOutOfRangeException.
                string target = btn.Name.Substring(6, 2);
                // Additions are made on this clone, so cancelling a section form leaves the form's
                // object unchanged. Deletions read from the clone only to find the existing
                // section.
                Entities.CDA_DSIPANDPMO_EPICRIS cda_dsipandpmo_epicris = ((PriteTra.Common.BaseObject)this.CdaDsipandpmoEpicris).Clone() as Entities.CDA_DSIPANDPMO_EPICRIS;
                // Добваление
                if (btn.Name.Length == 11)
                {
                    // This branch is reached only for 11-character names such as button05Add.
                    // Names such as button05Delete have 14 characters and go to the deletion
                    // branch. A target that matches no case leaves editedObject null, so nothing
                    // is merged.
                    switch (target)
                    {
                        // Секция "Льготы"
                        case "01": 
                            // A missing section is created in the clone's Apartment. Until the
                            // merge below, the new instance exists only on the copy.
                            if (cda_dsipandpmo_epicris.CdaSectionBenefitsDsipandpmo == null)
                                cda_dsipandpmo_epicris.CdaSectionBenefitsDsipandpmo = 
                                    Entities.CDA_SECTION_BENEFITS_DSIPANDPMO.GetInstance(true, cda_dsipandpmo_epicris.Apartment);
                            // Opens the form for the section with this form as its owner. The `as`
                            // cast means a null result, or a result of another type, leaves
                            // editedObject null, and the clone is then discarded.
                            editedObject = PriteTra.Processes.UI.OpenFormProcess.
                                Run(cda_dsipandpmo_epicris.CdaSectionBenefitsDsipandpmo, true, null, this) as Entities.CDA_SECTION_BENEFITS_DSIPANDPMO;
                            break;
                        // Секция "Анамнез жизни"
                        case "02":
                            if (cda_dsipandpmo_epicris.CdaSectionLanamDsipandpmo == null)
                                cda_dsipandpmo_epicris.CdaSectionLanamDsipandpmo = 
                                    Entities.CDA_SECTION_LANAM_DSIPANDPMO.GetInstance(true, cda_dsipandpmo_epicris.Apartment);
                            editedObject = PriteTra.Processes.UI.OpenFormProcess.
                                Run(cda_dsipandpmo_epicris.CdaSectionLanamDsipandpmo, true, null, this) as Entities.CDA_SECTION_LANAM_DSIPANDPMO;
                            break;
                        // Секция "Сведения о документе"
                        case "03":
                            if (cda_dsipandpmo_epicris.CdaSectionDocinfoDsipandpmo == null)
                                cda_dsipandpmo_epicris.CdaSectionDocinfoDsipandpmo = 
                                    Entities.CDA_SECTION_DOCINFO_DSIPANDPMO.GetInstance(true, cda_dsipandpmo_epicris.Apartment);
                            editedObject = PriteTra.Processes.UI.OpenFormProcess.
                                Run(cda_dsipandpmo_epicris.CdaSectionDocinfoDsipandpmo, true, null, this) as Entities.CDA_SECTION_DOCINFO_DSIPANDPMO;
                            break;
                        // Секция "Объективизированная оценка состояния"
                        case "04":
                            // Row 04 follows the same pattern, but its section type is
                            // CDA_SECTION_SCORES_DOCVISIT, which is also the Tag of button04Add.
                            if (cda_dsipandpmo_epicris.CdaSectionScoresDocvisit == null)
                                cda_dsipandpmo_epicris.CdaSectionScoresDocvisit = 
                                    Entities.CDA_SECTION_SCORES_DOCVISIT.GetInstance(true, cda_dsipandpmo_epicris.Apartment);
                            editedObject = PriteTra.Processes.UI.OpenFormProcess.
                                Run(cda_dsipandpmo_epicris.CdaSectionScoresDocvisit, true, null, this) as Entities.CDA_SECTION_SCORES_DOCVISIT;
                            break;
                        // Секция "Результаты исследований на первом этапе диспансеризации / пмо"
                        case "05":
                            if (cda_dsipandpmo_epicris.CdaSectionProcDsipandpmo == null)
                                cda_dsipandpmo_epicris.CdaSectionProcDsipandpmo = 
                                    Entities.CDA_SECTION_PROC_DSIPANDPMO.GetInstance(true, cda_dsipandpmo_epicris.Apartment);
                            editedObject = PriteTra.Processes.UI.OpenFormProcess.
                                Run(cda_dsipandpmo_epicris.CdaSectionProcDsipandpmo, true, null, this) as Entities.CDA_SECTION_PROC_DSIPANDPMO;
                            break;
                        // Секция "Мероприятия"
                        case "06":
                            if (cda_dsipandpmo_epicris.CdaSectionMedexaminfoDsipandpmo == null)
                                cda_dsipandpmo_epicris.CdaSectionMedexaminfoDsipandpmo = 
                                    Entities.CDA_SECTION_MEDEXAMINFO_DSIPANDPMO.GetInstance(true, cda_dsipandpmo_epicris.Apartment);
                            editedObject = PriteTra.Processes.UI.OpenFormProcess.
                                Run(cda_dsipandpmo_epicris.CdaSectionMedexaminfoDsipandpmo, true, null, this) as Entities.CDA_SECTION_MEDEXAMINFO_DSIPANDPMO;
                            break;
                         //Секция "Выявленные факторы риска"
                        case "07":
                            if (cda_dsipandpmo_epicris.CdaSectionRiskfactorsDsipandpmo == null)
                                cda_dsipandpmo_epicris.CdaSectionRiskfactorsDsipandpmo = 
                                    Entities.CDA_SECTION_RISKFACTORS_DSIPANDPMO.GetInstance(true, cda_dsipandpmo_epicris.Apartment);
                            editedObject = PriteTra.Processes.UI.OpenFormProcess.
                                Run(cda_dsipandpmo_epicris.CdaSectionRiskfactorsDsipandpmo, true, null, this) as Entities.CDA_SECTION_RISKFACTORS_DSIPANDPMO;
                            break;
                        // Секция "Выявленные заболевания"
                        case "08":
                            if (cda_dsipandpmo_epicris.CdaSectionDgnDsipandpmo == null)
                                cda_dsipandpmo_epicris.CdaSectionDgnDsipandpmo = 
                                    Entities.CDA_SECTION_DGN_DSIPANDPMO.GetInstance(true, cda_dsipandpmo_epicris.Apartment);
                            editedObject = PriteTra.Processes.UI.OpenFormProcess.
                                Run(cda_dsipandpmo_epicris.CdaSectionDgnDsipandpmo, true, null, this) as Entities.CDA_SECTION_DGN_DSIPANDPMO;
                            break;
                        // Секция "Рекомендации"
                        case "09":
                            if (cda_dsipandpmo_epicris.CdaSectionRegimeDsipandpmo == null)
                                cda_dsipandpmo_epicris.CdaSectionRegimeDsipandpmo = 
                                    Entities.CDA_SECTION_REGIME_DSIPANDPMO.GetInstance(true, cda_dsipandpmo_epicris.Apartment);
                            editedObject = PriteTra.Processes.UI.OpenFormProcess.
                                Run(cda_dsipandpmo_epicris.CdaSectionRegimeDsipandpmo, true, null, this) as Entities.CDA_SECTION_REGIME_DSIPANDPMO;
                            break;
                        // Секция "Связанные документы"
                        case "10":
                            // Row 10 uses CDA_SECTION_LINKDOCS_VMPSMP, which matches the Tag of
                            // button10Add.
                            if (cda_dsipandpmo_epicris.CdaSectionLinkdocsVmpsmp == null)
                                cda_dsipandpmo_epicris.CdaSectionLinkdocsVmpsmp = 
                                    Entities.CDA_SECTION_LINKDOCS_VMPSMP.GetInstance(true, cda_dsipandpmo_epicris.Apartment);
                            editedObject = PriteTra.Processes.UI.OpenFormProcess.
                                Run(cda_dsipandpmo_epicris.CdaSectionLinkdocsVmpsmp, true, null, this) as Entities.CDA_SECTION_LINKDOCS_VMPSMP;
                            break;
                    }

                    // The whole clone is merged with Overwrite, so any other attribute the clone
                    // holds also replaces the original value. The button change is reported only
                    // after the merge.
                    if(editedObject != null)
                    {
                        // MergeFrom copies into the object the form holds. Without this call, the
                        // edit made on the clone would be lost.
                        this.CdaDsipandpmoEpicris.MergeFrom(cda_dsipandpmo_epicris, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, btn);                        
                    }
                }
                // Удаление
                else
                {
                    // The path step identifies which attribute of the original object to clear. It
                    // is filled in alongside the section in each case.
                    PriteTra.Expression.Step pth_editedstep = null;
                    switch (target)
                    {
                        // As an example, button08Delete gives target "08", which selects the
                        // diseases section and its path silCdaSectionDgnDsipandpmo.
                        case "01":
                            editedObject = cda_dsipandpmo_epicris.CdaSectionBenefitsDsipandpmo;
                            pth_editedstep = Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionBenefitsDsipandpmo; 
                            break;
                        case "02":
                            editedObject = cda_dsipandpmo_epicris.CdaSectionLanamDsipandpmo;
                            pth_editedstep = Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionLanamDsipandpmo;
                            break;
                        case "03":
                            editedObject = cda_dsipandpmo_epicris.CdaSectionDocinfoDsipandpmo;
                            pth_editedstep = Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionDocinfoDsipandpmo;
                            break;
                        case "04":
                            editedObject = cda_dsipandpmo_epicris.CdaSectionScoresDocvisit;
                            pth_editedstep = Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionScoresDocvisit;
                            break;
                        case "05":
                            editedObject = cda_dsipandpmo_epicris.CdaSectionProcDsipandpmo;
                            pth_editedstep = Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionProcDsipandpmo;
                            break;
                        case "06":
                            editedObject = cda_dsipandpmo_epicris.CdaSectionMedexaminfoDsipandpmo;
                            pth_editedstep = Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionMedexaminfoDsipandpmo;
                            break;
                        case "07":
                            editedObject = cda_dsipandpmo_epicris.CdaSectionRiskfactorsDsipandpmo;
                            pth_editedstep = Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionRiskfactorsDsipandpmo;
                            break;
                        case "08":
                            editedObject = cda_dsipandpmo_epicris.CdaSectionDgnDsipandpmo;
                            pth_editedstep = Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionDgnDsipandpmo;
                            break;
                        case "09":
                            editedObject = cda_dsipandpmo_epicris.CdaSectionRegimeDsipandpmo;
                            pth_editedstep = Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionRegimeDsipandpmo;
                            break;
                        case "10":
                            editedObject = cda_dsipandpmo_epicris.CdaSectionLinkdocsVmpsmp;
                            pth_editedstep = Entities.CDA_DSIPANDPMO_EPICRIS.silCdaSectionLinkdocsVmpsmp;
                            break;
                    }

                    // When the row has no section, no question is asked and nothing is changed;
                    // editedObject stays null, so the original event arguments reach the base
                    // handler.
                    if (editedObject != null)
                    {
                        // The prompt uses the section's own description. Any answer other than OK
                        // sets editedObject to null, so a cancelled deletion is treated the same
                        // as no edit.
                        if (MessageBox.Show("Удалить " + editedObject.Description.Description + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // Clears the attribute on the form's object itself, not on the clone.
                            // The change is made through the path step rather than the typed
                            // property.
                            this.CdaDsipandpmoEpicris.SetAttribute(pth_editedstep, null);
                            OnSectionEditionButtonChange(TypeOfAction.Deletion, btn);                            
                        }                        
                        else
                            editedObject = null;
                    }
                }
            }
            else if (sender is PriteTra.UI.VCLibLinkBox)
            {
                // A VCLibLinkBox sender always gets new OnEditedEventArgs, whatever happened.
                // Senders of any other type keep their original arguments unless an edit took
                // effect.
                e = new OnEditedEventArgs();
            }

            // Any non-null editedObject replaces the event arguments; a deletion the user
            // cancelled resets editedObject to null first.
            if (editedObject != null)
            {
                e = new OnEditedEventArgs();
            }

            // The base handler receives OnEditedEventArgs after a completed addition, a confirmed
            // deletion or any link box click, and the caller's arguments in every other case.
            base.OnObjectEdition(sender, e);
        }
    }
}

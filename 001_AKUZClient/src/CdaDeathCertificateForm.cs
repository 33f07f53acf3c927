/*
 * Edits a medical death certificate built from three optional sections and one responsible-person
 * link, and checks it before the document is generated. Each Add button clones the certificate and
 * opens the matching section in its own form. The clone is merged back only when that form returns
 * an object of the section type. Each Delete button asks for confirmation and then clears its
 * section. Section buttons are told apart only by their control names, and GetRequiredAttributes
 * requests exactly the authenticator paths that ValidationBeforeCreation later reads.
 */
namespace AKUZ.Client
{
    #region

    using System;
    using System.Windows.Forms;

    #endregion

    public partial class CdaDeathCertificateForm : CDAGreenBaseForm
    {
        #region Свойства

        /// <summary>
        /// Typed view of the bound data object: the explicit cast throws InvalidCastException if
        /// DataObjectAtPath holds another type, and yields null when it is null.
        /// </summary>
        private AKUZ.Entities.CDA_DEATH_SERTIFICATE CdaDeathSertificate
        {
            get { return (AKUZ.Entities.CDA_DEATH_SERTIFICATE)this.DataObjectAtPath; }
        }

        #endregion

        #region Конструкторы

        public CdaDeathCertificateForm()
        {
            // Only builds the designer layout; the link box's binding to the data is set up in
            // CustomInitControls.
            this.InitializeComponent();
        }

        #endregion

        #region Методы

        #region Публичные

        /// <summary>
        /// Кастомная инициализация компонентов формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // Binds the link box to the certificate's authenticator reference and sets its fetch
            // attributes to the list returned by GetRequiredAttributesOfPost.
            this.authenticatorLinkBox.SetDataPath(AKUZ.Entities.CDA_DEATH_SERTIFICATE.sipAuthenticator);
            this.authenticatorLinkBox.FetchAttributes =
                AKUZ.MessageObjects.CDARequiredAttribrutes.GetRequiredAttributesOfPost();
            this.Connect(this.authenticatorLinkBox);
            // Pairs each Add button with the Delete button of the same section; all three Delete
            // buttons start disabled in the designer.
            this.SetConnectedControls(this.button1Add, this.button1Delete);
            this.SetConnectedControls(this.button2Add, this.button2Delete);
            this.SetConnectedControls(this.button3Add, this.button3Delete);
            
            // Runs last, after the link box is connected and the button pairs are registered.
            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            // Any exception from the base refresh is caught here and passed to SetTextToWebBrowser
            // with its message and stack trace, so it does not propagate to the caller.
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                this.SetTextToWebBrowser("Критическая ошибка! Обратитесь в техподдержку. (" + ex.Message + ") Stack trace: "+ex.StackTrace);
            }
        }

        /// <summary>
        /// Вызов валидации перед формированием документа
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            // The base checks run first; everything below only appends further messages to Errors.
            base.ValidationBeforeCreation();

            // With no authenticator none of the three reference checks run. When one is set, each
            // missing reference adds its own message, so one person can produce up to three
            // errors.
            if (this.CdaDeathSertificate.Authenticator != null)
            {
                if (this.CdaDeathSertificate.Authenticator.PostType.EhrRusMdp365 == null)
                {
                    // The message names the person as first name, a space, then last name, both
                    // read through the authenticator's Worker.
                    this.Errors.Add(String.Format("У ответственного за проверку правильности заполнения медицинских свидетельств({0}) отсутствует справочник \"Номенклатура должностей медицинских работников и фармацевтических работников\".", CdaDeathSertificate.Authenticator.Worker.FirstName.Value + " " + CdaDeathSertificate.Authenticator.Worker.LastName.Value));
                }
                if (this.CdaDeathSertificate.Authenticator.EhrRus7pjsam6gjm == null)
                {
                    this.Errors.Add("Не заполнен справочник должностей работников организаций мед. и фармацевтического профиля у ответственного за проверку правильности заполнения мед. св-в");
                }
                // Walks authenticator, division, branch and main organisation; the organisation's
                // Name also goes into the message.
                if (this.CdaDeathSertificate.Authenticator.Division.Branch.LpuMain.EhrRusMdr308 == null)
                {
                    this.Errors.Add(
                        "Отсутствует связь медицинской организации (" +
                        this.CdaDeathSertificate.Authenticator.Division.Branch.LpuMain.Name.Value +
                        ") со справочником \"Регистр медицинских организаций Российской Федерации\" у ответственного за проверку правильности заполнения мед. св-в"
                        );
                }
            }

            // Each section gets one text for an unfilled section and one for unfilled required
            // fields; only the document-info section passes a DeathCertificateContext, the other
            // two pass null.
            this.SectionValidation(this.CdaDeathSertificate.CdaSectionDeathDocinfo,
                "Для формирования документа необходимо заполнить секцию сведений о документе.",
                "Для формирования документа необходимо заполнить обязательные поля в секции сведений о документе.",
                new AKUZ.Entities.DeathCertificateContext());

            this.SectionValidation(this.CdaDeathSertificate.CdaSectionDeadpatinfo,
                "Для формирования документа необходимо заполнить секцию информации об умершем.",
                "Для формирования документа необходимо заполнить обязательные поля в секции информации об умершем.",
                null);

            this.SectionValidation(this.CdaDeathSertificate.CdaSectionAboutdeath,
                "Для формирования документа необходимо заполнить секцию характеристик причин смерти.",
                "Для формирования документа необходимо заполнить обязательные поля в секции характеристик причин смерти.",
                null);

        }

        /// <summary>
        /// Получить список обязательных атрибутов
        /// </summary>
        /// <returns>Список обязательных атрибутов</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Collects the paths to load with the certificate: the three section links and the
            // card note, then the base form's paths, then the authenticator chains that
            // ValidationBeforeCreation dereferences.
            PriteTra.Expression.PathsCollection result = new PriteTra.Expression.PathsCollection();
            result.Add(AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionDeathDocinfo);
            result.Add(AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionDeadpatinfo);
            result.Add(AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionAboutdeath);
            result.Add(AKUZ.Entities.CDA_DEATH_SERTIFICATE.sipCardNote);
            result.Add(base.GetRequiredAttributes(context));
            // Each Path is a chain of links starting at the certificate; this one reaches the post
            // type's EhrRusMdp365 reference through the authenticator.
            result.Add(
                new PriteTra.Expression.Path(
                    AKUZ.Entities.CDA_DEATH_SERTIFICATE.sipAuthenticator,
                    AKUZ.Entities.RESOURCE.sipPostType,
                    AKUZ.Entities.POST_TYPE.sipEhrRusMdp365));
            result.Add(
                new PriteTra.Expression.Path(
                    AKUZ.Entities.CDA_DEATH_SERTIFICATE.sipAuthenticator,
                    AKUZ.Entities.POST.sipEhrRus7pjsam6gjm));
            // Both this chain and the next end at the main organisation, because validation reads
            // its EhrRusMdr308 link and puts its Name into the error text.
            result.Add(
                new PriteTra.Expression.Path(
                    AKUZ.Entities.CDA_DEATH_SERTIFICATE.sipAuthenticator,
                    AKUZ.Entities.RESOURCE.sipDivision,
                    AKUZ.Entities.DIVISION.sipBranch,
                    AKUZ.Entities.BRANCH.sipLpuMain,
                    AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308));
            result.Add(
                new PriteTra.Expression.Path(
                    AKUZ.Entities.CDA_DEATH_SERTIFICATE.sipAuthenticator,
                    AKUZ.Entities.RESOURCE.sipDivision,
                    AKUZ.Entities.DIVISION.sipBranch,
                    AKUZ.Entities.BRANCH.sipLpuMain,
                    AKUZ.Entities.LPU_MAIN.siaName));
            // The worker's first and last names are needed only for the EhrRusMdp365 error
            // message.
            result.Add(
                new PriteTra.Expression.Path(
                    AKUZ.Entities.CDA_DEATH_SERTIFICATE.sipAuthenticator,
                    AKUZ.Entities.POST.sipWorker,
                    AKUZ.Entities.WORKER.siaFirstName));
            result.Add(
                new PriteTra.Expression.Path(
                    AKUZ.Entities.CDA_DEATH_SERTIFICATE.sipAuthenticator,
                    AKUZ.Entities.POST.sipWorker,
                    AKUZ.Entities.WORKER.siaLastName));
            return result;
        }

        #endregion

        #region Обработчики событий

        #region Обработка добавления/удаления элемента коллекции

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            // Holds the section that was added or that the user agreed to delete; a non-null value
            // at the end turns e into OnEditedEventArgs before the base handler runs.
            PriteTra.Common.BaseObject createdObject = null;


            // Section buttons are recognised by casting to GlassButton; any other sender goes to
            // the else branch below.
            PriteTra.UI.GlassButton cDAGreenSectionButton = sender as PriteTra.UI.GlassButton;
            if (cDAGreenSectionButton != null)
            {
                // Index 6 of the control name is the section digit: "button2Add" and
                // "button2Delete" both yield "2". Renaming a button breaks this mapping.
                string sectonNumber = cDAGreenSectionButton.Name.Substring(6, 1);
                // Add buttons have ten-character names, such as "button1Add"; Delete names such as
                // "button1Delete" have 13 characters and fall to the else branch.
                if (cDAGreenSectionButton.Name.Length == 10)
                {
                    // The edit runs on a clone, so a section created and then abandoned in the
                    // edit form does not reach the bound certificate; only a successful edit is
                    // merged back below.
                    AKUZ.Entities.CDA_DEATH_SERTIFICATE cdaDeathSertificate = this.CdaDeathSertificate.Clone() as AKUZ.Entities.CDA_DEATH_SERTIFICATE;
                        switch (sectonNumber)
                        {
                            case "1":
                                if (cdaDeathSertificate.CdaSectionDeathDocinfo==null)
                                {
                                    // A missing section is created in the clone's apartment before
                                    // its form opens; an existing one is edited on the clone.
                                    cdaDeathSertificate.CdaSectionDeathDocinfo = AKUZ.Entities.CDA_SECTION_DEATH_DOCINFO.GetInstance(true, cdaDeathSertificate.Apartment);
                                }
                                // The as-cast leaves createdObject null when Run returns null or
                                // an object of another type, and then the merge is skipped.
                                createdObject = (PriteTra.Processes.UI.OpenFormProcess.Run(cdaDeathSertificate.CdaSectionDeathDocinfo, true, null, this, null)) as AKUZ.Entities.CDA_SECTION_DEATH_DOCINFO;
                                break;

                            case "2":
                                if (cdaDeathSertificate.CdaSectionDeadpatinfo == null)
                                {
                                    cdaDeathSertificate.CdaSectionDeadpatinfo = AKUZ.Entities.CDA_SECTION_DEADPATINFO.GetInstance(true, cdaDeathSertificate.Apartment);
                                }
                                createdObject = (PriteTra.Processes.UI.OpenFormProcess.Run(cdaDeathSertificate.CdaSectionDeadpatinfo, true, null, this, null)) as AKUZ.Entities.CDA_SECTION_DEADPATINFO;
                                break;

                            case "3":
                                if (cdaDeathSertificate.CdaSectionAboutdeath == null)
                                {
                                    cdaDeathSertificate.CdaSectionAboutdeath = AKUZ.Entities.CDA_SECTION_ABOUTDEATH.GetInstance(true, cdaDeathSertificate.Apartment);
                                }
                                createdObject = (PriteTra.Processes.UI.OpenFormProcess.Run(cdaDeathSertificate.CdaSectionAboutdeath, true, null, this, null)) as AKUZ.Entities.CDA_SECTION_ABOUTDEATH;
                                break;
                        }

                        if (createdObject != null)
                        {
                            this.OnSectionEditionButtonChange(TypeOfAction.Addition, cDAGreenSectionButton);
                            // Overwrite mode copies the clone's values, including a newly created
                            // section, onto the bound certificate after the button state is
                            // switched.
                            this.CdaDeathSertificate.MergeFrom(cdaDeathSertificate, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                        }

                }
                else
                {
                    switch (sectonNumber)
                    {

                        case "1":
                            // Deletion asks for confirmation only when the section exists. If the
                            // user cancels, createdObject is reset to null, so the edit event
                            // below is not raised.
                            createdObject = this.CdaDeathSertificate.CdaSectionDeathDocinfo;
                            if (createdObject != null && MessageBox.Show("Удалить сведения о документе?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                this.CdaDeathSertificate.CdaSectionDeathDocinfo = null;
                                this.OnSectionEditionButtonChange(TypeOfAction.Deletion, cDAGreenSectionButton);
                            }
                            else
                            {
                                createdObject = null;
                            }
                            break;
                        case "2":
                            // The same confirm-then-clear pattern as section 1, applied to the
                            // deceased-person section.
                            createdObject = this.CdaDeathSertificate.CdaSectionDeadpatinfo;
                            if (createdObject != null && MessageBox.Show("Удалить информацию об умершем?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                this.CdaDeathSertificate.CdaSectionDeadpatinfo = null;
                                this.OnSectionEditionButtonChange(TypeOfAction.Deletion, cDAGreenSectionButton);
                            }
                            else
                            {
                                createdObject = null;
                            }
                            break;
                        case "3":
                            // The same confirm-then-clear pattern, applied to the cause-of-death
                            // section.
                            createdObject = this.CdaDeathSertificate.CdaSectionAboutdeath;
                            if (createdObject != null && MessageBox.Show("Удалить характеристику причины смерти?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                this.CdaDeathSertificate.CdaSectionAboutdeath = null;
                                this.OnSectionEditionButtonChange(TypeOfAction.Deletion, cDAGreenSectionButton);
                            }
                            else
                            {
                                createdObject = null;
                            }
                            break;
                    }


                }
            }
            else
            {
                PriteTra.UI.VCLibLinkBox vcLinkBox = sender as PriteTra.UI.VCLibLinkBox;
                // The authenticator link box raises OnEdited into this same handler; for it e is
                // always replaced, while other link boxes keep their original e.
                if (vcLinkBox != null && vcLinkBox.Name == this.authenticatorLinkBox.Name)
                {
                    e = new OnEditedEventArgs();
                }
            }

            //если обработано добавление или удаление элемента коллекции
            if (createdObject != null)
            {
                // Marks the event as an edit for the base handler after an addition or a confirmed
                // deletion.
                e = new OnEditedEventArgs();
            }
            
            // The base handler always runs; it gets the original e when nothing was added or
            // deleted, for example when a deletion was cancelled.
            base.OnObjectEdition(sender, e);

        }

        #endregion

        #endregion

        #endregion
    }
}

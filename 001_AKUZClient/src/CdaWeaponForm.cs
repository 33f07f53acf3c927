/*
 * Backs the weapon medical conclusion document on the shared green CDA base form and lets the user
 * add or remove its two sections, document info and linked documents. CustomInitControls pairs
 * each section's Add and Delete buttons, and every button click goes through OnObjectEdition,
 * which works out the section and the action from the button's name. Additions are edited on a
 * clone and merged into the live object only when the section form returns a result. Deletions
 * clear the attribute on the live object after the user confirms. GetRequiredAttributes requests
 * both sections and the patient behind the card record, and ValidationBeforeCreation demands the
 * document-info section.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Help;
using PriteTra.Common.Security;
using PriteTra.Expression;
using PriteTra.Expression.Logical;
using PriteTra.Processes.UI.Ex;
using PriteTra.UI.Security;
using VCLib.Client.Browser;
using VCLib.Client.CoreProxy;
using VCLib.Client.Settings;
using VCLib.Common;
using VCLib.Common.Fields;
using VCLib.Dates;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Expressions.Logical;
using VCLib.SDProcessing;
using VCLib.Types.StateMachines;
using VCLib.WinForms.Controls;
using VCLib.Xml;
using PriteTra.Settings.Security;

using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using VMP.Entities;
using STOR.Entities;
using SELSARIA.Entities;
using GlassButton = PriteTra.UI.GlassButton;

namespace AKUZ.Client
{
    public partial class CdaWeaponForm : CDAGreenBaseForm
    {
        /// <summary>
        /// Casts the form's current data object to CDA_WEAPON. OnObjectEdition reads it and writes
        /// to it.
        /// </summary>
        private CDA_WEAPON CdaWeapon { get { return (CDA_WEAPON)DataObjectAtPath; } }

        /// ---------------------------------------------------------------------
        /// <summary>
        /// Конструктор
        /// </summary>
        /// ---------------------------------------------------------------------
        public CdaWeaponForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Registers each Add button with its Delete button. The designer starts both Delete
            // buttons disabled.
            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);

            // The base initialisation runs after both pairs are registered.
            base.CustomInitControls();
        }

        /// ---------------------------------------------------------------------
        /// <summary>
        /// Запрос на получении необходимых атрибутов
        /// </summary>
        /// <param name="context">Контекст запроса</param>
        /// ---------------------------------------------------------------------
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base class's collection and appends to it, so everything the base
            // requests is kept.
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(CDA_WEAPON.silCdaSectionDocinfoWeapon);
            paths.Add(CDA_WEAPON.silCdaSectionLinkdocs);
            // The first path loads the ambulance card through the card note record. The second
            // path extends it one step further to that card's patient.
            paths.Add(new Path(
                CDA_WEAPON.sipCardNote, //карта скорой медицинской помощи запись
                AMBULANCE_CARD_RECORD.sipAmbulanceCard//карта скорой медицинской помощи
                ));
            paths.Add(new Path(
                CDA_WEAPON.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient
               ));
            return paths;
        }

        /// ---------------------------------------------------------------------
        /// <summary>
        /// Обновление данных
        /// </summary>
        /// ---------------------------------------------------------------------
        public override void RefreshData()
        {
            // Any exception from the base refresh is caught and written, with its message and
            // stack trace, into the form's web browser instead of propagating.
            try
            {
                // Вызов базового метода
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser(string.Format("Критическая ошибка! " +
                    "Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        /// ---------------------------------------------------------------------
        /// <summary>
        /// Проверки перед формированием документа
        /// </summary>
        /// ---------------------------------------------------------------------
        protected override void ValidationBeforeCreation()
        {
            // The base checks run first. SectionValidation then receives the section, which may be
            // null, a message for a missing section, a message for unfilled fields, and null.
            base.ValidationBeforeCreation();

            // Сведения о документе
            SectionValidation(CdaWeapon.CdaSectionDocinfoWeapon,
                "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"", null);
        }

        /// ---------------------------------------------------------------------
        /// <summary>
        /// Объект был отредактирован
        /// </summary>
        /// <param name="sender">Объект, который был отреадктирован</param>
        /// <param name="e">Параметры сообщения</param>
        /// ---------------------------------------------------------------------
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            // result stays null unless a section form returned an object or a deletion was
            // confirmed. Below, it decides whether the base handler gets OnEditedEventArgs.
            BaseObject result = null;
            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                // The character after "button" selects the section. For "button2Delete", index 6
                // is '2', so the linked-documents case runs.
                string tagContext = button.Name.Substring(6, 1);
                // Edits are made on a clone, so an edit that yields no result leaves the live
                // CdaWeapon untouched.
                CDA_WEAPON cdaNote = CdaWeapon.Clone() as CDA_WEAPON;
                // The name length separates the two kinds of button. "button1Add" has 10
                // characters and takes the add branch, and "button1Delete" has 13 and falls to the
                // delete branch.
                if (button.Name.Length == 10)
                {
                    switch (tagContext)
                    {
                        // Сведения о документе
                        case "1":
                            if (cdaNote.CdaSectionDocinfoWeapon == null)
                            {
                                // A missing section is created in the clone's apartment before its
                                // form opens.
                                cdaNote.CdaSectionDocinfoWeapon = CDA_SECTION_DOCINFO_WEAPON.GetInstance(true, cdaNote.Apartment);
                            }
                            // Opens the section with the "WeaponContext" context. The as cast
                            // turns any other return type into null, which counts as no change.
                            result = PriteTra.Processes.UI.OpenFormProcess.Run(cdaNote.CdaSectionDocinfoWeapon,
                                true, "WeaponContext", this, null) as CDA_SECTION_DOCINFO_WEAPON;
                            break;

                        // Связанные документы
                        case "2":
                            if (cdaNote.CdaSectionLinkdocs == null)
                            {
                                cdaNote.CdaSectionLinkdocs = CDA_SECTION_LINKDOCS.GetInstance(true, cdaNote.Apartment);
                            }
                            // The linked-documents section is opened with a null context, unlike
                            // the document-info section.
                            result = PriteTra.Processes.UI.OpenFormProcess.Run(cdaNote.CdaSectionLinkdocs,
                                true, null, this, null) as CDA_SECTION_LINKDOCS;
                            break;
                    }

                    if (result != null)
                    {

                        // The live object changes only here: the edited clone is merged over it
                        // with overwrite, and then the button pair is told an addition happened.
                        CdaWeapon.MergeFrom(cdaNote, MergeOverwriteMode.Overwrite, null);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                else
                {
                    // In this branch result holds the section already on the clone, so a section
                    // that was never added gives no prompt and no change.
                    string secName = string.Empty;
                    Step section = null;
                    switch (tagContext)
                    {
                        // Cведения о документе
                        case "1":
                            secName = "Сведения о документе";
                            result=cdaNote.CdaSectionDocinfoWeapon;
                            section = CDA_WEAPON.silCdaSectionDocinfoWeapon;                            
                            break;
                        case "2":
                            secName = "Связанные документы";
                            result = cdaNote.CdaSectionLinkdocs;
                            section = CDA_WEAPON.silCdaSectionLinkdocs;
                            break;
                    }

                    if (result != null)
                    {
                        // The section is cleared on the live object only on OK. Cancel resets
                        // result, so the click counts as unedited.
                        if (MessageBox.Show("Удалить " + secName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            CdaWeapon.SetAttribute(section,null);
                            OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                        }
                        else
                            result = null;
                    }
                }
            }
            else if (sender is PriteTra.UI.VCLibLinkBox)
            {
                // Если редактировалась ссылка на объект
                e = new OnEditedEventArgs();
            }

            // In the delete branch result is reset to null if the user cancelled the prompt, so
            // the edited args are passed only after a confirmed deletion.
            if (result != null)
            {
                // Если результат есть, то значит был внесен какие-то изменения
                // в объект
                e = new OnEditedEventArgs();
            }
            // The base handler runs on every call. It gets the original args unless a change was
            // made or a link box raised the event.
            base.OnObjectEdition(sender, e);
        }
    }
}

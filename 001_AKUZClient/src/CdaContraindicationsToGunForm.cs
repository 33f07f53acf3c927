/*
 * Shows and edits the CDA notice on contraindications to gun ownership, with Add and Delete
 * buttons for its document-info section and its linked-documents section. OnObjectEdition tells
 * the four buttons apart only by their Name: the digit after "button" picks the section, and a
 * name ten characters long means Add while any other length means Delete. Edits are made on a
 * clone of the bound document. Only a section form that returns an object (Add) or a confirmed
 * prompt (Delete) changes the bound object, through MergeFrom or SetAttribute.
 * GetRequiredAttributes lists both sections plus the chain from the card note down to the OMS
 * policy form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using hibernatemapping.AKUZ;
using AKUZ.Entities;

namespace AKUZ.Client {
    /// <summary>
    /// CDA документ Уведомление о выявлении противопоказаний или аннулировании медицинских заключений к владению оружием.
    /// Форма представления.
    /// </summary>
    public partial class CdaContraindicationsToGunForm : CDAGreenBaseForm {

        #region Свойства

        /// <summary>
        /// Casts whatever object the form is bound to, so binding any other type throws
        /// InvalidCastException when this is read.
        /// </summary>
        private CDA_CONTRAINDICATIONS_TO_GUN CdaContraindicationsToGun {
            get { return (CDA_CONTRAINDICATIONS_TO_GUN)this.DataObjectAtPath; }
        }

        #endregion

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public CdaContraindicationsToGunForm() {
            InitializeComponent();
        }

        protected override void CustomInitControls() {
            // Both Add/Delete pairs share their section digit and are registered before the base
            // initialization runs.
            this.SetConnectedControls(button1Add, button1Delete);
            this.SetConnectedControls(button2Add, button2Delete);
            base.CustomInitControls();
        }

        /// <summary>
        /// Обработка клика на кнопке "Обновить данные"
        /// </summary>
        /// <remarks>При системной ошибке сообщение о ней выводится в браузере отчета.</remarks>
        public override void RefreshData() {
            // Any exception from the base refresh is caught, so the form stays open and the
            // message and stack trace appear as report text instead.
            try {
                base.RefreshData();
            } catch (Exception ex) {
                SetTextToWebBrowser(String.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }
        
        /// <summary>
        /// Метод, определяющий, какие атрибуты объекта требуют заполнения.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection paths = new PathsCollection();
            paths.Add(CDA_CONTRAINDICATIONS_TO_GUN.silCdaSectionDocinfoContraindicationstogun);
            paths.Add(CDA_CONTRAINDICATIONS_TO_GUN.silCdaSectionLinkdocsContraindicationstogun);
            paths.Add(base.GetRequiredAttributes(context));
            // Each step of the path from the card note through the ambulance card and patient to
            // the OMS policy and its form is added on its own, so every intermediate object
            // appears in the list, not only the deepest one.
            paths.Add(new Path(CDA_CONTRAINDICATIONS_TO_GUN.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            paths.Add(new Path(CDA_CONTRAINDICATIONS_TO_GUN.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            paths.Add(new Path(CDA_CONTRAINDICATIONS_TO_GUN.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS));
            paths.Add(new Path(CDA_CONTRAINDICATIONS_TO_GUN.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
            return paths;
        }

        /// <summary>
        /// Обработчик события, определяющий действие на кнопках GlassButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnObjectEdition(object sender, EventArgs e) {
            BaseObject obj = null;
            GlassButton button = sender as GlassButton;
            if (button != null) {
                // Index 6 is the character right after "button", so "button1Add" and
                // "button1Delete" give "1" and the "2" buttons give "2"; renaming a button changes
                // which branch runs.
                string buttonType = button.Name.Substring(6, 1);
                // The clone takes the edits, so the bound document changes only when a merge or a
                // confirmed deletion follows.
                CDA_CONTRAINDICATIONS_TO_GUN tempCdaContraindicationsToGun = (CDA_CONTRAINDICATIONS_TO_GUN)CdaContraindicationsToGun.Clone();
                // Length tells the actions apart: "button1Add" has 10 characters, "button1Delete"
                // has 13.
                if (button.Name.Length == 10) {
                    switch (buttonType) {
                        case "1": {
                                // A missing section is created on the clone only, in the same
                                // apartment as the document, so the section form has an object to
                                // open.
                                if (tempCdaContraindicationsToGun.CdaSectionDocinfoContraindicationstogun == null) tempCdaContraindicationsToGun.CdaSectionDocinfoContraindicationstogun = CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN.GetInstance(true, tempCdaContraindicationsToGun.Apartment);
                                // If Run returns null or an object of another type, obj stays null
                                // and the merge below is skipped.
                                obj = OpenFormProcess.Run(tempCdaContraindicationsToGun.CdaSectionDocinfoContraindicationstogun, true, null, this, null) as CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN;
                                break;
                            }
                        case "2": {
                                if (tempCdaContraindicationsToGun.CdaSectionLinkdocsContraindicationstogun == null) tempCdaContraindicationsToGun.CdaSectionLinkdocsContraindicationstogun = CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN.GetInstance(true, tempCdaContraindicationsToGun.Apartment);
                                obj = OpenFormProcess.Run(tempCdaContraindicationsToGun.CdaSectionLinkdocsContraindicationstogun, true, null, this, null) as CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN;
                                break;
                            }
                    }
                    if (obj != null) {
                        // Copies the clone, with its new or edited section, back into the bound
                        // document, and then the base is told that an addition happened on this
                        // button.
                        CdaContraindicationsToGun.MergeFrom(tempCdaContraindicationsToGun);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                } else {
                    string messageText = string.Empty;
                    Step step = null;
                    switch (buttonType) {
                        case "1": {
                            messageText = "Сведения о документе";
                            // The section is only read from the clone, while removal below is done
                            // on the bound document through the attribute path step.
                            obj = tempCdaContraindicationsToGun.CdaSectionDocinfoContraindicationstogun;
                            step = CDA_CONTRAINDICATIONS_TO_GUN.silCdaSectionDocinfoContraindicationstogun;
                            break;
                        }
                        case "2": {
                            messageText = "Связанные документы";
                            obj = tempCdaContraindicationsToGun.CdaSectionLinkdocsContraindicationstogun;
                            step = CDA_CONTRAINDICATIONS_TO_GUN.silCdaSectionLinkdocsContraindicationstogun;
                            break;
                        }
                    }
                    // Nothing is removed when the section is already empty or the user presses
                    // Cancel; obj is then reset to null so the edited event args are not used.
                    if (obj != null && MessageBox.Show(String.Format("Удалить {0}?", messageText), "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK) {
                        CdaContraindicationsToGun.SetAttribute(step, null);
                        OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                    }
                    else
                        obj = null;
                }
            }
            else {
                // A link box sender is reported with edited event args even though no section
                // changed here.
                if (sender is VCLibLinkBox) {
                    e = new OnEditedEventArgs();
                }
            }
            // An accepted add or delete replaces the event args with OnEditedEventArgs before the
            // base handler runs; otherwise the original args pass through.
            if (obj != null) {
                e = new OnEditedEventArgs();
            }
            base.OnObjectEdition(sender, e);
        }
    }
}

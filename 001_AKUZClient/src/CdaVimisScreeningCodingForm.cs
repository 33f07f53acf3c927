/*
 * Edits the three optional trisomy risk records (21, 18 and 13) hanging off the screening coding
 * object bound to the form. RefreshData sets each group's fill and delete buttons according to
 * whether that risk is null. Each fill handler either creates a new risk or edits the existing one
 * through OpenFormProcess.Run. It works on a clone and merges the result back only when the run
 * returns a non-null object. Every change, including a delete, ends with SetDirty and then
 * RefreshData, so the buttons always match the bound data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using VCLib.Entities;
using VCLib.Expressions.Collections;
using VCLib.Expressions;
using VCLib.Common.UI;
using PHARM.Entities;
using VCLib.Client;

namespace AKUZ.Client {
    public partial class CdaVimisScreeningCodingForm : AKUZDataForm {
        #region Основные свойства

        /// <summary>
        /// Кодирование скрининга закрепленного объекта
        /// </summary>
        private CDA_VIMIS_SCREENING_CODING CdaVimisScreeningCoding {
            // The cast is unchecked, so the form only works when DataObjectAtPath is a
            // CDA_VIMIS_SCREENING_CODING; any other bound object throws InvalidCastException on
            // first access, and a null one makes every handler and RefreshData fail with
            // NullReferenceException.
            get { return (CDA_VIMIS_SCREENING_CODING)DataObjectAtPath; }
        }

        #endregion
        
        #region Стандартные методы, перегрузки и события

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public CdaVimisScreeningCodingForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Возвращает набор обязательных свойств для данной формы
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            // Starts from the base set so the paths the base form needs are kept, then adds the
            // three risk references that RefreshData and the click handlers read.
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(CDA_VIMIS_SCREENING_CODING.silCdaVimisTrisomyRisk21);
            paths.Add(CDA_VIMIS_SCREENING_CODING.silCdaVimisTrisomyRisk18);
            paths.Add(CDA_VIMIS_SCREENING_CODING.silCdaVimisTrisomyRisk13);
            return paths;
        }

        /// <summary>
        /// Each of the three blocks depends only on whether its own risk is null; for example, with
        /// only Risk18 filled, just the 18 button reads "Открыть результаты" with the ok image and
        /// only DeleteRisk18Button is enabled, while 21 and 13 show "Заполнить результаты" with
        /// disabled delete buttons.
        /// </summary>
        public override void RefreshData() {
            //Обновление кнопки добавления/просмотра первого риска
            if (CdaVimisScreeningCoding.CdaVimisTrisomyRisk21 != null) {
                FillRisk21Button.Text = "Открыть результаты";
                FillRisk21Button.Image = AKUZ.Client.Properties.Resources.ok;
                DeleteRisk21Button.Enabled = true;
            } else {
                FillRisk21Button.Text = "Заполнить результаты";
                FillRisk21Button.Image = AKUZ.Client.Properties.Resources.on_16;
                DeleteRisk21Button.Enabled = false;
            }
            //Обновление кнопки добавления/просмотра второго риска
            if (CdaVimisScreeningCoding.CdaVimisTrisomyRisk18 != null) {
                FillRisk18Button.Text = "Открыть результаты";
                FillRisk18Button.Image = AKUZ.Client.Properties.Resources.ok;
                DeleteRisk18Button.Enabled = true;
            } else {
                FillRisk18Button.Text = "Заполнить результаты";
                FillRisk18Button.Image = AKUZ.Client.Properties.Resources.on_16;
                DeleteRisk18Button.Enabled = false;
            }
            //Обновление кнопки добавления/просмотра третьего риска
            if (CdaVimisScreeningCoding.CdaVimisTrisomyRisk13 != null) {
                FillRisk13Button.Text = "Открыть результаты";
                FillRisk13Button.Image = AKUZ.Client.Properties.Resources.ok;
                DeleteRisk13Button.Enabled = true;
            } else {
                FillRisk13Button.Text = "Заполнить результаты";
                FillRisk13Button.Image = AKUZ.Client.Properties.Resources.on_16;
                DeleteRisk13Button.Enabled = false;
            }
            // The base refresh runs only after all three button states have been set.
            base.RefreshData();
        }



        #endregion

        #region Обработчики событий

        /// <summary>
        /// Открытие/Создание формы добавления риска трисомии 21
        /// </summary>
        private void FillRisk21Button_Click(object sender, EventArgs e) {
            // A new risk is built on a clone of the whole coding object, so if the form run
            // returns null, the bound object never held the half-made risk and nothing has to be
            // undone.
            if (CdaVimisScreeningCoding.CdaVimisTrisomyRisk21 == null) {
                CDA_VIMIS_SCREENING_CODING clonedCdaVimisScreeningCoding = (CDA_VIMIS_SCREENING_CODING)CdaVimisScreeningCoding.Clone();
                // The new risk is created through the clone's Apartment by type name and attached
                // to the clone, not to the bound object.
                CDA_VIMIS_TRISOMY_RISK cdaVimisTrisomyRisk = (CDA_VIMIS_TRISOMY_RISK)clonedCdaVimisScreeningCoding.Apartment.GetInstance("AKUZ.CDA_VIMIS_TRISOMY_RISK", true);
                clonedCdaVimisScreeningCoding.CdaVimisTrisomyRisk21 = cdaVimisTrisomyRisk;
                // A null result skips the merge, SetDirty and refresh, and the clone and the new
                // risk are dropped.
                cdaVimisTrisomyRisk = OpenFormProcess.Run(cdaVimisTrisomyRisk, true, null, this, null) as CDA_VIMIS_TRISOMY_RISK;
                if (cdaVimisTrisomyRisk != null) {
                    // The Overwrite merge copies the clone's state back into the bound object,
                    // including the new Risk21 reference; SetDirty must follow so the change
                    // counts as unsaved, and RefreshData then switches the button to "Открыть
                    // результаты".
                    CdaVimisScreeningCoding.MergeFrom(clonedCdaVimisScreeningCoding, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            } else {
                // An existing risk is edited on a clone of just that risk, and the result is
                // merged into the existing risk object, so the Risk21 reference itself stays the
                // same.
                CDA_VIMIS_TRISOMY_RISK clonedCdaVimisTrisomyRisk = (CDA_VIMIS_TRISOMY_RISK)CdaVimisScreeningCoding.CdaVimisTrisomyRisk21.Clone();
                clonedCdaVimisTrisomyRisk = OpenFormProcess.Run(clonedCdaVimisTrisomyRisk, true, null, this, null) as CDA_VIMIS_TRISOMY_RISK;
                if (clonedCdaVimisTrisomyRisk != null) {
                    CdaVimisScreeningCoding.CdaVimisTrisomyRisk21.MergeFrom(clonedCdaVimisTrisomyRisk, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Открытие/Создание формы добавления риска трисомии 18
        /// </summary>
        private void FillRisk18Button_Click(object sender, EventArgs e) {
            // Same flow as the trisomy 21 handler, applied to the Risk18 property.
            if (CdaVimisScreeningCoding.CdaVimisTrisomyRisk18 == null) {
                CDA_VIMIS_SCREENING_CODING clonedCdaVimisScreeningCoding = (CDA_VIMIS_SCREENING_CODING)CdaVimisScreeningCoding.Clone();
                CDA_VIMIS_TRISOMY_RISK cdaVimisTrisomyRisk = (CDA_VIMIS_TRISOMY_RISK)clonedCdaVimisScreeningCoding.Apartment.GetInstance("AKUZ.CDA_VIMIS_TRISOMY_RISK", true);
                clonedCdaVimisScreeningCoding.CdaVimisTrisomyRisk18 = cdaVimisTrisomyRisk;
                cdaVimisTrisomyRisk = OpenFormProcess.Run(cdaVimisTrisomyRisk, true, null, this, null) as CDA_VIMIS_TRISOMY_RISK;
                if (cdaVimisTrisomyRisk != null) {
                    CdaVimisScreeningCoding.MergeFrom(clonedCdaVimisScreeningCoding, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            } else {
                // As for trisomy 21, only the risk is cloned and the result is merged into the
                // existing Risk18 object.
                CDA_VIMIS_TRISOMY_RISK clonedCdaVimisTrisomyRisk = (CDA_VIMIS_TRISOMY_RISK)CdaVimisScreeningCoding.CdaVimisTrisomyRisk18.Clone();
                clonedCdaVimisTrisomyRisk = OpenFormProcess.Run(clonedCdaVimisTrisomyRisk, true, null, this, null) as CDA_VIMIS_TRISOMY_RISK;
                if (clonedCdaVimisTrisomyRisk != null) {
                    CdaVimisScreeningCoding.CdaVimisTrisomyRisk18.MergeFrom(clonedCdaVimisTrisomyRisk, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Открытие/Создание формы добавления риска трисомии 13
        /// </summary>
        private void FillRisk13Button_Click(object sender, EventArgs e) {
            // Same flow as the trisomy 21 handler, applied to the Risk13 property.
            if (CdaVimisScreeningCoding.CdaVimisTrisomyRisk13 == null) {
                CDA_VIMIS_SCREENING_CODING clonedCdaVimisScreeningCoding = (CDA_VIMIS_SCREENING_CODING)CdaVimisScreeningCoding.Clone();
                CDA_VIMIS_TRISOMY_RISK cdaVimisTrisomyRisk = (CDA_VIMIS_TRISOMY_RISK)clonedCdaVimisScreeningCoding.Apartment.GetInstance("AKUZ.CDA_VIMIS_TRISOMY_RISK", true);
                clonedCdaVimisScreeningCoding.CdaVimisTrisomyRisk13 = cdaVimisTrisomyRisk;
                cdaVimisTrisomyRisk = OpenFormProcess.Run(cdaVimisTrisomyRisk, true, null, this, null) as CDA_VIMIS_TRISOMY_RISK;
                if (cdaVimisTrisomyRisk != null) {
                    CdaVimisScreeningCoding.MergeFrom(clonedCdaVimisScreeningCoding, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            } else {
                // As for trisomy 21, only the risk is cloned and the result is merged into the
                // existing Risk13 object.
                CDA_VIMIS_TRISOMY_RISK clonedCdaVimisTrisomyRisk = (CDA_VIMIS_TRISOMY_RISK)CdaVimisScreeningCoding.CdaVimisTrisomyRisk13.Clone();
                clonedCdaVimisTrisomyRisk = OpenFormProcess.Run(clonedCdaVimisTrisomyRisk, true, null, this, null) as CDA_VIMIS_TRISOMY_RISK;
                if (clonedCdaVimisTrisomyRisk != null) {
                    CdaVimisScreeningCoding.CdaVimisTrisomyRisk13.MergeFrom(clonedCdaVimisTrisomyRisk, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Обработчик события наажатия на иконку удаления риска трисомии 21
        /// </summary>
        private void DeleteRisk21Button_Click(object sender, EventArgs e) {
            // Clears the reference at once with no confirmation; SetDirty marks the form as
            // changed, and RefreshData turns the fill button back to "Заполнить результаты" and
            // disables this delete button, so it can't be pressed again until a risk is filled.
            CdaVimisScreeningCoding.CdaVimisTrisomyRisk21 = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Обработчик события наажатия на иконку удаления риска трисомии 18
        /// </summary>
        private void DeleteRisk18Button_Click(object sender, EventArgs e) {
            // Same as the trisomy 21 delete: the reference is cleared, the form is marked dirty,
            // and the buttons are refreshed.
            CdaVimisScreeningCoding.CdaVimisTrisomyRisk18 = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Обработчик события наажатия на иконку удаления риска трисомии 13
        /// </summary>
        private void DeleteRisk13Button_Click(object sender, EventArgs e) {
            // Same as the trisomy 21 delete, for the Risk13 reference.
            CdaVimisScreeningCoding.CdaVimisTrisomyRisk13 = null;
            SetDirty();
            RefreshData();
        }

        #endregion
    }
}

/*
 * Edits one CDA_VIMIS_SCREENING_PREGNANCY object that holds three optional risk records,
 * CdaVimisPregnancyRisk37, CdaVimisPregnancyRisk and CdaVimisPregnancyRiskBirth. Each record has a
 * fill-or-open button and a delete button. GetRequiredAttributes asks for the three links so they
 * are loaded before RefreshData reads them. RefreshData sets each button pair from whether its
 * link is null. The click handlers edit a clone in a separate form opened through OpenFormProcess
 * and merge the result back only on success. Every change ends with SetDirty and then RefreshData,
 * so the buttons always match the data.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class CdaVimisScreeningPregnancyForm : AKUZDataForm
    {
        #region ГЕТТЕРЫ/СЕТТЕРЫ

        /// <summary>
        /// Every handler and RefreshData read through this cast, so the form only works when
        /// DataObjectAtPath is a CDA_VIMIS_SCREENING_PREGNANCY; any other bound object makes the
        /// cast throw.
        /// </summary>
        private CDA_VIMIS_SCREENING_PREGNANCY CdaVimisScreeningPregnancy
        {
            get
            {
                return (CDA_VIMIS_SCREENING_PREGNANCY)DataObjectAtPath;
            }
        }

        #endregion

        #region КОНСТРУКТОРЫ

        /// <summary>
        /// Конструктор формы.
        /// </summary>
        public CdaVimisScreeningPregnancyForm()
        {
            InitializeComponent();
        }

        #endregion

        #region ОБРАБОТЧИКИ СОБЫТИЙ ДАННЫХ

        /// <summary>
        /// Возвращает список параметров, необходимых данной форме, для каждого объекта.
        /// </summary>
        /// <param name="context">Контекст запроса данных.</param>
        public override PathsCollection GetRequiredAttributes(
                                            RequiredAttributeContext context)
        {
            // The base list is extended rather than replaced, so the base form's own attributes
            // stay requested alongside the three risk links.
            PathsCollection required = base.GetRequiredAttributes(context);
            required.Add((Step)CDA_VIMIS_SCREENING_PREGNANCY.silCdaVimisPregnancyRisk37);
            required.Add((Step)CDA_VIMIS_SCREENING_PREGNANCY.silCdaVimisPregnancyRisk);
            required.Add((Step)CDA_VIMIS_SCREENING_PREGNANCY.silCdaVimisPregnancyRiskBirth);
            return required;
        }

        /// <summary>
        /// Обновление данных на форме.
        /// </summary>
        public override void RefreshData()
        {
            // A non-null link shows "Открыть результаты" with the ok image and enables delete. A
            // null link shows "Заполнить результаты" and disables delete, so a delete handler is
            // normally reachable only when there is something to clear.
            if (CdaVimisScreeningPregnancy.CdaVimisPregnancyRisk37 != null)
            {
                PreeclampsiaRiskButton.Text = @"Открыть результаты";
                PreeclampsiaRiskButton.Image = Properties.Resources.ok;
                DeletePreeclampsiaRiskButton.Enabled = true;
            }
            else
            {
                PreeclampsiaRiskButton.Text = @"Заполнить результаты";
                PreeclampsiaRiskButton.Image = Properties.Resources.on_16;
                DeletePreeclampsiaRiskButton.Enabled = false;
            }

            if (CdaVimisScreeningPregnancy.CdaVimisPregnancyRisk != null)
            {
                HeightRiskButton.Text = @"Открыть результаты";
                HeightRiskButton.Image = Properties.Resources.ok;
                DeleteHeightRiskButton.Enabled = true;
            }
            else
            {
                HeightRiskButton.Text = @"Заполнить результаты";
                HeightRiskButton.Image = Properties.Resources.on_16;
                DeleteHeightRiskButton.Enabled = false;
            }

            if (CdaVimisScreeningPregnancy.CdaVimisPregnancyRiskBirth != null)
            {
                PregnancyRiskButton.Text = @"Открыть результаты";
                PregnancyRiskButton.Image = Properties.Resources.ok;
                DeletePregnancyRiskButton.Enabled = true;
            }
            else
            {
                PregnancyRiskButton.Text = @"Заполнить результаты";
                PregnancyRiskButton.Image = Properties.Resources.on_16;
                DeletePregnancyRiskButton.Enabled = false;
            }

            // The base refresh runs after the three button states are set.
            base.RefreshData();
        }


        #endregion

        #region ОБРАБОТЧИКИ СОБЫТИЙ ИНТЕРФЕЙСА

        /// <summary>
        /// Edits the link CdaVimisPregnancyRisk37. If it is null, a new risk record is created and
        /// attached to a clone of the parent. Otherwise a clone of the existing record is edited.
        /// </summary>
        private void PreeclampsiaRiskButton_Click(object sender, EventArgs e)
        {
            if (CdaVimisScreeningPregnancy.CdaVimisPregnancyRisk37 == null)
            {
                // The new record is created in the clone's Apartment and attached to the clone,
                // not to the live object, so the live object is untouched until the merge below.
                CDA_VIMIS_SCREENING_PREGNANCY newobj = (CDA_VIMIS_SCREENING_PREGNANCY)CdaVimisScreeningPregnancy.Clone();
                CDA_VIMIS_PREGNANCY_RISK pregnancyrisk = (CDA_VIMIS_PREGNANCY_RISK)newobj.Apartment.GetInstance("AKUZ.CDA_VIMIS_PREGNANCY_RISK", true);

                newobj.CdaVimisPregnancyRisk37 = pregnancyrisk;

                object result = OpenFormProcess.Run(pregnancyrisk, true, null, this);

                // The merge happens only when the process result is a CDA_VIMIS_PREGNANCY_RISK.
                // For any other result, null included, the clone is dropped and the form is not
                // marked dirty.
                if (result is CDA_VIMIS_PREGNANCY_RISK)
                {
                    // The whole cloned parent, now carrying the new link, is merged into the live
                    // object. RefreshData then switches this button to "Открыть результаты".
                    CdaVimisScreeningPregnancy.MergeFrom(newobj);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // Editing a clone keeps the live record as it was if the process returns anything
                // other than a CDA_VIMIS_PREGNANCY_RISK.
                CDA_VIMIS_PREGNANCY_RISK pregnancyrisk = (CDA_VIMIS_PREGNANCY_RISK)CdaVimisScreeningPregnancy.CdaVimisPregnancyRisk37.Clone();

                pregnancyrisk = OpenFormProcess.Run(pregnancyrisk, true, null, this) as CDA_VIMIS_PREGNANCY_RISK;

                if (pregnancyrisk != null)
                {
                    // The result is merged into the record already linked rather than assigned, so
                    // the link keeps pointing at the same object.
                    CdaVimisScreeningPregnancy.CdaVimisPregnancyRisk37.MergeFrom(pregnancyrisk);

                    SetDirty();
                    RefreshData();
                }
            }
        }


        /// <summary>
        /// Same two-branch flow as the preeclampsia handler, but bound to the link
        /// CdaVimisPregnancyRisk.
        /// </summary>
        private void HeightRiskButton_Click(object sender, EventArgs e)
        {
            if (CdaVimisScreeningPregnancy.CdaVimisPregnancyRisk == null)
            {
                CDA_VIMIS_SCREENING_PREGNANCY newobj = (CDA_VIMIS_SCREENING_PREGNANCY)CdaVimisScreeningPregnancy.Clone();
                CDA_VIMIS_PREGNANCY_RISK pregnancyrisk = (CDA_VIMIS_PREGNANCY_RISK)newobj.Apartment.GetInstance("AKUZ.CDA_VIMIS_PREGNANCY_RISK", true);

                newobj.CdaVimisPregnancyRisk = pregnancyrisk;

                object result = OpenFormProcess.Run(pregnancyrisk, true, null, this);

                if (result is CDA_VIMIS_PREGNANCY_RISK)
                {
                    CdaVimisScreeningPregnancy.MergeFrom(newobj);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                CDA_VIMIS_PREGNANCY_RISK pregnancyrisk = (CDA_VIMIS_PREGNANCY_RISK)CdaVimisScreeningPregnancy.CdaVimisPregnancyRisk.Clone();

                pregnancyrisk = OpenFormProcess.Run(pregnancyrisk, true, null, this) as CDA_VIMIS_PREGNANCY_RISK;

                if (pregnancyrisk != null)
                {
                    CdaVimisScreeningPregnancy.CdaVimisPregnancyRisk.MergeFrom(pregnancyrisk);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Same two-branch flow, bound to the link CdaVimisPregnancyRiskBirth.
        /// </summary>
        private void PregnancyRiskButton_Click(object sender, EventArgs e)
        {
            if (CdaVimisScreeningPregnancy.CdaVimisPregnancyRiskBirth == null)
            {
                CDA_VIMIS_SCREENING_PREGNANCY newobj = (CDA_VIMIS_SCREENING_PREGNANCY)CdaVimisScreeningPregnancy.Clone();
                CDA_VIMIS_PREGNANCY_RISK pregnancyrisk = (CDA_VIMIS_PREGNANCY_RISK)newobj.Apartment.GetInstance("AKUZ.CDA_VIMIS_PREGNANCY_RISK", true);

                newobj.CdaVimisPregnancyRiskBirth = pregnancyrisk;

                object result = OpenFormProcess.Run(pregnancyrisk, true, null, this);

                if (result is CDA_VIMIS_PREGNANCY_RISK)
                {
                    CdaVimisScreeningPregnancy.MergeFrom(newobj);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                CDA_VIMIS_PREGNANCY_RISK pregnancyrisk = (CDA_VIMIS_PREGNANCY_RISK)CdaVimisScreeningPregnancy.CdaVimisPregnancyRiskBirth.Clone();

                pregnancyrisk = OpenFormProcess.Run(pregnancyrisk, true, null, this) as CDA_VIMIS_PREGNANCY_RISK;

                if (pregnancyrisk != null)
                {
                    CdaVimisScreeningPregnancy.CdaVimisPregnancyRiskBirth.MergeFrom(pregnancyrisk);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Clears only the link CdaVimisPregnancyRisk37, with no confirmation. After RefreshData,
        /// the matching button reads "Заполнить результаты" again and this delete button is
        /// disabled.
        /// </summary>
        private void DeletePreeclampsiaRiskButton_Click(object sender, EventArgs e)
        {
            CdaVimisScreeningPregnancy.CdaVimisPregnancyRisk37 = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Clears the link CdaVimisPregnancyRisk in the same way as the preeclampsia delete.
        /// </summary>
        private void DeleteHeightRiskButton_Click(object sender, EventArgs e)
        {
            CdaVimisScreeningPregnancy.CdaVimisPregnancyRisk = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Clears the link CdaVimisPregnancyRiskBirth in the same way as the preeclampsia delete.
        /// </summary>
        private void DeletePregnancyRiskButton_Click(object sender, EventArgs e)
        {
            CdaVimisScreeningPregnancy.CdaVimisPregnancyRiskBirth = null;
            SetDirty();
            RefreshData();
        }



        #endregion
    }
}

/*
 * Binds the form's input controls to a CDA_LABODELI_NBINFO record and lets the user edit its
 * vital-parameter entries and its single scores entry. CustomInitControls gives each control a
 * data path on the record and connects it to the form, and RefreshData reloads the bound values
 * before updating the add button's caption. Entries are edited as copies opened through
 * OpenFormProcess.Run and merged back into the record when that call returns a non-null result.
 * The edit handlers then mark the form dirty and refresh it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Предоставляет функциональность формы сведений о новорожденном
    /// </summary>
    public partial class CdaLabodeliNbinfoForm : AKUZDataForm
    {
        /// <summary>
        /// Re-read and cast on every access, so it always reflects the current DataObjectAtPath. A
        /// direct cast throws if that object is of another type.
        /// </summary>
        CDA_LABODELI_NBINFO CdaLabodeliNbinfo => (CDA_LABODELI_NBINFO)DataObjectAtPath;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public CdaLabodeliNbinfoForm() : base()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Инициализирует контролы формы
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusNb5m9balpiVcLibLinkBox.SetDataPath(CDA_LABODELI_NBINFO.sipEhrRusNb5m9balpi);
            this.Connect(EhrRusNb5m9balpiVcLibLinkBox);

            SurnameDbcTextBox.SetDataPath(CDA_LABODELI_NBINFO.siaSurname);
            this.Connect(SurnameDbcTextBox);
            
            
            PatronymicDbcTextBox.SetDataPath(CDA_LABODELI_NBINFO.siaPatronymic);
            this.Connect(PatronymicDbcTextBox);
            
            EhrRusC51007VcLibLinkBox.SetDataPath(CDA_LABODELI_NBINFO.sipEhrRusC51007);
            this.Connect(EhrRusC51007VcLibLinkBox);

            BirthDateVcLibDateBox.SetDataPath(CDA_LABODELI_NBINFO.siaBirthDate);
            this.Connect(BirthDateVcLibDateBox);
            
            // Both date boxes share siaBirthDate: this one is formatted "HH:mm" in the designer,
            // so the date and the time of one value are edited in two controls.
            BirthTimeDateBox.SetDataPath(CDA_LABODELI_NBINFO.siaBirthDate);
            this.Connect(BirthTimeDateBox);

            EhrRusHvp675VcLibLinkBox.SetDataPath(CDA_LABODELI_NBINFO.sipEhrRusHvp675);
            this.Connect(EhrRusHvp675VcLibLinkBox);

            EhrRusFrn367VcLibLinkBox.SetDataPath(CDA_LABODELI_NBINFO.sipEhrRusFrn367);
            this.Connect(EhrRusFrn367VcLibLinkBox);

            LabodeliNbinfoVitalparamsDbcListView.SetDataPath(CDA_LABODELI_NBINFO.sicLabodeliNbinfoVitalparams);
            // Only the measurement date is shown per row, matching the list's single column.
            LabodeliNbinfoVitalparamsDbcListView.Attributes = new PathsList() { CDA_VITALPARAMS_CHILD.siaMeasurementDate };
            this.Connect(LabodeliNbinfoVitalparamsDbcListView);
        }

        /// <inheritdoc/>
        public override void RefreshData()
        {
            base.RefreshData();
            // Runs after the base refresh so the caption reflects the current scores entry.
            ChangeAddButtonText();
        }

        /// <summary>
        /// обработчик двойного нажатия на элемент списка Витальные параметры
        /// </summary>
        /// <param name="sender">Источник вызова события</param>
        /// <param name="e">Параметры вызова события</param>
        private void LabodeliNbinfoVitalparamsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Null when nothing is selected or the item has another type; the handler then does
            // nothing.
            LABODELI_NBINFO_VITALPARAM param = LabodeliNbinfoVitalparamsDbcListView.SelectedObject as LABODELI_NBINFO_VITALPARAM;
            if (param == null) return;
            // The form edits a clone, so a cancelled edit (null from Run) leaves the list item
            // untouched. Overwrite merge copies the accepted values back.
            LABODELI_NBINFO_VITALPARAM modified = param.Clone() as LABODELI_NBINFO_VITALPARAM;
            modified = OpenFormProcess.Run(modified, true, null, this) as LABODELI_NBINFO_VITALPARAM;
            if (modified != null)
            {
                param.MergeFrom(modified, MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }


        /// <summary>
        /// Обработка нажатия на кнопки контейнера скоров
        /// </summary>
        /// <param name="sender">Источник вызова</param>
        /// <param name="e">Список аргументов</param>
        private void ScoresAction(object sender, EventArgs e)
        {
            GlassButton but = sender as GlassButton;
            if (but != null)
            {
                // Both buttons share this handler and are told apart by Name: "AddSCORES" contains
                // "Add", while "DeleteSCORES" falls to the delete branch.
                if (but.Name.Contains("Add"))
                {
                    // The whole record is cloned, so a newly created scores entry is attached to
                    // the copy and reaches the real record only through the merge below.
                    CDA_LABODELI_NBINFO modified = CdaLabodeliNbinfo.Clone() as CDA_LABODELI_NBINFO;
                    LABODELI_NBINFO_SCORES newScore = modified.LabodeliNbinfoScores;
                    if (newScore == null)
                    {
                        newScore = LABODELI_NBINFO_SCORES.GetInstance(true, modified.Apartment);
                        modified.LabodeliNbinfoScores = newScore;
                    }
                    newScore = OpenFormProcess.Run(newScore, true, null, this) as LABODELI_NBINFO_SCORES;
                    if (newScore != null)
                        CdaLabodeliNbinfo.MergeFrom(modified, MergeOverwriteMode.Overwrite);
                }
                else
                {
                    if (CdaLabodeliNbinfo.LabodeliNbinfoScores != null)
                    {
                        // Clears the scores entry only when the user picks OK.
                        DialogResult drr = MessageBox.Show("Удалить " + CdaLabodeliNbinfo.LabodeliNbinfoScores.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel);
                        if (drr == DialogResult.OK)
                            CdaLabodeliNbinfo.LabodeliNbinfoScores = null;
                    }
                }
            }
            // Runs even when the user cancels or the sender is not a GlassButton.
            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        /// Устанавливает текст на кнопке добавления секции скоров
        /// </summary>
        private void ChangeAddButtonText()
        {
            // With no scores entry the button creates one; otherwise the same button opens the
            // existing entry.
            if (CdaLabodeliNbinfo.LabodeliNbinfoScores == null)
            {
                AddSCORES.Text = "Добавить";
                return;
            }

            AddSCORES.Text = "Открыть";
        }
    }
}

/*
 * Binds a data form to a previous-illnesses record: a checkbox for whether such illnesses exist, a
 * list of child records each linked to an MKB308 entry (shown as code and name), and an
 * infertility-duration number box. The list's add event opens a picker over MKB308 entries limited
 * to one reference book. Each entry the user picks becomes a new child record, after which the
 * form is marked dirty and refreshed.
 */
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client {
    /// <summary>
    /// Представление AKUZ.CDA_PREVIOUS_ILLNESSES_RENMEZO.
    /// </summary>
    public partial class CdaPreviousIllnessesRenmezoForm : AKUZDataForm {
        /// <summary>
        /// Данные AKUZ.CDA_PREVIOUS_ILLNESSES_RENMEZO.
        /// </summary>
        private CDA_PREVIOUS_ILLNESSES_RENMEZO CdaPreviousIllnessesRenmezo {
            // The cast assumes the form is bound to a CDA_PREVIOUS_ILLNESSES_RENMEZO object; any
            // other bound type throws InvalidCastException when this is read.
            get { return (CDA_PREVIOUS_ILLNESSES_RENMEZO)DataObjectAtPath; }
        }

        /// <summary>
        /// Создает экземпляр формы.
        /// </summary>
        public CdaPreviousIllnessesRenmezoForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Выполняет настройку компонентов при создании формы.
        /// </summary>
        protected override void CustomInitControls() {
            PresencePreviousDiseasesDbcCheckBox.SetDataPath(CDA_PREVIOUS_ILLNESSES_RENMEZO.siaPresencePreviousDiseases);
            Connect(PresencePreviousDiseasesDbcCheckBox);

            ((DbcListView)IllnessesVcLibListView).SetDataPath(CDA_PREVIOUS_ILLNESSES_RENMEZO.sicCdaPreviousPregnancyPathologyAkeneos);
            ((DbcListView)IllnessesVcLibListView).Attributes = new PathsList(new Path(CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO.sipEhrRusMkb308, EHR_RUS_MKB308.siaMKB_CODE),
                                                          new Path(CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO.sipEhrRusMkb308, EHR_RUS_MKB308.siaNameEHR));
            Connect(IllnessesVcLibListView);

            // In the "Extragenital" context the infertility field is hidden and never bound, so it
            // is neither shown nor written; any other context binds it.
            if (Context == "Extragenital")
            {
                InfertilityDurationLabel.Visible = false;
                InfertilityDurationAKUZNumBox.Visible = false;
            }
            else
            {
                InfertilityDurationAKUZNumBox.SetDataPath(CDA_PREVIOUS_ILLNESSES_RENMEZO.siaInfertilityDuration);
                Connect(InfertilityDurationAKUZNumBox);
            }
        }

        /// <summary>
        /// The picker can return a QueryResult or a single entry, so both shapes are handled; any
        /// other result, such as null, adds nothing.
        /// </summary>
        private void IllnessesVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Получаем id заболеваний 
            object don = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO", "EhrRusMkb308");

            // Создаем экземпляр класса с параметрами окна
            StandardListFormParameters sp = new StandardListFormParameters();
            sp.Entity = "EHR.EHR_RUS_MKB308";
            sp.AutoSelectNewObject = true;
            // Allowing multiple selection is why the result may arrive as a QueryResult rather
            // than one entity.
            sp.MultiSelect = true;
            sp.Caption = "Выберите заболевание";
            PathsCollection fetchAttributes = new PathsCollection();
            fetchAttributes.Add(EHR_RUS_MKB308.siaMKB_CODE);
            fetchAttributes.Add(EHR_RUS_MKB308.siaNameEHR);
            sp.FetchAttributes = fetchAttributes;
            sp.HiddenFilterLexem = new Criterion(new Path(EHR_RUS_MKB308.sipEhrRusRefBooks), new ConstOperand(don));

            object doo = PriteTra.Processes.UI.OpenListProcess.Run(sp, true);

            // Если объект не выбран выходим из события
            if (doo is QueryResult)
            {
                // An empty selection adds no rows and leaves the form unmarked.
                if (doo != null && ((QueryResult)doo).Count > 0)
                {
                    // Each picked entry gets its own child row, so picking three adds three.
                    // Existing rows are not checked, so an entry already listed is added again.
                    foreach (EHR_RUS_MKB308 t75 in ((QueryResult)doo))
                    {
                        CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO cpp
                            = (CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO)CdaPreviousIllnessesRenmezo.CdaPreviousPregnancyPathologyAkeneos.AddNewChild();
                        cpp.EhrRusMkb308 = t75;
                    }
                    // Runs once after the loop. The form is marked changed so the new children get
                    // saved, then refreshed so they appear in the list.
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // The as-cast yields null for anything that is not an EHR_RUS_MKB308, so such
                // results fall through without changes.
                EHR_RUS_MKB308 t75 = doo as EHR_RUS_MKB308;
                if (t75 != null)
                {
                    CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO cpp
                        = (CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO)CdaPreviousIllnessesRenmezo.CdaPreviousPregnancyPathologyAkeneos.AddNewChild();
                    cpp.EhrRusMkb308 = t75;
                    SetDirty();
                    RefreshData();
                }
            }
        }
    }
}

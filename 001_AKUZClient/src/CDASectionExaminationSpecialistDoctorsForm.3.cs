/*
 * Adds child records to the form's CdaSectionExaminationSpecialistDoctors object through nine add
 * handlers. Each handler opens a pick list of reference entries restricted to one reference book,
 * then attaches each chosen entry to a new child in one child collection. The handlers all have
 * the same shape and differ only in the reference book key, the listed entity, the caption, and
 * the collection and property they write. The picker's result is handled as either a QueryResult
 * of several picks or a single entity; either path adds children, marks the form dirty and
 * refreshes it, and any other result leaves the form untouched.
 */
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Utils.UI;

namespace AKUZ.Client
{
    public partial class CdaSectionExaminationSpecialistDoctorsForm : AKUZDataForm
    {
        /// <summary>
        /// Builds CDA_TONGUE_DESCRIPTION children of CdaSectionExaminationSpecialistDoctors from
        /// entries the user picks in the EHR.EHR_RUS_SIHG35B0GC list.
        /// </summary>
        private void CdaTongueDescriptionsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Looks up the reference book id for the AKUZ.CDA_TONGUE_DESCRIPTION entity and its
            // EhrRusSihg35b0gc property; the value only feeds the list filter below, so changing
            // either key changes which entries can be picked.
            var idRefObject = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_TONGUE_DESCRIPTION", "EhrRusSihg35b0gc");
            // MultiSelect lets several entries come back at once, and HiddenFilterLexem keeps the
            // list to rows whose sipEhrRusRefBooks equals the looked-up id.
            var parameters = new StandardListFormParameters
            {
                Entity = "EHR.EHR_RUS_SIHG35B0GC",
                AutoSelectNewObject = true,
                MultiSelect = true,
                Caption = "Выберите описание",
                HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_SIHG35B0GC.sipEhrRusRefBooks), new ConstOperand(idRefObject))
            };

            // The type of the returned object picks the path: a QueryResult is treated as a set of
            // picks, a single EHR_RUS_SIHG35B0GC as one pick, and anything else, null included,
            // matches neither cast and adds nothing.
            var list = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
            var result = list as QueryResult;

            if (result != null)
            {
                // An empty QueryResult adds nothing and leaves the dirty flag unset. For example,
                // three picked rows give Count 3, three AddNewChild calls, then one SetDirty and
                // one RefreshData.
                if (result != null && result.Count > 0)
                {
                    // The foreach casts every element to EHR_RUS_SIHG35B0GC, so a row of any other
                    // type would throw InvalidCastException partway through, after earlier
                    // children were already added.
                    foreach (EHR.Entities.EHR_RUS_SIHG35B0GC ehr in result)
                    {
                        // AddNewChild creates the child inside the CdaTongueDescriptions
                        // collection; the cast exposes the EhrRusSihg35b0gc reference that links
                        // it to the picked entry.
                        var obj = (CDA_TONGUE_DESCRIPTION) CdaSectionExaminationSpecialistDoctors.CdaTongueDescriptions.AddNewChild();
                        obj.EhrRusSihg35b0gc = ehr;
                    }

                    // Marking dirty once after the loop records the whole batch as one change
                    // before RefreshData runs.
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // The single-entity path repeats the add, dirty and refresh steps for exactly one
                // child.
                var ehr = list as EHR.Entities.EHR_RUS_SIHG35B0GC;
                if (ehr != null)
                {
                    var obj = (CDA_TONGUE_DESCRIPTION)CdaSectionExaminationSpecialistDoctors.CdaTongueDescriptions.AddNewChild();
                    obj.EhrRusSihg35b0gc = ehr;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Builds CDA_SKIN_ASSESSMENT children from entries picked in the EHR.EHR_RUS_J7N76L1P3R
        /// list, in the same way as the tongue handler.
        /// </summary>
        private void CdaSkinAssessmentsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The key names the same entity and property that the code below writes:
            // AKUZ.CDA_SKIN_ASSESSMENT and EhrRusJ7N76L1P3R.
            var idRefObject = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_SKIN_ASSESSMENT", "EhrRusJ7N76L1P3R");
            var parameters = new StandardListFormParameters
            {
                Entity = "EHR.EHR_RUS_J7N76L1P3R",
                AutoSelectNewObject = true,
                MultiSelect = true,
                Caption = "Выберите оценку",
                HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_J7N76L1P3R.sipEhrRusRefBooks), new ConstOperand(idRefObject))
            };

            var list = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
            var result = list as QueryResult;

            // Several picks arrive as a QueryResult; with Count 0, nothing is added or marked
            // dirty.
            if (result != null)
            {
                if (result != null && result.Count > 0)
                {
                    foreach (EHR.Entities.EHR_RUS_J7N76L1P3R ehr in result)
                    {
                        // Each new child lands in the CdaSkinAssessments collection and is then
                        // linked to its row.
                        var obj = (CDA_SKIN_ASSESSMENT)CdaSectionExaminationSpecialistDoctors.CdaSkinAssessments.AddNewChild();
                        obj.EhrRusJ7N76L1P3R = ehr;
                    }

                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // A lone EHR_RUS_J7N76L1P3R pick gets one new CdaSkinAssessments child; any other
                // result leaves the form unchanged.
                var ehr = list as EHR.Entities.EHR_RUS_J7N76L1P3R;
                if (ehr != null)
                {
                    var obj = (CDA_SKIN_ASSESSMENT)CdaSectionExaminationSpecialistDoctors.CdaSkinAssessments.AddNewChild();
                    obj.EhrRusJ7N76L1P3R = ehr;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Builds CDA_DESCRIPTION_HEART_MURMUR children in CdaDescriptionHeartMurmurs, each
        /// pointing at one chosen EHR.EHR_RUS_UADVQOV75M entry.
        /// </summary>
        private void CdaDescriptionHeartMurmursDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The id comes from the AKUZ.CDA_DESCRIPTION_HEART_MURMUR and EhrRusUadvqov75m pair
            // and limits the list to that one reference book.
            var idRefObject = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_DESCRIPTION_HEART_MURMUR", "EhrRusUadvqov75m");
            var parameters = new StandardListFormParameters
            {
                Entity = "EHR.EHR_RUS_UADVQOV75M",
                AutoSelectNewObject = true,
                MultiSelect = true,
                Caption = "Выберите описание",
                HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_UADVQOV75M.sipEhrRusRefBooks), new ConstOperand(idRefObject))
            };

            var list = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
            var result = list as QueryResult;

            if (result != null)
            {
                if (result != null && result.Count > 0)
                {
                    // This handler makes no duplicate check of its own, so an entry already linked
                    // by an earlier add is handed to AddNewChild again if picked again.
                    foreach (EHR.Entities.EHR_RUS_UADVQOV75M ehr in result)
                    {
                        var obj = (CDA_DESCRIPTION_HEART_MURMUR)CdaSectionExaminationSpecialistDoctors.CdaDescriptionHeartMurmurs.AddNewChild();
                        obj.EhrRusUadvqov75m = ehr;
                    }

                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // Single pick: the result is cast to EHR_RUS_UADVQOV75M, and one child is added
                // only if the cast succeeds.
                var ehr = list as EHR.Entities.EHR_RUS_UADVQOV75M;
                if (ehr != null)
                {
                    var obj = (CDA_DESCRIPTION_HEART_MURMUR)CdaSectionExaminationSpecialistDoctors.CdaDescriptionHeartMurmurs.AddNewChild();
                    obj.EhrRusUadvqov75m = ehr;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Builds CDA_EDEMA_LOCALIZATION children in CdaEdemaLocalizations from entries picked in
        /// the EHR.EHR_RUS_DGU0H3GBK1 list.
        /// </summary>
        private void CdaEdemaLocalizationsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            var idRefObject = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_EDEMA_LOCALIZATION", "EhrRusDgu0h3gbk1");
            // The Entity string and the Path in the filter must name the same entity,
            // EHR_RUS_DGU0H3GBK1, for sipEhrRusRefBooks to apply to the rows listed.
            var parameters = new StandardListFormParameters
            {
                Entity = "EHR.EHR_RUS_DGU0H3GBK1",
                AutoSelectNewObject = true,
                MultiSelect = true,
                Caption = "Выберите локализацию",
                HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_DGU0H3GBK1.sipEhrRusRefBooks), new ConstOperand(idRefObject))
            };

            var list = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
            var result = list as QueryResult;

            if (result != null)
            {
                // With Count 0, SetDirty and RefreshData are skipped, so cancelling with no rows
                // chosen does not mark the form changed.
                if (result != null && result.Count > 0)
                {
                    foreach (EHR.Entities.EHR_RUS_DGU0H3GBK1 ehr in result)
                    {
                        var obj = (CDA_EDEMA_LOCALIZATION)CdaSectionExaminationSpecialistDoctors.CdaEdemaLocalizations.AddNewChild();
                        obj.EhrRusDgu0h3gbk1 = ehr;
                    }

                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // A result that is a single EHR_RUS_DGU0H3GBK1 adds one child; any other result
                // adds nothing.
                var ehr = list as EHR.Entities.EHR_RUS_DGU0H3GBK1;
                if (ehr != null)
                {
                    var obj = (CDA_EDEMA_LOCALIZATION)CdaSectionExaminationSpecialistDoctors.CdaEdemaLocalizations.AddNewChild();
                    obj.EhrRusDgu0h3gbk1 = ehr;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Builds CDA_PATIENT_HEART_SOUNDS_ASSESSMENT children in CdaPatientHeartSoundsAssessments
        /// from picks in the EHR.EHR_RUS_OEP30QTP19 list.
        /// </summary>
        private void CdaPatientHeartSoundsAssessmentsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The key pair AKUZ.CDA_PATIENT_HEART_SOUNDS_ASSESSMENT and EhrRusOep30qtp19 selects
            // the reference book for the filter.
            var idRefObject = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_PATIENT_HEART_SOUNDS_ASSESSMENT", "EhrRusOep30qtp19");
            var parameters = new StandardListFormParameters
            {
                Entity = "EHR.EHR_RUS_OEP30QTP19",
                AutoSelectNewObject = true,
                MultiSelect = true,
                Caption = "Выберите оценку",
                HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_OEP30QTP19.sipEhrRusRefBooks), new ConstOperand(idRefObject))
            };

            var list = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
            var result = list as QueryResult;

            if (result != null)
            {
                if (result != null && result.Count > 0)
                {
                    // Each row becomes one child linked through EhrRusOep30qtp19; two rows give
                    // two children but only one SetDirty and one RefreshData afterwards.
                    foreach (EHR.Entities.EHR_RUS_OEP30QTP19 ehr in result)
                    {
                        var obj = (CDA_PATIENT_HEART_SOUNDS_ASSESSMENT)CdaSectionExaminationSpecialistDoctors.CdaPatientHeartSoundsAssessments.AddNewChild();
                        obj.EhrRusOep30qtp19 = ehr;
                    }

                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // The single-entity case adds one linked child, then marks dirty and refreshes.
                var ehr = list as EHR.Entities.EHR_RUS_OEP30QTP19;
                if (ehr != null)
                {
                    var obj = (CDA_PATIENT_HEART_SOUNDS_ASSESSMENT)CdaSectionExaminationSpecialistDoctors.CdaPatientHeartSoundsAssessments.AddNewChild();
                    obj.EhrRusOep30qtp19 = ehr;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Builds CDA_BREATH_ASSESSMENT children in CdaBreathAssessments from picks in the
        /// EHR.EHR_RUS_PQ4NBGFEJO list.
        /// </summary>
        private void CdaBreathAssessmentsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The id for the AKUZ.CDA_BREATH_ASSESSMENT and EhrRusPq4nbgfejo pair drives the
            // filter on sipEhrRusRefBooks.
            var idRefObject = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_BREATH_ASSESSMENT", "EhrRusPq4nbgfejo");
            var parameters = new StandardListFormParameters
            {
                Entity = "EHR.EHR_RUS_PQ4NBGFEJO",
                AutoSelectNewObject = true,
                MultiSelect = true,
                Caption = "Выберите оценку",
                HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_PQ4NBGFEJO.sipEhrRusRefBooks), new ConstOperand(idRefObject))
            };

            var list = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
            var result = list as QueryResult;

            if (result != null)
            {
                if (result != null && result.Count > 0)
                {
                    // Every row is cast to EHR_RUS_PQ4NBGFEJO and gets its own new child in
                    // CdaBreathAssessments.
                    foreach (EHR.Entities.EHR_RUS_PQ4NBGFEJO ehr in result)
                    {
                        var obj = (CDA_BREATH_ASSESSMENT)CdaSectionExaminationSpecialistDoctors.CdaBreathAssessments.AddNewChild();
                        obj.EhrRusPq4nbgfejo = ehr;
                    }

                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // A lone EHR_RUS_PQ4NBGFEJO pick adds one child; a null or differently typed
                // result is ignored.
                var ehr = list as EHR.Entities.EHR_RUS_PQ4NBGFEJO;
                if (ehr != null)
                {
                    var obj = (CDA_BREATH_ASSESSMENT)CdaSectionExaminationSpecialistDoctors.CdaBreathAssessments.AddNewChild();
                    obj.EhrRusPq4nbgfejo = ehr;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Builds CDA_PULSE_DESCRIPTION children in CdaPulseDescriptions from picks in the
        /// EHR.EHR_RUS_S7L4S0Q4DG list.
        /// </summary>
        private void CdaPulseDescriptionsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The key uses the property name EhrRusS7L4S0Q4DG, the same name that the children are
            // written through below.
            var idRefObject = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_PULSE_DESCRIPTION", "EhrRusS7L4S0Q4DG");
            var parameters = new StandardListFormParameters
            {
                Entity = "EHR.EHR_RUS_S7L4S0Q4DG",
                AutoSelectNewObject = true,
                MultiSelect = true,
                Caption = "Выберите описание",
                HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_S7L4S0Q4DG.sipEhrRusRefBooks), new ConstOperand(idRefObject))
            };

            var list = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
            var result = list as QueryResult;

            if (result != null)
            {
                if (result != null && result.Count > 0)
                {
                    // Each row gets one child, and its EhrRusS7L4S0Q4DG is set to that row.
                    foreach (EHR.Entities.EHR_RUS_S7L4S0Q4DG ehr in result)
                    {
                        var obj = (CDA_PULSE_DESCRIPTION)CdaSectionExaminationSpecialistDoctors.CdaPulseDescriptions.AddNewChild();
                        obj.EhrRusS7L4S0Q4DG = ehr;
                    }

                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // Single pick: one child is added only when the result is an EHR_RUS_S7L4S0Q4DG.
                var ehr = list as EHR.Entities.EHR_RUS_S7L4S0Q4DG;
                if (ehr != null)
                {
                    var obj = (CDA_PULSE_DESCRIPTION)CdaSectionExaminationSpecialistDoctors.CdaPulseDescriptions.AddNewChild();
                    obj.EhrRusS7L4S0Q4DG = ehr;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Builds CDA_ABDOMEN_DESCRIPTION children in CdaAbdomenDescriptions from picks in the
        /// EHR.EHR_RUS_6UP84PBIOQ list.
        /// </summary>
        private void CdaAbdomenDescriptionsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The id for the AKUZ.CDA_ABDOMEN_DESCRIPTION and EhrRus6up84pbioq pair restricts the
            // picker to that reference book.
            var idRefObject = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ABDOMEN_DESCRIPTION", "EhrRus6up84pbioq");
            var parameters = new StandardListFormParameters
            {
                Entity = "EHR.EHR_RUS_6UP84PBIOQ",
                AutoSelectNewObject = true,
                MultiSelect = true,
                Caption = "Выберите описание",
                HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_6UP84PBIOQ.sipEhrRusRefBooks), new ConstOperand(idRefObject))
            };

            var list = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
            var result = list as QueryResult;

            if (result != null)
            {
                if (result != null && result.Count > 0)
                {
                    // Each row becomes one child linked through EhrRus6up84pbioq; the dirty mark
                    // and refresh follow once, after all rows.
                    foreach (EHR.Entities.EHR_RUS_6UP84PBIOQ ehr in result)
                    {
                        var obj = (CDA_ABDOMEN_DESCRIPTION)CdaSectionExaminationSpecialistDoctors.CdaAbdomenDescriptions.AddNewChild();
                        obj.EhrRus6up84pbioq = ehr;
                    }

                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // A single EHR_RUS_6UP84PBIOQ result adds one child; any other result leaves the
                // collection as it was.
                var ehr = list as EHR.Entities.EHR_RUS_6UP84PBIOQ;
                if (ehr != null)
                {
                    var obj = (CDA_ABDOMEN_DESCRIPTION)CdaSectionExaminationSpecialistDoctors.CdaAbdomenDescriptions.AddNewChild();
                    obj.EhrRus6up84pbioq = ehr;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Builds CDA_CHARACTERISTICS_PULSATION children in CdaCharacteristicsPulsations from picks
        /// in the EHR.EHR_RUS_GFH8V2JTQ2 list.
        /// </summary>
        private void CdaCharacteristicsPulsationsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The id for the AKUZ.CDA_CHARACTERISTICS_PULSATION and EhrRusGfh8v2jtq2 pair feeds
            // the filter on sipEhrRusRefBooks.
            var idRefObject = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_CHARACTERISTICS_PULSATION", "EhrRusGfh8v2jtq2");
            var parameters = new StandardListFormParameters
            {
                Entity = "EHR.EHR_RUS_GFH8V2JTQ2",
                AutoSelectNewObject = true,
                MultiSelect = true,
                Caption = "Выберите характеристику",
                HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_GFH8V2JTQ2.sipEhrRusRefBooks), new ConstOperand(idRefObject))
            };

            var list = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
            var result = list as QueryResult;

            if (result != null)
            {
                if (result != null && result.Count > 0)
                {
                    // Each row is cast to EHR_RUS_GFH8V2JTQ2 and gets its own new child; an empty
                    // result skips the loop and the dirty mark.
                    foreach (EHR.Entities.EHR_RUS_GFH8V2JTQ2 ehr in result)
                    {
                        var obj = (CDA_CHARACTERISTICS_PULSATION)CdaSectionExaminationSpecialistDoctors.CdaCharacteristicsPulsations.AddNewChild();
                        obj.EhrRusGfh8v2jtq2 = ehr;
                    }

                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // The single-entity case adds one linked child; a null or other result adds
                // nothing.
                var ehr = list as EHR.Entities.EHR_RUS_GFH8V2JTQ2;
                if (ehr != null)
                {
                    var obj = (CDA_CHARACTERISTICS_PULSATION)CdaSectionExaminationSpecialistDoctors.CdaCharacteristicsPulsations.AddNewChild();
                    obj.EhrRusGfh8v2jtq2 = ehr;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on an explicit Dispose (disposing true),
            // not from a finalizer, and is skipped when no container was ever created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's cleanup runs in both cases, after the container is released.
            base.Dispose(disposing);
        }
    }
}

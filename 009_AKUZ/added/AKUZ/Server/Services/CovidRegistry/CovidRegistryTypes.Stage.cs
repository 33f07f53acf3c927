/*
 * Turns one treatment stage entity (COVID_REGISTRY_STAGE) and its child entities into the nested
 * shape sent to the registry. Stage.From builds StageMain from the stage's own fields, then adds
 * an optional final clinical diagnosis, a post-mortem block and one list entry per exam, daily
 * observation and death certificate. Diagnosis.From is shared by the three kinds of diagnosis.
 * Each one reads its codes from its own child entity types. Scalar values go through the helpers
 * in CovidRegistryTypes.Values.cs, which return null for empty fields, so unset entity fields
 * become null members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using AKUZ.Entities;

namespace AKUZ.Server.Services.CovidRegistry
{
    internal static partial class CovidRegistryTypes
    {
        /// <summary>
        /// A treatment stage of a registry record with its laboratory exams, daily observations and death certificates.
        /// </summary>
        [DataContract]
        public class Stage
        {
            /// <summary>
            /// Always set by From; the other blocks hang below it.
            /// </summary>
            [DataMember]
            public StageMain main { get; set; }

            /// <summary>
            /// The lists start empty rather than null, so From can add to them directly. A stage
            /// with no children of a kind sends an empty array.
            /// </summary>
            [DataMember]
            public List<Exam> exam { get; set; } = new List<Exam>();

            [DataMember]
            public List<Daily> daily { get; set; } = new List<Daily>();

            [DataMember]
            public List<DeathCert> deathCert { get; set; } = new List<DeathCert>();

            /// <summary>
            /// The stage in the registry's shape.
            /// </summary>
            internal static Stage From(COVID_REGISTRY_STAGE stage)
            {
                // local_id is the entity's own guid as text, while id is copied from the entity's
                // id field unchanged. Reference-book entries go through ToCode or ToIntCode, which
                // pick the code attribute by the entry's entity type.
                var result = new Stage
                {
                    main = new StageMain
                    {
                        local_id = ToGuid(stage.CovidRegistryStageID),
                        id = stage.id,
                        mo = ToCode(stage.mo),
                        stage_type = ToIntCode(stage.stage_type),
                        variant = ToCode(stage.variant),
                        diagnosis_main = stage.diagnosis_main,
                        diagnosis_complication = stage.diagnosis_complication,
                        diagnosis_hasnt_complication = stage.diagnosis_hasnt_complication,
                        pneumonia_confirmed_lansavoly = ToYesNo(stage.pneumonia_confirmed_lansavoly),
                        approved_date = ToDate(stage.approved_date),
                        hospitalization_date = ToDate(stage.hospitalization_date),
                        disease_outcome = ToIntCode(stage.disease_outcome),
                        disease_outcome_date = ToDate(stage.disease_outcome_date)
                    }
                };

                // The final clinical diagnosis is optional: with no such entity,
                // finalClinicalDiagnosis stays null.
                var fcd = stage.FinalClinicalDiag;
                if (fcd != null)
                {
                    // Each complication and accompany child list is passed with the name of the
                    // attribute (aMKBCode of that child entity) holding its code. The hasnt_*
                    // flags are cast to bool.
                    result.main.finalClinicalDiagnosis = new FinalClinicalDiagnosis
                    {
                        ds = Diagnosis.From(fcd.main, (bool)fcd.hasnt_complication, fcd.Complications, COVID_REGISTRY_FCD_COMPLICATION.aMKBCode,
                            (bool)fcd.hasnt_accompany, fcd.Accompanies, COVID_REGISTRY_FCD_ACCOMPANY.aMKBCode),
                        ds_clinfin_exreason = fcd.ds_clinfin_exreason
                    };
                }

                // The post-mortem block is created for every stage, so psm_exam_refusing is always
                // sent. It must exist before the two assignments below, which write into it.
                result.main.psmDiagnosis = new PsmDiagnosis { psm_exam_refusing = (bool)stage.psm_exam_refusing };
                var ppd = stage.Ppd;
                if (ppd != null)
                {
                    // The preliminary pathological diagnosis uses the PPD child entities' code
                    // attributes. It stays null when the stage has no Ppd.
                    result.main.psmDiagnosis.PreliminaryPathologicalDs = new PathologicalDiagnosis
                    {
                        ds = Diagnosis.From(ppd.main, (bool)ppd.hasnt_complication, ppd.Complications, COVID_REGISTRY_PPD_COMPLICATION.aMKBCode,
                            (bool)ppd.hasnt_accompany, ppd.Accompanies, COVID_REGISTRY_PPD_ACCOMPANY.aMKBCode)
                    };
                }

                // The final pathological diagnosis follows the same pattern with the FPD child
                // entities.
                var fpd = stage.Fpd;
                if (fpd != null)
                {
                    result.main.psmDiagnosis.FinalPathologicalDs = new PathologicalDiagnosis
                    {
                        ds = Diagnosis.From(fpd.main, (bool)fpd.hasnt_complication, fpd.Complications, COVID_REGISTRY_FPD_COMPLICATION.aMKBCode,
                            (bool)fpd.hasnt_accompany, fpd.Accompanies, COVID_REGISTRY_FPD_ACCOMPANY.aMKBCode)
                    };
                }

                // One Exam is added per child, in the order stage.Exams yields them.
                foreach (COVID_REGISTRY_STAGE_EXAM exam in stage.Exams)
                {
                    // Numeric codes use ToIntCode: an entry whose code is "12" gives 12, and one
                    // whose code is not an integer or that is missing gives null. The two
                    // *_unknown flags are cast to plain bool, so they are always sent.
                    result.exam.Add(new Exam
                    {
                        local_id = ToGuid(exam.CovidRegistryStageExamID),
                        id = exam.id,
                        exam_date = ToDate(exam.exam_date),
                        exam_mo = ToCode(exam.exam_mo),
                        diagnostic_material = ToIntCode(exam.diagnostic_material),
                        diagnostic_material_detail = exam.diagnostic_material_detail,
                        exam_result = ToIntCode(exam.exam_result),
                        exam_type = ToIntCode(exam.exam_type),
                        etiology = ToCode(exam.etiology),
                        diagnostic_material_date = ToDate(exam.diagnostic_material_date),
                        diagnostic_material_date_unknown = (bool)exam.diagnostic_material_date_unknown,
                        diagnostic_material_mo = ToCode(exam.diagnostic_material_mo),
                        diagnostic_material_mo_unknown = (bool)exam.diagnostic_material_mo_unknown,
                        exam_method = ToIntCode(exam.exam_method),
                        exam_method_detail = exam.exam_method_detail,
                        pathogen = ToCode(exam.pathogen),
                        test_system_serial = ToCode(exam.test_system_serial)
                    });
                }

                // One Daily is added per daily observation child.
                foreach (COVID_REGISTRY_STAGE_DAILY daily in stage.Dailies)
                {
                    // The ivl, ekmo and orit flags use ToYesNo, which maps the YES choice to true,
                    // any other choice to false and an empty field to null. saturation_level is
                    // the raw int value, or null when the field is empty.
                    result.daily.Add(new Daily
                    {
                        local_id = ToGuid(daily.CovidRegistryStageDailyID),
                        id = daily.id,
                        exam_date = ToDate(daily.exam_date),
                        disease_severity = ToIntCode(daily.disease_severity),
                        saturation_level = ToInt(daily.saturation_level),
                        ivl = ToYesNo(daily.ivl),
                        ekmo = ToYesNo(daily.ekmo),
                        orit = ToYesNo(daily.orit)
                    });
                }

                // Only the ids and series of each death certificate are sent.
                foreach (COVID_REGISTRY_STAGE_DEATHCERT deathCert in stage.Deathcerts)
                {
                    result.deathCert.Add(new DeathCert
                    {
                        local_id = ToGuid(deathCert.CovidRegistryStageDeathcertID),
                        id = deathCert.id,
                        certificate_series = deathCert.certificate_series
                    });
                }

                return result;
            }
        }

        /// <summary>
        /// The stage's own fields.
        /// </summary>
        [DataContract]
        public class StageMain
        {
            /// <summary>
            /// Our own guid for the stage, as text from ToGuid.
            /// </summary>
            [DataMember]
            public string local_id { get; set; }

            /// <summary>
            /// Copied from the entity as is, separate from local_id.
            /// </summary>
            [DataMember]
            public string id { get; set; }

            /// <summary>
            /// Code of the medical organization entry, from ToCode; null when no entry is set.
            /// </summary>
            [DataMember]
            public string mo { get; set; }

            /// <summary>
            /// Null both when no entry is set and when its code is not an integer.
            /// </summary>
            [DataMember]
            public int? stage_type { get; set; }

            [DataMember]
            public string variant { get; set; }

            [DataMember]
            public string diagnosis_main { get; set; }

            [DataMember]
            public string diagnosis_complication { get; set; }

            /// <summary>
            /// Copied from the entity without conversion, unlike the post-mortem flag, which is
            /// cast.
            /// </summary>
            [DataMember]
            public bool? diagnosis_hasnt_complication { get; set; }

            [DataMember]
            public bool? pneumonia_confirmed_lansavoly { get; set; }

            /// <summary>
            /// The dates here are text in yyyy-MM-dd form, from ToDate.
            /// </summary>
            [DataMember]
            public string approved_date { get; set; }

            [DataMember]
            public string hospitalization_date { get; set; }

            [DataMember]
            public int? disease_outcome { get; set; }

            [DataMember]
            public string disease_outcome_date { get; set; }

            /// <summary>
            /// Null when the stage has no final clinical diagnosis entity.
            /// </summary>
            [DataMember]
            public FinalClinicalDiagnosis finalClinicalDiagnosis { get; set; }

            /// <summary>
            /// Always set by Stage.From, even when neither pathological diagnosis exists.
            /// </summary>
            [DataMember]
            public PsmDiagnosis psmDiagnosis { get; set; }
        }

        /// <summary>
        /// A diagnosis: the main ICD-10 code with its complications and accompanying diseases.
        /// </summary>
        [DataContract]
        public class Diagnosis
        {
            [DataMember]
            public string main { get; set; }

            /// <summary>
            /// Plain bools, so both flags are always serialized, including when false.
            /// </summary>
            [DataMember]
            public bool hasnt_complication { get; set; }

            /// <summary>
            /// The codes of the complication children; empty when there are none.
            /// </summary>
            [DataMember]
            public List<string> complication { get; set; } = new List<string>();

            [DataMember]
            public bool hasnt_accompany { get; set; }

            [DataMember]
            public List<string> accompany { get; set; } = new List<string>();

            /// <summary>
            /// A diagnosis from a diagnosis entity's fields; the codes are the attribute codeAttribute of the children of
            /// complications and accompanies.
            /// </summary>
            internal static Diagnosis From(string main, bool hasntComplication, PriteTra.Common.Collections.ChildList complications, string complicationCode,
                bool hasntAccompany, PriteTra.Common.Collections.ChildList accompanies, string accompanyCode)
            {
                // The flags are taken from the caller as given. The lists are filled only from the
                // child collections, so a flag and its list are not checked against each other.
                var result = new Diagnosis { main = main, hasnt_complication = hasntComplication, hasnt_accompany = hasntAccompany };
                // Each child's attribute value is cast to string. A null value adds a null entry,
                // and a non-string value throws InvalidCastException.
                foreach (PriteTra.Common.BaseObject item in complications)
                {
                    result.complication.Add((string)item.GetAttribute(complicationCode));
                }
                // Accompanying diseases are read the same way, using accompanyCode.
                foreach (PriteTra.Common.BaseObject item in accompanies)
                {
                    result.accompany.Add((string)item.GetAttribute(accompanyCode));
                }
                return result;
            }
        }

        /// <summary>
        /// The final clinical diagnosis of a stage.
        /// </summary>
        [DataContract]
        public class FinalClinicalDiagnosis
        {
            [DataMember]
            public Diagnosis ds { get; set; }

            [DataMember]
            public string ds_clinfin_exreason { get; set; }
        }

        /// <summary>
        /// The post-mortem part of a stage: whether the exam was refused, the preliminary and final diagnoses.
        /// </summary>
        [DataContract]
        public class PsmDiagnosis
        {
            /// <summary>
            /// Always sent, since Stage.From sets it for every stage.
            /// </summary>
            [DataMember]
            public bool psm_exam_refusing { get; set; }

            /// <summary>
            /// Null when the stage has no preliminary pathological diagnosis.
            /// </summary>
            [DataMember]
            public PathologicalDiagnosis PreliminaryPathologicalDs { get; set; }

            /// <summary>
            /// Null when the stage has no final pathological diagnosis.
            /// </summary>
            [DataMember]
            public PathologicalDiagnosis FinalPathologicalDs { get; set; }
        }

        /// <summary>
        /// A pathological diagnosis.
        /// </summary>
        [DataContract]
        public class PathologicalDiagnosis
        {
            [DataMember]
            public Diagnosis ds { get; set; }
        }

        /// <summary>
        /// A laboratory exam of a stage.
        /// </summary>
        [DataContract]
        public class Exam
        {
            /// <summary>
            /// Our guid of the exam entity, as text.
            /// </summary>
            [DataMember]
            public string local_id { get; set; }

            [DataMember]
            public string id { get; set; }

            [DataMember]
            public string exam_date { get; set; }

            [DataMember]
            public string exam_mo { get; set; }

            /// <summary>
            /// Integer code of the material entry; null when it is unset or not numeric.
            /// </summary>
            [DataMember]
            public int? diagnostic_material { get; set; }

            [DataMember]
            public string diagnostic_material_detail { get; set; }

            [DataMember]
            public int? exam_result { get; set; }

            [DataMember]
            public int? exam_type { get; set; }

            [DataMember]
            public string etiology { get; set; }

            [DataMember]
            public string diagnostic_material_date { get; set; }

            /// <summary>
            /// Not nullable: Stage.From casts the entity's flag to bool.
            /// </summary>
            [DataMember]
            public bool diagnostic_material_date_unknown { get; set; }

            /// <summary>
            /// Code of the organization that took the material, from ToCode.
            /// </summary>
            [DataMember]
            public string diagnostic_material_mo { get; set; }

            [DataMember]
            public bool diagnostic_material_mo_unknown { get; set; }

            [DataMember]
            public int? exam_method { get; set; }

            [DataMember]
            public string exam_method_detail { get; set; }

            [DataMember]
            public string pathogen { get; set; }

            [DataMember]
            public string test_system_serial { get; set; }
        }

        /// <summary>
        /// A daily observation of a stage.
        /// </summary>
        [DataContract]
        public class Daily
        {
            /// <summary>
            /// Our guid of the daily observation entity, as text.
            /// </summary>
            [DataMember]
            public string local_id { get; set; }

            [DataMember]
            public string id { get; set; }

            [DataMember]
            public string exam_date { get; set; }

            [DataMember]
            public int? disease_severity { get; set; }

            /// <summary>
            /// The field's int value as stored, with no range check here.
            /// </summary>
            [DataMember]
            public int? saturation_level { get; set; }

            [DataMember]
            public bool? ivl { get; set; }

            [DataMember]
            public bool? ekmo { get; set; }

            [DataMember]
            public bool? orit { get; set; }
        }

        /// <summary>
        /// A death certificate of a stage.
        /// </summary>
        [DataContract]
        public class DeathCert
        {
            /// <summary>
            /// Our guid of the death certificate entity, as text.
            /// </summary>
            [DataMember]
            public string local_id { get; set; }

            [DataMember]
            public string id { get; set; }

            /// <summary>
            /// Copied from the entity as text, with no conversion.
            /// </summary>
            [DataMember]
            public string certificate_series { get; set; }
        }
    }
}

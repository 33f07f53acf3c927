/*
 * Fills case records of type MR_SCHET_SLUCH_16 and their SCHET_ZAP_16 parent from hospital
 * MOVEMENT_RESULT objects, then adds service lines to those cases. RequiredAttributes lists every
 * attribute path the fill code reads, including the subtrees that the four service sub-builders
 * need. FillZap and FillSluch copy and derive fields for one movement result at a time and record
 * each filled case in two dictionaries. DoCustomAction walks those dictionaries afterwards, so it
 * only sees cases that FillSluch has already handled. It matches diagnostic results to cases and
 * adds reanimation days, selected hospital services and VMP links through the sub-builders.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Entities;

namespace AKUZ.Server
{
    class MovementsResultBuilder16 : MovementsResultBuilder
    {
        /// <summary>
        /// Cases grouped by the MovementID of their movement result's registration, so several
        /// movement results sharing one registration land in one list; DoCustomAction searches
        /// these lists for diagnostics and empties them once used.
        /// </summary>
        private Dictionary<Guid, List<MR_SCHET_SLUCH_16>> _mcrList;
        /// <summary>
        /// Each filled movement result mapped to its own case; DoCustomAction iterates this to
        /// attach services, and FillSluch's Add throws if the same movement result is filled twice.
        /// </summary>
        private Dictionary<MOVEMENT_RESULT, MR_SCHET_SLUCH_16> _results;
        private ResearchRecordUslBuilder16 _researchBuilder;
        private DayInReanimationUslBuilder16 _reanimBuilder;
        private HospitalRecordUslBuilder16 _hosprecordBuilder;
        private DopVmpUslBuilder16 _dopvmpBuilder;

        /// <summary>
        /// Each sub-builder receives this builder, and the same instances serve both path
        /// collection and service filling.
        /// </summary>
        public MovementsResultBuilder16()
        {
            _mcrList = new Dictionary<Guid, List<MR_SCHET_SLUCH_16>>();
            _results = new Dictionary<MOVEMENT_RESULT, MR_SCHET_SLUCH_16>();
            _researchBuilder = new ResearchRecordUslBuilder16(this);
            _reanimBuilder = new DayInReanimationUslBuilder16(this);
            _hosprecordBuilder = new HospitalRecordUslBuilder16(this);
            _dopvmpBuilder = new DopVmpUslBuilder16(this);
        }

        /// <summary>
        /// Returns the base paths plus every attribute this class and its sub-builders read, so all
        /// of them are loaded together before any fill method runs.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection paths = base.RequiredAttributes;
                paths.Add(new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    EVENT_BASE.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.sipSocialStatus,
                    SOCIAL_STATUS.siaCode
                    ));
                paths.Add(new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    EVENT_BASE.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.sipAddressReal,
                    PATIENT_ADDRESS.siaCityAddress
                    ));
                paths.Add(new Path(
                    MOVEMENT_RESULT.sipDivision,
                    DIVISION.sipDivisionType
                    ));
                paths.Add(new Path(
                    MOVEMENT_RESULT.sipDivision,
                    DIVISION.siaName
                    ));
                paths.Add(new Path(
                    MOVEMENT_RESULT.sipDivision,
                    DIVISION.siaCodeMz
                    ));
                paths.Add(new Path(
                    MOVEMENT_RESULT.sipDivision,
                    DIVISION.sipBranch,
                    BRANCH.sipLpuMain,
                    LPU_MAIN.siaCode
                    ));
                paths.Add(new Path(
                    MOVEMENT_RESULT.sipHospitalOutcome,
                    ENUMS.siaShortName
                    ));
                paths.Add(new Path(
                    MOVEMENT_RESULT.sipStructureBed,
                    STRUCTURE_BED.siaCode
                    ));
                paths.Add(new Path(
                    MOVEMENT_RESULT.siaDat_P0
                    ));
                paths.Add(new Path(
                    MOVEMENT_RESULT.siaDatIn
                    ));
                paths.Add(new Path(
                    MOVEMENT_RESULT.sipResearch,
                    MEDICAL_SERVICE.siaEconomicCode
                    ));

                // The trauma and hospitalization fields are attached both under the plain
                // registration cast and under a child registration's own MedicalcardRegistration,
                // so they are loaded whichever registration type a movement result has; FillSluch
                // unwraps the child case the same way.
                PathsCollection childCollection = new PathsCollection();
                Path p = new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.CHILD_REGISTRATION")
                    );
                childCollection.Add(new Path(
                    MEDICALCARD_REGISTRATION.sipTraumaType,
                    ENUMS.siaCode
                    ));
                childCollection.Add(new Path(
                    MEDICALCARD_REGISTRATION.sipTraumaType,
                    ENUMS.siaShortName
                    ));
                childCollection.Add(new Path(
                    MEDICALCARD_REGISTRATION.sipHospitalizationReason,
                    ENUMS.siaCode
                    ));
                childCollection.Add(new Path(
                    MEDICALCARD_REGISTRATION.sipHospitalizationType,
                    ENUMS.siaCode
                    ));
                PathsCollection regCollection =
                    paths.GetCollection(
                        new Path(
                            MOVEMENT_RESULT.sipMedicalcardRegistration,
                            new StepAs("AKUZ.MEDICALCARD_REGISTRATION")
                            )
                        );
                regCollection.Add(childCollection);
                paths.GetCollection(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.CHILD_REGISTRATION"),
                    CHILD_REGISTRATION.sipMedicalcardRegistration
                    )).Add(childCollection);
                paths.GetCollection(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.CHILD_REGISTRATION"),
                    CHILD_REGISTRATION.sichChildNumber
                    ));
                // Each sub-builder adds its paths beneath the subtree it later reads: the research
                // builder under ambulance records cast to DIAGNOSTICS_RESULTS, matching the
                // records DoCustomAction enumerates, and the other three under hospital records or
                // VMP links.
                _researchBuilder.CollectRequiredAttributes(paths.GetCollection(
                    new Path(
                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                        AMBULANCE_EVENT.sicAmbulanceRecords,
                        new StepAs("AKUZ.DIAGNOSTICS_RESULTS")
                        )
                    )
                );
                _reanimBuilder.CollectRequiredAttributes(paths.GetCollection(
                    new Path(
                        MOVEMENT_RESULT.sicHospitalRecords,
                        new StepAs("AKUZ.DAY_IN_REANIMATION")
                        )
                    )
                );
                _hosprecordBuilder.CollectRequiredAttributes(paths.GetCollection(
                    new Path(
                        MOVEMENT_RESULT.sicHospitalRecords
                        )
                    )
                );
                _dopvmpBuilder.CollectRequiredAttributes(paths.GetCollection(
                    new Path(
                        MOVEMENT_RESULT.sicMovementResultVmpServiceLinks
                        )
                    )
                );
                return paths;
            }
        }

        /// <summary>
        /// Casts to MOVEMENT_RESULT and SCHET_ZAP_16, so both arguments must be of those types or
        /// the cast throws.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, PriteTra.Common.BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
            MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;
            SCHET_ZAP_16 szz = (SCHET_ZAP_16)sz;
            // The social status is loaded by the path that RequiredAttributes declares; a patient
            // with no social status leaves SOC empty.
            if (mr.AmbulanceEvent.AmbulanceCard.Patient.SocialStatus != null)
                szz.SOC.Value = mr.AmbulanceEvent.AmbulanceCard.Patient.SocialStatus.Code.Value;
            // Reads the city address through the same path RequiredAttributes declares, so that
            // path and this one must change together.
            szz.ADDRESS.Value = mr.GetAttributeAsString(
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    EVENT_BASE.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.sipAddressReal,
                    PATIENT_ADDRESS.siaCityAddress
                    )
                );
        }

        /// <summary>
        /// Expects a case created by CreateNewSluch, since it casts to MR_SCHET_SLUCH_16; errors go
        /// into errBilder and filling continues.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, SCHET_ZAP zap)
        {
            base.FillSluch(errBilder, sluch, bo, zap);
            MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;
            MR_SCHET_SLUCH_16 sch = (MR_SCHET_SLUCH_16)sluch;
            // PODR joins the LPU code and the division's MZ code, each left-padded with zeros to
            // at least four characters; for example "123" and "45" give "01230045". Longer codes
            // are kept whole, and DoCustomAction relies on the division part being the suffix.
            string lpu = mr.Division.Branch.LpuMain.Code.Value;
            while (lpu.Length < 4) lpu = "0" + lpu;
            string br = mr.Division.CodeMz.Value;
            while (br.Length < 4) br = "0" + br;
            sch.PODR.Value = lpu + br;
            string otd = mr.Division.Name.Value;
            // Division names longer than 15 characters are cut to their first 15.
            if (otd.Length > 15)
            {
                otd = otd.Substring(0, 15);
            }
            sch.NAMEOTD.Value = otd;
            // A non-emergency event only adds an error line; the case is still filled and stored.
            if (!(mr.AmbulanceEvent is EMERGENCY_EVENT))
            {
                errBilder.AppendLine("Случай не является стационарным.");
            }
            // USL_OK picks a base result of 100 for value 1 or 200 for 2, 21, 22 and 23, and sets
            // DNEV for some of them; any other or null USL_OK leaves rslt at -1, and then RSLT and
            // ISHOD are not written at all.
            int rslt = -1;
            if (!sch.USL_OK.IsNull)
            {
                if (sch.USL_OK.Value == 1)
                {
                    rslt = 100;
                    sch.DNEV.Value = "";
                }
                else if (sch.USL_OK.Value == 2)
                {
                    rslt = 200;
                }
                else if (sch.USL_OK.Value == 22)
                {
                    rslt = 200;
                    sch.DNEV.Value = "7";
                }
                else if (sch.USL_OK.Value == 23)
                {
                    rslt = 200;
                    sch.DNEV.Value = "3";
                }
                else if (sch.USL_OK.Value == 21)
                {
                    rslt = 200;
                    sch.DNEV.Value = "5";
                    // ED_COL counts calendar days inclusively: a DATE_1 two days before DATE_2
                    // gives 3, and the time of day is ignored.
                    sch.ED_COL.Value = (decimal)(sch.DATE_2.Value.Date - sch.DATE_1.Value.Date).TotalDays + 1;
                }
            }
            if (rslt != -1)
            {
                // RSLT and ISHOD start at the base and the outcome short name adds separate
                // offsets to each; for example USL_OK 22 with outcome "1.2" gives RSLT 201 and
                // ISHOD 202. An outcome not listed leaves both at the base.
                sch.RSLT.Value = rslt;
                sch.ISHOD.Value = rslt;
                string outKode = mr.HospitalOutcome.ShortName.Value;
                switch (outKode)
                {
                    case "1.1":
                    case "1.5":
                        {
                            sch.RSLT.Value += 1;
                            sch.ISHOD.Value += 1;
                        }
                        break;
                    case "1.2":
                    case "1.6":
                    case "13":
                    case "14":
                        {
                            sch.RSLT.Value += 1;
                            sch.ISHOD.Value += 2;
                        }
                        break;
                    case "1.3":
                        {
                            sch.RSLT.Value += 1;
                            sch.ISHOD.Value += 4;
                        }
                        break;
                    case "1.4":
                    case "10":
                    case "11":
                    case "12":
                    case "8":
                    case "9":
                        {
                            sch.RSLT.Value += 1;
                            sch.ISHOD.Value += 3;
                        }
                        break;
                    case "1.8":
                        {
                            sch.RSLT.Value += 3;
                            sch.ISHOD.Value += 2;
                        }
                        break;
                    case "1.9":
                        {
                            sch.RSLT.Value += 3;
                            sch.ISHOD.Value += 3;
                        }
                        break;
                    case "2":
                        {
                            sch.RSLT.Value += 2;
                            sch.ISHOD.Value += 3;
                        }
                        break;
                    case "3":
                        {
                            sch.RSLT.Value += 5;
                            sch.ISHOD.Value += 4;
                        }
                        break;
                    case "4.1":
                    case "7":
                        {
                            // For outcomes "4.1" and "7", USL_OK 1 gives 104 and 103, while USL_OK
                            // 2, 21, 22 or 23 give 203 and 203.
                            if (sch.USL_OK.Value == 2
                                || sch.USL_OK.Value == 21
                                || sch.USL_OK.Value == 22
                                || sch.USL_OK.Value == 23)
                            {
                                sch.RSLT.Value += 3;
                                sch.ISHOD.Value += 3;
                            }
                            else
                            {
                                sch.RSLT.Value += 4;
                                sch.ISHOD.Value += 3;
                            }
                        }
                        break;
                    case "5.1":
                    case "5.2":
                        {
                            // rslt is still the base here, so this tests USL_OK 1: outcome "5.1"
                            // then gives 107 and 103, and any other accepted USL_OK gives 201 and
                            // 203.
                            if (rslt == 100)
                            {
                                sch.RSLT.Value += 7;
                                sch.ISHOD.Value += 3;
                            }
                            else
                            {
                                sch.RSLT.Value += 1;
                                sch.ISHOD.Value += 3;
                            }
                        }
                        break;
                    case "5.3":
                        {
                            if (rslt == 100)
                            {
                                sch.RSLT.Value += 8;
                                sch.ISHOD.Value += 3;
                            }
                            else
                            {
                                sch.RSLT.Value += 1;
                                sch.ISHOD.Value += 3;
                            }
                        }
                        break;
                    case "6":
                        {
                            sch.RSLT.Value += 9;
                            sch.ISHOD.Value += 3;
                        }
                        break;
                }
            }
            // The three branches are checked in order, so the first test, which combines one LPU
            // value with bed code 248, is applied before the general rules; codes 252 and 253 both
            // map to "254", and any other bed code is copied as its number.
            if (sch.LPU.Value == "166601" && mr.StructureBed.Code.Value == 248)
            {
                sch.PROFK.Value = "55";
            }
            else if (mr.StructureBed.Code.Value == 252 || mr.StructureBed.Code.Value == 253)
            {
                sch.PROFK.Value = "254";
            }
            else
            {
                sch.PROFK.Value = mr.StructureBed.Code.Value.ToString();
            }
            // Both admission dates are copied only when Dat_P0 is set; otherwise DAT_P0 and DAT_P1
            // stay as they were.
            if (!mr.Dat_P0.IsNull)
            {
                sch.DAT_P0.Value = mr.Dat_P0.Value;
                sch.DAT_P1.Value = mr.DatIn.Value;
            }
            // A child registration wraps the registration that holds the hospitalization data, so
            // it is unwrapped first; any other registration type is cast directly and must be a
            // MEDICALCARD_REGISTRATION.
            MEDICALCARD_REGISTRATION mcr;
            if (mr.MedicalcardRegistration is CHILD_REGISTRATION)
            {
                mcr = ((CHILD_REGISTRATION)mr.MedicalcardRegistration).MedicalcardRegistration;
            }
            else
            {
                mcr = (MEDICALCARD_REGISTRATION)mr.MedicalcardRegistration;
            }
            // With no hospitalization reason PRI_G is left unset and no error is logged; reasons
            // 1, 2 and 5 copy the code, reason 4 writes "1", reason 3 takes the trauma short name,
            // and other codes only log an error.
            if (mcr.HospitalizationReason != null)
            {
                switch (mcr.HospitalizationReason.Code.Value)
                {
                    case 1:
                    case 2:
                    case 5:
                        {
                            sch.PRI_G.Value = mcr.HospitalizationReason.Code.Value.ToString();
                        }
                        break;
                    case 3:
                        {
                            if (mcr.TraumaType != null)
                                sch.PRI_G.Value = mcr.TraumaType.ShortName.Value;
                            else errBilder.AppendLine("Не указан вид травмы.");
                        }
                        break;
                    case 4:
                        {
                            sch.PRI_G.Value = "1";
                        }
                        break;
                    default:
                        {
                            errBilder.AppendLine("Не распознан код причины госпитализации.");
                        }
                        break;
                }
            }

            // IDSP becomes 5 only when there is a research and the registration is a child
            // registration; otherwise the value set by the base class or defaults stays.
            if (mr.Research != null && mr.MedicalcardRegistration is CHILD_REGISTRATION)
            {
                sch.IDSP.Value = 5;
            }
            
            // The key is the MovementID of the registration as stored on the movement result,
            // before any child unwrapping, so DoCustomAction must look lists up with the same
            // value.
            List<MR_SCHET_SLUCH_16> list;
            if (!_mcrList.TryGetValue(mr.MedicalcardRegistration.MovementID.Value, out list))
            {
                list = new List<MR_SCHET_SLUCH_16>();
                _mcrList.Add(mr.MedicalcardRegistration.MovementID.Value, list);
            }
            list.Add(sch);
            _results.Add(mr, sch);
        }

        /// <summary>
        /// Creates the case through the zap's apartment under the MR_SCHET_SLUCH_16 type name and
        /// adds it to the zap at once, which gives FillSluch the type it casts to.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            MR_SCHET_SLUCH_16 newsch = (MR_SCHET_SLUCH_16)sz.Apartment.GetInstance("AKUZ.MR_SCHET_SLUCH_16", true);
            sz.SchetSluchs.Add(newsch);
            return newsch;
        }

        /// <summary>
        /// Must run after FillSluch has been called for every movement result, because it reads
        /// only the two dictionaries filled there.
        /// </summary>
        public override void DoCustomAction()
        {
            Dictionary<MOVEMENT_RESULT, MR_SCHET_SLUCH_16> _brs = _results;
            Dictionary<Guid, List<MR_SCHET_SLUCH_16>> _mcrs = _mcrList;
            foreach (KeyValuePair<MOVEMENT_RESULT, MR_SCHET_SLUCH_16> pair in _brs)
            {
                MOVEMENT_RESULT br = pair.Key;
                MR_SCHET_SLUCH_16 s = pair.Value;
                List<MR_SCHET_SLUCH_16> list;
                // The first movement result visited for a registration handles all diagnostics of
                // its ambulance event and then clears the shared list, so later movement results
                // of the same registration skip this block and no diagnostic is billed twice.
                if (_mcrs.TryGetValue(br.MedicalcardRegistration.MovementID.Value, out list) && list.Count > 0)
                {
                    foreach (object ambrecord in (System.Collections.IEnumerable)br.GetAttribute(
                        new Path(
                            AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                            AMBULANCE_EVENT.sicAmbulanceRecords
                        )))
                    {
                        // Only DIAGNOSTICS_RESULTS records whose research has a non-empty economic
                        // code are placed; other ambulance records are ignored.
                        DIAGNOSTICS_RESULTS res = ambrecord as DIAGNOSTICS_RESULTS;
                        if (res != null && !res.Research.EconomicCode.IsEmpty)
                        {
                            MR_SCHET_SLUCH_16 sch = null;
                            for (int i = 0; i < list.Count; i++)
                            {
                                // A diagnostic goes to the first case in list order whose PODR
                                // ends with the diagnostic division's padded MZ code and whose
                                // DATE_1 to DATE_2 range contains the posting date, bounds
                                // included; for example code "7" becomes "0007" and matches PODR
                                // "01230007". If no case matches, the diagnostic is not added
                                // anywhere.
                                string br2 = res.Division.CodeMz.Value;
                                while (br2.Length < 4) br2 = "0" + br2;
                                if ((list[i].PODR.Value.EndsWith(br2))
                                    && (list[i].DATE_1.Value <= res.PostingDate.Value)
                                    && (list[i].DATE_2.Value >= res.PostingDate.Value)
                                    )
                                {
                                    sch = list[i];
                                    break;
                                }
                            }
                            if (sch != null)
                            {
                                SCHET_USL schUsl = SchetBuilder.FillUsl(sch, "AKUZ.SCHET_USL_16", res, _researchBuilder);
                                // When the case carries a METOD_HMP and the research has an
                                // internal code, that code replaces the CODE_USL set by the
                                // research builder.
                                if (!sch.METOD_HMP.IsEmpty && !res.Research.InternalCode.IsEmpty)
                                {
                                    schUsl.CODE_USL.Value = res.Research.InternalCode.Value;
                                }
                            }
                        }
                    }
                    list.Clear();
                }
                // Hospital records go to this movement result's own case rather than the
                // registration list; reanimation days always produce a line, and hospital services
                // only in the cases tested below.
                foreach (HOSPITAL_RECORD hr in br.HospitalRecords)
                {
                    if (hr is DAY_IN_REANIMATION)
                    {
                        SchetBuilder.FillUsl(s, "AKUZ.SCHET_USL_16", hr, _reanimBuilder);
                    }
                    else if (hr is HOSPITAL_SERVICE)
                    {
                        HOSPITAL_SERVICE hs = (HOSPITAL_SERVICE)hr;
                        // Additional hospital services always produce a line; surgical operations
                        // only when their research economic code is set and starts with one of the
                        // two "A" literals, which are compared separately.
                        if ((hs is ADD_HOSPITAL_SERVICE) ||
                            ((hs is SURGICAL_OPERATION)
                            && !hs.Research.EconomicCode.IsNull
                            && (hs.Research.EconomicCode.Value.StartsWith("A") || hs.Research.EconomicCode.Value.StartsWith("А"))
                            ))
                        {
                            SchetBuilder.FillUsl(s, "AKUZ.SCHET_USL_16", hr, _hosprecordBuilder);
                        }
                    }
                }
                // Every VMP service link of the movement result becomes a line on its own case.
                foreach (MOVEMENT_RESULT_VMP_SERVICE_LINK vmp_link in br.MovementResultVmpServiceLinks)
                {
                    SchetBuilder.FillUsl(s, "AKUZ.SCHET_USL_16", vmp_link, _dopvmpBuilder);
                }
            }
        }
    }
}

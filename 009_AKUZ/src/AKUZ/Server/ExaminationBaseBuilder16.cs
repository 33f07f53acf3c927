/*
 * Builds the records for one examination case, with its patient entry, the case itself and one
 * service line per examination link, by extending the generic examination builder.
 * RequiredAttributes declares every attribute path read later, including the paths used by the two
 * sub-builders for visits and diagnostics results. FillZap adds social status and address to the
 * patient entry. CreateNewSluch creates the case object that FillSluch then casts and fills.
 * FillSluch walks the links, builds service lines, takes the case's doctor, profile and result
 * from the latest qualifying visit, and sets the case period from the service dates.
 */
namespace AKUZ.Server
{
    using AKUZ.Entities;
    using AKUZ.Server;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.DBase;
    using PriteTra.Expression;
    using System.Text;

    internal class ExaminationBaseBuilder16 : ExaminationBaseBuilder
    {
        /// <summary>
        /// Lookup from the case RSLT value to the RSLT_D value written by FillSluch. Several keys
        /// share one value; for example, 352 gives 11 and 342 gives 7. A RSLT that is not a key
        /// leaves RSLT_D unset and adds an error line.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<int, int> HG =
            new System.Collections.Generic.Dictionary<int, int>
            {
                { 327, 1 }, { 332, 1 }, { 337, 1 }, { 343, 1 }, { 347, 1 }, { 321, 1 }, { 317, 1 },
                { 352, 11 }, { 328, 2 }, { 333, 2 }, { 338, 2 }, { 344, 2 }, { 348, 2 }, { 322, 2 },
                { 318, 2 }, { 353, 12 }, { 329, 3 }, { 334, 3 }, { 339, 3 }, { 345, 3 }, { 349, 3 },
                { 323, 3 }, { 319, 3 }, { 354, 13 }, { 330, 4 }, { 335, 4 }, { 340, 4 }, { 324, 4 },
                { 350, 4 }, { 331, 5 }, { 336, 5 }, { 341, 5 }, { 325, 5 }, { 351, 5 }, { 316, 6 },

                { 342, 7 },

                { 355, 31 }, { 373, 31 }, { 356, 32 }, { 374, 32 }, { 357, 33 }, { 358, 34 }
            };

        /// <summary>
        /// Sub-builders that fill service lines from a doctor visit or a diagnostics result. Both
        /// are built with this builder, so they belong to this instance.
        /// </summary>
        private DoctorVisitForExamBaseUslBuilder16 _dv_builder;
        private DiagnosticsResultUslBuilder16 _dr_builder;

        public ExaminationBaseBuilder16()
        {
            _dv_builder = new DoctorVisitForExamBaseUslBuilder16(this);
            _dr_builder = new DiagnosticsResultUslBuilder16(this);
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base paths and adds the ones FillZap and FillSluch read here:
                // social status code, real address, link status and date, the service's economic
                // code, and the visit's outcome, Rslt and Ishod.
                PathsCollection attrs = base.RequiredAttributes;
                attrs.Add( new Path( EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode ) );
                attrs.Add( new Path( EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaCityAddress ) );
                attrs.Add( new Path( EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu ) );
                attrs.Add( new Path( EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType ) );
                attrs.Add( new Path( EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichStatus ) );
                attrs.Add( new Path( EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.siaExecutionDate ) );
                attrs.Add( new Path( EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode ) );
                attrs.Add( new Path( EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode ) );
                attrs.Add( new Path( EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipRslt ) );
                attrs.Add( new Path( EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipIshod ) );
                attrs.Add( new Path( EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearchLpu ) );
                // Each sub-builder gets the sub-collection under the visit step or under the step
                // cast to DIAGNOSTICS_RESULTS, so the attributes it declares are nested below that
                // link path.
                _dv_builder.CollectRequiredAttributes( attrs.GetCollection( new Path( EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit ) ) );
                _dr_builder.CollectRequiredAttributes( attrs.GetCollection( new Path( EXAMINATION_BASE.sicExaminationTypeLinks,
                                                                                      EXAMINATION_TYPE_LINK.sipcBunchService,
                                                                                      new StepAs( "AKUZ.DIAGNOSTICS_RESULTS" ) ) ) );
                return attrs;
            }
        }

        public override void FillZap( StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo )
        {
            // The base fills the common fields first. The casts below assume the zap is a
            // SCHET_ZAP_16 and the object an EXAMINATION_BASE.
            base.FillZap( errBilder, sz, policy, bo );

            var xb = (EXAMINATION_BASE)bo;
            var ofns16 = (SCHET_ZAP_16)sz;
            // SOC is set only when the patient has a social status; otherwise it keeps whatever
            // the base left.
            if ( xb.AmbulanceCard.Patient.SocialStatus != null )
            {
                ofns16.SOC.Value = xb.AmbulanceCard.Patient.SocialStatus.Code.Value;
            }
            // Read by path, the same path declared in RequiredAttributes.
            ofns16.ADDRESS.Value = xb.GetAttributeAsString( new Path( EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaCityAddress ) );
        }

        public override void FillSluch( StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap )
        {
            base.FillSluch( errBilder, sluch, bo, zap );
            var eb_ss = (EB_SCHET_SLUCH_16)sluch;
            var xb = (EXAMINATION_BASE)bo;
            // The case's CODE_MES1 copies its own KodPgg value, and the unit count is fixed at one
            // per case.
            eb_ss.CODE_MES1.Value = eb_ss.KodPgg.Value;
            eb_ss.ED_COL.Value = 1;

            // su_vis and vis track the qualifying visit with the latest DATE_OUT. date_1 and
            // date_2 start at the opposite extremes, so the first service date replaces them and
            // an untouched sentinel later means no date was found.
            SCHET_USL_16? su_vis = null;
            DOCTOR_VISIT? vis = null;
            int visit_count = 0;
            var date_1 = System.DateTime.MaxValue;
            var date_2 = System.DateTime.MinValue;

            foreach ( EXAMINATION_TYPE_LINK link in xb.ExaminationTypeLinks )
            {
                // A status of zero logs an error and adds no service line. Skipped links are
                // dropped silently.
                if ( link.Status.Value == 0 )
                {
                    errBilder.AppendLine( "Медицинская услуга не выполнена." );
                    continue;
                }

                if ( link.Status.Value == (int)ExaminationTypeLinkStatus.Skipped )
                {
                    continue;
                }

                // err collects this link's problems and is attached to its service line at the end
                // of the iteration, not to the case log.
                var err = new StringBuilder();
                string? code_usl;

                if ( link.MedicalService != null )
                {
                    code_usl = link.MedicalService.EconomicCode.Value;
                }
                else
                {
                    code_usl = null;
                    err.AppendLine( "Не указана медицинская услуга." );
                }

                SCHET_USL_16? su = null;

                // A performed link takes its line from the visit when one is bound, otherwise from
                // the diagnostics result. If it has neither, it logs an error and adds no line.
                if ( link.Status.Value == (int)ExaminationTypeLinkStatus.Performed ||
                     link.Status.Value == (int)ExaminationTypeLinkStatus.PerformedEarlier )
                {
                    DOCTOR_VISIT? vis1 = link.cBunchVisit;
                    DIAGNOSTICS_RESULTS? dr = link.cBunchService;

                    if ( vis1 != null )
                    {
                        su = (SCHET_USL_16)SchetBuilder.FillUsl( eb_ss, "AKUZ.SCHET_USL_16", vis1, _dv_builder );

                        // Only the listed service codes count as closing visits. Two of them count
                        // only on one side of a fixed DATE_OUT cutoff.
                        if ( code_usl == "1PDV02" && su.DATE_OUT.Value < new System.DateTime( 2015, 04, 01 ) ||
                             code_usl == "B01.047.005" && su.DATE_OUT.Value >= new System.DateTime( 2015, 04, 01 ) ||
                             code_usl == "1PDD01" || code_usl == "1PDN01" || code_usl == "1SDV17" ||
                             code_usl == "1PV01MV" || code_usl == "1PV03MV" || code_usl == "1PV54MV" || code_usl == "1PV55MV" )
                        {
                            visit_count++;

                            // The strict comparison keeps the earlier-seen visit when two DATE_OUT
                            // values are equal.
                            if ( su_vis == null ||
                                 su_vis.DATE_OUT.Value < su.DATE_OUT.Value )
                            {
                                su_vis = su;
                                vis = vis1;
                            }
                        }
                    }
                    else if ( dr != null )
                    {
                        su = (SCHET_USL_16)SchetBuilder.FillUsl( eb_ss, "AKUZ.SCHET_USL_16", dr, _dr_builder );

                        // After this step, CODE_MD on a diagnostics line is always flagged as
                        // edited.
                        if ( !su.CODE_MD.WasEdited )
                        {
                            su.CODE_MD.WasEdited = true;
                        }
                    }
                    else
                    {
                        errBilder.AppendLine( "Медицинская услуга не проведена." );
                        continue;
                    }
                }

                // Reached for links that are neither performed nor performed earlier, such as
                // refused or cancelled ones. A bare line is created and added to the case, with
                // the execution date as both start and end.
                if ( su == null )
                {
                    su = (SCHET_USL_16)eb_ss.Apartment.GetInstance( "AKUZ.SCHET_USL_16", true );
                    sluch.SchetUsls.Add( su );
                    su.LPU.Value = sluch.LPU.Value;

                    if ( !link.ExecutionDate.IsNull )
                    {
                        su.DATE_IN.Value = link.ExecutionDate.Value;
                        su.DATE_OUT.Value = su.DATE_IN.Value;
                    }
                    else
                    {
                        err.AppendLine( "Дата выполнения(отмены) услуги не указана." );
                    }

                    if ( link.Status.Value == (int)ExaminationTypeLinkStatus.Refused ||
                         link.Status.Value == (int)ExaminationTypeLinkStatus.Cancelled )
                    {
                        // A refusal or cancellation clears the diagnosis and marks the line with
                        // the refusal comment.
                        su.DS.Value = null;
                        su.COMENTU.Value = "ОТКАЗ";
                    }
                }

                su.CODE_USL.Value = code_usl;

                // Lines performed earlier keep their own dates but do not widen the case's DATE_1
                // to DATE_2 period.
                if ( link.Status.Value != (int)ExaminationTypeLinkStatus.PerformedEarlier )
                {
                    if ( !su.DATE_IN.IsNull && su.DATE_IN.Value < date_1 )
                    {
                        date_1 = su.DATE_IN.Value;
                    }

                    if ( !su.DATE_OUT.IsNull && su.DATE_OUT.Value > date_2 )
                    {
                        date_2 = su.DATE_OUT.Value;
                    }
                }

                if ( err.Length > 0 )
                {
                    // A new error text is appended after any error text the line already has,
                    // separated by a newline.
                    if ( su.Error.IsEmpty )
                    {
                        su.Error.Value = err.ToString();
                    }
                    else
                    {
                        su.Error.Value = su.Error.Value + System.Environment.NewLine + err.ToString();
                    }
                }
            }

            // The case's profile, specialty, doctor and diagnosis come from the chosen visit line,
            // but only where that line has values. PODR and CEL are copied even when null.
            if ( su_vis != null )
            {
                if ( !su_vis.PROFIL.IsNull )
                {
                    eb_ss.PROFIL.Value = su_vis.PROFIL.Value;
                }

                if ( !su_vis.PRVS.IsNull )
                {
                    eb_ss.PRVS.Value = su_vis.PRVS.Value;
                }

                if ( !su_vis.CODE_MD.IsNull )
                {
                    eb_ss.IDDOKT.Value = su_vis.CODE_MD.Value;
                }

                if ( !su_vis.DS.IsNull )
                {
                    eb_ss.DS1.Value = su_vis.DS.Value;
                }

                eb_ss.PODR.Value = su_vis.PODR.Value;
                eb_ss.CEL.Value = su_vis.CEL.Value;

                // vis is always set together with su_vis, so it is non-null here.
                if ( vis!.Rslt != null )
                {
                    eb_ss.RSLT.Value = vis.Rslt.IDRMP.Value;

                    // The RSLT code from the visit result is mapped through HG. For example, 355
                    // and 373 both give RSLT_D 31.
                    if ( HG.TryGetValue( eb_ss.RSLT.Value, out int rslt_d ) )
                    {
                        eb_ss.RSLT_D.Value = rslt_d;
                    }
                    else
                    {
                        errBilder.AppendLine( "Результат диспансеризации указан неверно." );
                    }
                }
                else
                {
                    errBilder.AppendLine( "Не указан результат диспансеризации." );
                }

                if ( vis.Ishod != null )
                {
                    eb_ss.ISHOD.Value = vis.Ishod.IDIZ.Value;
                }

                // Every service line in the case gets the visit's CEL, including refusal lines and
                // diagnostics lines.
                foreach ( SCHET_USL_16 su in eb_ss.SchetUsls )
                {
                    su.CEL.Value = su_vis.CEL.Value;
                }
            }
            else
            {
                errBilder.AppendLine( "Не найден врач закрывший ТМО." );
            }

            // DATE_1 is written only if some counted line had a start date.
            if ( date_1 != System.DateTime.MaxValue )
            {
                eb_ss.DATE_1.Value = date_1;

                // DET is 1 when the patient's 18th birthday falls after DATE_1, and 0 otherwise.
                if ( eb_ss.SchetZap.DR.Value.AddYears( 18 ) > date_1 )
                {
                    eb_ss.DET.Value = 1;
                }
                else
                {
                    eb_ss.DET.Value = 0;
                }
            }

            if ( date_2 != System.DateTime.MinValue )
            {
                eb_ss.DATE_2.Value = date_2;
            }

            if ( eb_ss.SchetZap.DR.Value.AddYears( 18 ) > date_1 )
            {
                eb_ss.DET.Value = 1;
            }
            else
            {
                eb_ss.DET.Value = 0;
            }
        }

        public override SCHET_SLUCH CreateNewSluch( SCHET_ZAP sz )
        {
            // FillSluch casts its case to EB_SCHET_SLUCH_16, so cases reaching it must come from
            // here. The new case is added to the zap's list before it is returned.
            var idb7_ss = (EB_SCHET_SLUCH_16)sz.Apartment.GetInstance( "AKUZ.EB_SCHET_SLUCH_16", true );
            sz.SchetSluchs.Add( idb7_ss );
            return idb7_ss;
        }
    }
}

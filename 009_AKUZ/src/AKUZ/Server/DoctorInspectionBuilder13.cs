/*
 * Turns one doctor inspection visit into a billing case (SCHET_SLUCH_13) with service lines.
 * RequiredAttributes lists the attribute paths to load, both for the inspection and for the
 * sub-collection reached through sipcLastDoctorVisit. FillSluch fills dates, the child flag,
 * diagnoses and result codes from the inspection and from its last doctor visit. It creates
 * service lines either per surgical operation through FillStomatUsl or as a single line through
 * SchetBuilder.FillUsl. The nested DoctorVisitUslBuilder13 supplies visit-relative paths and
 * per-line fields, and problems are appended as text to the passed StringBuilder.
 */
using System.Text;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    class DoctorInspectionBuilder13 : AKUZ.Server.SchetBuilder13
    {
        /// <summary>
        /// Created in the constructor with this builder as its parent, then reused by
        /// RequiredAttributes to collect paths and by every FillUsl call in FillSluch and
        /// FillStomatUsl.
        /// </summary>
        private DoctorVisitUslBuilder13 _builder;
        internal DoctorInspectionBuilder13()
        {
            _builder = new DoctorVisitUslBuilder13(this);
        }
        public override string Entity { get { return "AKUZ.DOCTOR_INSPECTION"; } }

        public override PriteTra.Expression.Path EventPath { get { return new Path(AKUZ.Entities.VISIT.sipAmbulanceEvent); } }

        public override PriteTra.Expression.Path PostPath { get { return new Path(AKUZ.Entities.VISIT.sipPost); } }

        public override PriteTra.Expression.Path DatePath { get { return new Path(AKUZ.Entities.VISIT.siaVisitDate); } }

        public override PriteTra.Expression.PathsCollection RequiredAttributes
        {
            get
            {
                // Extends the collection returned by the base builder instead of starting an empty
                // one, so the base paths stay included.
                PathsCollection result = base.RequiredAttributes;

                result.Add(new Path(AKUZ.Entities.VISIT.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.siaNumber));
                result.Add(new Path(AKUZ.Entities.VISIT.sipOutcomeRecord, AKUZ.Entities.OUTCOME_OF_INSPECTION.siaDirectionMKB));
                result.Add(new Path(AKUZ.Entities.VISIT.sipOutcomeRecord, AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode));
                result.Add(new Path(AKUZ.Entities.VISIT.sipOutcomeRecord, AKUZ.Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, AKUZ.Entities.ACCOMPANYING_DISEASES.sichTypeDisease));
                result.Add(new Path(AKUZ.Entities.VISIT.sipOutcomeRecord, AKUZ.Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode));

                // Fields of a single visit: its own date, location, quantity, post division codes,
                // result, outcome and services. The same collection is added at top level and
                // under sipcLastDoctorVisit, because FillSluch reads these fields both from the
                // inspection and from the DOCTOR_VISIT returned by GetLastDoctorVisit.
                PathsCollection usl = new PathsCollection();
                usl.Add(new Path(AKUZ.Entities.VISIT.siaVisitDate));
                usl.Add(new Path(AKUZ.Entities.VISIT.sichVisitLocation));
                usl.Add(new Path(AKUZ.Entities.VISIT.siaQuantity));
                usl.Add(new Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.siaCode));
                usl.Add(new Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.siaCodeMz));
                usl.Add(new Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaTFomsCode));
                usl.Add(new Path(AKUZ.Entities.VISIT.sipRslt));
                usl.Add(new Path(AKUZ.Entities.VISIT.sipIshod));
                usl.Add(new Path(AKUZ.Entities.DOCTOR_VISIT.sicDoctorVisitServices, AKUZ.Entities.AMBULANCE_SURGICAL_OPERATION.siaRatio));
                usl.Add(new Path(AKUZ.Entities.DOCTOR_VISIT.sicDoctorVisitServices, AKUZ.Entities.AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
                usl.Add(new Path(AKUZ.Entities.DOCTOR_VISIT.sicDoctorVisitServices, AKUZ.Entities.AMBULANCE_SURGICAL_OPERATION.siaUet));
                usl.Add(new Path(AKUZ.Entities.DOCTOR_VISIT.sicDoctorVisitServices, AKUZ.Entities.AMBULANCE_SURGICAL_OPERATION.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaCode));
                result.Add(usl);


                result.GetCollection(AKUZ.Entities.DOCTOR_INSPECTION.sipcLastDoctorVisit).Add(usl);
                // The nested builder adds its paths at both levels, since FillUsl is called with
                // the inspection and its result visits, or with the last doctor visit.
                _builder.CollectRequiredAttributes(result);
                _builder.CollectRequiredAttributes(result.GetCollection(AKUZ.Entities.DOCTOR_INSPECTION.sipcLastDoctorVisit));
                return result;
            }
        }

        public override void FillZap(StringBuilder errBilder, AKUZ.Entities.SCHET_ZAP sz, AKUZ.Entities.OMS_POLICY policy, BaseObject bo)
        {
            // Delegates unchanged to the base implementation.
            base.FillZap(errBilder, sz, policy, bo);
        }

        public override void FillSluch(StringBuilder errBilder, AKUZ.Entities.SCHET_SLUCH sluch, BaseObject bo, AKUZ.Entities.SCHET_ZAP zap)
        {
            // Both casts expect CreateNewSluch to have produced the case and bo to be a
            // DOCTOR_INSPECTION; any other type throws InvalidCastException.
            AKUZ.Entities.SCHET_SLUCH_13 sl = (AKUZ.Entities.SCHET_SLUCH_13)sluch;
            AKUZ.Entities.DOCTOR_INSPECTION visit = (AKUZ.Entities.DOCTOR_INSPECTION)bo;
            AKUZ.Entities.AMBULANCE_EVENT ae = visit.AmbulanceEvent;
            sl.USL_OK.Value = 3;
            sl.VIDPOM.Value = 1;
            sl.IDSP.Value = 22;
            sl.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
            // Both dates start as the visit date; the branch without a quantity later replaces
            // DATE_2 with the last doctor visit's date.
            sl.DATE_1.Value = visit.VisitDate.Value;
            sl.DATE_2.Value = visit.VisitDate.Value;
            // The patient counts as a child while the 18th birthday is still after DATE_1. On the
            // day before that birthday DET is 1; on the birthday itself the comparison is not
            // greater, so DET is 0. DET must be set here, before any service line is built,
            // because FillCustom copies it into each line.
            bool isChild = sl.SchetZap.DR.Value.AddYears(18) > sl.DATE_1.Value;
            if (isChild)
            {
                sl.DET.Value = 1;
            }
            else
            {
                sl.DET.Value = 0;
            }
            if (visit.OutcomeRecord == null)
            {
                errBilder.AppendLine("Не найден исход посещения.");
            }
            else
            {
                AKUZ.Entities.OUTCOME_OF_INSPECTION outcome = visit.OutcomeRecord;
                // DS0 is written only when a direction diagnosis exists, while DS1 is always
                // copied from the outcome.
                if(!outcome.DirectionMKB.IsEmpty)
                {
                    sl.DS0.Value = outcome.DirectionMKB.Value;
                }
                sl.DS1.Value = outcome.MKBCode.Value;
                // Accompanying diseases with a code and type 0 are joined into DS2 with
                // semicolons. For example, codes A and B give "A;B"; other types are skipped.
                foreach (AKUZ.Entities.ACCOMPANYING_DISEASES ad in outcome.AccompanyingDiseasess)
                {
                    if(!ad.MKBCode.IsNull && ad.TypeDisease.Value == 0)
                    if(sl.DS2.IsEmpty)
                        {
                        sl.DS2.Value = ad.MKBCode.Value;
                    }
                       else
                        {
                            sl.DS2.Value += ";" +ad.MKBCode.Value;
                        }
                }
            }
            // dv is used after both branches, so RSLT, ISHOD, PODR and LPU_1 always come from the
            // last doctor visit, not from the inspection.
            AKUZ.Entities.DOCTOR_VISIT dv = visit.GetLastDoctorVisit();
            // With a quantity, lines are built for the inspection and for each visit in
            // DoctorInspectionRes, and ED_COL sums their quantities. For example, 2 on the
            // inspection plus 1 and 3 on two result visits gives 6. Without a quantity, one line
            // is built from the last doctor visit and ED_COL is 1.
            if (!visit.Quantity.IsNull)
            {
                FillStomatUsl(sl, visit);
                sl.ED_COL.Value = visit.Quantity.Value;
                foreach (AKUZ.Entities.DOCTOR_VISIT visi in visit.DoctorInspectionRes)
                {
                    FillStomatUsl(sl, visi);
                    sl.ED_COL.Value += visi.Quantity.Value;
                }
            } else
            {
                sl.ED_COL.Value = 1;
                sl.DATE_2.Value = dv.VisitDate.Value;
                AKUZ.Entities.SCHET_USL_13 su = (AKUZ.Entities.SCHET_USL_13)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_13", dv, _builder);
                // Sets the single line's start date to the case start, the inspection date, rather
                // than the last visit's date used for DATE_2.
                su.DATE_IN.Value = sl.DATE_1.Value;
            }
            // Missing result or outcome references only add a message, so filling continues and
            // the remaining fields are still set.
            if(dv.Rslt == null)
            {
                errBilder.AppendLine("Не указан результат обращения.");
            } else
            {
                sl.RSLT.Value = dv.Rslt.IDRMP.Value;
            }
            if (dv.Ishod == null)
            {
                errBilder.AppendLine("Не указан исход заболевания.");
            }
            else
            {
                sl.ISHOD.Value = dv.Ishod.IDIZ.Value;
            }
            // Links the case back to its source visit; VisitID is also the attribute that
            // GetBillLexem filters on.
            sl.Event.Value = visit.VisitID.Value;
            sl.EntityIndex.Value = visit.DataIndex;
            sl.PODR.Value = dv.Post.Division.CodeMz.Value;
            sl.LPU_1.Value = dv.Post.Division.Branch.TFomsCode.Value;
        }

        public override AKUZ.Entities.SCHET_SLUCH CreateNewSluch(AKUZ.Entities.SCHET_ZAP sz)
        {
            // The new case is created in the zap's apartment and added to SchetSluchs before it is
            // returned, so the caller receives it already attached.
            AKUZ.Entities.SCHET_SLUCH_13 sluch = (AKUZ.Entities.SCHET_SLUCH_13)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_13", true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        /// <summary>
        /// Builds one service line per surgical operation of the given visit, so a visit with no
        /// services adds no lines. KOL_USL is the operation's ratio converted to decimal, and DS is
        /// set only when the operation carries its own diagnosis code.
        /// </summary>
        private void FillStomatUsl(AKUZ.Entities.SCHET_SLUCH sluch, AKUZ.Entities.DOCTOR_VISIT dv)
        {
            foreach (AKUZ.Entities.AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices)
            {
                AKUZ.Entities.SCHET_USL_13 su = (AKUZ.Entities.SCHET_USL_13)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_13", dv, _builder);
                su.CODE_USL.Value = aso.MedicalService.Code.Value;
                if(!aso.MkbCode.IsEmpty)
                {
                    su.DS.Value = aso.MkbCode.Value;
                }
                su.KOL_USL.Value = (decimal)aso.Ratio.Value;
            }
        }
        /// <summary>
        /// Builds a criterion that compares siaVisitID with the object's primary key rendered as a
        /// string.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(
                     new Path(AKUZ.Entities.VISIT.siaVisitID),
                      new ConstOperand(bObj.PrimaryKeyAsString)
                      );
        }

        /// <summary>
        /// Supplies paths relative to a VISIT for the shared service-line logic and adds per-line
        /// fields in FillCustom.
        /// </summary>
        private class DoctorVisitUslBuilder13: SchetUslBuilder
        {
            internal DoctorVisitUslBuilder13(ISchetBuilder schetBuilder): base(schetBuilder)
            {
            }

            public override Path LpuPath
            {
                get
                {
                    // The medical organisation is reached through the visit's ambulance event and
                    // its card, not through the post.
                    return new Path(AKUZ.Entities.VISIT.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu);
                }
            }
            public override Path DivisionPath
            {
                get
                {
                    return new Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision);
                }
            }

            public override Path PostPath
            {
                get
                {
                    return new Path(AKUZ.Entities.VISIT.sipPost);
                }
            }

            /// <summary>
            /// The start and end paths of a line both point to the single visit date.
            /// </summary>
            public override ILexem DateInPath
            {
                get
                {
                    return new Path(AKUZ.Entities.VISIT.siaVisitDate);
                }
            }
            public override ILexem DateOutPath
            {
                get
                {
                    return new Path(AKUZ.Entities.VISIT.siaVisitDate);
                }
            }
            public override ILexem DsPath
            {
                get
                {
                    return new Path(AKUZ.Entities.VISIT.sipOutcomeRecord, AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode);
                }
            }
            public override ILexem CodeUslPath
            {
                get
                {
                    // No path is supplied for the service code; FillStomatUsl writes CODE_USL
                    // directly for each operation.
                    return null;
                }
            }

            /// <summary>
            /// Adds the division and branch codes that FillCustom reads through Post.Division.
            /// </summary>
            public override void CollectRequiredAttributes(PriteTra.Expression.PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.siaCode));
                pc.Add(new Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.siaCodeMz));
                pc.Add(new Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch,AKUZ.Entities.BRANCH.siaTFomsCode));
            }

            /// <summary>
            /// After the base filling, copies the case's child flag, which FillSluch sets before
            /// creating lines. It then sets PODR and LPU_1 from the post of the visit passed in, so
            /// lines built from result visits can carry different codes than the case, which takes
            /// them from the last doctor visit.
            /// </summary>
            public override void FillCustom(AKUZ.Entities.SCHET_USL su, AKUZ.Entities.SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                AKUZ.Entities.DOCTOR_VISIT dv = (AKUZ.Entities.DOCTOR_VISIT)bo;
                AKUZ.Entities.SCHET_USL_13 su13 = (AKUZ.Entities.SCHET_USL_13)su;
                
                su13.DET.Value = sluch.DET.Value;
                su13.PODR.Value = dv.Post.Division.CodeMz.Value;
                su13.LPU_1.Value = dv.Post.Division.Branch.TFomsCode.Value;
            }
        }


    }
}

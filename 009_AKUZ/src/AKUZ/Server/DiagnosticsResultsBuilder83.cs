/*
 * Turns a DIAGNOSTICS_RESULTS object into one SCHET_SLUCH_83 case with a single SCHET_USL_83
 * service line. The outer builder names the paths to the event, post and posting date, lists the
 * attributes to load, creates cases inside a zap and fills them in FillSluch. The nested builder,
 * kept in _pdBuilder, supplies the service-line paths and fills the line's count and child flag.
 * FillSluch hands it to SchetBuilder.FillUsl and then adjusts both records for repeated
 * B05.070.001 visits.
 */
using System;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using static AKUZ.Entities.AMBULANCE_CARD_RECORD;
using static AKUZ.Entities.AMBULANCE_CARD;
using static AKUZ.Entities.MEDICAL_RECORD;
using static AKUZ.Entities.RESOURCE;
using static AKUZ.Entities.EVENT_BASE;
using static AKUZ.Entities.DIAGNOSTICS_RESULTS;
using static AKUZ.Entities.MEDICAL_SERVICE;
using static AKUZ.Entities.SCHET_USL_83;
using static AKUZ.Entities.SCHET_SLUCH_83;

namespace AKUZ.Server
{
    internal class DiagnosticsResultsBuilder83 : SchetBuilder83
    {

        /// <summary>
        /// Made once in the constructor with a reference to this builder, and used both by
        /// RequiredAttributes and by FillSluch.
        /// </summary>
        private DiagnosticsResultsUslBuilder83 _pdBuilder;

        public override string Entity
        {
            get
            {
                return "AKUZ.DIAGNOSTICS_RESULTS";
            }
        }
        
        public override Path EventPath
        {
            get
            {
                return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
            }
        }
        
        public override Path PostPath
        {
            get
            {
                return new Path(MEDICAL_RECORD.sipPost);
            }
        }

        public override Path DatePath
        {
            get
            {
                return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
            }
        }

        public DiagnosticsResultsBuilder83()
        {
            _pdBuilder = new DiagnosticsResultsUslBuilder83(this);
        }
        
        /// <summary>
        /// The new case is added to the zap's SchetSluchs before any filling, so FillSluch can
        /// reach the zap through s.SchetZap.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_83 sluch = (SCHET_SLUCH_83)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_83", true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        /// <summary>
        /// On top of the base set, this adds the card number (reached through the event) and every
        /// attribute FillSluch reads, then lets the nested builder add its own.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pc = base.RequiredAttributes;
                
                pc.Add(new Path(siaPostingDate));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                
                pc.Add(new Path(siaQuantity));
                pc.Add(new Path(siaMkb));
                pc.Add(new Path(sipV006MedicalTerms));
                pc.Add(new Path(sipV009Result));
                pc.Add(new Path(sipV012Outcome));
                pc.Add(new Path(siaUsingAI));

                _pdBuilder.CollectRequiredAttributes(pc);
                return pc;
            }
        }
        
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }
        
        /// <summary>
        /// The casts throw unless sluch is a SCHET_SLUCH_83 and bo is a DIAGNOSTICS_RESULTS. A
        /// missing V006, V009 or V012 item does not stop filling: a message is appended and that
        /// field is left unset.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_83 s = (SCHET_SLUCH_83)sluch;
            DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
            AMBULANCE_EVENT evt = dr.AmbulanceEvent;

            s.VIDPOM.Value = 1;
            s.IDSP.Value = 28;
            s.ED_COL.Value = dr.Quantity.Value;
            s.NHISTORY.Value = evt.AmbulanceCard.Number.Value;           
            // Both case dates come from the one posting date, and DATE_2 may be moved later for
            // repeated visits below.
            s.DATE_1.Value = dr.PostingDate.Value;
            s.DATE_2.Value = dr.PostingDate.Value;

            // An EMERGENCY_EVENT gets FOR_POM 2, and any other event type gets 3.
            if (evt is EMERGENCY_EVENT)
            {
                s.FOR_POM.Value = 2;
            }
            else
            {
                s.FOR_POM.Value = 3;
            };

            // DET is 1 while the patient is under 18 on DATE_1. Someone born on day 1 of a month
            // is still a child on the day before their 18th birthday. On the birthday itself, DR
            // plus 18 years equals DATE_1 and is not greater, so DET becomes 0. This needs the
            // zap's DR to be filled already.
            if (s.SchetZap.DR.Value.AddYears(18) > s.DATE_1.Value)
            {
                s.DET.Value = 1;
            }
            else
            {
                s.DET.Value = 0;
            }

            s.DS1.Value = dr.Mkb.Value;

            if (dr.V006MedicalTerms == null)
            {
                errBilder.AppendLine("Не указано условие оказания медицинской помощи.");
            }
            else
            {
                s.USL_OK.Value = dr.V006MedicalTerms.IDUMP.Value;
            }
            
            if (dr.V009Result == null)
            {
                errBilder.AppendLine("Не указан результат обращения.");
            }
            else
            {
                s.RSLT.Value = dr.V009Result.IDRMP.Value;
            }
            
            if (dr.V012Outcome == null)
            {
                errBilder.AppendLine("Не указан исход заболевания.");
            }
            else
            {
                s.ISHOD.Value = dr.V012Outcome.IDIZ.Value;
            }
            
            // This must run after DET is set, because the nested FillCustom copies sluch.DET onto
            // the service line. It also sets KOL_USL to Quantity.
            SCHET_USL_83 su = (SCHET_USL_83)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_83", dr, _pdBuilder);
            
            //B05.070.001.001 Отбор и оценка результатов анкетирования с целью определения группы здоровья работающих граждан, повторный прием врача-терапевта по результатам обследования работающего гражданина
            //для повторных приемов в посещениях нужно указывать период оказания
            if (dr.Quantity.Value > 1 && !su.CODE_USL.IsEmpty && su.CODE_USL.Value.StartsWith("B05.070.001"))
            {
                // Quantity stands for a span of days here. A posting on day 10 with Quantity 3
                // gives DATE_OUT and DATE_2 on day 12. Both counts then fall to 1, overriding the
                // Quantity already written to ED_COL and KOL_USL.
                su.DATE_OUT.Value = dr.PostingDate.Value.AddDays(dr.Quantity.Value - 1);
                s.DATE_2.Value = (DateTime)su.DATE_OUT.Value;
                su.KOL_USL.Value = 1;
                s.ED_COL.Value = 1;
            }

            // PR_II is 1 when UsingAI is true and 0 otherwise.
            su.PR_II.Value = dr.UsingAI.Value ? 1 : 0;

            // Links the case back to the source record's ID and its data index.
            s.Event.Value = dr.MedicalRecordID.Value;
            s.EntityIndex.Value = dr.DataIndex;
        }
        
    /// <summary>
    /// Supplies the paths for the service line. The LPU is taken through the ambulance card, the
    /// division through the post, and the code from the research's service code.
    /// </summary>
    private class DiagnosticsResultsUslBuilder83 : SchetUslBuilder
    {
        internal DiagnosticsResultsUslBuilder83 (ISchetBuilder schetBuilder) : base(schetBuilder) 
        {}
        
        public override Path LpuPath
        {
            get
            {
                    return new Path (AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);
                }
            }
            
            public override Path DivisionPath
            {
                get
                {
                    return new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision);
                }
            }

            public override Path PostPath
            {
                get
                {
                    return new Path(MEDICAL_RECORD.sipPost);
                }
            }

            public override ILexem DateInPath
            {
                get
                {
                    return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
                }
            }
            
            /// <summary>
            /// This is the same path as DateInPath, so the line starts as a single-day service.
            /// FillSluch stretches DATE_OUT afterwards for repeated visits.
            /// </summary>
            public override ILexem DateOutPath
            {
                get
                {
                    return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
                }
            }

            public override ILexem DsPath
            {
                get
                {
                    return new Path(siaMkb);
                }
            }
            
            public override ILexem CodeUslPath
            {
                get
                {
                    return new Path(sipResearch, MEDICAL_SERVICE.siaCode);
                }
            }
            
            /// <summary>
            /// The base fill runs first. The service line then takes its child flag from the
            /// already-filled case and its count from Quantity.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
                SCHET_USL_83 su83 = (SCHET_USL_83)su;

                su.DET.Value = sluch.DET.Value;
                su.KOL_USL.Value = dr.Quantity.Value;
            }
            
            /// <summary>
            /// Adds the research's internal code and the quantity to the base attributes, so both
            /// are loaded before FillCustom and FillSluch read them.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                
                pc.Add(new Path(sipResearch, MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(siaQuantity));
            }
        }
    }
}

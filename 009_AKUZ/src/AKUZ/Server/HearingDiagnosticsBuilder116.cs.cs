/*
 * Turns hearing diagnostics records into SCHET zap, sluch and usl records. Each record fills a zap
 * and a sluch with fixed codes, its posting date, card number and diagnosis, and a nested service
 * builder adds its service line. While filling, the builder keeps two pieces of shared state: zaps
 * keyed by patient SNILS, and sluchs grouped by card and posting day. DoCustomAction relies on
 * that state, so it must run after the fill calls. It looks the SNILS values up in the hearing aid
 * register to set KODSZ and KATEG or append errors, merges each group's services into its first
 * sluch, and clears both dictionaries.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace AKUZ.Server
{
    class HearingDiagnosticsBuilder116 : SchetBuilder116
    {
        public override string Entity => "AKUZ.HEARING_DIAGNOSTICS";

        public override Path EventPath
            => new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);

        public override Path PostPath
            => new Path(MEDICAL_RECORD.sipPost);

        public override Path DatePath
            => new Path(AMBULANCE_CARD_RECORD.siaPostingDate);

        /// <summary>
        /// Created in the constructor. It is passed to FillUsl and adds its own paths to
        /// RequiredAttributes.
        /// </summary>
        HearingDiagnosticsUslBuilder116 _hdBuilder;

        /// <summary>
        /// Maps SNILS text to every zap posted for that SNILS, each paired with its posting date.
        /// FillZap fills it, and DoCustomAction consumes and clears it.
        /// </summary>
        Dictionary<string, List<zapDate>> snilses = new Dictionary<string, List<zapDate>>();
        /// <summary>
        /// Groups sluchs by the key built in FillSluch from the posting day and the ambulance card.
        /// DoCustomAction merges each group and then clears it.
        /// </summary>
        Dictionary<Guid, List<SCHET_SLUCH>> rlist = new Dictionary<Guid, List<SCHET_SLUCH>>();

        public HearingDiagnosticsBuilder116()
            : base()
        {
            _hdBuilder = new HearingDiagnosticsUslBuilder116(this);
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // The cast throws InvalidCastException if the instance is not a SCHET_SLUCH_116. The
            // sluch is attached to the zap before it is returned.
            SCHET_SLUCH_116 result = (SCHET_SLUCH_116)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_116", true);
            sz.SchetSluchs.Add(result);
            return result;
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Extends the base collection with every path read later by FillZap, FillSluch and
                // the service builder.
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
                pc.Add(DIAGNOSTICS_RESULTS.sipResearch);
                pc.Add(DIAGNOSTICS_RESULTS.siaQuantity);
                pc.Add(new Path(MEDICAL_RECORD.sipPost, POST.siaCode));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientContingents, PATIENT_CONTINGENT.sipContingent, CONTINGENT.siaTFomsCode));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientContingents, PATIENT_CONTINGENT.siaDetectionDate));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaMkb));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV006MedicalTerms));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV009Result));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV012Outcome));
                _hdBuilder.CollectRequiredAttributes(pc);
                return pc;
            }
        }

        public override void FillZap(StringBuilder errBilder, SCHET_ZAP zap, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, zap, policy, bo);
            SCHET_ZAP_116 szap = (SCHET_ZAP_116)zap;
            AMBULANCE_EVENT bo_Event = (AMBULANCE_EVENT)bo.GetAttribute(EventPath);
            PATIENT bo_Patient = bo_Event.AmbulanceCard.Patient;
            // Only SNILS values containing a hyphen are queued. Patients without one get no
            // register lookup, no KODSZ or KATEG, and no register error.
            if (bo_Patient.SNILS != null
                && !bo_Patient.SNILS.Snils.IsEmpty
                && bo_Patient.SNILS.Snils.Value.Contains('-'))
            {
                List<zapDate> lzd;
                // Every record for a SNILS is stamped with its posting date, which serves as the
                // cutoff when the benefit category is
                // chosen.
                if (!snilses.TryGetValue(bo_Patient.SNILS.Snils.Value, out lzd))
                {
                    lzd = new List<zapDate>();
                    // Unboxing to DateTime throws if the posting date is null.
                    lzd.Add(new zapDate(szap, (DateTime)bo.GetAttribute(DatePath)));
                    snilses.Add(bo_Patient.SNILS.Snils.Value, lzd);
                }
                else
                {
                    lzd.Add(new zapDate(szap, (DateTime)bo.GetAttribute(DatePath)));
                }
            }

        }

        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            base.FillSluch(errBilder, sluch, bo, zap);
            SCHET_SLUCH_116 s_sluch = (SCHET_SLUCH_116)sluch;
            HEARING_DIAGNOSTICS bo_hd = (HEARING_DIAGNOSTICS)bo;
            AMBULANCE_EVENT bo_Event = bo_hd.AmbulanceEvent;

            // These codes are fixed for every sluch and are not read from the record.
            s_sluch.USL_OK.Value = 3;
            s_sluch.VIDPOM.Value = 13;
            s_sluch.FOR_POM.Value = 3;
            s_sluch.RSLT.Value = 301;
            s_sluch.IDSP.Value = 30;
            s_sluch.DET.Value = 0;
            s_sluch.ED_COL.Value = 1;

            // DATE_1 and DATE_2 both take the posting date, so each sluch covers a single day.
            s_sluch.DATE_1.Value = bo_hd.PostingDate.Value;
            s_sluch.DATE_2.Value = bo_hd.PostingDate.Value;
            s_sluch.NHISTORY.Value = bo_Event.AmbulanceCard.Number.Value;
            s_sluch.DS1.Value = bo_hd.Mkb.Value;
            s_sluch.PODR.IsNull = true;

            // Runs before the grouping below. The service builder copies DET from this sluch, so
            // it picks up the 0 set above.
            SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_116", bo_hd, _hdBuilder);
            // Replaces the first eight characters of the card's key string with the date digits.
            // For example, a posting date of 7 May 2023 gives the prefix "20230507", so the same
            // card on the same day always yields the same key. Guid.Parse throws if the result is
            // not a valid Guid string.
            Guid g = Guid.Parse(string.Format("{0:yyyyMMdd}{1}", bo_hd.PostingDate.Value, bo_hd.AmbulanceCard.PrimaryKeyAsString.Substring(8)));
            List<SCHET_SLUCH> lr;
            if (!rlist.TryGetValue(g, out lr))
            {
                lr = new List<SCHET_SLUCH>();
                rlist.Add(g, lr);
            }
            lr.Add(s_sluch);
            // Event stores the grouping key, and EntityIndex points back to the source object's
            // index.
            s_sluch.Event.Value = g;
            s_sluch.EntityIndex.Value = bo.DataIndex;
        }

        public override void DoCustomAction()
        {
            Query qHA = new Query("AKUZ.HEARING_AID_REGISTER_RECORD");

            qHA.ReturnAttributes = new PathsCollection();
            qHA.ReturnAttributes.Add(HEARING_AID_REGISTER_RECORD.siasnils);
            qHA.ReturnAttributes.Add(HEARING_AID_REGISTER_RECORD.siakodsz);
            qHA.ReturnAttributes.Add(new Path(HEARING_AID_REGISTER_RECORD.sicHearingAidDocuments, HEARING_AID_DOCUMENT.siadatkateg));
            qHA.ReturnAttributes.Add(new Path(HEARING_AID_REGISTER_RECORD.sicHearingAidDocuments, HEARING_AID_DOCUMENT.siacat));
            qHA.ReturnAttributes.Add(new Path(HEARING_AID_REGISTER_RECORD.sicHearingAidDocuments, HEARING_AID_DOCUMENT.siakateg));

            // A single In query covers all queued SNILS values.
            qHA.Condition = new Criterion(
                        new Path(HEARING_AID_REGISTER_RECORD.siasnils),
                        new ConstOperand(snilses.Keys.ToArray()),
                        CriterionOperator.In);

            foreach (BaseObject bo in qHA.Run())
            {
                HEARING_AID_REGISTER_RECORD bo_har = (HEARING_AID_REGISTER_RECORD)bo;
                List<zapDate> lzd;
                // A register record whose SNILS was already handled and removed is skipped.
                if (snilses.TryGetValue(bo_har.snils.Value, out lzd))
                {
                    foreach (zapDate zd in lzd)
                    {
                        zd.Zap.KODSZ.Value = bo_har.kodsz.Value;

                        // Only documents dated strictly before the zap's posting date count. For
                        // example, with a posting date of 10 March and documents dated 1 February
                        // and 15 March, only the February document qualifies. The category is then
                        // taken as the first kateg after ordering by datkateg.
                        ChildCount cc = new ChildCount(
                            HEARING_AID_REGISTER_RECORD.sicHearingAidDocuments,
                            new First(HEARING_AID_DOCUMENT.siakateg),
                            new Criterion(HEARING_AID_DOCUMENT.siadatkateg, new ConstOperand(zd.Date), CriterionOperator.Less));
                        cc.AddLexemToOrderBy(HEARING_AID_DOCUMENT.siadatkateg, true);
                        string code = Str.Evaluate(bo_har, null, cc, null, null);
                        // With no qualifying document, an error is appended, but KATEG is still
                        // assigned the empty result.
                        if (string.IsNullOrEmpty(code))
                        {
                            zd.Zap.Error.Value += string.Format("Пациент найден в регистре, но нет категории льготы!");
                        }
                        zd.Zap.KATEG.Value = code;
                    }
                    // Removing the SNILS leaves only unmatched entries for the loop below.
                    snilses.Remove(bo_har.snils.Value);
                }
            }
            // Every zap whose SNILS had no register record gets a "not found" error.
            foreach (List<zapDate> lzd in snilses.Values)
            {
                foreach (zapDate zd in lzd)
                {
                    zd.Zap.Error.Value += string.Format("Пациент не найден в регистре льготников!");
                }
            }
            snilses.Clear();
            // Merges each group into its first sluch. For example, in a group of three sluchs, the
            // services of the second and third move into the first, and those two are removed from
            // their own zaps.
            foreach (List<SCHET_SLUCH> l in rlist.Values)
            {
                if (l.Count > 0)
                {
                    SCHET_SLUCH sl = l[0];
                    l.RemoveAt(0);
                    foreach (SCHET_SLUCH s in l)
                    {
                        foreach (SCHET_USL su in s.SchetUsls)
                        {
                            sl.SchetUsls.Add(su);
                        }
                        // The moved services are cleared from the old sluch's list before that
                        // sluch is detached from its zap.
                        s.SchetUsls.GetRealList().Clear();
                        s.SchetZap.SchetSluchs.Remove(s);
                    }
                }
                l.Clear();
            }
            rlist.Clear();
        }

        /// <summary>
        /// Maps service fields to record paths. Both dates point at the posting date, and the
        /// service code path goes through the research's economic code.
        /// </summary>
        class HearingDiagnosticsUslBuilder116 : SchetUslBuilder
        {

            internal HearingDiagnosticsUslBuilder116(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            public override Path LpuPath
                => new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);

            public override Path DivisionPath
                => new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision);

            public override Path PostPath
                => new Path(MEDICAL_RECORD.sipPost);

            public override ILexem DateInPath
                => new Path(AMBULANCE_CARD_RECORD.siaPostingDate);

            public override ILexem DateOutPath
                => new Path(AMBULANCE_CARD_RECORD.siaPostingDate);

            public override ILexem DsPath
                => new Path(DIAGNOSTICS_RESULTS.siaMkb);

            public override ILexem CodeUslPath
                => new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaEconomicCode);

            /// <summary>
            /// Adds nothing beyond the base attributes.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
            }
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                HEARING_DIAGNOSTICS bo_pr = (HEARING_DIAGNOSTICS)bo;
                SCHET_USL_116 su_usl = (SCHET_USL_116)su;

                // DET comes from the sluch, and CODE_USL comes from the sluch's KodPgg.
                su_usl.DET.Value = sluch.DET.Value;
                // The record's quantity is converted to decimal for KOL_USL.
                su_usl.KOL_USL.Value = (decimal)bo_pr.Quantity.Value;
                su_usl.CODE_USL.Value = sluch.KodPgg.Value;
                su_usl.PROFIL.IsNull = true;
                su_usl.DS.IsNull = true;
            }

        }
        /// <summary>
        /// Pairs a zap with the posting date used as the category cutoff in DoCustomAction.
        /// </summary>
        class zapDate
        {
            public SCHET_ZAP_116 Zap;
            public DateTime Date;
            public zapDate(SCHET_ZAP_116 zap, DateTime date)
            {
                Zap = zap;
                Date = date;
            }
        }
    }
}

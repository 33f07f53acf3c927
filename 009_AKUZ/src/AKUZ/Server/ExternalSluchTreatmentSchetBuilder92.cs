/*
 * Fills a register entry and its case from an EXTERNAL_SLUCH_TREATMENT record, and fills one
 * service line for each of its EXTERNAL_SLUCH_TREATMENT_USL children, in the 92 register format.
 * CreateNewSluch attaches a new SCHET_SLUCH_92 to the entry, FillZap copies patient and policy
 * fields, and FillSluch copies case fields and range-checks several codes. FillSluch also builds
 * the KSG/KPG record and KSLP coefficients, passes each service to the nested usl builder and
 * registers the doctor once in the shared doctorsCollection. Validation problems are appended to
 * the caller's StringBuilder rather than thrown, and the accumulated text ends up in the case's
 * Error field.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using AKUZ.Common;
using PriteTra.WCF.DataContract.WCF.Parameters;

using FIAS.Entities;
using CoreWCF;

namespace AKUZ.Server
{
    internal class ExternalSluchTreatmentSchetBuilder92 : SchetBuilderCustom92
    {
        /// <summary>
        /// Created once in the constructor and reused for every service of every case; it holds
        /// this builder as its parent.
        /// </summary>
        private readonly ExternalSluchTreatmentSchetUslBuilder92 _uslBuilder;

        public override string Entity
        {
            get { return "AKUZ.EXTERNAL_SLUCH_TREATMENT"; }
        }

        public override Path EventPath => null;

        public override Path PostPath => null;

        /// <summary>
        /// The case end date DATE_2 is the date path for this source entity; the event and post
        /// paths are null.
        /// </summary>
        public override Path DatePath => new Path(EXTERNAL_SLUCH_TREATMENT.siaDATE_2);

        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pc = new PathsCollection();

                pc.Add(Step.All);
                // Requests every attribute of the record and of each item in its service
                // collection, which FillSluch later iterates.
                pc.Add(new Path(EXTERNAL_SLUCH_TREATMENT.sicExternalSluchTreatmentUsls, Step.All));

                return pc;
            }
        }

        public ExternalSluchTreatmentSchetBuilder92() : base()
        {
            _uslBuilder = new ExternalSluchTreatmentSchetUslBuilder92(this);
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // The case is created in the entry's own apartment and added to its SchetSluchs before
            // it is filled.
            SCHET_SLUCH_92 sluch = (SCHET_SLUCH_92)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_92", true);

            sz.SchetSluchs.Add(sluch);

            return sluch;
        }

        public override object GetZapId(BaseObject bo)
        {
            // The patient id PAT_ID is used as the entry key, so records with the same PAT_ID can
            // share one entry.
            return bo.GetAttribute(EXTERNAL_SLUCH_TREATMENT.siaPAT_ID);
        }

        public override void FillZap(StringBuilder errBuilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            // Base fields are filled first; both casts below throw if the caller passes objects of
            // other types.
            base.FillZap(errBuilder, sz, policy, bo);

            SCHET_ZAP_92 zap = (SCHET_ZAP_92)sz;
            EXTERNAL_SLUCH_TREATMENT one = (EXTERNAL_SLUCH_TREATMENT)bo;

            zap.ID_PAC.Value = one.PAT_ID.Value.ToString();
            zap.DR.Value = one.DR.Value;
            zap.NOVOR.Value = one.NOVOR.Value;

            zap.EMPLOYMENT.Value = one.EMPLOYMENT.Value;
            zap.SVO.Value = one.SVO.Value;
            zap.LOCALITY.Value = one.LOCALITY.Value;

            zap.SIGN_PRIK.Value = Convert.ToInt32(one.SING_PRIK.Value);

            // ENP and NPOLIS both take the same NPOLIS source value.
            zap.ENP.Value = one.NPOLIS.Value;
            zap.NPOLIS.Value = one.NPOLIS.Value;
            // An error is added only when both SMO and ST_OKATO are null; otherwise each one is
            // copied if present, so one of the two may still stay empty.
            if (one.SMO.IsNull && one.ST_OKATO.IsNull)
            {
                errBuilder.Append("Не указан код СМО и ОКАТО терр.страхования.");
            }
            else
            {
                FillFromNullable(zap.SMO, one.SMO);
                FillFromNullable(zap.SMO_OK, one.ST_OKATO);
            }
            FillFromNullable(zap.SPOLIS, one.SPOLIS);
            FillFromNullable(zap.VPOLIS, one.VPOLIS);

            FillFromNullable(zap.FAM, one.FAM);
            FillFromNullable(zap.IM, one.IM);
            FillFromNullable(zap.DOCSER, one.DOCSER);
            // Missing patronymics are written as the literal "НЕТ" instead of being left empty,
            // while the other nullable fields stay unset.
            FillFromNullable(zap.OT, one.OT, "НЕТ");
            FillFromNullable(zap.DOCNUM, one.DOCNUM);

            FillFromNullable(zap.SNILS, one.SNILS);
            FillFromNullable(zap.COMENTP, one.COMENTP);

            FillFromNullable(zap.FAM_P, one.FAM_P);
            FillFromNullable(zap.IM_P, one.IM_P);
            FillFromNullable(zap.OT_P, one.OT_P, "НЕТ");
            FillFromNullable(zap.DR_P, one.DR_P);
            FillFromNullable(zap.MR, one.MR);

            FillFromNullable(zap.DOCTYPE, one.DOCTYPE);
            FillFromNullable(zap.VNOV_D, one.VNOV_D);
            FillFromNullable(zap.TEL, one.TEL);
            FillFromNullable(zap.DOST_P, one.DOST_P);

            FillFromNullable(zap.MOPRIK, one.MOPRIK);
            FillFromNullable(zap.DPRIK, one.DPRIK);

            // Any value other than Male, including Female or an unknown code, is written as 2.
            if (one.W.Value == (int)AKUZ.Entities.W.Id.Male)
                zap.W.Value = 1;
            else
                zap.W.Value = 2;

            // Unlike W, a null W_P leaves the field unset instead of defaulting to 2.
            if (!one.W_P.IsNull)
            {
                if (one.W_P.Value == (int)AKUZ.Entities.W.Id.Male)
                    zap.W_P.Value = 1;
                else
                    zap.W_P.Value = 2;
            }
        }

        public override void FillSluch(StringBuilder errBuilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // The base fills its part first; the source cast throws if bo is not an
            // EXTERNAL_SLUCH_TREATMENT.
            base.FillSluch(errBuilder, sluch, bo, zap);

            SCHET_SLUCH_92 schetSluch = (SCHET_SLUCH_92)sluch;
            AKUZ.Entities.EXTERNAL_SLUCH_TREATMENT src = (AKUZ.Entities.EXTERNAL_SLUCH_TREATMENT)bo;

            schetSluch.Event.Value = src.ExternalSluchTreatmentID.Value;
            schetSluch.EntityIndex.Value = src.DataIndex;
            schetSluch.SL_ID.Value = src.SL_ID.Value;
            schetSluch.DATE_1.Value = src.DATE_1.Value;
            schetSluch.DATE_2.Value = src.DATE_2.Value;
            schetSluch.FOR_POM.Value = src.FOR_POM.Value;

            // The boolean DET flag becomes 1 or 0.
            schetSluch.DET.Value = src.DET.Value ? 1 : 0;
            schetSluch.LPU.Value = src.CODE_MO.Value.ToString();
            schetSluch.DS1.Value = src.DS1.Value;

            schetSluch.RSLT.Value = src.RSLT.Value;
            schetSluch.PODR_LVL.Value = src.PODR_LVL.Value;
            schetSluch.PODR.Value = src.PODR.Value.ToString();
            schetSluch.ISHOD.Value = src.ISHOD.Value;
            schetSluch.PRVS.Value = src.PRVS.Value;
            schetSluch.IDDOKT.Value = src.IDDOKT.Value;
            schetSluch.VB_P.Value = Convert.ToInt32(src.VB_P.Value);
            schetSluch.PROFIL.Value = src.PROFIL.Value;
            schetSluch.PROFIL_K.Value = src.PROFIL_K.Value;
            schetSluch.NHISTORY.Value = src.NHISTORY.Value;

            FillFromNullable(schetSluch.LPU_1, src.LPU_1);
            FillFromNullable(schetSluch.VNOV_M, src.VNOV_M);
            FillFromNullable(schetSluch.C_ZAB, src.C_ZAB);
            FillFromNullable(schetSluch.COMENTSL, src.COMENTSL);
            FillFromNullable(schetSluch.DS0, src.DS0);
            FillFromNullable(schetSluch.DS2, src.DS2);
            FillFromNullable(schetSluch.DS3, src.DS3);
            FillFromNullable(schetSluch.NPR_DATE, src.NPR_DATE);
            FillFromNullable(schetSluch.WEI, src.WEI);
            FillFromNullable(schetSluch.PR_AB, src.PR_AB);
            FillFromNullable(schetSluch.NPR_MO, src.NPR_MO);
            FillFromNullable(schetSluch.KD, src.KD);
            FillFromNullable(schetSluch.OS_SLUCH, src.OS_SLUCH);

            // && binds tighter than ||, so the accepted codes are 1–4 and 21–23; for example 5 or
            // 20 add an error and leave USL_OK unset.
            if (src.USL_OK.Value >= 1 && src.USL_OK.Value <= 4 || src.USL_OK.Value >= 21 && src.USL_OK.Value <= 23)
            {
                schetSluch.USL_OK.Value = src.USL_OK.Value;
            }
            else
            {
                errBuilder.Append("Неверно указан код условия оказания медицинской помощи. ");
            }

            // Only these eleven VIDPOM codes are accepted; any other value adds an error and
            // leaves VIDPOM unset.
            if (src.VIDPOM.Value == 1 ||
                src.VIDPOM.Value == 2 ||
                src.VIDPOM.Value == 3 ||
                src.VIDPOM.Value == 4 ||
                src.VIDPOM.Value == 11||
                src.VIDPOM.Value == 12||
                src.VIDPOM.Value == 13||
                src.VIDPOM.Value == 21||
                src.VIDPOM.Value == 22||
                src.VIDPOM.Value == 31||
                src.VIDPOM.Value == 32)
            {
                schetSluch.VIDPOM.Value = src.VIDPOM.Value;
            }
            else
            {
                errBuilder.Append("Неверно указан код вида медицинской помощи. ");
            }

            if (src.FOR_POM.Value >= 1 && src.FOR_POM.Value <= 3)
            {
                schetSluch.FOR_POM.Value = src.FOR_POM.Value;
            }
            else
            {
                errBuilder.Append("Неверна указана форма оказания медицинской помощи. ");
            }

            // IDSP is accepted in the range 1–44; 0 or 45 add an error and leave IDSP unset.
            if (src.IDSP.Value >= 1 && src.IDSP.Value <= 44)
            {
                schetSluch.IDSP.Value = src.IDSP.Value;
            }
            else
            {
                errBuilder.Append("Неверна указан код способа оплаты медицинской помощи. ");
            }

            // A null P_PER is skipped without error; values 1–4 are copied unchanged and any other
            // value adds an error.
            if (!src.P_PER.IsNull)
            {
                switch (src.P_PER.Value)
                {
                    case 1:
                        schetSluch.P_PER.Value = 1;
                        break;
                    case 2:
                        schetSluch.P_PER.Value = 2;
                        break;
                    case 3:
                        schetSluch.P_PER.Value = 3;
                        break;
                    case 4:
                        schetSluch.P_PER.Value = 4;
                        break;

                    default:
                        errBuilder.Append("Неверно указан признак поступления или перевода. ");
                        break;
                }
            }

            // DN codes are remapped, not copied: 4→0, 1→1, 2→2, 3→4, 5→6; for example a source
            // value of 3 is written as 4, and any other code adds an error.
            if (!src.DN.IsNull)
            {
                switch (src.DN.Value)
                {
                    case 4:
                        schetSluch.DN.Value = 0;
                        break;
                    case 1:
                        schetSluch.DN.Value = 1;
                        break;
                    case 2:
                        schetSluch.DN.Value = 2;
                        break;
                    case 3:
                        schetSluch.DN.Value = 4;
                        break;
                    case 5:
                        schetSluch.DN.Value = 6;
                        break;
                    default:
                        errBuilder.Append("Неверно указан тип диспансерного наблюдения. ");
                        break;
                }
            }

            // One KSG/KPG record is created per case; N_KSG and KOEF_Z are copied whether or not
            // they are null.
            SCHET_KSG_KPG sluchKsgKpg = (SCHET_KSG_KPG)schetSluch.Apartment.GetInstance("AKUZ.SCHET_KSG_KPG", true);

            schetSluch.SchetKsgKpg = sluchKsgKpg;

            sluchKsgKpg.N_KSG.Value = src.N_KSG.Value;
            sluchKsgKpg.KOEF_Z.Value = src.KOEF_Z.Value;
            FillFromNullable(sluchKsgKpg.IT_SL, src.IT_SL);
            FillFromNullable(sluchKsgKpg.CRIT, src.CRIT);

            if (!src.SL_KOEF.IsNull)
            {
                // SL_KOEF holds entries separated by '|', each written as "number;coefficient";
                // for example "1;1.2|3;0,8" yields two KSLP children, N "1" with K 1.2 and N "3"
                // with K 0.8 when the current culture uses a comma.
                string[] sl_koefs = src.SL_KOEF.Value.Split('|');
                foreach (string sl_koef in sl_koefs)
                {
                    // The child is added before its entry is parsed.
                    SCHET_KSLP sluchKslp = (SCHET_KSLP)schetSluch.SchetKslps.AddNewChild();

                    // An entry that does not split into exactly two parts or has a non-integer
                    // number adds an error naming the raw entry text.
                    var parts = (sl_koef).Split(';');
                    int n;
                    decimal k;

                    // The coefficient is parsed with a dot separator first, then with the current
                    // culture.
                    if (parts.Length == 2 && int.TryParse(parts[0], out n) && (decimal.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out k) || decimal.TryParse(parts[1], out k)))
                    {
                        // N keeps the original string from parts[0]; the parsed integer serves
                        // only as a check.
                        sluchKslp.N.Value = parts[0];
                        sluchKslp.K.Value = k;
                    }
                    else
                    {
                        errBuilder.Append("Некорректное значение SL_KOEF: " + sl_koef);
                    }
                }
            }

            var uslugs = src.ExternalSluchTreatmentUsls;
            // Each service goes through the shared FillUsl routine with the 92 service type name
            // and the nested builder, which supplies its paths and FillCustom.
            foreach (AKUZ.Entities.EXTERNAL_SLUCH_TREATMENT_USL u in uslugs)
            {
                SchetBuilder.FillUsl(schetSluch, "AKUZ.SCHET_USL_92", u, _uslBuilder);
            }

            // doctorsCollection is keyed by IDDOKT, so each doctor is added once however many
            // cases refer to them; later cases with the same IDDOKT do not update the stored
            // names.
            if (!SchetBuilder.doctorsCollection.ContainsKey(src.IDDOKT.Value))
            {
                SCHET_DOKT sluchDokt = (SCHET_DOKT)schetSluch.Apartment.GetInstance("AKUZ.SCHET_DOKT", true);
                sluchDokt.IDDOKT.Value = src.IDDOKT.Value;
                FillFromNullable(sluchDokt.FAM_DOKT, src.F_DOKT);
                FillFromNullable(sluchDokt.IM_DOKT, src.IM_DOKT);
                // As for the patient, a missing doctor patronymic becomes "НЕТ".
                FillFromNullable(sluchDokt.OT_DOKT, src.OT_DOKT, "НЕТ");
                SchetBuilder.doctorsCollection.Add(sluchDokt.IDDOKT.Value, sluchDokt);
            }

            // The whole accumulated builder text goes into Error, including messages appended
            // before this call, so a case can carry errors from its entry or other steps that
            // share the builder.
            if (errBuilder.Length > 0)
            {
                schetSluch.Error.Value = errBuilder.ToString();
            }
        }

        /// <summary>
        /// Copies a source value only when it is not null; for a null source it writes defaultValue
        /// if one is given, otherwise the destination keeps whatever it held.
        /// </summary>
        private static void FillFromNullable(ObjectField_ destinationField, ObjectField_ sourceField, object defaultValue = null)
        {
            if (!sourceField.IsNull)
            {
                destinationField.Value = sourceField.Value;
            }
            else
            {
                if (defaultValue != null)
                {
                    destinationField.Value = defaultValue;
                }
            }
        }

        /// <summary>
        /// Supplies the service-level paths and field mapping for EXTERNAL_SLUCH_TREATMENT_USL
        /// items; the LPU, division and post paths are null.
        /// </summary>
        private class ExternalSluchTreatmentSchetUslBuilder92 : SchetUslBuilder
        {
            public ExternalSluchTreatmentSchetUslBuilder92(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }

            public override Path LpuPath => null;

            public override Path DivisionPath => null;

            public override Path PostPath => null;

            public override ILexem DateInPath => AKUZ.Entities.EXTERNAL_SLUCH_TREATMENT_USL.siaDATE_IN;

            public override ILexem DateOutPath => AKUZ.Entities.EXTERNAL_SLUCH_TREATMENT_USL.siaDATE_OUT;

            public override ILexem DsPath => AKUZ.Entities.EXTERNAL_SLUCH_TREATMENT_USL.siaDS;

            public override ILexem CodeUslPath => AKUZ.Entities.EXTERNAL_SLUCH_TREATMENT_USL.siaCODE_USL;

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
            }

            /// <summary>
            /// Base filling runs first, then the source and target are cast to the concrete service
            /// types; required fields are copied directly and optional ones through
            /// FillFromNullable.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                var src = (AKUZ.Entities.EXTERNAL_SLUCH_TREATMENT_USL)bo;
                var schetUsl = (SCHET_USL_92)su;

                schetUsl.DET.Value = src.DET.Value ? 1 : 0;
                schetUsl.LPU.Value = src.LPU.Value;
                schetUsl.PR_TNMK.Value = Convert.ToByte(src.PR_TNMK.Value);
                schetUsl.DATE_IN.Value = src.DATE_IN.Value;
                schetUsl.DATE_OUT.Value = src.DATE_OUT.Value;
                schetUsl.DS.Value = src.DS.Value;
                schetUsl.CODE_USL.Value = src.CODE_USL.Value;
                schetUsl.KOL_USL.Value = src.KOL_USL.Value;
                schetUsl.PRVS.Value = src.PRVS.Value;
                schetUsl.CODE_MD.Value = src.CODE_MD.Value;
                schetUsl.PROFIL.Value = src.PROFIL.Value;

                FillFromNullable(schetUsl.N_TNMK, src.N_TNMK);
                FillFromNullable(schetUsl.PODR, src.PODR);
                FillFromNullable(schetUsl.LPU_1, src.LPU_1);
                FillFromNullable(schetUsl.DATE_TNMK, src.DATE_TNMK);

                // A null NPL is skipped; values 1–4 are copied and anything else adds an error.
                if (!src.NPL.IsNull)
                {
                    switch (src.NPL.Value)
                    {
                        case 1:
                            schetUsl.NPL.Value = 1;
                            break;
                        case 2:
                            schetUsl.NPL.Value = 2;
                            break;
                        case 3:
                            schetUsl.NPL.Value = 3;
                            break;
                        case 4:
                            schetUsl.NPL.Value = 4;
                            break;

                        default:
                            errBuilder.Append("Неверно указан признак поступления или перевода. ");
                            break;
                    }
                }
            }

            /// <summary>
            /// Forwards to the outer helper so calls inside the nested class use the same null and
            /// default rules.
            /// </summary>
            private static void FillFromNullable(ObjectField_ destinationField, ObjectField_ sourceField, object defaultValue = null)
            {
                ExternalSluchTreatmentSchetBuilder92.FillFromNullable(destinationField, sourceField, defaultValue);
            }
        }
    }
}

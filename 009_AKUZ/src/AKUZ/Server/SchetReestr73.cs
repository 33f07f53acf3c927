/*
 * Supplies the variant-73 builders for diagnostics results, program diagnostics and hospital
 * services. Each builder creates its own service-level (usl) builder, handing that builder itself,
 * and then uses it twice: to add required attribute paths and, through SchetBuilder.FillUsl, to
 * fill SCHET_USL_73 rows under each case. HospitalRecordUslBuilder73 is a service-level builder
 * that gives the paths for hospital records and copies the case's division and LPU values onto
 * each service.
 */
using AKUZ.Entities;
using System.Text;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    internal class DiagnosticsResultsBuilder73 : DiagnosticsResultsBuilder
    {
        /// <summary>
        /// Service-level builder created in the constructor with this instance as its owner, and
        /// used for both attribute collection and service filling.
        /// </summary>
        private DiagnosticsResultsUslBuilder _pdBuilder;

        public DiagnosticsResultsBuilder73()
        {
            _pdBuilder = new DiagnosticsResultsUslBuilder(this);
        }

        /// <summary>
        /// Gets a PD_SCHET_SLUCH_73 from the record's apartment and adds it to the record's
        /// SchetSluchs before returning it, so the caller gets a case that is already attached.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            PD_SCHET_SLUCH_73 pdSchetSluch73 = (PD_SCHET_SLUCH_73)sz.Apartment.GetInstance("AKUZ.PD_SCHET_SLUCH_73", true);
            sz.SchetSluchs.Add(pdSchetSluch73);
            return pdSchetSluch73;
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Adds the service builder's paths to whatever the base builder requires, so the
                // attributes needed for the services are loaded together with the case attributes.
                PathsCollection pc = base.RequiredAttributes;
                _pdBuilder.CollectRequiredAttributes(pc);
                return pc;
            }
        }

        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            base.FillSluch(errBilder, sluch, bo, zap);
            // SchetBuilder must be assigned before this runs, since the services are filled
            // through its FillUsl call as SCHET_USL_73 objects.
            SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_73", bo, _pdBuilder);
            sluch.IDSP.Value = 28;
        }
    }

    internal class PrgDiagnosticsBuilder73 : PrgDiagnosticsBuilder
    {
        private PrgDiagnosticsUslBuilder _pdBuilder;

        public PrgDiagnosticsBuilder73()
        {
            _pdBuilder = new PrgDiagnosticsUslBuilder(this);
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            PD_SCHET_SLUCH_73 pdSchetSluch73 = (PD_SCHET_SLUCH_73)sz.Apartment.GetInstance("AKUZ.PD_SCHET_SLUCH_73", true);
            sz.SchetSluchs.Add(pdSchetSluch73);
            return pdSchetSluch73;
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pc = base.RequiredAttributes;
                _pdBuilder.CollectRequiredAttributes(pc);
                return pc;
            }
        }

        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            base.FillSluch(errBilder, sluch, bo, zap);
            SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_73", bo, _pdBuilder);
            // The program-diagnostics builder sets the same IDSP value of 28 as the
            // diagnostics-results builder.
            sluch.IDSP.Value = 28;
        }
    }

    internal class HospitalServiceBuilder73 : HospitalServiceBuilder
    {
        private HospitalServiceUslBuilder _pdBuilder;

        public HospitalServiceBuilder73()
        {
            _pdBuilder = new HospitalServiceUslBuilder(this);
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pc = base.RequiredAttributes;
                _pdBuilder.CollectRequiredAttributes(pc);
                return pc;
            }
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            PD_SCHET_SLUCH_73 pdSchetSluch73 = (PD_SCHET_SLUCH_73)sz.Apartment.GetInstance("AKUZ.PD_SCHET_SLUCH_73", true);
            sz.SchetSluchs.Add(pdSchetSluch73);
            return pdSchetSluch73;
        }

        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            base.FillSluch(errBilder, sluch, bo, zap);
            // Unlike the two diagnostics builders, this one leaves IDSP as the base class set it.
            SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_73", bo, _pdBuilder);
        }
    }

    internal class HospitalRecordUslBuilder73: SchetUslBuilder
    {
        internal HospitalRecordUslBuilder73(ISchetBuilder schetBuilder)
            : base(schetBuilder)
        {
        }

        public override Path LpuPath
        {
            get
            {
                // The LPU is reached from the record's division through its branch to the main LPU
                // of that branch.
                return new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain);
            }
        }

        public override Path DivisionPath
        {
            get
            {
                return new Path(HOSPITAL_RECORD.sipDivision);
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
                // DateInPath and DateOutPath both read the same posting date, so a service's start
                // and end dates come from one value.
                return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
            }
        }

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
                return new Path(HOSPITAL_RECORD.siaMKBCode);
            }
        }

        public override ILexem CodeUslPath
        {
            get
            {
                // StepAs treats the object as a HOSPITAL_SERVICE before following its research to
                // the medical service code.
                return new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"),
                                HOSPITAL_SERVICE.sipResearch,
                                MEDICAL_SERVICE.siaCode);
            }
        }

        public override void CollectRequiredAttributes(PriteTra.Expression.PathsCollection pc)
        {
            base.CollectRequiredAttributes(pc);
        }

        public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, System.Text.StringBuilder errBuilder)
        {
            base.FillCustom(su, sluch, bo, errBuilder);
            // After the base fill, the service takes its PODR and LPU_1 from the case, so a
            // service always carries the same division and LPU as the case it belongs to.
            su.PODR.Value = sluch.PODR.Value;
            su.LPU_1.Value = sluch.LPU_1.Value;
        }
    }
}

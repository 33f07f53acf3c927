/*
 * Models the obstetric anamnesis inner section: pregnancy and birth counts, a
 * gynecological-disease flag, an infertility duration text, a reference of type EHR_RUS_S0JLHGTLBJ
 * and a child collection, all reached through Fields. Initialize defaults the flag to false and
 * runs a query that sets the reference to the EHR.EHR_RUS_S0JLHGTLBJ record whose siaIdEHR equals
 * 522, when one is found. Validation registers the required attributes of
 * AKUZ.HOSP_LANAM_OBSTETRICANAMN for the collection and validates children only when present. It
 * requires BirthsNumber only when the owning section reached through CdaHospLanam is a
 * CDA_VRT_LANAM.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Expressions;
using VCLib.Entities;
using ICSharpCode.SharpZipLib.Zip;
using System.Runtime.Serialization;
using VCLib.Common;
using VCLib.SDProcessing;
using PriteTra;
using EHR.Entities;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_HOSP_LANAM_OBSTETRICANAMN : LANAM_INNER_SECTION
    {
        #region ValueConstants
        /// <summary>
        /// Field keys; the a prefix marks plain attributes, p the reference and c the child
        /// collection, and the StepString fields below wrap the same names.
        /// </summary>
        public const string aPreviousPregnanciesNumber = "PreviousPregnanciesNumber";
        public const string aBirthsNumber = "BirthsNumber";
        public const string aIsPrevGynecologicalDisExsists = "IsPrevGynecologicalDisExsists";
        public const string aInfertilityPeriodDuration = "InfertilityPeriodDuration";
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        public const string cHospLanamObstetricanamns = "HospLanamObstetricanamns";
        public const string ObjectDescription = "Акушерский анамнез";
        public const string _Entity = "AKUZ.CDA_HOSP_LANAM_OBSTETRICANAMN";
        #endregion ValueConstants

        #region ValueStepConstants
        public static readonly StepString siaPreviousPregnanciesNumber = new StepString("PreviousPregnanciesNumber");
        public static readonly StepString siaBirthsNumber = new StepString("BirthsNumber");
        public static readonly StepString siaIsPrevGynecologicalDisExsists = new StepString("IsPrevGynecologicalDisExsists");
        public static readonly StepString siaInfertilityPeriodDuration = new StepString("InfertilityPeriodDuration");
        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
        public static readonly StepString sicHospLanamObstetricanamns = new StepString("HospLanamObstetricanamns");
        #endregion ValueStepConstants

        #region Constructor
        public CDA_HOSP_LANAM_OBSTETRICANAMN()
            : base(_Entity)
        {
        }
        protected CDA_HOSP_LANAM_OBSTETRICANAMN(string DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Used by KernelGetObject for instances bound to an apartment and a primary key.
        /// </summary>
        protected CDA_HOSP_LANAM_OBSTETRICANAMN(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        protected CDA_HOSP_LANAM_OBSTETRICANAMN(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Constructor

        #region Kernel
        /// <summary>
        /// Returns this subclass, so its Initialize and validation overrides apply.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_HOSP_LANAM_OBSTETRICANAMN(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_HOSP_LANAM_OBSTETRICANAMN(DataName);
        }
        #endregion Kernel

        #region Properties
        public IntField PreviousPregnanciesNumber
        {
            get { return (IntField)Fields[aPreviousPregnanciesNumber]; }
        }

        /// <summary>
        /// An IntField exposing IsNull, which InternalValidate uses to detect a missing birth
        /// count.
        /// </summary>
        public IntField BirthsNumber
        {
            get { return (IntField)Fields[aBirthsNumber]; }
        }

        public BoolField IsPrevGynecologicalDisExsists
        {
            get { return (BoolField)Fields[aIsPrevGynecologicalDisExsists]; }
        }

        public StringField InfertilityPeriodDuration
        {
            get { return (StringField)Fields[aInfertilityPeriodDuration]; }
        }
        /// <summary>
        /// Описание структуры
        /// </summary>
        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            get
            {
                // Casts whatever object the field holds to EHR_RUS_S0JLHGTLBJ; Initialize fills it
                // when the lookup succeeds.
                return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value;
            }
            set
            {
                Fields[pEhrRusS0JLHGTLBJ].Value = value;
            }
        }

        /// <summary>
        /// Дочерняя коллекция HOSP_LANAM_OBSTETRICANAMN
        /// </summary>
        public ChildList HospLanamObstetricanamns
        {
            get { return (ChildList)Fields[cHospLanamObstetricanamns]; }
        }

        #endregion Properties

        #region Методы
        /// <summary>
        /// Создать/получить экземпляр класса
        /// </summary>
        public static new CDA_HOSP_LANAM_OBSTETRICANAMN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the inherited static lookup.
            if (apartment == null)
            {
                return (CDA_HOSP_LANAM_OBSTETRICANAMN)GetInstance(_Entity, isNew);
            }
            return (CDA_HOSP_LANAM_OBSTETRICANAMN)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр класса
        /// </summary>
        public static new CDA_HOSP_LANAM_OBSTETRICANAMN GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_HOSP_LANAM_OBSTETRICANAMN)GetInstance(_Entity, primaryKey);
            }
            return (CDA_HOSP_LANAM_OBSTETRICANAMN)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            // Base initialization runs first, so the fields exist before defaults are set.
            base.Initialize();
            IsPrevGynecologicalDisExsists.Value = false;

            // Query on the EHR.EHR_RUS_S0JLHGTLBJ entity; it runs on each initialization, so every
            // new section issues one lookup.
            var query = new Query("EHR.EHR_RUS_S0JLHGTLBJ");
            // Matches records whose siaIdEHR equals the constant 522.
            query.Condition = new Criterion(EHR_RUS_S0JLHGTLBJ.siaIdEHR, new ConstOperand(522));
            // Only the siaIdEHR attribute is returned, and Top = 1 limits the result to a single
            // record.
            query.ReturnAttributes = new PathsCollection(EHR_RUS_S0JLHGTLBJ.siaIdEHR);
            query.Top = 1;
            var qr = query.Run();
            // With no match the reference keeps whatever value the base left, and initialization
            // continues without error.
            if (qr.Count > 0)
            {
                // The as cast yields null for a result of another type, in which case nothing is
                // assigned.
                EHR_RUS_S0JLHGTLBJ entity = qr[0] as EHR_RUS_S0JLHGTLBJ;
                if (entity != null)
                    this.EhrRusS0JLHGTLBJ = entity;
            }
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // Added only for validation contexts.
                pc.GetCollection(sicHospLanamObstetricanamns).Add(GetRequiredAttributes("AKUZ.HOSP_LANAM_OBSTETRICANAMN", context));
            }
            return pc;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ec = base.InternalValidate(context);
            // Children are optional; with none there is no child validation and no error.
            if (HospLanamObstetricanamns.Count > 0)
            {
                Validate(context, sicHospLanamObstetricanamns, ec);
            }
            // BirthsNumber is mandatory only under a CDA_VRT_LANAM parent; with any other parent,
            // or none, the is test is false and no check runs.
            if(this.CdaHospLanam is CDA_VRT_LANAM)
            {
                // A null count records the message "Обязательное поле" against BirthsNumber; a
                // value of 0 is not null and passes.
                if(this.BirthsNumber.IsNull)
                    ec[this, siaBirthsNumber] = "Обязательное поле";
            }
            return ec;
        }

        #endregion Методы

    }
}

/*
 * Defines the per-fetus record that sits under an obstetrics diagnosis clarification. It holds a
 * Guid key, a link to its parent DGN_OBSTETRICS_AND_GYNECOLOGY and four more single associations,
 * all kept in the base Fields collection under the string constants declared below. Each constant,
 * its StepString wrapper and its typed property share one name, so renaming a constant changes the
 * key used in all three. Validation runs in two steps: GetRequiredAttributes asks for the parent's
 * PregnancyPeriod and its nosological unit's MkbCode, and InternalValidate then applies rules
 * based on that period and on the MkbCode property.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using System.Collections.Generic;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.Common;
using EHR.Entities;
using STOR.Entities;
using AKUZ.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// All persisted values live in Fields rather than in C# fields. MkbCode is the exception: it
    /// is an ordinary auto-property.
    /// </summary>
    [Serializable()]
    public class DGN_FETUS_ADDITIONAL_INFORMATION : AKUZDataObject
    {
        #region Constants

        #region Attributes

        /// <summary>
        /// Fields key for the Guid primary key. The same string is wrapped in
        /// siaDgnFetusAdditionalInformationID for use in paths.
        /// </summary>
        public const string aDgnFetusAdditionalInformationID = "DgnFetusAdditionalInformationID";

        #endregion

        #region SingleAssociations

        /// <summary>
        /// Key of the parent association. InternalValidate reads PregnancyPeriod through it, and
        /// both required paths start from it.
        /// </summary>
        public const string pDgnObstetricsAndGynecology = "DgnObstetricsAndGynecology";
        public const string pEhrRusUhnlurvpe1 = "EhrRusUhnlurvpe1";
        public const string pEhrRusBri5j3hu44 = "EhrRusBri5j3hu44";
        public const string pEhrRusJ842M8T37N = "EhrRusJ842M8T37N";
        public const string pEhrRusV224G06LJ6 = "EhrRusV224G06LJ6";

        #endregion

        #region Collections


        #endregion

        public const string ObjectDescription = "Дополнительные сведения о плоде (заполняется по каждому плоду)";
        /// <summary>
        /// Entity name passed to the public constructor and to both GetInstance overloads, so every
        /// instance created through this class is tied to this name.
        /// </summary>
        public const string _Entity = "AKUZ.DGN_FETUS_ADDITIONAL_INFORMATION";
        #endregion

        #region Constructors

        /// <summary>
        /// The public constructor binds the object to _Entity. The protected ones serve subclasses,
        /// the kernel factory overrides and deserialization.
        /// </summary>
        public DGN_FETUS_ADDITIONAL_INFORMATION() : base(_Entity) { }

        protected DGN_FETUS_ADDITIONAL_INFORMATION(string DataName) : base(DataName) { }

        protected DGN_FETUS_ADDITIONAL_INFORMATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected DGN_FETUS_ADDITIONAL_INFORMATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


        /// <summary>
        /// Lets the base class create objects of this exact type, either bound to a description,
        /// apartment and key, or by DataName alone.
        /// </summary>
        override protected BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        { return new DGN_FETUS_ADDITIONAL_INFORMATION(od, apartment, pkValue); }

        override protected BaseObject KernelGetObject()
        { return new DGN_FETUS_ADDITIONAL_INFORMATION(DataName); }


        #endregion

        #region StepStrings

        /// <summary>
        /// StepString wrappers of the constants, used to build Path objects and to key validation
        /// errors.
        /// </summary>
        public static readonly StepString siaDgnFetusAdditionalInformationID = new StepString(aDgnFetusAdditionalInformationID);

        public static readonly StepString sipDgnObstetricsAndGynecology = new StepString(pDgnObstetricsAndGynecology);
        public static readonly StepString sipEhrRusUhnlurvpe1 = new StepString(pEhrRusUhnlurvpe1);
        public static readonly StepString sipEhrRusBri5j3hu44 = new StepString(pEhrRusBri5j3hu44);
        public static readonly StepString sipEhrRusJ842M8T37N = new StepString(pEhrRusJ842M8T37N);
        public static readonly StepString sipEhrRusV224G06LJ6 = new StepString(pEhrRusV224G06LJ6);



        #endregion

        #region Attributes

        /// <summary>
        /// The cast expects the description to store this attribute as a GuidField; any other field
        /// type throws InvalidCastException on access.
        /// </summary>
        public GuidField DgnFetusAdditionalInformationID => (GuidField)Fields[aDgnFetusAdditionalInformationID];

        #endregion

        #region SingleAssociations

        public DGN_OBSTETRICS_AND_GYNECOLOGY DgnObstetricsAndGynecology
        {
            // Each getter casts the stored Value to the associated type, so an empty field reads
            // back as null. Each setter writes the object straight into the field.
            get { return (DGN_OBSTETRICS_AND_GYNECOLOGY)Fields[pDgnObstetricsAndGynecology].Value; }
            set { Fields[pDgnObstetricsAndGynecology].Value = value; }
        }

        /// <summary>
        /// Срок беременности в неделях
        /// </summary>
        public EHR_RUS_UHNLURVPE1 EhrRusUhnlurvpe1
        {
            get { return (EHR_RUS_UHNLURVPE1)Fields[pEhrRusUhnlurvpe1].Value; }
            set { Fields[pEhrRusUhnlurvpe1].Value = value; }
        }

        /// <summary>
        /// Срок беременности в днях
        /// </summary>
        public EHR_RUS_BRI5J3HU44 EhrRusBri5j3hu44
        {
            get { return (EHR_RUS_BRI5J3HU44)Fields[pEhrRusBri5j3hu44].Value; }
            set { Fields[pEhrRusBri5j3hu44].Value = value; }
        }

        /// <summary>
        /// Длительность отхождения вод (мин)
        /// </summary>
        public EHR_RUS_J842M8T37N EhrRusJ842M8T37N
        {
            get { return (EHR_RUS_J842M8T37N)Fields[pEhrRusJ842M8T37N].Value; }
            set { Fields[pEhrRusJ842M8T37N].Value = value; }
        }

        /// <summary>
        /// Индикация к кесареву сечению по плоду
        /// </summary>
        public EHR_RUS_V224G06LJ6 EhrRusV224G06LJ6
        {
            get { return (EHR_RUS_V224G06LJ6)Fields[pEhrRusV224G06LJ6].Value; }
            set { Fields[pEhrRusV224G06LJ6].Value = value; }
        }



        #endregion

        #region Get Instance

        /// <returns>New instances</returns>
        public static DGN_FETUS_ADDITIONAL_INFORMATION GetInstance(bool isNew = true, Apartment apartment = null) => apartment == null ? (DGN_FETUS_ADDITIONAL_INFORMATION)GetInstance(_Entity, isNew) : (DGN_FETUS_ADDITIONAL_INFORMATION)apartment.GetInstance(_Entity, isNew);

        /// <summary>
        /// Both overloads use the given apartment when one is passed and otherwise the base static
        /// GetInstance. This one looks up by primary key, the other by the isNew flag.
        /// </summary>
        public static DGN_FETUS_ADDITIONAL_INFORMATION GetInstance(object primaryKey, Apartment apartment = null) => apartment == null ? (DGN_FETUS_ADDITIONAL_INFORMATION)GetInstance(_Entity, primaryKey) : (DGN_FETUS_ADDITIONAL_INFORMATION)apartment.GetInstance(_Entity, primaryKey);

        #endregion

        /// <summary>
        /// Not stored in Fields. InternalValidate matches it against a fixed code list, so it must
        /// be assigned before validation for that rule to fire. A null value matches none of the
        /// codes.
        /// </summary>
        public string MkbCode { get; set; }

        #region RequiredAttributes

        /// <summary>
        /// Starts from the base paths and only ever adds to them, so the base set is always kept.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            // Only a ValidationContext adds the two extra paths; any other context gets the base
            // set unchanged.
            if (context is ValidationContext)
            {
                paths.Add(new Path(sipDgnObstetricsAndGynecology, DGN_OBSTETRICS_AND_GYNECOLOGY.siaPregnancyPeriod));
                // Three-step path: the parent, then its CdaDgnNosologicalUnit, then that unit's
                // MkbCode attribute.
                paths.Add(new Path(sipDgnObstetricsAndGynecology, DGN_OBSTETRICS_AND_GYNECOLOGY.sipCdaDgnNosologicalUnit, CDA_DGN_NOSOLOGICAL_UNIT.siaMkbCode));
            }

            return paths;
        }

        #endregion

        #region InternalValidate

        /// <summary>
        /// Adds "Обязательное поле" entries to the base errors, keyed by this object and the
        /// StepString of the empty association. Errors are returned, not thrown.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection verrors = base.InternalValidate(context);

            // The parent association is read directly, and the term rule applies only when the
            // parent's PregnancyPeriod is not null. Example: a period of 240 makes both
            // EhrRusUhnlurvpe1 and EhrRusBri5j3hu44 mandatory, while 237 makes neither.
            if (!DgnObstetricsAndGynecology.PregnancyPeriod.IsNull
                && DgnObstetricsAndGynecology.PregnancyPeriod.Value >= 238)
            {
                if (EhrRusUhnlurvpe1 == null)
                {
                    verrors[this, sipEhrRusUhnlurvpe1] = "Обязательное поле";
                }
                if (EhrRusBri5j3hu44 == null)
                {
                    verrors[this, sipEhrRusBri5j3hu44] = "Обязательное поле";
                }
            }

            // Runs whatever the term is. It needs an exact, case-sensitive match, so "O36.5"
            // triggers it but "O36" or "o36.5" do not.
            if (EhrRusJ842M8T37N == null)
            {
                if (new List<string> { "O36.5", "P05", "P05.0", "P05.1", "P05.2", "P05.2", }.Contains(MkbCode))
                {
                    verrors[this, sipEhrRusJ842M8T37N] = "Обязательное поле";
                }
            }
            return verrors;
        }

        #endregion
    }
}

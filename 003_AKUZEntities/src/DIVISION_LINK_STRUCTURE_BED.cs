/*
 * A typed wrapper for the entity name "AKUZ.DIVISION_LINK_STRUCTURE_BED". It holds references to a
 * STRUCTURE_BED, a DIVISION and a DIVISION_TYPE, one choice field and three child lists. Its only
 * logic is the calculated attribute BedsInprofile. When CalculateAttribute is called for that
 * attribute, it picks from AmountBeds the AMOUNT_BED whose DateBegin–DateEnd range covers a date,
 * and stores it as the field's value. The date comes from the step's first parameter, or is
 * today's date when none is given. Other calculated attributes go to the base, and new objects
 * start with CalculationFreeBedsType 0.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using VCLib.Expressions;
namespace AKUZ.Entities
{
    [Serializable]
    public class DIVISION_LINK_STRUCTURE_BED : AKUZDataObject
    {
        /// <summary>
        /// These are keys into Fields. The ch-prefix marks a ChoiceField, p a reference read
        /// through Value, and c a ChildList.
        /// </summary>
        public const string aDivisionLinkStructureBedID = "DivisionLinkStructureBedID";
        public const string aOtherID = "OtherID";
        public const string chCalculationFreeBedsType = "CalculationFreeBedsType";
        public const string pStructureBed = "StructureBed";
        public const string pDivision = "Division";
        public const string pDivisionType = "DivisionType";
        public const string cAmountBeds = "AmountBeds";
        public const string cFreeBedsInformations = "FreeBedsInformations";
        public const string cPermanentBedFrees = "PermanentBedFrees";
        /// <summary>
        /// Name of a calculated attribute that has no typed property here; CalculateAttribute below
        /// fills its value.
        /// </summary>
        public const string pBedsInprofile = "BedsInprofile";
        public const String ObjectDescription = "Связь отделений и профилей коек";
        public const String _Entity = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
        public DIVISION_LINK_STRUCTURE_BED()
            : base(_Entity)
        { }
        protected DIVISION_LINK_STRUCTURE_BED(String DataName)
            : base(DataName)
        { }
        protected DIVISION_LINK_STRUCTURE_BED(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }
        protected DIVISION_LINK_STRUCTURE_BED(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DIVISION_LINK_STRUCTURE_BED(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new DIVISION_LINK_STRUCTURE_BED(DataName);
        }
        public static readonly StepString siaDivisionLinkStructureBedID = new StepString(aDivisionLinkStructureBedID);
        public static readonly StepString siaOtherID = new StepString(aOtherID);
        public static readonly StepString sichCalculationFreeBedsType = new StepString(chCalculationFreeBedsType);
        public static readonly StepString sipStructureBed = new StepString(pStructureBed);
        public static readonly StepString sipDivision = new StepString(pDivision);
        public static readonly StepString sipDivisionType = new StepString(pDivisionType);
        public static readonly StepString sicAmountBeds = new StepString(cAmountBeds);
        public static readonly StepString sicFreeBedsInformations = new StepString(cFreeBedsInformations);
        public static readonly StepString sicPermanentBedFrees = new StepString(cPermanentBedFrees);
        public static readonly StepString sipBedsInprofile = new StepString(pBedsInprofile);
        public GuidField DivisionLinkStructureBedID
        {
            get
            {
                return ((GuidField)Fields[aDivisionLinkStructureBedID]);
            }
        }
        public GuidField OtherID
        {
            get
            {
                return ((GuidField)Fields[aOtherID]);
            }
        }
        public ChoiceField CalculationFreeBedsType
        {
            get
            {
                return ((ChoiceField)Fields[chCalculationFreeBedsType]);
            }
        }
        public STRUCTURE_BED StructureBed
        {
            get
            {
                return ((STRUCTURE_BED)Fields[pStructureBed].Value);
            }
            set
            {
                Fields[pStructureBed].Value = value;
            }
        }
        public DIVISION Division
        {
            get
            {
                return ((DIVISION)Fields[pDivision].Value);
            }
            set
            {
                Fields[pDivision].Value = value;
            }
        }
        public DIVISION_TYPE DivisionType
        {
            get
            {
                return ((DIVISION_TYPE)Fields[pDivisionType].Value);
            }
            set
            {
                Fields[pDivisionType].Value = value;
            }
        }
        public ChildList AmountBeds
        {
            get
            {
                return ((ChildList)Fields[cAmountBeds]);
            }
        }
        public ChildList FreeBedsInformations
        {
            get
            {
                return ((ChildList)Fields[cFreeBedsInformations]);
            }
        }
        public ChildList PermanentBedFrees
        {
            get
            {
                return ((ChildList)Fields[cPermanentBedFrees]);
            }
        }
        /// <summary>
        /// A null apartment uses the static BaseObject factory; otherwise the apartment's own
        /// GetInstance is used. The result is cast to this class.
        /// </summary>
        public static new DIVISION_LINK_STRUCTURE_BED GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((DIVISION_LINK_STRUCTURE_BED)(BaseObject.GetInstance(_Entity, isNew)));
            else
                return ((DIVISION_LINK_STRUCTURE_BED)(apartment.GetInstance(_Entity, isNew)));
        }
        public static new DIVISION_LINK_STRUCTURE_BED GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((DIVISION_LINK_STRUCTURE_BED)(BaseObject.GetInstance(_Entity, primaryKey)));
            else
                return ((DIVISION_LINK_STRUCTURE_BED)(apartment.GetInstance(_Entity, primaryKey)));
        }

        /// <summary>
        /// Dispatches on the requested field's name. Only BedsInprofile is handled here, and every
        /// other name goes to base.CalculateAttribute.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if (of.Description.Name == pBedsInprofile)
            {
                // MinValue means no date was given and selects the today branch below. An explicit
                // MinValue parameter therefore behaves the same as no parameter at all.
                DateTime dt = DateTime.MinValue;

                if (step.ParametersCount > 0)
                {
                    // The first parameter is evaluated against this object, and the result is
                    // handled below as a field, a raw value or null.
                    Object o = step.GetParameter(0).Evaluate(this);

                    if (o != null)
                    {
                        // Field results are unwrapped. Any other non-null result is unboxed as
                        // DateTime, which throws InvalidCastException if it is not a DateTime.
                        if (o is PriteTra.Common.IObjectField)
                        {
                            // A null field leaves dt at MinValue, so a missing date falls back to
                            // today rather than failing.
                            if (!(((PriteTra.Common.IObjectField)o).IsNull))
                            {
                                // A non-null field of any type other than DateTimeField is
                                // rejected with ArgumentException.
                                if (!(o is DateTimeField))
                                    throw new ArgumentException("Параметром должна быть дата");

                                dt = ((DateTimeField)o).Value;
                            }
                        }
                        else
                            dt = (DateTime)o;
                    }
                }

                // Stays null when no AMOUNT_BED covers the date, and the attribute then becomes
                // null.
                AMOUNT_BED bib = null;

                // There is no break, so every record is checked and the last match in list order
                // wins. Example: A covers days 1–20 and B starts on day 15 with no end. For day 18
                // both match, and B is kept.
                foreach (AMOUNT_BED b in AmountBeds)
                {
                    // Without a date, today's date is used and DateEnd is included, so a record
                    // ending today still counts. The explicit-date branch includes DateEnd as
                    // well.
                    if (dt != DateTime.MinValue)
                    {
                        // Explicit date: DateEnd is included, so a record ending on the given
                        // date still counts. The time part of dt is compared as well.
                        if ((dt >= b.DateBegin.Value) && (b.DateEnd.IsNull || (dt <= b.DateEnd.Value)))
                            bib = b;
                    }
                    else if ((b.DateEnd.IsNull || (b.DateEnd.Value >= LocalConfiguration.GetDateTime().Date)) && (b.DateBegin.Value <= LocalConfiguration.GetDateTime().Date))
                        bib = b;
                }

                // The chosen record, or null, is written into the requested field rather than
                // returned.
                of.Value = bib;
            }
            else
                base.CalculateAttribute(of, step);
        }

        protected override void Initialize()
        {
            base.Initialize();
            // New links start with choice value 0, the same value as _CalculationFreeBedsType._0.
            CalculationFreeBedsType.Value = 0;
        }

        /// <summary>
        /// Named constants for the two codes of the CalculationFreeBedsType choice field.
        /// </summary>
        public static class _CalculationFreeBedsType
        {
            public const Int32 _0 = 0;
            public const Int32 _1 = 1;
        }
    }
}

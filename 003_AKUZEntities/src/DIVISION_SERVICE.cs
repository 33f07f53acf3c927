/*
 * A typed wrapper for the entity name "AKUZ.DIVISION_SERVICE". It holds integer durations, a begin
 * and end date, a name, two choice fields, references to a division, a medical service and a bed
 * structure, and a child list. Every property reads the base Fields collection by one of the name
 * constants and casts it. Reference properties go through the field's Value in both directions.
 * Objects are obtained through the GetInstance overloads, from the static BaseObject factory or
 * from a given Apartment, and KernelGetObject lets the base build this exact class. The nested
 * static classes list numeric codes for the two choice fields.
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
using System.Web;
using VCLib.Expressions;
namespace AKUZ.Entities
{
    [Serializable]
    public class DIVISION_SERVICE : AKUZDataObject
    {
        /// <summary>
        /// These are keys into Fields: a for plain values, ch for choice fields, p for references
        /// and c for the child list. Each has a matching StepString below.
        /// </summary>
        public const string aDivisionServiceID = "DivisionServiceID";
        public const string aDurationTime = "DurationTime";
        public const string aPostOperationPeriod = "PostOperationPeriod";
        public const string aCleanOperationPeriod = "CleanOperationPeriod";
        public const string aDateBegin = "DateBegin";
        public const string aDateEnd = "DateEnd";
        public const string aDivisionServiceName = "DivisionServiceName";
        public const string chPrepareDaysCount = "PrepareDaysCount";
        public const string chDangerosType = "DangerosType";
        public const string pDivision = "Division";
        public const string pMedicalService = "MedicalService";
        public const string pStructureBed = "StructureBed";
        public const string cOperationDivisionLinkResearchs = "OperationDivisionLinkResearchs";
        public const String ObjectDescription = "Процедура проводимая в отделении";
        /// <summary>
        /// Entity key shared by the public constructor and both GetInstance overloads.
        /// </summary>
        public const String _Entity = "AKUZ.DIVISION_SERVICE";
        public DIVISION_SERVICE()
            : base(_Entity)
        { }
        protected DIVISION_SERVICE(String DataName)
            : base(DataName)
        { }
        /// <summary>
        /// Constructor called by KernelGetObject; the arguments go to the base unchanged.
        /// </summary>
        protected DIVISION_SERVICE(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }
        /// <summary>
        /// Serialization constructor, forwarding to the base's own.
        /// </summary>
        protected DIVISION_SERVICE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// Lets the base create objects typed as DIVISION_SERVICE, which the casts in GetInstance
        /// rely on.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DIVISION_SERVICE(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new DIVISION_SERVICE(DataName);
        }
        /// <summary>
        /// Expression steps wrapping each field name, one for each constant above.
        /// </summary>
        public static readonly StepString siaDivisionServiceID = new StepString(aDivisionServiceID);
        public static readonly StepString siaDurationTime = new StepString(aDurationTime);
        public static readonly StepString siaPostOperationPeriod = new StepString(aPostOperationPeriod);
        public static readonly StepString siaCleanOperationPeriod = new StepString(aCleanOperationPeriod);
        public static readonly StepString siaDateBegin = new StepString(aDateBegin);
        public static readonly StepString siaDateEnd = new StepString(aDateEnd);
        public static readonly StepString siaDivisionServiceName = new StepString(aDivisionServiceName);
        public static readonly StepString sichPrepareDaysCount = new StepString(chPrepareDaysCount);
        public static readonly StepString sichDangerosType = new StepString(chDangerosType);
        public static readonly StepString sipDivision = new StepString(pDivision);
        public static readonly StepString sipMedicalService = new StepString(pMedicalService);
        public static readonly StepString sipStructureBed = new StepString(pStructureBed);
        public static readonly StepString sicOperationDivisionLinkResearchs = new StepString(cOperationDivisionLinkResearchs);
        public GuidField DivisionServiceID
        {
            get
            {
                return ((GuidField)Fields[aDivisionServiceID]);
            }
        }
        /// <summary>
        /// Returns the raw IntField, not a number, so callers check IsNull or read Value
        /// themselves.
        /// </summary>
        public IntField DurationTime
        {
            get
            {
                return ((IntField)Fields[aDurationTime]);
            }
        }
        public IntField PostOperationPeriod
        {
            get
            {
                return ((IntField)Fields[aPostOperationPeriod]);
            }
        }
        public IntField CleanOperationPeriod
        {
            get
            {
                return ((IntField)Fields[aCleanOperationPeriod]);
            }
        }
        /// <summary>
        /// DateBegin and DateEnd are exposed as fields with no range check, and nothing in this
        /// class compares them.
        /// </summary>
        public DateTimeField DateBegin
        {
            get
            {
                return ((DateTimeField)Fields[aDateBegin]);
            }
        }
        public DateTimeField DateEnd
        {
            get
            {
                return ((DateTimeField)Fields[aDateEnd]);
            }
        }
        public StringField DivisionServiceName
        {
            get
            {
                return ((StringField)Fields[aDivisionServiceName]);
            }
        }
        /// <summary>
        /// Choice field whose integer codes are listed in _PrepareDaysCount.
        /// </summary>
        public ChoiceField PrepareDaysCount
        {
            get
            {
                return ((ChoiceField)Fields[chPrepareDaysCount]);
            }
        }
        /// <summary>
        /// Choice field whose integer codes are listed in _DangerosType.
        /// </summary>
        public ChoiceField DangerosType
        {
            get
            {
                return ((ChoiceField)Fields[chDangerosType]);
            }
        }
        /// <summary>
        /// The getter casts the stored Value to DIVISION, so a null Value gives null. The setter
        /// stores the object as given.
        /// </summary>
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
        public MEDICAL_SERVICE MedicalService
        {
            get
            {
                return ((MEDICAL_SERVICE)Fields[pMedicalService].Value);
            }
            set
            {
                Fields[pMedicalService].Value = value;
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
        /// <summary>
        /// Returns the ChildList field itself, with no filtering or ordering applied here.
        /// </summary>
        public ChildList OperationDivisionLinkResearchs
        {
            get
            {
                return ((ChildList)Fields[cOperationDivisionLinkResearchs]);
            }
        }
        /// <summary>
        /// A null apartment uses the static BaseObject.GetInstance with isNew; otherwise the
        /// apartment's GetInstance is used. The result is cast to this class.
        /// </summary>
        public static new DIVISION_SERVICE GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((DIVISION_SERVICE)(BaseObject.GetInstance(_Entity, isNew)));
            else
                return ((DIVISION_SERVICE)(apartment.GetInstance(_Entity, isNew)));
        }
        /// <summary>
        /// Same choice of source, looking an existing record up by primary key.
        /// </summary>
        public static new DIVISION_SERVICE GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((DIVISION_SERVICE)(BaseObject.GetInstance(_Entity, primaryKey)));
            else
                return ((DIVISION_SERVICE)(apartment.GetInstance(_Entity, primaryKey)));
        }
        /// <summary>
        /// Codes 0 to 4 for DangerosType; each constant's name carries only the number.
        /// </summary>
        public static class _DangerosType
        {
            public const Int32 _0 = 0;
            public const Int32 _1 = 1;
            public const Int32 _2 = 2;
            public const Int32 _3 = 3;
            public const Int32 _4 = 4;
        }
        /// <summary>
        /// Codes 0 to 5 for PrepareDaysCount. This class sets no default for that field.
        /// </summary>
        public static class _PrepareDaysCount
        {
            public const Int32 _0 = 0;
            public const Int32 _1 = 1;
            public const Int32 _2 = 2;
            public const Int32 _3 = 3;
            public const Int32 _4 = 4;
            public const Int32 _5 = 5;
        }
    }
}

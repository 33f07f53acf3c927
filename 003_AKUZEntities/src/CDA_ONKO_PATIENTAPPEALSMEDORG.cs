/*
 * Gives typed access to a short description of an appeal: start and end dates, two text fields, a
 * reference to a section object and to an LPU_MAIN, and a child list. All properties go through
 * the inherited Fields collection, keyed by the name constants. Scalar and child-list properties
 * hand back the field objects themselves, and reference properties read and write Value. The
 * static GetInstance overloads choose between the static BaseObject lookup and a supplied
 * Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Краткое описание обращения
    /// </summary>
    [Serializable]
    public class CDA_ONKO_PATIENTAPPEALSMEDORG : AKUZDataObject
    {
        /// <summary>
        /// Lookups in Fields match this exact string, spelling included, so renaming a constant
        /// without changing the stored field name breaks its property.
        /// </summary>
        public const string aCdaOnkoPatientappealsmedorgID = "CdaOnkoPatientappealsmedorgID";
        public const string aAppealStartDate = "AppealStartDate";
        public const string aAppealEndDate = "AppealEndDate";
        public const string aResearchMethod = "ResearchMethod";
        public const string aPerfornedTreatment = "PerfornedTreatment";
        /// <summary>
        /// The p-prefixed names are reference fields; their properties cast Value to the referenced
        /// entity class.
        /// </summary>
        public const string pCdaOnkoSectionPatientappealsmedorg = "CdaOnkoSectionPatientappealsmedorg";
        public const string pLpuMain = "LpuMain";
        /// <summary>
        /// The c-prefixed name is a child-collection field, exposed as a ChildList.
        /// </summary>
        public const string cCdaPatientappealsmedorgChilds = "CdaPatientappealsmedorgChilds";
        public const string ObjectDescription = "Краткое описание обращения";
        /// <summary>
        /// Matches the literal passed by the parameterless constructor; GetInstance depends on the
        /// two staying the same.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_PATIENTAPPEALSMEDORG";
        public CDA_ONKO_PATIENTAPPEALSMEDORG() : base("AKUZ.CDA_ONKO_PATIENTAPPEALSMEDORG") {}
        protected CDA_ONKO_PATIENTAPPEALSMEDORG(string DataName) : base(DataName) {}
        protected CDA_ONKO_PATIENTAPPEALSMEDORG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected CDA_ONKO_PATIENTAPPEALSMEDORG(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Override used by base-class code to create an object for a given description, apartment
        /// and key; it must return this exact class so later casts in GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONKO_PATIENTAPPEALSMEDORG(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates an empty object under the current DataName, which can differ from _Entity when
        /// the protected string constructor was used.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_ONKO_PATIENTAPPEALSMEDORG(DataName);
        }

        public static  readonly StepString siaCdaOnkoPatientappealsmedorgID = new StepString(aCdaOnkoPatientappealsmedorgID);
        /// <summary>
        /// Returns the GuidField itself, so callers read or assign the identifier through that
        /// field object; this class has no setter.
        /// </summary>
        public GuidField CdaOnkoPatientappealsmedorgID
        {
            get { return (GuidField)Fields[aCdaOnkoPatientappealsmedorgID]; }
        }
        
        public static  readonly StepString siaAppealStartDate = new StepString(aAppealStartDate);
        /// <summary>
        /// AppealStartDate and AppealEndDate are separate fields, and nothing here checks that the
        /// end falls after the start.
        /// </summary>
        public DateTimeField AppealStartDate
        {
            get { return (DateTimeField)Fields[aAppealStartDate]; }
        }
        
        public static  readonly StepString siaAppealEndDate = new StepString(aAppealEndDate);
        /// <summary>
        /// Like the start date, this hands out the DateTimeField object, so changes are made on the
        /// field, not through this property.
        /// </summary>
        public DateTimeField AppealEndDate
        {
            get { return (DateTimeField)Fields[aAppealEndDate]; }
        }
        
        public static  readonly StepString siaResearchMethod = new StepString(aResearchMethod);
        /// <summary>
        /// ResearchMethod holds free text in a StringField, not a reference to another entity.
        /// </summary>
        public StringField ResearchMethod
        {
            get { return (StringField)Fields[aResearchMethod]; }
        }
        
        public static  readonly StepString siaPerfornedTreatment = new StepString(aPerfornedTreatment);
        /// <summary>
        /// The property name follows the constant exactly as spelled, and the same spelling is used
        /// as the lookup key.
        /// </summary>
        public StringField PerfornedTreatment
        {
            get { return (StringField)Fields[aPerfornedTreatment]; }
        }
        
        public static  readonly StepString sipCdaOnkoSectionPatientappealsmedorg = new StepString(pCdaOnkoSectionPatientappealsmedorg);
        /// <summary>
        /// Casting Value gives null when the reference is unset and throws InvalidCastException if
        /// it holds another type.
        /// </summary>
        public CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG CdaOnkoSectionPatientappealsmedorg
        {
            get { return (CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG)(Fields[pCdaOnkoSectionPatientappealsmedorg].Value); }
            set { Fields[pCdaOnkoSectionPatientappealsmedorg].Value = value; }
        }
        
        public static  readonly StepString sipLpuMain = new StepString(pLpuMain);
        /// <summary>
        /// Assigning stores the LPU_MAIN object in the field's Value; reading casts it back the
        /// same way.
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get { return (LPU_MAIN)(Fields[pLpuMain].Value); }
            set { Fields[pLpuMain].Value = value; }
        }
        
        public static  readonly StepString sicCdaPatientappealsmedorgChilds = new StepString(cCdaPatientappealsmedorgChilds);
        /// <summary>
        /// Only a getter: callers add or remove children through the returned ChildList, not by
        /// replacing it.
        /// </summary>
        public ChildList CdaPatientappealsmedorgChilds
        {
            get { return (ChildList)Fields[cCdaPatientappealsmedorgChilds]; }
        }
        
		/// <summary>
		/// isNew defaults to true, so GetInstance() with no arguments asks the static lookup for a
		/// new object.
		/// </summary>
		public static CDA_ONKO_PATIENTAPPEALSMEDORG GetInstance(bool isNew = true, Apartment apartment = null )
		{
			// This null check is the only thing that decides between the static BaseObject lookup
			// and the apartment's own GetInstance.
			if (apartment == null) {
				return (CDA_ONKO_PATIENTAPPEALSMEDORG)BaseObject.GetInstance (_Entity, isNew);
			} else {
				return (CDA_ONKO_PATIENTAPPEALSMEDORG)apartment.GetInstance (_Entity,isNew);
			}
		}

       	/// <summary>
       	/// A bool-typed argument binds to the isNew overload above, so keys reach this method only
       	/// when typed as something other than bool.
       	/// </summary>
       	public static CDA_ONKO_PATIENTAPPEALSMEDORG GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same null-apartment rule as the isNew overload, applied to lookup by key.
			if (apartment == null) {
				return (CDA_ONKO_PATIENTAPPEALSMEDORG)BaseObject.GetInstance (_Entity, primaryKey);
			} else {
				return (CDA_ONKO_PATIENTAPPEALSMEDORG)apartment.GetInstance (_Entity, primaryKey);
			}
		}

    }
}

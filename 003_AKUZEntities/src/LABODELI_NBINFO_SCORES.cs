/*
 * Defines a serializable data object that holds three measurements, labelled First, Fifth and
 * Tenth. Each measurement is a DateTimeField time paired with an IntField points count, and the
 * object carries one reference to a CDA_LABODELI_NBINFO record. The value properties hand back the
 * field objects taken from the inherited Fields collection by name. The reference property reads
 * and writes the field's Value instead. Both static GetInstance overloads create or load the
 * entity by name through an Apartment when one is given, and through BaseObject otherwise.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using EHR;

namespace AKUZ.Entities
{
    [Serializable] 
    public class LABODELI_NBINFO_SCORES : AKUZDataObject
    {
    	/// <summary>
    	/// These are field-name keys. Each getter below indexes Fields with one of them, so they
    	/// must match the entity description exactly.
    	/// </summary>
    	public const string aLabodeliNbinfoScoresID = "LabodeliNbinfoScoresID";
    	/// <summary>
    	/// The times and counts come in matched pairs per label. A property is read-only, but the
    	/// field object it returns is what callers change.
    	/// </summary>
    	public const string aFirstScaleMeasureTime = "FirstScaleMeasureTime";
    	public const string aFirstPointsCount = "FirstPointsCount";
    	public const string aFifthScaleMeasureTime = "FifthScaleMeasureTime";
    	public const string aFifthPointsCount = "FifthPointsCount";
    	public const string aTenthScaleMeasureTime = "TenthScaleMeasureTime";
    	public const string aTenthPointsCount = "TenthPointsCount";
    	public const string pCdaLabodeliNbinfo = "CdaLabodeliNbinfo";
    	public const string ObjectDescription = "Объективизированная оценка состояния";
        /// <summary>
        /// StepString forms of the same names, built once when the class is first used.
        /// </summary>
        static public readonly StepString siaLabodeliNbinfoScoresID = new StepString(aLabodeliNbinfoScoresID);
        static public readonly StepString siaFirstScaleMeasureTime = new StepString(aFirstScaleMeasureTime);
        static public readonly StepString siaFirstPointsCount = new StepString(aFirstPointsCount);
        static public readonly StepString siaFifthScaleMeasureTime = new StepString(aFifthScaleMeasureTime);
        static public readonly StepString siaFifthPointsCount = new StepString(aFifthPointsCount);
        static public readonly StepString siaTenthScaleMeasureTime = new StepString(aTenthScaleMeasureTime);
        static public readonly StepString siaTenthPointsCount = new StepString(aTenthPointsCount);
        static public readonly StepString sipCdaLabodeliNbinfo = new StepString(pCdaLabodeliNbinfo);
    	public const string _Entity = "AKUZ.LABODELI_NBINFO_SCORES";
        public LABODELI_NBINFO_SCORES() : base("AKUZ.LABODELI_NBINFO_SCORES") { }
        protected LABODELI_NBINFO_SCORES(string DataName) : base(DataName) { }
        protected LABODELI_NBINFO_SCORES(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Hands the serialization data to the base, which uses it to rebuild the object when it is
        /// deserialized.
        /// </summary>
        protected LABODELI_NBINFO_SCORES(SerializationInfo info, StreamingContext context) : base(info, context) { }
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new LABODELI_NBINFO_SCORES(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            // Uses this instance's DataName rather than _Entity, so a copy keeps whatever name its
            // source was created with.
            return new LABODELI_NBINFO_SCORES(this.DataName);
        }
        public GuidField LabodeliNbinfoScoresID { get { return (GuidField)this.Fields[aLabodeliNbinfoScoresID]; } }
        /// <summary>
        /// Returns the field object cast to DateTimeField, not the stored time. A field of another
        /// type under this name throws InvalidCastException.
        /// </summary>
        public DateTimeField FirstScaleMeasureTime { get { return (DateTimeField)this.Fields[aFirstScaleMeasureTime]; } }
        public IntField FirstPointsCount { get { return (IntField)this.Fields[aFirstPointsCount]; } }
        public DateTimeField FifthScaleMeasureTime { get { return (DateTimeField)this.Fields[aFifthScaleMeasureTime]; } }
        public IntField FifthPointsCount { get { return (IntField)this.Fields[aFifthPointsCount]; } }
        public DateTimeField TenthScaleMeasureTime { get { return (DateTimeField)this.Fields[aTenthScaleMeasureTime]; } }
        public IntField TenthPointsCount { get { return (IntField)this.Fields[aTenthPointsCount]; } }
    	/// <summary>
    	/// This is the only settable property. Assigning null stores null, and reading it back
    	/// gives null through the cast.
    	/// </summary>
    	public CDA_LABODELI_NBINFO CdaLabodeliNbinfo { get { return (CDA_LABODELI_NBINFO)this.Fields[pCdaLabodeliNbinfo].Value; } set { this.Fields[pCdaLabodeliNbinfo].Value = value; } }
    	static public new LABODELI_NBINFO_SCORES GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    	{
    		if(apartment == null)
    			return (LABODELI_NBINFO_SCORES)BaseObject.GetInstance(_Entity, isNew);
    		return (LABODELI_NBINFO_SCORES)apartment.GetInstance(_Entity, isNew);
    	}
    	/// <summary>
    	/// Passing a bool binds to the overload above, so pass the key object itself to load a
    	/// record. If the lookup returns another type, the cast throws.
    	/// </summary>
    	static public new LABODELI_NBINFO_SCORES GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    	{
    		if(apartment == null)
    			return (LABODELI_NBINFO_SCORES)BaseObject.GetInstance(_Entity, primaryKey);
    		return (LABODELI_NBINFO_SCORES)apartment.GetInstance(_Entity, primaryKey);
    	}
    }
}

/*
 * Defines a non-medicament entity with a Guid ID, name and scheme strings, begin and end dates,
 * and one reference to a CDA_SECTION_SUM_RENMEZO. Properties look up the base Fields collection by
 * the string constants. GetInstance creates or loads objects by entity name, and the
 * KernelGetObject overrides let the framework build this concrete type.
 */
using System;
using System.Runtime.Serialization;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_NON_MEDICAMENT_RENMEZO : AKUZDataObject
	{
		/// <summary>
		/// Field keys. Each must match the name under which the field sits in Fields and the
		/// StepString of the same text below.
		/// </summary>
		public const string aCdaNonMedicamentRenmezoID = "CdaNonMedicamentRenmezoID";
		public const string aName = "Name";
		public const string aShema = "Shema";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";

		/// <summary>
		/// Reference to a CDA_SECTION_SUM_RENMEZO. This class adds no required-field or validation
		/// rules of its own.
		/// </summary>
		public const string pCdaSectionSumRenmezo = "CdaSectionSumRenmezo";

		public const string ObjectDescription = "Немедикамент";
		public const string _Entity = "AKUZ.CDA_NON_MEDICAMENT_RENMEZO";

		/// <summary>
		/// Passes the same literal as _Entity, so both must be kept equal.
		/// </summary>
		public CDA_NON_MEDICAMENT_RENMEZO() : base("AKUZ.CDA_NON_MEDICAMENT_RENMEZO") { }

		protected CDA_NON_MEDICAMENT_RENMEZO(string DataName) : base(DataName) { }
	
		protected CDA_NON_MEDICAMENT_RENMEZO(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
	
		protected CDA_NON_MEDICAMENT_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_NON_MEDICAMENT_RENMEZO(od, apartment, pkValue); }

		protected override BaseObject KernelGetObject() { return new CDA_NON_MEDICAMENT_RENMEZO(DataName); }

		/// <summary>
		/// Each getter returns the typed field object itself, not its value, so callers read or set
		/// the value through the field.
		/// </summary>
		public GuidField CdaNonMedicamentRenmezoID { get { return (GuidField)this.Fields[aCdaNonMedicamentRenmezoID]; } }
		public StringField Name { get { return (StringField)this.Fields[aName]; } }
		public StringField Shema { get { return (StringField)this.Fields[aShema]; } }
		public DateTimeField DateBegin { get { return (DateTimeField)this.Fields[aDateBegin]; } }
		public DateTimeField DateEnd { get { return (DateTimeField)this.Fields[aDateEnd]; } }
		
		public CDA_SECTION_SUM_RENMEZO CdaSectionSumRenmezo
		{
			// The getter casts the stored Value, so a null Value yields null and a value of
			// another type throws InvalidCastException.
			get { return (CDA_SECTION_SUM_RENMEZO)this.Fields[pCdaSectionSumRenmezo].Value; }
			set { this.Fields[pCdaSectionSumRenmezo].Value = value;}
		}

		/// <summary>
		/// isNew is handed unchanged to BaseObject.GetInstance, or to the apartment's GetInstance
		/// when an apartment is given.
		/// </summary>
		public static CDA_NON_MEDICAMENT_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) return (CDA_NON_MEDICAMENT_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_NON_MEDICAMENT_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key through the same routing. The cast throws InvalidCastException if
		/// the returned object is not this class.
		/// </summary>
		public static CDA_NON_MEDICAMENT_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) return (CDA_NON_MEDICAMENT_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_NON_MEDICAMENT_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}


		/// <summary>
		/// Step versions of the keys above, for use in expression paths and validation error keys.
		/// </summary>
		public static readonly StepString siaCdaNonMedicamentRenmezoID = new StepString("CdaNonMedicamentRenmezoID");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaShema = new StepString("Shema");
		public static readonly StepString siaDateBegin = new StepString("DateBegin");
		public static readonly StepString siaDateEnd = new StepString("DateEnd");

		public static readonly StepString sipCdaSectionSumRenmezo = new StepString("CdaSectionSumRenmezo");
	}
}

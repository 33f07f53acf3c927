/*
 * Declares a SCHET_SLUCH subtype stored under the entity name AKUZ.SCHET_SLUCH_03 that adds one
 * integer field, N_Z. Callers get instances through the static GetInstance factories, and the
 * KernelGetObject overrides let inherited code create more objects of this same subtype. The N_Z
 * property reads its value by name from the inherited Fields collection.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	[Serializable()]
	public class SCHET_SLUCH_03: SCHET_SLUCH
	{
		public const string aN_Z = "N_Z";
		public const string ObjectDescription = "Реестр сведения о случае 03";
		/// <summary>
		/// Entity name passed to the base constructor and to every GetInstance lookup. The casts in
		/// GetInstance expect the object returned for this name to be of this class.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_SLUCH_03";

		public SCHET_SLUCH_03() : base(_Entity)
		{}

		protected SCHET_SLUCH_03(string DataName) : base(DataName)
		{}

		protected SCHET_SLUCH_03(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		protected SCHET_SLUCH_03(SerializationInfo info, StreamingContext context): base(info, context)
		{}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_SLUCH_03(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_SLUCH_03(DataName);
		}

        public  IntField N_Z { get { return (IntField)Fields[aN_Z]; } }
 
        public static readonly StepString siaN_Z = new StepString(aN_Z);

        public static SCHET_SLUCH_03 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null
				? (SCHET_SLUCH_03)GetInstance(_Entity, isNew)
				: (SCHET_SLUCH_03)apartment.GetInstance(_Entity, isNew);
		}

		public static SCHET_SLUCH_03 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (SCHET_SLUCH_03)GetInstance(_Entity, primaryKey)
				: (SCHET_SLUCH_03)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}

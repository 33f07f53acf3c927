/*
 * Declares a SCHET_SLUCH subtype stored under the entity name AKUZ.SCHET_SLUCH_60 that adds one
 * field, DN_DATE, read by name from the inherited Fields collection. The static GetInstance
 * factories create or load instances by that entity name, either globally or through a given
 * Apartment. The KernelGetObject overrides let inherited code produce more objects of this same
 * subtype.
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
	public class SCHET_SLUCH_60: SCHET_SLUCH
	{
		public const string aDN_DATE = "DN_DATE";

		public const string ObjectDescription = "Реестр сведения о случае 60";
		public const string _Entity = "AKUZ.SCHET_SLUCH_60";

		public SCHET_SLUCH_60() : base(_Entity)
		{}

		protected SCHET_SLUCH_60(string DataName) : base(DataName)
		{}

		protected SCHET_SLUCH_60(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		protected SCHET_SLUCH_60(SerializationInfo info, StreamingContext context): base(info, context)
		{}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_SLUCH_60(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_SLUCH_60(DataName);
		}

        /// <summary>
        /// DN_DATE is a StringField, so its value is held as text. An entry of any other field
        /// class makes the cast throw InvalidCastException.
        /// </summary>
        public StringField DN_DATE { get { return (StringField)Fields[aDN_DATE]; } }

        public static readonly StepString siaDN_DATE = new StepString(aDN_DATE);

        public static SCHET_SLUCH_60 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null
				? (SCHET_SLUCH_60)GetInstance(_Entity, isNew)
				: (SCHET_SLUCH_60)apartment.GetInstance(_Entity, isNew);
		}

		public static SCHET_SLUCH_60 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (SCHET_SLUCH_60)GetInstance(_Entity, primaryKey)
				: (SCHET_SLUCH_60)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}

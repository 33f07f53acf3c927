/*
 * Declares a SCHET_SLUCH subtype stored under the entity name AKUZ.SCHET_SLUCH_173 that adds one
 * integer field, TMK, read by name from the inherited Fields collection. The static GetInstance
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
	public class SCHET_SLUCH_173: SCHET_SLUCH
	{
		public const string aTMK = "TMK";

		public const string ObjectDescription = "Реестр сведения о случае 73 (Ульяновск)";
		public const string _Entity = "AKUZ.SCHET_SLUCH_173";

		public SCHET_SLUCH_173() : base(_Entity)
		{}

		protected SCHET_SLUCH_173(string DataName) : base(DataName)
		{}

		protected SCHET_SLUCH_173(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		protected SCHET_SLUCH_173(SerializationInfo info, StreamingContext context): base(info, context)
		{}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_SLUCH_173(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_SLUCH_173(DataName);
		}

        public IntField TMK { get { return (IntField)Fields[aTMK]; } }

        /// <summary>
        /// Built once from the same TMK name that the property uses as its key.
        /// </summary>
        public static readonly StepString siaTMK = new StepString(aTMK);

        public static SCHET_SLUCH_173 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null
				? (SCHET_SLUCH_173)GetInstance(_Entity, isNew)
				: (SCHET_SLUCH_173)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key. With a null apartment the inherited static lookup is used;
		/// otherwise the apartment's lookup is used.
		/// </summary>
		public static SCHET_SLUCH_173 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (SCHET_SLUCH_173)GetInstance(_Entity, primaryKey)
				: (SCHET_SLUCH_173)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}

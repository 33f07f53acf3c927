/*
 * Declares a SCHET_SLUCH subtype stored under the entity name AKUZ.SCHET_SLUCH_13 that adds no
 * fields, so its data lives only in inherited members. The static GetInstance factories create or
 * load instances by that name, either globally or through a given Apartment. The KernelGetObject
 * overrides make objects created by inherited code of this subtype.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;


namespace AKUZ.Entities
{
	[Serializable()]
	public class SCHET_SLUCH_13: SCHET_SLUCH
	{
		public const string ObjectDescription = "Реестр сведения о случае 13 (Мордовия)";
		public const string _Entity = "AKUZ.SCHET_SLUCH_13";

		public SCHET_SLUCH_13() : base(_Entity)
		{}

		protected SCHET_SLUCH_13(string DataName) : base(DataName)
		{}

		protected SCHET_SLUCH_13(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		protected SCHET_SLUCH_13(SerializationInfo info, StreamingContext context): base(info, context)
		{}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_SLUCH_13(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_SLUCH_13(DataName);
		}

        public static SCHET_SLUCH_13 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null
				? (SCHET_SLUCH_13)GetInstance(_Entity, isNew)
				: (SCHET_SLUCH_13)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key. When apartment is null, the inherited static lookup resolves
		/// _Entity; otherwise the apartment does. A null result is returned as null.
		/// </summary>
		public static SCHET_SLUCH_13 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (SCHET_SLUCH_13)GetInstance(_Entity, primaryKey)
				: (SCHET_SLUCH_13)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}

/*
 * Declares a SCHET_SLUCH subtype stored under the entity name AKUZ.SCHET_SLUCH_50 that adds no
 * fields, so all of its data lives in inherited members. The static GetInstance factories create
 * or load instances by that name, either globally or through a given Apartment. The
 * KernelGetObject overrides make objects built by inherited code of this subtype.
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
	public class SCHET_SLUCH_50: SCHET_SLUCH
	{
		public const string ObjectDescription = "Реестр сведения о случае 50 (МО)";
		public const string _Entity = "AKUZ.SCHET_SLUCH_50";

		public SCHET_SLUCH_50() : base(_Entity)
		{}

		protected SCHET_SLUCH_50(string DataName) : base(DataName)
		{}

		protected SCHET_SLUCH_50(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Deserialization constructor. It only passes the stored data to the base constructor of
		/// the same signature.
		/// </summary>
		protected SCHET_SLUCH_50(SerializationInfo info, StreamingContext context): base(info, context)
		{}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_SLUCH_50(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_SLUCH_50(DataName);
		}

        public static SCHET_SLUCH_50 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null
				? (SCHET_SLUCH_50)GetInstance(_Entity, isNew)
				: (SCHET_SLUCH_50)apartment.GetInstance(_Entity, isNew);
		}

		public static SCHET_SLUCH_50 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (SCHET_SLUCH_50)GetInstance(_Entity, primaryKey)
				: (SCHET_SLUCH_50)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}

/*
 * Defines variant 06 of the invoice record, which adds no attributes to SCHET_ZAP. It keeps the
 * inherited fields, computed names and coloring, and supplies only its entity name, constructors
 * and factories. These let creation and lookup through the given Apartment or the inherited lookup
 * produce SCHET_ZAP_06.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
namespace AKUZ.Entities
{
	/// <summary>
	///  Запись счета 06 (Ингушетия)
	/// </summary>
	[Serializable]
	public class SCHET_ZAP_06 : SCHET_ZAP
	{
		public const string ObjectDescription="Запись счета 06 (Ингушетия)";
		public const string _Entity="AKUZ.SCHET_ZAP_06";
		
		public SCHET_ZAP_06():
			base("AKUZ.SCHET_ZAP_06")
		{
		}
		
		protected SCHET_ZAP_06(string DataName):
			base(DataName)
		{
		}
		
		protected SCHET_ZAP_06(IObjectDescription od, Apartment apartment, object pkValue):
			base(od,apartment,pkValue)
		{
		}
		
		protected SCHET_ZAP_06(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):
			base(info,context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// This replaces SCHET_ZAP's factory, so objects the base builds through it keep this
			// type.
			return new SCHET_ZAP_06 (od, apartment, pkValue); 
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_ZAP_06 (DataName);
		}
		
		new public static SCHET_ZAP_06 GetInstance(bool isNew=true, Apartment apartment=null)
		{
			// The _Entity name selects this type in either lookup, and the cast fails with
			// InvalidCastException on any other type.
			if(apartment!=null)
				return (SCHET_ZAP_06)apartment.GetInstance(_Entity, isNew);
			else
				return (SCHET_ZAP_06)GetInstance(_Entity, isNew);
		}
		
		new public static SCHET_ZAP_06 GetInstance(object primaryKey, Apartment apartment=null)
		{
			if(apartment!=null)
				return (SCHET_ZAP_06)apartment.GetInstance(_Entity, primaryKey);
			else
				return (SCHET_ZAP_06)GetInstance(_Entity, primaryKey);
		}
		
	}
}

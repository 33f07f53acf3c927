/*
 * Defines service register 95, which adds no attributes to SCHET_USL and supplies only its own
 * entity name, constructors and factories. The constructors pass their arguments straight to the
 * base. KernelGetObject returns this type. Both GetInstance overloads go through the given
 * Apartment when there is one and through the inherited lookup otherwise, then cast the result.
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
	///  Реестр услуг 95 (Херсонская обл.)
	/// </summary>
	[Serializable]
	public class SCHET_USL_95 : SCHET_USL
	{
		public const string ObjectDescription="Реестр услуг 95 (Херсонская обл.)";
		public const string _Entity="AKUZ.SCHET_USL_95";
		
		public SCHET_USL_95():
			base("AKUZ.SCHET_USL_95")
		{
		}
		
		protected SCHET_USL_95(string DataName):
			base(DataName)
		{
		}
		
		protected SCHET_USL_95(IObjectDescription od, Apartment apartment, object pkValue):
			base(od,apartment,pkValue)
		{
		}
		
		protected SCHET_USL_95(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):
			base(info,context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this type, so objects the base builds through this override stay
			// SCHET_USL_95.
			return new SCHET_USL_95 (od, apartment, pkValue); 
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_USL_95 (DataName);
		}
		
		new public static SCHET_USL_95 GetInstance(bool isNew=true, Apartment apartment=null)
		{
			// The _Entity name selects this type, and the cast throws InvalidCastException if the
			// lookup returns an object of another type.
			if(apartment!=null)
				return (SCHET_USL_95)apartment.GetInstance(_Entity, isNew);
			else
				return (SCHET_USL_95)GetInstance(_Entity, isNew);
		}
		
		new public static SCHET_USL_95 GetInstance(object primaryKey, Apartment apartment=null)
		{
			if(apartment!=null)
				return (SCHET_USL_95)apartment.GetInstance(_Entity, primaryKey);
			else
				return (SCHET_USL_95)GetInstance(_Entity, primaryKey);
		}
		
	}
}

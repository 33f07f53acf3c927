/*
 * Defines a DIAGNOSTICS_RESULTS subtype that adds no fields, only its own entity name in _Entity
 * and KernelGetObject overrides returning this class. GetInstance fetches instances by that name
 * from the base or from a supplied Apartment, casting the result to HOLTER_DIAGNOSTICS.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	[Serializable]
	public class HOLTER_DIAGNOSTICS : DIAGNOSTICS_RESULTS
	{
		public HOLTER_DIAGNOSTICS() : base(_Entity)
		{}
	
		protected HOLTER_DIAGNOSTICS(string DataName) : base(DataName) 
		{}
	
		protected HOLTER_DIAGNOSTICS(IObjectDescription od , Apartment apartment, object pkValue) : base(od , apartment, pkValue) 
		{}
	
		/// <summary>
		/// Forwards to the base serialization constructor, the signature .NET deserialization calls
		/// on types that implement ISerializable.
		/// </summary>
		protected HOLTER_DIAGNOSTICS(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		
		protected override BaseObject KernelGetObject(IObjectDescription od , Apartment apartment, object pkValue) 
		{
			return new HOLTER_DIAGNOSTICS(od , apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{   
		 	return new HOLTER_DIAGNOSTICS(DataName);
		}
		
		public const string ObjectDescription = "Результаты мониторирования ЭКГ";
		public const string _Entity = "AKUZ.HOLTER_DIAGNOSTICS";

		public static HOLTER_DIAGNOSTICS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (HOLTER_DIAGNOSTICS)GetInstance(_Entity, isNew) : (HOLTER_DIAGNOSTICS)apartment.GetInstance(_Entity, isNew);
		}
		
		public static HOLTER_DIAGNOSTICS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HOLTER_DIAGNOSTICS)GetInstance(_Entity, primaryKey) : (HOLTER_DIAGNOSTICS)apartment.GetInstance(_Entity, primaryKey);
		}
		
	}
}

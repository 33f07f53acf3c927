/*
 * Defines a DIAGNOSTICS_RESULTS subtype with no fields of its own. It gives the base an entity
 * name in _Entity and a KernelGetObject pair that creates this concrete class. GetInstance looks
 * instances up by that name in the base or a supplied Apartment and casts the result.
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
	public class HEMODIALYSIS_RECORD : DIAGNOSTICS_RESULTS
	{
		public HEMODIALYSIS_RECORD() : base(_Entity)
		{}
	
		protected HEMODIALYSIS_RECORD(string DataName) : base(DataName) 
		{}
	
		protected HEMODIALYSIS_RECORD(IObjectDescription od , Apartment apartment, object pkValue) : base(od , apartment, pkValue) 
		{}
	
		protected HEMODIALYSIS_RECORD(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		
		/// <summary>
		/// These overrides are how inherited code obtains a HEMODIALYSIS_RECORD rather than a base
		/// object. Each returns a new instance through the matching protected constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od , Apartment apartment, object pkValue) 
		{
			return new HEMODIALYSIS_RECORD(od , apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{   
		 	return new HEMODIALYSIS_RECORD(DataName);
		}
		
		public const string ObjectDescription = "Амбулаторный гемодиализ";
		public const string _Entity = "AKUZ.HEMODIALYSIS_RECORD";

		public static HEMODIALYSIS_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (HEMODIALYSIS_RECORD)GetInstance(_Entity, isNew) : (HEMODIALYSIS_RECORD)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// GetInstance(null) binds here rather than to the bool overload, because null cannot
		/// convert to bool.
		/// </summary>
		public static HEMODIALYSIS_RECORD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HEMODIALYSIS_RECORD)GetInstance(_Entity, primaryKey) : (HEMODIALYSIS_RECORD)apartment.GetInstance(_Entity, primaryKey);
		}
		
	}
}

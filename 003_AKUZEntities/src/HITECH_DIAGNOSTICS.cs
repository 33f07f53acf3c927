/*
 * Defines a DIAGNOSTICS_RESULTS subtype that adds no fields. What it adds is its own entity name
 * in _Entity and KernelGetObject overrides that return this class. GetInstance fetches instances
 * by that name from the base or from a supplied Apartment, casting the result.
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
	public class HITECH_DIAGNOSTICS : DIAGNOSTICS_RESULTS
	{
		public HITECH_DIAGNOSTICS() : base(_Entity)
		{}
	
		protected HITECH_DIAGNOSTICS(string DataName) : base(DataName) 
		{}
	
		protected HITECH_DIAGNOSTICS(IObjectDescription od , Apartment apartment, object pkValue) : base(od , apartment, pkValue) 
		{}
	
		protected HITECH_DIAGNOSTICS(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		
		protected override BaseObject KernelGetObject(IObjectDescription od , Apartment apartment, object pkValue) 
		{
			return new HITECH_DIAGNOSTICS(od , apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{   
		 	return new HITECH_DIAGNOSTICS(DataName);
		}
		
		public const string ObjectDescription = "Высокотехнологичная медицинская помощь";
		public const string _Entity = "AKUZ.HITECH_DIAGNOSTICS";

		/// <summary>
		/// GetInstance() with no arguments uses this overload with isNew = true. The cast throws
		/// InvalidCastException if the returned object is not a HITECH_DIAGNOSTICS.
		/// </summary>
		public static HITECH_DIAGNOSTICS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (HITECH_DIAGNOSTICS)GetInstance(_Entity, isNew) : (HITECH_DIAGNOSTICS)apartment.GetInstance(_Entity, isNew);
		}
		
		public static HITECH_DIAGNOSTICS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HITECH_DIAGNOSTICS)GetInstance(_Entity, primaryKey) : (HITECH_DIAGNOSTICS)apartment.GetInstance(_Entity, primaryKey);
		}
		
	}
}

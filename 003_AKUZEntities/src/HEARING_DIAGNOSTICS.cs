/*
 * Defines a DIAGNOSTICS_RESULTS subtype that adds one child list, ProsthesisReestrItems, on top of
 * the fields the base carries. It follows the same pattern as the sibling entities. _Entity names
 * it for the base constructor and for GetInstance, and KernelGetObject returns this concrete type.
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
	public class HEARING_DIAGNOSTICS : DIAGNOSTICS_RESULTS
	{
		public const string cProsthesisReestrItems = "ProsthesisReestrItems";
		public static readonly StepString sicProsthesisReestrItems = new StepString(cProsthesisReestrItems);
		
		/// <summary>
		/// Each constructor forwards its arguments to DIAGNOSTICS_RESULTS unchanged; only the
		/// public one supplies _Entity.
		/// </summary>
		public HEARING_DIAGNOSTICS() : base(_Entity)
		{}
	
		protected HEARING_DIAGNOSTICS(string DataName) : base(DataName) 
		{}
	
		protected HEARING_DIAGNOSTICS(IObjectDescription od , Apartment apartment, object pkValue) : base(od , apartment, pkValue) 
		{}
	
		protected HEARING_DIAGNOSTICS(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		
		protected override BaseObject KernelGetObject(IObjectDescription od , Apartment apartment, object pkValue) 
		{
			return new HEARING_DIAGNOSTICS(od , apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{   
		 	return new HEARING_DIAGNOSTICS(DataName);
		}
		
		/// <summary>
		/// Returns the stored field cast to ChildList. An InvalidCastException here means the field
		/// named ProsthesisReestrItems is defined with another type.
		/// </summary>
		public ChildList ProsthesisReestrItems
		{
			get{ return (ChildList)Fields[cProsthesisReestrItems]; }
		}
		
		public const string ObjectDescription = "Услуга по слухо- и зубопротезированию";
		public const string _Entity = "AKUZ.HEARING_DIAGNOSTICS";

		public static HEARING_DIAGNOSTICS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (HEARING_DIAGNOSTICS)GetInstance(_Entity, isNew) : (HEARING_DIAGNOSTICS)apartment.GetInstance(_Entity, isNew);
		}
		
		public static HEARING_DIAGNOSTICS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HEARING_DIAGNOSTICS)GetInstance(_Entity, primaryKey) : (HEARING_DIAGNOSTICS)apartment.GetInstance(_Entity, primaryKey);
		}
		
	}
}

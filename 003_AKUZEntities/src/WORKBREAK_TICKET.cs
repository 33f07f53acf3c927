/*
 * Declares a variant of FREETIME_TICKET that adds no fields or behaviour of its own, only its
 * entity name, its constructors and its typed factories.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Description;
namespace AKUZ.Entities
{
	[Serializable]
	public class WORKBREAK_TICKET : FREETIME_TICKET
	{
		public const string ObjectDescription = "Перерыв в работе";
		public const string _Entity = "AKUZ.WORKBREAK_TICKET";
		/// <summary>
		/// Passes its own entity name to FREETIME_TICKET, so the base works with this entity rather
		/// than the parent's.
		/// </summary>
		public WORKBREAK_TICKET() : base(_Entity) { }
		protected WORKBREAK_TICKET(string DataName) : base(DataName) { }
		protected WORKBREAK_TICKET(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected WORKBREAK_TICKET(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Overridden so that the framework creates WORKBREAK_TICKET objects, not base-type ones.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new WORKBREAK_TICKET(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new WORKBREAK_TICKET(this.DataName);
		}
		
		/// <summary>
		/// This follows the same apartment-or-static factory routing as the other entities and
		/// casts the result to this type.
		/// </summary>
		public static WORKBREAK_TICKET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (WORKBREAK_TICKET)BaseObject.GetInstance(_Entity, isNew);
			else
				return (WORKBREAK_TICKET)apartment.GetInstance(_Entity, isNew);
		}
		
		public static WORKBREAK_TICKET GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (WORKBREAK_TICKET)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (WORKBREAK_TICKET)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}

/*
 * Entity type that adds no attributes to SICK_CALL_ACCEPT_LINK; it gives its records a separate
 * entity name. Its SickCallBase and SickCallAccept references and all other fields come from the
 * parent. Construction, factory hooks and the hiding GetInstance methods all yield
 * SICK_CALL_ACCEPT_LINK_ADD.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class SICK_CALL_ACCEPT_LINK_ADD : SICK_CALL_ACCEPT_LINK
	{
		#region Attributes names
		#endregion

		#region Object description
		public new const string ObjectDescription = "Дополнительная запись вызова на дом";
		/// <summary>
		/// Because this hides the parent's _Entity, the public constructor passes
		/// "AKUZ.SICK_CALL_ACCEPT_LINK_ADD" up the chain, and GetInstance asks for that name.
		/// </summary>
		public new const string _Entity = "AKUZ.SICK_CALL_ACCEPT_LINK_ADD";
		#endregion

		#region Constructors
		public SICK_CALL_ACCEPT_LINK_ADD() : base(_Entity)
		{
		}

		protected SICK_CALL_ACCEPT_LINK_ADD(string DataName) : base(DataName)
		{
		}

		protected SICK_CALL_ACCEPT_LINK_ADD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SICK_CALL_ACCEPT_LINK_ADD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SICK_CALL_ACCEPT_LINK_ADD(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps this object's DataName for the new instance, matching how the parent builds its
		/// own.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new SICK_CALL_ACCEPT_LINK_ADD(DataName);
		}
		#endregion

		#region Fields
		#endregion

		#region Static object instances retrieving methods
		public static new SICK_CALL_ACCEPT_LINK_ADD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SICK_CALL_ACCEPT_LINK_ADD)BaseObject.GetInstance(_Entity, isNew) : (SICK_CALL_ACCEPT_LINK_ADD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up by primary key. An object found under the key that is not of this type makes
		/// the cast throw InvalidCastException.
		/// </summary>
		public static new SICK_CALL_ACCEPT_LINK_ADD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SICK_CALL_ACCEPT_LINK_ADD)BaseObject.GetInstance(_Entity, primaryKey) : (SICK_CALL_ACCEPT_LINK_ADD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		#endregion
	}
}

/*
 * Maps entity AKUZ.SCHET_60 onto a SCHET subclass that defines no fields. Every constructor passes
 * through to SCHET, both KernelGetObject overrides create SCHET_60, and the two GetInstance
 * methods look the entity up by name and cast, using BaseObject when no apartment is given.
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
	public class SCHET_60 : SCHET
	{
		#region Attributes names
		#endregion

		#region Object description
		public new const string ObjectDescription = "Счет-реестр 60";
		public new const string _Entity = "AKUZ.SCHET_60";
		#endregion

		#region Constructors
		public SCHET_60() : base(_Entity)
		{
		}

		protected SCHET_60(string DataName) : base(DataName)
		{
		}

		protected SCHET_60(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization is handed wholly to SCHET, as this class keeps no state of its own.
		/// </summary>
		protected SCHET_60(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_60(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_60(DataName);
		}
		#endregion

		#region Static object instances retrieving methods
		public new static SCHET_60 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_60)BaseObject.GetInstance(_Entity, isNew) : (SCHET_60)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any object, for example a Guid, picks this overload; a bool literal picks the isNew
		/// overload instead.
		/// </summary>
		public new static SCHET_60 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_60)BaseObject.GetInstance(_Entity, primaryKey) : (SCHET_60)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		#endregion
	}
}

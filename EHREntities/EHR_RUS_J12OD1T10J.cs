/*
 * Wraps an entity whose only attribute is a Guid key held in the inherited Fields collection. The
 * static GetInstance overloads resolve instances through an apartment or BaseObject. The
 * KernelGetObject overrides return this class, so base-created objects can be cast to it.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_J12OD1T10J : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusJ12od1t10jID = "EhrRusJ12od1t10jID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_J12OD1T10J";
		public const string _Entity = "EHR.EHR_RUS_J12OD1T10J";
		#endregion

		#region Constructors
		public EHR_RUS_J12OD1T10J() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() to build a sibling with the same DataName. It is protected, so
		/// outside code creates instances through the public constructor or GetInstance.
		/// </summary>
		protected EHR_RUS_J12OD1T10J(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_J12OD1T10J(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_J12OD1T10J(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Forwards the description, apartment and key unchanged to the protected constructor,
			// which hands them to the base.
			return new EHR_RUS_J12OD1T10J(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_J12OD1T10J(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJ12od1t10jID
		{
			get { return (GuidField)Fields[aEhrRusJ12od1t10jID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_J12OD1T10J GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_J12OD1T10J)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_J12OD1T10J)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_J12OD1T10J GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_J12OD1T10J)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_J12OD1T10J)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Wraps the key's attribute name. Keep it built from the constant so that expressions and
		/// the Fields lookup name the same attribute.
		/// </summary>
		public static readonly StepString siaEhrRusJ12od1t10jID = new StepString(aEhrRusJ12od1t10jID);
		#endregion
	}
}

/*
 * Declares a persistent entity type with a single Guid identifier field, built on EHRDataObject.
 * Instances come from the static GetInstance overloads, which create or look up objects by the
 * _Entity name through BaseObject or through a given Apartment. The KernelGetObject overrides let
 * the base create further objects of this same concrete type. The attribute-name constant is
 * shared by the Fields lookup and by the StepString declaration.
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
	public class EHR_RUS_E9QTA1H4LJ : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Key under which the identifier is looked up in Fields. As a const, its value is copied
		/// into callers at compile time, so changing it means rebuilding them.
		/// </summary>
		public const string aEhrRusE9qta1h4ljID = "EhrRusE9qta1h4ljID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Направление на прижизненное патолого-анатомическое исследование биопсийного материала";
		public const string _Entity = "EHR.EHR_RUS_E9QTA1H4LJ";
		#endregion

		#region Constructors
		public EHR_RUS_E9QTA1H4LJ() : base(_Entity)
		{
		}

		protected EHR_RUS_E9QTA1H4LJ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_E9QTA1H4LJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_E9QTA1H4LJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_E9QTA1H4LJ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_E9QTA1H4LJ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusE9qta1h4ljID
		{
			get { return (GuidField)Fields[aEhrRusE9qta1h4ljID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A bare GetInstance() or GetInstance(false) binds here. An int or Guid argument is boxed
		/// to object and picks the primary-key overload below.
		/// </summary>
		public static EHR_RUS_E9QTA1H4LJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_E9QTA1H4LJ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_E9QTA1H4LJ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_E9QTA1H4LJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_E9QTA1H4LJ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_E9QTA1H4LJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusE9qta1h4ljID = new StepString(aEhrRusE9qta1h4ljID);
		#endregion
	}
}

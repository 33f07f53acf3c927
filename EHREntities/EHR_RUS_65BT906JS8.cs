/*
 * Typed wrapper over the data object stored under the entity name "EHR.EHR_RUS_65BT906JS8", with
 * one Guid ID field. Callers use the static GetInstance overloads, which go through a given
 * Apartment or through BaseObject. The KernelGetObject overrides make the base class create
 * objects of this concrete type.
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
	public class EHR_RUS_65BT906JS8 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus65bt906js8ID = "EhrRus65bt906js8ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_65BT906JS8";
		public const string _Entity = "EHR.EHR_RUS_65BT906JS8";
		#endregion

		#region Constructors
		public EHR_RUS_65BT906JS8() : base(_Entity)
		{
		}

		protected EHR_RUS_65BT906JS8(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_65BT906JS8(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; it restores nothing itself and leaves all state to the
		/// base.
		/// </summary>
		protected EHR_RUS_65BT906JS8(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_65BT906JS8(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_65BT906JS8(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus65bt906js8ID
		{
			// Returns the field object, not its Guid value.
			get { return (GuidField)Fields[aEhrRus65bt906js8ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_65BT906JS8 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject.GetInstance is used, otherwise the
			// apartment's; the result is cast to this type.
			return apartment == null ? (EHR_RUS_65BT906JS8)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_65BT906JS8)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_65BT906JS8 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_65BT906JS8)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_65BT906JS8)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus65bt906js8ID = new StepString(aEhrRus65bt906js8ID);
		#endregion
	}
}

/*
 * Models the EHR.EHR_RUS_BRI5J3HU44 entity as an EHRDataObject exposing only its Guid key. The key
 * is reachable as a typed GuidField and as a StepString for expressions. GetInstance creates or
 * loads objects through an Apartment if one is given, else through BaseObject.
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
	public class EHR_RUS_BRI5J3HU44 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusBri5j3hu44ID = "EhrRusBri5j3hu44ID";
		#endregion

		#region Object description
		/// <summary>
		/// A readable label; lookups and construction use _Entity.
		/// </summary>
		public const string ObjectDescription = "Заболевание матери наследственное";
		public const string _Entity = "EHR.EHR_RUS_BRI5J3HU44";
		#endregion

		#region Constructors
		public EHR_RUS_BRI5J3HU44() : base(_Entity)
		{
		}

		protected EHR_RUS_BRI5J3HU44(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_BRI5J3HU44(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_BRI5J3HU44(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Override letting base-class code build an object of this concrete type for a
		/// description, apartment and key value.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_BRI5J3HU44(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_BRI5J3HU44(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusBri5j3hu44ID
		{
			// Looks the key up by name in Fields; a field of another type there makes the cast
			// throw.
			get { return (GuidField)Fields[aEhrRusBri5j3hu44ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_BRI5J3HU44 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BRI5J3HU44)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_BRI5J3HU44)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_BRI5J3HU44 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key is typed object, so a bool argument selects the other overload; a null
			// result passes through the cast.
			return apartment == null ? (EHR_RUS_BRI5J3HU44)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_BRI5J3HU44)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusBri5j3hu44ID = new StepString(aEhrRusBri5j3hu44ID);
		#endregion
	}
}

/*
 * Defines a serializable entity whose values live in the field collection inherited from
 * AKUZDataObject, keyed by the string constants declared at the top. Each typed property looks its
 * field up by key and casts it: the scalar and child-list fields come back as field objects, while
 * the FrmoMoEquipment reference is read and written through the field's Value. Instances are
 * obtained through the static GetInstance methods. Those methods pass the _Entity name either to
 * BaseObject or to a given Apartment, and the KernelGetObject overrides let the base class build
 * more objects of this exact type.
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
	public class FRMO_equipment_building : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each key must match the property that casts its field. If the field stored under a key
		/// is of another type, that property's cast throws InvalidCastException.
		/// </summary>
		public const string aFrmoEquipmentBuildingID = "FrmoEquipmentBuildingID";
		public const string abuildingId = "buildingId";
		public const string abuildingName = "buildingName";
		public const string cFrmoFloors = "FrmoFloors";
		public const string pFrmoMoEquipment = "FrmoMoEquipment";
		#endregion

		#region Object description
		public const string ObjectDescription = "ФРМО: здание (оснащение)";
		/// <summary>
		/// Passed to the public constructor and to both GetInstance overloads, so every instance
		/// made through them is requested under this one name.
		/// </summary>
		public const string _Entity = "AKUZ.FRMO_equipment_building";
		#endregion

		#region Constructors
		public FRMO_equipment_building() : base(_Entity)
		{
		}

		protected FRMO_equipment_building(string DataName) : base(DataName)
		{
		}

		protected FRMO_equipment_building(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_equipment_building(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Overridden so the object built is of this concrete type. The parameterless overload
		/// below reuses this instance's DataName instead of _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMO_equipment_building(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRMO_equipment_building(DataName);
		}
		#endregion

		#region Fields
		public GuidField FrmoEquipmentBuildingID
		{
			get { return (GuidField)Fields[aFrmoEquipmentBuildingID]; }
		}

		public StringField buildingId
		{
			get { return (StringField)Fields[abuildingId]; }
		}

		public StringField buildingName
		{
			get { return (StringField)Fields[abuildingName]; }
		}

		/// <summary>
		/// Returned as the field itself rather than its Value, so callers read or change the floors
		/// list in place.
		/// </summary>
		public ChildList FrmoFloors
		{
			get { return (ChildList)Fields[cFrmoFloors]; }
		}

		/// <summary>
		/// The getter casts the stored Value. A null Value yields null, because casting null to a
		/// reference type succeeds.
		/// </summary>
		public FRMO_mo_equipment FrmoMoEquipment
		{
			get { return (FRMO_mo_equipment)Fields[pFrmoMoEquipment].Value; }
			set { Fields[pFrmoMoEquipment].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no apartment the request goes to the static BaseObject.GetInstance, otherwise to
		/// that apartment. The isNew flag is passed on unchanged, and either result is cast to this
		/// type.
		/// </summary>
		public static FRMO_equipment_building GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_equipment_building)BaseObject.GetInstance(_Entity, isNew) : (FRMO_equipment_building)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Uses the same routing as the overload above, but by primary key. The cast throws if the
		/// object returned is not this class.
		/// </summary>
		public static FRMO_equipment_building GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_equipment_building)BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_equipment_building)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps the attribute-name constant with the same suffix, so renaming a
		/// constant changes its step value as well.
		/// </summary>
		public static readonly StepString siaFrmoEquipmentBuildingID = new StepString(aFrmoEquipmentBuildingID);
		public static readonly StepString siabuildingId = new StepString(abuildingId);
		public static readonly StepString siabuildingName = new StepString(abuildingName);
		public static readonly StepString sicFrmoFloors = new StepString(cFrmoFloors);
		public static readonly StepString sipFrmoMoEquipment = new StepString(pFrmoMoEquipment);
		#endregion
	}
}

/*
 * Defines a serializable floor entity that keeps three scalar fields, a FrmoRoomss child list and
 * three separate owner references, each under its own key. Properties fetch fields from the
 * inherited Fields collection by those keys. Scalar and list fields are returned as field objects,
 * and the owner references are read and written through Value. FRMO_equipment_building declares a
 * FrmoFloors list, and this class carries a matching FrmoEquipmentBuilding reference of that type.
 * New or existing floors come from GetInstance, which passes _Entity to BaseObject or to a chosen
 * Apartment.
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
	public class FRMO_floor : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// All three owner keys are distinct, so a floor can hold a value in each reference field
		/// at once. Nothing in this class clears one when another is set.
		/// </summary>
		public const string aFrmoFloorID = "FrmoFloorID";
		public const string afloorId = "floorId";
		public const string afloorName = "floorName";
		public const string cFrmoRoomss = "FrmoRoomss";
		public const string pFrmoBuilding = "FrmoBuilding";
		public const string pFrmoDepartBuildings = "FrmoDepartBuildings";
		public const string pFrmoEquipmentBuilding = "FrmoEquipmentBuilding";
		#endregion

		#region Object description
		public const string ObjectDescription = "ФРМО: этаж";
		public const string _Entity = "AKUZ.FRMO_floor";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor fixes the entity name to _Entity. The protected DataName overload
		/// lets KernelGetObject reuse whatever name the current instance carries.
		/// </summary>
		public FRMO_floor() : base(_Entity)
		{
		}

		protected FRMO_floor(string DataName) : base(DataName)
		{
		}

		protected FRMO_floor(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_floor(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a FRMO_floor so that objects the base creates through this hook satisfy the
		/// casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMO_floor(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRMO_floor(DataName);
		}
		#endregion

		#region Fields
		public GuidField FrmoFloorID
		{
			get { return (GuidField)Fields[aFrmoFloorID]; }
		}

		public StringField floorId
		{
			get { return (StringField)Fields[afloorId]; }
		}

		public StringField floorName
		{
			get { return (StringField)Fields[afloorName]; }
		}

		/// <summary>
		/// Uses the same key text, "FrmoRoomss", as the rooms list in FRMO_equipment_depart, but
		/// the list is stored in this object's own Fields.
		/// </summary>
		public ChildList FrmoRoomss
		{
			get { return (ChildList)Fields[cFrmoRoomss]; }
		}
		/// <summary>
		/// The owner of FRMO_building.FrmoFloors, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public FRMO_building FrmoBuilding
		{
			get { return (FRMO_building)Fields[pFrmoBuilding].Value; }
			set { Fields[pFrmoBuilding].Value = value; }
		}
		/// <summary>
		/// The owner of FRMO_departBuildings.FrmoFloors, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public FRMO_departBuildings FrmoDepartBuildings
		{
			get { return (FRMO_departBuildings)Fields[pFrmoDepartBuildings].Value; }
			set { Fields[pFrmoDepartBuildings].Value = value; }
		}
		/// <summary>
		/// The owner of FRMO_equipment_building.FrmoFloors, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public FRMO_equipment_building FrmoEquipmentBuilding
		{
			get { return (FRMO_equipment_building)Fields[pFrmoEquipmentBuilding].Value; }
			set { Fields[pFrmoEquipmentBuilding].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment sends the request to the static BaseObject.GetInstance; a non-null one
		/// sends it to that apartment. The result is cast to FRMO_floor.
		/// </summary>
		public static FRMO_floor GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_floor)BaseObject.GetInstance(_Entity, isNew) : (FRMO_floor)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Uses the same two-way routing as above, keyed by primary key instead of the isNew flag.
		/// </summary>
		public static FRMO_floor GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_floor)BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_floor)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each static StepString is built once from its key constant, in declaration order, when
		/// the class is first used.
		/// </summary>
		public static readonly StepString siaFrmoFloorID = new StepString(aFrmoFloorID);
		public static readonly StepString siafloorId = new StepString(afloorId);
		public static readonly StepString siafloorName = new StepString(afloorName);
		public static readonly StepString sicFrmoRoomss = new StepString(cFrmoRoomss);
		public static readonly StepString sipFrmoBuilding = new StepString(pFrmoBuilding);
		public static readonly StepString sipFrmoDepartBuildings = new StepString(pFrmoDepartBuildings);
		public static readonly StepString sipFrmoEquipmentBuilding = new StepString(pFrmoEquipmentBuilding);
		#endregion
	}
}

/*
 * Defines a serializable entity with the same layout as the other entities here: string keys,
 * typed properties over the inherited Fields collection, and static GetInstance methods. It holds
 * two string fields, two child lists (FrmoRoomss and FrmoSubdivisions) and one FrmoMoEquipment
 * reference. That reference uses the same "FrmoMoEquipment" key as FRMO_equipment_building.
 * Objects come from GetInstance, which routes to BaseObject or to a supplied Apartment under
 * _Entity. The KernelGetObject overrides make the base class produce FRMO_equipment_depart objects
 * rather than plain BaseObject ones.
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
	public class FRMO_equipment_depart : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The first letter of each key matches how it is read below: the a keys are cast to scalar
		/// fields, the c keys to ChildList, and the p key is read through Value.
		/// </summary>
		public const string aFrmoEquipmentDepartID = "FrmoEquipmentDepartID";
		public const string adepartId = "departId";
		public const string adepartName = "departName";
		public const string cFrmoRoomss = "FrmoRoomss";
		public const string cFrmoSubdivisions = "FrmoSubdivisions";
		public const string pFrmoMoEquipment = "FrmoMoEquipment";
		#endregion

		#region Object description
		public const string ObjectDescription = "ФРМО: отделение (оснащение)";
		public const string _Entity = "AKUZ.FRMO_equipment_depart";
		#endregion

		#region Constructors
		public FRMO_equipment_depart() : base(_Entity)
		{
		}

		protected FRMO_equipment_depart(string DataName) : base(DataName)
		{
		}

		protected FRMO_equipment_depart(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_equipment_depart(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Forwards all three arguments to the matching protected constructor, so the copy built
		/// keeps the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMO_equipment_depart(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRMO_equipment_depart(DataName);
		}
		#endregion

		#region Fields
		public GuidField FrmoEquipmentDepartID
		{
			get { return (GuidField)Fields[aFrmoEquipmentDepartID]; }
		}

		public StringField departId
		{
			get { return (StringField)Fields[adepartId]; }
		}

		public StringField departName
		{
			get { return (StringField)Fields[adepartName]; }
		}

		/// <summary>
		/// Returned as the live field, so additions made by callers go straight into this object's
		/// data.
		/// </summary>
		public ChildList FrmoRoomss
		{
			get { return (ChildList)Fields[cFrmoRoomss]; }
		}

		public ChildList FrmoSubdivisions
		{
			get { return (ChildList)Fields[cFrmoSubdivisions]; }
		}

		/// <summary>
		/// Assigning through the setter stores the object in the field's Value. The getter casts it
		/// back and yields null when nothing is set.
		/// </summary>
		public FRMO_mo_equipment FrmoMoEquipment
		{
			get { return (FRMO_mo_equipment)Fields[pFrmoMoEquipment].Value; }
			set { Fields[pFrmoMoEquipment].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// When apartment is null, the static BaseObject.GetInstance handles the request; otherwise
		/// the apartment does. The isNew flag reaches either one unchanged.
		/// </summary>
		public static FRMO_equipment_depart GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_equipment_depart)BaseObject.GetInstance(_Entity, isNew) : (FRMO_equipment_depart)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Routes the primary-key lookup the same way as above. A result of another class makes the
		/// cast throw.
		/// </summary>
		public static FRMO_equipment_depart GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_equipment_depart)BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_equipment_depart)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString per key, built from the constant itself, so the step values and the field
		/// keys cannot drift apart.
		/// </summary>
		public static readonly StepString siaFrmoEquipmentDepartID = new StepString(aFrmoEquipmentDepartID);
		public static readonly StepString siadepartId = new StepString(adepartId);
		public static readonly StepString siadepartName = new StepString(adepartName);
		public static readonly StepString sicFrmoRoomss = new StepString(cFrmoRoomss);
		public static readonly StepString sicFrmoSubdivisions = new StepString(cFrmoSubdivisions);
		public static readonly StepString sipFrmoMoEquipment = new StepString(pFrmoMoEquipment);
		#endregion
	}
}

/*
 * Maps one record of AKUZ.CDA_VRT_EQUIPMENT_DEVICE, an equipment or device entry with a string Id
 * and a Name. Each entry also links to the CDA_VRT_RESINFO intervention result it belongs to.
 * Scalar values come back as StringField wrappers from the inherited Fields store, while the
 * result link unwraps and casts the field's Value. The static GetInstance overloads obtain new,
 * empty or key-loaded records by _Entity. The base class rebuilds typed objects through the
 * KernelGetObject overrides.
 */
using System;
using VCLib.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
namespace AKUZ.Entities
{
	///<summary>
	/// Оборудование или устройство
	///</summary>
	[Serializable]
	public class CDA_VRT_EQUIPMENT_DEVICE : AKUZDataObject
	{
		public const string aCdaVrtEquipmentDeviceID = "CdaVrtEquipmentDeviceID";
		/// <summary>
		/// Id is an ordinary string attribute, kept apart from the GUID key
		/// CdaVrtEquipmentDeviceID; the two are read through different Fields entries.
		/// </summary>
		public const string aId = "Id";
		public const string aName = "Name";
		public const string pCdaVrtResinfo = "CdaVrtResinfo";
		public const string ObjectDescription = "Оборудование или устройство";
		public const string _Entity = "AKUZ.CDA_VRT_EQUIPMENT_DEVICE";
		public static readonly StepString siaCdaVrtEquipmentDeviceID = new StepString("CdaVrtEquipmentDeviceID");
		public static readonly StepString siaId = new StepString("Id");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString sipCdaVrtResinfo = new StepString("CdaVrtResinfo");
		#region SystemRegion
		public CDA_VRT_EQUIPMENT_DEVICE() : base("AKUZ.CDA_VRT_EQUIPMENT_DEVICE") { }

	/// <summary>
	/// Конструктор для иерархических табличных секций
	/// </summary>
	protected CDA_VRT_EQUIPMENT_DEVICE(string DataName) : base(DataName) {}

		/// <summary>
		/// Used by the base class, through KernelGetObject, when it builds a record for a given
		/// description, apartment and primary key.
		/// </summary>
		protected CDA_VRT_EQUIPMENT_DEVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VRT_EQUIPMENT_DEVICE(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VRT_EQUIPMENT_DEVICE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_EQUIPMENT_DEVICE(this.DataName);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Returns the field object itself rather than its value, and the property has no setter,
		/// so any change to the key goes through the GuidField.
		/// </summary>
		public GuidField CdaVrtEquipmentDeviceID { get { return (GuidField)Fields[aCdaVrtEquipmentDeviceID]; } }
	/// <summary>
	/// Идентификатор 0..1
	/// </summary>
		public StringField Id  { get { return (StringField)Fields["Id"]; } }
	/// <summary>
	/// Наименование 
	/// </summary>
		public StringField Name  { get { return (StringField)Fields["Name"]; } }
	/// <summary>
	/// Результат вмешательства
	/// </summary>
		public CDA_VRT_RESINFO CdaVrtResinfo { get { return (CDA_VRT_RESINFO)Fields["CdaVrtResinfo"].Value; } set { Fields["CdaVrtResinfo"].Value = value; } }

		#endregion

		#region Get instance members

			/// <summary>
			///  Получение экземпляра данного типа.
			/// </summary>
			/// <param name="isNew"> По умолчанию true. В случае false будет возвращен пустой экземпляр </param>
			public static CDA_VRT_EQUIPMENT_DEVICE GetInstance(bool isNew = true, Apartment apartment = null)
			{
				if (apartment == null)
				{
					return (CDA_VRT_EQUIPMENT_DEVICE)GetInstance(CDA_VRT_EQUIPMENT_DEVICE._Entity, isNew);
				}
				else
				{
					return (CDA_VRT_EQUIPMENT_DEVICE)apartment.GetInstance(CDA_VRT_EQUIPMENT_DEVICE._Entity, isNew);
				}
			}
			/// <summary>
			///  Получение экземпляра данного типа на основе первичного ключа.
			/// </summary>
			/// <param name="primaryKey"> Первичный ключ загружаемой сущности </param>
			public static CDA_VRT_EQUIPMENT_DEVICE GetInstance(object primaryKey, Apartment apartment = null)
			{
				// Loads by primary key. Because primaryKey is typed object, the form it must take
				// is decided by the called GetInstance, not here.
				if (apartment == null)
				{
					return (CDA_VRT_EQUIPMENT_DEVICE)GetInstance(CDA_VRT_EQUIPMENT_DEVICE._Entity, primaryKey);
				}
				else
				{
					return (CDA_VRT_EQUIPMENT_DEVICE)apartment.GetInstance(CDA_VRT_EQUIPMENT_DEVICE._Entity, primaryKey);
				}
			}
		#endregion
	}
}

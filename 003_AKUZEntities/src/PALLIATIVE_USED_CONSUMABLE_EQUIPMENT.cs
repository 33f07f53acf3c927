/*
 * Defines the entity recording a patient's use of a consumable equipment item. It holds a GUID
 * key, a begin and end date-time pair, and references to a PALLIATIVE_REGISTRY entry and a
 * PALLIATIVE_CONSUMABLE_EQUIPMENT item. The scalar fields are exposed as field objects read
 * through Fields. The two references are exposed as typed properties that read and write the
 * field's Value. The constructors and KernelGetObject overrides give the base factories that
 * produce this subclass. The static GetInstance overloads pick the given apartment or fall back to
 * BaseObject.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Description;
namespace AKUZ.Entities
{
    [Serializable()]
   public partial class PALLIATIVE_USED_CONSUMABLE_EQUIPMENT: AKUZDataObject
   {
		#region Схема объекта PALLIATIVE_USED_CONSUMABLE_EQUIPMENT        
		/// <summary>
		/// Первичный ключ "Используемые пациентом расходуемое оборудование"
		/// </summary>
		public const String aPalliativeUsedConsumableEquipmentID = "PalliativeUsedConsumableEquipmentID";
		/// <summary>
		/// Дата и время начала наблюдения
		/// </summary>
		public const String aBeginDateTime = "BeginDateTime";
		/// <summary>
		/// Дата и время окончания наблюдения
		/// </summary>
		public const String aEndDateTime = "EndDateTime";
		/// <summary>
		/// Ссылка на сущность 'Запись в регистре пациентов, которым оказывается паллиативная медицинская помощь на дому'
		/// </summary>
		public const String pPalliativeRegistry = "PalliativeRegistry";
		/// <summary>
		/// Ссылка на сущность 'Расходуемое оборудование'
		/// </summary>
		public const String pPalliativeConsumableEquipment = "PalliativeConsumableEquipment";
		
		#region константы для значений перечислений
		
		#endregion
		
		#endregion
		
		/// <summary>
		/// Binds the instance to the entity name that _Entity also holds.
		/// </summary>
		public PALLIATIVE_USED_CONSUMABLE_EQUIPMENT() : base("AKUZ.PALLIATIVE_USED_CONSUMABLE_EQUIPMENT") {}
		
	    protected PALLIATIVE_USED_CONSUMABLE_EQUIPMENT(string DataName) : base(DataName){}

		/// <summary>
		/// Used by the first KernelGetObject override to materialize an instance for a known
		/// description, apartment and key.
		/// </summary>
		protected PALLIATIVE_USED_CONSUMABLE_EQUIPMENT(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor that leaves all state restoration to the base.
		/// </summary>
		protected PALLIATIVE_USED_CONSUMABLE_EQUIPMENT (SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
            return new PALLIATIVE_USED_CONSUMABLE_EQUIPMENT(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Creates an empty sibling instance with this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PALLIATIVE_USED_CONSUMABLE_EQUIPMENT(this.DataName);
		}
		
		/// <summary>
		/// With isNew defaulting to true, GetInstance() with no arguments requests a new record
		/// from BaseObject.
		/// </summary>
		public new static PALLIATIVE_USED_CONSUMABLE_EQUIPMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_USED_CONSUMABLE_EQUIPMENT) BaseObject.GetInstance(PALLIATIVE_USED_CONSUMABLE_EQUIPMENT._Entity, isNew);
			else
				return (PALLIATIVE_USED_CONSUMABLE_EQUIPMENT) apartment.GetInstance(PALLIATIVE_USED_CONSUMABLE_EQUIPMENT._Entity, isNew);
		}

		/// <summary>
		/// The result is cast directly, so a key that resolves to another entity type throws
		/// InvalidCastException instead of returning null.
		/// </summary>
		public new static PALLIATIVE_USED_CONSUMABLE_EQUIPMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_USED_CONSUMABLE_EQUIPMENT) BaseObject.GetInstance(PALLIATIVE_USED_CONSUMABLE_EQUIPMENT._Entity, primaryKey);
			else
				return (PALLIATIVE_USED_CONSUMABLE_EQUIPMENT)apartment.GetInstance(PALLIATIVE_USED_CONSUMABLE_EQUIPMENT._Entity, primaryKey);
		}

        #region Описание полей
		/// <summary>
		/// Первичный ключ "Используемые пациентом расходуемое оборудование"
		/// </summary>
		public GuidField PalliativeUsedConsumableEquipmentID
		{
			get { return (GuidField)this.Fields[aPalliativeUsedConsumableEquipmentID]; }
		}

		public static readonly StepString siaPalliativeUsedConsumableEquipmentID = new PriteTra.Expression.StepString("PalliativeUsedConsumableEquipmentID");

		/// <summary>
		/// Дата и время начала наблюдения
		/// </summary>
		public DateTimeField BeginDateTime
		{
			// BeginDateTime and EndDateTime are separate DateTimeFields, each read through its own
			// constant name.
			get { return (DateTimeField)this.Fields[aBeginDateTime]; }
		}

		public static readonly StepString siaBeginDateTime = new PriteTra.Expression.StepString("BeginDateTime");

		/// <summary>
		/// Дата и время окончания наблюдения
		/// </summary>
		public DateTimeField EndDateTime
		{
			get { return (DateTimeField)this.Fields[aEndDateTime]; }
		}

		public static readonly StepString siaEndDateTime = new PriteTra.Expression.StepString("EndDateTime");

		/// <summary>
		/// Ссылка на сущность 'Запись в регистре пациентов, которым оказывается паллиативная медицинская помощь на дому'
		/// </summary>
		public PALLIATIVE_REGISTRY PalliativeRegistry
		{
			// Casting a null Value yields null, so a missing registry entry reads as null rather
			// than throwing.
			get { return (PALLIATIVE_REGISTRY)this.Fields[pPalliativeRegistry].Value; }
			// Assigning null stores null in the field's Value.
			set { this.Fields[pPalliativeRegistry].Value = value; }
		}

		/// <summary>
		/// Lets query paths step from this entity into the referenced registry entry, in the way
		/// sipPatient and PATIENT.siaPatientID are chained in a Path.
		/// </summary>
		public static readonly StepString sipPalliativeRegistry = new PriteTra.Expression.StepString("PalliativeRegistry");

		/// <summary>
		/// Ссылка на сущность 'Расходуемое оборудование'
		/// </summary>
		public PALLIATIVE_CONSUMABLE_EQUIPMENT PalliativeConsumableEquipment
		{
			// The same pattern as PalliativeRegistry: the property returns the typed object held
			// in the field's Value.
			get { return (PALLIATIVE_CONSUMABLE_EQUIPMENT)this.Fields[pPalliativeConsumableEquipment].Value; }
			set { this.Fields[pPalliativeConsumableEquipment].Value = value; }
		}

		/// <summary>
		/// The string equals pPalliativeConsumableEquipment, so the query step and the field lookup
		/// address the same attribute.
		/// </summary>
		public static readonly StepString sipPalliativeConsumableEquipment = new PriteTra.Expression.StepString("PalliativeConsumableEquipment");

		#endregion

		/// <summary>
		/// Описание объекта
		/// </summary>  
		public const string ObjectDescription = "Используемые пациентом расходуемое оборудование";

		#region Название сущности для построения запросов

		//Сущность
		public const string _Entity = "AKUZ.PALLIATIVE_USED_CONSUMABLE_EQUIPMENT";

		#endregion
    }
}

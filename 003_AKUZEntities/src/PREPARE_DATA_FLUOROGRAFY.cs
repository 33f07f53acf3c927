/*
 * Defines the entity object registered under "AKUZ.PREPARE_DATA_FLUOROGRAFY". It holds an
 * identifier, a Descr string and a FluoroGrafyDate as typed views over the base class's name-keyed
 * Fields collection, plus a link to a PREPARE_DATA_HOSPITALISATION object. Callers obtain
 * instances through the static GetInstance overloads, which route the entity name to the base
 * class or to a supplied Apartment, while the KernelGetObject overrides keep created objects of
 * this concrete type. No Initialize override exists here, so this class sets no field defaults.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class PREPARE_DATA_FLUOROGRAFY :  AKUZDataObject
	{
		// ------------------------------------------------ Публичные константы
		#region Публичные константы
		public const String aPrepareDataFluorografyID = "PrepareDataFluorografyID";
		/// <summary>
		/// Keys passed to Fields; each must equal the field name held by the base object and the
		/// text of the matching StepString below.
		/// </summary>
		public const String aDescr = "Descr";
		public const String aFluoroGrafyDate = "FluoroGrafyDate";
		public const String pPrepareDataHospitalisation = "PrepareDataHospitalisation";

		public const String ObjectDescription = "Данные по флюорографии";
		public const String _Entity = "AKUZ.PREPARE_DATA_FLUOROGRAFY";
		#endregion
		
		// -------------------------------------------------- Атрибуты состояния 
		#region Атрибуты состояния
		public static readonly StepString siaPrepareDataFluorografyID = new StepString("PrepareDataFluorografyID");
		public static readonly StepString siaDescr = new StepString("Descr");
		public static readonly StepString siaFluoroGrafyDate = new StepString("FluoroGrafyDate");
		public static readonly StepString sipPrepareDataHospitalisation = new StepString("PrepareDataHospitalisation");

		#endregion

		// --------------------------------------------- Конструкторы экземпляра
		#region Конструкторы экземпляра
		public PREPARE_DATA_FLUOROGRAFY() : base("AKUZ.PREPARE_DATA_FLUOROGRAFY")
		{;}

		/// <summary>
		/// Used by the parameterless KernelGetObject to create an object under the current
		/// DataName.
		/// </summary>
		protected PREPARE_DATA_FLUOROGRAFY(string DataName) : base(DataName)
		{;}
			
		protected PREPARE_DATA_FLUOROGRAFY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{;}
		#endregion
		
		// ----------------------------------------------- Сериализация/Clone
		#region Сериализация/Clone
		protected PREPARE_DATA_FLUOROGRAFY(SerializationInfo info, StreamingContext context) : base(info, context)
		{;}
		#endregion
		
		// ---------------------------------------------------------- GetObject
		#region GetObject
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Passes description, apartment and key through unchanged so the base receives this
			// concrete type.
			return new PREPARE_DATA_FLUOROGRAFY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PREPARE_DATA_FLUOROGRAFY(DataName);
		}
		#endregion
		
		// ---------------------------------------------------------- Свойства
		#region Свойства
		public GuidField PrepareDataFluorografyID {get {return (GuidField)Fields[aPrepareDataFluorografyID];}}
		/// <summary>
		/// Hard casts: an entry of another field type under these keys throws InvalidCastException.
		/// </summary>
		public StringField Descr {get {return (StringField)Fields[aDescr];}}
		public DateTimeField FluoroGrafyDate {get {return (DateTimeField)Fields[aFluoroGrafyDate];}}

		public PREPARE_DATA_HOSPITALISATION PrepareDataHospitalisation
		{
			// A missing link is a null Value, which casts to null; a value of any other type
			// throws InvalidCastException.
			get { return (PREPARE_DATA_HOSPITALISATION)Fields[pPrepareDataHospitalisation].Value; }
			set { Fields[pPrepareDataHospitalisation].Value = value; }
		}
 		#endregion
 
		// ------------------------------------------------------------- GetInstance
		#region GetInstance
		public static PREPARE_DATA_FLUOROGRAFY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the static BaseObject registry resolves the entity; otherwise
			// the apartment does. Calling with no arguments passes isNew as true.
			if (apartment == null)
				return (PREPARE_DATA_FLUOROGRAFY)BaseObject.GetInstance(_Entity, isNew);
			return (PREPARE_DATA_FLUOROGRAFY)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Chosen for any non-bool key; a bool argument binds to the isNew overload above.
		/// </summary>
		public static PREPARE_DATA_FLUOROGRAFY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PREPARE_DATA_FLUOROGRAFY)BaseObject.GetInstance(_Entity, primaryKey);
			return (PREPARE_DATA_FLUOROGRAFY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
	}
}

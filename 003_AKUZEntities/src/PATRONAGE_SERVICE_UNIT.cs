using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using FIAS.Entities;

namespace AKUZ.Entities
{
#region Entity AKUZ.PATRONAGE_SERVICE_UNIT
	/// <summary>Наименование паспорта объекта:
	/// Состав выездной патронажной службы
	/// </summary>
	[Serializable]
	public partial class PATRONAGE_SERVICE_UNIT : AKUZDataObject
	{
		/// <summary>Указывает на имя логического объекта (Entity)</summary>
		public const string _Entity = "AKUZ.PATRONAGE_SERVICE_UNIT";


		/// <summary>
		/// Конструктор, создает экземпляр класса из полей БД
		/// </summary>
		public PATRONAGE_SERVICE_UNIT()
			: base("AKUZ.PATRONAGE_SERVICE_UNIT")
		{
		}

		/// <summary>
		/// Конструктор, создает экземпляр класса из полей Паспорта объекта
		/// </summary>
		protected PATRONAGE_SERVICE_UNIT(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор, возвращается созданный объект
		/// </summary>
		protected PATRONAGE_SERVICE_UNIT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор, возвращается созданный объект
		/// </summary>
		protected PATRONAGE_SERVICE_UNIT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
}

		/// <summary>
		/// Защищенный конструктор, позволяет задать параметры доступа к объекту
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			// Returns the concrete type, so that objects the framework creates for this entity
			// pass the casts in GetInstance.
			return new PATRONAGE_SERVICE_UNIT(od, apartment, pkValue);
		}

		/// <summary>
		/// Защищенный конструктор, используется для создания экземпляра класса нужного типа
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes DataName on, so the new object carries this object's entity name.
			return new PATRONAGE_SERVICE_UNIT(DataName);
		}


		// INCLUDES FIELDS
		/// <summary>Указывает на атрибут: PatronageServiceUnitID</summary>
		public const string aPatronageServiceUnitID = "PatronageServiceUnitID";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public GuidField PatronageServiceUnitID
		{
			// The constant must equal the attribute name in the object description; the cast
			// throws InvalidCastException if the attribute is not a Guid field.
			get { return (GuidField)Fields[aPatronageServiceUnitID]; }
		}
			// INCLUDES REFERENCES
		/// <summary>Указывает на связь: PalliativeCareRecord</summary>
		public const string pPalliativeCareRecord = "PalliativeCareRecord";
		/// <summary>
		/// Извлекает и обновляет поле-ссылку
		/// </summary>
		public PALLIATIVE_CARE_RECORD PalliativeCareRecord
		{
			// A null field Value gives a null record. A stored object of another type makes the
			// cast throw.
			get { return (PALLIATIVE_CARE_RECORD)Fields[pPalliativeCareRecord].Value; }
			set { Fields[pPalliativeCareRecord].Value = value; }
		}

		/// <summary>Указывает на коллекцию: PatronageServicePostLinks</summary>
		public const string cPatronageServicePostLinks = "PatronageServicePostLinks";

		/// <summary>
		/// Извлекает поле-коллекцию
		/// </summary>
		public ChildList PatronageServicePostLinks
		{
			// There is no setter, so links are added and removed through the returned ChildList
			// itself. Its entries are PATRONAGE_SERVICE_POST_LINK objects, each pointing back here
			// through PatronageServiceUnit.
			get { return (ChildList)Fields[cPatronageServicePostLinks]; }
		}

		/// <summary>
		///  Вовращает экземпляр VCLib.Entities.DataObject
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		public static PATRONAGE_SERVICE_UNIT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment uses the default lookup; otherwise the lookup goes through the
			// apartment given.
			if (apartment == null)
				return (PATRONAGE_SERVICE_UNIT)GetInstance(_Entity, primaryKey);
			else
				return (PATRONAGE_SERVICE_UNIT)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		///  Вовращает экземпляр VCLib.Entities.DataObject
		/// </summary>
		/// <param name="isNew">Создавать ли новый экземпляр или получить существующий из сессии</param>
		public static PATRONAGE_SERVICE_UNIT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no arguments a new unit is requested, because isNew defaults to true.
			if (apartment == null)
				return (PATRONAGE_SERVICE_UNIT)GetInstance(_Entity, isNew);
			else
				return (PATRONAGE_SERVICE_UNIT)apartment.GetInstance(_Entity, isNew);
		}


		#region Description
		/// <summary>
		/// Паспорт объекта: "Состав выездной патронажной службы"
		/// </summary>
		public const string ObjectDescription = "Состав выездной патронажной службы";
		#endregion
	}
#endregion

#region Steps

	partial class PATRONAGE_SERVICE_UNIT
	{
		/// <summary>
		/// Содержит атрибут: PatronageServiceUnitID
		/// </summary>
		public static readonly StepString siaPatronageServiceUnitID =
					new StepString("PatronageServiceUnitID");
		/// <summary>
		/// Содержит связь: PalliativeCareRecord
		/// </summary>
		public static readonly StepString sipPalliativeCareRecord =
					new StepString("PalliativeCareRecord");
		/// <summary>
		/// Контейнер коллекции Связка между патронажной службой и врачём
		/// </summary>
		public static readonly StepString sicPatronageServicePostLinks =
					new StepString("PatronageServicePostLinks");


	}
#endregion
}

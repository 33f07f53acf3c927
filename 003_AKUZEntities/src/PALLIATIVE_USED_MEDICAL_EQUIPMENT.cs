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
#region Entity AKUZ.PALLIATIVE_USED_MEDICAL_EQUIPMENT
	/// <summary>Наименование паспорта объекта:
	/// Медицинское оборудование используемое больным
	/// </summary>
	[Serializable]
	public partial class PALLIATIVE_USED_MEDICAL_EQUIPMENT : AKUZDataObject
	{
		/// <summary>Указывает на имя логического объекта (Entity)</summary>
		public const string _Entity = "AKUZ.PALLIATIVE_USED_MEDICAL_EQUIPMENT";


		/// <summary>
		/// Конструктор, создает экземпляр класса из полей БД
		/// </summary>
		public PALLIATIVE_USED_MEDICAL_EQUIPMENT()
			: base("AKUZ.PALLIATIVE_USED_MEDICAL_EQUIPMENT")
		{
		}

		/// <summary>
		/// Конструктор, создает экземпляр класса из полей Паспорта объекта
		/// </summary>
		protected PALLIATIVE_USED_MEDICAL_EQUIPMENT(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор, возвращается созданный объект
		/// </summary>
		protected PALLIATIVE_USED_MEDICAL_EQUIPMENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор, возвращается созданный объект
		/// </summary>
		protected PALLIATIVE_USED_MEDICAL_EQUIPMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
}

		/// <summary>
		/// Защищенный конструктор, позволяет задать параметры доступа к объекту
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			// Builds this concrete type for the description, apartment and key the base class
			// passes in, so framework-made objects of this entity can be cast to
			// PALLIATIVE_USED_MEDICAL_EQUIPMENT, as both GetInstance methods do.
			return new PALLIATIVE_USED_MEDICAL_EQUIPMENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Защищенный конструктор, используется для создания экземпляра класса нужного типа
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Same as the override above, for the parameterless path; DataName is passed on so the
			// new object is bound to the same entity name as this one.
			return new PALLIATIVE_USED_MEDICAL_EQUIPMENT(DataName);
		}


		// INCLUDES FIELDS
		/// <summary>Указывает на атрибут: PalliativeUsedMedicalEquipmentID</summary>
		public const string aPalliativeUsedMedicalEquipmentID = "PalliativeUsedMedicalEquipmentID";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public GuidField PalliativeUsedMedicalEquipmentID
		{
			// The key string must match the attribute name in the object description; the explicit
			// cast throws InvalidCastException if that attribute is not a Guid field.
			get { return (GuidField)Fields[aPalliativeUsedMedicalEquipmentID]; }
		}


		/// <summary>Указывает на атрибут: Count</summary>
		public const string aCount = "Count";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public IntField Count
		{
			// Count is held as an integer field.
			get { return (IntField)Fields[aCount]; }
		}


		/// <summary>Указывает на атрибут: DateBegin</summary>
		public const string aDateBegin = "DateBegin";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public DateTimeField DateBegin
		{
			get { return (DateTimeField)Fields[aDateBegin]; }
		}


		/// <summary>Указывает на атрибут: DateEnd</summary>
		public const string aDateEnd = "DateEnd";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public DateTimeField DateEnd
		{
			get { return (DateTimeField)Fields[aDateEnd]; }
		}


		/// <summary>Указывает на атрибут: GiveReason</summary>
		public const string aGiveReason = "GiveReason";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public StringField GiveReason
		{
			get { return (StringField)Fields[aGiveReason]; }
		}


		/// <summary>Указывает на атрибут: SampleReason</summary>
		public const string aSampleReason = "SampleReason";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public StringField SampleReason
		{
			get { return (StringField)Fields[aSampleReason]; }
		}


		/// <summary>Указывает на атрибут: DocumentNumber</summary>
		public const string aDocumentNumber = "DocumentNumber";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public StringField DocumentNumber
		{
			get { return (StringField)Fields[aDocumentNumber]; }
		}


		/// <summary>Указывает на атрибут: FIO</summary>
		public const string aFIO = "FIO";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public StringField FIO
		{
			get { return (StringField)Fields[aFIO]; }
		}


		/// <summary>Указывает на атрибут: PhoneNumber</summary>
		public const string aPhoneNumber = "PhoneNumber";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public StringField PhoneNumber
		{
			get { return (StringField)Fields[aPhoneNumber]; }
		}
			// INCLUDES REFERENCES
		/// <summary>Указывает на связь: LpuMedicalEquipment</summary>
		public const string pLpuMedicalEquipment = "LpuMedicalEquipment";
		/// <summary>
		/// Извлекает и обновляет поле-ссылку
		/// </summary>
		public LPU_MEDICAL_EQUIPMENT LpuMedicalEquipment
		{
			// Returns the referenced object rather than the field itself; when the field's Value
			// is null the result is null, because casting null to a class type gives null.
			get { return (LPU_MEDICAL_EQUIPMENT)Fields[pLpuMedicalEquipment].Value; }
			set { Fields[pLpuMedicalEquipment].Value = value; }
		}


		/// <summary>Указывает на связь: PalliativeRegistry</summary>
		public const string pPalliativeRegistry = "PalliativeRegistry";
		/// <summary>
		/// Извлекает и обновляет поле-ссылку
		/// </summary>
		public PALLIATIVE_REGISTRY PalliativeRegistry
		{
			// Same pattern as LpuMedicalEquipment. An object of another type stored in this field
			// makes the cast throw InvalidCastException.
			get { return (PALLIATIVE_REGISTRY)Fields[pPalliativeRegistry].Value; }
			set { Fields[pPalliativeRegistry].Value = value; }
		}

		/// <summary>
		///  Вовращает экземпляр VCLib.Entities.DataObject
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		public static PALLIATIVE_USED_MEDICAL_EQUIPMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment the base class's default lookup is used; with one, the object
			// is obtained through that apartment. A bool argument never reaches this overload,
			// because C# binds it to the exact bool match in the isNew overload instead of object.
			if (apartment == null)
				return (PALLIATIVE_USED_MEDICAL_EQUIPMENT)GetInstance(_Entity, primaryKey);
			else
				return (PALLIATIVE_USED_MEDICAL_EQUIPMENT)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		///  Вовращает экземпляр VCLib.Entities.DataObject
		/// </summary>
		/// <param name="isNew">Создавать ли новый экземпляр или получить существующий из сессии</param>
		public static PALLIATIVE_USED_MEDICAL_EQUIPMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A call with no arguments lands here, since the key overload has no default for
			// primaryKey, and it then asks for a new instance. Passing false asks for an existing
			// one from the session, as the parameter doc says.
			if (apartment == null)
				return (PALLIATIVE_USED_MEDICAL_EQUIPMENT)GetInstance(_Entity, isNew);
			else
				return (PALLIATIVE_USED_MEDICAL_EQUIPMENT)apartment.GetInstance(_Entity, isNew);
		}


		#region Description
		/// <summary>
		/// Паспорт объекта: "Медицинское оборудование используемое больным"
		/// </summary>
		public const string ObjectDescription = "Медицинское оборудование используемое больным";
		#endregion
	}
#endregion

#region Steps

	partial class PALLIATIVE_USED_MEDICAL_EQUIPMENT
	{
		/// <summary>
		/// Содержит атрибут: PalliativeUsedMedicalEquipmentID
		/// </summary>
		public static readonly StepString siaPalliativeUsedMedicalEquipmentID =
					new StepString("PalliativeUsedMedicalEquipmentID");
		/// <summary>
		/// Содержит атрибут: Count
		/// </summary>
		public static readonly StepString siaCount =
					new StepString("Count");
		/// <summary>
		/// Содержит атрибут: DateBegin
		/// </summary>
		public static readonly StepString siaDateBegin =
					new StepString("DateBegin");
		/// <summary>
		/// Содержит атрибут: DateEnd
		/// </summary>
		public static readonly StepString siaDateEnd =
					new StepString("DateEnd");
		/// <summary>
		/// Содержит атрибут: GiveReason
		/// </summary>
		public static readonly StepString siaGiveReason =
					new StepString("GiveReason");
		/// <summary>
		/// Содержит атрибут: SampleReason
		/// </summary>
		public static readonly StepString siaSampleReason =
					new StepString("SampleReason");
		/// <summary>
		/// Содержит атрибут: DocumentNumber
		/// </summary>
		public static readonly StepString siaDocumentNumber =
					new StepString("DocumentNumber");
		/// <summary>
		/// Содержит атрибут: FIO
		/// </summary>
		public static readonly StepString siaFIO =
					new StepString("FIO");
		/// <summary>
		/// Содержит атрибут: PhoneNumber
		/// </summary>
		public static readonly StepString siaPhoneNumber =
					new StepString("PhoneNumber");
		/// <summary>
		/// Содержит связь: LpuMedicalEquipment
		/// </summary>
		public static readonly StepString sipLpuMedicalEquipment =
					new StepString("LpuMedicalEquipment");
		/// <summary>
		/// Содержит связь: PalliativeRegistry
		/// </summary>
		public static readonly StepString sipPalliativeRegistry =
					new StepString("PalliativeRegistry");


	}
#endregion
}

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using VCLib.SDProcessing;
using VCLib.Entities;



namespace AKUZ.Entities
{
	/// <summary>
	/// справочник типов медицинского осмотра
	/// </summary>
	[Serializable]
	public class MEDICAL_EXAMINATION_TYPES : AKUZDataObject
	{
		/// <summary>
		/// These are int constants 0 to 9, each named after its own value. Being const, they are
		/// compiled into the code that uses them, so changing one means rebuilding those callers
		/// too.
		/// </summary>
		public static class _MedicalExaminationType
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
			public const int _9 = 9;
		}
		/// <summary>
		/// Имя поля справочника "MedicalExaminationTypesID".
		/// </summary>
		public const string aMedicalExaminationTypesID = "MedicalExaminationTypesID";
		
		/// <summary>
		/// Имя поля справочника "TypeName".
		/// </summary>
		public const string aTypeName = "TypeName";
		
		/// <summary>
		/// Имя поля справочника "TypeIndex".
		/// </summary>
		public const string aTypeIndex = "TypeIndex";
		
		/// <summary>
		/// Имя поля справочника "Lexem".
		/// </summary>
		public const string aLexem = "Lexem";
		
		/// <summary>
		/// Имя поля справочника "NeedHeaderType".
		/// </summary>
		public const string aNeedHeaderType = "NeedHeaderType";
		
		/// <summary>
		/// Имя поля множественного выбора "MedicalExaminationType".
		/// </summary>
		public const string chMedicalExaminationType = "MedicalExaminationType";
		
		/// <summary>
		/// Имя поля ссылки "LpuMain".
		/// </summary>
		public const string pLpuMain = "LpuMain";
		
		/// <summary>
		/// Краткое описание объекта.
		/// </summary>
		public const string ObjectDescription = "справочник типов медицинского осмотра";
		
		/// <summary>
		/// Идентификатор сущности.
		/// </summary>
		public new const string _Entity = "AKUZ.MEDICAL_EXAMINATION_TYPES";
		
		/// <summary>
		/// Создает новый объект.
		/// </summary>
		public MEDICAL_EXAMINATION_TYPES () : base (_Entity) {}

		/// <summary>
		/// Создает новый объект на основе дескриптора.
		/// </summary>
		protected MEDICAL_EXAMINATION_TYPES (string DataName) : base (DataName) {}

		/// <summary>
		/// Создает экземпляр сущности MEDICAL_EXAMINATION_TYPES.
		/// </summary>		
		/// <param name="od">Дескриптор объекта данных.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		protected MEDICAL_EXAMINATION_TYPES (IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}

		/// <summary>
		/// Десериализация экземпляра класса MEDICAL_EXAMINATION_TYPES.
		/// </summary>
		/// <param name="info">Хранилище сериализованного объекта.</param>
		/// <param name="context">Описывает источник и назначение сериализованного потока, определенного в
		/// <see cref="System.Runtime.Serialization.SerializationInfo"/>.</param>
		protected MEDICAL_EXAMINATION_TYPES (System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base (info, context) {}

		/// <summary>
		/// Возвращает новый объект MEDICAL_EXAMINATION_TYPES.
		/// </summary>
		/// <param name="od">Дескриптор объекта данных.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		/// <returns>Новый объект MEDICAL_EXAMINATION_TYPES.</returns>
		protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAL_EXAMINATION_TYPES (od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает новый объект MEDICAL_EXAMINATION_TYPES.
		/// </summary>
		/// <returns>Новый объект MEDICAL_EXAMINATION_TYPES.</returns>
		protected override BaseObject KernelGetObject ()
		{
			return new MEDICAL_EXAMINATION_TYPES (DataName);
		}
		
		/// <summary>
		/// Первичный ключ.
		/// </summary>
		public GuidField MedicalExaminationTypesID
		{
			get
			{
				return (GuidField) Fields [aMedicalExaminationTypesID];
			}
		}
		
		/// <summary>
		/// Название.
		/// </summary>
		public StringField TypeName
		{
			get
			{
				return (StringField) Fields [aTypeName];
			}
		}
		
		/// <summary>
		/// The cast needs the descriptor to define TypeIndex as an integer field. Otherwise it
		/// throws InvalidCastException on first access.
		/// </summary>
		public IntField TypeIndex
		{
			get
			{
				return (IntField) Fields [aTypeIndex];
			}
		}
		
		public StringField Lexem
		{
			get
			{
				return (StringField) Fields [aLexem];
			}
		}
		
		/// <summary>
		/// Initialize sets this flag to false for every new object, so it starts false rather than
		/// empty.
		/// </summary>
		public BoolField NeedHeaderType
		{
			get
			{
				return (BoolField) Fields [aNeedHeaderType];
			}
		}
		
		/// <summary>
		/// This is a multiple-choice field. It is separate from the nested _MedicalExaminationType
		/// constants, which nothing in this class ties to it.
		/// </summary>
		public ChoiceField MedicalExaminationType
		{
			get
			{
				return (ChoiceField) Fields [chMedicalExaminationType];
			}
		}
		
		/// <summary>
		/// ЛПУ
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get
			{
				// This reads the referenced LPU_MAIN object from the link field. It is null while
				// the link is unset.
				return (LPU_MAIN) Fields [pLpuMain].Value;
			}
			set
			{
				Fields [pLpuMain].Value = value;
			}
		}
		
		/// <summary>
		/// Возвращает экземпляр объекта MEDICAL_EXAMINATION_TYPES.
		/// </summary>
		/// <param name="isNew">Признак нового объекта.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		public new static MEDICAL_EXAMINATION_TYPES GetInstance (bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (MEDICAL_EXAMINATION_TYPES) BaseObject.GetInstance (_Entity, isNew);
			else
				return (MEDICAL_EXAMINATION_TYPES) apartment.GetInstance (_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр объекта MEDICAL_EXAMINATION_TYPES.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		public new static MEDICAL_EXAMINATION_TYPES GetInstance (object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (MEDICAL_EXAMINATION_TYPES) BaseObject.GetInstance (_Entity, primaryKey);
			else
				return (MEDICAL_EXAMINATION_TYPES) apartment.GetInstance (_Entity, primaryKey);
		}
		
		/// <summary>
		/// Устанавливает идентификатор, представления и заполняет основные поля. 
		/// </summary>
		protected override void Initialize()
		{
			// The base setup runs first, so the defaults below overwrite anything it may have put
			// in these two fields.
			base.Initialize();
			NeedHeaderType.Value = false;
			// Each new record is linked to the LPU from the local configuration at the moment it
			// is created. A later change to LocalConfiguration.LpuMain does not update records
			// that already exist.
			LpuMain = LocalConfiguration.LpuMain;
		}
		
		/// <summary>
		/// These step paths repeat the field-name constants above as separate literals. If a field
		/// is renamed, the constant and its StepString must change together, or paths and field
		/// lookups stop matching.
		/// </summary>
		public static readonly StepString
			siaMedicalExaminationTypesID = new StepString ("MedicalExaminationTypesID"),
			siaTypeName = new StepString ("TypeName"),
			siaTypeIndex = new StepString ("TypeIndex"),
			siaLexem = new StepString ("Lexem"),
			siaNeedHeaderType = new StepString ("NeedHeaderType"),
			sichMedicalExaminationType = new StepString ("MedicalExaminationType"),
			sipLpuMain = new StepString ("LpuMain");
	}
}

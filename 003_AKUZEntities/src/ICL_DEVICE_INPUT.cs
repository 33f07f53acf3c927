using System; 
using System.Runtime.Serialization; 
using PriteTra; 
using PriteTra.Common; 
using PriteTra.Description; 
using PriteTra.Expression; 
using PriteTra.Common.Fields; 
using EHR.Entities; 
using STOR.Entities; 
using FIAS.Entities; 
using SELSARIA.Entities; 
using VMP.Entities; 
using PHARM.Entities; 
using OBSC.Entities; 
namespace AKUZ.Entities
{
/// <summary>
/// Информация для взаимодействия с сервисом аппаратуры ICL
/// </summary>
	[Serializable]
	public class ICL_DEVICE_INPUT : AKUZDataObject
	{
		/// <summary>
		/// Имя поля с типом Код строки глобальный идентификатор IclDeviceID.
		///
		/// </summary>
		public const string aIclDeviceID = "IclDeviceID";
		
		/// <summary>
		/// Имя поля с типом Строка фиксированной ширины LastName.
		///
		/// </summary>
		public const string aLastName = "LastName";
		
		/// <summary>
		/// Имя поля с типом Строка фиксированной ширины FirstName.
		///
		/// </summary>
		public const string aFirstName = "FirstName";
		
		/// <summary>
		/// Имя поля с типом Строка фиксированной ширины FatherName.
		///
		/// </summary>
		public const string aFatherName = "FatherName";
		
		/// <summary>
		/// Имя поля с типом Дата/Время Birthday.
		///
		/// </summary>
		public const string aBirthday = "Birthday";
		
		/// <summary>
		/// Имя поля с типом Целое Height.
		///
		/// </summary>
		public const string aHeight = "Height";
		
		/// <summary>
		/// Имя поля с типом Целое Weight.
		///
		/// </summary>
		public const string aWeight = "Weight";
		
		/// <summary>
		/// Имя поля с типом Целое CigarettesAmount.
		///
		/// </summary>
		public const string aCigarettesAmount = "CigarettesAmount";
		
		/// <summary>
		/// Имя поля с типом Строка фиксированной ширины ExamFile.
		///
		/// </summary>
		public const string aExamFile = "ExamFile";
		
		/// <summary>
		/// Имя поля с типом Целое ExamId.
		///
		/// </summary>
		public const string aExamId = "ExamId";
		
		/// <summary>
		/// Имя поля с типом Код строки глобальный идентификатор PatientID.
		///
		/// </summary>
		public const string aPatientID = "PatientID";
		
		/// <summary>
		/// Имя поля с типом Выбор Gender.
		///
		/// 0 - неизвестный
		/// 1 - женский
		/// </summary>
		public const string chGender = "Gender";
		
		/// <summary>
		/// Имя поля с типом Выбор ProcedureCode.
		///
		/// 1 - Продолжить/Продолжить выполнение исследования 
		/// 2 - Закрыть/Завершить и вызвать протокол 
		/// 3 - Прервать/Прервать без обработки 
		/// 5 - Письмо/Перевести исследование в состояние "Протокол, сформированный пользователем"
		/// 4 - Протокол/Сформировать протокол 
		/// 9 - ОК/Подтвердить информацию о пациенте 
		/// 12 - Сигнал готовности/Сигнал о готовности аппаратуры ICL к исследованию
		/// 13 - Анализатор не готов/Аппаратура ICL не готова к исследованию
		/// </summary>
		public const string chProcedureCode = "ProcedureCode";
		
		/// <summary>
		/// Имя свойства IclDeviceResearch (ссылка на ICL_DEVICE_RESEARCH).
		///
		/// Результаты исследования ICL
		/// </summary>
		public const string pIclDeviceResearch = "IclDeviceResearch";
		
		/// <summary>
		/// Имя свойства DiagnosticsResults (ссылка на DIAGNOSTICS_RESULTS).
		///
		/// Результат диагностических исследований
		/// </summary>
		public const string pDiagnosticsResults = "DiagnosticsResults";
		
		/// <summary>
		/// Описание объекта.
		/// 
		/// Информация для взаимодействия с сервисом аппаратуры ICL
		/// </summary>
		public const string ObjectDescription = "Информация для взаимодействия с сервисом аппаратуры ICL";
		
		/// <summary>
		/// Псевдоним сущности системы.
		/// </summary>
		public const string _Entity = "AKUZ.ICL_DEVICE_INPUT";
		
		/// <summary>
		/// Инициализирует новый экземпляр класса ICL_DEVICE_INPUT со значениями полей по умолчанию.
		/// </summary>
		public ICL_DEVICE_INPUT() : base("AKUZ.ICL_DEVICE_INPUT")
		{
		}
		
		/// <summary>
		/// Инициализирует новый экземпляр класса ICL_DEVICE_INPUT для наследников.
		/// </summary>
		/// <param name="DataName">Реальное имя объекта.</param>
		protected ICL_DEVICE_INPUT(string DataName) : base(DataName)
		{
		}
		
		/// <summary>
		/// Инициализирует новый экземпляр класса ICL_DEVICE_INPUT для чтения объекта из БД.
		/// </summary> 
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Сборка-владелец объекта.</param>
		/// <param name="pkValue">Значение первичного ключа.</param>
		protected ICL_DEVICE_INPUT(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Инициализирует новый экземпляр класса ICL_DEVICE_INPUT для клонирования объекта.
		/// </summary>
		/// <param name="info">Информация, необходимая для сериализации объекта.</param>
		/// <param name="context">Описывает источник и назначение данного потока.</param>
		protected ICL_DEVICE_INPUT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Виртуальный метод, создающий экземпляр класса рабочего регистра.
		/// 
		/// Вызывается для чтения записи из БД
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Сборка-владелец объекта.</param>
		/// <param name="pkValue">Значение первичного ключа.</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			// Returns this concrete type, not the base type. A derived class that does not
			// override this again gets ICL_DEVICE_INPUT instances when rows are read.
			return new ICL_DEVICE_INPUT(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Виртуальный метод, создающий экземпляр класса рабочего регистра.
		/// 
		/// Вызывается для создания нового экземпляра класса
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes on the current DataName rather than the fixed alias. An object built through
			// the protected string constructor of a derived class therefore keeps its own name in
			// instances made here.
			return new ICL_DEVICE_INPUT(DataName);
		}
		
		/// <summary>
		/// Получает поле GuidField (Код строки глобальный идентификатор).
		/// </summary>
		public GuidField IclDeviceID
		{
			// Returns the field object, not its value. The direct cast throws InvalidCastException
			// if the field under "IclDeviceID" is of another type.
			get { return (GuidField)Fields[aIclDeviceID]; }
		}
		
		/// <summary>
		/// Получает поле StringField (Строка фиксированной ширины).
		/// </summary>
		public StringField LastName
		{
			// Each accessor finds its field by the matching name constant. Renaming a constant
			// without renaming the stored field breaks both the accessor and the step string that
			// uses it.
			get { return (StringField)Fields[aLastName]; }
		}
		
		/// <summary>
		/// Получает поле StringField (Строка фиксированной ширины).
		/// </summary>
		public StringField FirstName
		{
			get { return (StringField)Fields[aFirstName]; }
		}
		
		/// <summary>
		/// Получает поле StringField (Строка фиксированной ширины).
		/// </summary>
		public StringField FatherName
		{
			get { return (StringField)Fields[aFatherName]; }
		}
		
		/// <summary>
		/// Получает поле DateTimeField (Дата/Время).
		/// </summary>
		public DateTimeField Birthday
		{
			get { return (DateTimeField)Fields[aBirthday]; }
		}
		
		/// <summary>
		/// Получает поле IntField (Целое).
		/// </summary>
		public IntField Height
		{
			// Height, Weight and CigarettesAmount hold whole numbers only. This record has no
			// units field for them.
			get { return (IntField)Fields[aHeight]; }
		}
		
		/// <summary>
		/// Получает поле IntField (Целое).
		/// </summary>
		public IntField Weight
		{
			get { return (IntField)Fields[aWeight]; }
		}
		
		/// <summary>
		/// Получает поле IntField (Целое).
		/// </summary>
		public IntField CigarettesAmount
		{
			get { return (IntField)Fields[aCigarettesAmount]; }
		}
		
		/// <summary>
		/// Получает поле StringField (Строка фиксированной ширины).
		/// </summary>
		public StringField ExamFile
		{
			get { return (StringField)Fields[aExamFile]; }
		}
		
		/// <summary>
		/// Получает поле IntField (Целое).
		/// </summary>
		public IntField ExamId
		{
			get { return (IntField)Fields[aExamId]; }
		}
		
		/// <summary>
		/// Получает поле GuidField (Код строки глобальный идентификатор).
		/// </summary>
		public GuidField PatientID
		{
			get { return (GuidField)Fields[aPatientID]; }
		}
		
		/// <summary>
		/// Получает поле ChoiceField (Выбор).
		/// </summary>
		public ChoiceField Gender
		{
			// Compare values with the _Gender constants. Only 0 and 1 are declared for this field.
			get { return (ChoiceField)Fields[chGender]; }
		}
		
		/// <summary>
		/// Получает поле ChoiceField (Выбор).
		/// </summary>
		public ChoiceField ProcedureCode
		{
			// Only codes 1 to 5, 9, 12 and 13 are declared in _ProcedureCode. The numbering has
			// gaps, so compare with those constants and do not loop over a range.
			get { return (ChoiceField)Fields[chProcedureCode]; }
		}
		
		/// <summary>
		/// Результаты исследования ICL.
		/// </summary>
		public ICL_DEVICE_RESEARCH IclDeviceResearch
		{
			get
			{
				// The reference is read through the field's Value. A Value of any other type makes
				// this cast throw InvalidCastException.
				return (ICL_DEVICE_RESEARCH)Fields[pIclDeviceResearch].Value;
			}
			set
			{
				// Stores the reference exactly as given. This setter does no checking of its own.
				Fields[pIclDeviceResearch].Value = value;
			}
		}
		
		/// <summary>
		/// Результат диагностических исследований.
		/// </summary>
		public DIAGNOSTICS_RESULTS DiagnosticsResults
		{
			get
			{
				// Same rule as IclDeviceResearch: a Value that is not DIAGNOSTICS_RESULTS throws
				// on the cast.
				return (DIAGNOSTICS_RESULTS)Fields[pDiagnosticsResults].Value;
			}
			set
			{
				// Writes straight into the field. This setter does not check the value.
				Fields[pDiagnosticsResults].Value = value;
			}
		}
		
		/// <summary>
		/// Создает экземпляры класса ICL_DEVICE_INPUT со значениями по умолчанию.
		/// </summary>
		/// <param name="isNew">Найти или создать. По умолчанию создать новую запись – true</param>
		/// <param name="apartment">Сборка-владелец объекта.</param>
		/// <returns>Экземпляр типа ICL_DEVICE_INPUT.</returns>
		public static new ICL_DEVICE_INPUT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the inherited static lookup is used. With one, the apartment
			// resolves the entity. Both look the type up by _Entity, so that alias must match the
			// registered entity name.
			if (apartment == null)
				return (ICL_DEVICE_INPUT) GetInstance(_Entity, isNew);
			
			// The cast assumes the alias yields ICL_DEVICE_INPUT. Any other object throws
			// InvalidCastException instead of returning null.
			return (ICL_DEVICE_INPUT) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создает экземпляр класса ICL_DEVICE_INPUT и загружает данные из БД
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа для поиска в БД</param>
		/// <param name="apartment">Сборка-владелец объекта.</param>
		/// <returns>Экземпляр типа ICL_DEVICE_INPUT.</returns>
		public static new ICL_DEVICE_INPUT GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload, not this one. The inner call reaches
			// the inherited (string, Object) lookup only because Object does not convert to
			// Apartment. Keep the signatures distinct, or the call could resolve back to this
			// method.
			if (apartment == null)
				return (ICL_DEVICE_INPUT) GetInstance(_Entity, primaryKey);
			
			// The result is cast the same way as in the other overload. A key that resolves to a
			// different entity type throws here.
			return (ICL_DEVICE_INPUT) apartment.GetInstance(_Entity, primaryKey);
		}
		
///<summary>
///Удобный для применения шаг "Код строки глобальный идентификатор IclDeviceID"
///
///Имя шагов:
///
///ИмяШага_siaIclDeviceID
///
///ИмяШага_siaIclDeviceID{'e1', 'e2', ...}
///
///sia - IclDeviceID	
///
///Код строки глобальный идентификатор IclDeviceID.
///
///</summary>
		public static readonly StepString siaIclDeviceID = new StepString("IclDeviceID");
		
///<summary>
///Удобный для применения шаг "Строка фиксированной ширины LastName"
///
///Имя шагов:
///
///ИмяШага_siaLastName
///
///ИмяШага_siaLastName{'e1', 'e2', ...}
///
///sia - LastName	
///
///
///</summary>
		public static readonly StepString siaLastName = new StepString("LastName");
		
///<summary>
///Удобный для применения шаг "Строка фиксированной ширины FirstName"
///
///Имя шагов:
///
///ИмяШага_siaFirstName
///
///ИмяШага_siaFirstName{'e1', 'e2', ...}
///
///sia - FirstName	
///
///
///</summary>
		public static readonly StepString siaFirstName = new StepString("FirstName");
		
///<summary>
///Удобный для применения шаг "Строка фиксированной ширины FatherName"
///
///Имя шагов:
///
///ИмяШага_siaFatherName
///
///ИмяШага_siaFatherName{'e1', 'e2', ...}
///
///sia - FatherName	
///
///
///</summary>
		public static readonly StepString siaFatherName = new StepString("FatherName");
		
///<summary>
///Удобный для применения шаг "Дата/Время Birthday"
///
///Имя шагов:
///
///ИмяШага_siaBirthday
///
///ИмяШага_siaBirthday{'e1', 'e2', ...}
///
///sia - Birthday	
///
///
///</summary>
		public static readonly StepString siaBirthday = new StepString("Birthday");
		
///<summary>
///Удобный для применения шаг "Целое Height"
///
///Имя шагов:
///
///ИмяШага_siaHeight
///
///ИмяШага_siaHeight{'e1', 'e2', ...}
///
///sia - Height	
///
///
///</summary>
		public static readonly StepString siaHeight = new StepString("Height");
		
///<summary>
///Удобный для применения шаг "Целое Weight"
///
///Имя шагов:
///
///ИмяШага_siaWeight
///
///ИмяШага_siaWeight{'e1', 'e2', ...}
///
///sia - Weight	
///
///
///</summary>
		public static readonly StepString siaWeight = new StepString("Weight");
		
///<summary>
///Удобный для применения шаг "Целое CigarettesAmount"
///
///Имя шагов:
///
///ИмяШага_siaCigarettesAmount
///
///ИмяШага_siaCigarettesAmount{'e1', 'e2', ...}
///
///sia - CigarettesAmount	
///
///
///</summary>
		public static readonly StepString siaCigarettesAmount = new StepString("CigarettesAmount");
		
///<summary>
///Удобный для применения шаг "Строка фиксированной ширины ExamFile"
///
///Имя шагов:
///
///ИмяШага_siaExamFile
///
///ИмяШага_siaExamFile{'e1', 'e2', ...}
///
///sia - ExamFile	
///
///
///</summary>
		public static readonly StepString siaExamFile = new StepString("ExamFile");
		
///<summary>
///Удобный для применения шаг "Целое ExamId"
///
///Имя шагов:
///
///ИмяШага_siaExamId
///
///ИмяШага_siaExamId{'e1', 'e2', ...}
///
///sia - ExamId	
///
///
///</summary>
		public static readonly StepString siaExamId = new StepString("ExamId");
		
///<summary>
///Удобный для применения шаг "Код строки глобальный идентификатор PatientID"
///
///Имя шагов:
///
///ИмяШага_siaPatientID
///
///ИмяШага_siaPatientID{'e1', 'e2', ...}
///
///sia - PatientID	
///
///Код строки глобальный идентификатор PatientID.
///
///</summary>
		public static readonly StepString siaPatientID = new StepString("PatientID");
		
///<summary>
///Удобный для применения шаг "Выбор Gender"
///
///Имя шагов:
///
///ИмяШага_sichGender
///
///ИмяШага_sichGender{'e1', 'e2', ...}
///
///
///</summary>
		public static readonly StepString sichGender = new StepString("Gender");
		
///<summary>
///Удобный для применения шаг "Выбор ProcedureCode"
///
///Имя шагов:
///
///ИмяШага_sichProcedureCode
///
///ИмяШага_sichProcedureCode{'e1', 'e2', ...}
///
///
///</summary>
		public static readonly StepString sichProcedureCode = new StepString("ProcedureCode");
		
///<summary>
///Удобный для применения шаг "Ссылка (ICL_DEVICE_RESEARCH) c именем свойства IclDeviceResearch"
///
///Имя шагов:
///
///ИмяШага_siроIclDeviceResearch
///
///ИмяШага_siроIclDeviceResearch{'e1', 'e2', ...}
///
///Имя свойства - IclDeviceResearch. Тип значения свойства - ICL_DEVICE_RESEARCH.
///
///Результаты исследования ICL.
///
///</summary>
		public static readonly StepString sipIclDeviceResearch = new StepString("IclDeviceResearch");
		
///<summary>
///Удобный для применения шаг "Ссылка (DIAGNOSTICS_RESULTS) c именем свойства DiagnosticsResults"
///
///Имя шагов:
///
///ИмяШага_siроDiagnosticsResults
///
///ИмяШага_siроDiagnosticsResults{'e1', 'e2', ...}
///
///Имя свойства - DiagnosticsResults. Тип значения свойства - DIAGNOSTICS_RESULTS.
///
///Результат диагностических исследований.
///
///</summary>
		public static readonly StepString sipDiagnosticsResults = new StepString("DiagnosticsResults");
		
		/// <summary>
		/// Константы с перечислением возможных значений для поля с типом Выбор
		/// Gender
		/// </summary>
		public static class _Gender
		{
			/// <summary>
			/// неизвестный
			/// </summary>
			public const Int32 _0 = 0;
			
			/// <summary>
			/// женский
			/// </summary>
			public const Int32 _1 = 1;
		}
		/// <summary>
		/// Константы с перечислением возможных значений для поля с типом Выбор
		/// ProcedureCode
		/// </summary>
		public static class _ProcedureCode
		{
			/// <summary>
			/// Продолжить выполнение исследования 
			/// </summary>
			public const Int32 _1 = 1;
			
			/// <summary>
			/// Завершить и вызвать протокол 
			/// </summary>
			public const Int32 _2 = 2;
			
			/// <summary>
			/// Прервать без обработки 
			/// </summary>
			public const Int32 _3 = 3;
			
			/// <summary>
			/// Сформировать протокол 
			/// </summary>
			public const Int32 _4 = 4;
			
			/// <summary>
			/// Перевести исследование в состояние "Протокол, сформированный
			/// пользователем"
			/// </summary>
			public const Int32 _5 = 5;
			
			/// <summary>
			/// Подтвердить информацию о пациенте 
			/// </summary>
			public const Int32 _9 = 9;
			
			/// <summary>
			/// Сигнал о готовности аппаратуры ICL к исследованию
			/// </summary>
			public const Int32 _12 = 12;
			
			/// <summary>
			/// Аппаратура ICL не готова к исследованию
			/// </summary>
			public const Int32 _13 = 13;
		}
	}
}

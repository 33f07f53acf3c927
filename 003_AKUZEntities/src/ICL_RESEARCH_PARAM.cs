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
/// Параметр  исследования ICL
/// </summary>
	[Serializable]
	public class ICL_RESEARCH_PARAM : AKUZDataObject
	{
		/// <summary>
		/// Имя поля с типом Код строки глобальный идентификатор
		/// IclResearchParamID.
		///
		/// </summary>
		public const string aIclResearchParamID = "IclResearchParamID";
		
		/// <summary>
		/// Имя поля с типом Краткий текст ParamName.
		///
		/// </summary>
		public const string aParamName = "ParamName";
		
		/// <summary>
		/// Имя поля с типом Строка фиксированной ширины ParamValue.
		///
		/// Реально получаемое значение параметра
		/// </summary>
		public const string aParamValue = "ParamValue";
		
		/// <summary>
		/// Имя поля с типом Краткий текст ParamUnits.
		///
		/// Единицы измерения параметра
		/// </summary>
		public const string aParamUnits = "ParamUnits";
		
		/// <summary>
		/// Имя свойства IclDeviceResearch (ссылка на ICL_DEVICE_RESEARCH).
		///
		/// Результаты исследования ICL
		/// </summary>
		public const string pIclDeviceResearch = "IclDeviceResearch";
		
		/// <summary>
		/// Описание объекта.
		/// 
		/// Параметр  исследования ICL
		/// </summary>
		public const string ObjectDescription = "Параметр  исследования ICL";
		
		/// <summary>
		/// Псевдоним сущности системы.
		/// </summary>
		public const string _Entity = "AKUZ.ICL_RESEARCH_PARAM";
		
		/// <summary>
		/// Инициализирует новый экземпляр класса ICL_RESEARCH_PARAM со
		/// значениями полей по умолчанию.
		/// </summary>
		public ICL_RESEARCH_PARAM() : base("AKUZ.ICL_RESEARCH_PARAM")
		{
		}
		
		/// <summary>
		/// Инициализирует новый экземпляр класса ICL_RESEARCH_PARAM для
		/// наследников.
		/// </summary>
		/// <param name="DataName">Реальное имя объекта.</param>
		protected ICL_RESEARCH_PARAM(string DataName) : base(DataName)
		{
		}
		
		/// <summary>
		/// Инициализирует новый экземпляр класса ICL_RESEARCH_PARAM для чтения
		/// объекта из БД.
		/// </summary> 
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Сборка-владелец объекта.</param>
		/// <param name="pkValue">Значение первичного ключа.</param>
		protected ICL_RESEARCH_PARAM(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Инициализирует новый экземпляр класса ICL_RESEARCH_PARAM для
		/// клонирования объекта.
		/// </summary>
		/// <param name="info">Информация, необходимая для сериализации объекта.</param>
		/// <param name="context">Описывает источник и назначение данного потока.</param>
		protected ICL_RESEARCH_PARAM(SerializationInfo info, StreamingContext context) : base(info, context)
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
			// Returns this concrete type for rows being read. A derived class must override this
			// again to get its own type.
			return new ICL_RESEARCH_PARAM(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Виртуальный метод, создающий экземпляр класса рабочего регистра.
		/// 
		/// Вызывается для создания нового экземпляра класса
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, so an object created through a derived class's name keeps
			// that name.
			return new ICL_RESEARCH_PARAM(DataName);
		}
		
		/// <summary>
		/// Получает поле GuidField (Код строки глобальный идентификатор).
		/// </summary>
		public GuidField IclResearchParamID
		{
			get { return (GuidField)Fields[aIclResearchParamID]; }
		}
		
		/// <summary>
		/// Получает поле StringField (Краткий текст).
		/// </summary>
		public StringField ParamName
		{
			// Each record holds exactly one name, one value and one unit. A research with several
			// measured values needs one record per value.
			get { return (StringField)Fields[aParamName]; }
		}
		
		/// <summary>
		/// Получает поле StringField (Строка фиксированной ширины).
		/// </summary>
		public StringField ParamValue
		{
			// ParamValue is stored as a fixed-width string, not a number. Parse it before
			// comparing or computing, and read ParamUnits with it, because the units are kept in a
			// separate field.
			get { return (StringField)Fields[aParamValue]; }
		}
		
		/// <summary>
		/// Получает поле StringField (Краткий текст).
		/// </summary>
		public StringField ParamUnits
		{
			get { return (StringField)Fields[aParamUnits]; }
		}
		
		/// <summary>
		/// Результаты исследования ICL.
		/// </summary>
		public ICL_DEVICE_RESEARCH IclDeviceResearch
		{
			get
			{
				// Links this parameter to its research result. A Value of another type makes the
				// cast throw InvalidCastException.
				return (ICL_DEVICE_RESEARCH)Fields[pIclDeviceResearch].Value;
			}
			set
			{
				// The reference is stored as given, with no check in this class.
				Fields[pIclDeviceResearch].Value = value;
			}
		}
		
		/// <summary>
		/// Создает экземпляры класса ICL_RESEARCH_PARAM со значениями по
		/// умолчанию.
		/// </summary>
		/// <param name="isNew">Найти или создать. По умолчанию создать новую запись – true</param>
		/// <param name="apartment">Сборка-владелец объекта.</param>
		/// <returns>Экземпляр типа ICL_RESEARCH_PARAM.</returns>
		public static new ICL_RESEARCH_PARAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The lookup goes by _Entity in both branches: the inherited one without an apartment,
			// the apartment's own with one.
			if (apartment == null)
				return (ICL_RESEARCH_PARAM) GetInstance(_Entity, isNew);
			
			// The cast throws InvalidCastException if the alias yields anything other than
			// ICL_RESEARCH_PARAM.
			return (ICL_RESEARCH_PARAM) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создает экземпляр класса ICL_RESEARCH_PARAM и загружает данные из БД
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа для поиска в БД</param>
		/// <param name="apartment">Сборка-владелец объекта.</param>
		/// <returns>Экземпляр типа ICL_RESEARCH_PARAM.</returns>
		public static new ICL_RESEARCH_PARAM GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// A bool argument resolves to the isNew overload instead of this one. The inner call
			// binds to the inherited lookup only because Object does not convert to Apartment.
			if (apartment == null)
				return (ICL_RESEARCH_PARAM) GetInstance(_Entity, primaryKey);
			
			return (ICL_RESEARCH_PARAM) apartment.GetInstance(_Entity, primaryKey);
		}
		
///<summary>
///Удобный для применения шаг "Код строки глобальный
///идентификатор IclResearchParamID"
///
///Имя шагов:
///
///ИмяШага_siaIclResearchParamID
///
///ИмяШага_siaIclResearchParamID{'e1', 'e2', ...}
///
///sia - IclResearchParamID	
///
///
///</summary>
		public static readonly StepString siaIclResearchParamID = new StepString("IclResearchParamID");
		
///<summary>
///Удобный для применения шаг "Краткий текст ParamName"
///
///Имя шагов:
///
///ИмяШага_siaParamName
///
///ИмяШага_siaParamName{'e1', 'e2', ...}
///
///sia - ParamName	
///
///
///</summary>
		public static readonly StepString siaParamName = new StepString("ParamName");
		
///<summary>
///Удобный для применения шаг "Строка фиксированной ширины ParamValue"
///
///Имя шагов:
///
///ИмяШага_siaParamValue
///
///ИмяШага_siaParamValue{'e1', 'e2', ...}
///
///sia - ParamValue	
///
///Реально получаемое значение параметра
///
///</summary>
		public static readonly StepString siaParamValue = new StepString("ParamValue");
		
///<summary>
///Удобный для применения шаг "Краткий текст ParamUnits"
///
///Имя шагов:
///
///ИмяШага_siaParamUnits
///
///ИмяШага_siaParamUnits{'e1', 'e2', ...}
///
///sia - ParamUnits	
///
///Единицы измерения параметра
///
///</summary>
		public static readonly StepString siaParamUnits = new StepString("ParamUnits");
		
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
	}
}

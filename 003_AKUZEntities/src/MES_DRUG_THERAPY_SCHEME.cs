namespace AKUZ.Entities
{
	using System;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using System.Security.Permissions;

	using PriteTra.Description;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Common.UI;
	using PriteTra.Expression;

		
	/// <summary>
	/// Класс для работы с объектом 'AKUZ.MES_DRUG_THERAPY_SCHEME'. <para/>
	/// Рекомендации по использованию: <para/>
	/// - для получения экземпляра объекта предпочтительнее вызывать статический метод <see cref="GetInstance()">GetInstance</see>, 
	/// так как он позволяет указать контекст выполнения и таким образом гарантирует правильность поведения бизнес-логики объекта (для случая, 
	/// если требуется получить экземпляр объекта, который будет использоваться только для чтения данных заранее вызывайте метод
	/// <see cref="GetInstance(System.Boolean, PriteTra.Common.Apartment)">GetInstance</see> с параметром isNew = false; <para/>
	/// - добавляйте в эти классы необходимую бизнес-логику, но будьте при этом осторожны: в ряде случаев это может файлы объектов при обновлениях.
	/// В случаях, когда есть возможность переопределения бизнес-логики, для вставки своих методов не стоит изменять объект, лучше создать унаследованный
	/// класс на основе этого объекта и использовать методы и свойства уже в нем;
	/// - переопределяйте метод <see cref="BaseObject.BeforeUpdate()">BeforeUpdate</see> для реализации проверки прав на обновление объекта. Вы можете использовать
	/// безопасность, определенную на уровне объекта, используя вызов integraObject.Method.IsAccessible, с ее помощью можно одинаково проверять доступ к объектам и методам (например
	/// CostCentre.Print.IsAccessible).
	/// </summary>				
	[Serializable]
	public class MES_DRUG_THERAPY_SCHEME : AKUZDataObject
	{
		#region Константные значения
		#region aDrugTherapySchemeID
		/// <summary>
		/// Имя свойства для доступа к полю 'DrugTherapySchemeID' данных объекта (Ключ).
		/// </summary>
		public const string aDrugTherapySchemeID = "DrugTherapySchemeID";
		#endregion
		#region aCode
		/// <summary>
		/// Имя свойства для доступа к полю 'Code' данных объекта (Код).
		/// </summary>
		public const string aCode = "Code";
		#endregion
		#region aDateEnd1
		/// <summary>
		/// Имя свойства для доступа к полю 'DateEnd1' данных объекта (Дата закрытия с).
		/// </summary>
		public const string aDateEnd1 = "DateEnd1";
		#endregion
		#region aDateEnd2
		/// <summary>
		/// Имя свойства для доступа к полю 'DateEnd2' данных объекта (Дата закрытия по).
		/// </summary>
		public const string aDateEnd2 = "DateEnd2";
		#endregion
		#region aMnn
		/// <summary>
		/// Имя свойства для доступа к полю 'Mnn' данных объекта (МНН).
		/// </summary>
		public const string aMnn = "Mnn";
		#endregion
		#region aDescr
		/// <summary>
		/// Имя свойства для доступа к полю 'Descr' данных объекта (Описание).
		/// </summary>
		public const string aDescr = "Descr";
		#endregion
		#region aDayCount
		/// <summary>
		/// Имя свойства для доступа к полю 'DayCount' данных объекта (Количество койко-дней).
		/// </summary>
		public const string aDayCount = "DayCount";
		#endregion
		#region aKSG1
		/// <summary>
		/// Имя свойства для доступа к полю 'KSG1' данных объекта (КСГ (группы основных диагнозов I)).
		/// </summary>
		public const string aKSG1 = "KSG1";
		#endregion
		#region aKSG2
		/// <summary>
		/// Имя свойства для доступа к полю 'KSG2' данных объекта (КСГ (группы основных диагнозов II)).
		/// </summary>
		public const string aKSG2 = "KSG2";
		#endregion
		#region aHospCount
		/// <summary>
		/// Имя свойства для доступа к полю 'HospCount' данных объекта (Количество госпитализаций).
		/// </summary>
		public const string aHospCount = "HospCount";
		#endregion
		#region aZHNVLP
		/// <summary>
		/// Имя свойства для доступа к полю 'ZHNVLP' данных объекта (ЖНВЛП).
		/// </summary>
		public const string aZHNVLP = "ZHNVLP";
		#endregion
		#region aNote
		/// <summary>
		/// Имя свойства для доступа к полю 'Note' данных объекта (Примечание).
		/// </summary>
		public const string aNote = "Note";
		#endregion
		#region ObjectDescription
		/// <summary>
		/// Имя объекта "Схема лекарственной терапии".
		/// </summary>
		public const string ObjectDescription = "Схема лекарственной терапии";
		#endregion
		#endregion
		
		#region _Entity - имя объекта в правилах безопасности
		/// <summary>
		/// Имя объекта в правилах безопасности. 
		/// </summary>
		public const string _Entity = "AKUZ.MES_DRUG_THERAPY_SCHEME";
		#endregion
		
		#region PresentationSteps
		#region SIaDrugTherapySchemeID
		/// <summary>
		/// Шаг выражения, соответствующий полю 'DrugTherapySchemeID' данных объекта.
		/// </summary>
		public static readonly StepString siaDrugTherapySchemeID = new StepString(aDrugTherapySchemeID);
		#endregion
		
		#region SIaCode
		/// <summary>
		/// Шаг выражения, соответствующий полю 'Code' данных объекта.
		/// </summary>
		public static readonly StepString siaCode = new StepString(aCode);
		#endregion
		
		#region SIaDateEnd1
		/// <summary>
		/// Шаг выражения, соответствующий полю 'DateEnd1' данных объекта.
		/// </summary>
		public static readonly StepString siaDateEnd1 = new StepString(aDateEnd1);
		#endregion
		
		#region SIaDateEnd2
		/// <summary>
		/// Шаг выражения, соответствующий полю 'DateEnd2' данных объекта.
		/// </summary>
		public static readonly StepString siaDateEnd2 = new StepString(aDateEnd2);
		#endregion
		
		#region SIaMnn
		/// <summary>
		/// Шаг выражения, соответствующий полю 'Mnn' данных объекта.
		/// </summary>
		public static readonly StepString siaMnn = new StepString(aMnn);
		#endregion
		
		#region SIaDescr
		/// <summary>
		/// Шаг выражения, соответствующий полю 'Descr' данных объекта.
		/// </summary>
		public static readonly StepString siaDescr = new StepString(aDescr);
		#endregion
		
		#region SIaDayCount
		/// <summary>
		/// Шаг выражения, соответствующий полю 'DayCount' данных объекта.
		/// </summary>
		public static readonly StepString siaDayCount = new StepString(aDayCount);
		#endregion
		
		#region SIaKSG1
		/// <summary>
		/// Шаг выражения, соответствующий полю 'KSG1' данных объекта.
		/// </summary>
		public static readonly StepString siaKSG1 = new StepString(aKSG1);
		#endregion
		
		#region SIaKSG2
		/// <summary>
		/// Шаг выражения, соответствующий полю 'KSG2' данных объекта.
		/// </summary>
		public static readonly StepString siaKSG2 = new StepString(aKSG2);
		#endregion
		
		#region SIaHospCount
		/// <summary>
		/// Шаг выражения, соответствующий полю 'HospCount' данных объекта.
		/// </summary>
		public static readonly StepString siaHospCount = new StepString(aHospCount);
		#endregion
		
		#region SIaZHNVLP
		/// <summary>
		/// Шаг выражения, соответствующий полю 'ZHNVLP' данных объекта.
		/// </summary>
		public static readonly StepString siaZHNVLP = new StepString(aZHNVLP);
		#endregion
		
		#region SIaNote
		/// <summary>
		/// Шаг выражения, соответствующий полю 'Note' данных объекта.
		/// </summary>
		public static readonly StepString siaNote = new StepString(aNote);
		#endregion
		
		#endregion
		
		#region .ctor
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public MES_DRUG_THERAPY_SCHEME() : base(_Entity) {}

		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MES_DRUG_THERAPY_SCHEME(string DataName) : base(DataName) {}
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MES_DRUG_THERAPY_SCHEME(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue) { }
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MES_DRUG_THERAPY_SCHEME(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region KernelGetObject method
		/// <summary>
		/// Метод используется для создания дочерних объектов по первичному ключу. Метод является шаблонным. 
		/// Вызывайте этот метод для создании объекта, если он наследуется от исходного объекта пакета, в сборке которого
		/// создается объект.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Окружение.</param>
		/// <param name="pkValue">Первичный ключ.</param>
		/// <returns>Бизнес-объект типа MES_DRUG_THERAPY_SCHEME.</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		  // Every scheme loaded by key gets the type returned here. A derived class must override
		  // this again to get its own type back.
		  return new MES_DRUG_THERAPY_SCHEME(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод используется для создания дочерних объектов по умолчанию. Метод является шаблонным. 
		/// Вызывайте этот метод для создании объекта, если он наследуется от исходного объекта пакета, в сборке которого
		/// создается объект.
		/// </summary>  
		/// <returns>Бизнес-объект типа MES_DRUG_THERAPY_SCHEME.</returns>
		protected override BaseObject KernelGetObject()
		{
			// The current DataName is reused so the new object stays bound to the same
			// description. This class has no Initialize override, so it gives a new scheme no
			// field defaults.
			return new MES_DRUG_THERAPY_SCHEME(DataName);
		}
		#endregion
		#region Поля
    #region DrugTherapySchemeID
    /// <summary>
		/// Ключ.
		/// </summary>
		public GuidField DrugTherapySchemeID
		{
			get
			{
				// Key name and field type must match the data description, or the cast fails on
				// first access.
				return (GuidField) Fields[aDrugTherapySchemeID];
			}
		}
		#endregion
		#region Code
    /// <summary>
		/// Код.
		/// </summary>
		public StringField Code
		{
			get
			{
				return (StringField) Fields[aCode];
			}
		}
		#endregion
		#region DateEnd1
    /// <summary>
		/// Дата закрытия с.
		/// </summary>
		public DateTimeField DateEnd1
		{
			get
			{
				// Lower end of the closing-date window, paired with DateEnd2 as its upper end.
				return (DateTimeField) Fields[aDateEnd1];
			}
		}
		#endregion
		#region DateEnd2
    /// <summary>
		/// Дата закрытия по.
		/// </summary>
		public DateTimeField DateEnd2
		{
			get
			{
				// Upper end of the closing-date window. The two dates are separate fields, and
				// this class does not relate them.
				return (DateTimeField) Fields[aDateEnd2];
			}
		}
		#endregion
		#region Mnn
    /// <summary>
		/// МНН.
		/// </summary>
		public StringField Mnn
		{
			get
			{
				return (StringField) Fields[aMnn];
			}
		}
		#endregion
		#region Descr
    /// <summary>
		/// Описание.
		/// </summary>
		public StringField Descr
		{
			get
			{
				return (StringField) Fields[aDescr];
			}
		}
		#endregion
		#region DayCount
    /// <summary>
		/// Количество койко-дней.
		/// </summary>
		public StringField DayCount
		{
			get
			{
				// The day count is held as text. Numeric use needs parsing, and text ordering
				// differs from numeric: "10" sorts before "9".
				return (StringField) Fields[aDayCount];
			}
		}
		#endregion
		#region KSG1
    /// <summary>
		/// КСГ (группы основных диагнозов I).
		/// </summary>
		public StringField KSG1
		{
			get
			{
				// Both group codes are text fields and are read independently of each other.
				return (StringField) Fields[aKSG1];
			}
		}
		#endregion
		#region KSG2
    /// <summary>
		/// КСГ (группы основных диагнозов II).
		/// </summary>
		public StringField KSG2
		{
			get
			{
				return (StringField) Fields[aKSG2];
			}
		}
		#endregion
		#region HospCount
    /// <summary>
		/// Количество госпитализаций.
		/// </summary>
		public StringField HospCount
		{
			get
			{
				// The number of hospitalisations is text too, so the same parsing and ordering
				// rule as DayCount applies.
				return (StringField) Fields[aHospCount];
			}
		}
		#endregion
		#region ZHNVLP
    /// <summary>
		/// ЖНВЛП.
		/// </summary>
		public StringField ZHNVLP
		{
			get
			{
				// ZHNVLP is a text field, not a flag, so a yes/no test depends on how the text is
				// filled in.
				return (StringField) Fields[aZHNVLP];
			}
		}
		#endregion
		#region Note
    /// <summary>
		/// Примечание.
		/// </summary>
		public StringField Note
		{
			get
			{
				return (StringField) Fields[aNote];
			}
		}
		#endregion
    #endregion
    #region Методы
		#region GetInstance
		/// <summary>
		/// Получение экземпляра объекта с первичным ключом по умолчанию (этот ключ указывается в конфигурационном файле). 
		/// Данный метод следует использовать при необходимости явно указать окружение выполнение, т.к. использование прямого вызова 
		/// конструктора требует регистрации бизнес-объекта в окружении выполнения.
		/// </summary>
		/// <returns>Экземпляр типа MES_DRUG_THERAPY_SCHEME</returns>
		public static MES_DRUG_THERAPY_SCHEME GetInstance(bool isNew=true, Apartment apartment = null)
		{
      // A null apartment falls back to the static BaseObject lookup, the default context.
      if (apartment == null)
        return (MES_DRUG_THERAPY_SCHEME)BaseObject.GetInstance(_Entity, isNew);

      // The cast throws InvalidCastException if _Entity resolves to an unrelated type.
      return (MES_DRUG_THERAPY_SCHEME)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получение экземпляра объекта с первичным ключом primaryKey. 
		/// Данный метод следует использовать при необходимости явно указать окружение выполнение, т.к. использование прямого вызова 
		/// конструктора требует регистрации бизнес-объекта в окружении выполнения.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Окружение.</param>
		/// <returns>Экземпляр типа MES_DRUG_THERAPY_SCHEME</returns>
		public static MES_DRUG_THERAPY_SCHEME GetInstance(object primaryKey, Apartment apartment = null)
		{
 		  // The key is passed through as given, so it must be of the type the key field expects.
 		  if (apartment == null)
        return (MES_DRUG_THERAPY_SCHEME)BaseObject.GetInstance(_Entity, primaryKey);

      // Same cast rule as the isNew overload.
      return (MES_DRUG_THERAPY_SCHEME)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#endregion
	}
}

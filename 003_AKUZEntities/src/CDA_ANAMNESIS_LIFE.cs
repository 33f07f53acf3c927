using System;
using System.Linq;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

// Анамнез жизни
namespace AKUZ.Entities
{
	// Класс объекта "Анамнез жизни"
	[Serializable]
	public class CDA_ANAMNESIS_LIFE : AKUZDataObject
	{
		#region Constants
		/// <summary> Анамнез жизни. Данные </summary>
		public const string aAnamnesisLifeText = "AnamnesisLifeText";
		/// <summary> Анамнез жизни. Идентификатор </summary>
		public const string aCdaAnamnesisLifeID = "CdaAnamnesisLifeID";

		// Свойства
		/// <summary> Медицинская карта ребёнка, переданного матери на воспитание </summary>
		public const string pEhrRus4hr8gh5s7j = "EhrRus4hr8gh5s7j";
		/// <summary> Протокол родовой деятельности </summary>
		public const string pBirthHistoryProtocol = "BirthHistoryProtocol";

		// Ссылки
		/// <summary> Анамнез об инфекционных заболеваниях </summary>
		public const string lCdaEpidemAnamnesis = "CdaEpidemAnamnesis";

		/// <summary> Описание объекта </summary>
		public const string ObjectDescription = "Анамнез жизни";
		/// <summary> Имя объекта в базе данных </summary>
		public new const string _Entity = "AKUZ.CDA_ANAMNESIS_LIFE";
		#endregion Constants

		#region Constructors
		#region Конструкторы для создания объекта
		/// <summary> Создает экземпляр объекта
		/// </summary>
		public CDA_ANAMNESIS_LIFE() : base(_Entity) {}

		/// <summary> Создает экземпляр объекта, обращаясь для описания объекта к Kernel
		/// </summary>
		/// <remarks> Вызывается из GetInstance(string DataName) 
		/// </remarks>
		protected CDA_ANAMNESIS_LIFE(string DataName) : base(DataName) {}
		#endregion Конструкторы для создания объекта

		#region Конструкторы для сериализации
		/// <summary> Создает экземпляр объекта, используя заданное описание объекта
		/// </summary>
		/// <param name="od">        Описание объекта </param>
		/// <param name="apartment"> Квартира, в которой создается объект </param>
		/// <param name="pkValue">   Значения полей первичного ключа, разделенные запятыми </param>
		/// <remarks> Вызывается из KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		/// </remarks>
		protected CDA_ANAMNESIS_LIFE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary> Создает экземпляр объекта при десериализации объекта
		/// </summary>
		protected CDA_ANAMNESIS_LIFE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion Конструкторы для сериализации
		#endregion Constructors

		#region Protected Methods
		/// <summary> Создает порожденный класс для данного объекта, используя заданное описание объекта
		/// </summary>
		/// <param name="od">        Описание объекта </param>
		/// <param name="apartment"> Квартира, в которой создается объект </param>
		/// <param name="pkValue">   Значения полей первичного ключа, разделенные запятыми </param>
		/// <returns> Новый экземпляр порожденного объекта
		/// </returns>
		/// <remarks> Вызывается из BaseObject.GetObjects(OQLCommandEnumeratorKernel с_кернелом)
		/// </remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must build this exact class, not a base type. The static GetInstance methods cast
			// their results to CDA_ANAMNESIS_LIFE, and any other type fails that cast with
			// InvalidCastException.
			return new CDA_ANAMNESIS_LIFE(od, apartment, pkValue);
		}

		/// <summary> Создает порожденный класс для данного объекта, используя Kernel для инициализации 
		/// атрибутов объекта, в частности полей 	
		/// </summary>
		/// <returns> Новый экземпляр порожденного объекта
		/// </returns>
		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName rather than _Entity. An instance made under another data name
			// through the protected constructor therefore yields new instances under that same
			// name.
			return new CDA_ANAMNESIS_LIFE(this.DataName);
		}
		#endregion Protected Methods

		#region Public Properties

		#region Текущего класса
		// Атрибуты
		/// <summary> Атрибут "Анамнез жизни. Данные" </summary>
		public StringField AnamnesisLifeText 		{ get { return (StringField) Fields[aAnamnesisLifeText]; } }
		/// <summary> Атрибут "Анамнез жизни. Идентификатор" </summary>
		public GuidField CdaAnamnesisLifeID 		{ get { return (GuidField) Fields[aCdaAnamnesisLifeID]; } }

		// Свойства
		/// <summary> Свойство "Медицинская карта ребёнка, переданного матери на воспитание" </summary>
		public EHR.Entities.EHR_RUS_4HR8GH5S7J EhrRus4hr8gh5s7j {
			// This is a plain reference cast, so null comes back as null. A stored value of any
			// other type throws InvalidCastException instead of yielding null.
			get { return (EHR.Entities.EHR_RUS_4HR8GH5S7J) Fields[pEhrRus4hr8gh5s7j].Value; }
			// The key constant also builds sipEhrRus4hr8gh5s7j, so editing that string changes
			// field access and path expressions together.
			set { Fields[pEhrRus4hr8gh5s7j].Value = value; }
		}
		/// <summary> Свойство "Протокол родовой деятельности" </summary>
		public BIRTH_HISTORY_PROTOCOL BirthHistoryProtocol {
			get { return (BIRTH_HISTORY_PROTOCOL) Fields[pBirthHistoryProtocol].Value; }
			set { Fields[pBirthHistoryProtocol].Value = value; }
		}

		// Ссылки
		/// <summary> Ссылка "Анамнез об инфекционных заболеваниях" </summary>
		public CDA_EPIDEM_ANAMNESIS CdaEpidemAnamnesis 		{
			// Reading an empty link gives null, which is why InternalValidate tests for null
			// before calling Validate on it.
			get { return (CDA_EPIDEM_ANAMNESIS) Fields[lCdaEpidemAnamnesis].Value; }
			// Assigning null takes the link out of nested validation in InternalValidate. In a
			// ValidationContext, however, GetRequiredAttributes still lists the link as required.
			set { Fields[lCdaEpidemAnamnesis].Value = value; }
		}
		#endregion Текущего класса

		#endregion Public Properties

		#region Public Methods
		/// <summary> Создает или получает объект с типом "Анамнез жизни" без первичного ключа
		/// </summary>
		/// <param name="isNew">     Создать новый экземпляр объекта then true,
		///							 else взять этот экземпляр из пула объектов, если он там
		///							 существует, иначе - создать новый
		/// </param>
		/// <param name="apartment"> Квартира, из которой нужно взять ссылку на объект,
		///							 если не задана, то используется главная квартира
		/// </param>
		/// <returns> Объект с типом "Анамнез жизни"
		/// </returns>
		public static CDA_ANAMNESIS_LIFE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to BaseObject.GetInstance, which the parameter comment
			// describes as the main apartment. A call with no arguments binds to this overload,
			// and isNew defaults to true, so the bare call asks for a new instance. A literal true
			// or false also binds here and never to the key overload.
			if (apartment == null) return (CDA_ANAMNESIS_LIFE) BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_ANAMNESIS_LIFE) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary> Создает или получает объект с типом "Анамнез жизни" с первичным ключом primaryKey
		/// </summary>
		/// <param name="primaryKey"> Значение первичного ключа получаемого объекта </param>
		/// <param name="apartment">  Квартира, из которой нужно взять ссылку на объект,
		///							  если не задана, то используется главная квартира
		/// </param>
		/// <returns> Объект с типом "Анамнез жизни" с заданным первичным ключом
		/// </returns>
		public static CDA_ANAMNESIS_LIFE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) binds here and not to the bool overload, because null has no
			// conversion to bool. A bool key must be cast to object to reach this overload.
			if (apartment == null) return (CDA_ANAMNESIS_LIFE) BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_ANAMNESIS_LIFE) apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Получить список путей, указывающих на атрибуты объекта, для которых нужно провести
		/// проверку обязательности
		/// </summary>
		/// <param name="context"> Контекст проверки атрибутов на обязательность </param>
		/// <returns> Список путей </returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Extends the base collection in place, so every base required path stays included.
			var requiredAttributes = base.GetRequiredAttributes(context);

			// Only full validation makes the infection anamnesis link required. Other
			// RequiredAttributeContext kinds get the base list unchanged, and so does a null
			// context, because it fails the is test.
			if (context is PriteTra.ValidationContext)
				requiredAttributes.Add((PriteTra.Expression.Step) CDA_ANAMNESIS_LIFE.silCdaEpidemAnamnesis);

			// Returns the same collection object the base produced, now holding the extra step.
			return requiredAttributes;
		}

		/// <summary> Проверяет ссылки визуализации: 
		///	"Анамнез об инфекционных заболеваниях" с порожденных класов и доменов
		/// </summary>
		/// <param name="context"> Контекст проверки </param>
		/// <returns> Коллекция ошибок </returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors come first, and nested errors are joined onto that same collection
			// rather than into a new one.
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

			// A null link is skipped here and not reported. Its absence is covered only by the
			// required path that GetRequiredAttributes adds for a ValidationContext, and the same
			// context is passed down to the nested object.
			if (this.CdaEpidemAnamnesis != null)
				errors.Join(this.CdaEpidemAnamnesis.Validate(context));

			return errors;
		}

		#endregion

		#region StepsIdentification
		#region относящиеся к этому объекту
		/// <summary> Шаг, относящийся к атрибуту "Анамнез жизни. Данные" </summary>
		public static readonly PriteTra.Expression.StepString siaAnamnesisLifeText = new PriteTra.Expression.StepString(aAnamnesisLifeText);
		/// <summary> Шаг, относящийся к атрибуту "Анамнез жизни. Идентификатор" </summary>
		public static readonly PriteTra.Expression.StepString siaCdaAnamnesisLifeID = new PriteTra.Expression.StepString(aCdaAnamnesisLifeID);

		/// <summary> Шаг, относящийся к свойству "Медицинская карта ребёнка, переданного матери на воспитание" </summary>
		public static readonly PriteTra.Expression.StepString sipEhrRus4hr8gh5s7j = new PriteTra.Expression.StepString(pEhrRus4hr8gh5s7j);
		/// <summary> Шаг, относящийся к свойству "Протокол родовой деятельности" </summary>
		public static readonly PriteTra.Expression.StepString sipBirthHistoryProtocol = new PriteTra.Expression.StepString(pBirthHistoryProtocol);

		/// <summary> Шаг, относящийся к ссылке "Анамнез об инфекционных заболеваниях" </summary>
		public static readonly PriteTra.Expression.StepString silCdaEpidemAnamnesis = new PriteTra.Expression.StepString(lCdaEpidemAnamnesis);
		#endregion относящиеся к этому объекту
		#endregion StepsIdentification
	}
}

using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

// Документ, удостоверяющий полномочия представителя
namespace AKUZ.Entities
{
	// Класс объекта "Документ, удостоверяющий полномочия представителя"
	[Serializable]
	public class CDA_AUTHORITY_DOC_ROUTTODIAG : AKUZDataObject
	{
		#region Constants
		/// <summary> Уникальный идентификатор СДА II уровня документа, удостоверяющего
		///							полномочия представителя </summary>
		public const string aCdaAuthorityDocRouttodiagID = "CdaAuthorityDocRouttodiagID";
		/// <summary> Серия документа </summary>
		public const string aSeries = "Series";
		/// <summary> Номер документа </summary>
		public const string aNumber = "Number";
		/// <summary> Орг. выдавшая документ </summary>
		public const string aIssueOrgName = "IssueOrgName";
		/// <summary> Дата выдачи документа </summary>
		public const string aIssueDate = "IssueDate";

		// Свойства
		/// <summary> Тип документа </summary>
		public const string pIdentityCardTypeId = "IdentityCardTypeId";

		// Ссылки
		/// <summary> Сведения о представителе пациента при направлении на лечение/диагностику </summary>
		public const string pCdaRepresentativeRouttodiag = "CdaRepresentativeRouttodiag";

		/// <summary> Описание объекта </summary>
		public const string ObjectDescription = "Документ, удостоверяющий полномочия представителя";
		/// <summary> Имя объекта в базе данных </summary>
		public new const string _Entity = "AKUZ.CDA_AUTHORITY_DOC_ROUTTODIAG";
		#endregion Constants

		#region Constructors
		#region Конструкторы для создания объекта
		/// <summary> Создает экземпляр объекта
		/// </summary>
		public CDA_AUTHORITY_DOC_ROUTTODIAG() : base(_Entity) {}

		/// <summary> Создает экземпляр объекта, обращаясь для описания объекта к Kernel
		/// </summary>
		/// <remarks> Вызывается из GetInstance(string DataName) 
		/// </remarks>
		protected CDA_AUTHORITY_DOC_ROUTTODIAG(string DataName) : base(DataName) {}
		#endregion Конструкторы для создания объекта

		#region Конструкторы для сериализации
		/// <summary> Создает экземпляр объекта, используя заданное описание объекта
		/// </summary>
		/// <param name="od">        Описание объекта </param>
		/// <param name="apartment"> Квартира, в которой создается объект </param>
		/// <param name="pkValue">   Значения полей первичного ключа, разделенные запятыми </param>
		/// <remarks> Вызывается из KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		/// </remarks>
		protected CDA_AUTHORITY_DOC_ROUTTODIAG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary> Создает экземпляр объекта при десериализации объекта
		/// </summary>
		protected CDA_AUTHORITY_DOC_ROUTTODIAG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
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
			// results to CDA_AUTHORITY_DOC_ROUTTODIAG, and any other type fails that cast with
			// InvalidCastException.
			return new CDA_AUTHORITY_DOC_ROUTTODIAG(od, apartment, pkValue);
		}

		/// <summary> Создает порожденный класс для данного объекта, используя Kernel для инициализации 
		/// атрибутов объекта, в частности полей 	
		/// </summary>
		/// <returns> Новый экземпляр порожденного объекта
		/// </returns>
		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName rather than _Entity. An instance made under another data name
			// through the protected constructor therefore produces new instances under that same
			// name.
			return new CDA_AUTHORITY_DOC_ROUTTODIAG(this.DataName);
		}
		#endregion Protected Methods

		#region Public Properties

		#region Текущего класса
		// Атрибуты
		/// <summary> Атрибут "Уникальный идентификатор СДА II уровня документа, удостоверяющего
		///							полномочия представителя" </summary>
		public GuidField CdaAuthorityDocRouttodiagID { get { return (GuidField) Fields[aCdaAuthorityDocRouttodiagID]; } }
		/// <summary> Атрибут "Серия документа" </summary>
		public StringField Series 		{ get { return (StringField) Fields[aSeries]; } }
		/// <summary> Атрибут "Номер документа" </summary>
		public StringField Number 		{ get { return (StringField) Fields[aNumber]; } }
		/// <summary> Атрибут "Орг. выдавшая документ" </summary>
		public StringField IssueOrgName 		{ get { return (StringField) Fields[aIssueOrgName]; } }
		/// <summary> Атрибут "Дата выдачи документа" </summary>
		public DateTimeField IssueDate 		{ get { return (DateTimeField) Fields[aIssueDate]; } }

		// Свойства
		/// <summary> Свойство "Тип документа" </summary>
		public EHR.Entities.EHR_RUS_4C7NGF83DD IdentityCardTypeId {
			// Despite the Id in its name, the setter takes only an EHR_RUS_4C7NGF83DD object, so
			// callers assign the referenced object and not a key value. On read this is a
			// reference cast: null passes through, and a stored value of another type throws
			// InvalidCastException.
			get { return (EHR.Entities.EHR_RUS_4C7NGF83DD) Fields[pIdentityCardTypeId].Value; }
			// The key constant pIdentityCardTypeId also builds sipIdentityCardTypeId, so field
			// access and path expressions change together if the string is edited.
			set { Fields[pIdentityCardTypeId].Value = value; }
		}

		// Ссылки
		/// <summary> Ссылка "Сведения о представителе пациента при направлении на лечение/диагностику" </summary>
		public CDA_REPRESENTATIVE_ROUTTODIAG CdaRepresentativeRouttodiag 		{
			// Reading an unset link gives null, so callers test for null before following it to
			// the representative.
			get { return (CDA_REPRESENTATIVE_ROUTTODIAG) Fields[pCdaRepresentativeRouttodiag].Value; }
			// This class overrides neither GetRequiredAttributes nor InternalValidate. Series,
			// Number, IssueOrgName, IssueDate and both links therefore get no required-path or
			// format check from this class itself, and an empty series or number is accepted here.
			set { Fields[pCdaRepresentativeRouttodiag].Value = value; }
		}
		#endregion Текущего класса

		#endregion
		#region Public Methods
		/// <summary> Создает или получает объект с типом "Документ, удостоверяющий полномочия представителя" без первичного ключа
		/// </summary>
		/// <param name="isNew">     Создать новый экземпляр объекта then true,
		///							 else взять этот экземпляр из пула объектов, если он там
		///							 существует, иначе - создать новый
		/// </param>
		/// <param name="apartment"> Квартира, из которой нужно взять ссылку на объект,
		///							 если не задана, то используется главная квартира
		/// </param>
		/// <returns> Объект с типом "Документ, удостоверяющий полномочия представителя"
		/// </returns>
		public static CDA_AUTHORITY_DOC_ROUTTODIAG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to BaseObject.GetInstance. A call with no arguments or with
			// a bool literal binds to this overload, and isNew defaults to true, so the bare call
			// asks for a new instance rather than a pooled one.
			if (apartment == null) return (CDA_AUTHORITY_DOC_ROUTTODIAG) BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_AUTHORITY_DOC_ROUTTODIAG) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary> Создает или получает объект с типом "Документ, удостоверяющий полномочия представителя" с первичным ключом primaryKey
		/// </summary>
		/// <param name="primaryKey"> Значение первичного ключа получаемого объекта </param>
		/// <param name="apartment">  Квартира, из которой нужно взять ссылку на объект,
		///							  если не задана, то используется главная квартира
		/// </param>
		/// <returns> Объект с типом "Документ, удостоверяющий полномочия представителя" с заданным первичным ключом
		/// </returns>
		public static CDA_AUTHORITY_DOC_ROUTTODIAG GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null key binds here, since null has no conversion to bool. The result is cast
			// directly, so an object of another type throws instead of giving null.
			if (apartment == null) return (CDA_AUTHORITY_DOC_ROUTTODIAG) BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_AUTHORITY_DOC_ROUTTODIAG) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region StepsIdentification
		#region относящиеся к этому объекту
		/// <summary> Шаг, относящийся к атрибуту "Уникальный идентификатор СДА II уровня документа, удостоверяющего
		///							полномочия представителя" </summary>
		public static readonly PriteTra.Expression.StepString siaCdaAuthorityDocRouttodiagID = new PriteTra.Expression.StepString(aCdaAuthorityDocRouttodiagID);
		/// <summary> Шаг, относящийся к атрибуту "Серия документа" </summary>
		public static readonly PriteTra.Expression.StepString siaSeries = new PriteTra.Expression.StepString(aSeries);
		/// <summary> Шаг, относящийся к атрибуту "Номер документа" </summary>
		public static readonly PriteTra.Expression.StepString siaNumber = new PriteTra.Expression.StepString(aNumber);
		/// <summary> Шаг, относящийся к атрибуту "Орг. выдавшая документ" </summary>
		public static readonly PriteTra.Expression.StepString siaIssueOrgName = new PriteTra.Expression.StepString(aIssueOrgName);
		/// <summary> Шаг, относящийся к атрибуту "Дата выдачи документа" </summary>
		public static readonly PriteTra.Expression.StepString siaIssueDate = new PriteTra.Expression.StepString(aIssueDate);

		/// <summary> Шаг, относящийся к свойству "Тип документа" </summary>
		public static readonly PriteTra.Expression.StepString sipIdentityCardTypeId = new PriteTra.Expression.StepString(pIdentityCardTypeId);

		/// <summary> Шаг, относящийся к ссылке "Сведения о представителе пациента при направлении на лечение/диагностику" </summary>
		public static readonly PriteTra.Expression.StepString sipCdaRepresentativeRouttodiag = new PriteTra.Expression.StepString(pCdaRepresentativeRouttodiag);
		#endregion относящиеся к этому объекту
		#endregion StepsIdentification
	}
}

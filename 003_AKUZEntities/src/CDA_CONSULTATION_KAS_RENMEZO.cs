using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities{
	/// <summary>
	/// Consultation entity with two child collections, service results and diagnoses. Its
	/// validation reaches into those children, but only when they are present.
	/// </summary>
	[Serializable()]
	public class CDA_CONSULTATION_KAS_RENMEZO : AKUZDataObject
	{
		#region Определение имени сущности.
		/// <summary>Поле: Primary Key</summary>
		public const string aCdaConsultationNorviNexID = "CdaConsultationNorviNexID";

		/// <summary>Атрибут: Дата создания</summary>
		public const string aConsultationDateTime = "ConsultationDateTime";

		/// <summary>Атрибут: Результаты осмотра (объективные данные)</summary>
		public const string aObjectively = "Objectively";

		/// <summary>Атрибут: Заключение</summary>
		public const string aConclusion = "Conclusion";

		/// <summary>Атрибут: Количество услуг</summary>
		public const string aServicesCount = "ServicesCount";

		/// <summary>Атрибут: Рекомендации</summary>
		public const string aRecommendations = "Recommendations";

		/// <summary>Поле: Ответственный</summary>
		public const string pPost = "Post";

		/// <summary>Поле: Секция «Резолюция консилиума» в документе «Выписка из протокола консилиума врачей»</summary>
		public const string pCdaSectionResconsNorviNex = "CdaSectionResconsNorviNex";

		/// <summary>Коллекции: Результаты услуг</summary>
		public const string cCdaConsultationServiceNorviNexs = "CdaConsultationServiceNorviNexs";

		/// <summary>Коллекции: Диагнозы консультации</summary>
		public const string cCdaDgnConsultationNorviNexs = "CdaDgnConsultationNorviNexs";

		/// <summary>Описание объекта</summary>
		public const string ObjectDescription = "Консультация";

		/// <summary>Имя сущности</summary>
		public const string _Entity = "AKUZ.CDA_CONSULTATION_KAS_RENMEZO";
		#endregion

		#region Конструкторы.
		/// <summary>Конструктор</summary>
		public CDA_CONSULTATION_KAS_RENMEZO() : 
                base("AKUZ.CDA_CONSULTATION_KAS_RENMEZO"){}
		/// <summary>Конструктор</summary>
		protected CDA_CONSULTATION_KAS_RENMEZO(string DataName) : 
                base(DataName){}
		/// <summary>Конструктор</summary>
		protected CDA_CONSULTATION_KAS_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue){}
		/// <summary>Конструктор</summary>
		protected CDA_CONSULTATION_KAS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context){}
        #endregion

        #region Создание экземпляра
		/// <summary>
        /// Внутренний конструктор получения сущности
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Must create this concrete class, because the GetInstance casts and the
            // child-collection typing both expect CDA_CONSULTATION_KAS_RENMEZO.
            return new CDA_CONSULTATION_KAS_RENMEZO(od, apartment, pkValue);
        }

        /// <summary>
        /// Внутренний конструктор получения сущности
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Carries over this object's DataName, not the literal _Entity string.
            return new CDA_CONSULTATION_KAS_RENMEZO(base.DataName);
        }
        #endregion

        #region Поля
		/// <summary>Поле: Primary Key</summary>
		public GuidField CdaConsultationNorviNexID
		{
			get
			{
				// Read-only key property. The GuidField returned is the same field object held in
				// the store.
				return (GuidField)(base.Fields[aCdaConsultationNorviNexID]);
			}
		}

		/// <summary>Атрибут: Дата создания</summary>
		public PriteTra.Common.Fields.DateTimeField ConsultationDateTime
		{
			get
			{
				// Exposed as a DateTimeField, without a property setter. Whether a value is
				// present is decided by the field, not by this class.
				return (PriteTra.Common.Fields.DateTimeField)(base.Fields[aConsultationDateTime]);
			}
		}

		/// <summary>Атрибут: Результаты осмотра (объективные данные)</summary>
		public PriteTra.Common.Fields.StringField Objectively
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)(base.Fields[aObjectively]);
			}
		}

		/// <summary>Атрибут: Заключение</summary>
		public PriteTra.Common.Fields.StringField Conclusion
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)(base.Fields[aConclusion]);
			}
		}

		/// <summary>Атрибут: Количество услуг</summary>
		public PriteTra.Common.Fields.IntField ServicesCount
		{
			get
			{
				// ServicesCount is a stored attribute. This class does not derive it from
				// CdaConsultationServiceNorviNexs, so it can differ from that collection's Count.
				return (PriteTra.Common.Fields.IntField)(base.Fields[aServicesCount]);
			}
		}

		/// <summary>Атрибут: Рекомендации</summary>
		public PriteTra.Common.Fields.StringField Recommendations
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)(base.Fields[aRecommendations]);
			}
		}

		/// <summary>Поле: Ответственный</summary>
		public POST Post
		{
			get
			{
				// Responsible person link. The getter returns null when no POST is set.
				return (POST)(this.Fields[pPost].Value);
			}
			set
			{
				this.Fields[pPost].Value = value;
			}
		}

		/// <summary>Поле: Секция «Резолюция консилиума» в документе «Выписка из протокола консилиума врачей»</summary>
		public CDA_SECTION_RESCONS_KAS_RENMEZO CdaSectionResconsNorviNex
		{
			get
			{
				// Back-link to the consilium resolution section that owns this consultation. It is
				// null if the consultation is not attached to one.
				return (CDA_SECTION_RESCONS_KAS_RENMEZO)(this.Fields[pCdaSectionResconsNorviNex].Value);
			}
			set
			{
				this.Fields[pCdaSectionResconsNorviNex].Value = value;
			}
		}

		/// <summary>Коллекции: Результаты услуг</summary>
		public PriteTra.Common.Collections.ChildList CdaConsultationServiceNorviNexs
		{
			get
			{
				// The collection is taken from the field store, not created here. It is the live
				// list, so adding to it changes this object's children.
				return (ChildList)base.Fields[cCdaConsultationServiceNorviNexs];
			}
		}

		/// <summary>Коллекции: Диагнозы консультации</summary>
		public PriteTra.Common.Collections.ChildList CdaDgnConsultationNorviNexs
		{
			get
			{
				return (ChildList)base.Fields[cCdaDgnConsultationNorviNexs];
			}
		}
		#endregion

		#region Прочее.
		#region GetInstance.
		/// <summary>Получить экземпляр класса</summary>
		/// <param name="isNew">True - если объект создаётся впервые, False - если объект загружается</param>
		/// <param name="apartment">Кеширующий экземпляр</param>
		public static CDA_CONSULTATION_KAS_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment the global BaseObject cache is used. Two calls with different
			// apartments go through different instances.
			if(apartment == null)
				return (CDA_CONSULTATION_KAS_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_CONSULTATION_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получить экземпляр класса</summary>
		/// <param name="primaryKey">Ключ кеширования</param>
		/// <param name="apartment">Кеширующий экземпляр</param>
		public static CDA_CONSULTATION_KAS_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Primary-key lookup. The object is cast to this class, so the key must belong to this
			// entity.
			if(apartment == null)
				return (CDA_CONSULTATION_KAS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_CONSULTATION_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region GetRequiredAttributes
		/// <summary>
		/// Необходимо проверить на обязательность атрибутов
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Starts from the base set of required paths and only extends it. Nothing the base
			// requires is removed.
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);

			// The child requirements are added only for validation contexts, such as
			// CdaConsultationProtocolRenmezoContext. Other RequiredAttributeContext kinds get only
			// the base paths.
			if(context is PriteTra.ValidationContext)
			{
				// The service entity's required attributes are nested under the services
				// collection path, so they apply to each child item. Diagnoses get no such entry
				// here and are covered only by the Validate call in InternalValidate.
				result.GetCollection(sicCdaConsultationServiceNorviNexs).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_CONSULTATION_SERVICE_KAS_RENMEZO", context));
			}

			return result;
		}
		#endregion

		#region InternalValidate
		/// <summary>
		/// Проверка обязательных полей
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Each collection is validated only when it has at least one item. An empty list adds
			// no errors, so a consultation with no services or diagnoses passes this step. Errors
			// from both collections accumulate in the same result.
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

			//Проверить коллекцию: Результаты услуг
			if(CdaConsultationServiceNorviNexs.Count > 0)
				base.Validate(context, sicCdaConsultationServiceNorviNexs, result);

			//Проверить коллекцию: Диагнозы консультации
			if(CdaDgnConsultationNorviNexs.Count > 0)
				base.Validate(context, sicCdaDgnConsultationNorviNexs, result);

			return result;
		}
		#endregion

		#region StepString
		/// <summary>Поле: Primary Key</summary>
		public static readonly PriteTra.Expression.StepString siaCdaConsultationNorviNexID = 
			new PriteTra.Expression.StepString(aCdaConsultationNorviNexID);
		/// <summary>Атрибут: Дата создания</summary>
		public static readonly PriteTra.Expression.StepString siaConsultationDateTime = 
			new PriteTra.Expression.StepString(aConsultationDateTime);
		/// <summary>Атрибут: Результаты осмотра (объективные данные)</summary>
		public static readonly PriteTra.Expression.StepString siaObjectively = 
			new PriteTra.Expression.StepString(aObjectively);
		/// <summary>Атрибут: Заключение</summary>
		public static readonly PriteTra.Expression.StepString siaConclusion = 
			new PriteTra.Expression.StepString(aConclusion);
		/// <summary>Атрибут: Количество услуг</summary>
		public static readonly PriteTra.Expression.StepString siaServicesCount = 
			new PriteTra.Expression.StepString(aServicesCount);
		/// <summary>Атрибут: Рекомендации</summary>
		public static readonly PriteTra.Expression.StepString siaRecommendations = 
			new PriteTra.Expression.StepString(aRecommendations);
		/// <summary>Поле: Ответственный</summary>
		public static readonly PriteTra.Expression.StepString sipPost = 
			new PriteTra.Expression.StepString(pPost);
		/// <summary>Поле: Секция «Резолюция консилиума» в документе «Выписка из протокола консилиума врачей»</summary>
		public static readonly PriteTra.Expression.StepString sipCdaSectionResconsNorviNex = 
			new PriteTra.Expression.StepString(pCdaSectionResconsNorviNex);
		/// <summary>Коллекция: Результаты услуг</summary>
		public static readonly PriteTra.Expression.StepString sicCdaConsultationServiceNorviNexs = 
			new PriteTra.Expression.StepString(cCdaConsultationServiceNorviNexs);
		/// <summary>Коллекция: Диагнозы консультации</summary>
		public static readonly PriteTra.Expression.StepString sicCdaDgnConsultationNorviNexs = 
			new PriteTra.Expression.StepString(cCdaDgnConsultationNorviNexs);
		#endregion
		#endregion
	}
}

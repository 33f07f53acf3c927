using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Attributes;

namespace AKUZ.Entities
{
	/// <summary>
	///  Кодирование операции в формате CDA
	/// </summary>
	[Serializable]
	public class CDA_OPERATION: AKUZDataObject
	{
		#region Имена атрибутов
		/// <summary>
		/// These names key this.Fields and seed the StepStrings below. Prefix a marks plain fields,
		/// p marks references read through .Value, and c marks child collections cast to ChildList,
		/// so renaming one breaks both lookups.
		/// </summary>
		public const string aCdaOperationID = "CdaOperationID";
		public const string aOperationDate = "OperationDate";
		public const string aStentCount = "StentCount";
		public const string aImplantedPacemakerType = "ImplantedPacemakerType";
		public const string pMedicalService = "MedicalService";
		public const string pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm";
		public const string pCdaSectionOperation = "CdaSectionOperation";
		public const string pEhrRus9pdrcq63tv = "EhrRus9pdrcq63tv";
		public const string pCdaSectionOperationNewborn = "CdaSectionOperationNewborn";
		public const string cCdaOperationPostss = "CdaOperationPostss";
		public const string cCdaOperationEquipments = "CdaOperationEquipments";
		public const string cCdaOperationExtensions = "CdaOperationExtensions";
		public const string cOperationOnmkoksRvu1atm49nLinks = "OperationOnmkoksRvu1atm49nLinks";
		public const string cOperationOnmkoksStr473Links = "OperationOnmkoksStr473Links";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Кодирование операции в формате CDA";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_OPERATION";
		#endregion
		#region Конструкторы
		/// <summary>
		/// Passes the same entity name as _Entity. Instances built here and through GetInstance
		/// therefore describe the same entity.
		/// </summary>
		public 
		CDA_OPERATION():
		base("AKUZ.CDA_OPERATION")
		{
		}

		/// <summary>
		/// Конструктор для фабрик команд
		/// </summary>
		/// <param name="DataName">Имя раздела данных</param>
		protected
		CDA_OPERATION(string DataName):
		base(DataName)
		{
		}
		

		/// <summary>
		/// Конструктор для объектов, создаруемых для условий работы WEB-клиента и ASP-прикладного сервера
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Раздел данных</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected
		CDA_OPERATION(
			PriteTra.Description.IObjectDescription od, 
			Apartment apartment, 
			object pkValue):
		base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		/// <param name="info">Данные о сериализованном объекте</param>
		/// <param name="context">Контекст потоковой передачи</param>
		protected 
		CDA_OPERATION(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context): 
		base(info, context)
		{
		}

		/// <summary>
		/// The framework creates new instances through this override, so they come out as
		/// CDA_OPERATION. A subclass that does not override both overloads gets instances of this
		/// class instead.
		/// </summary>
		protected override BaseObject
		KernelGetObject(
			PriteTra.Description.IObjectDescription od,
			Apartment apartment, 
			object pkValue)
		{
			return new CDA_OPERATION(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject
		KernelGetObject()
		{
			// Carries over this instance's DataName, so the copy stays in the same data section.
			return new CDA_OPERATION(this.DataName);
		}

		
		#endregion
		#region Поля
		
		/// <summary>
		/// Идентификатор сегмента CDA
		/// </summary>
		public GuidField CdaOperationID
		{
			get
			{
				return (GuidField)this.Fields[aCdaOperationID];
			}
		}

		/// <summary>
		/// Дата проведения [operationDateTime]
		/// </summary>
		public DateTimeField OperationDate
		{
			get
			{
				return (DateTimeField)this.Fields[aOperationDate];
			}
		}

		/// <summary>
		/// Количество установленных стентов [performer/assignedEntity/assignedPerson/code:statement location="1.1.1.3"]
		/// </summary>
		public IntField StentCount
		{
			get
			{
				return (IntField)this.Fields[aStentCount];
			}
		}

		/// <summary>
		/// Имплантированный кардиостимулятор [performer/assignedEntity/assignedPerson/code:statement location="1.1.1.3.3"]
		/// </summary>
		public StringField ImplantedPacemakerType
		{
			get
			{
				return (StringField)this.Fields[aImplantedPacemakerType];
			}
		}

		/// <summary>
		/// Вид оказанной медицинской помощи
		/// </summary>
		public MEDICAL_SERVICE MedicalService
		{
			get
			{
				// A null reference comes back as null. A value of another entity type fails the
				// cast here instead of reaching the caller.
				return (MEDICAL_SERVICE)this.Fields[pMedicalService].Value;
			}
			set
			{
				this.Fields[pMedicalService].Value = value;
			}
		}

		/// <summary>
		/// Внешний справочник «Порядок оказания медицинской помощи (V32)» (1.2.643.5.1.13.13.11.1065) [statement location="1.1.9.1"]
		/// </summary>
		public global::EHR.Entities.EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm
		{
			get
			{
				return (global::EHR.Entities.EHR_RUS_EC7L1A1ICM)this.Fields[pEhrRusEc7l1a1icm].Value;
			}
			set
			{
				this.Fields[pEhrRusEc7l1a1icm].Value = value;
			}
		}

		/// <summary>
		/// Сегмент CDA (РАЗДЕЛ 3: Service mediа) [документ]
		/// </summary>
		public CDA_SECTION_OPERATION CdaSectionOperation
		{
			get
			{
				return (CDA_SECTION_OPERATION)this.Fields[pCdaSectionOperation].Value;
			}
			set
			{
				this.Fields[pCdaSectionOperation].Value = value;
			}
		}

		/// <summary>
		/// Федеральный справочник результативности операции (V144) (1.2.643.5.1.13.13.11.1479) [entryRelationship/observation/value]
		/// </summary>
		public global::EHR.Entities.EHR_RUS_9PDRCQ63TV EhrRus9pdrcq63tv
		{
			get
			{
				return (global::EHR.Entities.EHR_RUS_9PDRCQ63TV)this.Fields[pEhrRus9pdrcq63tv].Value;
			}
			set
			{
				this.Fields[pEhrRus9pdrcq63tv].Value = value;
			}
		}

		/// <summary>
		/// Сегмент CDA (РАЗДЕЛ 3: Service mediа) [документ]
		/// </summary>
		public CDA_SECTION_OPERATION_NEWBORN CdaSectionOperationNewborn
		{
			get
			{
				return (CDA_SECTION_OPERATION_NEWBORN)this.Fields[pCdaSectionOperationNewborn].Value;
			}
			set
			{
				this.Fields[pCdaSectionOperationNewborn].Value = value;
			}
		}

		/// <summary>
		/// Дочерний коллекция для CDA_OPERATION_POSTS: Медицинский, фармацевтический персонал, осуществивший вмешательство[Характеристика события]
		/// </summary>
		public ChildList CdaOperationPostss
		{
			get
			{
				return (ChildList)this.Fields[cCdaOperationPostss];
			}
		}

		/// <summary>
		/// Дочерний коллекция для CDA_OPERATION_EQUIPMENT: Оборудование, использованное при операции[Материалы (устройство), использованные при событии]
		/// </summary>
		public ChildList CdaOperationEquipments
		{
			get
			{
				return (ChildList)this.Fields[cCdaOperationEquipments];
			}
		}

		/// <summary>
		/// Дочерний коллекция для CDA_OPERATION_EXTENSION: Расширение операции[Уточнение события]
		/// </summary>
		public ChildList CdaOperationExtensions
		{
			get
			{
				return (ChildList)this.Fields[cCdaOperationExtensions];
			}
		}

		/// <summary>
		/// Дочерний коллекция для OPERATION_ONMKOKS_RVU1ATM49N_LINK: ОНМКОКС (МКБ-9-CM+МЭС+Услуги)[Процедура события]
		/// </summary>
		public ChildList OperationOnmkoksRvu1atm49nLinks
		{
			get
			{
				return (ChildList)this.Fields[cOperationOnmkoksRvu1atm49nLinks];
			}
		}

		/// <summary>
		/// Дочерний коллекция для OPERATION_ONMKOKS_STR473_LINK: Уточнение операции по ОНМКОКС (МКБ-10-AM+МЭС+Услуги)[Уточнение процедуры]
		/// </summary>
		public ChildList OperationOnmkoksStr473Links
		{
			get
			{
				return (ChildList)this.Fields[cOperationOnmkoksStr473Links];
			}
		}

		#endregion

		/// <summary>
		/// Создать экземпляр для записи
		/// </summary>
		/// <param name="apartment">Раздел данных</param>
		/// <param name="isNew">Режим создания экземпляра</param>
		public static CDA_OPERATION
		GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the instance comes from the default section. Otherwise it is
			// created inside the given apartment.
			if (apartment == null)
			{
				return (CDA_OPERATION)GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_OPERATION)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Создать экземпляр для чтения
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Раздел данных</param>
		public static CDA_OPERATION
		GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same apartment rule as the creating overload, but it loads by primary key.
			if (apartment == null)
			{
				return (CDA_OPERATION)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_OPERATION)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// Получение списка атрибутов, значения которых необходимы для сериализации
		/// </summary>
		/// <param name="context">Контекст определения списка атрибутов</param>
        public override PriteTra.Expression.PathsCollection
		GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
            PriteTra.Expression.PathsCollection ret = base.GetRequiredAttributes(context);

			// Child collections are added only for a ValidationContext, including
			// MaternityEpicrisisValidationContext. Other contexts receive the base set, so
			// InternalValidate would see unloaded children there.
			if (context is global::PriteTra.ValidationContext)
			{
				// Each entity name must equal the child's _Entity string, or that child's required
				// attributes are not requested.
				ret.GetCollection(sicCdaOperationPostss).Add(GetRequiredAttributes("AKUZ.CDA_OPERATION_POSTS", context));
				ret.GetCollection(sicCdaOperationEquipments).Add(GetRequiredAttributes("AKUZ.CDA_OPERATION_EQUIPMENT", context));
				ret.GetCollection(sicCdaOperationExtensions).Add(GetRequiredAttributes("AKUZ.CDA_OPERATION_EXTENSION", context));
				ret.GetCollection(sicOperationOnmkoksRvu1atm49nLinks).Add(GetRequiredAttributes("AKUZ.OPERATION_ONMKOKS_RVU1ATM49N_LINK", context));
				ret.GetCollection(sicOperationOnmkoksStr473Links).Add(GetRequiredAttributes("AKUZ.OPERATION_ONMKOKS_STR473_LINK", context));
			}

			return ret;
		}

		/// <summary>
		/// Проверка полноты данных
		/// </summary>
		/// <param name="context">Контекст выполнения проверки</param>
		protected override PriteTra.Common.ValidateErrorsCollection
		InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection ret = base.InternalValidate(context);

			// Children are checked only after this record passes its own checks. If the base
			// reports errors, no child error is added.
			if (ret.Count == 0)
			{
				// An empty collection is skipped, so an operation with no staff, equipment or
				// links passes this stage.
				if (this.CdaOperationPostss.Count > 0) 
				{	
					// Staff go through PostValidation rather than the generic Validate used for
					// the other collections.
					PostValidation(ret);
				}
				if (this.CdaOperationEquipments.Count > 0) 
				{	
					this.Validate(context, sicCdaOperationEquipments, ret);
				}
                if (this.CdaOperationExtensions.Count > 0)
                {
                    this.Validate(context, sicCdaOperationExtensions, ret);
                }
                if (this.OperationOnmkoksRvu1atm49nLinks.Count > 0)
                {
                    this.Validate(context, sicOperationOnmkoksRvu1atm49nLinks, ret);
                }
                if (this.OperationOnmkoksStr473Links.Count > 0)
                {
                    this.Validate(context, sicOperationOnmkoksStr473Links, ret);
                }
			}
			return ret;
		}

		/// <summary>
		/// Проверка заполнения справочников у персонала, осуществившего вмешательство
		/// </summary>
		/// <param name="vec">Коллекция ошибок проверки</param>
		private void
		PostValidation(PriteTra.Common.ValidateErrorsCollection vec)
		{
			// Every failure returns at once. Only one message is reported per call, and staff
			// after the first failing one are not checked.
			foreach (CDA_OPERATION_POSTS operationPost in this.CdaOperationPostss)
			{
				POST post = operationPost.Post;
				if (post == null)
				{
					// All staff messages share the sicCdaOperationPostss key, so each names the
					// worker instead of the row.
					vec[this, sicCdaOperationPostss] = "Должность: Обязательное поле";
					return;
				}

				// The references read by the checks below are listed here so they arrive with the
				// fetch. Two of them also bring their id and name.
				PathsCollection fetchAttributes = new PathsCollection();
				fetchAttributes.Add(new Path(new ILexem[] { POST.sipEhrRusCncm76clke, global::EHR.Entities.EHR_RUS_CNCM76CLKE.siaIdEHR }));
				fetchAttributes.Add(new Path(new ILexem[] { POST.sipEhrRusCncm76clke, global::EHR.Entities.EHR_RUS_CNCM76CLKE.siaNameEHR }));
				fetchAttributes.Add(new Path(POST.sipEhrRus7pjsam6gjm));
				// The nomenclature reference is reached through the post type, with the first step
				// taken from RESOURCE.
				fetchAttributes.Add(new Path(new ILexem[] { RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, global::EHR.Entities.EHR_RUS_MDP365.siaIdEHR }));
				fetchAttributes.Add(new Path(new ILexem[] { RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, global::EHR.Entities.EHR_RUS_MDP365.siaNameEHR }));
				post.FetchAttributes = fetchAttributes;
				operationPost.Post.Fetch(false);

				// The order of these checks decides which message the user sees when several
				// reference books are empty: position, then nomenclature, then consultation type.
				if (operationPost.Post.EhrRus7pjsam6gjm == null)
				{
					vec[this, sicCdaOperationPostss] = string.Format("Не заполнен справочник \"Должности работников организации мед. и фармац. профиля\" у {0}", operationPost.Post.Worker.FIO.Value);
					return;
				}
				if (operationPost.Post.PostType.EhrRusMdp365 == null)
				{
					vec[this, sicCdaOperationPostss] = string.Format("Не заполнен справочник \"Номенклатура должностей мед. работников и фарм. работников\" у {0}", operationPost.Post.Worker.FIO.Value);
					return;
				}
				if (operationPost.Post.EhrRusCncm76clke == null)
				{
					vec[this, sicCdaOperationPostss] = string.Format("Не заполнен справочник \"Типы консультаций\" у {0}", operationPost.Post.Worker.FIO.Value);
					return;
				}
			}
		}

		/// <summary>
		/// Аннотации разделов документа ЭМД
		/// </summary>
        public static readonly StepString siaCdaOperationID = new StepString(aCdaOperationID);
        /// <summary>
        /// sia steps address plain attributes, sip steps references and sic steps child
        /// collections. They are built from the name constants above.
        /// </summary>
        public static readonly StepString siaOperationDate = new StepString(aOperationDate);
        public static readonly StepString siaStentCount = new StepString(aStentCount);
        public static readonly StepString siaImplantedPacemakerType = new StepString(aImplantedPacemakerType);
        public static readonly StepString sipMedicalService = new StepString(pMedicalService);
        public static readonly StepString sipEhrRusEc7l1a1icm = new StepString(pEhrRusEc7l1a1icm);
        /// <summary>Сегмент CDA (РАЗДЕЛ 3: Service mediа) [документ]</summary>
        public static readonly StepString sipCdaSectionOperation = new StepString(pCdaSectionOperation);
        public static readonly StepString sipEhrRus9pdrcq63tv = new StepString(pEhrRus9pdrcq63tv);
        /// <summary>Сегмент CDA (РАЗДЕЛ 3: Service mediа) [документ]</summary>
        public static readonly StepString sipCdaSectionOperationNewborn = new StepString(pCdaSectionOperationNewborn);
        /// <summary>Медицинский, фармацевтический персонал, осуществивший вмешательство[Характеристика события]</summary>
        public static readonly StepString sicCdaOperationPostss = new StepString(cCdaOperationPostss);
        /// <summary>Оборудование, использованное при операции[Материалы (устройство), использованные при событии]</summary>
        public static readonly StepString sicCdaOperationEquipments = new StepString(cCdaOperationEquipments);
        /// <summary>Расширение операции[Уточнение события]</summary>
        public static readonly StepString sicCdaOperationExtensions = new StepString(cCdaOperationExtensions);
        /// <summary>ОНМКОКС (МКБ-9-CM+МЭС+Услуги)[Процедура события]</summary>
        public static readonly StepString sicOperationOnmkoksRvu1atm49nLinks = new StepString(cOperationOnmkoksRvu1atm49nLinks);
        /// <summary>Уточнение операции по ОНМКОКС (МКБ-10-AM+МЭС+Услуги)[Уточнение процедуры]</summary>
        public static readonly StepString sicOperationOnmkoksStr473Links = new StepString(cOperationOnmkoksStr473Links);

	}
}

using System;
using System.Runtime.Serialization;
using System.Data.SqlTypes;

using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.Security.Cryptography;
using PHARM.Entities;
using FIAS.Entities;
using STOR.Entities;
using EHR.Entities;
using VMP.Entities;
using SELSARIA.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Документ (шифер)
	/// </summary>
	[Serializable]
	public class CDA_CONSULTATION_LINKDOCS : AKUZDataObject
	{
		
		#region Описание полей

		/// <summary>
		/// These are field keys. Constants with the a prefix name plain attributes, p names parent
		/// links and c names child lists, and the sia, sip and sic step strings below are built
		/// from them. Each string is the key looked up in Fields, so changing one changes which
		/// stored field the property reads.
		/// </summary>
		public const string aCdaConsultationLinkdocsID = "CdaConsultationLinkdocsID";
		public const string aDocDescription = "DocDescription";
		public const string aDocIssueDate = "DocIssueDate";
		public const string aPlannedHospitalizationDate = "PlannedHospitalizationDate";
		public const string aDocumentLink = "DocumentLink";

		public const string aDocumentLinkExtension = "DocumentLinkExtension";

		public const string aDocNumber = "DocNumber";

		public const string pCdaSectionConsultationLinkdocs = "CdaSectionConsultationLinkdocs";
		public const string pEhrRusSlm365 = "EhrRusSlm365";

		public const string cCdaConsultationLinkdocsDgns = "CdaConsultationLinkdocsDgns";

		
		#endregion //Описание полей

		public const string ObjectDescription = "Документ";

		/// <summary>
		/// Entity name handed to the base constructor and to both GetInstance factories.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_CONSULTATION_LINKDOCS";

		// конструкторы

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CDA_CONSULTATION_LINKDOCS () : base(_Entity) 
		{
			// empty
		}

		/// <summary>
		/// Used by KernelGetObject() to build a new instance carrying the same DataName.
		/// </summary>
		protected CDA_CONSULTATION_LINKDOCS(string DataName) : base(DataName) {}

		/// <summary>
		/// Used by the KernelGetObject overload that builds an instance for a given description,
		/// apartment and primary key.
		/// </summary>
		protected CDA_CONSULTATION_LINKDOCS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Deserialization constructor, so the [Serializable] type can be restored from
		/// SerializationInfo.
		/// </summary>
		protected CDA_CONSULTATION_LINKDOCS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Returns this concrete class, so instances built through the base class expose the typed
		/// properties below.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject (PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			return new CDA_CONSULTATION_LINKDOCS(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			return new CDA_CONSULTATION_LINKDOCS(DataName);
		}

		
		#region Поля

		/// <summary>
		/// Идентификатор прикрепленного документа(шифер)
		/// </summary>
		public GuidField CdaConsultationLinkdocsID
		{
			get { return (GuidField)Fields[aCdaConsultationLinkdocsID]; }
		}
		/// <summary>
		/// Описание документа(какой именно) потому что тип 44. Так насыпано (шифер)
		/// </summary>
		public StringField DocDescription
		{
			get { return (StringField)Fields[aDocDescription]; }
		}
		/// <summary>
		/// Дата выдачи({2186}125, 11, ДАТЫ, В случае представления справки по результатам проведения консилиума указывается дата выдачи справки.) (шифер)
		/// </summary>
		public DateTimeField DocIssueDate
		{
			get { return (DateTimeField)Fields[aDocIssueDate]; }
		}
		/// <summary>
		/// Дата предполагаемой госпитализации (ДОКУМ, {12}116, ДАТЫ,В этом поле указывается дата, с которой медицинская помощь будет оказана стационарно.) (шифер)
		/// </summary>
		public DateTimeField PlannedHospitalizationDate
		{
			get { return (DateTimeField)Fields[aPlannedHospitalizationDate]; }
		}
		/// <summary>
		/// Ссылка на документ(шифер)
		/// </summary>
		public StringField DocumentLink
		{
			get { return (StringField)Fields[aDocumentLink]; }
		}

		/// <summary>
		/// Расширение документа(шифер)
		/// </summary>
		public StringField DocumentLinkExtension
		{
			get { return (StringField)Fields[aDocumentLinkExtension]; }
			}

		/// <summary>
		/// Номер документа({228}234, 34, Документ) (шифер)
		/// </summary>
		public StringField DocNumber
		{
			get { return (StringField)Fields[aDocNumber]; }
		}

		/// <summary>
		/// Секция: Дополнительные документы (шифер)
		/// </summary>
		public CDA_SECTION_CONSULTATION_LINKDOCS CdaSectionConsultationLinkdocs
		{
			// Parent section. The setter stores the given object in the link field; null clears
			// it.
			get { return (CDA_SECTION_CONSULTATION_LINKDOCS)Fields[pCdaSectionConsultationLinkdocs].Value; }
			set { Fields[pCdaSectionConsultationLinkdocs].Value = value; }
		}

		/// <summary>
		/// Вид документов ({218}228, 34, Вид документа, 1970, 5, Вид документа) (шифер)
		/// </summary>
		public EHR_RUS_SLM365 EhrRusSlm365
		{
			// Document kind. Its IdEHR drives the extra checks in InternalValidate, and a null
			// kind skips them entirely.
			get { return (EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value; }
			set { Fields[pEhrRusSlm365].Value = value; }
		}

		/// <summary>
		/// Диагноз с указанием нозологической единицы (шифер)
		/// </summary>
		public ChildList CdaConsultationLinkdocsDgns
		{
			// Diagnosis rows of this document. Each row points back here through
			// CDA_CONSULTATION_LINKDOCS_DGN.CdaConsultationLinkdocs.
			get { return (ChildList)Fields[cCdaConsultationLinkdocsDgns]; }
		}


		#endregion //Поля

		#region Общие методы
		/// <summary>
		/// Порождение экземпляра. Создан или загружен из БД.
		/// </summary>
		/// <param name="isNew">Если истина экземпляр создан, иначе загружен из БД</param>
		/// <param name="apartment">Раздел, в котором находится экземпляр</param>
		/// <returns></returns>
		public static CDA_CONSULTATION_LINKDOCS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) 
		{
			// Without an apartment the static BaseObject factory is used; otherwise the instance
			// is created inside the given apartment. The cast relies on _Entity resolving to this
			// class.
			if (apartment == null) return (CDA_CONSULTATION_LINKDOCS)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_CONSULTATION_LINKDOCS)apartment.GetInstance(_Entity, isNew);

		}

		/// <summary>
		/// Порождение экземпляра. Загружен из БД по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">значение первичного ключа загружаемого экземпляра</param>
		/// <param name="apartment">Раздел, в котором находится экземпляр</param>
		/// <returns></returns>
		public static CDA_CONSULTATION_LINKDOCS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) 
		{
			// Same apartment split as the overload above, but the instance is loaded by primary
			// key.
			if (apartment == null) return (CDA_CONSULTATION_LINKDOCS)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_CONSULTATION_LINKDOCS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion //Общие методы

		#region Методы валидации
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// какие поля обязательны к заполнению
			//Добавляем в этот метод связи, которые надо загрузить для выполнения методов InternalInit и InternalValidate, чтобы кэшировались их данные InternalInit

			PathsCollection paths = base.GetRequiredAttributes(context);

			// Extra paths are added only for a validation context; every other context gets just
			// the base paths.
			if(context is ValidationContext)
			{
                // InternalValidate reads EhrRusSlm365.IdEHR, PlannedHospitalizationDate and
                // DocNumber, so their paths are listed here to have them loaded before validation
                // runs. A new rule that reads another field or link needs its path added alongside
                // these.
                paths.Add(new Path(sipEhrRusSlm365, EHR_RUS_SLM365.siaIdEHR));
				paths.Add(siaPlannedHospitalizationDate);
				paths.Add(siaDocNumber);

				// The diagnosis entity's own required paths are nested under the child list path,
				// so loading this document for validation also loads what each diagnosis row
				// needs. The entity name string here must stay equal to
				// CDA_CONSULTATION_LINKDOCS_DGN._Entity.
				paths.GetCollection(sicCdaConsultationLinkdocsDgns).Add(
					PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_CONSULTATION_LINKDOCS_DGN", context));
			}

			return paths;
		}

		/// <summary>
		/// Метод валидации
		/// Этот метод расширяется в данном методе подключаются валидаторы
		/// </summary>
		/// <param name="context">Параметры валидации</param>
		/// <returns>Ошибки валидации</returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Валидация полей объекта

			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

			// With no document kind set, none of the kind-specific requirements apply, and the
			// record can pass with an empty date, an empty number and no diagnosis rows.
			if (EhrRusSlm365 != null)
			{
				// A kind with IdEHR 241 needs both a planned hospitalization date and at least one
				// diagnosis row. Each missing part gets its own "Обязательное поле" error on its
				// own path, so both can be reported at once.
				if (EhrRusSlm365.IdEHR.Value == 241)
				{
					if (PlannedHospitalizationDate.IsNull)
						errors[this, siaPlannedHospitalizationDate] = "Обязательное поле";

					// An empty list is reported only here. The per-row validation further down
					// runs just when rows exist, so an empty list never reaches it.
					if (CdaConsultationLinkdocsDgns.Count == 0)
						errors[this, sicCdaConsultationLinkdocsDgns] = "Обязательное поле";
				}

				// A kind with IdEHR 80 needs a non-empty document number. This check is
				// independent of the 241 one, so a kind code matching neither gets only the base
				// and per-row checks.
				if (EhrRusSlm365.IdEHR.Value == 80 && DocNumber.IsEmpty)
					errors[this, siaDocNumber] = "Обязательное поле";

			}

			// валидация дочрених таблиц, если они есть
			if (CdaConsultationLinkdocsDgns.Count > 0)
				Validate(context, sicCdaConsultationLinkdocsDgns, errors);

			// Errors from the base class, the kind rules and every diagnosis row all end up in
			// this one collection. Diagnosis rows are validated whatever the document kind is,
			// including when no kind is set.
			return errors;
		}
		#endregion //Методы валидации

		#region Шаг от корня

		//Основной объект атрибутов
		/// <summary>
		/// Идентификатор прикрепленного документа(шифер)
		/// </summary>
		public static readonly StepString siaCdaConsultationLinkdocsID = new StepString(aCdaConsultationLinkdocsID);
		/// <summary>
		/// Описание документа(какой именно) потому что тип 44. Так насыпано (шифер)
		/// </summary>
		public static readonly StepString siaDocDescription = new StepString(aDocDescription);
		/// <summary>
		/// Дата выдачи({2186}125, 11, ДАТЫ, В случае представления справки по результатам проведения консилиума указывается дата выдачи справки.) (шифер)
		/// </summary>
		public static readonly StepString siaDocIssueDate = new StepString(aDocIssueDate);
		/// <summary>
		/// Дата предполагаемой госпитализации (ДОКУМ, {12}116, ДАТЫ,В этом поле указывается дата, с которой медицинская помощь будет оказана стационарно.) (шифер)
		/// </summary>
		public static readonly StepString siaPlannedHospitalizationDate = new StepString(aPlannedHospitalizationDate);
		/// <summary>
		/// Ссылка на документ(шифер)
		/// </summary>
		public static readonly StepString siaDocumentLink = new StepString(aDocumentLink);

		/// <summary>
		/// Расширение документа(шифер)
		/// </summary>
		public static readonly StepString siaDocumentLinkExtension = new StepString(aDocumentLinkExtension);

		/// <summary>
		/// Номер документа({228}234, 34, Документ) (шифер)
		/// </summary>
		public static readonly StepString siaDocNumber = new StepString(aDocNumber);

		//Ссылки на родителей
		/// <summary>
		/// Секция: Дополнительные документы (шифер)
		/// </summary>
		public static readonly StepString sipCdaSectionConsultationLinkdocs = new StepString(pCdaSectionConsultationLinkdocs);

		/// <summary>
		/// Вид документов ({218}228, 34, Вид документа, 1970, 5, Вид документа) (шифер)
		/// </summary>
		public static readonly StepString sipEhrRusSlm365 = new StepString(pEhrRusSlm365);
		//Дочерние списки
		/// <summary>
		/// Диагноз с указанием нозологической единицы (шифер)
		/// </summary>
		public static readonly StepString sicCdaConsultationLinkdocsDgns = new StepString(cCdaConsultationLinkdocsDgns);

		#endregion //Шаг от корня
	} //End of class CDA_CONSULTATION_LINKDOCS

	/// <summary>
	/// Диагноз с указанием нозологической единицы (шифер)
	/// </summary>
	[Serializable]
	public class CDA_CONSULTATION_LINKDOCS_DGN : AKUZDataObject
	{
		
		#region Описание полей

		/// <summary>
		/// Same a and p prefix scheme as the document entity. This entity has no child lists.
		/// </summary>
		public const string aCdaConsultationLinkdocsDgnID = "CdaConsultationLinkdocsDgnID";
		public const string aClinikalDiagnosis = "ClinikalDiagnosis";
		public const string aMkbCode = "MkbCode";
		public const string aMkbDesc = "MkbDesc";

		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		/// <summary>
		/// Parent link back to the document whose CdaConsultationLinkdocsDgns list holds this row.
		/// </summary>
		public const string pCdaConsultationLinkdocs = "CdaConsultationLinkdocs";

		
		#endregion //Описание полей

		public const string ObjectDescription = "Диагноз с указанием нозологической единицы";

		/// <summary>
		/// Must stay equal to the string the document entity passes in GetRequiredAttributes for
		/// its diagnosis list. Otherwise the diagnosis required paths are looked up under another
		/// name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_CONSULTATION_LINKDOCS_DGN";

		// конструкторы

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CDA_CONSULTATION_LINKDOCS_DGN () : base(_Entity) 
		{
			// empty
		}

		protected CDA_CONSULTATION_LINKDOCS_DGN(string DataName) : base(DataName) {}

		protected CDA_CONSULTATION_LINKDOCS_DGN(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_CONSULTATION_LINKDOCS_DGN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject (PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			return new CDA_CONSULTATION_LINKDOCS_DGN(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			return new CDA_CONSULTATION_LINKDOCS_DGN(DataName);
		}

		
		#region Поля

		/// <summary>
		/// id(шифер)
		/// </summary>
		public GuidField CdaConsultationLinkdocsDgnID
		{
			get { return (GuidField)Fields[aCdaConsultationLinkdocsDgnID]; }
		}
		/// <summary>
		/// Клинический диагноз медицинской помощи вызвавшей заболевание, расстройство здоровья и другие обстоятельства в результате которых собственнику причинен вред здоровью (шифер)
		/// </summary>
		public StringField ClinikalDiagnosis
		{
			get { return (StringField)Fields[aClinikalDiagnosis]; }
		}
		/// <summary>
		/// Код диагноза по МКБ (шифер)
		/// </summary>
		public StringField MkbCode
		{
			get { return (StringField)Fields[aMkbCode]; }
		}
		/// <summary>
		/// Наименование диагноза по МКБ (шифер)
		/// </summary>
		public StringField MkbDesc
		{
			get { return (StringField)Fields[aMkbDesc]; }
		}

		/// <summary>
		/// Вид нозологической единицы МКБ (шифер)
		/// </summary>
		public EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			// Reference read and written through the link field. This entity has no validation
			// override, so only base validation applies to it.
			get { return (EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value; }
			set { Fields[pEhrRusMk291qg5ln].Value = value; }
		}

        /// <summary>
        /// ссылка на таблицу позиций документа (шифер)
        /// </summary>
        public CDA_CONSULTATION_LINKDOCS CdaConsultationLinkdocs
        {
            get { return (CDA_CONSULTATION_LINKDOCS)Fields[pCdaConsultationLinkdocs].Value; }
            set { Fields[pCdaConsultationLinkdocs].Value = value; }
        }


		#endregion //Поля

		#region Общие методы
		/// <summary>
		/// Порождение экземпляра. Создан или загружен из БД.
		/// </summary>
		/// <param name="isNew">Если истина экземпляр создан, иначе загружен из БД</param>
		/// <param name="apartment">Раздел, в котором находится экземпляр</param>
		/// <returns></returns>
		public static CDA_CONSULTATION_LINKDOCS_DGN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) 
		{
			// Same factory split as the document entity: the static factory without an apartment,
			// otherwise the apartment's.
			if (apartment == null) return (CDA_CONSULTATION_LINKDOCS_DGN)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_CONSULTATION_LINKDOCS_DGN)apartment.GetInstance(_Entity, isNew);

		}

		/// <summary>
		/// Порождение экземпляра. Загружен из БД по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">значение первичного ключа загружаемого экземпляра</param>
		/// <param name="apartment">Раздел, в котором находится экземпляр</param>
		/// <returns></returns>
		public static CDA_CONSULTATION_LINKDOCS_DGN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) 
		{
			if (apartment == null) return (CDA_CONSULTATION_LINKDOCS_DGN)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_CONSULTATION_LINKDOCS_DGN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion //Общие методы

		#region Шаг от корня

		//Основной объект атрибутов
		/// <summary>
		/// id(шифер)
		/// </summary>
		public static readonly StepString siaCdaConsultationLinkdocsDgnID = new StepString(aCdaConsultationLinkdocsDgnID);
		/// <summary>
		/// Клинический диагноз медицинской помощи вызвавшей заболевание, расстройство здоровья и другие обстоятельства в результате которых собственнику причинен вред здоровью (шифер)
		/// </summary>
		public static readonly StepString siaClinikalDiagnosis = new StepString(aClinikalDiagnosis);
		/// <summary>
		/// Код диагноза по МКБ (шифер)
		/// </summary>
		public static readonly StepString siaMkbCode = new StepString(aMkbCode);
		/// <summary>
		/// Наименование диагноза по МКБ (шифер)
		/// </summary>
		public static readonly StepString siaMkbDesc = new StepString(aMkbDesc);

		//Ссылки на родителей
		/// <summary>
		/// Вид нозологической единицы МКБ (шифер)
		/// </summary>
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString(pEhrRusMk291qg5ln);

        /// <summary>
        /// ссылка на таблицу позиций документа (шифер)
        /// </summary>
        public static readonly StepString sipCdaConsultationLinkdocs = new StepString(pCdaConsultationLinkdocs);

		#endregion //Шаг от корня
	} //End of class CDA_CONSULTATION_LINKDOCS_DGN

	/// <summary>
	/// Секция: Консилиум (шифер)
	/// </summary>
	[Serializable]
	public class CDA_DEPARTINFO_PROC_CONSILIUM : PROC_INNER_SECTION
	{
		
		#region Описание полей

		/// <summary>
		/// This section's only own field is a child list, and validation requires that list to hold
		/// at least one row.
		/// </summary>
		public const string cDepartinfoProcConsiliums = "DepartinfoProcConsiliums";

		
		#endregion //Описание полей

		public const string ObjectDescription = "Консилиум";

		/// <summary>
		/// Entity name handed to the base constructor and to both GetInstance factories.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DEPARTINFO_PROC_CONSILIUM";

		// конструкторы

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CDA_DEPARTINFO_PROC_CONSILIUM () : base(_Entity) 
		{
			// empty
		}

		/// <summary>
		/// Used by KernelGetObject() to build a new instance with the same DataName.
		/// </summary>
		protected CDA_DEPARTINFO_PROC_CONSILIUM(string DataName) : base(DataName) {}

		protected CDA_DEPARTINFO_PROC_CONSILIUM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Deserialization constructor for the [Serializable] type.
		/// </summary>
		protected CDA_DEPARTINFO_PROC_CONSILIUM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject (PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			return new CDA_DEPARTINFO_PROC_CONSILIUM(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			return new CDA_DEPARTINFO_PROC_CONSILIUM(DataName);
		}

		
		#region Поля

		/// <summary>
		/// Протокол проведения консилиума (шифер)
		/// </summary>
		public ChildList DepartinfoProcConsiliums
		{
			get { return (ChildList)Fields[cDepartinfoProcConsiliums]; }
		}


		#endregion //Поля

		#region Общие методы
		/// <summary>
		/// Порождение экземпляра. Создан или загружен из БД.
		/// </summary>
		/// <param name="isNew">Если истина экземпляр создан, иначе загружен из БД</param>
		/// <param name="apartment">Раздел, в котором находится экземпляр</param>
		/// <returns></returns>
		public static CDA_DEPARTINFO_PROC_CONSILIUM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) 
		{
			// The static factory is used without an apartment; otherwise the instance is created
			// inside the given apartment.
			if (apartment == null) return (CDA_DEPARTINFO_PROC_CONSILIUM)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_DEPARTINFO_PROC_CONSILIUM)apartment.GetInstance(_Entity, isNew);

		}

		/// <summary>
		/// Порождение экземпляра. Загружен из БД по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">значение первичного ключа загружаемого экземпляра</param>
		/// <param name="apartment">Раздел, в котором находится экземпляр</param>
		/// <returns></returns>
		public static CDA_DEPARTINFO_PROC_CONSILIUM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) 
		{
			if (apartment == null) return (CDA_DEPARTINFO_PROC_CONSILIUM)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_DEPARTINFO_PROC_CONSILIUM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion //Общие методы

		#region Методы валидации
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// какие поля обязательны к заполнению
			//Добавляем в этот метод связи, которые надо загрузить для выполнения методов InternalInit и InternalValidate, чтобы кэшировались их данные InternalInit

			PathsCollection paths = base.GetRequiredAttributes(context);

			// Child paths are added only for a validation context.
			if(context is ValidationContext)
			{
				// Nests the protocol entity's required paths under the list path, so rows load
				// what their own validation needs. The string must match that entity's name.
				paths.GetCollection(sicDepartinfoProcConsiliums).Add(
					PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.DEPARTINFO_PROC_CONSILIUM", context));
			}

			return paths;
		}

		/// <summary>
		/// Метод валидации
		/// Этот метод расширяется в данном методе подключаются валидаторы
		/// </summary>
		/// <param name="context">Параметры валидации</param>
		/// <returns>Ошибки валидации</returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Валидация полей объекта

			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

			// валидация дочрених таблиц, если они есть
			if (DepartinfoProcConsiliums.Count == 0)
				errors[this, sicDepartinfoProcConsiliums] = "Обязательное поле";
			else
				Validate(context, sicDepartinfoProcConsiliums, errors);

			// A section with no protocol rows gets "Обязательное поле" on the list path, and no
			// row validation runs. Otherwise every row is validated into the same collection as
			// the base errors.
			return errors;
		}
		#endregion //Методы валидации

		#region Шаг от корня

		//Основной объект атрибутов
		//Ссылки на родителей
		//Дочерние списки
		/// <summary>
		/// Протокол проведения консилиума (шифер)
		/// </summary>
		public static readonly StepString sicDepartinfoProcConsiliums = new StepString(cDepartinfoProcConsiliums);

		#endregion //Шаг от корня
	} //End of class CDA_DEPARTINFO_PROC_CONSILIUM

	/// <summary>
	/// СЕКЦИЯ: Результаты прижизненного патолого-анатомического исследования (шифер)
	/// </summary>
	[Serializable]
	public class CDA_DEPARTINFO_PROC_GISTRESULT : PROC_INNER_SECTION
	{
		
		#region Описание полей

		/// <summary>
		/// Single child list; validation requires at least one result row.
		/// </summary>
		public const string cDepartinfoProcGistresults = "DepartinfoProcGistresults";

		
		#endregion //Описание полей

		public const string ObjectDescription = "СЕКЦИЯ: Результаты прижизненного патолого-анатомического исследования";

		public const string _Entity = "AKUZ.CDA_DEPARTINFO_PROC_GISTRESULT";

		// конструкторы

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CDA_DEPARTINFO_PROC_GISTRESULT () : base(_Entity) 
		{
			// empty
		}

		/// <summary>
		/// Used by KernelGetObject() to build a new instance with the same DataName.
		/// </summary>
		protected CDA_DEPARTINFO_PROC_GISTRESULT(string DataName) : base(DataName) {}

		protected CDA_DEPARTINFO_PROC_GISTRESULT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_DEPARTINFO_PROC_GISTRESULT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject (PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			return new CDA_DEPARTINFO_PROC_GISTRESULT(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			return new CDA_DEPARTINFO_PROC_GISTRESULT(DataName);
		}

		
		#region Поля

		/// <summary>
		/// Ссылка на результат патолого-анатомического исследования (шифер)
		/// </summary>
		public ChildList DepartinfoProcGistresults
		{
			get { return (ChildList)Fields[cDepartinfoProcGistresults]; }
		}


		#endregion //Поля

		#region Общие методы
		/// <summary>
		/// Порождение экземпляра. Создан или загружен из БД.
		/// </summary>
		/// <param name="isNew">Если истина экземпляр создан, иначе загружен из БД</param>
		/// <param name="apartment">Раздел, в котором находится экземпляр</param>
		/// <returns></returns>
		public static CDA_DEPARTINFO_PROC_GISTRESULT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) 
		{
			// The static factory is used without an apartment; otherwise the apartment's factory
			// is used.
			if (apartment == null) return (CDA_DEPARTINFO_PROC_GISTRESULT)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_DEPARTINFO_PROC_GISTRESULT)apartment.GetInstance(_Entity, isNew);

		}

		/// <summary>
		/// Порождение экземпляра. Загружен из БД по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">значение первичного ключа загружаемого экземпляра</param>
		/// <param name="apartment">Раздел, в котором находится экземпляр</param>
		/// <returns></returns>
		public static CDA_DEPARTINFO_PROC_GISTRESULT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) 
		{
			if (apartment == null) return (CDA_DEPARTINFO_PROC_GISTRESULT)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_DEPARTINFO_PROC_GISTRESULT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion //Общие методы

		#region Методы валидации
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// какие поля обязательны к заполнению
			//Добавляем в этот метод связи, которые надо загрузить для выполнения методов InternalInit и InternalValidate, чтобы кэшировались их данные InternalInit

			PathsCollection paths = base.GetRequiredAttributes(context);

			if(context is ValidationContext)
			{
				// Nests the result entity's required paths under the list path; the string must
				// match that entity's name.
				paths.GetCollection(sicDepartinfoProcGistresults).Add(
					PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.DEPARTINFO_PROC_GISTRESULT", context));
			}

			return paths;
		}

		/// <summary>
		/// Метод валидации
		/// Этот метод расширяется в данном методе подключаются валидаторы
		/// </summary>
		/// <param name="context">Параметры валидации</param>
		/// <returns>Ошибки валидации</returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Валидация полей объекта

			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

			// валидация дочрених таблиц, если они есть
			if (DepartinfoProcGistresults.Count == 0)
				errors[this, sicDepartinfoProcGistresults] = "Обязательное поле";
			else
				Validate(context, sicDepartinfoProcGistresults, errors);

			// An empty result list yields "Обязательное поле" on the list path and skips row
			// validation. Otherwise each row is validated.
			return errors;
		}
		#endregion //Методы валидации

		#region Шаг от корня

		//Основной объект атрибутов
		//Ссылки на родителей
		//Дочерние списки
		/// <summary>
		/// Ссылка на результат патолого-анатомического исследования (шифер)
		/// </summary>
		public static readonly StepString sicDepartinfoProcGistresults = new StepString(cDepartinfoProcGistresults);

		#endregion //Шаг от корня
	} //End of class CDA_DEPARTINFO_PROC_GISTRESULT

	/// <summary>
	/// Секция: Консультации врачей специалистов (шифер)
	/// </summary>
	[Serializable]
	public class CDA_DEPARTINFO_PROC_RESCONS : PROC_INNER_SECTION
	{
		
		#region Описание полей

		/// <summary>
		/// Single child list; validation requires at least one specialist consultation row.
		/// </summary>
		public const string cDepartinfoProcResconss = "DepartinfoProcResconss";

		
		#endregion //Описание полей

		public const string ObjectDescription = "Консультации врачей специалистов";

		public const string _Entity = "AKUZ.CDA_DEPARTINFO_PROC_RESCONS";

		// конструкторы

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CDA_DEPARTINFO_PROC_RESCONS () : base(_Entity) 
		{
			// empty
		}

		/// <summary>
		/// Used by KernelGetObject() to build a new instance with the same DataName.
		/// </summary>
		protected CDA_DEPARTINFO_PROC_RESCONS(string DataName) : base(DataName) {}

		protected CDA_DEPARTINFO_PROC_RESCONS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_DEPARTINFO_PROC_RESCONS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject (PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			return new CDA_DEPARTINFO_PROC_RESCONS(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			return new CDA_DEPARTINFO_PROC_RESCONS(DataName);
		}

		
		#region Поля

		/// <summary>
		/// Ссылки на консультации специалистов и результаты их проведения (шифер)
		/// </summary>
		public ChildList DepartinfoProcResconss
		{
			get { return (ChildList)Fields[cDepartinfoProcResconss]; }
		}


		#endregion //Поля

		#region Общие методы
		/// <summary>
		/// Порождение экземпляра. Создан или загружен из БД.
		/// </summary>
		/// <param name="isNew">Если истина экземпляр создан, иначе загружен из БД</param>
		/// <param name="apartment">Раздел, в котором находится экземпляр</param>
		/// <returns></returns>
		public static CDA_DEPARTINFO_PROC_RESCONS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) 
		{
			// The static factory is used without an apartment; otherwise the apartment's factory
			// is used.
			if (apartment == null) return (CDA_DEPARTINFO_PROC_RESCONS)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_DEPARTINFO_PROC_RESCONS)apartment.GetInstance(_Entity, isNew);

		}

		/// <summary>
		/// Порождение экземпляра. Загружен из БД по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">значение первичного ключа загружаемого экземпляра</param>
		/// <param name="apartment">Раздел, в котором находится экземпляр</param>
		/// <returns></returns>
		public static CDA_DEPARTINFO_PROC_RESCONS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) 
		{
			if (apartment == null) return (CDA_DEPARTINFO_PROC_RESCONS)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_DEPARTINFO_PROC_RESCONS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion //Общие методы

		#region Методы валидации
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// какие поля обязательны к заполнению
			//Добавляем в этот метод связи, которые надо загрузить для выполнения методов InternalInit и InternalValidate, чтобы кэшировались их данные InternalInit

			PathsCollection paths = base.GetRequiredAttributes(context);

			if(context is ValidationContext)
			{
				// Nests the consultation entity's required paths under the list path; the string
				// must match that entity's name.
				paths.GetCollection(sicDepartinfoProcResconss).Add(
					PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.DEPARTINFO_PROC_RESCONS", context));
			}

			return paths;
		}

		/// <summary>
		/// Метод валидации
		/// Этот метод расширяется в данном методе подключаются валидаторы
		/// </summary>
		/// <param name="context">Параметры валидации</param>
		/// <returns>Ошибки валидации</returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Валидация полей объекта

			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

			// валидация дочрених таблиц, если они есть
			if (DepartinfoProcResconss.Count == 0)
				errors[this, sicDepartinfoProcResconss] = "Обязательное поле";
			else
				Validate(context, sicDepartinfoProcResconss, errors);

			// An empty consultation list yields "Обязательное поле" on the list path and skips row
			// validation. Otherwise each row is validated.
			return errors;
		}
		#endregion //Методы валидации

		#region Шаг от корня

		//Основной объект атрибутов
		//Ссылки на родителей
		//Дочерние списки
		/// <summary>
		/// Ссылки на консультации специалистов и результаты их проведения (шифер)
		/// </summary>
		public static readonly StepString sicDepartinfoProcResconss = new StepString(cDepartinfoProcResconss);

		#endregion //Шаг от корня
	} //End of class CDA_DEPARTINFO_PROC_RESCONS

	/// <summary>
	/// Заключение (шифер)
	/// </summary>
	[Serializable]
	public class CDA_DEPARTINFO_PROC_RESINFO : PROC_INNER_SECTION
	{
		
		#region Описание полей

		/// <summary>
		/// Single child list; validation requires at least one conclusion row.
		/// </summary>
		public const string cDepartinfoProcResinfos = "DepartinfoProcResinfos";

		
		#endregion //Описание полей

		public const string ObjectDescription = "Заключение";

		public const string _Entity = "AKUZ.CDA_DEPARTINFO_PROC_RESINFO";

		// конструкторы

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CDA_DEPARTINFO_PROC_RESINFO () : base(_Entity) 
		{
			// empty
		}

		/// <summary>
		/// Used by KernelGetObject() to build a new instance with the same DataName.
		/// </summary>
		protected CDA_DEPARTINFO_PROC_RESINFO(string DataName) : base(DataName) {}

		protected CDA_DEPARTINFO_PROC_RESINFO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_DEPARTINFO_PROC_RESINFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject (PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			return new CDA_DEPARTINFO_PROC_RESINFO(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			return new CDA_DEPARTINFO_PROC_RESINFO(DataName);
		}

		
		#region Поля

		/// <summary>
		/// ссылка на заключение (шифер)
		/// </summary>
		public ChildList DepartinfoProcResinfos
		{
			get { return (ChildList)Fields[cDepartinfoProcResinfos]; }
		}


		#endregion //Поля

		#region Общие методы
		/// <summary>
		/// Порождение экземпляра. Создан или загружен из БД.
		/// </summary>
		/// <param name="isNew">Если истина экземпляр создан, иначе загружен из БД</param>
		/// <param name="apartment">Раздел, в котором находится экземпляр</param>
		/// <returns></returns>
		public static CDA_DEPARTINFO_PROC_RESINFO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) 
		{
			// The static factory is used without an apartment; otherwise the apartment's factory
			// is used.
			if (apartment == null) return (CDA_DEPARTINFO_PROC_RESINFO)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_DEPARTINFO_PROC_RESINFO)apartment.GetInstance(_Entity, isNew);

		}

		/// <summary>
		/// Порождение экземпляра. Загружен из БД по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">значение первичного ключа загружаемого экземпляра</param>
		/// <param name="apartment">Раздел, в котором находится экземпляр</param>
		/// <returns></returns>
		public static CDA_DEPARTINFO_PROC_RESINFO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) 
		{
			if (apartment == null) return (CDA_DEPARTINFO_PROC_RESINFO)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_DEPARTINFO_PROC_RESINFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion //Общие методы

		#region Методы валидации
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// какие поля обязательны к заполнению
			//Добавляем в этот метод связи, которые надо загрузить для выполнения методов InternalInit и InternalValidate, чтобы кэшировались их данные InternalInit

			PathsCollection paths = base.GetRequiredAttributes(context);

			if(context is ValidationContext)
			{
				// Nests the conclusion entity's required paths under the list path; the string
				// must match that entity's name.
				paths.GetCollection(sicDepartinfoProcResinfos).Add(
					PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.DEPARTINFO_PROC_RESINFO", context));
			}

			return paths;
		}

		/// <summary>
		/// Метод валидации
		/// Этот метод расширяется в данном методе подключаются валидаторы
		/// </summary>
		/// <param name="context">Параметры валидации</param>
		/// <returns>Ошибки валидации</returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Валидация полей объекта

			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

			// валидация дочрених таблиц, если они есть
			if (DepartinfoProcResinfos.Count == 0)
				errors[this, sicDepartinfoProcResinfos] = "Обязательное поле";
			else
				Validate(context, sicDepartinfoProcResinfos, errors);

			// An empty conclusion list yields "Обязательное поле" on the list path and skips row
			// validation. Otherwise each row is validated.
			return errors;
		}
		#endregion //Методы валидации

		#region Шаг от корня

		//Основной объект атрибутов
		//Ссылки на родителей
		//Дочерние списки
		/// <summary>
		/// ссылка на заключение (шифер)
		/// </summary>
		public static readonly StepString sicDepartinfoProcResinfos = new StepString(cDepartinfoProcResinfos);

		#endregion //Шаг от корня
	} //End of class CDA_DEPARTINFO_PROC_RESINFO

	/// <summary>
	/// СЕКЦИЯ: Назначенные препараты (Медикаментозное лечение) (шифер)
	/// </summary>
	[Serializable]
	public class CDA_DEPARTINFO_SUM_DRUG : SUM_INNER_SECTION
	{
		
		#region Описание полей

		/// <summary>
		/// Single child list; validation requires at least one drug prescription row. The base
		/// class here is SUM_INNER_SECTION rather than PROC_INNER_SECTION.
		/// </summary>
		public const string cDepartinfoSumDrugs = "DepartinfoSumDrugs";

		
		#endregion //Описание полей

		public const string ObjectDescription = "СЕКЦИЯ: Назначенные препараты (Медикаментозное лечение)";

		public const string _Entity = "AKUZ.CDA_DEPARTINFO_SUM_DRUG";

		// конструкторы

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CDA_DEPARTINFO_SUM_DRUG () : base(_Entity) 
		{
			// empty
		}

		/// <summary>
		/// Used by KernelGetObject() to build a new instance with the same DataName.
		/// </summary>
		protected CDA_DEPARTINFO_SUM_DRUG(string DataName) : base(DataName) {}

		protected CDA_DEPARTINFO_SUM_DRUG(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_DEPARTINFO_SUM_DRUG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject (PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			return new CDA_DEPARTINFO_SUM_DRUG(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			return new CDA_DEPARTINFO_SUM_DRUG(DataName);
		}

		
		#region Поля

		/// <summary>
		/// Информация о назначениях на препараты (Медикаментозное лечение) (шифер)
		/// </summary>
		public ChildList DepartinfoSumDrugs
		{
			get { return (ChildList)Fields[cDepartinfoSumDrugs]; }
		}


		#endregion //Поля

		#region Общие методы
		/// <summary>
		/// Порождение экземпляра. Создан или загружен из БД.
		/// </summary>
		/// <param name="isNew">Если истина экземпляр создан, иначе загружен из БД</param>
		/// <param name="apartment">Раздел, в котором находится экземпляр</param>
		/// <returns></returns>
		public static CDA_DEPARTINFO_SUM_DRUG GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) 
		{
			// The static factory is used without an apartment; otherwise the apartment's factory
			// is used.
			if (apartment == null) return (CDA_DEPARTINFO_SUM_DRUG)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_DEPARTINFO_SUM_DRUG)apartment.GetInstance(_Entity, isNew);

		}

		/// <summary>
		/// Порождение экземпляра. Загружен из БД по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">значение первичного ключа загружаемого экземпляра</param>
		/// <param name="apartment">Раздел, в котором находится экземпляр</param>
		/// <returns></returns>
		public static CDA_DEPARTINFO_SUM_DRUG GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) 
		{
			if (apartment == null) return (CDA_DEPARTINFO_SUM_DRUG)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_DEPARTINFO_SUM_DRUG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion //Общие методы

		#region Методы валидации
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// какие поля обязательны к заполнению
			//Добавляем в этот метод связи, которые надо загрузить для выполнения методов InternalInit и InternalValidate, чтобы кэшировались их данные InternalInit

			PathsCollection paths = base.GetRequiredAttributes(context);

			if(context is ValidationContext)
			{
				// Nests the drug entity's required paths under the list path; the string must
				// match that entity's name.
				paths.GetCollection(sicDepartinfoSumDrugs).Add(
					PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.DEPARTINFO_SUM_DRUG", context));
			}

			return paths;
		}

		/// <summary>
		/// Метод валидации
		/// Этот метод расширяется в данном методе подключаются валидаторы
		/// </summary>
		/// <param name="context">Параметры валидации</param>
		/// <returns>Ошибки валидации</returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Валидация полей объекта

			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

			// валидация дочрених таблиц, если они есть
			if (DepartinfoSumDrugs.Count == 0)
				errors[this, sicDepartinfoSumDrugs] = "Обязательное поле";
			else
				Validate(context, sicDepartinfoSumDrugs, errors);

			// An empty prescription list yields "Обязательное поле" on the list path and skips row
			// validation. Otherwise each row is validated.
			return errors;
		}
		#endregion //Методы валидации

		#region Шаг от корня

		//Основной объект атрибутов
		//Ссылки на родителей
		//Дочерние списки
		/// <summary>
		/// Информация о назначениях на препараты (Медикаментозное лечение) (шифер)
		/// </summary>
		public static readonly StepString sicDepartinfoSumDrugs = new StepString(cDepartinfoSumDrugs);

		#endregion //Шаг от корня
	} //End of class CDA_DEPARTINFO_SUM_DRUG

}

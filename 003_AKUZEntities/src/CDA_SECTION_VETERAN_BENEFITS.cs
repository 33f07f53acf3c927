/*
 * Defines the benefits section entity: a data object whose scalar fields, single linked conclusion
 * object and list of child category records are all reached through the Fields collection by the
 * string constants below. Static GetInstance methods get instances from either the global object
 * factory or a given apartment. The protected constructors and the KernelGetObject overrides let
 * the framework build objects of this exact class. During validation, GetRequiredAttributes adds
 * the child type's required attributes under the category list path, and InternalValidate checks
 * the child records only when the list holds at least one.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;


namespace AKUZ.Entities
{
	/// <summary>
	/// Льготы
	/// </summary>
	[Serializable]
	public class CDA_SECTION_VETERAN_BENEFITS : AKUZDataObject
	{
	  #region Константы полей

		/// <summary>
		/// Constants prefixed with a key scalar fields, the p constant keys the single linked
		/// object and the c constant keys the child list; each is used both as a Fields index and
		/// as the source of a StepString path below.
		/// </summary>
		public const string aMOInfo = "MOInfo";

		public const string aDateDocumentIssue = "DateDocumentIssue";

		public const string aDocSeries = "DocSeries";

		public const string aDocNumber = "DocNumber";

		public const string aCdaSectionVeteranBenefitsID = "CdaSectionVeteranBenefitsID";

		public const string pCdaConclusionVeteranProstheses = "CdaConclusionVeteranProstheses";

		public const string cCdaPreferentialCategoryInfos = "CdaPreferentialCategoryInfos";
		#endregion
		/// <summary>
		/// Наименование отображения
		/// </summary>
		public const string ObjectDescription = "Льготы";
		
		#region Имена типов


		/// <summary>
		/// Entity name passed to the object factories in GetInstance; it matches the name given in
		/// the public constructor's base call.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_VETERAN_BENEFITS";

		#endregion

	  #region Конструкторы
		/// <summary>
		/// Создает новый объект ЛЬГОТЫ
		/// </summary>
		public CDA_SECTION_VETERAN_BENEFITS() : base ("AKUZ.CDA_SECTION_VETERAN_BENEFITS") { }


		protected CDA_SECTION_VETERAN_BENEFITS(string DataName) : base(DataName) { }

		protected CDA_SECTION_VETERAN_BENEFITS(IObjectDescription od, Apartment apartment, object pkValue) :	base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor, needed because the class is Serializable and the base
		/// restores its state from SerializationInfo.
		/// </summary>
		protected CDA_SECTION_VETERAN_BENEFITS(SerializationInfo info, StreamingContext context) : base(info, context) { }
					  
		/// <summary>
		/// Factory hook overridden so that objects created from a description, apartment and key
		/// are instances of this class, with its typed properties and validation.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
				return new CDA_SECTION_VETERAN_BENEFITS(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VETERAN_BENEFITS((DataName));
		}
	  #endregion

	  #region Свойства-поля
		/// <summary>
		///  Наименование МО, которой выдано удостоверение
		/// </summary>
		public StringField MOInfo
		{
			get
			{
				return (StringField)(Fields[aMOInfo]);
			}
		}

		/// <summary>
		///  Дата выдачи удостоверения
		/// </summary>
		public DateTimeField DateDocumentIssue
		{
			get
			{
				return (DateTimeField)(Fields[aDateDocumentIssue]);
			}
		}

		/// <summary>
		///  Серия удостоверения
		/// </summary>
		public StringField DocSeries
		{
			get
			{
				return (StringField)(Fields[aDocSeries]);
			}
		}

		/// <summary>
		///  Номер удостоверения
		/// </summary>
		public StringField DocNumber
		{
			get
			{
				return (StringField)(Fields[aDocNumber]);
			}
		}
		/// <summary>
		///  Поле для закрытия по ID
		/// </summary>
		public GuidField CdaSectionVeteranBenefitsID
		{
			get
			{
				return (GuidField)(Fields[aCdaSectionVeteranBenefitsID]);
			}
		}

		/// <summary>
		///  Заключение о наличии зубных протезов
		/// </summary>
		public CDA_CONCLUSION_VETERAN_PROSTHESES CdaConclusionVeteranProstheses
		{
			get
			{
				// Returns null when nothing is linked; a Value of any other type makes the
				// explicit cast throw InvalidCastException.
				return (CDA_CONCLUSION_VETERAN_PROSTHESES)(Fields[pCdaConclusionVeteranProstheses].Value);
			}
			set
			{
				Fields[pCdaConclusionVeteranProstheses].Value = (BaseObject)value;
			}
		}

		/// <summary>
		/// Информация о льготной категории
		/// </summary>
		public ChildList CdaPreferentialCategoryInfos
		{
			get
			{
				return (ChildList)(Fields[cCdaPreferentialCategoryInfos]);
			}
		}
		#endregion

	  #region Методы

		#region Методы получения экземпляра объекта

		/// <summary>
		/// Создает новый экземпляр объекта.
		/// </summary>
		/// <param name="isNew">Признак, что экземпляр является новым</param>
		/// <returns>Новый экземпляр объекта</returns>
		public static CDA_SECTION_VETERAN_BENEFITS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the global factory is used, otherwise that apartment supplies
			// the instance; in both cases the cast throws if the factory returns another type.
			if (apartment == null)
				return (CDA_SECTION_VETERAN_BENEFITS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_VETERAN_BENEFITS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает экземпляр объекта.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns>Экземпляр объекта</returns>
		public static CDA_SECTION_VETERAN_BENEFITS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_VETERAN_BENEFITS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_VETERAN_BENEFITS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion


		#region Методы установки обязательности полей для валидации

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			// Child requirements are added only for validation contexts, so other
			// RequiredAttributeContext kinds get just the base paths.
			if (context is ValidationContext)
			{
				pc.GetCollection(sicCdaPreferentialCategoryInfos).Add(GetRequiredAttributes("AKUZ.CDA_PREFERENTIAL_CATEGORY_INFO", context));
			}
			return pc;
		}
	  
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) 
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// An empty category list is accepted without error; only existing child records are
			// validated, and their errors go into the same collection.
			if (CdaPreferentialCategoryInfos.Count >0)
			{Validate(context, sicCdaPreferentialCategoryInfos, errors);}
			return errors;

		}
		#endregion


	  #endregion


	  #region Пути выражений для всех атрибутов документа
		/// <summary>
		/// Precomputed single-step paths built from the field constants, used as keys for errors
		/// and for required-attribute collections.
		/// </summary>
		public static readonly StepString siaMOInfo = new StepString(aMOInfo);
		public static readonly StepString siaDateDocumentIssue = new StepString(aDateDocumentIssue);
		public static readonly StepString siaDocSeries = new StepString(aDocSeries);
		public static readonly StepString siaDocNumber = new StepString(aDocNumber);
		public static readonly StepString siaCdaSectionVeteranBenefitsID = new StepString(aCdaSectionVeteranBenefitsID);
		public static readonly StepString sipCdaConclusionVeteranProstheses = new StepString(pCdaConclusionVeteranProstheses);
		public static readonly StepString sicCdaPreferentialCategoryInfos = new StepString(cCdaPreferentialCategoryInfos);
   	  #endregion


	}
}

/*
 * Defines the data object for AKUZ.CDA_SECTION_VRT_LINKDOCS, which holds a
 * CDA_DOCUMENT_VITRO_FERTILIZATION link and a child list of AKUZ.CDA_VRT_LINKDOCS rows in the
 * inherited Fields collection. GetInstance creates or fetches instances by entity name, with or
 * without an Apartment. In a validation context GetRequiredAttributes adds the child entity's
 * required attributes under the list step. InternalValidate then requires at least one row and
 * passes a non-empty list to Validate.
 */
using System;
using System.Runtime.Serialization;
using VCLib.Entities;
using VCLib.Common;
using VCLib.Expressions;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable, with the SerializationInfo constructor below, so .NET serialization can
	/// rebuild the object.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_VRT_LINKDOCS : AKUZDataObject
	{
#region Constansts

		public const string aCdaSectionVrtLinkdocsID = "CdaSectionVrtLinkdocsID";
		public const string pCdaDocumentVitroFertilization = "CdaDocumentVitroFertilization";
		/// <summary>
		/// Key of the child list. sicCdaVrtLinkdocss spells the same text and is used for paths and
		/// error keys, so both must stay identical.
		/// </summary>
		public const string cCdaVrtLinkdocss = "CdaVrtLinkdocss";
		public const string ObjectDescription = "ВРТ. Связанные документы ";
		public const string _Entity = "AKUZ.CDA_SECTION_VRT_LINKDOCS";

		#endregion

		/// <summary>
		/// Passes _Entity as the data name, so an object made with new is set up under this
		/// entity's name.
		/// </summary>
		public CDA_SECTION_VRT_LINKDOCS()
			: base(_Entity)
		{
		}

		protected CDA_SECTION_VRT_LINKDOCS( string DataName ) : base(DataName)
		{
		}

		protected CDA_SECTION_VRT_LINKDOCS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_VRT_LINKDOCS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this exact class, so virtual callers of KernelGetObject do not
		/// get the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_VRT_LINKDOCS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VRT_LINKDOCS( DataName );
		}

		#region Поля объекта

		public GuidField CdaSectionVrtLinkdocsID
		{
			get { return (GuidField) Fields[aCdaSectionVrtLinkdocsID]; }
		}

		public CDA_DOCUMENT_VITRO_FERTILIZATION CdaDocumentVitroFertilization
		{
			// The getter casts the stored Value. A null link comes back as null, and a value of
			// another type throws InvalidCastException.
			get { return (CDA_DOCUMENT_VITRO_FERTILIZATION)Fields[pCdaDocumentVitroFertilization].Value; }
			set { Fields[pCdaDocumentVitroFertilization].Value =  value; }
		}

		public ChildList CdaVrtLinkdocss
		{
			// Returns the field object itself rather than its Value, so Count in InternalValidate
			// reads the live list.
			get { return (ChildList) Fields[cCdaVrtLinkdocss]; }
		}

		#endregion

		#region Свойства объекта
		/// <summary>
		/// Возвращает экземпляр объекта Связанные документы 
		/// </summary>
		/// <param name="isNew">Пустой объект или с данными</param>
		/// <param name="apartment">Контейнер, в котором создавать объект</param>
		/// <returns></returns>
		public new static CDA_SECTION_VRT_LINKDOCS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the inherited static GetInstance for _Entity is used, otherwise
			// the apartment's own. true, false or no argument selects this overload.
			return apartment == null
				? (CDA_SECTION_VRT_LINKDOCS) GetInstance(_Entity, isNew)
				: (CDA_SECTION_VRT_LINKDOCS) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Возвращает экземпляр объекта Связанные документы 
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Контейнер, в котором создавать объект</param>
		/// <returns></returns> 
		public new static CDA_SECTION_VRT_LINKDOCS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null
				? (CDA_SECTION_VRT_LINKDOCS) GetInstance(_Entity, primaryKey)
				: (CDA_SECTION_VRT_LINKDOCS) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// Path steps with the same texts as the three attribute constants above.
		/// </summary>
		public static readonly StepString siaCdaSectionVrtLinkdocsID = new StepString("CdaSectionVrtLinkdocsID");
		public static readonly StepString sipCdaDocumentVitroFertilization = new StepString("CdaDocumentVitroFertilization");
		public static readonly StepString sicCdaVrtLinkdocss = new StepString("CdaVrtLinkdocss");

		/// <summary>
		/// Устанавливает набор необходимых атрибутов для последующих операций с данным объектом
		/// </summary>
		/// <param name="context">Контекст, для которого определяется набор атрибутов</param>
		/// <returns>Набор атрибутов</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection oPaths = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext)
			{
				// Only in validation is the linked-document entity's own attribute set put under
				// the list step, for the row validation that follows.
				oPaths.GetCollection(sicCdaVrtLinkdocss).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_VRT_LINKDOCS", context));
			}
			return oPaths;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// For example, an empty list stores "Обязательное поле" under this object and the list
			// step and skips row validation. A list with one document sets no such error and is
			// passed to Validate.
			ValidateErrorsCollection oCollection = base.InternalValidate(context);
			// дочерняя таблица
			if (CdaVrtLinkdocss.Count == 0)
				oCollection[this, sicCdaVrtLinkdocss] = "Обязательное поле";
			else
				Validate(context, sicCdaVrtLinkdocss, oCollection);

			return oCollection;
		}
	}
}

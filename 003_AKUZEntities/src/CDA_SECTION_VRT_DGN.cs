/*
 * Defines the data object for AKUZ.CDA_SECTION_VRT_DGN, which holds a CDA_DOCUMENT_DIRECTION_VRT
 * link and a child list of AKUZ.CDA_VRT_DIAGNOSIS rows in the inherited Fields collection.
 * GetInstance creates or fetches instances by entity name, with or without an Apartment. In a
 * validation context GetRequiredAttributes adds the child entity's required attributes under the
 * list step. InternalValidate relies on that list: an empty list is reported as a required field,
 * and a non-empty one is passed to Validate.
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
	/// Serializable, with the SerializationInfo constructor below for .NET deserialization.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_VRT_DGN : AKUZDataObject
	{
#region Constansts

		public const string aCdaSectionVrtDgnID = "CdaSectionVrtDgnID";
		public const string pCdaDocumentDirectionVrt = "CdaDocumentDirectionVrt";
		/// <summary>
		/// Key of the child list. sicCdaVrtDiagnosiss repeats exactly this text for paths and error
		/// keys, so the two must change together.
		/// </summary>
		public const string cCdaVrtDiagnosiss = "CdaVrtDiagnosiss";
		public const string ObjectDescription = "Диагнозы";
		public const string _Entity = "AKUZ.CDA_SECTION_VRT_DGN";

		#endregion

		/// <summary>
		/// The public constructor passes _Entity, so a directly created object is set up under this
		/// entity's name.
		/// </summary>
		public CDA_SECTION_VRT_DGN()
			: base(_Entity)
		{
		}

		protected CDA_SECTION_VRT_DGN( string DataName ) : base(DataName)
		{
		}

		protected CDA_SECTION_VRT_DGN(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_VRT_DGN(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this class, so virtual callers of KernelGetObject receive
		/// CDA_SECTION_VRT_DGN rather than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_VRT_DGN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VRT_DGN( DataName );
		}

		#region Поля объекта

		public GuidField CdaSectionVrtDgnID
		{
			get { return (GuidField) Fields[aCdaSectionVrtDgnID]; }
		}

		public CDA_DOCUMENT_DIRECTION_VRT CdaDocumentDirectionVrt
		{
			// Reads and writes the Value of the field, casting on read. A null link stays null,
			// and a stored value of another type throws InvalidCastException.
			get { return (CDA_DOCUMENT_DIRECTION_VRT)Fields[pCdaDocumentDirectionVrt].Value; }
			set { Fields[pCdaDocumentDirectionVrt].Value =  value; }
		}

		public ChildList CdaVrtDiagnosiss
		{
			get { return (ChildList) Fields[cCdaVrtDiagnosiss]; }
		}

		#endregion

		#region Свойства объекта

		/// <summary>
		/// Возвращает экземпляр объекта Диагнозы
		/// </summary>
		/// <param name="isNew">Пустой объект или с данными</param>
		/// <param name="apartment">Контейнер, в котором создавать объект</param>
		/// <returns></returns>
		public new static CDA_SECTION_VRT_DGN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the inherited static GetInstance for _Entity is used, otherwise
			// the apartment's own. A call with no arguments selects this overload and a new
			// object.
			return apartment == null
				? (CDA_SECTION_VRT_DGN) GetInstance(_Entity, isNew)
				: (CDA_SECTION_VRT_DGN) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Возвращает экземпляр объекта Диагнозы
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Контейнер, в котором создавать объект</param>
		/// <returns></returns> 
		public new static CDA_SECTION_VRT_DGN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null
				? (CDA_SECTION_VRT_DGN) GetInstance(_Entity, primaryKey)
				: (CDA_SECTION_VRT_DGN) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		public static readonly StepString siaCdaSectionVrtDgnID = new StepString("CdaSectionVrtDgnID");
		public static readonly StepString sipCdaDocumentDirectionVrt = new StepString("CdaDocumentDirectionVrt");
		public static readonly StepString sicCdaVrtDiagnosiss = new StepString("CdaVrtDiagnosiss");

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
				// Only for validation does the list step get the diagnosis entity's own required
				// attributes, which the row validation below works from.
				oPaths.GetCollection(sicCdaVrtDiagnosiss).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_VRT_DIAGNOSIS", context));
			}
			return oPaths;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// For example, with zero diagnoses one error, "Обязательное поле", is stored under
			// this object and the list step, and no rows are validated. With two diagnoses no such
			// error is set, and Validate checks the list instead.
			ValidateErrorsCollection oCollection = base.InternalValidate(context);
			// дочерняя таблица
			if (CdaVrtDiagnosiss.Count == 0)
				oCollection[this, sicCdaVrtDiagnosiss] = "Обязательное поле";
			else
				Validate(context, sicCdaVrtDiagnosiss, oCollection);

			return oCollection;
		}
	}
}

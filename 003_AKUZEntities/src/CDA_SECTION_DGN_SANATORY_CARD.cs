/*
 * Defines a diagnosis-section entity with six string fields (main and disability diagnoses, each
 * with a code and a description). It also holds a reference to a CDA_DOCUMENT_SANATORY_CARD and a
 * child list of concomitant diseases, all stored in the inherited Fields collection. Instances
 * come from the static GetInstance methods, and the KernelGetObject overrides build objects of
 * this type. During validation GetRequiredAttributes adds both the child entity's required
 * attributes and the document reference path. InternalValidate validates the children when any
 * exist and reports a missing document link, except when the object is a
 * CDA_SECTION_DGN_CHILD_SAN_CARD.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	#region CDA_SECTION_DGN_SANATORY_CARD

	//*****************************************************
	//* 		Сущность CDA_SECTION_DGN_SANATORY_CARD
	//*****************************************************
    [Serializable()]
	public class CDA_SECTION_DGN_SANATORY_CARD: AKUZDataObject
	{
		/// <summary>
		/// Field names used as keys into Fields; every accessor below depends on these exact
		/// strings.
		/// </summary>
		public const string aMainDiagnosis = "MainDiagnosis";
		public const string aMkbCode = "MkbCode";
		public const string aMkbDescription = "MkbDescription";
		public const string aDisabilityDiagnosis = "DisabilityDiagnosis";
		public const string aMkbDisCode = "MkbDisCode";
		public const string aMkbDisDesc = "MkbDisDesc";
		public const string aCdaSectionDgnSanatoryCardID = "CdaSectionDgnSanatoryCardID";
		public const string pCdaDocumentSanatoryCard = "CdaDocumentSanatoryCard";
		public const string cCdaComDiseaseTieSanatoryCards = "CdaComDiseaseTieSanatoryCards";
		public const string ObjectDescription = "Диагнозы";
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_SANATORY_CARD";
		/// <summary>
		/// Step wrappers of the same names, used as path steps in GetRequiredAttributes and as keys
		/// into the error collection.
		/// </summary>
		public readonly static StepString siaMainDiagnosis = new StepString(aMainDiagnosis);
		public readonly static StepString siaMkbCode = new StepString(aMkbCode);
		public readonly static StepString siaMkbDescription = new StepString(aMkbDescription);
		public readonly static StepString siaDisabilityDiagnosis = new StepString(aDisabilityDiagnosis);
		public readonly static StepString siaMkbDisCode = new StepString(aMkbDisCode);
		public readonly static StepString siaMkbDisDesc = new StepString(aMkbDisDesc);
		public readonly static StepString siaCdaSectionDgnSanatoryCardID = new StepString(aCdaSectionDgnSanatoryCardID);
		public readonly static StepString sipCdaDocumentSanatoryCard = new StepString(pCdaDocumentSanatoryCard);
		public readonly static StepString sicCdaComDiseaseTieSanatoryCards = new StepString(cCdaComDiseaseTieSanatoryCards);

		/// <summary>
		/// Public constructor binds the object to the _Entity name.
		/// </summary>
		public CDA_SECTION_DGN_SANATORY_CARD():
			base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived type supply its own entity name instead of _Entity.
		/// </summary>
		protected CDA_SECTION_DGN_SANATORY_CARD(String DataName):
			base(DataName)
		{
		}
		
		///<summary>
		///Конструктор для создания объекта без его инициализации
		///</summary>
		protected CDA_SECTION_DGN_SANATORY_CARD(IObjectDescription od, Apartment apartment, object pkValue):
			base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Deserialization constructor for the [Serializable] type; it only forwards to the base
		/// class.
		/// </summary>
		protected CDA_SECTION_DGN_SANATORY_CARD(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		/// <summary>
		/// Overrides of the base factory hooks, so the objects they produce are of this type rather
		/// than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue)
		{
			return new CDA_SECTION_DGN_SANATORY_CARD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Carries over this instance's DataName rather than _Entity.
			return new CDA_SECTION_DGN_SANATORY_CARD(DataName);
		}
		
		public StringField MainDiagnosis
		{
			// Each of these accessors returns the StringField object itself, not its text, so
			// callers read or set Value on it. An entry of another type throws on the cast.
			get{ return (StringField) Fields[aMainDiagnosis]; }
		}
		
		public StringField MkbCode
		{
			get{ return (StringField) Fields[aMkbCode]; }
		}
		
		public StringField MkbDescription
		{
			get{ return (StringField) Fields[aMkbDescription]; }
		}
		
		public StringField DisabilityDiagnosis
		{
			get{ return (StringField) Fields[aDisabilityDiagnosis]; }
		}
		
		public StringField MkbDisCode
		{
			get{ return (StringField) Fields[aMkbDisCode]; }
		}
		
		public StringField MkbDisDesc
		{
			get{ return (StringField) Fields[aMkbDisDesc]; }
		}
		
		public GuidField CdaSectionDgnSanatoryCardID
		{
			// Returns the GuidField object itself, not the Guid.
			get{ return (GuidField) Fields[aCdaSectionDgnSanatoryCardID]; }
		}
		
		///<summary>
		///Ссылка на документ
		///</summary>
		///<remarks>AKUZ.CDA_DOCUMENT_SANATORY_CARD</remarks>
		public CDA_DOCUMENT_SANATORY_CARD CdaDocumentSanatoryCard
		{
			// Reads the reference through the field's Value: null stays null, and an object of
			// another type throws InvalidCastException.
			get { return (CDA_DOCUMENT_SANATORY_CARD) Fields[pCdaDocumentSanatoryCard].Value;}
			set { Fields[pCdaDocumentSanatoryCard].Value = value; }
		}

		///<summary>
		///Сопутствующие заболевания
		///</summary>
		public ChildList CdaComDiseaseTieSanatoryCards
		{
			get { return (ChildList) Fields[cCdaComDiseaseTieSanatoryCards]; }
		}


		///<summary>
		///Получить/создать новый экземпляр сущности CDA_SECTION_DGN_SANATORY_CARD
		///</summary>
		///<param name="isNew"> false если получаем из базы существующий объект</param>
		///<param name="apartment">Раздел</param>
		public static CDA_SECTION_DGN_SANATORY_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the inherited static factory is asked; otherwise the given
			// apartment is, and the result is cast to this type.
			if(apartment == null) return (CDA_SECTION_DGN_SANATORY_CARD) GetInstance(_Entity, isNew);
			else return (CDA_SECTION_DGN_SANATORY_CARD) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Key-based overload; a key whose compile-time type is bool selects the bool overload
		/// instead, so it must be passed as object.
		/// </summary>
		public static CDA_SECTION_DGN_SANATORY_CARD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null) return (CDA_SECTION_DGN_SANATORY_CARD) GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_DGN_SANATORY_CARD) apartment.GetInstance(_Entity, primaryKey);
		}
		
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection reqAttr = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
				// In a validation context the children's required attributes are nested under the
				// child-list step. The document reference is then added as required for every
				// runtime type, including CDA_SECTION_DGN_CHILD_SAN_CARD.
				reqAttr.GetCollection(sicCdaComDiseaseTieSanatoryCards).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_COM_DISEASE_TIE_SANATORY_CARD", context));
				reqAttr.Add(sipCdaDocumentSanatoryCard);
			}
			
			return reqAttr;
		}

		protected override ValidateErrorsCollection  InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// The child list may be empty; its entries are validated only when there is at least
			// one.
			if(CdaComDiseaseTieSanatoryCards.Count > 0)
			{
				Validate(context, sicCdaComDiseaseTieSanatoryCards, errors);
			}
			
			// The missing-link error depends on the runtime type: a CDA_SECTION_DGN_CHILD_SAN_CARD
			// with no document gets no error here, while any other object with a null
			// CdaDocumentSanatoryCard gets one against the reference step.
			if(!(this is CDA_SECTION_DGN_CHILD_SAN_CARD) && CdaDocumentSanatoryCard == null)
			{
				errors[this, sipCdaDocumentSanatoryCard] = "Отсутствует привязка к документу";
			}
			
			return errors;
		}
		
		#region описание свойства сущности AKUZ.CDA_SECTION_DGN_SANATORY_CARD.CdaDocumentSanatoryCard
		/// <summary>
		/// является ссылкой на сущность CDA_DOCUMENT_SANATORY_CARD
		/// </summary>
		#endregion
	}
	#endregion CDA_SECTION_DGN_SANATORY_CARD
}

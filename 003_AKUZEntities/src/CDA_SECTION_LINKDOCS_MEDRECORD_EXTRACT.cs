/*
 * Defines the data object for entity AKUZ.CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT. It holds a GUID
 * key, a reference to a CDA_DOCUMENT_MEDRECORD_EXTRACT object and one child list. Properties fetch
 * entries from the inherited Fields collection by name constant, and StepString values name the
 * same entries as path steps. When validating, GetRequiredAttributes adds the child entity's
 * required paths under the list's step. InternalValidate then requires the list to be non-empty
 * and validates its items.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using OBSC.Entities;
using PHARM.Entities;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using VCLib.SDProcessing;
using VMP.Entities;
using SELSARIA.Entities;

namespace AKUZ.Entities
{
	[System.Serializable()]
	public class CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT : AKUZDataObject
	{
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"Связанные документы";
		/// <summary>
		/// Hides the base constant, so _Entity in both GetInstance overloads is this entity name.
		/// </summary>
		new public const string _Entity = @"AKUZ.CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT";

		/// <summary>
		/// The public constructor fixes the entity name; the protected ones only forward to the
		/// base.
		/// </summary>
		public  CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT () : base("AKUZ.CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT"){;}
		protected CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT (string DataName) : base (DataName){;}
		protected CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {;}
		protected CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT(SerializationInfo info, StreamingContext context): base (info, context){;}

		/// <summary>
		/// Factory override letting the base create this concrete type; the parameterless overload
		/// below uses DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			return new CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT (DataName);
		}

		#region Properties AND Steps

		new public GuidField CdaSectionLinkdocsMedrecordExtractID
		{ 
			get
			{
				// The cast throws if the entry is not a GuidField.
				GuidField @field = (GuidField) Fields[aCdaSectionLinkdocsMedrecordExtractID];
				return field;
			}
		}
		new public CDA_DOCUMENT_MEDRECORD_EXTRACT CdaDocumentMedrecordExtract // Выписка из амбулаторной карты [МО] (форма № 025/у)
		{ 
			get
			{ 
				// The reference lives in the entry's Value; the cast returns null for null and
				// throws for another type.
				return (CDA_DOCUMENT_MEDRECORD_EXTRACT)Fields[pCdaDocumentMedrecordExtract].Value;
			} 
			set 
			{ 
				Fields[pCdaDocumentMedrecordExtract].Value = value; 
			} 
		} 
		new public ChildList CdaLinkdocsMedrecordExtracts // Список
		{ 
			get
			{
				// Throws InvalidCastException if the entry under this name is not a ChildList.
				ChildList @field = (ChildList) Fields[cCdaLinkdocsMedrecordExtracts];
				
				return field;
			}
		}
		/// <summary>
		/// Keys are a- for the attribute, p- for the reference and c- for the list; each matches
		/// the text of its StepString below.
		/// </summary>
		public new const string aCdaSectionLinkdocsMedrecordExtractID = "CdaSectionLinkdocsMedrecordExtractID";
		public new const string pCdaDocumentMedrecordExtract = "CdaDocumentMedrecordExtract";
		public new const string cCdaLinkdocsMedrecordExtracts = "CdaLinkdocsMedrecordExtracts";
        // Идентификатор связанного документа стандарта CDA Rev.2
        public static readonly StepString siaCdaSectionLinkdocsMedrecordExtractID = new StepString("CdaSectionLinkdocsMedrecordExtractID");
        // Выписка из амбулаторной карты [МО] (форма № 025/у)
        public static readonly StepString sipCdaDocumentMedrecordExtract = new StepString("CdaDocumentMedrecordExtract");
        // Список
        public static readonly StepString sicCdaLinkdocsMedrecordExtracts = new StepString("CdaLinkdocsMedrecordExtracts");
		#endregion

		/// <summary>
		/// Without an apartment the static base GetInstance is used, otherwise the apartment's own;
		/// the cast throws on any other type. A call with no arguments binds here.
		/// </summary>
		public static CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT)GetInstance(_Entity, isNew);
			} else {
				return (CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT)apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>
		/// A bool argument resolves to the overload above, so this one receives only object-typed
		/// keys.
		/// </summary>
		public static CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT)GetInstance(_Entity, primaryKey);
			} else {
				return (CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var pathCollection = base.GetRequiredAttributes(context);
			// Required paths for the child entity are added only for a ValidationContext; any
			// other context returns the base collection as is.
			if (context is ValidationContext)
			{
                // The item entity is looked up by its entity name, and its required attributes are
                // placed under this list's step.
                pathCollection.GetCollection(sicCdaLinkdocsMedrecordExtracts)
                              .Add(GetRequiredAttributes("AKUZ.CDA_LINKDOCS_MEDRECORD_EXTRACT", context));
			}
			return pathCollection;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
            ValidateErrorsCollection errors = base.InternalValidate(context);

			// The list is required: a count of zero records the message under this object and the
			// list's step, and items are validated only otherwise. Either way, errors from the
			// base validation stay in the returned collection.
			if(CdaLinkdocsMedrecordExtracts.Count == 0) { errors[this, sicCdaLinkdocsMedrecordExtracts] = "Обязательное поле"; }
			else { Validate(context, sicCdaLinkdocsMedrecordExtracts, errors); }
            
            return errors;
		}
	}
}

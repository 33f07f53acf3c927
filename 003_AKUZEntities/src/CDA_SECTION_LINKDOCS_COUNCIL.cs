/*
 * Defines the data object for entity AKUZ.CDA_SECTION_LINKDOCS_COUNCIL. It holds a GUID key, a
 * reference to a CDA_ONKO_CONCILIUM_PROTOCOL_V4 object and two child lists. Every property fetches
 * its entry from the inherited Fields collection by a name constant, and the StepString values
 * name the same entries as path steps. When validating, GetRequiredAttributes hangs each child
 * entity's required attribute paths under its list's step. InternalValidate then requires both
 * lists to be non-empty and validates their items.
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
	public class CDA_SECTION_LINKDOCS_COUNCIL : AKUZDataObject
	{
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"Связанные документы";
		/// <summary>
		/// Hides the base constant with `new`, so _Entity inside this class, including both
		/// GetInstance overloads, resolves to this entity name.
		/// </summary>
		new public const string _Entity = @"AKUZ.CDA_SECTION_LINKDOCS_COUNCIL";

		/// <summary>
		/// The public constructor fixes the entity name; the protected ones only forward their
		/// arguments to the base.
		/// </summary>
		public  CDA_SECTION_LINKDOCS_COUNCIL () : base("AKUZ.CDA_SECTION_LINKDOCS_COUNCIL"){;}
		protected CDA_SECTION_LINKDOCS_COUNCIL (string DataName) : base (DataName){;}
		protected CDA_SECTION_LINKDOCS_COUNCIL(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {;}
		protected CDA_SECTION_LINKDOCS_COUNCIL(SerializationInfo info, StreamingContext context): base (info, context){;}

		/// <summary>
		/// Factory override through which the base builds an instance of this concrete type from a
		/// description, apartment and primary key value; the parameterless overload below builds
		/// one from DataName alone.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			return new CDA_SECTION_LINKDOCS_COUNCIL(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_SECTION_LINKDOCS_COUNCIL (DataName);
		}

		#region Properties AND Steps

		new public GuidField CdaSectionLinkdocsCouncilID
		{ 
			get
			{
				// The cast throws InvalidCastException if the entry under this name is not a
				// GuidField.
				GuidField @field = (GuidField) Fields[aCdaSectionLinkdocsCouncilID];
				return field;
			}
		}
		new public CDA_ONKO_CONCILIUM_PROTOCOL_V4 CdaOnkoConciliumProtocolV4 // Протокол проведения онкоконсилиума V4
		{ 
			get
			{ 
				// The related object lives in the entry's Value; the getter casts it back, so a
				// null Value returns null and a value of another type throws.
				return (CDA_ONKO_CONCILIUM_PROTOCOL_V4)Fields[pCdaOnkoConciliumProtocolV4].Value;
			} 
			set 
			{ 
				Fields[pCdaOnkoConciliumProtocolV4].Value = value; 
			} 
		} 
		new public ChildList CdaCodingTickets // Список
		{ 
			get
			{
				ChildList @field = (ChildList) Fields[cCdaCodingTickets];
				
				return field;
			}
		}
		new public ChildList CdaCodingDocumentMedicalHelps // Прочие официальные медицинские документы
		{ 
			get
			{
				ChildList @field = (ChildList) Fields[cCdaCodingDocumentMedicalHelps];
				
				return field;
			}
		}
		/// <summary>
		/// Prefixes group the keys: a- for plain attribute fields, p- for a referenced object, c-
		/// for a child list; each key has the same text as the StepString declared below for that
		/// member.
		/// </summary>
		public new const string aCdaSectionLinkdocsCouncilID = "CdaSectionLinkdocsCouncilID";
		public new const string pCdaOnkoConciliumProtocolV4 = "CdaOnkoConciliumProtocolV4";
		public new const string cCdaCodingTickets = "CdaCodingTickets";
		public new const string cCdaCodingDocumentMedicalHelps = "CdaCodingDocumentMedicalHelps";
        // Идентификатор связанного документа стандарта CDA Rev.2
        public static readonly StepString siaCdaSectionLinkdocsCouncilID = new StepString("CdaSectionLinkdocsCouncilID");
        // Протокол проведения онкоконсилиума V4
        public static readonly StepString sipCdaOnkoConciliumProtocolV4 = new StepString("CdaOnkoConciliumProtocolV4");
        // Список
        public static readonly StepString sicCdaCodingTickets = new StepString("CdaCodingTickets");
        // Прочие официальные медицинские документы
        public static readonly StepString sicCdaCodingDocumentMedicalHelps = new StepString("CdaCodingDocumentMedicalHelps");
		#endregion

		/// <summary>
		/// Without an apartment the static base GetInstance is used, otherwise the apartment's own;
		/// the result is cast and throws if it is not this type. A call with no arguments binds
		/// here, since the other overload has no default for primaryKey.
		/// </summary>
		public static CDA_SECTION_LINKDOCS_COUNCIL GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_SECTION_LINKDOCS_COUNCIL)GetInstance(_Entity, isNew);
			} else {
				return (CDA_SECTION_LINKDOCS_COUNCIL)apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>
		/// A bool argument binds to the overload above, so only a value typed as object, such as a
		/// key, reaches this one.
		/// </summary>
		public static CDA_SECTION_LINKDOCS_COUNCIL GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_SECTION_LINKDOCS_COUNCIL)GetInstance(_Entity, primaryKey);
			} else {
				return (CDA_SECTION_LINKDOCS_COUNCIL)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var pathCollection = base.GetRequiredAttributes(context);
			// Child paths are added only for a ValidationContext; any other context gets the base
			// collection unchanged.
			if (context is ValidationContext)
			{
                // The required attributes of each item entity, looked up by entity name, go into
                // the step collection of the list that holds such items.
                pathCollection.GetCollection(sicCdaCodingDocumentMedicalHelps)
                              .Add(GetRequiredAttributes("AKUZ.CDA_CODING_DOCUMENT_MEDICAL_HELP", context));
                pathCollection.GetCollection(sicCdaCodingTickets)
                              .Add(GetRequiredAttributes("AKUZ.CDA_CODING_TICKET", context));
			}
			return pathCollection;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
            ValidateErrorsCollection errors = base.InternalValidate(context);

			// The two lists are checked independently. An empty list records the message under
			// this object and that list's step. A non-empty one has its items validated into the
			// same collection. With both lists empty, two errors come back.
			if(CdaCodingDocumentMedicalHelps.Count > 0) { Validate(context, sicCdaCodingDocumentMedicalHelps, errors); }
			else { errors[this, sicCdaCodingDocumentMedicalHelps] = "Обязательное поле"; }
			
			if(CdaCodingTickets.Count > 0) { Validate(context, sicCdaCodingTickets, errors); }
			else { errors[this, sicCdaCodingTickets] = "Обязательное поле"; }
			return errors;
		}
	}
}

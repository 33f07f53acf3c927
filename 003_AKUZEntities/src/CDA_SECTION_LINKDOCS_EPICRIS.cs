/*
 * Defines the data object for entity AKUZ.CDA_SECTION_LINKDOCS_EPICRIS. It holds a GUID key, a
 * reference to a VIMIS_HOSPITAL_EPICRISIS object and one child list. Properties fetch entries from
 * the inherited Fields collection by name constant, and StepString values name the same entries as
 * path steps. When validating, GetRequiredAttributes hangs the child entity's required attribute
 * paths under the list's step. InternalValidate validates the items only when the list has some,
 * so an empty list adds no error here.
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
	public class CDA_SECTION_LINKDOCS_EPICRIS : AKUZDataObject
	{
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"Связанные документы";
		/// <summary>
		/// The `new` constant hides the base one, so both GetInstance overloads request this entity
		/// name.
		/// </summary>
		new public const string _Entity = @"AKUZ.CDA_SECTION_LINKDOCS_EPICRIS";

		/// <summary>
		/// The public constructor fixes the entity name; the protected ones forward to the base.
		/// </summary>
		public  CDA_SECTION_LINKDOCS_EPICRIS () : base("AKUZ.CDA_SECTION_LINKDOCS_EPICRIS"){;}
		protected CDA_SECTION_LINKDOCS_EPICRIS (string DataName) : base (DataName){;}
		protected CDA_SECTION_LINKDOCS_EPICRIS(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {;}
		protected CDA_SECTION_LINKDOCS_EPICRIS(SerializationInfo info, StreamingContext context): base (info, context){;}

		/// <summary>
		/// Factory override so the base can build this concrete type; the parameterless overload
		/// uses DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			return new CDA_SECTION_LINKDOCS_EPICRIS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_SECTION_LINKDOCS_EPICRIS (DataName);
		}

		#region Properties AND Steps

		new public GuidField CdaSectionLinkdocsEpicrisID
		{ 
			get
			{
				// Throws InvalidCastException if the entry is not a GuidField.
				GuidField @field = (GuidField) Fields[aCdaSectionLinkdocsEpicrisID];
				return field;
			}
		}
		new public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis // Выписка/Выдержка из истории болезни (Нозологический документ) [КИИС ВИМИС]
		{ 
			get
			{ 
				// The getter casts the stored Value back, returning null for null and throwing for
				// an object of another type.
				return (VIMIS_HOSPITAL_EPICRISIS)Fields[pVimisHospitalEpicrisis].Value;
			} 
			set 
			{ 
				Fields[pVimisHospitalEpicrisis].Value = value; 
			} 
		} 
		new public ChildList CdaLinkdocsEpicriss // Список
		{ 
			get
			{
				// The cast throws if the entry under this name is not a ChildList.
				ChildList @field = (ChildList) Fields[cCdaLinkdocsEpicriss];
				
				return field;
			}
		}
		/// <summary>
		/// a-, p- and c- keys name the attribute, reference and child list; each has the same text
		/// as its StepString below.
		/// </summary>
		public new const string aCdaSectionLinkdocsEpicrisID = "CdaSectionLinkdocsEpicrisID";
		public new const string pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";
		public new const string cCdaLinkdocsEpicriss = "CdaLinkdocsEpicriss";
        // Идентификатор связанного документа стандарта CDA Rev.2
        public static readonly StepString siaCdaSectionLinkdocsEpicrisID = new StepString("CdaSectionLinkdocsEpicrisID");
        // Выписка/Выдержка из истории болезни (Нозологический документ) [КИИС ВИМИС]
        public static readonly StepString sipVimisHospitalEpicrisis = new StepString("VimisHospitalEpicrisis");
        // Список
        public static readonly StepString sicCdaLinkdocsEpicriss = new StepString("CdaLinkdocsEpicriss");
		#endregion

		/// <summary>
		/// Uses the static base GetInstance without an apartment, otherwise the apartment's own;
		/// the cast throws on any other type. A call with no arguments binds here.
		/// </summary>
		public static CDA_SECTION_LINKDOCS_EPICRIS GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_SECTION_LINKDOCS_EPICRIS)GetInstance(_Entity, isNew);
			} else {
				return (CDA_SECTION_LINKDOCS_EPICRIS)apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>
		/// A bool argument resolves to the overload above, so only object-typed keys reach this
		/// one.
		/// </summary>
		public static CDA_SECTION_LINKDOCS_EPICRIS GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_SECTION_LINKDOCS_EPICRIS)GetInstance(_Entity, primaryKey);
			} else {
				return (CDA_SECTION_LINKDOCS_EPICRIS)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var pathCollection = base.GetRequiredAttributes(context);
			// Only a ValidationContext gets the child entity's required paths; other contexts
			// receive the base collection unchanged.
			if (context is ValidationContext)
			{
				pathCollection.GetCollection(sicCdaLinkdocsEpicriss).Add(GetRequiredAttributes("AKUZ.CDA_LINKDOCS_EPICRIS", context));
			}
			return pathCollection;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errors = base.InternalValidate(context);
			// The list is optional: a count of zero skips item validation and records no error,
			// while any items are validated into the base result.
			if(CdaLinkdocsEpicriss.Count > 0 ) { Validate(context, sicCdaLinkdocsEpicriss, errors); }
			return errors;
		}
	}
}

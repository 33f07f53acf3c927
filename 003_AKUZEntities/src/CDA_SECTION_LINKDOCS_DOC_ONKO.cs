/*
 * Defines the data object for entity AKUZ.CDA_SECTION_LINKDOCS_DOC_ONKO. It holds a GUID key, a
 * reference to a CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO object and one child list. Properties fetch
 * entries from the inherited Fields collection by name constant, and matching StepString values
 * name the same entries as path steps. GetInstance creates or loads instances through the base
 * class or a given Apartment. No override here adds required paths or item checks for the child
 * list.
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
	public class CDA_SECTION_LINKDOCS_DOC_ONKO : AKUZDataObject
	{
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"Связанные документы";
		/// <summary>
		/// The `new` constant hides the base one, so both GetInstance overloads request this entity
		/// name.
		/// </summary>
		new public const string _Entity = @"AKUZ.CDA_SECTION_LINKDOCS_DOC_ONKO";

		/// <summary>
		/// Only the public constructor sets the entity name itself; the protected ones forward
		/// their arguments to the base.
		/// </summary>
		public  CDA_SECTION_LINKDOCS_DOC_ONKO () : base("AKUZ.CDA_SECTION_LINKDOCS_DOC_ONKO"){;}
		protected CDA_SECTION_LINKDOCS_DOC_ONKO (string DataName) : base (DataName){;}
		protected CDA_SECTION_LINKDOCS_DOC_ONKO(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {;}
		protected CDA_SECTION_LINKDOCS_DOC_ONKO(SerializationInfo info, StreamingContext context): base (info, context){;}

		/// <summary>
		/// Factory override that lets the base create this concrete type; the parameterless
		/// overload below builds from DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			return new CDA_SECTION_LINKDOCS_DOC_ONKO(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_SECTION_LINKDOCS_DOC_ONKO (DataName);
		}

		#region Properties AND Steps

		new public GuidField CdaSectionLinkdocsDocOnkoID
		{ 
			get
			{
				// Throws InvalidCastException if the entry is not a GuidField.
				GuidField @field = (GuidField) Fields[aCdaSectionLinkdocsDocOnkoID];
				return field;
			}
		}
		new public CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO CdaNewlyMalignantNeoplazmNotOnko // Новообразование злокачественное, не подлежащие хирургическому лечению [Карта выбывшего из стационара] (форма № 066у/а-04)
		{ 
			get
			{ 
				// Reads the reference from the entry's Value; a null Value gives null, and an
				// object of another type makes the cast throw.
				return (CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO)Fields[pCdaNewlyMalignantNeoplazmNotOnko].Value;
			} 
			set 
			{ 
				Fields[pCdaNewlyMalignantNeoplazmNotOnko].Value = value; 
			} 
		} 
		new public ChildList CdaDgnDocumentEncodingOnkos // Список
		{ 
			get
			{
				// The cast throws if the entry under this name is not a ChildList.
				ChildList @field = (ChildList) Fields[cCdaDgnDocumentEncodingOnkos];
				
				return field;
			}
		}
		/// <summary>
		/// Keys are a- for attributes, p- for references and c- for child lists; each has the same
		/// text as its StepString below.
		/// </summary>
		public new const string aCdaSectionLinkdocsDocOnkoID = "CdaSectionLinkdocsDocOnkoID";
		public new const string pCdaNewlyMalignantNeoplazmNotOnko = "CdaNewlyMalignantNeoplazmNotOnko";
		public new const string cCdaDgnDocumentEncodingOnkos = "CdaDgnDocumentEncodingOnkos";
        // Идентификатор связанного документа стандарта CDA Rev.2
        public static readonly StepString siaCdaSectionLinkdocsDocOnkoID = new StepString("CdaSectionLinkdocsDocOnkoID");
        // Новообразование злокачественное, не подлежащие хирургическому лечению [Карта выбывшего из стационара] (форма № 066у/а-04)
        public static readonly StepString sipCdaNewlyMalignantNeoplazmNotOnko = new StepString("CdaNewlyMalignantNeoplazmNotOnko");
        // Список
        public static readonly StepString sicCdaDgnDocumentEncodingOnkos = new StepString("CdaDgnDocumentEncodingOnkos");
		#endregion

		/// <summary>
		/// Uses the static base GetInstance without an apartment, otherwise the apartment's own;
		/// the cast throws if the result is not this type. A call with no arguments binds here.
		/// </summary>
		public static CDA_SECTION_LINKDOCS_DOC_ONKO GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_SECTION_LINKDOCS_DOC_ONKO)GetInstance(_Entity, isNew);
			} else {
				return (CDA_SECTION_LINKDOCS_DOC_ONKO)apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>
		/// A bool argument resolves to the overload above, so this one receives only object-typed
		/// keys.
		/// </summary>
		public static CDA_SECTION_LINKDOCS_DOC_ONKO GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_SECTION_LINKDOCS_DOC_ONKO)GetInstance(_Entity, primaryKey);
			} else {
				return (CDA_SECTION_LINKDOCS_DOC_ONKO)apartment.GetInstance(_Entity, primaryKey);
			}
		}
	}
}

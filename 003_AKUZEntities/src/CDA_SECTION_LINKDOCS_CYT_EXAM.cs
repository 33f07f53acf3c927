/*
 * Defines the data object for entity AKUZ.CDA_SECTION_LINKDOCS_CYT_EXAM. It has four plain
 * attributes (a name, an issue date and two identifier strings), a GUID key, and references to an
 * EHR_RUS_SLM365 object and a CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL object. Attribute properties
 * return the typed field objects from the inherited Fields collection, while references are read
 * and written through an entry's Value. Static StepString values name the same entries for
 * path-based code. The class overrides neither GetRequiredAttributes nor InternalValidate, so
 * nothing here adds checks beyond the base class.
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
	public class CDA_SECTION_LINKDOCS_CYT_EXAM : AKUZDataObject
	{
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"Связанные документы";
		/// <summary>
		/// Hides the base constant with `new`, so both GetInstance overloads request this entity
		/// name.
		/// </summary>
		new public const string _Entity = @"AKUZ.CDA_SECTION_LINKDOCS_CYT_EXAM";

		/// <summary>
		/// The public constructor fixes the entity name; the protected ones only forward to the
		/// base.
		/// </summary>
		public  CDA_SECTION_LINKDOCS_CYT_EXAM () : base("AKUZ.CDA_SECTION_LINKDOCS_CYT_EXAM"){;}
		protected CDA_SECTION_LINKDOCS_CYT_EXAM (string DataName) : base (DataName){;}
		protected CDA_SECTION_LINKDOCS_CYT_EXAM(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {;}
		protected CDA_SECTION_LINKDOCS_CYT_EXAM(SerializationInfo info, StreamingContext context): base (info, context){;}

		/// <summary>
		/// Factory override that lets the base create this concrete type for a description,
		/// apartment and primary key value; the parameterless one below uses DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			return new CDA_SECTION_LINKDOCS_CYT_EXAM(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_SECTION_LINKDOCS_CYT_EXAM (DataName);
		}

		#region Properties AND Steps

		public StringField Name
		{ 
			get
			{
				// Callers get the field object itself and work through it; the cast throws if the
				// entry under aName has another field type.
				StringField @field = (StringField) Fields[aName];
				return field;
			}
		}
		public DateTimeField IssueDate
		{ 
			get
			{
				DateTimeField @field = (DateTimeField) Fields[aIssueDate];
				return field;
			}
		}
		public StringField MISId
		{ 
			get
			{
				StringField @field = (StringField) Fields[aMISId];
				return field;
			}
		}
		public StringField MISIdExtension
		{ 
			get
			{
				StringField @field = (StringField) Fields[aMISIdExtension];
				return field;
			}
		}
		new public GuidField CdaSectionLinkdocsCytExamID
		{ 
			get
			{
				GuidField @field = (GuidField) Fields[aCdaSectionLinkdocsCytExamID];
				return field;
			}
		}
		public EHR_RUS_SLM365 EhrRusSlm365
		{ 
			get
			{ 
				// The getter casts the stored Value back, returning null for a null Value and
				// throwing for an object of another type.
				return (EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value;
			} 
			set 
			{ 
				Fields[pEhrRusSlm365].Value = value; 
			} 
		} 
		new public CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL CdaCytologicalExaminationProtocol // Протокол цитологического исследования
		{ 
			get
			{ 
				// Same Value-based storage as EhrRusSlm365, with the cast to the protocol type.
				return (CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL)Fields[pCdaCytologicalExaminationProtocol].Value;
			} 
			set 
			{ 
				Fields[pCdaCytologicalExaminationProtocol].Value = value; 
			} 
		} 
		/// <summary>
		/// The a- keys name plain attributes and the p- keys name references; each matches the text
		/// of its StepString below.
		/// </summary>
		public new const string aName = "Name";
		public new const string aIssueDate = "IssueDate";
		public new const string aMISId = "MISId";
		public new const string aMISIdExtension = "MISIdExtension";
		public new const string aCdaSectionLinkdocsCytExamID = "CdaSectionLinkdocsCytExamID";
		public new const string pEhrRusSlm365 = "EhrRusSlm365";
		public new const string pCdaCytologicalExaminationProtocol = "CdaCytologicalExaminationProtocol";
        // Наименование медицинского документа
        public static readonly StepString siaName = new StepString("Name");
        // Дата и время наблюдения
        public static readonly StepString siaIssueDate = new StepString("IssueDate");
        // Идентификатор
        public static readonly StepString siaMISId = new StepString("MISId");
        // Дополнительный идентификатор
        public static readonly StepString siaMISIdExtension = new StepString("MISIdExtension");
        // Идентификатор связанного документа стандарта CDA Rev.2
        public static readonly StepString siaCdaSectionLinkdocsCytExamID = new StepString("CdaSectionLinkdocsCytExamID");
        /// <summary>
        /// Path step for the EhrRusSlm365 reference, with the same text as pEhrRusSlm365.
        /// </summary>
        public static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");
        // Протокол цитологического исследования
        public static readonly StepString sipCdaCytologicalExaminationProtocol = new StepString("CdaCytologicalExaminationProtocol");
		#endregion

		/// <summary>
		/// Uses the static base GetInstance when no apartment is given, otherwise the apartment's
		/// own; the cast throws if the result is not this type. A call with no arguments binds here
		/// because primaryKey below has no default.
		/// </summary>
		public static CDA_SECTION_LINKDOCS_CYT_EXAM GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_SECTION_LINKDOCS_CYT_EXAM)GetInstance(_Entity, isNew);
			} else {
				return (CDA_SECTION_LINKDOCS_CYT_EXAM)apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>
		/// A bool argument binds to the overload above, so this overload receives only values typed
		/// as object, such as a primary key.
		/// </summary>
		public static CDA_SECTION_LINKDOCS_CYT_EXAM GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_SECTION_LINKDOCS_CYT_EXAM)GetInstance(_Entity, primaryKey);
			} else {
				return (CDA_SECTION_LINKDOCS_CYT_EXAM)apartment.GetInstance(_Entity, primaryKey);
			}
		}

	}
}

/*
 * Defines the data object for entity AKUZ.CDA_SECTION_LINKDOCS_ELDERLY. It has five plain document
 * attributes (text, creation date, series, number and link), a GUID key, and references to
 * EHR_RUS_SLM365, EHR_RUS_VJQD8ITTOJ and CDA_NEED_ELDERLY_CARE objects. Attribute properties
 * return the typed field objects from the inherited Fields collection, while references go through
 * an entry's Value. Static StepString values name the same entries for path-based code.
 * GetInstance creates or loads instances through the base class or a given Apartment. There is no
 * validation override, so nothing here requires any of these values.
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
	public class CDA_SECTION_LINKDOCS_ELDERLY : AKUZDataObject
	{
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"Связанные документы";
		/// <summary>
		/// Hides the base constant, so _Entity in this class, including the GetInstance overloads,
		/// is this entity name.
		/// </summary>
		new public const string _Entity = @"AKUZ.CDA_SECTION_LINKDOCS_ELDERLY";

		/// <summary>
		/// The public constructor fixes the entity name; the protected overloads only forward to
		/// the base.
		/// </summary>
		public  CDA_SECTION_LINKDOCS_ELDERLY () : base("AKUZ.CDA_SECTION_LINKDOCS_ELDERLY"){;}
		protected CDA_SECTION_LINKDOCS_ELDERLY (string DataName) : base (DataName){;}
		protected CDA_SECTION_LINKDOCS_ELDERLY(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {;}
		protected CDA_SECTION_LINKDOCS_ELDERLY(SerializationInfo info, StreamingContext context): base (info, context){;}

		/// <summary>
		/// Factory override letting the base construct this concrete type from a description,
		/// apartment and key value; the parameterless overload uses DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			return new CDA_SECTION_LINKDOCS_ELDERLY(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_SECTION_LINKDOCS_ELDERLY (DataName);
		}

		#region Properties AND Steps

		public StringField DocumentText
		{ 
			get
			{
				// Returns the StringField object itself; the cast throws if the entry under
				// aDocumentText holds another field type.
				StringField @field = (StringField) Fields[aDocumentText];
				return field;
			}
		}
		public DateTimeField DocumentCreationDate
		{ 
			get
			{
				// Returns the DateTimeField itself, with the same cast rule as the string
				// attributes.
				DateTimeField @field = (DateTimeField) Fields[aDocumentCreationDate];
				return field;
			}
		}
		public StringField DocumentSeries
		{ 
			get
			{
				StringField @field = (StringField) Fields[aDocumentSeries];
				return field;
			}
		}
		public StringField DocumentNumber
		{ 
			get
			{
				StringField @field = (StringField) Fields[aDocumentNumber];
				return field;
			}
		}
		public StringField DocumentLink
		{ 
			get
			{
				StringField @field = (StringField) Fields[aDocumentLink];
				return field;
			}
		}
		new public GuidField CdaSectionLinkdocsElderlyID
		{ 
			get
			{
				// The key field is cast to GuidField and throws on any other type.
				GuidField @field = (GuidField) Fields[aCdaSectionLinkdocsElderlyID];
				return field;
			}
		}
		public EHR_RUS_SLM365 EhrRusSlm365
		{ 
			get
			{ 
				// The reference is kept in the entry's Value; the getter's cast returns null for
				// null and throws for an object of another type.
				return (EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value;
			} 
			set 
			{ 
				Fields[pEhrRusSlm365].Value = value; 
			} 
		} 
		public EHR_RUS_VJQD8ITTOJ EhrRusVjqd8ittoj
		{ 
			get
			{ 
				// Follows the same Value-based pattern, cast to EHR_RUS_VJQD8ITTOJ.
				return (EHR_RUS_VJQD8ITTOJ)Fields[pEhrRusVjqd8ittoj].Value;
			} 
			set 
			{ 
				Fields[pEhrRusVjqd8ittoj].Value = value; 
			} 
		} 
		public CDA_NEED_ELDERLY_CARE CdaNeedElderlyCare // Решение об определении нуждаемости в постороннем уходе
		{ 
			get
			{ 
				// Uses the same read and write path as the other references, typed to
				// CDA_NEED_ELDERLY_CARE.
				return (CDA_NEED_ELDERLY_CARE)Fields[pCdaNeedElderlyCare].Value;
			} 
			set 
			{ 
				Fields[pCdaNeedElderlyCare].Value = value; 
			} 
		} 
		/// <summary>
		/// a- keys name the five attributes and the GUID key, and p- keys name the three
		/// references; each has the same text as its StepString below.
		/// </summary>
		public new const string aDocumentText = "DocumentText";
		public new const string aDocumentCreationDate = "DocumentCreationDate";
		public new const string aDocumentSeries = "DocumentSeries";
		public new const string aDocumentNumber = "DocumentNumber";
		public new const string aDocumentLink = "DocumentLink";
		public new const string aCdaSectionLinkdocsElderlyID = "CdaSectionLinkdocsElderlyID";
		public new const string pEhrRusSlm365 = "EhrRusSlm365";
		public new const string pEhrRusVjqd8ittoj = "EhrRusVjqd8ittoj";
		public new const string pCdaNeedElderlyCare = "CdaNeedElderlyCare";
        // Текст документа
        public static readonly StepString siaDocumentText = new StepString("DocumentText");
        // Дата и время создания/регистрации
        public static readonly StepString siaDocumentCreationDate = new StepString("DocumentCreationDate");
        // Серия документа
        public static readonly StepString siaDocumentSeries = new StepString("DocumentSeries");
        // Номер
        public static readonly StepString siaDocumentNumber = new StepString("DocumentNumber");
        // Ссылка на документ
        public static readonly StepString siaDocumentLink = new StepString("DocumentLink");
        // Идентификатор связанного документа стандарта CDA Rev.2
        public static readonly StepString siaCdaSectionLinkdocsElderlyID = new StepString("CdaSectionLinkdocsElderlyID");
        /// <summary>
        /// Path steps for the two EHR references, with the same text as pEhrRusSlm365 and
        /// pEhrRusVjqd8ittoj.
        /// </summary>
        public static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");
        public static readonly StepString sipEhrRusVjqd8ittoj = new StepString("EhrRusVjqd8ittoj");
        // Решение об определении нуждаемости в постороннем уходе
        public static readonly StepString sipCdaNeedElderlyCare = new StepString("CdaNeedElderlyCare");
		#endregion

		/// <summary>
		/// With no apartment the static base GetInstance is used, otherwise the apartment's own;
		/// the cast throws on a result of another type. A call with no arguments binds here, since
		/// primaryKey below has no default.
		/// </summary>
		public static CDA_SECTION_LINKDOCS_ELDERLY GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_SECTION_LINKDOCS_ELDERLY)GetInstance(_Entity, isNew);
			} else {
				return (CDA_SECTION_LINKDOCS_ELDERLY)apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>
		/// Only an argument typed as object reaches this overload; a bool binds to the one above.
		/// </summary>
		public static CDA_SECTION_LINKDOCS_ELDERLY GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_SECTION_LINKDOCS_ELDERLY)GetInstance(_Entity, primaryKey);
			} else {
				return (CDA_SECTION_LINKDOCS_ELDERLY)apartment.GetInstance(_Entity, primaryKey);
			}
		}
	}
}

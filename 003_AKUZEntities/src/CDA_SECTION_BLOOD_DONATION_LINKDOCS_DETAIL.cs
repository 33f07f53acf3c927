/*
 * Defines a persisted entity for one linked document: a note, a creation date, a series, a number
 * and two unique identifier strings. It also holds references to two EHR entities and to a parent
 * CDA_SECTION_BLOOD_DONATION_LINKDOCS object. Every property reads or writes an entry of the
 * inherited Fields collection, looked up by the string constants declared first, so a constant and
 * its property must name the same field. Callers get instances through the static GetInstance
 * overloads, which go through an Apartment when one is given and through BaseObject otherwise.
 */
#pragma warning disable 1591            // Disable warning CS1591 (indexing fields) in order to avoid redundant documentation now.
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities
{
	#region CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL

	[Serializable]
	public class CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL : AKUZDataObject
	{
		/// <summary>
		/// Field-name keys, each looked up verbatim in Fields by the properties below. The
		/// a-prefixed keys are read through typed field wrappers, and the p-prefixed keys through
		/// the Value of a field that holds another entity.
		/// </summary>
		public const string aCdaSectionBloodDonationLinkdocsDetailID                = "CdaSectionBloodDonationLinkdocsDetailID"                      ;
		public const string aNote                                                   = "Note"                                                         ;
		public const string aDocCreateDate                                          = "DocCreateDate"                                                ;
		public const string aDocSeries                                              = "DocSeries"                                                    ;
		public const string aDocNumber                                              = "DocNumber"                                                    ;
		public const string aUniqueMisId                                            = "UniqueMisId"                                                  ;
		public const string aUniqueRemdId                                           = "UniqueRemdId"                                                 ;
		public const string pEhrRusSlm365                                           = "EhrRusSlm365"                                                 ;
		public const string pEhrRusVjqd8ittoj                                       = "EhrRusVjqd8ittoj"                                             ;
		public const string pCdaSectionBloodDonationLinkdocs                        = "CdaSectionBloodDonationLinkdocs"                              ;

		public const string ObjectDescription = "Сведения о связанном документе";
		/// <summary>
		/// _Entity equals the literal the public constructor passes to the base. GetInstance uses
		/// _Entity, so editing one name without the other leaves construction and lookup using
		/// different entity names.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL";

		public CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL() : 
				base("AKUZ.CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL")
		{
		}

		/// <summary>
		/// Lets a subclass supply its own entity name instead of the fixed one above.
		/// </summary>
		protected CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL(string DataName) : 
				base(DataName)
		{
		}

		protected CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the Serializable type; it only chains to the base, so
		/// any restoring of field values happens there.
		/// </summary>
		protected CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}

		/// <summary>
		/// Framework hook that builds this concrete class from a description, apartment and key, so
		/// a cast of the result to this type succeeds.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			return new CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL(od, apartment, pkValue);
		}

		/// <summary>
		/// Reusing this.DataName keeps a subclass-supplied entity name on the new object rather
		/// than resetting it to the fixed name.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			return new CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL(this.DataName);
		}

        public GuidField    CdaSectionBloodDonationLinkdocsDetailID      { get { return (GuidField)(Fields[aCdaSectionBloodDonationLinkdocsDetailID])             ; } }
        /// <summary>
        /// The new modifier hides a base member named Note, so code holding a reference of the base
        /// type reaches the base member, not this field.
        /// </summary>
        public new StringField    Note                                       { get { return (StringField)(Fields[aNote])                                            ; } }
        public DateTimeField   DocCreateDate                              { get { return (DateTimeField)(Fields[aDocCreateDate])                                           ; } }
        public StringField    DocSeries                                  { get { return (StringField)(Fields[aDocSeries])                                       ; } }
        public StringField    DocNumber                                  { get { return (StringField)(Fields[aDocNumber])                                       ; } }
        public StringField    UniqueMisId                                { get { return (StringField)(Fields[aUniqueMisId])                                     ; } }
        public StringField    UniqueRemdId                               { get { return (StringField)(Fields[aUniqueRemdId])                                    ; } }
        /// <summary>
        /// The getter casts Fields[...].Value, so an unset Value gives null and a Value of another
        /// type throws InvalidCastException. The setter writes Value with no check of its own. Like
        /// Note, this property and the next are marked new and hide same-named base members.
        /// </summary>
        public new EHR_RUS_SLM365    EhrRusSlm365                         { get { return (EHR.Entities.EHR_RUS_SLM365)     (Fields[pEhrRusSlm365].Value)                        ; } set { Fields[pEhrRusSlm365].Value = value; } }
        public new EHR_RUS_VJQD8ITTOJ    EhrRusVjqd8ittoj                 { get { return (EHR.Entities.EHR_RUS_VJQD8ITTOJ) (Fields[pEhrRusVjqd8ittoj].Value)                    ; } set { Fields[pEhrRusVjqd8ittoj].Value = value; } }
        public CDA_SECTION_BLOOD_DONATION_LINKDOCS    CdaSectionBloodDonationLinkdocs { get { return (CDA_SECTION_BLOOD_DONATION_LINKDOCS) (Fields[pCdaSectionBloodDonationLinkdocs].Value) ; } set { Fields[pCdaSectionBloodDonationLinkdocs].Value = value; } }

        #region Extended

        
		/// <summary>
		/// With no arguments this overload is chosen, because the other one needs primaryKey. A
		/// bool argument also binds here, since bool matches more closely than object, so
		/// GetInstance(true) never reaches the key overload.
		/// </summary>
		public static new CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{ 
			if (apartment == null)
				return (CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL) (PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL._Entity, isNew));

			return (CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL) (apartment.GetInstance(CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL._Entity, isNew));
		}

		/// <summary>
		/// Loads by key: a non-null apartment performs the lookup, otherwise the static
		/// BaseObject.GetInstance does. The result is cast, so a lookup that returns an object of
		/// another type throws InvalidCastException.
		/// </summary>
		public static new CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{ 
			if (apartment == null)
				return (CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL) (PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL._Entity, primaryKey));

			return (CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL) (apartment.GetInstance(CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL._Entity, primaryKey));
		}

		#endregion Extended

		/// <summary>
		/// StepString counterparts of the name constants, with the same strings. The new modifier
		/// hides same-named statics in base classes, so a reference through a base type resolves to
		/// the base's field.
		/// </summary>
		public new static readonly StepString siaCdaSectionBloodDonationLinkdocsDetailID                = new StepString("CdaSectionBloodDonationLinkdocsDetailID");
		public new static readonly StepString siaNote                                                   = new StepString("Note");
		public new static readonly StepString siaDocCreateDate                                          = new StepString("DocCreateDate");
		public new static readonly StepString siaDocSeries                                              = new StepString("DocSeries");
		public new static readonly StepString siaDocNumber                                              = new StepString("DocNumber");
		public new static readonly StepString siaUniqueMisId                                            = new StepString("UniqueMisId");
		public new static readonly StepString siaUniqueRemdId                                           = new StepString("UniqueRemdId");
		public new static readonly StepString sipEhrRusSlm365                                           = new StepString("EhrRusSlm365");
		public new static readonly StepString sipEhrRusVjqd8ittoj                                       = new StepString("EhrRusVjqd8ittoj");
		public new static readonly StepString sipCdaSectionBloodDonationLinkdocs                        = new StepString("CdaSectionBloodDonationLinkdocs");
	}

	#endregion CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL
}

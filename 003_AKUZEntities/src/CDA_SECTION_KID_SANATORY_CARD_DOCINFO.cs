/*
 * Holds document information for a CDA_KID_SANATORY_CARD: two dates, a flag, two strings, an ID
 * and a back reference to the card. All of these are stored in the inherited Fields collection and
 * reached through typed properties keyed by the string constants. Objects come from the
 * GetInstance factories, which go through an apartment when one is given. Initialize gives the
 * flag its starting value, and the class adds no validation of its own.
 */
using System;
using PriteTra;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities{
	[Serializable]
	public partial class CDA_SECTION_KID_SANATORY_CARD_DOCINFO : AKUZDataObject
	{
		public const string aBeginDate = @"BeginDate";
		public const string aEndDate = @"EndDate";
		public const string aInfectiousContacts = @"InfectiousContacts";
		public const string aSanatoryCardNumber = @"SanatoryCardNumber";
		public const string aUniqueMisId = @"UniqueMisId";
		public const string aCdaSectionKidSanatoryCardDocinfoID = @"CdaSectionKidSanatoryCardDocinfoID";
		public const string pCdaKidSanatoryCard = @"CdaKidSanatoryCard";
		public const string ObjectDescription = @"Сведения о документе";
		public const string _Entity = @"AKUZ.CDA_SECTION_KID_SANATORY_CARD_DOCINFO";
		public CDA_SECTION_KID_SANATORY_CARD_DOCINFO() : base("AKUZ.CDA_SECTION_KID_SANATORY_CARD_DOCINFO") {}
		protected CDA_SECTION_KID_SANATORY_CARD_DOCINFO(string DataName) : base(DataName) {}
		protected CDA_SECTION_KID_SANATORY_CARD_DOCINFO(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		protected CDA_SECTION_KID_SANATORY_CARD_DOCINFO(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ return new CDA_SECTION_KID_SANATORY_CARD_DOCINFO(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject()
		{ return new CDA_SECTION_KID_SANATORY_CARD_DOCINFO(DataName); }
		/// <summary>
		/// Attribute properties return the Field object itself, not its value, so callers read and
		/// write through Value, as Initialize does with InfectiousContacts.
		/// </summary>
		public DateTimeField BeginDate { get { return (DateTimeField)this.Fields[aBeginDate]; }}
		public DateTimeField EndDate { get { return (DateTimeField)this.Fields[aEndDate]; }}
		public BoolField InfectiousContacts { get { return (BoolField)this.Fields[aInfectiousContacts]; }}
		public StringField SanatoryCardNumber { get { return (StringField)this.Fields[aSanatoryCardNumber]; }}
		public StringField UniqueMisId { get { return (StringField)this.Fields[aUniqueMisId]; }}
		public GuidField CdaSectionKidSanatoryCardDocinfoID { get { return (GuidField)this.Fields[aCdaSectionKidSanatoryCardDocinfoID]; }}
		/// <summary>
		/// The back reference to the owning card is stored as the field's Value and cast on read,
		/// so it is null when that Value is null.
		/// </summary>
		public CDA_KID_SANATORY_CARD CdaKidSanatoryCard { get { return (CDA_KID_SANATORY_CARD)this.Fields[pCdaKidSanatoryCard].Value; } set { this.Fields[pCdaKidSanatoryCard].Value = value; } }
		public static CDA_SECTION_KID_SANATORY_CARD_DOCINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment==null)
			{ return (CDA_SECTION_KID_SANATORY_CARD_DOCINFO)BaseObject.GetInstance(_Entity, isNew); }
			else
			{ return (CDA_SECTION_KID_SANATORY_CARD_DOCINFO)apartment.GetInstance(_Entity, isNew); }
		}
		/// <summary>
		/// Looks up an object by primary key. With no apartment the lookup goes through BaseObject;
		/// otherwise it goes through the given apartment.
		/// </summary>
		public static CDA_SECTION_KID_SANATORY_CARD_DOCINFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment==null)
			{ return (CDA_SECTION_KID_SANATORY_CARD_DOCINFO)BaseObject.GetInstance(_Entity, primaryKey); }
			else
			{ return (CDA_SECTION_KID_SANATORY_CARD_DOCINFO)apartment.GetInstance(_Entity, primaryKey); }
		}
		protected override void Initialize()
		{
			base.Initialize();
			// base.Initialize runs first and the flag is set afterwards, so every object that
			// passes through Initialize holds false here.
			this.InfectiousContacts.Value = false;
		}
		/// <summary>
		/// Static path steps with the same names as the constants above, used to build attribute
		/// paths to this entity's fields.
		/// </summary>
		public readonly static StepString lanlenorBeginDate = new StepString("BeginDate");
		public readonly static StepString lanlenorEndDate = new StepString("EndDate");
		public readonly static StepString lanlenorInfectiousContacts = new StepString("InfectiousContacts");
		public readonly static StepString lanlenorSanatoryCardNumber = new StepString("SanatoryCardNumber");
		public readonly static StepString lanlenorUniqueMisId = new StepString("UniqueMisId");
		public readonly static StepString lanlenorCdaSectionKidSanatoryCardDocinfoID = new StepString("CdaSectionKidSanatoryCardDocinfoID");
		public readonly static StepString sipCdaKidSanatoryCard = new StepString("CdaKidSanatoryCard");
	}
}

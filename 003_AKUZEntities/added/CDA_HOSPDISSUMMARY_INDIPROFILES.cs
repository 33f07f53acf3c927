/*
 * Maps a CDA document of entity AKUZ.CDA_HOSPDISSUMMARY_INDIPROFILES, built on CDA_DOCUMENT: a
 * Guid key, four section links and a reference to an EHR_RUS_PRK373 object. It overrides
 * CdaSectionsPaths to name the four section links as the document's sections, building that list
 * once and caching it in the inherited cdaSectionsPaths field. The EhrRusPrk373 reference and
 * SenderPersonInfo are not in that list. Instances come from the GetInstance overloads through an
 * Apartment or BaseObject, and the base builds this type through KernelGetObject.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_HOSPDISSUMMARY_INDIPROFILES : CDA_DOCUMENT
	{
		#region Attributes names
		public const string aCdaHospdissummaryIndiprofilesID = "CdaHospdissummaryIndiprofilesID";
		/// <summary>
		/// The names with an l prefix are the section links, and CdaSectionsPaths lists their
		/// StepString forms rather than these strings.
		/// </summary>
		public const string lCdaSectionHospVimis = "CdaSectionHospVimis";
		public const string lCdaSectionLinkdocsVimis = "CdaSectionLinkdocsVimis";
		public const string lCdaSectionOrderVimis = "CdaSectionOrderVimis";
		public const string lCdaSectionReftreatVimis = "CdaSectionReftreatVimis";
		public const string pEhrRusPrk373 = "EhrRusPrk373";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_HOSPDISSUMMARY_INDIPROFILES";
		public const string _Entity = "AKUZ.CDA_HOSPDISSUMMARY_INDIPROFILES";
		#endregion

		#region Constructors
		/// <summary>
		/// Passes this class's _Entity up to CDA_DOCUMENT, so a new object is of entity
		/// AKUZ.CDA_HOSPDISSUMMARY_INDIPROFILES.
		/// </summary>
		public CDA_HOSPDISSUMMARY_INDIPROFILES() : base(_Entity)
		{
		}

		protected CDA_HOSPDISSUMMARY_INDIPROFILES(string DataName) : base(DataName)
		{
		}

		protected CDA_HOSPDISSUMMARY_INDIPROFILES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_HOSPDISSUMMARY_INDIPROFILES(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_HOSPDISSUMMARY_INDIPROFILES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_HOSPDISSUMMARY_INDIPROFILES(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaHospdissummaryIndiprofilesID
		{
			get { return (GuidField)Fields[aCdaHospdissummaryIndiprofilesID]; }
		}

		public CDA_SECTION_HOSP_VIMIS CdaSectionHospVimis
		{
			// Returns the linked section object, or null when none is linked, and the setter
			// replaces the link.
			get { return (CDA_SECTION_HOSP_VIMIS)Fields[lCdaSectionHospVimis].Value; }
			set { Fields[lCdaSectionHospVimis].Value = value; }
		}

		public CDA_SECTION_LINKDOCS_VIMIS CdaSectionLinkdocsVimis
		{
			get { return (CDA_SECTION_LINKDOCS_VIMIS)Fields[lCdaSectionLinkdocsVimis].Value; }
			set { Fields[lCdaSectionLinkdocsVimis].Value = value; }
		}

		public CDA_SECTION_ORDER_VIMIS CdaSectionOrderVimis
		{
			get { return (CDA_SECTION_ORDER_VIMIS)Fields[lCdaSectionOrderVimis].Value; }
			set { Fields[lCdaSectionOrderVimis].Value = value; }
		}

		public CDA_SECTION_REFTREAT_VIMIS CdaSectionReftreatVimis
		{
			get { return (CDA_SECTION_REFTREAT_VIMIS)Fields[lCdaSectionReftreatVimis].Value; }
			set { Fields[lCdaSectionReftreatVimis].Value = value; }
		}

		public EHR.Entities.EHR_RUS_PRK373 EhrRusPrk373
		{
			get { return (EHR.Entities.EHR_RUS_PRK373)Fields[pEhrRusPrk373].Value; }
			set { Fields[pEhrRusPrk373].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_HOSPDISSUMMARY_INDIPROFILES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_HOSPDISSUMMARY_INDIPROFILES)BaseObject.GetInstance(_Entity, isNew) : (CDA_HOSPDISSUMMARY_INDIPROFILES)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_HOSPDISSUMMARY_INDIPROFILES GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_HOSPDISSUMMARY_INDIPROFILES)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_HOSPDISSUMMARY_INDIPROFILES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region CDA sections
		/// <summary>The CDA sections of the document: its section links.</summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built only on the first read, and later reads return the same list
				// instance, so any entry a caller adds to it is seen by every later reader.
				if (cdaSectionsPaths == null)
					cdaSectionsPaths = new PathsList
					{
						silCdaSectionHospVimis,
						silCdaSectionLinkdocsVimis,
						silCdaSectionOrderVimis,
						silCdaSectionReftreatVimis,
					};
				// The entries run Hosp, Linkdocs, Order, Reftreat, and code that walks the list
				// meets the sections in that order.
				return cdaSectionsPaths;
			}
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaHospdissummaryIndiprofilesID = new StepString(aCdaHospdissummaryIndiprofilesID);
		/// <summary>
		/// CdaSectionsPaths reads these four steps. Static readonly fields are initialised before
		/// any instance exists, so they are already set when the list is built.
		/// </summary>
		public static readonly StepString silCdaSectionHospVimis = new StepString(lCdaSectionHospVimis);
		public static readonly StepString silCdaSectionLinkdocsVimis = new StepString(lCdaSectionLinkdocsVimis);
		public static readonly StepString silCdaSectionOrderVimis = new StepString(lCdaSectionOrderVimis);
		public static readonly StepString silCdaSectionReftreatVimis = new StepString(lCdaSectionReftreatVimis);
		public static readonly StepString sipEhrRusPrk373 = new StepString(pEhrRusPrk373);
		#endregion

		#region Links the client form binds (only the path is used)
		/// <summary>The referring person: the link CdaHospdissummaryIndiprofilesForm binds its SenderPersonInfoVcLibLinkBox to.</summary>
		public const string pSenderPersonInfo = "SenderPersonInfo";
		/// <summary>
		/// Unlike the other links, SenderPersonInfo has no typed property in this class, so nothing
		/// here casts or checks its value.
		/// </summary>
		public static readonly StepString sipSenderPersonInfo = new StepString(pSenderPersonInfo);
		#endregion
	}
}

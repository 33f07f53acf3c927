/*
 * Maps the stored entity AKUZ.CDA_LINKDOC_VIMIS onto a typed object: an identifier, a link to its
 * section, two EHR dictionary links, a disability period given by two dates, and a work assessment
 * text. Scalar values are reached as field objects and links as cast field values, all by name
 * from the inherited Fields collection. GetInstance is the public way to get objects, while the
 * protected constructors serve the KernelGetObject overrides and serialization.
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
	public class CDA_LINKDOC_VIMIS : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaLinkdocVimisID = "CdaLinkdocVimisID";
		public const string pCdaSectionLinkdocsVimis = "CdaSectionLinkdocsVimis";
		public const string pEhrRusSlm365 = "EhrRusSlm365";
		/// <summary>
		/// The two EHR dictionary links have their own attribute names, so setting one never
		/// overwrites the other.
		/// </summary>
		public const string pEhrRusSem6v1p9kj = "EhrRusSem6v1p9kj";
		public const string aDisabilityPeriodDateFrom = "DisabilityPeriodDateFrom";
		public const string aDisabilityPeriodDateTo = "DisabilityPeriodDateTo";
		public const string aWorkAssessment = "WorkAssessment";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_LINKDOC_VIMIS";
		public const string _Entity = "AKUZ.CDA_LINKDOC_VIMIS";
		#endregion

		#region Constructors
		public CDA_LINKDOC_VIMIS() : base(_Entity)
		{
		}

		protected CDA_LINKDOC_VIMIS(string DataName) : base(DataName)
		{
		}

		protected CDA_LINKDOC_VIMIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Hands the serialized data to the base unchanged; this class adds no state of its own to
		/// restore.
		/// </summary>
		protected CDA_LINKDOC_VIMIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LINKDOC_VIMIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_LINKDOC_VIMIS(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaLinkdocVimisID
		{
			get { return (GuidField)Fields[aCdaLinkdocVimisID]; }
		}

		public CDA_SECTION_LINKDOCS_VIMIS CdaSectionLinkdocsVimis
		{
			get { return (CDA_SECTION_LINKDOCS_VIMIS)Fields[pCdaSectionLinkdocsVimis].Value; }
			set { Fields[pCdaSectionLinkdocsVimis].Value = value; }
		}

		public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
		{
			get { return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value; }
			set { Fields[pEhrRusSlm365].Value = value; }
		}

		public EHR.Entities.EHR_RUS_SEM6V1P9KJ EhrRusSem6v1p9kj
		{
			get { return (EHR.Entities.EHR_RUS_SEM6V1P9KJ)Fields[pEhrRusSem6v1p9kj].Value; }
			set { Fields[pEhrRusSem6v1p9kj].Value = value; }
		}

		public DateTimeField DisabilityPeriodDateFrom
		{
			// The start of the disability period is a separate field, and this class sets no order
			// between it and DisabilityPeriodDateTo.
			get { return (DateTimeField)Fields[aDisabilityPeriodDateFrom]; }
		}

		public DateTimeField DisabilityPeriodDateTo
		{
			get { return (DateTimeField)Fields[aDisabilityPeriodDateTo]; }
		}

		public StringField WorkAssessment
		{
			get { return (StringField)Fields[aWorkAssessment]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_LINKDOC_VIMIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment picks BaseObject.GetInstance; any other apartment receives the same
			// entity name and isNew flag.
			return apartment == null ? (CDA_LINKDOC_VIMIS)BaseObject.GetInstance(_Entity, isNew) : (CDA_LINKDOC_VIMIS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_LINKDOC_VIMIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A primary key typed as bool would bind to the isNew overload above, so pass keys as
			// their own type or as object.
			return apartment == null ? (CDA_LINKDOC_VIMIS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_LINKDOC_VIMIS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each step holds the same name as its constant; changing one without the other makes
		/// expressions address a different attribute.
		/// </summary>
		public static readonly StepString siaCdaLinkdocVimisID = new StepString(aCdaLinkdocVimisID);
		public static readonly StepString sipCdaSectionLinkdocsVimis = new StepString(pCdaSectionLinkdocsVimis);
		public static readonly StepString sipEhrRusSlm365 = new StepString(pEhrRusSlm365);
		public static readonly StepString sipEhrRusSem6v1p9kj = new StepString(pEhrRusSem6v1p9kj);
		public static readonly StepString siaDisabilityPeriodDateFrom = new StepString(aDisabilityPeriodDateFrom);
		public static readonly StepString siaDisabilityPeriodDateTo = new StepString(aDisabilityPeriodDateTo);
		public static readonly StepString siaWorkAssessment = new StepString(aWorkAssessment);
		#endregion
	}
}

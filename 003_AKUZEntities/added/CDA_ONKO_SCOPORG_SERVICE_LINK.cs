/*
 * Defines an entity class that ties one record to a CDA_ONKO_SECTION_SCOPORG and to two EHR
 * records, and gives it a Guid identifier. Every property reads or writes an entry of the
 * inherited Fields collection, found by one of the name constants. The static GetInstance
 * overloads get instances either from BaseObject or from a given Apartment. Each name constant
 * also seeds a static StepString, so the property, its lookup key and its step value share one
 * string.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Medical service of the referral section of an oncology CDA document (section CDA_ONKO_SECTION_SCOPORG).
	/// </summary>
	[Serializable]
	public class CDA_ONKO_SCOPORG_SERVICE_LINK : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The a-prefixed name is read as a field object, while the p-prefixed names are read and
		/// written through the entry's Value. Changing one of these strings changes both the Fields
		/// lookup and the StepString built from it.
		/// </summary>
		public const string aCdaOnkoScoporgServiceLinkID = "CdaOnkoScoporgServiceLinkID";
		public const string pCdaOnkoSectionScoporg = "CdaOnkoSectionScoporg";
		public const string pEhrRusCncm76clke = "EhrRusCncm76clke";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		#endregion

		#region Object description
		public const string ObjectDescription = "Медицинская услуга направления";
		public const string _Entity = "AKUZ.CDA_ONKO_SCOPORG_SERVICE_LINK";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor uses _Entity as the data name. The protected string constructor
		/// lets KernelGetObject() pass on the current instance's DataName instead.
		/// </summary>
		public CDA_ONKO_SCOPORG_SERVICE_LINK() : base(_Entity)
		{
		}

		protected CDA_ONKO_SCOPORG_SERVICE_LINK(string DataName) : base(DataName)
		{
		}

		protected CDA_ONKO_SCOPORG_SERVICE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_ONKO_SCOPORG_SERVICE_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SCOPORG_SERVICE_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passing DataName rather than _Entity keeps the new instance under the same data name
			// as this one, even when that name differs from _Entity.
			return new CDA_ONKO_SCOPORG_SERVICE_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaOnkoScoporgServiceLinkID
		{
			get { return (GuidField)Fields[aCdaOnkoScoporgServiceLinkID]; }
		}

		public CDA_ONKO_SECTION_SCOPORG CdaOnkoSectionScoporg
		{
			// The explicit cast throws InvalidCastException if Value holds another type; a null
			// Value comes back as null.
			get { return (CDA_ONKO_SECTION_SCOPORG)Fields[pCdaOnkoSectionScoporg].Value; }
			set { Fields[pCdaOnkoSectionScoporg].Value = value; }
		}

		public EHR.Entities.EHR_RUS_CNCM76CLKE EhrRusCncm76clke
		{
			get { return (EHR.Entities.EHR_RUS_CNCM76CLKE)Fields[pEhrRusCncm76clke].Value; }
			set { Fields[pEhrRusCncm76clke].Value = value; }
		}

		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A call with no arguments picks this overload with isNew true and apartment null, so
		/// GetInstance() becomes BaseObject.GetInstance(_Entity, true). A non-null apartment routes
		/// the same request to that Apartment.
		/// </summary>
		public static CDA_ONKO_SCOPORG_SERVICE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SCOPORG_SERVICE_LINK)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_SCOPORG_SERVICE_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A Guid or any other non-bool key selects this overload, while a bool argument selects
		/// the isNew overload above.
		/// </summary>
		public static CDA_ONKO_SCOPORG_SERVICE_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SCOPORG_SERVICE_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_SCOPORG_SERVICE_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaOnkoScoporgServiceLinkID = new StepString(aCdaOnkoScoporgServiceLinkID);
		public static readonly StepString sipCdaOnkoSectionScoporg = new StepString(pCdaOnkoSectionScoporg);
		public static readonly StepString sipEhrRusCncm76clke = new StepString(pEhrRusCncm76clke);
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
		#endregion
	}
}

/*
 * Defines a serializable data object that links a CDA_SECTION_SOCANAM_INFO_V4 section to an
 * EHR_RUS_DNG358 value under a GUID key. No property holds its own storage: getters and setters go
 * through the inherited Fields collection, keyed by the constants declared first. Callers get
 * instances from the two static GetInstance overloads. Both cast whatever the underlying lookup
 * returns to this class, so an entity name mapped to another type would fail at that cast.
 */
using System;
using System.Runtime.Serialization;
using EHR.Entities;

namespace AKUZ.Entities
{
#pragma warning disable 1591 

	
	[Serializable]
	public class CDA_SOCANAM_SOCDANGER_V4 : AKUZDataObject
	{
	
		/// <summary>
		/// Field keys. They must equal the names used in the StepString members at the end of the
		/// class.
		/// </summary>
		public const string aCdaSocanamSocdangerV4ID = "CdaSocanamSocdangerV4ID";
		public const string pCdaSectionSocanamInfoV4 = "CdaSectionSocanamInfoV4";
		public const string pEhrRusDng358 = "EhrRusDng358";
		public const string ObjectDescription = "Потенциально опасный для здоровья социальный фактор";
	
		/// <summary>
		/// Shared by both GetInstance overloads. The public constructor passes an identical literal
		/// instead of this constant.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SOCANAM_SOCDANGER_V4";

		public CDA_SOCANAM_SOCDANGER_V4() : base("AKUZ.CDA_SOCANAM_SOCDANGER_V4") {}

		/// <summary>
		/// Used by the parameterless KernelGetObject to build a new object that carries this one's
		/// DataName.
		/// </summary>
		protected CDA_SOCANAM_SOCDANGER_V4(string DataName) : base(DataName) {}

		protected CDA_SOCANAM_SOCDANGER_V4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_SOCANAM_SOCDANGER_V4(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SOCANAM_SOCDANGER_V4(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SOCANAM_SOCDANGER_V4(DataName);
		}
	
		public new PriteTra.Common.Fields.GuidField CdaSocanamSocdangerV4ID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaSocanamSocdangerV4ID];
			}
		}
	
		public new CDA_SECTION_SOCANAM_INFO_V4 CdaSectionSocanamInfoV4
		{
			get
			{
				// The cast returns null when the stored Value is null and throws if the value is
				// of a different type.
				return (CDA_SECTION_SOCANAM_INFO_V4)Fields[pCdaSectionSocanamInfoV4].Value;
			}
			set
			{
				Fields[pCdaSectionSocanamInfoV4].Value = value;
			}
		}
		public new EHR_RUS_DNG358 EhrRusDng358
		{
			get
			{
				return (EHR.Entities.EHR_RUS_DNG358)Fields[pEhrRusDng358].Value;
			}
			set
			{
				// Assigns to the field's Value; any conversion or change tracking is left to the
				// field object.
				Fields[pEhrRusDng358].Value = value;
			}
		}
		
		/// <summary>
		/// With apartment null, the request goes to the inherited static GetInstance. Otherwise the
		/// given apartment resolves it.
		/// </summary>
		public static CDA_SOCANAM_SOCDANGER_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SOCANAM_SOCDANGER_V4) GetInstance(_Entity, isNew);

			return (CDA_SOCANAM_SOCDANGER_V4) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Looks up an existing object by key rather than creating one. Passing a bool here selects
		/// the other overload instead.
		/// </summary>
		public new static CDA_SOCANAM_SOCDANGER_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SOCANAM_SOCDANGER_V4) GetInstance(_Entity, primaryKey);

			return (CDA_SOCANAM_SOCDANGER_V4) apartment.GetInstance(_Entity, primaryKey);
		}
	
		public new static readonly PriteTra.Expression.StepString siaCdaSocanamSocdangerV4ID = new PriteTra.Expression.StepString("CdaSocanamSocdangerV4ID");
		public static readonly PriteTra.Expression.StepString sipCdaSectionSocanamInfoV4 = new PriteTra.Expression.StepString("CdaSectionSocanamInfoV4");
		public static readonly PriteTra.Expression.StepString sipEhrRusDng358 = new PriteTra.Expression.StepString("EhrRusDng358");
	}
	
#pragma warning restore 1591
}

/*
 * Defines a persisted record type, built on AKUZDataObject, that pairs an EHR_RUS_PRF26 value with
 * a CDA_SECTION_SOCANAM_INFO_V4 section and carries a GUID key. Each property reads or writes an
 * entry of the inherited Fields collection, found by one of the string constants below, so those
 * constants, the StepString names and the field names the entity is described with must match.
 * Instances come from the static GetInstance overloads, which go through either the inherited
 * lookup or a given apartment. The protected constructors and KernelGetObject overrides produce
 * objects of this concrete class.
 */
using System;
using System.Runtime.Serialization;
using EHR.Entities;

namespace AKUZ.Entities
{
#pragma warning disable 1591 

	
	[Serializable]
	public class CDA_SOCANAM_PROFDANGER_V4 : AKUZDataObject
	{
	
		/// <summary>
		/// Keys into Fields. The ID key returns the field object itself, while the two reference
		/// keys return fields whose Value holds the linked object.
		/// </summary>
		public const string aCdaSocanamProfdangerV4ID = "CdaSocanamProfdangerV4ID";
		public const string pEhrRusPrf26 = "EhrRusPrf26";
		public const string pCdaSectionSocanamInfoV4 = "CdaSectionSocanamInfoV4";
		public const string ObjectDescription = "Вредоносный производственный фактор";
	
		/// <summary>
		/// Entity name passed by both GetInstance overloads. It repeats the literal in the public
		/// constructor, so renaming one without the other makes them disagree.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SOCANAM_PROFDANGER_V4";

		public CDA_SOCANAM_PROFDANGER_V4() : base("AKUZ.CDA_SOCANAM_PROFDANGER_V4") {}

		protected CDA_SOCANAM_PROFDANGER_V4(string DataName) : base(DataName) {}

		protected CDA_SOCANAM_PROFDANGER_V4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Deserialization constructor required by the Serializable attribute; the restored state
		/// goes straight to the base class.
		/// </summary>
		protected CDA_SOCANAM_PROFDANGER_V4(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SOCANAM_PROFDANGER_V4(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SOCANAM_PROFDANGER_V4(DataName);
		}
	
		public new PriteTra.Common.Fields.GuidField CdaSocanamProfdangerV4ID
		{
			get
			{
				// Returns the GuidField object rather than a Guid, so callers read or assign the
				// key through that field.
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaSocanamProfdangerV4ID];
			}
		}
	
		public new EHR_RUS_PRF26 EhrRusPrf26
		{
			get
			{
				// Explicit cast of the stored Value: null comes back as null, and a value of any
				// other type throws InvalidCastException.
				return (EHR.Entities.EHR_RUS_PRF26)Fields[pEhrRusPrf26].Value;
			}
			set
			{
				Fields[pEhrRusPrf26].Value = value;
			}
		}
		public new CDA_SECTION_SOCANAM_INFO_V4 CdaSectionSocanamInfoV4
		{
			get
			{
				return (CDA_SECTION_SOCANAM_INFO_V4)Fields[pCdaSectionSocanamInfoV4].Value;
			}
			set
			{
				Fields[pCdaSectionSocanamInfoV4].Value = value;
			}
		}
		
		/// <summary>
		/// A call such as GetInstance(false) binds to this overload rather than the primary-key
		/// one, because bool is an exact match.
		/// </summary>
		public static CDA_SOCANAM_PROFDANGER_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SOCANAM_PROFDANGER_V4) GetInstance(_Entity, isNew);

			return (CDA_SOCANAM_PROFDANGER_V4) apartment.GetInstance(_Entity, isNew);
		}
		
		public new static CDA_SOCANAM_PROFDANGER_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SOCANAM_PROFDANGER_V4) GetInstance(_Entity, primaryKey);

			return (CDA_SOCANAM_PROFDANGER_V4) apartment.GetInstance(_Entity, primaryKey);
		}
	
		/// <summary>
		/// Built from the same names as the key constants; change both together when a field is
		/// renamed.
		/// </summary>
		public new static readonly PriteTra.Expression.StepString siaCdaSocanamProfdangerV4ID = new PriteTra.Expression.StepString("CdaSocanamProfdangerV4ID");
		public static readonly PriteTra.Expression.StepString sipEhrRusPrf26 = new PriteTra.Expression.StepString("EhrRusPrf26");
		public static readonly PriteTra.Expression.StepString sipCdaSectionSocanamInfoV4 = new PriteTra.Expression.StepString("CdaSectionSocanamInfoV4");
	}
	
#pragma warning restore 1591
}

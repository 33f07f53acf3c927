/*
 * Defines a stored link object that ties one CDA_ONKO_SECTION_SOCANAM to one
 * EHR.Entities.EHR_RUS_PRF26 object, keyed by a Guid field. All of its state sits in the inherited
 * Fields collection: the key is returned as a GuidField, and the two references are read and
 * written through field Values. The GetInstance overloads resolve _Entity through the static
 * BaseObject or an Apartment, and KernelGetObject lets the framework create this type.
 */
namespace AKUZ.Entities {
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.Expression;

	[Serializable]
	public class CDA_ONKO_SOCANAM_PRF26_LINK : AKUZDataObject {
		#region Constants
		/// <summary>
		/// This human-readable Russian description shadows the base constant, and this class's own
		/// code does not use it.
		/// </summary>
		public new const string ObjectDescription = "Связка переченя вредных и (или) опасных производственных факторов и работ с секцией анамеза онко";
		public new const string _Entity = "AKUZ.CDA_ONKO_SOCANAM_PRF26_LINK";
		/// <summary>
		/// This is the key attribute name. Its GuidField has no property setter, so callers change
		/// it through the returned field object.
		/// </summary>
		public const string aCdaOnkoSocanamPrf26LinkID = "CdaOnkoSocanamPrf26LinkID";
		public const string pCdaOnkoSectionSocanam = "CdaOnkoSectionSocanam";
		public const string pEhrRusPrf26 = "EhrRusPrf26";
		#endregion

		#region Constructors
		public CDA_ONKO_SOCANAM_PRF26_LINK() : base("AKUZ.CDA_ONKO_SOCANAM_PRF26_LINK") {}
		protected CDA_ONKO_SOCANAM_PRF26_LINK(string DataName) : base(DataName) {}
		protected CDA_ONKO_SOCANAM_PRF26_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_ONKO_SOCANAM_PRF26_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region BaseObject implementation
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_ONKO_SOCANAM_PRF26_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() {
			return new CDA_ONKO_SOCANAM_PRF26_LINK(DataName);
		}
		#endregion

		#region Members
		public GuidField CdaOnkoSocanamPrf26LinkID 	{ get { return (GuidField)Fields[aCdaOnkoSocanamPrf26LinkID]; } }
		public CDA_ONKO_SECTION_SOCANAM CdaOnkoSectionSocanam 	{ get { return (CDA_ONKO_SECTION_SOCANAM)(Fields[pCdaOnkoSectionSocanam].Value); } set { Fields[pCdaOnkoSectionSocanam].Value = value; } }
		/// <summary>
		/// The cast targets a type in the EHR.Entities namespace, so this link reaches from the
		/// AKUZ entities into that namespace's types.
		/// </summary>
		public EHR.Entities.EHR_RUS_PRF26 EhrRusPrf26 	{ get { return (EHR.Entities.EHR_RUS_PRF26)(Fields[pEhrRusPrf26].Value); } set { Fields[pEhrRusPrf26].Value = value; } }
		#endregion

		#region GetInstance
		public static CDA_ONKO_SOCANAM_PRF26_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
			if(apartment == null) 
				return (CDA_ONKO_SOCANAM_PRF26_LINK)BaseObject.GetInstance(_Entity, isNew);
			return  (CDA_ONKO_SOCANAM_PRF26_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Because primaryKey is typed object, any key type reaches the lookup unchanged, and when
		/// apartment is null the static BaseObject.GetInstance is used.
		/// </summary>
		public static CDA_ONKO_SOCANAM_PRF26_LINK GetInstance(object primaryKey, Apartment apartment = null) {
			if(apartment == null) 
				return (CDA_ONKO_SOCANAM_PRF26_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			return  (CDA_ONKO_SOCANAM_PRF26_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Steps
		public static readonly StepString siaCdaOnkoSocanamPrf26LinkID = new StepString(aCdaOnkoSocanamPrf26LinkID);
		public static readonly StepString sipCdaOnkoSectionSocanam = new StepString(pCdaOnkoSectionSocanam);
		public static readonly StepString sipEhrRusPrf26 = new StepString(pEhrRusPrf26);
		#endregion

	} // end of CDA_ONKO_SOCANAM_PRF26_LINK
} // end of AKUZ.Entities

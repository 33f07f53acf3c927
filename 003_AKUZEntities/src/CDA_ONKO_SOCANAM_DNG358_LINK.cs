/*
 * Defines a stored link object that joins one CDA_ONKO_SECTION_SOCANAM to one
 * EHR.Entities.EHR_RUS_DNG358 object, identified by its own Guid key. Both references are kept as
 * field Values in the inherited Fields collection under the p-prefixed names, and the Guid field
 * is returned by its a-prefixed name. GetInstance looks the type up by _Entity, either through the
 * static BaseObject.GetInstance or through a supplied Apartment.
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
	public class CDA_ONKO_SOCANAM_DNG358_LINK : AKUZDataObject {
		#region Constants
		public new const string ObjectDescription = "Связка потенциально-опасных для здоровья социальных факторов с секцией анамнеза онко";
		public new const string _Entity = "AKUZ.CDA_ONKO_SOCANAM_DNG358_LINK";
		public const string aCdaOnkoSocanamDng358LinkID = "CdaOnkoSocanamDng358LinkID";
		public const string pCdaOnkoSectionSocanam = "CdaOnkoSectionSocanam";
		public const string pEhrRusDng358 = "EhrRusDng358";
		#endregion

		#region Constructors
		/// <summary>
		/// This literal must stay equal to _Entity, because GetInstance looks the type up by that
		/// constant.
		/// </summary>
		public CDA_ONKO_SOCANAM_DNG358_LINK() : base("AKUZ.CDA_ONKO_SOCANAM_DNG358_LINK") {}
		protected CDA_ONKO_SOCANAM_DNG358_LINK(string DataName) : base(DataName) {}
		protected CDA_ONKO_SOCANAM_DNG358_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_ONKO_SOCANAM_DNG358_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region BaseObject implementation
		/// <summary>
		/// The base class calls this hook when it builds an object for a description, apartment and
		/// key, so loading yields this concrete type instead of the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_ONKO_SOCANAM_DNG358_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() {
			return new CDA_ONKO_SOCANAM_DNG358_LINK(DataName);
		}
		#endregion

		#region Members
		public GuidField CdaOnkoSocanamDng358LinkID 	{ get { return (GuidField)Fields[aCdaOnkoSocanamDng358LinkID]; } }
		/// <summary>
		/// The setter stores the object itself in the field's Value, and the getter's cast returns
		/// null when that Value is null.
		/// </summary>
		public CDA_ONKO_SECTION_SOCANAM CdaOnkoSectionSocanam 	{ get { return (CDA_ONKO_SECTION_SOCANAM)(Fields[pCdaOnkoSectionSocanam].Value); } set { Fields[pCdaOnkoSectionSocanam].Value = value; } }
		public EHR.Entities.EHR_RUS_DNG358 EhrRusDng358 	{ get { return (EHR.Entities.EHR_RUS_DNG358)(Fields[pEhrRusDng358].Value); } set { Fields[pEhrRusDng358].Value = value; } }
		#endregion

		#region GetInstance
		public static CDA_ONKO_SOCANAM_DNG358_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
			if(apartment == null) 
				return (CDA_ONKO_SOCANAM_DNG358_LINK)BaseObject.GetInstance(_Entity, isNew);
			return  (CDA_ONKO_SOCANAM_DNG358_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// If a bool is passed as primaryKey, the call binds to the isNew overload instead, because
		/// the bool parameter is the more specific match.
		/// </summary>
		public static CDA_ONKO_SOCANAM_DNG358_LINK GetInstance(object primaryKey, Apartment apartment = null) {
			if(apartment == null) 
				return (CDA_ONKO_SOCANAM_DNG358_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			return  (CDA_ONKO_SOCANAM_DNG358_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Steps
		public static readonly StepString siaCdaOnkoSocanamDng358LinkID = new StepString(aCdaOnkoSocanamDng358LinkID);
		public static readonly StepString sipCdaOnkoSectionSocanam = new StepString(pCdaOnkoSectionSocanam);
		public static readonly StepString sipEhrRusDng358 = new StepString(pEhrRusDng358);
		#endregion

	} // end of CDA_ONKO_SOCANAM_DNG358_LINK
} // end of AKUZ.Entities

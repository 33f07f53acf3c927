/*
 * Defines a stored link object that pairs one EHR.Entities.EHR_RUS_HBT180 object with one
 * CDA_ONKO_SECTION_SOCANAM under its own Guid key. The typed accessor reads the inherited Fields
 * collection by a name constant, and the reference accessors go through each field's Value. The
 * StepString statics mirror these names so the fields can be addressed as path steps. The static
 * GetInstance overloads take either an isNew flag or a primary key.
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
	public class CDA_ONKO_SOCANAM_HBT180_LINK : AKUZDataObject {
		#region Constants
		public new const string ObjectDescription = "Связка вредных привычек и зависимостей с секцией анамнеза онко";
		public new const string _Entity = "AKUZ.CDA_ONKO_SOCANAM_HBT180_LINK";
		public const string aCdaOnkoSocanamHbt180LinkID = "CdaOnkoSocanamHbt180LinkID";
		public const string pEhrRusHbt180 = "EhrRusHbt180";
		/// <summary>
		/// This name has the same value in the other anamnesis-section classes here, so the same
		/// step string addresses the parent section from any of them.
		/// </summary>
		public const string pCdaOnkoSectionSocanam = "CdaOnkoSectionSocanam";
		#endregion

		#region Constructors
		public CDA_ONKO_SOCANAM_HBT180_LINK() : base("AKUZ.CDA_ONKO_SOCANAM_HBT180_LINK") {}
		protected CDA_ONKO_SOCANAM_HBT180_LINK(string DataName) : base(DataName) {}
		protected CDA_ONKO_SOCANAM_HBT180_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// This is the serialization constructor for the Serializable type, and it defers entirely
		/// to the base class.
		/// </summary>
		protected CDA_ONKO_SOCANAM_HBT180_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region BaseObject implementation
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_ONKO_SOCANAM_HBT180_LINK(od, apartment, pkValue);
		}
		/// <summary>
		/// This builds a new instance that carries this object's DataName, so base-class code can
		/// create one of this exact type without naming the class.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new CDA_ONKO_SOCANAM_HBT180_LINK(DataName);
		}
		#endregion

		#region Members
		public GuidField CdaOnkoSocanamHbt180LinkID 	{ get { return (GuidField)Fields[aCdaOnkoSocanamHbt180LinkID]; } }
		public EHR.Entities.EHR_RUS_HBT180 EhrRusHbt180 	{ get { return (EHR.Entities.EHR_RUS_HBT180)(Fields[pEhrRusHbt180].Value); } set { Fields[pEhrRusHbt180].Value = value; } }
		public CDA_ONKO_SECTION_SOCANAM CdaOnkoSectionSocanam 	{ get { return (CDA_ONKO_SECTION_SOCANAM)(Fields[pCdaOnkoSectionSocanam].Value); } set { Fields[pCdaOnkoSectionSocanam].Value = value; } }
		#endregion

		#region GetInstance
		/// <summary>
		/// The result is cast to this class, so if the lookup for _Entity returns an object of
		/// another type, the cast throws InvalidCastException here.
		/// </summary>
		public static CDA_ONKO_SOCANAM_HBT180_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
			if(apartment == null) 
				return (CDA_ONKO_SOCANAM_HBT180_LINK)BaseObject.GetInstance(_Entity, isNew);
			return  (CDA_ONKO_SOCANAM_HBT180_LINK)apartment.GetInstance(_Entity, isNew);
		}
		public static CDA_ONKO_SOCANAM_HBT180_LINK GetInstance(object primaryKey, Apartment apartment = null) {
			if(apartment == null) 
				return (CDA_ONKO_SOCANAM_HBT180_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			return  (CDA_ONKO_SOCANAM_HBT180_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Steps
		public static readonly StepString siaCdaOnkoSocanamHbt180LinkID = new StepString(aCdaOnkoSocanamHbt180LinkID);
		public static readonly StepString sipEhrRusHbt180 = new StepString(pEhrRusHbt180);
		public static readonly StepString sipCdaOnkoSectionSocanam = new StepString(pCdaOnkoSectionSocanam);
		#endregion

	} // end of CDA_ONKO_SOCANAM_HBT180_LINK
} // end of AKUZ.Entities

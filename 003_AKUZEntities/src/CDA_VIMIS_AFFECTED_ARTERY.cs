/*
 * Defines the entity whose display text is "Пострадавший бассейн или артерия при ОНМК" as a data
 * object with a GuidField ID and references to VIMIS_CONSULTATION_PROTOCOL_CUSTOM and
 * EHR_RUS_DGU0H3GBK1. Its members read and write the inherited Fields collection by constant
 * names, and each name also has a StepString. CDA_VIMIS_AFFECTED_CORONARY_ARTERY uses the same
 * path name and target type for its second reference. GetInstance hands out typed objects through
 * an Apartment or the static BaseObject factory.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Entities;
using VCLib.Common;
using EHR.Entities;

namespace AKUZ.Entities {
	// classValue: CDA_VIMIS_AFFECTED_ARTERY
	[Serializable()]
	public class CDA_VIMIS_AFFECTED_ARTERY : AKUZDataObject {

        public const string ObjectDescription = "Пострадавший бассейн или артерия при ОНМК";
        #region Fields
        public new const string aCdaVimisAffectedArteryID = "CdaVimisAffectedArteryID";
		#endregion

		#region Properties
		/// <summary>
		/// Built once from aCdaVimisAffectedArteryID, the same key the ID property reads.
		/// </summary>
		public static readonly StepString siaCdaVimisAffectedArteryID = new StepString(aCdaVimisAffectedArteryID);
		public GuidField CdaVimisAffectedArteryID {
			// Read-only access to the ID field object. The cast throws InvalidCastException if the
			// stored field is not a GuidField.
			get {return (GuidField)Fields[aCdaVimisAffectedArteryID]; }
		}
		#endregion

		#region Dynamic Properties

		#endregion

		#region Pathes
		public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
		public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";

		public static readonly StepString sipVimisConsultationProtocolCustom = new StepString(pVimisConsultationProtocolCustom);
		public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom {
			// Casts the stored Value to VIMIS_CONSULTATION_PROTOCOL_CUSTOM, so null passes through
			// and any other type throws.
			get {return ((VIMIS_CONSULTATION_PROTOCOL_CUSTOM)Fields[pVimisConsultationProtocolCustom].Value); }
			set {Fields[pVimisConsultationProtocolCustom].Value = value;	}
		}
		public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString(pEhrRusDgu0h3gbk1);
		public EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1 {
			// Reads the EHR_RUS_DGU0H3GBK1 reference stored under pEhrRusDgu0h3gbk1. A null Value
			// gives null.
			get {return ((EHR_RUS_DGU0H3GBK1)Fields[pEhrRusDgu0h3gbk1].Value); }
			// Assigns the given object as the field's Value without checking it.
			set {Fields[pEhrRusDgu0h3gbk1].Value = value;	}
		}
		#endregion

		#region Entity
		public const string _Entity = "AKUZ.CDA_VIMIS_AFFECTED_ARTERY";
		
		#endregion

		/// <summary>
		/// Fixes the data name to _Entity. The protected constructors below take other sources.
		/// </summary>
		public CDA_VIMIS_AFFECTED_ARTERY() : base(_Entity) {}

		
		#region Constructors

		protected CDA_VIMIS_AFFECTED_ARTERY(string DataName) : base(DataName) { }
		
		protected CDA_VIMIS_AFFECTED_ARTERY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected CDA_VIMIS_AFFECTED_ARTERY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


		#endregion


		#region Engine




		#endregion


		#region Overriden Methods
		
		//copy
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			// Returns this class, so the objects the framework builds from a description and key
			// keep these typed properties.
			return new CDA_VIMIS_AFFECTED_ARTERY(od, apartment, pkValue);
		}

		//new
		protected override PriteTra.Common.BaseObject KernelGetObject() {
			return new CDA_VIMIS_AFFECTED_ARTERY(DataName);
		}
		#endregion

		#region Instance and Child
				   
		public new static CDA_VIMIS_AFFECTED_ARTERY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// Routes the call to the given apartment, or to the static factory when apartment is
			// null, then casts the result. With no arguments, isNew is true.
			return (CDA_VIMIS_AFFECTED_ARTERY)(apartment==null ? PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		public new static CDA_VIMIS_AFFECTED_ARTERY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			// Looks up by key with the same routing. Passing a bool selects the overload above
			// instead.
			return (CDA_VIMIS_AFFECTED_ARTERY)(apartment == null ? PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}


		#endregion
	}
}

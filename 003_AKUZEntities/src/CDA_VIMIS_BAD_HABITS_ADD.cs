/*
 * Defines the entity whose display text is "Вредные привычки и зависимости" as a data object with
 * a GuidField ID and two settable references: one to VIMIS_CONSULTATION_PROTOCOL_CUSTOM and one to
 * EHR_RUS_HBT180. The values sit in the inherited Fields collection under string constants, and
 * each constant also has a StepString. GetInstance creates or loads typed objects through an
 * Apartment when one is supplied and through the static BaseObject factory otherwise.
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
	// classValue: CDA_VIMIS_BAD_HABITS_ADD
	[Serializable()]
	public class CDA_VIMIS_BAD_HABITS_ADD : AKUZDataObject {

        public const string ObjectDescription = "Вредные привычки и зависимости";
        #region Fields
        public new const string aCdaVimisBadHabitsAddID = "CdaVimisBadHabitsAddID";
        #endregion

        #region Properties
        /// <summary>
        /// Created once when the type is initialized, from the same constant the ID property uses.
        /// </summary>
        public static readonly StepString siaCdaVimisBadHabitsAddID = new StepString(aCdaVimisBadHabitsAddID);
        public GuidField CdaVimisBadHabitsAddID {
			// Hands out the GuidField object itself. The cast throws InvalidCastException if
			// another field kind is stored under this name.
			get {return (GuidField)Fields[aCdaVimisBadHabitsAddID]; }
		}
		#endregion

		#region Dynamic Properties

		#endregion

		#region Pathes
		public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
		public const string pEhrRusHbt180 = "EhrRusHbt180";

		public static readonly StepString sipVimisConsultationProtocolCustom = new StepString(pVimisConsultationProtocolCustom);
		public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom {
			// Casts the stored Value to VIMIS_CONSULTATION_PROTOCOL_CUSTOM. A null Value gives
			// null, and an unrelated type throws.
			get {return ((VIMIS_CONSULTATION_PROTOCOL_CUSTOM)Fields[pVimisConsultationProtocolCustom].Value); }
			set {Fields[pVimisConsultationProtocolCustom].Value = value;	}
		}
		public static readonly StepString sipEhrRusHbt180 = new StepString(pEhrRusHbt180);
		public EHR_RUS_HBT180 EhrRusHbt180 {
			// Reads the EHR_RUS_HBT180 reference under pEhrRusHbt180 with the same cast rules.
			get {return ((EHR_RUS_HBT180)Fields[pEhrRusHbt180].Value); }
			// Writes the given object as the field's Value without checking it.
			set {Fields[pEhrRusHbt180].Value = value;	}
		}
		#endregion

		#region Entity
		public const string _Entity = "AKUZ.CDA_VIMIS_BAD_HABITS_ADD";
		
		#endregion

		/// <summary>
		/// Uses _Entity as the data name for a new object. The protected constructors below take a
		/// given name, a description and key, or serialized data.
		/// </summary>
		public CDA_VIMIS_BAD_HABITS_ADD() : base(_Entity) {}

		
		#region Constructors

		protected CDA_VIMIS_BAD_HABITS_ADD(string DataName) : base(DataName) { }
		
		protected CDA_VIMIS_BAD_HABITS_ADD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected CDA_VIMIS_BAD_HABITS_ADD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


		#endregion


		#region Engine




		#endregion


		#region Overriden Methods
		
		//copy
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			// Returns this concrete class, so objects the framework builds from a description and
			// key keep the typed properties.
			return new CDA_VIMIS_BAD_HABITS_ADD(od, apartment, pkValue);
		}

		//new
		protected override PriteTra.Common.BaseObject KernelGetObject() {
			// Creates a blank object that reuses this object's DataName instead of _Entity.
			return new CDA_VIMIS_BAD_HABITS_ADD(DataName);
		}
		#endregion

		#region Instance and Child
				   
		public new static CDA_VIMIS_BAD_HABITS_ADD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// Uses the static factory when apartment is null and the apartment's own otherwise.
			// isNew is true by default, and the result is cast to this class.
			return (CDA_VIMIS_BAD_HABITS_ADD)(apartment==null ? PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		public new static CDA_VIMIS_BAD_HABITS_ADD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			// The key lookup: any non-bool argument binds here. It has the same routing, and the
			// cast throws InvalidCastException on a mismatched type.
			return (CDA_VIMIS_BAD_HABITS_ADD)(apartment == null ? PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}


		#endregion
	}
}

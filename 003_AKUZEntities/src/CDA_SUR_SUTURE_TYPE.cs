/*
 * Defines the entity whose display text is "Вид шва на матке", a data object whose values live in
 * the inherited Fields collection and are reached by name. It exposes a read-only GuidField ID and
 * two settable references, to CDA_SECTION_SUR and EHR_RUS_H2DH39E5TM, each paired with a name
 * constant and a StepString built from that constant. Objects are obtained through GetInstance,
 * either from the static BaseObject factory or from a given Apartment. CDA_SUR_SEAM_TYPE derives
 * from this class and reuses all of these members.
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
	// classValue: CDA_SUR_SUTURE_TYPE
	[Serializable()]
	public class CDA_SUR_SUTURE_TYPE : AKUZDataObject {

		public const string ObjectDescription = "Вид шва на матке";
		#region Fields
		public new const string aCdaSurSutureTypeID = "CdaSurSutureTypeID";
		#endregion

		#region Properties
		/// <summary>
		/// Built once, when the type is initialized, from the same constant the property below uses
		/// as its key, so the two always name the same field.
		/// </summary>
		public static readonly StepString siaCdaSurSutureTypeID = new StepString(aCdaSurSutureTypeID);
		public GuidField CdaSurSutureTypeID {
			// The indexer result is cast to GuidField, so if the field stored under this name has
			// another type, the cast throws InvalidCastException.
			get {return (GuidField)Fields[aCdaSurSutureTypeID]; }
		}
		#endregion

		#region Dynamic Properties

		#endregion

		#region Pathes
		public const string pCdaSectionSur = "CdaSectionSur";
		public const string pEhrRusH2DH39E5TM = "EhrRusH2DH39E5TM";

		public static readonly StepString sipCdaSectionSur = new StepString(pCdaSectionSur);
		public CDA_SECTION_SUR CdaSectionSur {
			// Casts the field's Value: a null Value gives null, and an object of another type
			// throws InvalidCastException. The setter stores whatever object it is given.
			get {return ((CDA_SECTION_SUR)Fields[pCdaSectionSur].Value); }
			set {Fields[pCdaSectionSur].Value = value;	}
		}
		public static readonly StepString sipEhrRusH2DH39E5TM = new StepString(pEhrRusH2DH39E5TM);
		public EHR_RUS_H2DH39E5TM EhrRusH2DH39E5TM {
			get {return ((EHR_RUS_H2DH39E5TM)Fields[pEhrRusH2DH39E5TM].Value); }
			set {Fields[pEhrRusH2DH39E5TM].Value = value;	}
		}
		#endregion

		#region Entity
		public const string _Entity = "AKUZ.CDA_SUR_SUTURE_TYPE";
		
		#endregion

		public CDA_SUR_SUTURE_TYPE() : base(_Entity) {}

		
		#region Constructors

		protected CDA_SUR_SUTURE_TYPE(string DataName) : base(DataName) { }
		
		protected CDA_SUR_SUTURE_TYPE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected CDA_SUR_SUTURE_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


		#endregion


		#region Engine




		#endregion


		#region Overriden Methods
		
		//copy
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new CDA_SUR_SUTURE_TYPE(od, apartment, pkValue);
		}

		//new
		protected override PriteTra.Common.BaseObject KernelGetObject() {
			// Builds a blank object that reuses this object's DataName instead of _Entity.
			return new CDA_SUR_SUTURE_TYPE(DataName);
		}
		#endregion

		#region Instance and Child
				   
		public new static CDA_SUR_SUTURE_TYPE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// A null apartment sends the request to the static BaseObject.GetInstance, and any
			// other apartment handles it itself. The result is cast, so null stays null and an
			// unrelated type throws InvalidCastException. With no arguments, true is passed for
			// isNew.
			return (CDA_SUR_SUTURE_TYPE)(apartment==null ? PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		public new static CDA_SUR_SUTURE_TYPE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			// Same routing as the overload above, but by key. Both parameters are optional, so a
			// call with a bool binds to the other overload and a call with any other key binds
			// here.
			return (CDA_SUR_SUTURE_TYPE)(apartment == null ? PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}


		#endregion
	}
}

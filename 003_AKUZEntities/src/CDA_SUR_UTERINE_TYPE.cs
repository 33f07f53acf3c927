/*
 * Defines the entity whose display text is "Тип разреза матки" as a data object with a GuidField
 * ID and references to CDA_SECTION_SUR and EHR_RUS_35BL2I0MU3. Each member is read from or written
 * to the inherited Fields collection under a string constant, and each constant has a matching
 * StepString. Instances come from GetInstance, which uses a given Apartment when there is one and
 * the static BaseObject factory otherwise. The KernelGetObject overrides let the framework build
 * objects of this concrete type.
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
	// classValue: CDA_SUR_UTERINE_TYPE
	[Serializable()]
	public class CDA_SUR_UTERINE_TYPE : AKUZDataObject {

		public const string ObjectDescription = "Тип разреза матки";
		#region Fields
		public new const string aCdaSurUterineTypeID = "CdaSurUterineTypeID";
		#endregion

		#region Properties
		/// <summary>
		/// Created once per type from aCdaSurUterineTypeID, so renaming the constant changes both
		/// this value and the property's lookup key.
		/// </summary>
		public static readonly StepString siaCdaSurUterineTypeID = new StepString(aCdaSurUterineTypeID);
		public GuidField CdaSurUterineTypeID {
			// Has no setter; callers receive the GuidField object itself. The cast throws
			// InvalidCastException if the stored field is not a GuidField.
			get {return (GuidField)Fields[aCdaSurUterineTypeID]; }
		}
		#endregion

		#region Dynamic Properties

		#endregion

		#region Pathes
		public const string pCdaSectionSur = "CdaSectionSur";
		public const string pEhrRus35BL2I0MU3 = "EhrRus35BL2I0MU3";

		public static readonly StepString sipCdaSectionSur = new StepString(pCdaSectionSur);
		public CDA_SECTION_SUR CdaSectionSur {
			// The getter returns null when Value is null and throws InvalidCastException when
			// Value holds some other type. The setter assigns without any check.
			get {return ((CDA_SECTION_SUR)Fields[pCdaSectionSur].Value); }
			set {Fields[pCdaSectionSur].Value = value;	}
		}
		public static readonly StepString sipEhrRus35BL2I0MU3 = new StepString(pEhrRus35BL2I0MU3);
		public EHR_RUS_35BL2I0MU3 EhrRus35BL2I0MU3 {
			get {return ((EHR_RUS_35BL2I0MU3)Fields[pEhrRus35BL2I0MU3].Value); }
			// Same pattern as CdaSectionSur, keyed by pEhrRus35BL2I0MU3 and cast to
			// EHR_RUS_35BL2I0MU3.
			set {Fields[pEhrRus35BL2I0MU3].Value = value;	}
		}
		#endregion

		#region Entity
		public const string _Entity = "AKUZ.CDA_SUR_UTERINE_TYPE";
		
		#endregion

		/// <summary>
		/// The public parameterless constructor always uses _Entity. The protected overloads below
		/// accept any name or a description, apartment and key.
		/// </summary>
		public CDA_SUR_UTERINE_TYPE() : base(_Entity) {}

		
		#region Constructors

		protected CDA_SUR_UTERINE_TYPE(string DataName) : base(DataName) { }
		
		protected CDA_SUR_UTERINE_TYPE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected CDA_SUR_UTERINE_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


		#endregion


		#region Engine




		#endregion


		#region Overriden Methods
		
		//copy
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			// Returns this concrete type, so an object built from a description, apartment and key
			// has these typed properties.
			return new CDA_SUR_UTERINE_TYPE(od, apartment, pkValue);
		}

		//new
		protected override PriteTra.Common.BaseObject KernelGetObject() {
			return new CDA_SUR_UTERINE_TYPE(DataName);
		}
		#endregion

		#region Instance and Child
				   
		public new static CDA_SUR_UTERINE_TYPE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// The isNew flag is forwarded unchanged. Only the choice of factory depends on whether
			// apartment is null.
			return (CDA_SUR_UTERINE_TYPE)(apartment==null ? PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		public new static CDA_SUR_UTERINE_TYPE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			// Looks up by primaryKey through the apartment when one is given and through the
			// static factory otherwise. The cast to this class fails with InvalidCastException on
			// any other type.
			return (CDA_SUR_UTERINE_TYPE)(apartment == null ? PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}


		#endregion
	}
}

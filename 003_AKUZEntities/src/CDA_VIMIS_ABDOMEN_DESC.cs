/*
 * Defines the entity whose display text is "Описание живота", a data object with a GuidField ID
 * and two settable references: one to VIMIS_CONSULTATION_PROTOCOL_CUSTOM and one to
 * EHR_RUS_6UP84PBIOQ. Every value is kept in the inherited Fields collection under a string
 * constant, and each constant is also wrapped in a StepString. GetInstance returns typed
 * instances, creating or loading them through an Apartment when one is supplied and through the
 * static BaseObject factory otherwise.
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
	// classValue: CDA_VIMIS_ABDOMEN_DESC
	[Serializable()]
	public class CDA_VIMIS_ABDOMEN_DESC : AKUZDataObject {

		public const string ObjectDescription = "Описание живота";
		#region Fields
		public new const string aCdaVimisAbdomenDescID = "CdaVimisAbdomenDescID";
		#endregion

		#region Properties
		/// <summary>
		/// A StepString wrapping the ID field name, initialized once with the type.
		/// </summary>
		public static readonly StepString siaCdaVimisAbdomenDescID = new StepString(aCdaVimisAbdomenDescID);
		public GuidField CdaVimisAbdomenDescID {
			// Casts the indexed field to GuidField. A field of another kind stored under this name
			// throws InvalidCastException.
			get {return (GuidField)Fields[aCdaVimisAbdomenDescID]; }
		}
		#endregion

		#region Dynamic Properties

		#endregion

		#region Pathes
		public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
		public const string pEhrRus6up84pbioq = "EhrRus6up84pbioq";

		public static readonly StepString sipVimisConsultationProtocolCustom = new StepString(pVimisConsultationProtocolCustom);
		public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom {
			// Returns the Value stored under the protocol path, cast to
			// VIMIS_CONSULTATION_PROTOCOL_CUSTOM. A null Value gives null.
			get {return ((VIMIS_CONSULTATION_PROTOCOL_CUSTOM)Fields[pVimisConsultationProtocolCustom].Value); }
			set {Fields[pVimisConsultationProtocolCustom].Value = value;	}
		}
		public static readonly StepString sipEhrRus6up84pbioq = new StepString(pEhrRus6up84pbioq);
		public EHR_RUS_6UP84PBIOQ EhrRus6up84pbioq {
			get {return ((EHR_RUS_6UP84PBIOQ)Fields[pEhrRus6up84pbioq].Value); }
			// Writes the given object, null included, straight into the field's Value without
			// checking it.
			set {Fields[pEhrRus6up84pbioq].Value = value;	}
		}
		#endregion

		#region Entity
		public const string _Entity = "AKUZ.CDA_VIMIS_ABDOMEN_DESC";
		
		#endregion

		/// <summary>
		/// Uses _Entity as the data name. The name-taking constructor below lets other code pass a
		/// different one.
		/// </summary>
		public CDA_VIMIS_ABDOMEN_DESC() : base(_Entity) {}

		
		#region Constructors

		protected CDA_VIMIS_ABDOMEN_DESC(string DataName) : base(DataName) { }
		
		protected CDA_VIMIS_ABDOMEN_DESC(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Uses the standard serialization constructor signature, paired with [Serializable]. It
		/// passes everything to the base class, because this class holds no state of its own
		/// outside Fields.
		/// </summary>
		protected CDA_VIMIS_ABDOMEN_DESC(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


		#endregion


		#region Engine




		#endregion


		#region Overriden Methods
		
		//copy
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			// Used when an object is built from a description, apartment and key. It must return
			// this class, or the typed properties below would be missing.
			return new CDA_VIMIS_ABDOMEN_DESC(od, apartment, pkValue);
		}

		//new
		protected override PriteTra.Common.BaseObject KernelGetObject() {
			return new CDA_VIMIS_ABDOMEN_DESC(DataName);
		}
		#endregion

		#region Instance and Child
				   
		public new static CDA_VIMIS_ABDOMEN_DESC GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// Chooses the apartment's factory or the static one depending on whether apartment is
			// null. With no arguments, true is passed for isNew.
			return (CDA_VIMIS_ABDOMEN_DESC)(apartment==null ? PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		public new static CDA_VIMIS_ABDOMEN_DESC GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			// A bool argument binds to the overload above, and any other key binds here. The
			// returned object is cast to this class.
			return (CDA_VIMIS_ABDOMEN_DESC)(apartment == null ? PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}


		#endregion
	}
}

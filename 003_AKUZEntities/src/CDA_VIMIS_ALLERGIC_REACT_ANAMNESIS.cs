/*
 * Defines the entity whose display text is "Аллергические реакции в анамнезе". Unlike the other
 * classes here, it holds a DateTimeField and a StringField of its own next to the GuidField ID. It
 * also has three settable references, to VIMIS_CONSULTATION_PROTOCOL_CUSTOM, EHR_RUS_RS675 and
 * EHR_RUS_DVL105. All values are reached by constant names in the inherited Fields collection, and
 * each name also has a StepString. GetInstance creates or loads typed objects through a given
 * Apartment or through the static BaseObject factory.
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
	// classValue: CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS
	[Serializable()]
	public class CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS : AKUZDataObject {

        public const string ObjectDescription = "Аллергические реакции в анамнезе";
        #region Fields
        public new const string aCdaVimisAllergicReactAnamnesisID = "CdaVimisAllergicReactAnamnesisID";
        /// <summary>
        /// Despite their names, these two constants are plain value fields, accessed as field
        /// objects, not reference paths like the p-prefixed constants below.
        /// </summary>
        public const string aDatePath = "DatePath";
        public const string aAgentPath = "AgentPath";
        #endregion

        #region Properties
        /// <summary>
        /// Built once from the ID name, the same key the ID property reads.
        /// </summary>
        public static readonly StepString siaCdaVimisAllergicReactAnamnesisID = new StepString(aCdaVimisAllergicReactAnamnesisID);
        public GuidField CdaVimisAllergicReactAnamnesisID {
			get {return (GuidField)Fields[aCdaVimisAllergicReactAnamnesisID]; }
		}
	public static readonly StepString siaDatePath = new StepString(aDatePath);
	public DateTimeField DatePath {
		// Returns the DateTimeField object for the date field. The cast throws
		// InvalidCastException if the stored field has another kind.
		get {return (DateTimeField)Fields[aDatePath]; }
	}
	public static readonly StepString siaAgentPath = new StepString(aAgentPath);
	public StringField AgentPath {
		// Returns the StringField object under aAgentPath. As with the other field properties
		// there is no setter, so the field object itself is handed out.
		get {return (StringField)Fields[aAgentPath]; }
	}
		#endregion

		#region Dynamic Properties

		#endregion

		#region Pathes
		public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
		public const string pEhrRusRs675 = "EhrRusRs675";
		public const string pEhrRusDvl105 = "EhrRusDvl105";

		public static readonly StepString sipVimisConsultationProtocolCustom = new StepString(pVimisConsultationProtocolCustom);
		public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom {
			// Casts the stored Value to the protocol type, so a null Value gives null.
			get {return ((VIMIS_CONSULTATION_PROTOCOL_CUSTOM)Fields[pVimisConsultationProtocolCustom].Value); }
			set {Fields[pVimisConsultationProtocolCustom].Value = value;	}
		}
		public static readonly StepString sipEhrRusRs675 = new StepString(pEhrRusRs675);
		public EHR_RUS_RS675 EhrRusRs675 {
			get {return ((EHR_RUS_RS675)Fields[pEhrRusRs675].Value); }
			// Assigns the given EHR_RUS_RS675 object, or null, as the field's Value.
			set {Fields[pEhrRusRs675].Value = value;	}
		}
		public static readonly StepString sipEhrRusDvl105 = new StepString(pEhrRusDvl105);
		public EHR_RUS_DVL105 EhrRusDvl105 {
			// The second dictionary reference, read from pEhrRusDvl105 and cast to EHR_RUS_DVL105.
			// A mismatched type throws InvalidCastException.
			get {return ((EHR_RUS_DVL105)Fields[pEhrRusDvl105].Value); }
			set {Fields[pEhrRusDvl105].Value = value;	}
		}
		#endregion

		#region Entity
		public const string _Entity = "AKUZ.CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS";
		
		#endregion

		/// <summary>
		/// Starts the object under _Entity. The field set comes from the inherited base, keyed by
		/// the constants above.
		/// </summary>
		public CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS() : base(_Entity) {}

		
		#region Constructors

		protected CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS(string DataName) : base(DataName) { }
		
		protected CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Serialization constructor; it passes everything to the base class, which holds the
		/// DatePath and AgentPath values along with the rest.
		/// </summary>
		protected CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


		#endregion


		#region Engine




		#endregion


		#region Overriden Methods
		
		//copy
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			// Must return this class, so that objects built from a description and key expose
			// DatePath, AgentPath and the three references.
			return new CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS(od, apartment, pkValue);
		}

		//new
		protected override PriteTra.Common.BaseObject KernelGetObject() {
			return new CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS(DataName);
		}
		#endregion

		#region Instance and Child
				   
		public new static CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// Uses the given apartment or the static factory, passes isNew through (true by
			// default) and casts the result.
			return (CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS)(apartment==null ? PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		public new static CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			// A bool argument selects the overload above, and any other key binds here. The result
			// goes through the same cast.
			return (CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS)(apartment == null ? PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}


		#endregion
	}
}

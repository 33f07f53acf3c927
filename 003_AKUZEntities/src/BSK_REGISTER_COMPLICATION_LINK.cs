/*
 * Describes a complication record linked to a register record, with a GUID key, registration date,
 * MKB code, diagnosis text, a ComplicationType choice, and references to BSK_REGISTER_RECORDS and
 * BSK_BENEFITS_DIRECTION_DATA. Properties index the inherited Fields collection by their name
 * constants. The static GetInstance overloads go through either the global factory or a given
 * Apartment. BSK_REGISTER_CHRONIC_HEART_FAILURE derives from it and so shares these fields and its
 * Initialize default.
 */
namespace AKUZ.Entities {
	using System;
	using System.Runtime.Serialization;
	
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	
	
	[Serializable()]
	public class BSK_REGISTER_COMPLICATION_LINK : AKUZDataObject {
		
		public const string aBskRegisterComplicationLinkID = "BskRegisterComplicationLinkID";
		public const string aRegistrationDate = "RegistrationDate";
		public const string aMKBCode = "MKBCode";
		public const string aDiagnosis = "Diagnosis";
		
		public const string chComplicationType = "ComplicationType";
		
		public const string pBskRegisterRecords = "BskRegisterRecords";
		public const string pBskBenefitsDirectionData = "BskBenefitsDirectionData";
		
		public const string ObjectDescription = "Осложнения БСК";
		
		public const string _Entity = "AKUZ.BSK_REGISTER_COMPLICATION_LINK";
		
		/// <summary>
		/// The public constructor fixes this entity name, while the protected string constructor
		/// lets subclasses such as the chronic heart failure entity supply their own.
		/// </summary>
		public BSK_REGISTER_COMPLICATION_LINK() : 
				base("AKUZ.BSK_REGISTER_COMPLICATION_LINK") {
		}
		
		protected BSK_REGISTER_COMPLICATION_LINK(string DataName) : 
				base(DataName) {
		}
		
		protected BSK_REGISTER_COMPLICATION_LINK(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue) {
		}
		
		protected BSK_REGISTER_COMPLICATION_LINK(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}
		
		/// <summary>
		/// A subclass needs its own overrides of both hooks; otherwise objects the base creates
		/// through them would be of this class rather than the subclass.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new BSK_REGISTER_COMPLICATION_LINK(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() {
			return new BSK_REGISTER_COMPLICATION_LINK(this.DataName);
		}
		
		public GuidField BskRegisterComplicationLinkID {
			get {
				return ((GuidField)(this.Fields[aBskRegisterComplicationLinkID]));
			}
		}
		
		public DateTimeField RegistrationDate {
			get {
				return ((DateTimeField)(this.Fields[aRegistrationDate]));
			}
		}
		
		/// <summary>
		/// Code and diagnosis are separate string fields, and nothing in this class checks one
		/// against the other.
		/// </summary>
		public StringField MKBCode {
			get {
				return ((StringField)(this.Fields[aMKBCode]));
			}
		}
		
		public StringField Diagnosis {
			get {
				return ((StringField)(this.Fields[aDiagnosis]));
			}
		}
		
		public ChoiceField ComplicationType {
			get {
				return ((ChoiceField)(this.Fields[chComplicationType]));
			}
		}
		
		/// <summary>
		/// Unlike BSK_REGISTER_LINK_MNN, this class adds no required attributes or validation for
		/// its references or its registration date.
		/// </summary>
		public BSK_REGISTER_RECORDS BskRegisterRecords {
			get {
				return ((BSK_REGISTER_RECORDS)(this.Fields[pBskRegisterRecords].Value));
			}
			set {
				this.Fields[pBskRegisterRecords].Value = value;
			}
		}
		
		public BSK_BENEFITS_DIRECTION_DATA BskBenefitsDirectionData {
			get {
				return ((BSK_BENEFITS_DIRECTION_DATA)(this.Fields[pBskBenefitsDirectionData].Value));
			}
			set {
				this.Fields[pBskBenefitsDirectionData].Value = value;
			}
		}
		
		/// <summary>
		/// A null apartment selects the global BaseObject factory and a non-null one delegates to
		/// that Apartment; the cast throws if the entity name maps to another class.
		/// </summary>
		public static BSK_REGISTER_COMPLICATION_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
			if ((apartment == null)) {
				return ((BSK_REGISTER_COMPLICATION_LINK)(BaseObject.GetInstance(_Entity, isNew)));
			}
			else {
				return ((BSK_REGISTER_COMPLICATION_LINK)(apartment.GetInstance(_Entity, isNew)));
			}
		}
		
		public static BSK_REGISTER_COMPLICATION_LINK GetInstance(object primaryKey, Apartment apartment = null) {
			if ((apartment == null)) {
				return ((BSK_REGISTER_COMPLICATION_LINK)(BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else {
				return ((BSK_REGISTER_COMPLICATION_LINK)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
		
		/// <summary>
		/// The default ComplicationType is 1 (_ComplicationType._1), set after base.Initialize so
		/// it takes precedence; subclasses that do not override Initialize start with the same
		/// value.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			this.ComplicationType.Value = 1;
		}
		
		#region string CompiledStep_
		/// <summary>
		/// Lexems for building paths through this entity; sipBskRegisterRecords is the first step
		/// of the required path declared in BSK_REGISTER_LINK_MNN.
		/// </summary>
		public static readonly StepString siaBskRegisterComplicationLinkID = new StepString("BskRegisterComplicationLinkID");
		public static readonly StepString siaRegistrationDate = new StepString("RegistrationDate");
		public static readonly StepString siaMKBCode = new StepString("MKBCode");
		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
		public static readonly StepString sichComplicationType = new StepString("ComplicationType");
		public static readonly StepString sipBskRegisterRecords = new StepString("BskRegisterRecords");
		public static readonly StepString sipBskBenefitsDirectionData = new StepString("BskBenefitsDirectionData");
		#endregion
		
		#region choice static class
		/// <summary>
		/// The only two choice values defined here; Initialize defaults new objects to the second
		/// one.
		/// </summary>
		public static class _ComplicationType {
			
			public const int _0 = 0;
			public const int _1 = 1;
		}
		#endregion
	}
}

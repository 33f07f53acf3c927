/*
 * Extends the complication link entity with chronic heart failure details: an integer ejection
 * fraction, the date it was registered, and references to three EHR entities for class, type and
 * stage. It inherits the parent's key, date, diagnosis fields and references. It does not override
 * Initialize, so it also takes the parent's default ComplicationType of 1. Its constructors and
 * factory hooks pass this entity's own name, so the shared base code builds and describes objects
 * of this subclass.
 */
namespace AKUZ.Entities {
	using System;
	using System.Runtime.Serialization;
	
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	
	
	[Serializable()]
	public class BSK_REGISTER_CHRONIC_HEART_FAILURE : BSK_REGISTER_COMPLICATION_LINK {
		
		public const string aLeftVentricularEjectionFraction = "LeftVentricularEjectionFraction";
		public const string aFractionRegistrationDate = "FractionRegistrationDate";
		
		
		public const string pChronicHeartFailureClass = "ChronicHeartFailureClass";
		public const string pChronicHeartFailureType = "ChronicHeartFailureType";
		public const string pChronicHeartFailureStage = "ChronicHeartFailureStage";
		
		public const string ObjectDescription = "Осложнения: хроническая сердечная недостаточность";
		
		public const string _Entity = "AKUZ.BSK_REGISTER_CHRONIC_HEART_FAILURE";
		
		/// <summary>
		/// Passes this entity's name into the parent's protected string constructor; the parent's
		/// public constructor would tag the object with the parent entity name instead.
		/// </summary>
		public BSK_REGISTER_CHRONIC_HEART_FAILURE() : 
				base("AKUZ.BSK_REGISTER_CHRONIC_HEART_FAILURE") {
		}
		
		protected BSK_REGISTER_CHRONIC_HEART_FAILURE(string DataName) : 
				base(DataName) {
		}
		
		protected BSK_REGISTER_CHRONIC_HEART_FAILURE(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue) {
		}
		
		protected BSK_REGISTER_CHRONIC_HEART_FAILURE(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}
		
		/// <summary>
		/// Overriding both hooks makes base-created objects of this entity instances of this
		/// subclass; without the overrides the parent's versions would return
		/// BSK_REGISTER_COMPLICATION_LINK objects.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new BSK_REGISTER_CHRONIC_HEART_FAILURE(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() {
			return new BSK_REGISTER_CHRONIC_HEART_FAILURE(this.DataName);
		}
		
		/// <summary>
		/// Returns the field wrapper, not the number; callers read Value and test IsNull on it, as
		/// the date checks in BSK_REGISTER_LINK_MNN do.
		/// </summary>
		public IntField LeftVentricularEjectionFraction {
			get {
				return ((IntField)(this.Fields[aLeftVentricularEjectionFraction]));
			}
		}
		
		public DateTimeField FractionRegistrationDate {
			get {
				return ((DateTimeField)(this.Fields[aFractionRegistrationDate]));
			}
		}
		
		/// <summary>
		/// Type names are used as they stand; the setter stores the entity object in the field's
		/// Value and the getter casts it back, yielding null when nothing is set.
		/// </summary>
		public EHR.Entities.EHR_RUS_R6JR8PINUS ChronicHeartFailureClass {
			get {
				return ((EHR.Entities.EHR_RUS_R6JR8PINUS)(this.Fields[pChronicHeartFailureClass].Value));
			}
			set {
				this.Fields[pChronicHeartFailureClass].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_IN6SHID9F6 ChronicHeartFailureType {
			get {
				return ((EHR.Entities.EHR_RUS_IN6SHID9F6)(this.Fields[pChronicHeartFailureType].Value));
			}
			set {
				this.Fields[pChronicHeartFailureType].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_JEDS208EN8 ChronicHeartFailureStage {
			get {
				return ((EHR.Entities.EHR_RUS_JEDS208EN8)(this.Fields[pChronicHeartFailureStage].Value));
			}
			set {
				this.Fields[pChronicHeartFailureStage].Value = value;
			}
		}
		
		/// <summary>
		/// These static overloads hide the parent's overloads with the same signatures, so a call
		/// through this type name uses this entity name and returns the subclass type.
		/// </summary>
		public static BSK_REGISTER_CHRONIC_HEART_FAILURE GetInstance(bool isNew = true, Apartment apartment = null) {
			if ((apartment == null)) {
				return ((BSK_REGISTER_CHRONIC_HEART_FAILURE)(BaseObject.GetInstance(_Entity, isNew)));
			}
			else {
				return ((BSK_REGISTER_CHRONIC_HEART_FAILURE)(apartment.GetInstance(_Entity, isNew)));
			}
		}
		
		public static BSK_REGISTER_CHRONIC_HEART_FAILURE GetInstance(object primaryKey, Apartment apartment = null) {
			if ((apartment == null)) {
				return ((BSK_REGISTER_CHRONIC_HEART_FAILURE)(BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else {
				return ((BSK_REGISTER_CHRONIC_HEART_FAILURE)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
		
		#region string CompiledStep_
		/// <summary>
		/// Lexems cover only the fields added here; inherited fields are reached through the
		/// parent's StepString members.
		/// </summary>
		public static readonly StepString siaLeftVentricularEjectionFraction = new StepString("LeftVentricularEjectionFraction");
		public static readonly StepString siaFractionRegistrationDate = new StepString("FractionRegistrationDate");
		public static readonly StepString sipChronicHeartFailureClass = new StepString("ChronicHeartFailureClass");
		public static readonly StepString sipChronicHeartFailureType = new StepString("ChronicHeartFailureType");
		public static readonly StepString sipChronicHeartFailureStage = new StepString("ChronicHeartFailureStage");
		#endregion
	}
}

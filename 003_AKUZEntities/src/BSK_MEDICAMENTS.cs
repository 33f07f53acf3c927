/*
 * Defines a stored data object with a GUID key, a decimal single dose, an active flag, a
 * Multiplicity choice and two references into PHARM entities (C_MNN and DOSE_VIEW). Each property
 * reads its field from the inherited Fields collection by the matching name constant. The static
 * GetInstance overloads create or look up instances through either the global BaseObject factory
 * or a supplied Apartment. New instances start active, and commands are exposed only in the
 * supervisor context.
 */
namespace AKUZ.Entities {
	using System;
	using System.Runtime.Serialization;
	
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra;
	
	
	[Serializable()]
	public class BSK_MEDICAMENTS : AKUZDataObject {
		
		/// <summary>
		/// Each constant is the exact key its property passes to the Fields indexer: the a prefix
		/// marks plain fields, ch a choice field and p a reference whose Value is another entity.
		/// </summary>
		public const string aBskMedicamentsID = "BskMedicamentsID";
		public const string aSingleDose = "SingleDose";
		public const string aActive = "Active";
		
		public const string chMultiplicity = "Multiplicity";
		
		public const string pCMnn = "CMnn";
		public const string pDoseView = "DoseView";
		
		public const string ObjectDescription = "Справочник медикаментов для регистра людей с сердечно-сосудистыми заболеваниями";
		
		public const string _Entity = "AKUZ.BSK_MEDICAMENTS";
		
		public BSK_MEDICAMENTS() : 
				base("AKUZ.BSK_MEDICAMENTS") {
		}
		
		protected BSK_MEDICAMENTS(string DataName) : 
				base(DataName) {
		}
		
		protected BSK_MEDICAMENTS(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue) {
		}
		
		protected BSK_MEDICAMENTS(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}
		
		/// <summary>
		/// Factory hooks overridden so that objects the base creates for this entity are instances
		/// of this class, built through the matching protected constructors.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new BSK_MEDICAMENTS(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() {
			return new BSK_MEDICAMENTS(this.DataName);
		}
		
		public GuidField BskMedicamentsID {
			get {
				return ((GuidField)(this.Fields[aBskMedicamentsID]));
			}
		}
		
		public DecimalField SingleDose {
			get {
				return ((DecimalField)(this.Fields[aSingleDose]));
			}
		}
		
		public BoolField Active {
			get {
				return ((BoolField)(this.Fields[aActive]));
			}
		}
		
		public ChoiceField Multiplicity {
			get {
				return ((ChoiceField)(this.Fields[chMultiplicity]));
			}
		}
		
		/// <summary>
		/// Reference properties read and write the field's Value rather than returning the field
		/// wrapper, and the cast lets a null Value through as null.
		/// </summary>
		public PHARM.Entities.C_MNN CMnn {
			get {
				return ((PHARM.Entities.C_MNN)(this.Fields[pCMnn].Value));
			}
			set {
				this.Fields[pCMnn].Value = value;
			}
		}
		
		public PHARM.Entities.DOSE_VIEW DoseView {
			get {
				return ((PHARM.Entities.DOSE_VIEW)(this.Fields[pDoseView].Value));
			}
			set {
				this.Fields[pDoseView].Value = value;
			}
		}
		
		/// <summary>
		/// With no Apartment the static BaseObject factory is used, otherwise the given Apartment;
		/// the result is cast, so an entity name that resolves to another class throws
		/// InvalidCastException.
		/// </summary>
		public static BSK_MEDICAMENTS GetInstance(bool isNew = true, Apartment apartment = null) {
			if ((apartment == null)) {
				return ((BSK_MEDICAMENTS)(BaseObject.GetInstance(_Entity, isNew)));
			}
			else {
				return ((BSK_MEDICAMENTS)(apartment.GetInstance(_Entity, isNew)));
			}
		}
		
		public static BSK_MEDICAMENTS GetInstance(object primaryKey, Apartment apartment = null) {
			if ((apartment == null)) {
				return ((BSK_MEDICAMENTS)(BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else {
				return ((BSK_MEDICAMENTS)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
		
		/// <summary>
		/// Defaults are set after base.Initialize, so they override any value the base assigns to
		/// these two fields.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			this.Multiplicity.Value = 0;
			this.Active.Value = true;
		}
		
		/// <summary>
		/// Only the supervisor_context case forwards to the base; any other context, null included,
		/// leaves the collection as passed in, so no commands are defined there.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {
			switch (context) {
				case "supervisor_context":
					base.DefineCommands(collection, bo, context, requestType);
					break;
			}
		}
		
		#region string CompiledStep_
		/// <summary>
		/// Step lexems named like the field constants, used to build Paths and to key validation
		/// errors, as BSK_REGISTER_LINK_MNN does with its own.
		/// </summary>
		public static readonly StepString siaBskMedicamentsID = new StepString("BskMedicamentsID");
		public static readonly StepString siaSingleDose = new StepString("SingleDose");
		public static readonly StepString siaActive = new StepString("Active");
		public static readonly StepString sichMultiplicity = new StepString("Multiplicity");
		public static readonly StepString sipCMnn = new StepString("CMnn");
		public static readonly StepString sipDoseView = new StepString("DoseView");
		#endregion
		
		#region choice static class
		/// <summary>
		/// Allowed Multiplicity values for this entity; the set differs from
		/// BSK_REGISTER_LINK_MNN._Multiplicity (0, 1, 2), so a number valid in one is not
		/// guaranteed valid in the other.
		/// </summary>
		public static class _Multiplicity {
			
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
		}
		#endregion
	}
}

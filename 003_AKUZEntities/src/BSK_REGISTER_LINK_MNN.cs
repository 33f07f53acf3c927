/*
 * Links a register record to a medication by C_MNN, holding the period of use, regimen text, dose
 * figures, a Multiplicity choice, and references to the medication form and two DOSE_VIEW units.
 * Besides the accessors and GetInstance overloads shared with the other entities, it adds
 * validation. Under a ValidationContext, GetRequiredAttributes declares DateStart, EndDate and the
 * linked record's DateBegin as needed. InternalValidate then compares those dates and adds its
 * errors to the base's collection. Each date check is skipped when a compared value is null, so an
 * empty date never produces a date-order error.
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
	public class BSK_REGISTER_LINK_MNN : AKUZDataObject {
		
		public const string aBskRegisterLinkMnnID = "BskRegisterLinkMnnID";
		public const string aDateStart = "DateStart";
		public const string aEndDate = "EndDate";
		public const string aRegiment = "Regiment";
		public const string aDose = "Dose";
		public const string aPrepid = "Prepid";
		public const string aDayliCoeff = "DayliCoeff";
		public const string aSingleDose = "SingleDose";
		
		public const string chMultiplicity = "Multiplicity";
		
		public const string pBskRegisterRecords = "BskRegisterRecords";
		public const string pCMnn = "CMnn";
		public const string pMedicationForms = "MedicationForms";
		public const string pMeasureUnit = "MeasureUnit";
		public const string pDoseView = "DoseView";
		
		public const string ObjectDescription = "Связь БСК регистра с МНН";
		
		public const string _Entity = "AKUZ.BSK_REGISTER_LINK_MNN";
		
		public BSK_REGISTER_LINK_MNN() : 
				base("AKUZ.BSK_REGISTER_LINK_MNN") {
		}
		
		protected BSK_REGISTER_LINK_MNN(string DataName) : 
				base(DataName) {
		}
		
		protected BSK_REGISTER_LINK_MNN(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue) {
		}
		
		protected BSK_REGISTER_LINK_MNN(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}
		
		/// <summary>
		/// Factory hooks return this class so that objects the base creates for this entity have
		/// the validation overrides below.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new BSK_REGISTER_LINK_MNN(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() {
			return new BSK_REGISTER_LINK_MNN(this.DataName);
		}
		
		public GuidField BskRegisterLinkMnnID {
			get {
				return ((GuidField)(this.Fields[aBskRegisterLinkMnnID]));
			}
		}
		
		public DateTimeField DateStart {
			get {
				return ((DateTimeField)(this.Fields[aDateStart]));
			}
		}
		
		public DateTimeField EndDate {
			get {
				return ((DateTimeField)(this.Fields[aEndDate]));
			}
		}
		
		/// <summary>
		/// Regimen text and the three decimal dose figures are stored independently; nothing in
		/// this class derives one from another or from Multiplicity.
		/// </summary>
		public StringField Regiment {
			get {
				return ((StringField)(this.Fields[aRegiment]));
			}
		}
		
		public DecimalField Dose {
			get {
				return ((DecimalField)(this.Fields[aDose]));
			}
		}
		
		public IntField Prepid {
			get {
				return ((IntField)(this.Fields[aPrepid]));
			}
		}
		
		public DecimalField DayliCoeff {
			get {
				return ((DecimalField)(this.Fields[aDayliCoeff]));
			}
		}
		
		public DecimalField SingleDose {
			get {
				return ((DecimalField)(this.Fields[aSingleDose]));
			}
		}
		
		public ChoiceField Multiplicity {
			get {
				return ((ChoiceField)(this.Fields[chMultiplicity]));
			}
		}
		
		public BSK_REGISTER_RECORDS BskRegisterRecords {
			get {
				return ((BSK_REGISTER_RECORDS)(this.Fields[pBskRegisterRecords].Value));
			}
			set {
				this.Fields[pBskRegisterRecords].Value = value;
			}
		}
		
		public PHARM.Entities.C_MNN CMnn {
			get {
				return ((PHARM.Entities.C_MNN)(this.Fields[pCMnn].Value));
			}
			set {
				this.Fields[pCMnn].Value = value;
			}
		}
		
		public PHARM.Entities.MEDICATION_FORMS MedicationForms {
			get {
				return ((PHARM.Entities.MEDICATION_FORMS)(this.Fields[pMedicationForms].Value));
			}
			set {
				this.Fields[pMedicationForms].Value = value;
			}
		}
		
		/// <summary>
		/// MeasureUnit and DoseView are separate fields of the same DOSE_VIEW type, so setting one
		/// leaves the other unchanged.
		/// </summary>
		public PHARM.Entities.DOSE_VIEW MeasureUnit {
			get {
				return ((PHARM.Entities.DOSE_VIEW)(this.Fields[pMeasureUnit].Value));
			}
			set {
				this.Fields[pMeasureUnit].Value = value;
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
		/// A null apartment uses the global factory and a non-null one uses the given Apartment;
		/// either way the result is cast to this class.
		/// </summary>
		public static BSK_REGISTER_LINK_MNN GetInstance(bool isNew = true, Apartment apartment = null) {
			if ((apartment == null)) {
				return ((BSK_REGISTER_LINK_MNN)(BaseObject.GetInstance(_Entity, isNew)));
			}
			else {
				return ((BSK_REGISTER_LINK_MNN)(apartment.GetInstance(_Entity, isNew)));
			}
		}
		
		public static BSK_REGISTER_LINK_MNN GetInstance(object primaryKey, Apartment apartment = null) {
			if ((apartment == null)) {
				return ((BSK_REGISTER_LINK_MNN)(BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else {
				return ((BSK_REGISTER_LINK_MNN)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
		
		/// <summary>
		/// Adds required paths only when the context is a ValidationContext; for any other context
		/// the base's collection is returned unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection result = base.GetRequiredAttributes(context);
			if ((context is ValidationContext)) {
				result.Add(siaDateStart);
				result.Add(siaEndDate);
				// A two-step Path from this object through BskRegisterRecords to its DateBegin,
				// the same value the second check in InternalValidate reads.
				result.Add(new Path(new ILexem[] {
									sipBskRegisterRecords,
									BSK_REGISTER_RECORDS.siaDateBegin}));
			}
			return result;
		}
		
		/// <summary>
		/// Starts from the base's errors and adds to them, so base validation still applies; the
		/// two checks write under different keys, so both errors can be reported together.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection result = base.InternalValidate(context);
			// An end before the start is rejected and equal dates pass: a start on day 10 with an
			// end on day 5 puts the error on EndDate, while both on day 10 add nothing.
			if (((!(this.DateStart.IsNull) 
						&& (!(this.EndDate.IsNull) 
						&& (this.EndDate.Value < this.DateStart.Value))))) {
				result[this, siaEndDate] = "Дата по не может быть меньше даты с!";
			}
			// The start may not precede the linked record's DateBegin: DateBegin on day 3 with
			// DateStart on day 1 puts the error on DateStart, while a DateStart on day 3 or later
			// passes.
			if (((!(this.DateStart.IsNull) 
						&& (!(this.BskRegisterRecords.DateBegin.IsNull) 
						&& (this.BskRegisterRecords.DateBegin.Value > this.DateStart.Value))))) {
				result[this, siaDateStart] = "Дата с не может быть меньше даты терапии!";
			}
			return result;
		}
		
		#region string CompiledStep_
		/// <summary>
		/// These lexems are the keys used above for required paths and error entries, so renaming a
		/// field means changing both its constant and its lexem.
		/// </summary>
		public static readonly StepString siaBskRegisterLinkMnnID = new StepString("BskRegisterLinkMnnID");
		public static readonly StepString siaDateStart = new StepString("DateStart");
		public static readonly StepString siaEndDate = new StepString("EndDate");
		public static readonly StepString siaRegiment = new StepString("Regiment");
		public static readonly StepString siaDose = new StepString("Dose");
		public static readonly StepString siaPrepid = new StepString("Prepid");
		public static readonly StepString siaDayliCoeff = new StepString("DayliCoeff");
		public static readonly StepString siaSingleDose = new StepString("SingleDose");
		public static readonly StepString sichMultiplicity = new StepString("Multiplicity");
		public static readonly StepString sipBskRegisterRecords = new StepString("BskRegisterRecords");
		public static readonly StepString sipCMnn = new StepString("CMnn");
		public static readonly StepString sipMedicationForms = new StepString("MedicationForms");
		public static readonly StepString sipMeasureUnit = new StepString("MeasureUnit");
		public static readonly StepString sipDoseView = new StepString("DoseView");
		#endregion
		
		#region choice static class
		/// <summary>
		/// Choice values for this entity are 0, 1 and 2, and this class sets no Initialize default
		/// for Multiplicity.
		/// </summary>
		public static class _Multiplicity {
			
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		#endregion
	}
}

/*
 * Defines an entity type for a service given during cancer treatment. It holds an identifier, the
 * numeric values SOD, LUCH_SNS and PPTR, and a three-value choice PR_CONS. It links to ten other
 * entities, including reference entries N013 to N017, a drug scheme, a hospital service,
 * diagnostics results, an ambulance surgical operation and a treatment case, and it owns a child
 * list LekPrs. All values go through the inherited Fields collection by the keys declared below.
 * Initialize gives PPTR its starting value, and GetInstance routes creation and lookup by the
 * Apartment argument.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class ONKO_SERVICE : AKUZDataObject
	{
		#region Поля сущности
		/// <summary>
		/// Keys for the typed value fields. The property types show SOD is decimal, LUCH_SNS is
		/// integer and PPTR is boolean.
		/// </summary>
		public const string aOnkoServiceID = "OnkoServiceID";
		public const string aSOD = "SOD";
		public const string aLUCH_SNS = "LUCH_SNS";
		public const string aPPTR = "PPTR";

		/// <summary>
		/// Key for the choice field, whose codes are listed in _PR_CONS.
		/// </summary>
		public const string chPR_CONS = "PR_CONS";

		/// <summary>
		/// Ten link keys, one per entity-typed property, each read and written through
		/// Fields[key].Value.
		/// </summary>
		public const string pN013OnkLech = "N013OnkLech";
		public const string pN014OnkHir = "N014OnkHir";
		public const string pN015OnkLekL = "N015OnkLekL";
		public const string pN016OnkLekV = "N016OnkLekV";
		public const string pN017OnkLuch = "N017OnkLuch";
		public const string pLEK_SHEM = "LEK_SHEM";
		public const string pHospitalService = "HospitalService";
		public const string pDiagnosticsResults = "DiagnosticsResults";
		public const string pAmbulanceSurgicalOperation = "AmbulanceSurgicalOperation";
		public const string pOnkTreatmentCase = "OnkTreatmentCase";
		
		/// <summary>
		/// Key for the child list, returned as the field object and not through Value.
		/// </summary>
		public const string cLekPrs = "LekPrs";
		#endregion

		public const string ObjectDescription = "Сведения об услуге при лечении онкологического заболевания";
		/// <summary>
		/// Must match the literal in the public constructor, because GetInstance requests entities
		/// by this name.
		/// </summary>
		public const string _Entity = "AKUZ.ONKO_SERVICE";

		/// <summary>
		/// StepString twins of the key constants. Each text must stay identical to its constant.
		/// </summary>
		public static readonly StepString siaOnkoServiceID = new StepString("OnkoServiceID");
		public static readonly StepString siaSOD = new StepString("SOD");
		public static readonly StepString siaLUCH_SNS = new StepString("LUCH_SNS");
		public static readonly StepString siaPPTR = new StepString("PPTR");

		public static readonly StepString sichPR_CONS = new StepString("PR_CONS");

		public static readonly StepString sipN013OnkLech = new StepString("N013OnkLech");
		public static readonly StepString sipN014OnkHir = new StepString("N014OnkHir");
		public static readonly StepString sipN015OnkLekL = new StepString("N015OnkLekL");
		public static readonly StepString sipN016OnkLekV = new StepString("N016OnkLekV");
		public static readonly StepString sipN017OnkLuch = new StepString("N017OnkLuch");
		public static readonly StepString sipLEK_SHEM = new StepString("LEK_SHEM");
		public static readonly StepString sipHospitalService = new StepString("HospitalService");
		public static readonly StepString sipDiagnosticsResults = new StepString("DiagnosticsResults");
		public static readonly StepString sipAmbulanceSurgicalOperation = new StepString("AmbulanceSurgicalOperation");
		public static readonly StepString sipOnkTreatmentCase = new StepString("OnkTreatmentCase");

		public static readonly StepString sicLekPrs = new StepString("LekPrs");

        #region Конструкторы

        /// <summary>
        /// Passes the full entity name as the data name.
        /// </summary>
        public ONKO_SERVICE() : base("AKUZ.ONKO_SERVICE")
		{
		}

		protected ONKO_SERVICE(string DataName) : base(DataName)
		{
		}
		protected ONKO_SERVICE(IObjectDescription od, Apartment apartment, Object pkValue):base(od,apartment,pkValue)
		{
		}

        protected ONKO_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
        #endregion

        #region Методы

        /// <summary>
        /// Both overrides return a new object of this class, so base code gets the concrete type.
        /// The parameterless one reuses this.DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new ONKO_SERVICE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new ONKO_SERVICE(this.DataName);
		}
        #endregion

        #region Свойства

        public GuidField OnkoServiceID
		{
			get { return (GuidField)this.Fields[aOnkoServiceID]; }
		}
		/// <summary>
		/// These getters cast the Fields entry to the field class for its type. A mismatch between
		/// the stored field and the cast throws InvalidCastException.
		/// </summary>
		public DecimalField SOD
		{
			get { return (DecimalField)this.Fields[aSOD]; }
		}
		public IntField LUCH_SNS
		{
			get { return (IntField)this.Fields[aLUCH_SNS]; }
		}
		/// <summary>
		/// Initialize sets this to false, so a fresh object starts with false instead of no value.
		/// </summary>
		public BoolField PPTR
		{
			get { return (BoolField)this.Fields[aPPTR]; }
		}

		public ChoiceField PR_CONS
		{
			get { return (ChoiceField)this.Fields[chPR_CONS]; }
		}

		/// <summary>
		/// Holds three codes, 1, 2 and 3, with no zero code.
		/// </summary>
		public static class _PR_CONS
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		/// <summary>
		/// The link getters cast the stored Value. A null Value returns null, and a wrong type
		/// throws InvalidCastException. The setters store any object without checking it.
		/// </summary>
		public N013_OnkLech N013OnkLech
		{
			get {return (N013_OnkLech)this.Fields[pN013OnkLech].Value;}
			set {this.Fields[pN013OnkLech].Value = value;}
		}
		public N014_OnkHir N014OnkHir
		{
			get {return (N014_OnkHir)this.Fields[pN014OnkHir].Value;}
			set {this.Fields[pN014OnkHir].Value = value;}
		}
		public N015_OnkLek_L N015OnkLekL
		{
			get {return (N015_OnkLek_L)this.Fields[pN015OnkLekL].Value;}
			set {this.Fields[pN015OnkLekL].Value = value;}
		}
		public N016_OnkLek_V N016OnkLekV
		{
			get {return (N016_OnkLek_V)this.Fields[pN016OnkLekV].Value;}
			set {this.Fields[pN016OnkLekV].Value = value;}
		}
		public N017_OnkLuch N017OnkLuch
		{
			get {return (N017_OnkLuch)this.Fields[pN017OnkLuch].Value;}
			set {this.Fields[pN017OnkLuch].Value = value;}
		}
		public MES_DRUG_THERAPY_SCHEME LEK_SHEM
		{
			get {return (MES_DRUG_THERAPY_SCHEME)this.Fields[pLEK_SHEM].Value;}
			set {this.Fields[pLEK_SHEM].Value = value;}
		}
		/// <summary>
		/// These links follow the same pattern. Assigning one does not touch any other link field.
		/// </summary>
		public HOSPITAL_SERVICE HospitalService
		{
			get {return (HOSPITAL_SERVICE)this.Fields[pHospitalService].Value;}
			set {this.Fields[pHospitalService].Value = value;}
		}
		public DIAGNOSTICS_RESULTS DiagnosticsResults
		{
			get {return (DIAGNOSTICS_RESULTS)this.Fields[pDiagnosticsResults].Value;}
			set {this.Fields[pDiagnosticsResults].Value = value;}
		}
		public AMBULANCE_SURGICAL_OPERATION AmbulanceSurgicalOperation
		{
			get {return (AMBULANCE_SURGICAL_OPERATION)this.Fields[pAmbulanceSurgicalOperation].Value;}
			set {this.Fields[pAmbulanceSurgicalOperation].Value = value;}
		}
		public ONK_TREATMENT_CASE OnkTreatmentCase
		{
			get {return (ONK_TREATMENT_CASE)this.Fields[pOnkTreatmentCase].Value;}
			set {this.Fields[pOnkTreatmentCase].Value = value;}
		}

		/// <summary>
		/// Returns the ChildList field itself and has no setter, so child records are added or
		/// removed through this collection.
		/// </summary>
		public ChildList LekPrs
		{
			get { return (ChildList)this.Fields[cLekPrs]; }
		}
		#endregion

        #region Статические конструкторы
        /// <summary>
        /// Возвращает новый, либо существующий объект из кеша
        /// </summary>
        /// <param name="isNew">Признак создания нового объекта, false - из кеша</param>
        /// <param name="apartment">Доп. контекст</param>
        /// <returns>ONKO_SERVICE</returns>
        public static ONKO_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses BaseObject.GetInstance, and any other apartment answers
			// itself. GetInstance(false) binds to this overload as isNew, not as a key.
			if (apartment == null)
				return (ONKO_SERVICE)BaseObject.GetInstance(_Entity, isNew); 
			else
				return (ONKO_SERVICE)apartment.GetInstance(_Entity, isNew); 
		}
		/// <summary>
		/// Возвращает сущность из кеша 
		/// </summary>
		/// <param name="primaryKey">ПК</param>
		/// <returns>ONKO_SERVICE</returns>
        /// <param name="apartment">Дополнительнительный апартамент</param>
		public static ONKO_SERVICE GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// A non-bool key binds here and is passed unchanged along with _Entity.
			if (apartment == null)
				return (ONKO_SERVICE)BaseObject.GetInstance(_Entity, primaryKey); 
			else
				return (ONKO_SERVICE)apartment.GetInstance(_Entity, primaryKey); 
		}
        #endregion
        #region Кнтакты
		/// <summary>
		/// base.Initialize runs first, so setting PPTR to false afterward is the last assignment
		/// and wins over any default the base may have put there.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			PPTR.Value = false;
		}
		#endregion
	}

}

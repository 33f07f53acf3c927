/*
 * Defines the case-data entity, which extends MEDICAL_EPISODE and keeps every value in the
 * inherited Fields store under the string aliases declared at the top. Typed properties cast those
 * stored fields, and static GetInstance factories create or load instances either globally or
 * inside an Apartment. Initialize clears the ActiveFindDiagnos flag on new objects.
 * InternalValidate layers case-specific rules over the base checks. CalculateAttribute derives
 * NextEntryDate by walking the linked MEDICAL_EXAMINATION_MAIN and its repeated-prescription route
 * dates, so that link must be set before the value is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Entities;

using Holder = PriteTra.Common.Holders.ParametersHolder;
using VC = VCLib.Common;
using Collection = System.Collections.Generic.IEnumerable<PriteTra.Common.BaseObject>;
using Fields = PriteTra.Common.Fields;

namespace AKUZ.Entities {
	/// <summary>
	/// The alias constants and the StepString statics below must spell exactly the field names of
	/// the data model entity named by _Entity, because every property looks its field up by that
	/// text.
	/// </summary>
	[Serializable()]
	public class MEDICAL_EXAMINATION_DATA : MEDICAL_EPISODE {

		#region Constances for MEDICAL_EXAMINATION_DATA
		/// <summary>
		/// Псевдонимы атрибутов для объектов типа MEDICAL_EXAMINATION_DATA
		/// </summary>
		#region Attributes Alias

		///<summary>
		///Название поля/атрибута/вычислимого поля ExternalCause
		///</summary>
		public const string aExternalCause = "ExternalCause";

		///<summary>
		///Название поля/атрибута/вычислимого поля CheckUpDateIn
		///</summary>
		public const string aCheckUpDateIn = "CheckUpDateIn";

		///<summary>
		///Название поля/атрибута/вычислимого поля CheckUpDateOut
		///</summary>
		public const string aCheckUpDateOut = "CheckUpDateOut";

		///<summary>
		///Название поля/атрибута/вычислимого поля ActiveFindDiagnos
		///</summary>
		public const string aActiveFindDiagnos = "ActiveFindDiagnos";

		///<summary>
		///Название поля/атрибута/вычислимого поля TraumaType
		///</summary>
		public const string chTraumaType = "TraumaType";

		///<summary>
		///Название поля/атрибута/вычислимого поля SicknessStage
		///</summary>
		public const string chSicknessStage = "SicknessStage";

		///<summary>
		///Название поля/атрибута/вычислимого поля MedicalExaminationMain
		///</summary>
		public const string pMedicalExaminationMain = "MedicalExaminationMain";

		///<summary>
		///Название поля/атрибута/вычислимого поля SicknessMode
		///</summary>
		public const string pSicknessMode = "SicknessMode";

		///<summary>
		///Название поля/атрибута/вычислимого поля VisitPurpose
		///</summary>
		public const string pVisitPurpose = "VisitPurpose";

		///<summary>
		///Название поля/атрибута/вычислимого поля Trauma
		///</summary>
		public const string pTrauma = "Trauma";

		///<summary>
		///Название поля/атрибута/вычислимого поля CheckUpStatus
		///</summary>
		public const string pCheckUpStatus = "CheckUpStatus";

		///<summary>
		///Название поля/атрибута/вычислимого поля CheckUpGroup
		///</summary>
		public const string pCheckUpGroup = "CheckUpGroup";

		///<summary>
		///Название поля/атрибута/вычислимого поля LastMedicalExamination
		///</summary>
		public const string pLastMedicalExamination = "LastMedicalExamination";

		///<summary>
		///Название поля/атрибута/вычислимого поля CurrentDispanserisationInit
		///</summary>
		public const string pCurrentDispanserisationInit = "CurrentDispanserisationInit";

		///<summary>
		///Название поля/атрибута/вычислимого поля NextEntryDate
		///</summary>
		public const string aNextEntryDate = "NextEntryDate";

		#endregion

		/// <summary>
		/// Описание объектов типа MEDICAL_EXAMINATION_DATA 
		/// </summary>
		#region Object Description

		///<summary>
		///Описание объекта типа MEDICAL_EXAMINATION_DATA
		///</summary>
		public const string ObjectDescription = "Данные о случае обращения";

        /// <summary>
        /// Фиксированный идентификатор объекта MEDICAL_EXAMINATION_DATA, соответствующий его описанию в XML-описании модели данных
        /// </summary>
        public const string _Entity = "AKUZ.MEDICAL_EXAMINATION_DATA";

		#endregion

		#endregion

		/// <summary>
		/// Конструктор для объекта класса MEDICAL_EXAMINATION_DATA 
		/// </summary>
		public MEDICAL_EXAMINATION_DATA() : base(_Entity) {

		#region AfterConstruction

		#endregion
		}

		/// <summary>
		/// Конструктор MEDICAL_EXAMINATION_DATA с указанием имени объекта
		/// </summary>
		protected MEDICAL_EXAMINATION_DATA(string DataName) : base(DataName) {

		#region AfterConstruction

		#endregion
		}

		/// <summary>
		/// Конструктор инициализатор MEDICAL_EXAMINATION_DATA
		/// </summary>
		protected MEDICAL_EXAMINATION_DATA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {

		#region AfterConstruction

		#endregion
		}

		/// <summary>
		/// Конструктор десериализатор MEDICAL_EXAMINATION_DATA
		/// </summary>
		protected MEDICAL_EXAMINATION_DATA(SerializationInfo info, StreamingContext context) : base(info, context) {

			#region AfterConstruction

			#endregion
		}

		#region InternalGetObject
		/// <summary>
		/// Framework hook that materialises objects of this entity, so instances loaded for the
		/// description come back as MEDICAL_EXAMINATION_DATA rather than as the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
		return new MEDICAL_EXAMINATION_DATA(od, apartment, pkValue);
		}
		#endregion

		#region KernelGetObject
		/// <summary>
		/// Creates an empty object under the same DataName as this one, so an instance created
		/// under another entity name passes that name on instead of falling back to _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new MEDICAL_EXAMINATION_DATA(this.DataName);
		}
		#endregion

		/// <summary>
		/// Each typed accessor casts the stored field object; if the model declared a different
		/// field type under the alias, the cast throws InvalidCastException.
		/// </summary>
		public StringField ExternalCause { get { return (StringField)this.Fields[aExternalCause]; } }
		public DateTimeField CheckUpDateIn { get { return (DateTimeField)this.Fields[aCheckUpDateIn]; } }
		public DateTimeField CheckUpDateOut { get { return (DateTimeField)this.Fields[aCheckUpDateOut]; } }
		public BoolField ActiveFindDiagnos { get { return (BoolField)this.Fields[aActiveFindDiagnos]; } }
		public ChoiceField TraumaType { get { return (ChoiceField)this.Fields[chTraumaType]; } }
		public ChoiceField SicknessStage { get { return (ChoiceField)this.Fields[chSicknessStage]; } }

		#region Pointers properties
		/// <summary>
		/// Reference properties read and write the field's Value and cast it to the linked entity
		/// type; an empty reference yields null, which every caller below checks or assumes
		/// non-null.
		/// </summary>
		public MEDICAL_EXAMINATION_MAIN MedicalExaminationMain {
			get { return (MEDICAL_EXAMINATION_MAIN)(this.Fields[pMedicalExaminationMain].Value); }
			set { this.Fields[pMedicalExaminationMain].Value = value; }
		}
		public ENUMS SicknessMode {
			get { return (ENUMS)(this.Fields[pSicknessMode].Value); }
			set { this.Fields[pSicknessMode].Value = value; }
		}
		public VISIT_PURPOSE VisitPurpose {
			get { return (VISIT_PURPOSE)(this.Fields[pVisitPurpose].Value); }
			set { this.Fields[pVisitPurpose].Value = value; }
		}
		public TRAUMA Trauma {
			get { return (TRAUMA)(this.Fields[pTrauma].Value); }
			set { this.Fields[pTrauma].Value = value; }
		}
		public ENUMS CheckUpStatus {
			get { return (ENUMS)(this.Fields[pCheckUpStatus].Value); }
			set { this.Fields[pCheckUpStatus].Value = value; }
		}
		public ENUMS CheckUpGroup {
			get { return (ENUMS)(this.Fields[pCheckUpGroup].Value); }
			set { this.Fields[pCheckUpGroup].Value = value; }
		}
		public MEDICAL_EXAMINATION LastMedicalExamination {
			get { return (MEDICAL_EXAMINATION)(this.Fields[pLastMedicalExamination].Value); }
			set { this.Fields[pLastMedicalExamination].Value = value; }
		}
		public DISPANSERISATION_INIT CurrentDispanserisationInit {
			get { return (DISPANSERISATION_INIT)(this.Fields[pCurrentDispanserisationInit].Value); }
			set { this.Fields[pCurrentDispanserisationInit].Value = value; }
		}
		#endregion

		/// <summary>
		/// Фабрики экземпляров MEDICAL_EXAMINATION_DATA
		/// </summary>
		#region GetInstance
		public static MEDICAL_EXAMINATION_DATA GetInstance(bool isNew = true, Apartment apartment = null) {
			// Without an apartment the static base factory creates the object by entity
			// identifier; with one, the apartment owns the new instance.
			if (apartment == null) {
				return (MEDICAL_EXAMINATION_DATA)GetInstance(MEDICAL_EXAMINATION_DATA._Entity, isNew);
			} else {
				return (MEDICAL_EXAMINATION_DATA)apartment.GetInstance(MEDICAL_EXAMINATION_DATA._Entity, isNew);
			}
		}

		/// <summary>
		/// Same split as above, but loads an existing object by primary key instead of creating
		/// one.
		/// </summary>
		public static MEDICAL_EXAMINATION_DATA GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) {
				return (MEDICAL_EXAMINATION_DATA)GetInstance(MEDICAL_EXAMINATION_DATA._Entity, primaryKey);
			} else {
				return (MEDICAL_EXAMINATION_DATA)apartment.GetInstance(MEDICAL_EXAMINATION_DATA._Entity, primaryKey);
			}
		}
		#endregion

		#region AttributesSteps
		#region Constances for MEDICAL_EXAMINATION_DATA

		/// <summary>
		/// Step-string forms of the aliases, used as keys in the errors collection and as segments
		/// of fetch paths.
		/// </summary>
		public static readonly StepString siaExternalCause = new StepString("ExternalCause");
		public static readonly StepString siaCheckUpDateIn = new StepString("CheckUpDateIn");
		public static readonly StepString siaCheckUpDateOut = new StepString("CheckUpDateOut");
		public static readonly StepString siaActiveFindDiagnos = new StepString("ActiveFindDiagnos");
		public static readonly StepString sichTraumaType = new StepString("TraumaType");
		public static readonly StepString sichSicknessStage = new StepString("SicknessStage");
		public static readonly StepString sipMedicalExaminationMain = new StepString("MedicalExaminationMain");
		public static readonly StepString sipSicknessMode = new StepString("SicknessMode");
		public static readonly StepString sipVisitPurpose = new StepString("VisitPurpose");
		public static readonly StepString sipTrauma = new StepString("Trauma");
		public static readonly StepString sipCheckUpStatus = new StepString("CheckUpStatus");
		public static readonly StepString sipCheckUpGroup = new StepString("CheckUpGroup");
		public static readonly StepString sipLastMedicalExamination = new StepString("LastMedicalExamination");
		public static readonly StepString sipCurrentDispanserisationInit = new StepString("CurrentDispanserisationInit");
		public static readonly StepString siaNextEntryDate = new StepString("NextEntryDate");

		#endregion
		#endregion
		
		/// <summary>
		/// The base setup runs first so its defaults exist, then the flag is forced to false so a
		/// new case never starts with it unset.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			ActiveFindDiagnos.Value = false;
		}
		/// <summary>
		/// Base errors are collected first and this.Validate then adds to the same collection, so
		/// the checks below only add entries and never remove earlier ones.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection errors = base.InternalValidate(context);
			this.Validate(context, errors);

			// Counts associated diseases whose Type equals 2; for Types 1, 2, 2 the count reaches
			// 2 and the whole collection gets one error, while a single Type 2 entry passes.
			int count = 0;
			foreach (ASSOCIATED_AND_COMPLICATION_DISEASE ascad in AssociatedAndComplicationDiseases) {
				if (ascad.Type.Value == 2) {
					count++;
				}
			}
			if (count > 1) {
				errors[this, MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases] = "В случае не может быть более одного осложнения";
			}

			// VisitPurpose is required only for these two event kinds; for any other kind, or when
			// AmbulanceEvent is null, the is-tests fail and no error is added.
			if (AmbulanceEvent is TREATMENT_EVENT || AmbulanceEvent is EXAMINATION_BASE) {
				if (VisitPurpose == null) {
					errors[this, sipVisitPurpose] = "Обязательное поле";
				}
			}

			//Для диагнозов S00-T98 поле обязательное
			string mkb = !Mkb.IsEmpty ? Mkb.Value : string.Empty;
			// An empty diagnosis code becomes an empty string and skips the check. StartsWith uses
			// ignoreCase true with the invariant culture, so codes like "s06" and "T14" both
			// match, as does any other code that begins with S or T.
			if (mkb.Length > 0) {
				if (mkb.StartsWith("S", true, CultureInfo.InvariantCulture) || mkb.StartsWith("T", true, CultureInfo.InvariantCulture)) {
					// The two fields are demanded only when no Trauma record is linked; each
					// missing one gets its own error under its own step.
					if (Trauma == null) {
						if (ExternalCause.IsNull) {
							errors[this, siaExternalCause] = "Для диагнозов S00-T98 поле обязательное";
						}
						if (TraumaType.IsNull) {
							errors[this, sichTraumaType] = "Для диагнозов S00-T98 поле обязательное";
						}
					}
				}
			}
			return errors;
		}



		protected override void CalculateAttribute(IObjectField of, StepString step) {
			if (of.Description.Name == aNextEntryDate) {
				// Adds a fetch path through the main examination's ambulance event to its records
				// and fetches before reading, so the loop sees loaded data; a null
				// MedicalExaminationMain throws here.
				MedicalExaminationMain.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords));
				MedicalExaminationMain.Fetch();
				// The result is cleared up front so the attribute stays null when no route date
				// qualifies.
				of.Value = null;
				DateTime m = MedicalExaminationMain.ExaminationDate.Value;
				bool result = false;

				MEDICAL_EXAMINATION m_e = LastMedicalExamination;

				// The route date must beat the running maximum m and, when a last examination is
				// linked, that examination's date as well. Example: main exam on day 1, last exam
				// on day 10, route dates day 5 and day 20; day 5 beats m but not day 10, so the
				// result becomes day 20.
				foreach (REPEATED_PRESCRIPTION_RECORD rpr in MedicalExaminationMain.RepeatedToRouteDoctorInspections) {
					if (rpr.RouteDate.Value > m) {
						if (m_e == null || rpr.RouteDate.Value > m_e.ExaminationDate.Value) {
							m = rpr.RouteDate.Value;
							result = true;
						}
					}
				}

				// Written only if some route date qualified, giving the latest qualifying date;
				// otherwise the null set above remains.
				if (result) {
					of.Value = m;
				}
			} else {
				// Every attribute other than NextEntryDate is left to the base calculation.
				base.CalculateAttribute(of, step);
			}
		}

		/// <summary>
		/// Named integer codes for SicknessStage choice values; the set is not contiguous, jumping
		/// from 2 to 10.
		/// </summary>
		public static class _SicknessStage {
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _10 = 10;
			public const int _11 = 11;
			public const int _12 = 12;
			public const int _13 = 13;
			public const int _14 = 14;
		}

		/// <summary>
		/// Named integer codes for TraumaType choice values.
		/// </summary>
		public static class _TraumaType {
			public const int _1 = 1;
			public const int _2 = 2;
		}

    }
}

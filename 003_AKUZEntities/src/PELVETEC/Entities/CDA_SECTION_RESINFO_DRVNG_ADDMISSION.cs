/*
 * Describes a driving-admission conclusion section. It holds two choice fields whose codes are
 * listed in the nested constant classes, a Guid identifier, three links to the same EHR reference
 * type under different keys, and a link to the parent CDA_ADMISSION_TO_DRIVING document.
 * Initialize sets both choice fields to 0. All access goes through the inherited Fields
 * collection, GetInstance is the entry point for creation and lookup, and the KernelGetObject
 * overrides produce this class.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;//BaseObject
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities {
	[Serializable]
	public class CDA_SECTION_RESINFO_DRVNG_ADDMISSION : AKUZDataObject {
		/// <summary>
		/// Each code is a distinct power of two, so any set of them sums to a unique number. For
		/// example, 2 + 8 + 16 = 26, and no other combination of these codes gives 26.
		/// </summary>
		public static class _MedicalIndications
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
		}
		/// <summary>
		/// Uses the same scheme with three codes, so every subset has its own sum and the full set
		/// gives 1 + 2 + 4 = 7.
		/// </summary>
		public static class _RestrictionsToCategories
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
		}

		#region Внутренние константы

		public const string aCdaSectionResinfoDrvngAddmissionID = "CdaSectionResinfoDrvngAddmissionID";
		public const string chRestrictionsToCategories = "RestrictionsToCategories";
		public const string chMedicalIndications = "MedicalIndications";
		public const string pEhrRusOfvkmjjpep = "EhrRusOfvkmjjpep";
		public const string pEhrRusOfvkmjjpep1 = "EhrRusOfvkmjjpep1";
		public const string pEhrRusOfvkmjjpep2 = "EhrRusOfvkmjjpep2";
        public const string pCdaAdmissionToDriving = "CdaAdmissionToDriving";

		#endregion Внутренние константы

		/// <summary>
		/// Имя объекта - "Заключение врача-терапевта"
		/// </summary>
		public const string ObjectDescription = "Заключение врача-терапевта";

		/// <summary>
		/// Идентификатор объекта - "AKUZ.CDA_SECTION_RESINFO_DRVNG_ADDMISSION"
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_RESINFO_DRVNG_ADDMISSION";

		#region Конструкторы

		public CDA_SECTION_RESINFO_DRVNG_ADDMISSION() : base(_Entity) { }

		protected CDA_SECTION_RESINFO_DRVNG_ADDMISSION(string DataName) : base(DataName) { }

		protected CDA_SECTION_RESINFO_DRVNG_ADDMISSION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_SECTION_RESINFO_DRVNG_ADDMISSION(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion Конструкторы

		#region Перегружаемые методы

		// создает пустую реализацию объекта. Должен быть перегружен в классах-наследниках
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_SECTION_RESINFO_DRVNG_ADDMISSION(od, apartment, pkValue);
		}

		// создает пустую реализацию объекта. Должен быть перегружен в классах-наследниках
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_RESINFO_DRVNG_ADDMISSION(DataName);
		}

		#endregion Перегружаемые методы

		#region Открытые поля и свойства

		#region primitive properties

		public GuidField CdaSectionResinfoDrvngAddmissionID {
			get { return (GuidField)Fields[aCdaSectionResinfoDrvngAddmissionID]; }
		}

		/// <summary>
		/// The choice fields are read and written through Value. Initialize sets them to 0, which
		/// contains none of the code bits.
		/// </summary>
		public ChoiceField RestrictionsToCategories {
			get { return (ChoiceField)Fields[chRestrictionsToCategories]; }
		}

		public ChoiceField MedicalIndications {
			get { return (ChoiceField)Fields[chMedicalIndications]; }
		}

		#endregion primitive properties

		#region navigation properties

		/// <summary>
		/// These three links share one EHR type and differ only by field key, so each must be read
		/// and written through its own property.
		/// </summary>
		public EHR.Entities.EHR_RUS_OFVKMJJPEP EhrRusOfvkmjjpep {
			get { return (EHR.Entities.EHR_RUS_OFVKMJJPEP)Fields[pEhrRusOfvkmjjpep].Value; }
			set { Fields[pEhrRusOfvkmjjpep].Value = value; }
		}

		public EHR.Entities.EHR_RUS_OFVKMJJPEP EhrRusOfvkmjjpep1 {
			get { return (EHR.Entities.EHR_RUS_OFVKMJJPEP)Fields[pEhrRusOfvkmjjpep1].Value; }
			set { Fields[pEhrRusOfvkmjjpep1].Value = value; }
		}

		public EHR.Entities.EHR_RUS_OFVKMJJPEP EhrRusOfvkmjjpep2 {
			get { return (EHR.Entities.EHR_RUS_OFVKMJJPEP)Fields[pEhrRusOfvkmjjpep2].Value; }
			set { Fields[pEhrRusOfvkmjjpep2].Value = value; }
		}

        public CDA_ADMISSION_TO_DRIVING CdaAdmissionToDriving {
            get { return (CDA_ADMISSION_TO_DRIVING)Fields[pCdaAdmissionToDriving].Value; }
            set { Fields[pCdaAdmissionToDriving].Value = value; }
        }

		#endregion navigation properties

		#endregion Открытые поля и свойства

		#region Открытые статические методы

		/// <summary>
		/// With a null apartment the inherited static factory resolves _Entity; otherwise the
		/// apartment does. Passing a bool selects this overload, and isNew defaults to true.
		/// </summary>
		public static CDA_SECTION_RESINFO_DRVNG_ADDMISSION GetInstance(bool isNew = true, Apartment apartment = null) {
			return apartment == null ?
				(CDA_SECTION_RESINFO_DRVNG_ADDMISSION)GetInstance(_Entity, isNew) :
				(CDA_SECTION_RESINFO_DRVNG_ADDMISSION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any single non-bool argument binds here and is used as the primary key of an existing
		/// object.
		/// </summary>
		public static CDA_SECTION_RESINFO_DRVNG_ADDMISSION GetInstance(object primaryKey, Apartment apartment = null) {
			return apartment == null ?
				(CDA_SECTION_RESINFO_DRVNG_ADDMISSION)GetInstance(_Entity, primaryKey) :
				(CDA_SECTION_RESINFO_DRVNG_ADDMISSION)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Открытые статические методы

		/// <summary>
		/// Runs base.Initialize first and only then sets both choice fields. The zeros therefore
		/// replace anything the base assigned to these fields.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();

			MedicalIndications.Value = 0;
			RestrictionsToCategories.Value = 0;
		}

		/// <summary>
		/// Path steps that wrap the field keys above, one for each field or link.
		/// </summary>
		public static readonly StepString siaCdaSectionResinfoDrvngAddmissionID = new StepString(aCdaSectionResinfoDrvngAddmissionID);
		public static readonly StepString sichRestrictionsToCategories = new StepString(chRestrictionsToCategories);
		public static readonly StepString sichMedicalIndications = new StepString(chMedicalIndications);
		public static readonly StepString sipEhrRusOfvkmjjpep = new StepString(pEhrRusOfvkmjjpep);
		public static readonly StepString sipEhrRusOfvkmjjpep1 = new StepString(pEhrRusOfvkmjjpep1);
		public static readonly StepString sipEhrRusOfvkmjjpep2 = new StepString(pEhrRusOfvkmjjpep2);
		public static readonly StepString sipCdaAdmissionToDriving = new StepString(pCdaAdmissionToDriving);
	}
}

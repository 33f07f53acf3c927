using System;
using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities {
	/// <summary>
	/// Запись организации лечения в карте курсов химиотерапии 1-3 режима
	/// "AKUZ.FRBT_TUB_CHEMO_STD_PERIOD"
	/// </summary>
	[Serializable]
	public class FRBT_TUB_CHEMO_STD_PERIOD : AKUZDataObject {


		/// <summary>
		/// Идентификатор записи организавции лечения карты курсов химиотерапии 1-3 режима
		/// </summary>
		public const string aFrbtTubChemoStdPeriodID = "FrbtTubChemoStdPeriodID";
		/// <summary>
		/// One treatment period of a course card: where and from when treatment ran, and in which
		/// phase. As in the other entities, each const name and its StepString must hold the same
		/// text.
		/// </summary>
		public static readonly StepString siaFrbtTubChemoStdPeriodID = new StepString("FrbtTubChemoStdPeriodID");

		/// <summary>
		/// Номер амбулаторной карты
		/// </summary>
		public const string aPatientCard = "PatientCard";
		public static readonly StepString siaPatientCard = new StepString("PatientCard");

		/// <summary>
		/// Лечение в интенсивную фазу
		/// Да
		/// 
		/// </summary>
		public const string aIntensivePhase = "IntensivePhase";
		public static readonly StepString siaIntensivePhase = new StepString("IntensivePhase");

		/// <summary>
		/// Дата начала лечения
		/// </summary>
		public const string aTreatmentDate = "TreatmentDate";
		public static readonly StepString siaTreatmentDate = new StepString("TreatmentDate");

		/// <summary>
		/// Отделение стационара, в котором проходило лечение<br/>
		/// 1: первое противотуберкулезное хирургическое<br/>
		///  2: второе противотуберкулезное хирургическое<br/>
		/// 3: третье противотуберкулезное хирургическое<br/>
		/// 4: противотуберкулезное терапевтическое
		/// </summary>
		public const string chTubDeptId = "TubDeptId";
		/// <summary>
		/// Stored as a ChoiceField whose value should be one of the _TubDeptId codes.
		/// </summary>
		public static readonly StepString sichTubDeptId = new StepString("TubDeptId");
		#region Справочник TubDeptId - (Отделение стационара)
		/// <summary>
		/// 1: первое противотуберкулезное хирургическое<br/>
		///  2: второе противотуберкулезное хирургическое<br/>
		/// 3: третье противотуберкулезное хирургическое<br/>
		/// 4: противотуберкулезное терапевтическое
		/// </summary>
		public static class _TubDeptId {
			/// <summary>
			/// Codes 1 to 4 match the list in the summary above. FRBT_TUB_DISP declares the same
			/// four codes separately in _OutTubDeptId, so changing one set leaves the other as it
			/// was.
			/// </summary>
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		#endregion Справочник TubDeptId - (Отделение стационара)

		/// <summary>
		/// Ссылка на Медицинскую организацию, оказавшую услугу
		/// </summary>
		public const string pMoOid = "MoOid";
		public static readonly StepString sipMoOid = new StepString("MoOid");

		/// <summary>
		/// Ссылка на Тип медицинской организации
		/// </summary>
		public const string pMoTypeId = "MoTypeId";
		public static readonly StepString sipMoTypeId = new StepString("MoTypeId");

		/// <summary>
		/// Ссылка на Медицинскую организацию, в которой ведется карта<br/>
		/// учета курсов наблюдения при химиопрофилактике
		/// </summary>
		public const string pCreatorMoOid = "CreatorMoOid";
		public static readonly StepString sipCreatorMoOid = new StepString("CreatorMoOid");

		/// <summary>
		/// "Запись организации лечения в карте курсов химиотерапии 1-3 режима"
		/// </summary>
		public const string ObjectDescription = "Запись организации лечения в карте курсов химиотерапии 1-3 режима";

		/// <summary>
		/// "AKUZ.FRBT_TUB_CHEMO_STD_PERIOD"
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_TUB_CHEMO_STD_PERIOD";

		/// <summary>
		/// Конструктор
		/// </summary>
		public FRBT_TUB_CHEMO_STD_PERIOD()
			: base("AKUZ.FRBT_TUB_CHEMO_STD_PERIOD") { }

		protected FRBT_TUB_CHEMO_STD_PERIOD(string DataName)
			: base(DataName) { }

		/// <summary>
		/// Binds the instance to a description, an apartment and a primary-key value. It is reached
		/// through KernelGetObject.
		/// </summary>
		protected FRBT_TUB_CHEMO_STD_PERIOD(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Serialization constructor. Keep this signature so the runtime can rebuild the object.
		/// </summary>
		protected FRBT_TUB_CHEMO_STD_PERIOD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Returns this class, so casts of the base's result in GetInstance succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new FRBT_TUB_CHEMO_STD_PERIOD(od, apartment, pkValue);
		}
		/// <summary>
		/// Passes on only DataName. Field values are not copied.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new FRBT_TUB_CHEMO_STD_PERIOD(this.DataName);
		}

		/// <summary>
		/// Идентификатор записи организавции лечения карты курсов химиотерапии 1-3 режима
		/// </summary>
		public GuidField FrbtTubChemoStdPeriodID {
			get { return ((GuidField)(this.Fields[aFrbtTubChemoStdPeriodID])); }
		}

		/// <summary>
		/// Номер амбулаторной карты
		/// </summary>
		public StringField PatientCard {
			get { return ((StringField)(this.Fields[aPatientCard])); }
		}

		/// <summary>
		/// Лечение в интенсивную фазу
		/// Да
		/// 
		/// </summary>
		public BoolField IntensivePhase {
			// A BoolField, so the phase is recorded only as intensive or not.
			get { return ((BoolField)(this.Fields[aIntensivePhase])); }
		}

		/// <summary>
		/// Дата начала лечения
		/// </summary>
		public DateTimeField TreatmentDate {
			get { return ((DateTimeField)(this.Fields[aTreatmentDate])); }
		}

		/// <summary>
		/// Отделение стационара, в котором проходило лечение<br/>
		/// 1: первое противотуберкулезное хирургическое<br/>
		///  2: второе противотуберкулезное хирургическое<br/>
		/// 3: третье противотуберкулезное хирургическое<br/>
		/// 4: противотуберкулезное терапевтическое
		/// </summary>
		public ChoiceField TubDeptId {
			get { return ((ChoiceField)(this.Fields[chTubDeptId])); }
		}


		/// <summary>
		/// Ссылка на Медицинскую организацию, оказавшую услугу
		/// Ссылка на \Classifiers\EHR_RUS.xml#MDR308@version=2011-12-14
		/// 
		/// </summary>
		public EHR.Entities.EHR_RUS_MDR308 MoOid {
			get {
				// A null Value comes back as null. A field of another type throws
				// InvalidCastException.
				return (EHR.Entities.EHR_RUS_MDR308)(this.Fields[pMoOid].Value);
			}
			set { this.Fields[pMoOid].Value = value; }
		}

		/// <summary>
		/// Ссылка на Тип медицинской организации
		/// Ссылка на \Classifiers\EHR_RUS.xml#IMUCHSTRES3ZL_SZJ@version=2011-12-14
		/// 
		/// </summary>
		public EHR.Entities.EHR_RUS_SACECIF7BU MoTypeId {
			// Unlike MoOid and CreatorMoOid, this refers to an entity of type EHR_RUS_SACECIF7BU.
			get {
				return (EHR.Entities.EHR_RUS_SACECIF7BU)(this.Fields[pMoTypeId].Value);
			}
			set { this.Fields[pMoTypeId].Value = value; }
		}

		/// <summary>
		/// Ссылка на Медицинскую организацию, в которой ведется карта<br/>
		/// учета курсов наблюдения при химиопрофилактике
		/// Ссылка на \Classifiers\EHR_RUS.xml#MDR308@version=2011-12-14
		/// 
		/// </summary>
		public EHR.Entities.EHR_RUS_MDR308 CreatorMoOid {
			// MoOid and CreatorMoOid are both of type EHR_RUS_MDR308, so the compiler does not
			// catch swapping the organisation that gave the service with the one keeping the card.
			get {
				return (EHR.Entities.EHR_RUS_MDR308)(this.Fields[pCreatorMoOid].Value);
			}
			set { this.Fields[pCreatorMoOid].Value = value; }
		}


		// -------- Обращения к объекту через статический метод

		/// <summary>
		/// Statically returns the instance EntityObject FRBT_TUB_CHEMO_STD_PERIOD
		/// Возвращает экземпляр сущности FRBT_TUB_CHEMO_STD_PERIOD
		/// </summary>
		public static FRBT_TUB_CHEMO_STD_PERIOD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// isNew defaults to true. Without an apartment, BaseObject supplies the instance.
			return (FRBT_TUB_CHEMO_STD_PERIOD)(((apartment == null) ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)));
		}

		/// <summary>
		/// Statically returns the instance EntityObject FRBT_TUB_CHEMO_STD_PERIOD
		/// Возвращает экземпляр сущности FRBT_TUB_CHEMO_STD_PERIOD
		/// </summary>
		/// <param name="primaryKey">singel value or struct of a primary key</param>
		public static FRBT_TUB_CHEMO_STD_PERIOD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			// primaryKey may be a single value or a key structure.
			return (FRBT_TUB_CHEMO_STD_PERIOD)(((apartment == null) ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)));
		}

	}
}

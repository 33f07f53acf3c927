using System;
using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities {
	/// <summary>
	/// Сведения о диспансерном наблюдении пациента в ФРБТ
	/// "AKUZ.FRBT_TUB_DISP"
	/// </summary>
	[Serializable]
	public class FRBT_TUB_DISP : AKUZDataObject {


		/// <summary>
		/// Идентификатор записи диспансерного наблюдения
		/// </summary>
		public const string aFrbtTubDispID = "FrbtTubDispID";
		/// <summary>
		/// Dispensary observation of one patient: deregistration and transfer, death details, a
		/// link to the registration record, and eight child collections. Each const name and its
		/// StepString must hold the same text, or lookups through one of them miss the field.
		/// </summary>
		public static readonly StepString siaFrbtTubDispID = new StepString("FrbtTubDispID");

		/// <summary>
		/// Дата снятия пациента с диспансерного учета в специализированном противотуберкулезном учреждении
		/// </summary>
		public const string aOutDate = "OutDate";
		/// <summary>
		/// OutDate and DeathDate are separate fields. Nothing in this class fills one from the
		/// other or checks their order.
		/// </summary>
		public static readonly StepString siaOutDate = new StepString("OutDate");

		/// <summary>
		/// Дата смерти
		/// </summary>
		public const string aDeathDate = "DeathDate";
		public static readonly StepString siaDeathDate = new StepString("DeathDate");

		/// <summary>
		/// IsNewObj
		/// </summary>
		public const string aIsNewObj = "IsNewObj";
		/// <summary>
		/// A stored field, distinct from the isNew argument of GetInstance. Initialize sets it to
		/// true.
		/// </summary>
		public static readonly StepString siaIsNewObj = new StepString("IsNewObj");

		/// <summary>
		/// Номер карты диспансерного наблюдения
		/// </summary>
		public const string aCardNumber = "CardNumber";
		public static readonly StepString siaCardNumber = new StepString("CardNumber");

		/// <summary>
		/// Номер медицинской организации, в которую переведен пациент
		/// </summary>
		public const string aOutMoOid = "OutMoOid";
		/// <summary>
		/// The transfer target is kept twice: as a free string here and as a classifier reference
		/// in OutMoOidAsMdr308. This class does not copy one into the other, so both must be set if
		/// both are read.
		/// </summary>
		public static readonly StepString siaOutMoOid = new StepString("OutMoOid");

		/// <summary>
		/// Противотуберкулезное учреждение, в которое переведен больной.<br/>
		/// 1: первое противотуберкулезное хирургическое<br/>
		///  2: второе противотуберкулезное хирургическое<br/>
		/// 3: третье противотуберкулезное хирургическое<br/>
		/// 4: противотуберкулезное терапевтическое
		/// </summary>
		public const string chOutTubDeptId = "OutTubDeptId";
		/// <summary>
		/// Stored as a ChoiceField whose value should be one of the _OutTubDeptId codes.
		/// </summary>
		public static readonly StepString sichOutTubDeptId = new StepString("OutTubDeptId");
		#region Справочник OutTubDeptId - (Противотуберкулезное учреждение)
		/// <summary>
		/// 1: первое противотуберкулезное хирургическое<br/>
		///  2: второе противотуберкулезное хирургическое<br/>
		/// 3: третье противотуберкулезное хирургическое<br/>
		/// 4: противотуберкулезное терапевтическое
		/// </summary>
		public static class _OutTubDeptId {
			/// <summary>
			/// The same four codes as FRBT_TUB_CHEMO_STD_PERIOD._TubDeptId, declared separately. A
			/// change to one list does not reach the other.
			/// </summary>
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		#endregion Справочник OutTubDeptId - (Противотуберкулезное учреждение)

		/// <summary>
		/// Результат вскрытия<br/>
		/// 0: результат вскрытия выполнен и не подтверждает диагноз<br/>
		/// 1: результат вскрытия выполнен и подтверждает диагноз
		/// </summary>
		public const string chAutopsy = "Autopsy";
		public static readonly StepString sichAutopsy = new StepString("Autopsy");
		#region Справочник Autopsy - (Результат вскрытия)
		/// <summary>
		/// 0: результат вскрытия выполнен и не подтверждает диагноз
		/// 1: результат вскрытия выполнен и подтверждает диагноз
		/// </summary>
		public static class _Autopsy {
			/// <summary>
			/// Both codes mean an autopsy was performed, 0 not confirming the diagnosis and 1
			/// confirming it. The list has no code for an autopsy not done.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
		}
		#endregion Справочник Autopsy - (Результат вскрытия)

		/// <summary>
		/// Ссылка на Причина снятия с диспансерного учета в связи со смертью
		/// </summary>
		public const string pDispLeaveCauseId = "DispLeaveCauseId";
		/// <summary>
		/// Per its description, this cause belongs to deregistration due to death, so it goes with
		/// DeathDate and DeathCauseId rather than with a transfer.
		/// </summary>
		public static readonly StepString sipDispLeaveCauseId = new StepString("DispLeaveCauseId");

		/// <summary>
		/// Ссылка на Медицинская организация, в которую переведен пациент при снятии с диспансерного учета
		/// </summary>
		public const string pOutMoOidAsMdr308 = "OutMoOidAsMdr308";
		public static readonly StepString sipOutMoOidAsMdr308 = new StepString("OutMoOidAsMdr308");

		/// <summary>
		/// Ссылка на Причина смерти
		/// </summary>
		public const string pDeathCauseId = "DeathCauseId";
		public static readonly StepString sipDeathCauseId = new StepString("DeathCauseId");

		/// <summary>
		/// Ссылка на Запись о регистрации случая впервые выявленного больного с активным туберкулезом.
		/// </summary>
		public const string pFrbtRegistrationRecord = "FrbtRegistrationRecord";
		/// <summary>
		/// Refers to an entity of this namespace rather than an EHR classifier. Reading it casts
		/// Value to FRBT_REGISTRATION_RECORD.
		/// </summary>
		public static readonly StepString sipFrbtRegistrationRecord = new StepString("FrbtRegistrationRecord");

		/// <summary>
		/// Ссылка на Назначение на ЖКД в ФРБТ<br/>
		/// Коллекция назначений на лабораторно-клинический диагностический мониторинг<br/>
		/// </summary>
		public const string cFrbtTubDispRecords = "FrbtTubDispRecords";
		/// <summary>
		/// The collection names below are used directly as Fields keys by the ChildList properties.
		/// Renaming one here without renaming the field breaks its accessor.
		/// </summary>
		public static readonly StepString sicFrbtTubDispRecords = new StepString("FrbtTubDispRecords");

		/// <summary>
		/// Ссылка на Прием вакцины больного туберкулезом в ФРБТ<br/>
		/// Коллекция приемов вакцины
		/// </summary>
		public const string cFrbtTubDispVaccines = "FrbtTubDispVaccines";
		public static readonly StepString sicFrbtTubDispVaccines = new StepString("FrbtTubDispVaccines");

		/// <summary>
		/// Ссылка на Инвалидность больного туберкулезом в ФРБТ<br/>
		/// Коллекция инвалидности
		/// </summary>
		public const string cFrbtTubDispDisabilitys = "FrbtTubDispDisabilitys";
		public static readonly StepString sicFrbtTubDispDisabilitys = new StepString("FrbtTubDispDisabilitys");

		/// <summary>
		/// Ссылка на Анализ на ВИЧ больного туберкулезом в ФРБТ<br/>
		/// Коллекция анализов на ВИЧ
		/// </summary>
		public const string cFrbtTubDispHivs = "FrbtTubDispHivs";
		public static readonly StepString sicFrbtTubDispHivs = new StepString("FrbtTubDispHivs");

		/// <summary>
		/// Ссылка на Рентгенологическое исследование больного туберкулезом на ЖКД в ФРБТ<br/>
		/// Коллекция рентгенологических исследований
		/// </summary>
		public const string cFrbtTubDispXrays = "FrbtTubDispXrays";
		public static readonly StepString sicFrbtTubDispXrays = new StepString("FrbtTubDispXrays");

		/// <summary>
		/// Ссылка на Анализ мокроты на МБТ больного туберкулезом в ФРБТ<br/>
		/// Коллекция исследований мокроты
		/// </summary>
		public const string cFrbtTubDispBacts = "FrbtTubDispBacts";
		public static readonly StepString sicFrbtTubDispBacts = new StepString("FrbtTubDispBacts");

		/// <summary>
		/// Ссылка на Результат пробы больного туберкулезом (Манту, Диаскинтест)<br/>
		/// Коллекция проб
		/// </summary>
		public const string cFrbtTubDispProbes = "FrbtTubDispProbes";
		public static readonly StepString sicFrbtTubDispProbes = new StepString("FrbtTubDispProbes");

		/// <summary>
		/// Ссылка на Госпитализация в связи с туберкулезом, диагностикой и лечением<br/>
		/// Коллекция госпитализаций
		/// </summary>
		public const string cFrbtTubDispHosps = "FrbtTubDispHosps";
		public static readonly StepString sicFrbtTubDispHosps = new StepString("FrbtTubDispHosps");

		/// <summary>
		/// "Сведения о диспансерном наблюдении пациента в ФРБТ"
		/// </summary>
		public const string ObjectDescription = "Сведения о диспансерном наблюдении пациента в ФРБТ";

		/// <summary>
		/// "AKUZ.FRBT_TUB_DISP"
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_TUB_DISP";

		/// <summary>
		/// Конструктор
		/// </summary>
		public FRBT_TUB_DISP()
			: base("AKUZ.FRBT_TUB_DISP") { }

		protected FRBT_TUB_DISP(string DataName)
			: base(DataName) { }

		/// <summary>
		/// Binds the instance to a description, an apartment and a key. It is reached through
		/// KernelGetObject.
		/// </summary>
		protected FRBT_TUB_DISP(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Serialization constructor. The runtime needs this signature on the concrete type.
		/// </summary>
		protected FRBT_TUB_DISP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Returns this class, so the casts in GetInstance succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new FRBT_TUB_DISP(od, apartment, pkValue);
		}
		/// <summary>
		/// The new object gets DataName only. Fields and child collections are not copied.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new FRBT_TUB_DISP(this.DataName);
		}

		/// <summary>
		/// Идентификатор записи диспансерного наблюдения
		/// </summary>
		public GuidField FrbtTubDispID {
			get { return ((GuidField)(this.Fields[aFrbtTubDispID])); }
		}

		/// <summary>
		/// Дата снятия пациента с диспансерного учета в специализированном противотуберкулезном учреждении
		/// </summary>
		public DateTimeField OutDate {
			get { return ((DateTimeField)(this.Fields[aOutDate])); }
		}

		/// <summary>
		/// Дата смерти
		/// </summary>
		public DateTimeField DeathDate {
			get { return ((DateTimeField)(this.Fields[aDeathDate])); }
		}

		/// <summary>
		/// IsNewObj
		/// </summary>
		public BoolField IsNewObj {
			get { return ((BoolField)(this.Fields[aIsNewObj])); }
		}

		/// <summary>
		/// Номер карты диспансерного наблюдения
		/// </summary>
		public StringField CardNumber {
			get { return ((StringField)(this.Fields[aCardNumber])); }
		}

		/// <summary>
		/// Номер медицинской организации, в которую переведен пациент
		/// </summary>
		public StringField OutMoOid {
			get { return ((StringField)(this.Fields[aOutMoOid])); }
		}

		/// <summary>
		/// Противотуберкулезное учреждение, в которое переведен больной.<br/>
		/// 1: первое противотуберкулезное хирургическое<br/>
		///  2: второе противотуберкулезное хирургическое<br/>
		/// 3: третье противотуберкулезное хирургическое<br/>
		/// 4: противотуберкулезное терапевтическое
		/// </summary>
		public ChoiceField OutTubDeptId {
			get { return ((ChoiceField)(this.Fields[chOutTubDeptId])); }
		}

		/// <summary>
		/// Результат вскрытия<br/>
		/// 0: результат вскрытия выполнен и не подтверждает диагноз<br/>
		/// 1: результат вскрытия выполнен и подтверждает диагноз
		/// </summary>
		public ChoiceField Autopsy {
			get { return ((ChoiceField)(this.Fields[chAutopsy])); }
		}


		/// <summary>
		/// Причина снятия с диспансерного учета в связи со смертью
		/// Ссылка на \Classifiers\EHR_RUS.xml#F1288@version=2011-12-14
		/// 
		/// </summary>
		public EHR.Entities.EHR_RUS_9P2UESEE1B DispLeaveCauseId {
			get {
				// Three references, three entity types: EHR_RUS_9P2UESEE1B here, EHR_RUS_MDR308
				// for the transfer target and EHR_RUS_CEGVHULE50 for the cause of death. A null
				// Value in each gives null.
				return (EHR.Entities.EHR_RUS_9P2UESEE1B)(this.Fields[pDispLeaveCauseId].Value);
			}
			set { this.Fields[pDispLeaveCauseId].Value = value; }
		}

		/// <summary>
		/// Медицинская организация, в которую переведен пациент при снятии с диспансерного учета
		/// Ссылка на \Classifiers\EHR_RUS.xml#MDR308@version=2011-12-14
		/// 
		/// </summary>
		public EHR.Entities.EHR_RUS_MDR308 OutMoOidAsMdr308 {
			get {
				return (EHR.Entities.EHR_RUS_MDR308)(this.Fields[pOutMoOidAsMdr308].Value);
			}
			set { this.Fields[pOutMoOidAsMdr308].Value = value; }
		}

		/// <summary>
		/// Причина смерти
		/// Ссылка на \Classifiers\EHR_RUS.xml#F602@version=2011-12-14
		/// 
		/// </summary>
		public EHR.Entities.EHR_RUS_CEGVHULE50 DeathCauseId {
			get {
				return (EHR.Entities.EHR_RUS_CEGVHULE50)(this.Fields[pDeathCauseId].Value);
			}
			set { this.Fields[pDeathCauseId].Value = value; }
		}

		/// <summary>
		/// Запись о регистрации случая впервые выявленного больного с активным туберкулезом.
		/// </summary>
		public FRBT_REGISTRATION_RECORD FrbtRegistrationRecord {
			get {
				return (FRBT_REGISTRATION_RECORD)(this.Fields[pFrbtRegistrationRecord].Value);
			}
			set { this.Fields[pFrbtRegistrationRecord].Value = value; }
		}

		/// <summary>
		/// Назначение на ЖКД в ФРБТ<br/>
		/// Коллекция назначений на лабораторно-клинический диагностический мониторинг<br/>
		/// </summary>
		public ChildList FrbtTubDispRecords {
			// The Fields entry itself is cast to ChildList, not its Value. With no setter, callers
			// change the list's contents but never replace the list.
			get { return (ChildList)(this.Fields[cFrbtTubDispRecords]); }
		}

		/// <summary>
		/// Прием вакцины больного туберкулезом в ФРБТ<br/>
		/// Коллекция приемов вакцины
		/// </summary>
		public ChildList FrbtTubDispVaccines {
			get { return (ChildList)(this.Fields[cFrbtTubDispVaccines]); }
		}

		/// <summary>
		/// Инвалидность больного туберкулезом в ФРБТ<br/>
		/// Коллекция инвалидности
		/// </summary>
		public ChildList FrbtTubDispDisabilitys {
			get { return (ChildList)(this.Fields[cFrbtTubDispDisabilitys]); }
		}

		/// <summary>
		/// Анализ на ВИЧ больного туберкулезом в ФРБТ<br/>
		/// Коллекция анализов на ВИЧ
		/// </summary>
		public ChildList FrbtTubDispHivs {
			get { return (ChildList)(this.Fields[cFrbtTubDispHivs]); }
		}

		/// <summary>
		/// Рентгенологическое исследование больного туберкулезом на ЖКД в ФРБТ<br/>
		/// Коллекция рентгенологических исследований
		/// </summary>
		public ChildList FrbtTubDispXrays {
			get { return (ChildList)(this.Fields[cFrbtTubDispXrays]); }
		}

		/// <summary>
		/// Анализ мокроты на МБТ больного туберкулезом в ФРБТ<br/>
		/// Коллекция исследований мокроты
		/// </summary>
		public ChildList FrbtTubDispBacts {
			get { return (ChildList)(this.Fields[cFrbtTubDispBacts]); }
		}

		/// <summary>
		/// Результат пробы больного туберкулезом (Манту, Диаскинтест)<br/>
		/// Коллекция проб
		/// </summary>
		public ChildList FrbtTubDispProbes {
			get { return (ChildList)(this.Fields[cFrbtTubDispProbes]); }
		}

		/// <summary>
		/// Госпитализация в связи с туберкулезом, диагностикой и лечением<br/>
		/// Коллекция госпитализаций
		/// </summary>
		public ChildList FrbtTubDispHosps {
			get { return (ChildList)(this.Fields[cFrbtTubDispHosps]); }
		}


		// -------- Обращения к объекту через статический метод

		/// <summary>
		/// Statically returns the instance EntityObject FRBT_TUB_DISP
		/// Возвращает экземпляр сущности FRBT_TUB_DISP
		/// </summary>
		public static FRBT_TUB_DISP GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// isNew defaults to true, so a bare GetInstance() asks for a new object. With an
			// apartment given, that apartment supplies it.
			return (FRBT_TUB_DISP)(((apartment == null) ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)));
		}

		/// <summary>
		/// Statically returns the instance EntityObject FRBT_TUB_DISP
		/// Возвращает экземпляр сущности FRBT_TUB_DISP
		/// </summary>
		/// <param name="primaryKey">singel value or struct of a primary key</param>
		public static FRBT_TUB_DISP GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			// primaryKey may be a single value or a key structure. The cast throws if _Entity
			// yields another class.
			return (FRBT_TUB_DISP)(((apartment == null) ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)));
		}

		/// <summary>
		/// Marks the object as new whenever Initialize runs.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			// Runs after base.Initialize, so this value replaces any default the base may assign
			// to the field.
			IsNewObj.Value = true;
		}
	}
}

using System;
using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities {
	/// <summary>
	/// Прием суточных доз в карте курсов химиотерапии 1-3 режима
	/// "AKUZ.FRBT_TUB_CHEMO_STD_TREATMENT"
	/// </summary>
	[Serializable]
	public class FRBT_TUB_CHEMO_STD_TREATMENT : AKUZDataObject {


		/// <summary>
		/// Идентификатор суточного приема
		/// </summary>
		public const string aFrbtTubChemoStdTreatmentID = "FrbtTubChemoStdTreatmentID";
		/// <summary>
		/// Daily-dose intake in a course card. Each const name and its StepString must hold the
		/// same text, since they name one field.
		/// </summary>
		public static readonly StepString siaFrbtTubChemoStdTreatmentID = new StepString("FrbtTubChemoStdTreatmentID");

		/// <summary>
		/// Интенсивная фаза наступила в текущем курсе
		/// Да
		/// 
		/// </summary>
		public const string aIntensivePhase = "IntensivePhase";
		public static readonly StepString siaIntensivePhase = new StepString("IntensivePhase");

		/// <summary>
		/// Данные о приеме в разрезе месяца курса лечения.
		/// </summary>
		public const string aMonths = "Months";
		/// <summary>
		/// All per-month intake data sits in one StringField. This class imposes no structure on
		/// it, so every reader and writer has to agree on the format.
		/// </summary>
		public static readonly StepString siaMonths = new StepString("Months");

		/// <summary>
		/// Количество пропущенных приемов препаратов<br/>
		/// Содержит целое число обозначающее количество пропущенных приемов
		/// 
		/// </summary>
		public const string aDosageSkip = "DosageSkip";
		/// <summary>
		/// An int count of missed doses. Nothing in this class keeps it non-negative or ties it to
		/// the data in Months.
		/// </summary>
		public static readonly StepString siaDosageSkip = new StepString("DosageSkip");

		/// <summary>
		/// Ссылка на Медицинскую организацию, в которой ведется карта<br/>
		/// учета курсов наблюдения при химиопрофилактике
		/// </summary>
		public const string pCreatorMoOid = "CreatorMoOid";
		public static readonly StepString sipCreatorMoOid = new StepString("CreatorMoOid");

		/// <summary>
		/// "Прием суточных доз в карте курсов химиотерапии 1-3 режима"
		/// </summary>
		public const string ObjectDescription = "Прием суточных доз в карте курсов химиотерапии 1-3 режима";

		/// <summary>
		/// "AKUZ.FRBT_TUB_CHEMO_STD_TREATMENT"
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_TUB_CHEMO_STD_TREATMENT";

		/// <summary>
		/// Конструктор
		/// </summary>
		public FRBT_TUB_CHEMO_STD_TREATMENT()
			: base("AKUZ.FRBT_TUB_CHEMO_STD_TREATMENT") { }

		protected FRBT_TUB_CHEMO_STD_TREATMENT(string DataName)
			: base(DataName) { }

		/// <summary>
		/// Binds the instance to a description, an apartment and a key. It is reached through
		/// KernelGetObject.
		/// </summary>
		protected FRBT_TUB_CHEMO_STD_TREATMENT(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Serialization constructor. The runtime needs this signature on the concrete type.
		/// </summary>
		protected FRBT_TUB_CHEMO_STD_TREATMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Returns this class, so the casts in GetInstance hold.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new FRBT_TUB_CHEMO_STD_TREATMENT(od, apartment, pkValue);
		}
		/// <summary>
		/// The new object receives DataName only, not field values.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new FRBT_TUB_CHEMO_STD_TREATMENT(this.DataName);
		}

		/// <summary>
		/// Идентификатор суточного приема
		/// </summary>
		public GuidField FrbtTubChemoStdTreatmentID {
			get { return ((GuidField)(this.Fields[aFrbtTubChemoStdTreatmentID])); }
		}

		/// <summary>
		/// Интенсивная фаза наступила в текущем курсе
		/// Да
		/// 
		/// </summary>
		public BoolField IntensivePhase {
			// A BoolField, so the phase is recorded only as reached or not.
			get { return ((BoolField)(this.Fields[aIntensivePhase])); }
		}

		/// <summary>
		/// Данные о приеме в разрезе месяца курса лечения.
		/// </summary>
		public StringField Months {
			get { return ((StringField)(this.Fields[aMonths])); }
		}

		/// <summary>
		/// Количество пропущенных приемов препаратов<br/>
		/// Содержит целое число обозначающее количество пропущенных приемов
		/// 
		/// </summary>
		public IntField DosageSkip {
			get { return ((IntField)(this.Fields[aDosageSkip])); }
		}


		/// <summary>
		/// Ссылка на Медицинскую организацию, в которой ведется карта<br/>
		/// учета курсов наблюдения при химиопрофилактике
		/// Ссылка на \Classifiers\EHR_RUS.xml#MDR308@version=2011-12-14
		/// 
		/// </summary>
		public EHR.Entities.EHR_RUS_MDR308 CreatorMoOid {
			get {
				// A null Value casts to null. A value of another type throws InvalidCastException.
				return (EHR.Entities.EHR_RUS_MDR308)(this.Fields[pCreatorMoOid].Value);
			}
			set { this.Fields[pCreatorMoOid].Value = value; }
		}


		// -------- Обращения к объекту через статический метод

		/// <summary>
		/// Statically returns the instance EntityObject FRBT_TUB_CHEMO_STD_TREATMENT
		/// Возвращает экземпляр сущности FRBT_TUB_CHEMO_STD_TREATMENT
		/// </summary>
		public static FRBT_TUB_CHEMO_STD_TREATMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// isNew defaults to true. With an apartment given, the apartment supplies the
			// instance.
			return (FRBT_TUB_CHEMO_STD_TREATMENT)(((apartment == null) ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)));
		}

		/// <summary>
		/// Statically returns the instance EntityObject FRBT_TUB_CHEMO_STD_TREATMENT
		/// Возвращает экземпляр сущности FRBT_TUB_CHEMO_STD_TREATMENT
		/// </summary>
		/// <param name="primaryKey">singel value or struct of a primary key</param>
		public static FRBT_TUB_CHEMO_STD_TREATMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			// primaryKey may be a single value or a key structure. The cast throws if _Entity
			// yields another class.
			return (FRBT_TUB_CHEMO_STD_TREATMENT)(((apartment == null) ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)));
		}

	}
}

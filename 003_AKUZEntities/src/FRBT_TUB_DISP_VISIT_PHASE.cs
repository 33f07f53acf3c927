using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities {
	/// <summary>
	/// Entity linking a tuberculosis phase to a follow-up visit. Every field is read and written
	/// through the Fields collection, keyed by the constants below.
	/// </summary>
	[Serializable]
	public class FRBT_TUB_DISP_VISIT_PHASE : AKUZDataObject {
		#region Constants
		/// <summary>
		/// Constants with the "a" prefix name fields whose getters return the field object.
		/// Constants with the "p" prefix name references whose properties unwrap Value. Each string
		/// must match its field key exactly, or the indexer lookup fails.
		/// </summary>
		public const string aFrbtTubDispVisitPhaseID = "FrbtTubDispVisitPhaseID";
		public const string pTubPhaseId = "TubPhaseId";
		public const string pFrbtTubDispVisit = "FrbtTubDispVisit";
		public const string ObjectDescription = "Фаза туберкулёза в явке карты диспансерного наблюдения ФРБТ";
		/// <summary>
		/// GetInstance looks the entity up by this key, so it must stay equal to the literal passed
		/// by the default constructor.
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_TUB_DISP_VISIT_PHASE";
		#endregion
		#region Constructors
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public FRBT_TUB_DISP_VISIT_PHASE() : base("AKUZ.FRBT_TUB_DISP_VISIT_PHASE") {}
		/// <summary>
		/// Конструктор для создания дочерних объектов
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected FRBT_TUB_DISP_VISIT_PHASE(string DataName) : base(DataName) {}
		/// <summary>
		///  Конструктор, предназначеный для загрузки объекта, считанного с сервера
		/// </summary>
		/// <param name="od">Объект - описатель прототипа загружаемых объектов</param>
		/// <param name="apartment">Объект - хранилище загружаемых объектов</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected FRBT_TUB_DISP_VISIT_PHASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Конструктор, предназначенный для обратного восстановления контейнера при десериализации
		/// </summary>
		/// <param name="info">Данные для десериализации</param>
		/// <param name="context">Контекст передачи объекта</param>
		protected FRBT_TUB_DISP_VISIT_PHASE(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
		#region Функция создания объекта-копии
		/// <summary>
		/// Returns this concrete type, so an object loaded by key is not built as the base class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new FRBT_TUB_DISP_VISIT_PHASE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() {
			return new FRBT_TUB_DISP_VISIT_PHASE(this.DataName);
		}
		#endregion
		#region Поля сущности
		public GuidField FrbtTubDispVisitPhaseID {
			get {
				return (GuidField)this.Fields[aFrbtTubDispVisitPhaseID];
			}
		}
		/// <summary>
		/// The stored value is cast on read; a value of any other type throws InvalidCastException.
		/// </summary>
		public EHR_RUS_Q1P472UA83 TubPhaseId {
			get {
				return (EHR_RUS_Q1P472UA83)this.Fields[pTubPhaseId].Value;
			}
			set {
				this.Fields[pTubPhaseId].Value = value;
			}
		}
		public FRBT_TUB_DISP_VISIT FrbtTubDispVisit {
			get {
				return (FRBT_TUB_DISP_VISIT)this.Fields[pFrbtTubDispVisit].Value;
			}
			set {
				this.Fields[pFrbtTubDispVisit].Value = value;
			}
		}
		#endregion
		#region Функции создания экземляра объекта
		/// <summary>
		/// Создание экземпляра объекта иди загрузка его из БД. Если isNew = true, то создается пустой экземпляр, иначе ищется в БД и, если найден, то возвращается.
		/// </summary>
		/// <param name="isNew">Создать пустой экземпляр (по умолчанию true)</param>
		/// <param name="apartment">Используемый apartment (по умолчанию глобальный apartment)</param>
		/// <returns>Найденный или созданный объект</returns>
		public static FRBT_TUB_DISP_VISIT_PHASE GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment goes through the static BaseObject.GetInstance. Any other apartment
			// resolves the entity itself.
			if (apartment == null) return (FRBT_TUB_DISP_VISIT_PHASE)BaseObject.GetInstance(FRBT_TUB_DISP_VISIT_PHASE._Entity, isNew);
			else return (FRBT_TUB_DISP_VISIT_PHASE)apartment.GetInstance(FRBT_TUB_DISP_VISIT_PHASE._Entity, isNew);
		}
		/// <summary>
		/// Создание экземпляра objectDescription и загрузка его из БД по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Используемый apartment (по умолчанию глобальный apartment)</param>
		/// <returns>Найденный объект</returns>
		public static FRBT_TUB_DISP_VISIT_PHASE GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) return (FRBT_TUB_DISP_VISIT_PHASE)BaseObject.GetInstance(FRBT_TUB_DISP_VISIT_PHASE._Entity, primaryKey);
			else return (FRBT_TUB_DISP_VISIT_PHASE)apartment.GetInstance(FRBT_TUB_DISP_VISIT_PHASE._Entity, primaryKey);
		}
		#endregion
		#region Шаблоны шагов сущности
		/// <summary>
		/// Step names repeat the field constants and must be renamed together with them.
		/// </summary>
		public static readonly StepString siaFrbtTubDispVisitPhaseID = new StepString("FrbtTubDispVisitPhaseID");
		public static readonly StepString sipTubPhaseId = new StepString("TubPhaseId");
		public static readonly StepString sipFrbtTubDispVisit = new StepString("FrbtTubDispVisit");
		#endregion
	}
}

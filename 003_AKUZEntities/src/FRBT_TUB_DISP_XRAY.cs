using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities {
	/// <summary>
	/// Entity for an X-ray record on a follow-up card. It holds a date, the creating organisation
	/// both as a raw string and as a reference, a method, a result, and the owning card.
	/// </summary>
	[Serializable]
	public class FRBT_TUB_DISP_XRAY : AKUZDataObject {
		#region Constants
		public const string aFrbtTubDispXrayID = "FrbtTubDispXrayID";
		public const string aXrayDate = "XrayDate";
		public const string aCreatorMoOid = "CreatorMoOid";
		public const string pMethodId = "MethodId";
		public const string pResultId = "ResultId";
		/// <summary>
		/// CreatorMoOid and CreatorMoOidAsMdr308 are separate fields. Setting one never changes the
		/// other in this class, so callers keep them in step.
		/// </summary>
		public const string pCreatorMoOidAsMdr308 = "CreatorMoOidAsMdr308";
		public const string pFrbtTubDisp = "FrbtTubDisp";
		public const string ObjectDescription = "Запись об рентгенологических исследованиях в сведениях о диспансерном наблюдении ФРБТ";
		public const string _Entity = "AKUZ.FRBT_TUB_DISP_XRAY";
		#endregion
		#region Constructors
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public FRBT_TUB_DISP_XRAY() : base("AKUZ.FRBT_TUB_DISP_XRAY") {}
		/// <summary>
		/// Конструктор для создания дочерних объектов
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected FRBT_TUB_DISP_XRAY(string DataName) : base(DataName) {}
		/// <summary>
		///  Конструктор, предназначеный для загрузки объекта, считанного с сервера
		/// </summary>
		/// <param name="od">Объект - описатель прототипа загружаемых объектов</param>
		/// <param name="apartment">Объект - хранилище загружаемых объектов</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected FRBT_TUB_DISP_XRAY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Конструктор, предназначенный для обратного восстановления контейнера при десериализации
		/// </summary>
		/// <param name="info">Данные для десериализации</param>
		/// <param name="context">Контекст передачи объекта</param>
		protected FRBT_TUB_DISP_XRAY(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
		#region Функция создания объекта-копии
		/// <summary>
		/// Returns this type, so a record loaded by key keeps its X-ray fields.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new FRBT_TUB_DISP_XRAY(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() {
			return new FRBT_TUB_DISP_XRAY(this.DataName);
		}
		#endregion
		#region Поля сущности
		public GuidField FrbtTubDispXrayID {
			get {
				return (GuidField)this.Fields[aFrbtTubDispXrayID];
			}
		}
		/// <summary>
		/// This returns the field object, not the date. Callers read and write the date through its
		/// Value.
		/// </summary>
		public DateTimeField XrayDate {
			get {
				return (DateTimeField)this.Fields[aXrayDate];
			}
		}
		public StringField CreatorMoOid {
			get {
				return (StringField)this.Fields[aCreatorMoOid];
			}
		}
		/// <summary>
		/// Method, result and organisation references are cast on read; a stored value of another
		/// type throws InvalidCastException.
		/// </summary>
		public EHR_RUS_GGNFQ1LS1H MethodId {
			get {
				return (EHR_RUS_GGNFQ1LS1H)this.Fields[pMethodId].Value;
			}
			set {
				this.Fields[pMethodId].Value = value;
			}
		}
		public EHR_RUS_RUR1T2S0UA ResultId {
			get {
				return (EHR_RUS_RUR1T2S0UA)this.Fields[pResultId].Value;
			}
			set {
				this.Fields[pResultId].Value = value;
			}
		}
		public EHR_RUS_MDR308 CreatorMoOidAsMdr308 {
			get {
				return (EHR_RUS_MDR308)this.Fields[pCreatorMoOidAsMdr308].Value;
			}
			set {
				this.Fields[pCreatorMoOidAsMdr308].Value = value;
			}
		}
		/// <summary>
		/// This is the owning card; the record is attached to the card only through this field.
		/// </summary>
		public FRBT_TUB_DISP FrbtTubDisp {
			get {
				return (FRBT_TUB_DISP)this.Fields[pFrbtTubDisp].Value;
			}
			set {
				this.Fields[pFrbtTubDisp].Value = value;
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
		public static FRBT_TUB_DISP_XRAY GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment uses the static BaseObject.GetInstance. A given apartment is asked
			// directly, so the object belongs to that apartment.
			if (apartment == null) return (FRBT_TUB_DISP_XRAY)BaseObject.GetInstance(FRBT_TUB_DISP_XRAY._Entity, isNew);
			else return (FRBT_TUB_DISP_XRAY)apartment.GetInstance(FRBT_TUB_DISP_XRAY._Entity, isNew);
		}
		/// <summary>
		/// Создание экземпляра objectDescription и загрузка его из БД по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Используемый apartment (по умолчанию глобальный apartment)</param>
		/// <returns>Найденный объект</returns>
		public static FRBT_TUB_DISP_XRAY GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) return (FRBT_TUB_DISP_XRAY)BaseObject.GetInstance(FRBT_TUB_DISP_XRAY._Entity, primaryKey);
			else return (FRBT_TUB_DISP_XRAY)apartment.GetInstance(FRBT_TUB_DISP_XRAY._Entity, primaryKey);
		}
		#endregion
		#region Шаблоны шагов сущности
		/// <summary>
		/// Step names mirror the "a" and "p" constants above. Change both together, or steps no
		/// longer point at a field.
		/// </summary>
		public static readonly StepString siaFrbtTubDispXrayID = new StepString("FrbtTubDispXrayID");
		public static readonly StepString siaXrayDate = new StepString("XrayDate");
		public static readonly StepString siaCreatorMoOid = new StepString("CreatorMoOid");
		public static readonly StepString sipMethodId = new StepString("MethodId");
		public static readonly StepString sipResultId = new StepString("ResultId");
		public static readonly StepString sipCreatorMoOidAsMdr308 = new StepString("CreatorMoOidAsMdr308");
		public static readonly StepString sipFrbtTubDisp = new StepString("FrbtTubDisp");
		#endregion
	}
}

using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities {
	/// <summary>
	/// Entity linking a follow-up recommendation to a visit. It uses the same field and factory
	/// pattern as the phase entity.
	/// </summary>
	[Serializable]
	public class FRBT_TUB_DISP_VISIT_RECOM : AKUZDataObject {
		#region Constants
		public const string aFrbtTubDispVisitRecomID = "FrbtTubDispVisitRecomID";
		public const string pDispRecommendId = "DispRecommendId";
		public const string pFrbtTubDispVisit = "FrbtTubDispVisit";
		public const string ObjectDescription = "Рекомендация в явке карты диспансерного наблюдения ФРБТ";
		/// <summary>
		/// This must equal the string in the default constructor, since both GetInstance overloads
		/// find the entity only by this name.
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_TUB_DISP_VISIT_RECOM";
		#endregion
		#region Constructors
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public FRBT_TUB_DISP_VISIT_RECOM() : base("AKUZ.FRBT_TUB_DISP_VISIT_RECOM") {}
		/// <summary>
		/// Конструктор для создания дочерних объектов
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected FRBT_TUB_DISP_VISIT_RECOM(string DataName) : base(DataName) {}
		/// <summary>
		///  Конструктор, предназначеный для загрузки объекта, считанного с сервера
		/// </summary>
		/// <param name="od">Объект - описатель прототипа загружаемых объектов</param>
		/// <param name="apartment">Объект - хранилище загружаемых объектов</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected FRBT_TUB_DISP_VISIT_RECOM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Конструктор, предназначенный для обратного восстановления контейнера при десериализации
		/// </summary>
		/// <param name="info">Данные для десериализации</param>
		/// <param name="context">Контекст передачи объекта</param>
		protected FRBT_TUB_DISP_VISIT_RECOM(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
		#region Функция создания объекта-копии
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new FRBT_TUB_DISP_VISIT_RECOM(od, apartment, pkValue);
		}
		/// <summary>
		/// Passing DataName on keeps the name of a derived entity, so a copy is not reset to this
		/// one.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new FRBT_TUB_DISP_VISIT_RECOM(this.DataName);
		}
		#endregion
		#region Поля сущности
		public GuidField FrbtTubDispVisitRecomID {
			get {
				return (GuidField)this.Fields[aFrbtTubDispVisitRecomID];
			}
		}
		/// <summary>
		/// The stored value is cast on read; a different type in the field throws
		/// InvalidCastException.
		/// </summary>
		public EHR_RUS_S5BMRQSUAI DispRecommendId {
			get {
				return (EHR_RUS_S5BMRQSUAI)this.Fields[pDispRecommendId].Value;
			}
			set {
				this.Fields[pDispRecommendId].Value = value;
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
		public static FRBT_TUB_DISP_VISIT_RECOM GetInstance(bool isNew = true, Apartment apartment = null) {
			// A call with no arguments binds to this overload, because the key overload has a
			// required parameter.
			if (apartment == null) return (FRBT_TUB_DISP_VISIT_RECOM)BaseObject.GetInstance(FRBT_TUB_DISP_VISIT_RECOM._Entity, isNew);
			else return (FRBT_TUB_DISP_VISIT_RECOM)apartment.GetInstance(FRBT_TUB_DISP_VISIT_RECOM._Entity, isNew);
		}
		/// <summary>
		/// Создание экземпляра objectDescription и загрузка его из БД по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Используемый apartment (по умолчанию глобальный apartment)</param>
		/// <returns>Найденный объект</returns>
		public static FRBT_TUB_DISP_VISIT_RECOM GetInstance(object primaryKey, Apartment apartment = null) {
			// A key typed as Guid or object binds here. A key whose static type is bool would bind
			// to the isNew overload above instead.
			if (apartment == null) return (FRBT_TUB_DISP_VISIT_RECOM)BaseObject.GetInstance(FRBT_TUB_DISP_VISIT_RECOM._Entity, primaryKey);
			else return (FRBT_TUB_DISP_VISIT_RECOM)apartment.GetInstance(FRBT_TUB_DISP_VISIT_RECOM._Entity, primaryKey);
		}
		#endregion
		#region Шаблоны шагов сущности
		/// <summary>
		/// These must stay spelled like the field constants; a step name with no matching field
		/// does not resolve.
		/// </summary>
		public static readonly StepString siaFrbtTubDispVisitRecomID = new StepString("FrbtTubDispVisitRecomID");
		public static readonly StepString sipDispRecommendId = new StepString("DispRecommendId");
		public static readonly StepString sipFrbtTubDispVisit = new StepString("FrbtTubDispVisit");
		#endregion
	}
}

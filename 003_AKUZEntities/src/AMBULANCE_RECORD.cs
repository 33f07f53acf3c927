using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
	// generator fold: Entity|Classes|Entity Object|begin|a449478f-822b-45b8-9924-b0eea0c386d3
	/// <summary>
	/// <para>Амбулаторная запись</para>
	/// </summary>
	/// <remarks>
	///   <para />
    ///   <para>
    /// 	<h4> 
    ///   		Поля и свойства
    ///     </h4>
    ///		<para />
	///     <li>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.PostingDate">PostingDate</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.Destination">Destination</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.DestinationComment">DestinationComment</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.Triage">Triage</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.Anamnes">Anamnes</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.IsCleared">IsCleared</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.Diagnosis">Diagnosis</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.Disposal">Disposal</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.ExcludeFromStatistics">ExcludeFromStatistics</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.DiagnosticsResults">DiagnosticsResults</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.PerformedServices">PerformedServices</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.AdditionalFields">AdditionalFields</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.ProgramFields">ProgramFields</see></para>
    ///		<para />
    ///		<para><see cref="AMBULANCE_CARD_RECORD.AmbulanceEvent">AmbulanceEvent</see></para>
    ///		<para />
    ///	</li>
	///   </para>
	///   <para />
	/// </remarks>
    [Serializable]
	public class AMBULANCE_RECORD : AMBULANCE_CARD_RECORD {
        
        /// <summary>
		/// Описание сущности AMBULANCE_RECORD
		/// </summary>
		/// <value>Амбулаторная запись</value>
		public new const string ObjectDescription = "Амбулаторная запись";
		/// <summary>
		/// Название сущности в системе
		/// </summary>
		/// <value>AKUZ.AMBULANCE_RECORD</value>
		public new const string _Entity = "AKUZ.AMBULANCE_RECORD";
		#region Constructors

		/// <summary>
		/// Создание экземпляра класса AMBULANCE_RECORD
		/// </summary>
		public AMBULANCE_RECORD() : base("AKUZ.AMBULANCE_RECORD") {
		}

		/// <summary>
		/// Создание экземпляра класса AMBULANCE_RECORD. Сложный конструктор.
		/// </summary>
		protected AMBULANCE_RECORD(string DataName) : base(DataName) {
		}

		/// <summary>
		/// Создание экземпляра класса AMBULANCE_RECORD. Сложный конструктор.
		/// </summary>
		protected AMBULANCE_RECORD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Создание экземпляра класса AMBULANCE_RECORD. Сложный конструктор, используемый для выполнения сериализации.
		/// </summary>
		protected AMBULANCE_RECORD(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		#endregion

		
		/// <summary>
		/// Фабричный метод.
		/// </summary>
		/// <remarks>
		/// Используется инфраструктурой при создании экземпляра сущности.
		/// </remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			// Builds a loaded instance as this subclass so that records the infrastructure creates
			// keep the AMBULANCE_RECORD runtime type.
			return new AMBULANCE_RECORD(od, apartment, pkValue);
		}

		/// <summary>
		/// Фабричный метод.
		/// </summary>
		/// <remarks>
		/// Используется инфраструктурой при создании экземпляра.
		/// </remarks>
		protected override BaseObject KernelGetObject() {
			// Reuses this object's DataName rather than the fixed entity name, so an instance
			// created through a subclass constructor keeps that subclass's name.
			return new AMBULANCE_RECORD(this.DataName);
		}

		#region Static methods

		/// <summary>
		/// Получить новый или существующий экземпляр сущности AMBULANCE_RECORD.
		/// </summary>
		/// <remarks>
		/// Если основной ключ представляет собой комбинацию из нескольких колонок, а isNew имеет значение false,
		/// то данный метод не может быть использован. В таких случаях следует вызывать метод с параметром primaryKey.
		/// </remarks>
		/// <param name="isNew">Создание нового экземпляра сущности. Значение по умолчанию для isNew - true.</param>
		/// <param name="apartment">Apartment, в котором должен быть создан объект. Если экземпляр создается вне запроса из клиента, то apartment задавать не нужно.</param>
	    /// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, bool, PriteTra.Common.Apartment)"/>
		public static new AMBULANCE_RECORD GetInstance(bool isNew = true, Apartment apartment = null) {
			// Without an apartment the shared BaseObject factory is used; otherwise the apartment
			// creates the object. The cast holds only while _Entity names this class.
			if (apartment == null) {
				return (AMBULANCE_RECORD)BaseObject.GetInstance(_Entity, isNew);
			} else {
				return (AMBULANCE_RECORD)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Получить существующий экземпляр сущности AMBULANCE_RECORD
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа.</param>
		/// <param name="apartment">Apartment, в котором должен быть создан объект. Если экземпляр создается вне запроса из клиента, то apartment задавать не нужно.</param>
	    /// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, object, PriteTra.Common.Apartment)"/>
		public static new AMBULANCE_RECORD GetInstance(object primaryKey, Apartment apartment = null) {
			// Same routing as above, but loads by primary key instead of creating a new object.
			if (apartment == null) {
				return (AMBULANCE_RECORD)BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (AMBULANCE_RECORD)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion

		#region Методы IBaseObjectComponentProvider, которые вызывают каждый компонент по очереди и собирают результаты
		/// <summary>
        /// Сформировать список тех полей, которые обязательно нужно выбирать из БД.
        /// </summary>
        /// <remarks>
        /// Этот список будет использоваться следующим образом:
        /// 1) Выполняется любая операция с экземпляром объекта.
        /// 2) Если в objectAttributes есть требуемый атрибут, то операция выполняется,
        /// иначе загружается требуемый атрибут, если это атрибут базы данных, а затем уже выполняется операция.
        /// </remarks>
		/// <param name="context">Контекст, в котором выполняется валидация.</param>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			// Starts from the base list so that its required paths are kept and only extended
			// here.
			PathsCollection list = base.GetRequiredAttributes(context);
			if (context is ValidationContext) {
				// AmbulanceEvent is requested only for validation, because InternalValidate reads
				// it. Listing it here means the value is loaded before the check runs.
				list.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
			}
			return list;
		}
		#endregion
	
		#region Validation


		/// <summary>
        /// Выполнение внутренней валидации объекта и его составных сущностей.
        /// </summary>
        /// <param name="context">Контекст, в котором выполняется валидация.</param>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
        	// Base errors are collected first. Errors from this class go into the same collection.
        	ValidateErrorsCollection vec = base.InternalValidate(context);
            // A record with no AmbulanceEvent is rejected. The error is keyed on the
            // AmbulanceEvent step so it is attached to that field.
            if (this.AmbulanceEvent == null) {
                vec[this, AMBULANCE_CARD_RECORD.sipAmbulanceEvent] = "Обязательное поле";
            }
            return vec;
        }
		#endregion
	}
	// generator fold: Entity|Classes|Entity Object|end|a449478f-822b-45b8-9924-b0eea0c386d3
}

using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
	// generator fold: Entity|Classes|Entity Object|begin|ARMISDIAGNOSTICS
	/// <summary>
	/// <para>Результаты скрининг-оценки (АРМИС)</para>
	/// </summary>
	/// <remarks>
	///   <para />
    ///   <para>
    /// 	<h4> 
    ///   		Поля и свойства
    ///     </h4>
    ///		<para />
	///     <li>
    ///       <para><see cref="DIAGNOSTICS_RESULTS.IsCheckedIn">IsCheckedIn</see></para>
    ///       <para><see cref="DIAGNOSTICS_RESULTS.Person">Person</see></para>
    ///       <para><see cref="DIAGNOSTICS_RESULTS.Time">Time</see></para>
    ///       <para><see cref="DIAGNOSTICS_RESULTS.Type">Type</see></para>
    ///       <para><see cref="DIAGNOSTICS_RESULTS.MedicalService">MedicalService</see></para>
    ///       <para><see cref="DIAGNOSTICS_RESULTS.Post">Post</see></para>
    ///       <para><see cref="DIAGNOSTICS_RESULTS.Anestesy">Anestesy</see></para>
    ///       <para><see cref="DIAGNOSTICS_RESULTS.DoctorVisit">DoctorVisit</see></para>
    ///       <para><see cref="DIAGNOSTICS_RESULTS.Status">Status</see></para>
    ///		<para />
    ///	</li>
	///   </para>
	///   <para />
	/// </remarks>
    [Serializable]
	public class ARMIS_DIAGNOSTICS : DIAGNOSTICS_RESULTS {
        
        /// <summary>
		/// Описание сущности ARMIS_DIAGNOSTICS
		/// </summary>
		/// <value>Результаты скрининг-оценки (АРМИС)</value>
		public new const string ObjectDescription = "Результаты скрининг-оценки (АРМИС)";
		/// <summary>
		/// Название сущности в системе
		/// </summary>
		/// <value>AKUZ.ARMIS_DIAGNOSTICS</value>
		public new const string _Entity = "AKUZ.ARMIS_DIAGNOSTICS";
		#region Constructors

		/// <summary>
		/// Создание экземпляра класса ARMIS_DIAGNOSTICS
		/// </summary>
		public ARMIS_DIAGNOSTICS() : base("AKUZ.ARMIS_DIAGNOSTICS") {
		}

		/// <summary>
		/// Создание экземпляра класса ARMIS_DIAGNOSTICS. Сложный конструктор.
		/// </summary>
		protected ARMIS_DIAGNOSTICS(string DataName) : base(DataName) {
		}

		/// <summary>
		/// Создание экземпляра класса ARMIS_DIAGNOSTICS. Сложный конструктор.
		/// </summary>
		protected ARMIS_DIAGNOSTICS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Создание экземпляра класса ARMIS_DIAGNOSTICS. Сложный конструктор, используемый для выполнения сериализации.
		/// </summary>
		protected ARMIS_DIAGNOSTICS(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		#endregion

		
		/// <summary>
		/// Фабричный метод.
		/// </summary>
		/// <remarks>
		/// Используется инфраструктурой при создании экземпляра сущности.
		/// </remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			// Builds a loaded instance as ARMIS_DIAGNOSTICS so that screening results keep their
			// runtime type.
			return new ARMIS_DIAGNOSTICS(od, apartment, pkValue);
		}

		/// <summary>
		/// Фабричный метод.
		/// </summary>
		/// <remarks>
		/// Используется инфраструктурой при создании экземпляра.
		/// </remarks>
		protected override BaseObject KernelGetObject() {
			// Reuses this object's DataName, so an instance built through a subclass constructor
			// keeps that subclass's entity name.
			return new ARMIS_DIAGNOSTICS(this.DataName);
		}

		#region Static methods

		/// <summary>
		/// Получить новый или существующий экземпляр сущности ARMIS_DIAGNOSTICS.
		/// </summary>
		/// <remarks>
		/// Если основной ключ представляет собой комбинацию из нескольких колонок, а isNew имеет значение false,
		/// то данный метод не может быть использован. В таких случаях следует вызывать метод с параметром primaryKey.
		/// </remarks>
		/// <param name="isNew">Создание нового экземпляра сущности. Значение по умолчанию для isNew - true.</param>
		/// <param name="apartment">Apartment, в котором должен быть создан объект. Если экземпляр создается вне запроса из клиента, то apartment задавать не нужно.</param>
	    /// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, bool, PriteTra.Common.Apartment)"/>
		public static new ARMIS_DIAGNOSTICS GetInstance(bool isNew = true, Apartment apartment = null) {
			// Without an apartment the shared BaseObject factory is used; otherwise the apartment
			// creates the object.
			if (apartment == null) {
				return (ARMIS_DIAGNOSTICS)BaseObject.GetInstance(_Entity, isNew);
			} else {
				return (ARMIS_DIAGNOSTICS)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Получить существующий экземпляр сущности ARMIS_DIAGNOSTICS
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа.</param>
		/// <param name="apartment">Apartment, в котором должен быть создан объект. Если экземпляр создается вне запроса из клиента, то apartment задавать не нужно.</param>
	    /// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, object, PriteTra.Common.Apartment)"/>
		public static new ARMIS_DIAGNOSTICS GetInstance(object primaryKey, Apartment apartment = null) {
			// Loads by primary key, with the same routing between the BaseObject factory and the
			// apartment.
			if (apartment == null) {
				return (ARMIS_DIAGNOSTICS)BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (ARMIS_DIAGNOSTICS)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion
	
		/// <summary>
		/// <para>Регистрация команд объекта.</para>
		/// <para>В контексте амбулаторной карты добавляется команда открытия формы редактирования этого объекта,
		/// в остальных контекстах используются команды по умолчанию.</para>
		/// </summary>
		/// <param name="collection">Список доступных команд этого объекта, которые выводятся на кнопку в интерфейсе и применяются к экземпляру bo с контекстом context.</param>
		/// <param name="bo">Бизнес объект, к которому применяются команды.</param>
		/// <param name="context">Контекст применения команд.</param>
		/// <param name="requestType">Тип вызова команд.</param>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType) {
			// The context match is exact and case-sensitive. Only "AmbulanceCardCommon" gets the
			// edit-form command, and in that case the base commands are not added, so the edit
			// form replaces them. The form process is built for this instance and passes the
			// context on, and the icon is taken from the VCLib.Client resources.
			if (context == "AmbulanceCardCommon") {
				// обработка команд амбулаторной карта
				collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
            } else {
				// Every other context, including null, uses the default commands from the base
				// class.
				base.DefineCommands(collection, bo, context, requestType);
			}
		}
	}
	// generator fold: Entity|Classes|Entity Object|end|ARMISDIAGNOSTICS
}

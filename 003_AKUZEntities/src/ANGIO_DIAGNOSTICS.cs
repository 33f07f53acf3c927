using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
	// generator fold: Entity|Classes|Entity Object|begin|34cf02d1-8f45-404d-b0d5-93d8e90237fb
	/// <summary>
	/// <para>Услуги ангиологии</para>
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
    ///		<para><see cref="ANGIO_DIAGNOSTICS.Parent">Parent</see></para> Родительская услуга (если данная услуга не корневая)
    ///		<para />
    ///		<para><see cref="ANGIO_DIAGNOSTICS.Children">Children</see></para> Подчинённые услуги
    ///	</li>
	///   </para>
	///   <para />
	/// </remarks>
    [Serializable]
	public class ANGIO_DIAGNOSTICS : DIAGNOSTICS_RESULTS {
		#region Lexem Constants

		/// <summary>
		/// Ссылка Parent
		/// </summary>
		public const string pParent = "Parent";

		#endregion

		#region Collection Constants

		/// <summary>
		/// Ссылки на Объект ANGIO_DIAGNOSTICS
		/// </summary>
		public const string cChildren = "Children";

		#endregion

		#region Steps

		/// <summary>
		/// Parent points to another ANGIO_DIAGNOSTICS, so angiology services form a tree. Children
		/// is the collection of services below this one.
		/// </summary>
		public static readonly StepString sipParent = new StepString("Parent");
		public static readonly StepString sicChildren = new StepString("Children");

		#endregion


        /// <summary>
		/// Описание сущности ANGIO_DIAGNOSTICS
		/// </summary>
		/// <value>Услуги ангиологии</value>
		public new const string ObjectDescription = "Услуги ангиологии";
		/// <summary>
		/// Название сущности в системе
		/// </summary>
		/// <value>AKUZ.ANGIO_DIAGNOSTICS</value>
		public new const string _Entity = "AKUZ.ANGIO_DIAGNOSTICS";
		#region Constructors

		/// <summary>
		/// Создание экземпляра класса ANGIO_DIAGNOSTICS
		/// </summary>
		public ANGIO_DIAGNOSTICS() : base("AKUZ.ANGIO_DIAGNOSTICS") {
		}

		/// <summary>
		/// Создание экземпляра класса ANGIO_DIAGNOSTICS. Сложный конструктор.
		/// </summary>
		protected ANGIO_DIAGNOSTICS(string DataName) : base(DataName) {
		}

		/// <summary>
		/// Создание экземпляра класса ANGIO_DIAGNOSTICS. Сложный конструктор.
		/// </summary>
		protected ANGIO_DIAGNOSTICS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Создание экземпляра класса ANGIO_DIAGNOSTICS. Сложный конструктор, используемый для выполнения сериализации.
		/// </summary>
		protected ANGIO_DIAGNOSTICS(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		#endregion

		
		/// <summary>
		/// Фабричный метод.
		/// </summary>
		/// <remarks>
		/// Используется инфраструктурой при создании экземпляра сущности.
		/// </remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			// Builds a loaded instance as ANGIO_DIAGNOSTICS so that nodes of the service tree keep
			// their runtime type.
			return new ANGIO_DIAGNOSTICS(od, apartment, pkValue);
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
			return new ANGIO_DIAGNOSTICS(this.DataName);
		}

		#region Lexems

		#region Properties

		/// <summary>
		/// Ссылка на объект  Родительская услуга (если данная услуга не корневая): <see cref="AKUZ.Entities.ANGIO_DIAGNOSTICS"/>
		/// </summary>
		public AKUZ.Entities.ANGIO_DIAGNOSTICS Parent { 
			get {
				// The parent is read as the same entity type. A root service has no parent.
				return (AKUZ.Entities.ANGIO_DIAGNOSTICS)(this.Fields["Parent"].Value);
			}
			set {
				// Writes the parent link through the field collection.
				this.Fields["Parent"].Value = value;
			}
		}

		#endregion

		#endregion

		#region Collections

		#region Properties

		/// <summary>
		/// Набор дочерних объектов ANGIO_DIAGNOSTICS: <see cref="AKUZ.Entities.ANGIO_DIAGNOSTICS"/>
		/// </summary>
        public ChildList Children => (ChildList)this.Fields["Children"];

		#endregion

		#endregion

		#region Static methods

		/// <summary>
		/// Получить новый или существующий экземпляр сущности ANGIO_DIAGNOSTICS.
		/// </summary>
		/// <remarks>
		/// Если основной ключ представляет собой комбинацию из нескольких колонок, а isNew имеет значение false,
		/// то данный метод не может быть использован. В таких случаях следует вызывать метод с параметром primaryKey.
		/// </remarks>
		/// <param name="isNew">Создание нового экземпляра сущности. Значение по умолчанию для isNew - true.</param>
		/// <param name="apartment">Apartment, в котором должен быть создан объект. Если экземпляр создается вне запроса из клиента, то apartment задавать не нужно.</param>
	    /// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, bool, PriteTra.Common.Apartment)"/>
		public static new ANGIO_DIAGNOSTICS GetInstance(bool isNew = true, Apartment apartment = null) {
			// Without an apartment the shared BaseObject factory is used; otherwise the apartment
			// creates the object.
			if (apartment == null) {
				return (ANGIO_DIAGNOSTICS)BaseObject.GetInstance(_Entity, isNew);
			} else {
				return (ANGIO_DIAGNOSTICS)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Получить существующий экземпляр сущности ANGIO_DIAGNOSTICS
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа.</param>
		/// <param name="apartment">Apartment, в котором должен быть создан объект. Если экземпляр создается вне запроса из клиента, то apartment задавать не нужно.</param>
	    /// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, object, PriteTra.Common.Apartment)"/>
		public static new ANGIO_DIAGNOSTICS GetInstance(object primaryKey, Apartment apartment = null) {
			// Loads by primary key, with the same routing between the BaseObject factory and the
			// apartment.
			if (apartment == null) {
				return (ANGIO_DIAGNOSTICS)BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (ANGIO_DIAGNOSTICS)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion
	}
	// generator fold: Entity|Classes|Entity Object|end|34cf02d1-8f45-404d-b0d5-93d8e90237fb
}

using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
	// generator fold: Entity|Classes|Entity Object|begin|3b7dbbdd-8923-4142-8e47-2ece738af35e
	/// <summary>
	/// <para>Продление назначения</para>
	/// </summary>
	/// <remarks>
	///   <para />
    ///   <para>
    /// 	<h4> 
    ///   		Поля и свойства
    ///     </h4>
    ///		<para />
	///     <li>
    ///       <para><see cref="APPOINTMENT_PROLONGATION.AppointmentProlongationID">AppointmentProlongationID</see></para>
    ///       <para><see cref="APPOINTMENT_PROLONGATION.Amount">Amount</see></para>
    ///       <para><see cref="APPOINTMENT_PROLONGATION.DateAdd">DateAdd</see></para>
    ///		<para />
    ///		<para><see cref="APPOINTMENT_PROLONGATION.Post">Post</see></para>
    ///		<para><see cref="APPOINTMENT_PROLONGATION.Users">Users</see></para>
    ///		<para><see cref="APPOINTMENT_PROLONGATION.Destination">Destination</see></para>
    ///		<para />
    ///	</li>
	///   </para>
	///   <para />
	/// </remarks>
    [Serializable]
	public class APPOINTMENT_PROLONGATION : AKUZDataObject {
		#region Fields constants


		/// <summary>
		/// These attribute names are the keys used to look up Fields below. A constant and its step
		/// must change together.
		/// </summary>
		public const string aAppointmentProlongationID = "AppointmentProlongationID";

		public const string aAmount = "Amount";

		public const string aDateAdd = "DateAdd";

		#endregion

		#region Lexem Constants

		/// <summary>
		/// Ссылка Post
		/// </summary>
		public const string pPost = "Post";

		/// <summary>
		/// Ссылка Users
		/// </summary>
		public const string pUsers = "Users";

		/// <summary>
		/// Ссылка Destination
		/// </summary>
		public const string pDestination = "Destination";

		#endregion

		#region Steps

		/// <summary>
		/// The steps mirror the attribute and link constants and are used to build attribute paths.
		/// </summary>
		public static readonly StepString siaAppointmentProlongationID = new StepString("AppointmentProlongationID");
		public static readonly StepString siaAmount = new StepString("Amount");
		public static readonly StepString siaDateAdd = new StepString("DateAdd");
		public static readonly StepString sipPost = new StepString("Post");
		public static readonly StepString sipUsers = new StepString("Users");
		public static readonly StepString sipDestination = new StepString("Destination");

		#endregion


        /// <summary>
		/// Описание сущности APPOINTMENT_PROLONGATION
		/// </summary>
		/// <value>Продление назначения</value>
		public const string ObjectDescription = "Продление назначения";
		/// <summary>
		/// Название сущности в системе
		/// </summary>
		/// <value>AKUZ.APPOINTMENT_PROLONGATION</value>
		public const string _Entity = "AKUZ.APPOINTMENT_PROLONGATION";
		#region Constructors

		/// <summary>
		/// Создание экземпляра класса APPOINTMENT_PROLONGATION
		/// </summary>
		public APPOINTMENT_PROLONGATION() : base("AKUZ.APPOINTMENT_PROLONGATION") {
		}

		/// <summary>
		/// Создание экземпляра класса APPOINTMENT_PROLONGATION. Сложный конструктор.
		/// </summary>
		protected APPOINTMENT_PROLONGATION(string DataName) : base(DataName) {
		}

		/// <summary>
		/// Создание экземпляра класса APPOINTMENT_PROLONGATION. Сложный конструктор.
		/// </summary>
		protected APPOINTMENT_PROLONGATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Создание экземпляра класса APPOINTMENT_PROLONGATION. Сложный конструктор, используемый для выполнения сериализации.
		/// </summary>
		protected APPOINTMENT_PROLONGATION(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		#endregion

		
		/// <summary>
		/// Фабричный метод.
		/// </summary>
		/// <remarks>
		/// Используется инфраструктурой при создании экземпляра сущности.
		/// </remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			// Builds a loaded instance as APPOINTMENT_PROLONGATION so that it keeps its runtime
			// type.
			return new APPOINTMENT_PROLONGATION(od, apartment, pkValue);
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
			return new APPOINTMENT_PROLONGATION(this.DataName);
		}

		#region Fields

		/// <summary>
		/// A GUID-typed field. Reading it through any other field type fails at the cast.
		/// </summary>
		public GuidField AppointmentProlongationID => (GuidField)this.Fields[aAppointmentProlongationID];

		/// <summary>
		/// An integer amount of the prolongation.
		/// </summary>
		public IntField Amount => (IntField)this.Fields[aAmount];

		/// <summary>
		/// A date-and-time field. The time part is kept as stored.
		/// </summary>
		public DateTimeField DateAdd => (DateTimeField)this.Fields[aDateAdd];

		#endregion

		#region Properties

		/// <summary>
		/// Ссылка на объект : <see cref="AKUZ.Entities.POST"/>
		/// </summary>
		public AKUZ.Entities.POST Post { 
			get {
				// The stored value is cast to POST. A null value stays null through the reference
				// cast.
				return (AKUZ.Entities.POST)(this.Fields["Post"].Value);
			}
			set {
				this.Fields["Post"].Value = value;
			}
		}

		/// <summary>
		/// Ссылка на объект : <see cref="AKUZ.Entities.USERS"/>
		/// </summary>
		public AKUZ.Entities.USERS Users { 
			get {
				// The stored value is cast to USERS. A null value stays null through the reference
				// cast.
				return (AKUZ.Entities.USERS)(this.Fields["Users"].Value);
			}
			set {
				this.Fields["Users"].Value = value;
			}
		}

		/// <summary>
		/// Ссылка на объект : <see cref="AKUZ.Entities.DESTINATION"/>
		/// </summary>
		public AKUZ.Entities.DESTINATION Destination { 
			get {
				// The stored value is cast to DESTINATION. A null value stays null through the
				// reference cast.
				return (AKUZ.Entities.DESTINATION)(this.Fields["Destination"].Value);
			}
			set {
				this.Fields["Destination"].Value = value;
			}
		}

		#endregion


		#region Static methods

		/// <summary>
		/// Получить новый или существующий экземпляр сущности APPOINTMENT_PROLONGATION.
		/// </summary>
		/// <remarks>
		/// Если основной ключ представляет собой комбинацию из нескольких колонок, а isNew имеет значение false,
		/// то данный метод не может быть использован. В таких случаях следует вызывать метод с параметром primaryKey.
		/// </remarks>
		/// <param name="isNew">Создание нового экземпляра сущности. Значение по умолчанию для isNew - true.</param>
		/// <param name="apartment">Apartment, в котором должен быть создан объект. Если экземпляр создается вне запроса из клиента, то apartment задавать не нужно.</param>
	    /// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, bool, PriteTra.Common.Apartment)"/>
		public static new APPOINTMENT_PROLONGATION GetInstance(bool isNew = true, Apartment apartment = null) {
			// Without an apartment the shared BaseObject factory is used; otherwise the apartment
			// creates the object. The cast holds only while _Entity names this class.
			if (apartment == null) {
				return (APPOINTMENT_PROLONGATION)BaseObject.GetInstance(_Entity, isNew);
			} else {
				return (APPOINTMENT_PROLONGATION)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Получить существующий экземпляр сущности APPOINTMENT_PROLONGATION
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа.</param>
		/// <param name="apartment">Apartment, в котором должен быть создан объект. Если экземпляр создается вне запроса из клиента, то apartment задавать не нужно.</param>
	    /// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, object, PriteTra.Common.Apartment)"/>
		public static new APPOINTMENT_PROLONGATION GetInstance(object primaryKey, Apartment apartment = null) {
			// Loads by primary key, with the same routing between the BaseObject factory and the
			// apartment.
			if (apartment == null) {
				return (APPOINTMENT_PROLONGATION)BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (APPOINTMENT_PROLONGATION)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion
	}
	// generator fold: Entity|Classes|Entity Object|end|3b7dbbdd-8923-4142-8e47-2ece738af35e
}

/*
 * Defines an entity type for a notification about a patient's hospitalization result. It keeps an
 * identifier, a reason text, an MKB code string and a two-value choice, and it links to a
 * NOTIFICATION_ABOUT_HOSPITAL and a POST. It also owns a child list of send records. Each value is
 * reached through the inherited Fields collection by the keys declared below. Instances come from
 * the GetInstance overloads, which route by whether an Apartment is given.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class NOTIFICATION_RESULT_HOSPITALISATION : AKUZDataObject
	{
		#region Поля сущности
		/// <summary>
		/// Field keys grouped by prefix: a for typed value fields, ch for the choice field, p for
		/// links read through Value, and c for the child list. Each key must match its StepString
		/// twin and its property lookup.
		/// </summary>
		public const string aAmbulanceNotificationHospitalisationResultID = "AmbulanceNotificationHospitalisationResultID";
		public const string aReason = "Reason";
		public const string aMKB = "MKB";

		public const string chHospitalization = "Hospitalization";

		public const string pAmbulanceNotificationAboutHospital = "AmbulanceNotificationAboutHospital";
		public const string pPost = "Post";
		
		public const string cNotificationAboutHospitalSendInfos = "NotificationAboutHospitalSendInfos";
		#endregion

		public const string ObjectDescription = "Уведомление о госпитализации/отмене госпитализации пациента для СМП";
		/// <summary>
		/// The public constructor repeats this text as a literal, and GetInstance uses this
		/// constant, so the two must stay equal.
		/// </summary>
		public const string _Entity = "AKUZ.NOTIFICATION_RESULT_HOSPITALISATION";

		public static readonly StepString siaAmbulanceNotificationHospitalisationResultID = new StepString("AmbulanceNotificationHospitalisationResultID");
		public static readonly StepString siaReason = new StepString("Reason");
		public static readonly StepString siaMKB = new StepString("MKB");

		public static readonly StepString sichHospitalization = new StepString("Hospitalization");

		public static readonly StepString sipAmbulanceNotificationAboutHospital = new StepString("AmbulanceNotificationAboutHospital");
		public static readonly StepString sipPost = new StepString("Post");

		public static readonly StepString sicNotificationAboutHospitalSendInfos = new StepString("NotificationAboutHospitalSendInfos");

        #region Конструкторы

        /// <summary>
        /// Passes the full entity name as the data name.
        /// </summary>
        public NOTIFICATION_RESULT_HOSPITALISATION() : base("AKUZ.NOTIFICATION_RESULT_HOSPITALISATION")
		{
		}

		protected NOTIFICATION_RESULT_HOSPITALISATION(string DataName) : base(DataName)
		{
		}
		protected NOTIFICATION_RESULT_HOSPITALISATION(IObjectDescription od, Apartment apartment, Object pkValue):base(od,apartment,pkValue)
		{
		}

        protected NOTIFICATION_RESULT_HOSPITALISATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
        #endregion

        #region Методы

        /// <summary>
        /// Each override returns a new instance of this class. The parameterless one keeps
        /// this.DataName, so a subclass using the protected string constructor still gets its own
        /// name carried over.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new NOTIFICATION_RESULT_HOSPITALISATION(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new NOTIFICATION_RESULT_HOSPITALISATION(this.DataName);
		}
        #endregion

        #region Свойства

        public GuidField AmbulanceNotificationHospitalisationResultID
		{
			get { return (GuidField)this.Fields[aAmbulanceNotificationHospitalisationResultID]; }
		}
		public StringField Reason
		{
			get { return (StringField)this.Fields[aReason]; }
		}
		public StringField MKB
		{
			get { return (StringField)this.Fields[aMKB]; }
		}

		/// <summary>
		/// The field holds one of the integer codes in _Hospitalization. Compare it against those
		/// constants rather than against bare numbers.
		/// </summary>
		public ChoiceField Hospitalization
		{
			get { return (ChoiceField)this.Fields[chHospitalization]; }
		}

		/// <summary>
		/// Holds exactly two codes, 1 and 2. Zero is not one of them.
		/// </summary>
		public static class _Hospitalization
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Both link getters cast the stored Value. A null Value returns null, and an object of the
		/// wrong type throws InvalidCastException. The setters store whatever they are given.
		/// </summary>
		public NOTIFICATION_ABOUT_HOSPITAL AmbulanceNotificationAboutHospital
		{
			get {return (NOTIFICATION_ABOUT_HOSPITAL)this.Fields[pAmbulanceNotificationAboutHospital].Value;}
			set {this.Fields[pAmbulanceNotificationAboutHospital].Value = value;}
		}
		public POST Post
		{
			get {return (POST)this.Fields[pPost].Value;}
			set {this.Fields[pPost].Value = value;}
		}

		/// <summary>
		/// Returns the ChildList field object itself and has no setter. Callers change the entity's
		/// child records by working on this same collection.
		/// </summary>
		public ChildList NotificationAboutHospitalSendInfos
		{
			get { return (ChildList)this.Fields[cNotificationAboutHospitalSendInfos]; }
		}
		#endregion

        #region Статические конструкторы
        /// <summary>
        /// Возвращает новый, либо существующий объект из кеша
        /// </summary>
        /// <param name="isNew">Признак создания нового объекта, false - из кеша</param>
        /// <param name="apartment">Доп. контекст</param>
        /// <returns>NOTIFICATION_RESULT_HOSPITALISATION</returns>
        public static NOTIFICATION_RESULT_HOSPITALISATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to BaseObject.GetInstance, and any other apartment serves
			// the request itself. A bool argument such as false binds here as isNew and is never
			// treated as a key.
			if (apartment == null)
				return (NOTIFICATION_RESULT_HOSPITALISATION)BaseObject.GetInstance(_Entity, isNew); 
			else
				return (NOTIFICATION_RESULT_HOSPITALISATION)apartment.GetInstance(_Entity, isNew); 
		}
		/// <summary>
		/// Возвращает сущность из кеша 
		/// </summary>
		/// <param name="primaryKey">ПК</param>
		/// <returns>NOTIFICATION_RESULT_HOSPITALISATION</returns>
        /// <param name="apartment">Дополнительнительный апартамент</param>
		public static NOTIFICATION_RESULT_HOSPITALISATION GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// Any non-bool key, such as a Guid, binds to this overload, and it is passed on
			// untouched with _Entity. The result is cast straight to this type.
			if (apartment == null)
				return (NOTIFICATION_RESULT_HOSPITALISATION)BaseObject.GetInstance(_Entity, primaryKey); 
			else
				return (NOTIFICATION_RESULT_HOSPITALISATION)apartment.GetInstance(_Entity, primaryKey); 
		}
        #endregion
	}

}

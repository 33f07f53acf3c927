/*
 * Defines an entity type for one operation record linked to a NOTIFICATION_END_HOSPITALIZATION,
 * holding a name, a date and a Guid identifier. Every value lives in the inherited Fields
 * collection under the string keys declared below, and the typed properties only cast what that
 * lookup returns. Callers get instances through the static GetInstance overloads, which hand
 * _Entity to BaseObject or to a given Apartment. The protected constructors support the
 * KernelGetObject overrides and deserialization.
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
	public class NOTIFICATION_END_HOSPITALIZATION_OPERATION : AKUZDataObject
	{
		#region Поля сущности
		/// <summary>
		/// Keys into Fields. The a prefix marks fields read as typed field objects, and the p
		/// prefix below marks a link whose Value is another entity. Each key must keep the same
		/// text as its StepString twin and as the lookup in its property.
		/// </summary>
		public const string aOperationName = "OperationName";
		public const string aNotificationEndHospitalizationOperationID = "NotificationEndHospitalizationOperationID";
		public const string aOperationDate = "OperationDate";

		public const string pNotificationEndHospitalization = "NotificationEndHospitalization";
		#endregion

		public const string ObjectDescription = "Информация об операции";
		/// <summary>
		/// Must equal the literal passed by the public constructor, because GetInstance asks for
		/// entities by this name while direct construction uses the literal.
		/// </summary>
		public const string _Entity = "AKUZ.NOTIFICATION_END_HOSPITALIZATION_OPERATION";

		/// <summary>
		/// StepString copies of the same key texts, one per constant, so the two sets have to be
		/// renamed together.
		/// </summary>
		public static readonly StepString siaOperationName = new StepString("OperationName");
		public static readonly StepString siaNotificationEndHospitalizationOperationID = new StepString("NotificationEndHospitalizationOperationID");
		public static readonly StepString siaOperationDate = new StepString("OperationDate");

		public static readonly StepString sipNotificationEndHospitalization = new StepString("NotificationEndHospitalization");

        #region Конструкторы

        /// <summary>
        /// Passes the full entity name as the data name, the same text as _Entity.
        /// </summary>
        public NOTIFICATION_END_HOSPITALIZATION_OPERATION() : base("AKUZ.NOTIFICATION_END_HOSPITALIZATION_OPERATION")
		{
		}

		protected NOTIFICATION_END_HOSPITALIZATION_OPERATION(string DataName) : base(DataName)
		{
		}
		protected NOTIFICATION_END_HOSPITALIZATION_OPERATION(IObjectDescription od, Apartment apartment, Object pkValue):base(od,apartment,pkValue)
		{
		}

        protected NOTIFICATION_END_HOSPITALIZATION_OPERATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
        #endregion

        #region Методы

        /// <summary>
        /// Both overrides return a new object of this class, so code working through BaseObject
        /// gets the concrete type. The parameterless one reuses this.DataName, so the new object
        /// carries the same data name as the one it was asked from.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new NOTIFICATION_END_HOSPITALIZATION_OPERATION(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new NOTIFICATION_END_HOSPITALIZATION_OPERATION(this.DataName);
		}
        #endregion

        #region Свойства

        public StringField OperationName
		{
			get { return (StringField)this.Fields[aOperationName]; }
		}
		public GuidField NotificationEndHospitalizationOperationID
		{
			get { return (GuidField)this.Fields[aNotificationEndHospitalizationOperationID]; }
		}
		public DateTimeField OperationDate
		{
			get { return (DateTimeField)this.Fields[aOperationDate]; }
		}

		public NOTIFICATION_END_HOSPITALIZATION NotificationEndHospitalization
		{
			// The getter casts the stored Value. A null Value gives null, and an object of another
			// type throws InvalidCastException. The setter stores any value with no check here.
			get {return (NOTIFICATION_END_HOSPITALIZATION)this.Fields[pNotificationEndHospitalization].Value;}
			set {this.Fields[pNotificationEndHospitalization].Value = value;}
		}
		#endregion

        #region Статические конструкторы
        /// <summary>
        /// Возвращает новый, либо существующий объект из кеша
        /// </summary>
        /// <param name="isNew">Признак создания нового объекта, false - из кеша</param>
        /// <param name="apartment">Доп. контекст</param>
        /// <returns>NOTIFICATION_END_HOSPITALIZATION_OPERATION</returns>
        public static NOTIFICATION_END_HOSPITALIZATION_OPERATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the request to BaseObject, and any other apartment handles it
			// itself. GetInstance(false) binds to this overload, not to the primary-key one,
			// because bool is an exact match and object would need boxing.
			if (apartment == null)
				return (NOTIFICATION_END_HOSPITALIZATION_OPERATION)BaseObject.GetInstance(_Entity, isNew); 
			else
				return (NOTIFICATION_END_HOSPITALIZATION_OPERATION)apartment.GetInstance(_Entity, isNew); 
		}
		/// <summary>
		/// Возвращает сущность из кеша 
		/// </summary>
		/// <param name="primaryKey">ПК</param>
		/// <returns>NOTIFICATION_END_HOSPITALIZATION_OPERATION</returns>
        /// <param name="apartment">Дополнительнительный апартамент</param>
		public static NOTIFICATION_END_HOSPITALIZATION_OPERATION GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (NOTIFICATION_END_HOSPITALIZATION_OPERATION)BaseObject.GetInstance(_Entity, primaryKey); 
			else
				return (NOTIFICATION_END_HOSPITALIZATION_OPERATION)apartment.GetInstance(_Entity, primaryKey); 
		}
        #endregion
	}

}

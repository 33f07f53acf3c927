/*
 * Defines a small reference record for the kind of notification, used as the value of
 * KVD_NOTIFICATION.KvdNotificationType. It stores a GUID identifier, a code and a name in the base
 * Fields collection, keyed by the three constants. It provides the same constructors, kernel
 * factories and GetInstance helpers as other entities.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;

namespace AKUZ.Entities {
   using System.Runtime.Serialization;

   /// <summary>
   /// Вид извещения
   /// </summary>
   [ Serializable ]
   public class KVD_NOTIFICATION_TYPE : AKUZDataObject {
      #region Наименования атрибутов

         /// <summary>
         /// Each constant is the exact key its property passes to Fields[...].
         /// KvdNotificationTypeID reads this one as a GuidField.
         /// </summary>
         public const string aKvdNotificationTypeID = "KvdNotificationTypeID" ; 

         public const string aCode = "Code" ; 

         public const string aName = "Name" ; 
      #endregion Наименования атрибутов

      /// <summary>
      /// Описание объекта данных. Отображаемое.
      /// </summary>
      public const string ObjectDescription = "Вид извещения";

      /// <summary>
      /// Описание объекта данных. Системное.
      /// </summary>
      public const string _Entity = "AKUZ.KVD_NOTIFICATION_TYPE";

      /// <summary>
      /// Вид извещения. Конструктор.
      /// </summary>
      public KVD_NOTIFICATION_TYPE()  : base("AKUZ.KVD_NOTIFICATION_TYPE") {}
      /// <summary>
      /// Вид извещения. Конструктор для наследников.
      /// </summary>
      protected KVD_NOTIFICATION_TYPE(string DataName) : base(DataName) {}
      protected KVD_NOTIFICATION_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
      protected KVD_NOTIFICATION_TYPE(SerializationInfo info, StreamingContext context) : base (info, context) {}
      /// <summary>
      /// Makes the kernel's description-based creation return this type; the casts in GetInstance
      /// rely on it.
      /// </summary>
      protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new KVD_NOTIFICATION_TYPE(od, apartment, pkValue); }
      protected override BaseObject KernelGetObject() { return new KVD_NOTIFICATION_TYPE(DataName); }

      #region auto-generated

      #region Атрибуты

         public static readonly StepString siaKvdNotificationTypeID = new StepString(aKvdNotificationTypeID) ; 

         public static readonly StepString siaCode = new StepString(aCode) ; 

         public static readonly StepString siaName = new StepString(aName) ; 
      #endregion Атрибуты

      #region Методы
         /// <summary>
         /// Without an apartment, it uses the static lookup by _Entity; with one, it asks the
         /// apartment. A call with no arguments creates with isNew = true.
         /// </summary>
         public static KVD_NOTIFICATION_TYPE GetInstance(bool isNew = true, Apartment apartment = null) {
            if (apartment == null)
               return (KVD_NOTIFICATION_TYPE)GetInstance(_Entity, isNew);
            else
               return (KVD_NOTIFICATION_TYPE)(apartment.GetInstance(_Entity, isNew));
         }
         /// <summary>
         /// Loads by primary key through the same two routes. A null result stays null after the
         /// cast.
         /// </summary>
         public static KVD_NOTIFICATION_TYPE GetInstance(object primaryKey, Apartment apartment = null) {
            if(apartment == null)
               return (KVD_NOTIFICATION_TYPE)GetInstance(_Entity, primaryKey);
            else
               return (KVD_NOTIFICATION_TYPE)(apartment.GetInstance(_Entity, primaryKey));
         }
      #endregion Методы

      #region Свойства

         /// <summary>
         /// Returns the field object; callers read .Value or IsNull on it.
         /// </summary>
         public GuidField KvdNotificationTypeID {
            get { return (GuidField)Fields[aKvdNotificationTypeID]; }
         }

         public StringField Code {
            get { return (StringField)Fields[aCode]; }
         }

         public StringField Name {
            get { return (StringField)Fields[aName]; }
         }
      #endregion Свойства
      #endregion auto-generated
   }
}

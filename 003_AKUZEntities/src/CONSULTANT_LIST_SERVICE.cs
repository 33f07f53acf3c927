/*
 * Holds one study or consultation row of type AKUZ.CONSULTANT_LIST_SERVICE, with a Guid id, a
 * date, four text fields, a ServiceType choice and a link to a CONSULTANT_LIST. Scalar fields are
 * handed out as the field objects stored in Fields under the a- and ch-prefixed constants. The
 * ConsultantList link is unwrapped from and written to its field's Value. GetInstance creates or
 * loads rows through the given Apartment or through BaseObject, and KernelGetObject keeps such
 * creation on this subclass.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;
using AKUZ.Entities;
using EHR.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{  
    /// <summary>
    /// The default constructor passes a literal that has to match _Entity, since GetInstance
    /// resolves the type by _Entity. The SerializationInfo/StreamingContext constructor is the one
    /// .NET deserialization invokes on ISerializable types.
    /// </summary>
    [Serializable]
    public class CONSULTANT_LIST_SERVICE : AKUZDataObject
    {
        /// <summary>Ид документа</summary>
        public const string aServiceID = "ServiceID";
        /// <summary>Дата исследовния/консультации</summary>
        public const string aDiagnosticDate = "DiagnosticDate";
        /// <summary>Название исследования</summary>
        public const string aServiceName = "ServiceName";
        /// <summary>Описание исследования</summary>
        public const string aServiceDescription = "ServiceDescription";
        /// <summary>Результат исследования</summary>
        public const string aDiagnosticResult = "DiagnosticResult";
        /// <summary>Состав должности врачей, выполнивших исследование</summary>
        public const string aPostString = "PostString";
        /// <summary>Вид выполняемого исследования</summary>
        public const string chServiceType = "ServiceType";
        public const string pConsultantList = "ConsultantList";
      
        /// <summary>Наименование сущности</summary>
        public const string ObjectDescription = "Исследования/консультации для листа консультанта";
        /// <summary>Наименование типа</summary>
        public const string _Entity = "AKUZ.CONSULTANT_LIST_SERVICE";
        
        /// <summary>Конструктор по умолчанию</summary>
		public CONSULTANT_LIST_SERVICE():base("AKUZ.CONSULTANT_LIST_SERVICE")
		{
		}

        /// <summary>Конструктор класса </summary>
        /// <param name="DataName">Название типа</param>
		protected CONSULTANT_LIST_SERVICE(string DataName):base(DataName)
		{
		}
        /// <summary>Конструктор класса </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Коллекция для поиска</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected CONSULTANT_LIST_SERVICE(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}
        /// <summary>Конструктор класса для сериализации</summary>
		protected CONSULTANT_LIST_SERVICE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
			base(info,context)
		{
		}
        /// <summary>Спецификация метода загрузки объекта из базы данных</summary>
        /// <param name="od">Дескриптор загружаемого объекта</param>
        /// <param name="apartment">Коллекция для поиска объекта</param>
        /// <param name="pkValue">Первичный ключ запрашиваемого объекта</param>
        /// <returns>Загруженный объект</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this subclass for a given descriptor, Apartment and key instead of a bare
            // AKUZDataObject.
            return new CONSULTANT_LIST_SERVICE(od, apartment, pkValue);
        }
        /// <summary>Спецификация метода загрузки объекта из базы данных</summary>
        /// <returns>Загруженный объект</returns>
        protected override BaseObject KernelGetObject()
        {
            // Carries the current DataName into the new object, so a type name given through the
            // protected constructor is kept.
            return new CONSULTANT_LIST_SERVICE(DataName);
        }

        /// <summary>Ид документа</summary>
      public GuidField ServiceID
        {
            get
            {
                // Returns the GuidField wrapper itself with no setter. The cast throws
                // InvalidCastException on a field of another kind.
                return (GuidField)Fields[aServiceID];
            }
        }
        /// <summary>Дата исследовния/консультации</summary>
        public DateTimeField DiagnosticDate
        {
            get
            {
                // DateTimeField lookup under aDiagnosticDate; it is read the same way as the id.
                return (DateTimeField)Fields[aDiagnosticDate];
            }
        }
        /// <summary>Название исследования</summary>
        public StringField ServiceName
        {
            get
            {
                // ServiceName, ServiceDescription, DiagnosticResult and PostString are all
                // StringField lookups that differ only in their constant.
                return (StringField)Fields[aServiceName];
            }
        }
        /// <summary>Описание исследования</summary>
        public StringField ServiceDescription
        {
            get
            {
                return (StringField)Fields[aServiceDescription];
            }
        }
        /// <summary>Результат исследования</summary>
        public StringField DiagnosticResult
        {
            get
            {
                // Returns the StringField for the result text, under aDiagnosticResult.
                return (StringField)Fields[aDiagnosticResult];
            }
        }
        /// <summary>Состав должности врачей, выполнивших исследование</summary>
        public StringField PostString
        {
            get
            {
                // The doctors' posts are kept here as plain text in a StringField.
                // CONSULTANT_LIST_COMMISSION, by contrast, links a POST object through Value.
                return (StringField)Fields[aPostString];
            }
        }
        /// <summary>Вид выполняемого исследования</summary>
        public ChoiceField ServiceType
        {
            get
            {
                // A ChoiceField, not a raw integer. The _ServiceType constants below group integer
                // values under this field's name.
                return (ChoiceField)Fields[chServiceType];
            }
        }
	  
      public CONSULTANT_LIST ConsultantList 
		{
			get
			{
				// Casts the stored Value to CONSULTANT_LIST. Null reads as null, and another type
				// throws InvalidCastException.
				return (CONSULTANT_LIST)Fields[pConsultantList].Value;
			}
			set
			{
				// Assigns the list object to the field's Value; nothing here validates it.
				Fields[pConsultantList].Value = value;
			}
		}
		/// <summary>
		/// With no arguments this overload applies and isNew is true. A null Apartment falls back
		/// to BaseObject.GetInstance.
		/// </summary>
		public static CONSULTANT_LIST_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CONSULTANT_LIST_SERVICE)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CONSULTANT_LIST_SERVICE)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// The key is passed through as object to whichever factory is chosen. The returned object
        /// is cast to this type and throws if it is not one.
        /// </summary>
        public static CONSULTANT_LIST_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CONSULTANT_LIST_SERVICE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CONSULTANT_LIST_SERVICE)apartment.GetInstance(_Entity, primaryKey);
        }

       /// <summary>
       /// Each static StepString wraps one field-name constant and is built once when the type
       /// initialises.
       /// </summary>
       public static readonly StepString siaServiceID = new StepString(aServiceID);
       public static readonly StepString siaDiagnosticDate = new StepString(aDiagnosticDate);
       public static readonly StepString siaServiceName = new StepString(aServiceName);
       public static readonly StepString siaServiceDescription = new StepString(aServiceDescription);
       public static readonly StepString siaDiagnosticResult = new StepString(aDiagnosticResult);
       public static readonly StepString siaPostString = new StepString(aPostString);
       public static readonly StepString sichServiceType = new StepString(chServiceType);
       public static readonly StepString sipConsultantList = new StepString(pConsultantList);
       /// <summary>
       /// Integer constants grouped under the ServiceType field's name, each named after its own
       /// value. They run from _0 to _3, so this set starts at zero.
       /// </summary>
       public static class _ServiceType
       {
           public const int _0 = 0;
           public const int _1 = 1;
           public const int _2 = 2;
           public const int _3 = 3;
       }
    }
}

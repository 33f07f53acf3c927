/*
 * Represents one commission-member row of type AKUZ.CONSULTANT_LIST_COMMISSION. It holds its own
 * Guid id plus two links read and written through field Values: one to a CONSULTANT_LIST and one
 * to a POST. Field names come from the string constants at the top and must match the type's
 * description. Instances are created or loaded through GetInstance, which uses the given Apartment
 * or otherwise BaseObject.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;
using AKUZ.Entities;
using EHR.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{  
    /// <summary>
    /// The default constructor's literal must stay equal to _Entity, which GetInstance uses to find
    /// the type. The serialization constructor has the signature .NET uses to rebuild ISerializable
    /// objects.
    /// </summary>
    [Serializable]
    public class CONSULTANT_LIST_COMMISSION : AKUZDataObject
    {
        /// <summary>Ид документа</summary>
        public const string aConsultantListCommissionID = "ConsultantListCommissionID";
        public const string pConsultantList = "ConsultantList";
        public const string pPost = "Post";
      
        /// <summary>Наименование сущности</summary>
       public const string ObjectDescription = "Участник комиссии";
       /// <summary>Наименование типа</summary>
        public const string _Entity = "AKUZ.CONSULTANT_LIST_COMMISSION";
        
        /// <summary>Конструктор по умолчанию</summary>
		public CONSULTANT_LIST_COMMISSION():base("AKUZ.CONSULTANT_LIST_COMMISSION")
		{
		}

        /// <summary>Конструктор класса </summary>
        /// <param name="DataName">Название типа</param>
		protected CONSULTANT_LIST_COMMISSION(string DataName):base(DataName)
		{
		}
        /// <summary>Конструктор класса </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Коллекция для поиска</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected CONSULTANT_LIST_COMMISSION(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}
        /// <summary>Конструктор класса для сериализации</summary>
		protected CONSULTANT_LIST_COMMISSION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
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
            // Produces this subclass for a descriptor, Apartment and key, so objects loaded this
            // way expose the ConsultantList and Post properties.
            return new CONSULTANT_LIST_COMMISSION(od, apartment, pkValue);
        }
        /// <summary>Спецификация метода загрузки объекта из базы данных</summary>
        /// <returns>Загруженный объект</returns>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the caller's DataName, so a derived type name survives into the new object.
            return new CONSULTANT_LIST_COMMISSION(DataName);
        }

        /// <summary>Ид документа</summary>
      public GuidField ConsultantListCommissionID
        {
            get
            {
                // Returns the GuidField object, not a Guid value; there is no setter here.
                return (GuidField)Fields[aConsultantListCommissionID];
            }
        }
	  
      public CONSULTANT_LIST ConsultantList 
		{
			get
			{
				// Casts the stored Value to CONSULTANT_LIST. Null stays null, and another type
				// throws InvalidCastException.
				return (CONSULTANT_LIST)Fields[pConsultantList].Value;
			}
			set
			{
				// Writes the object into the field's Value with no checks in this class.
				Fields[pConsultantList].Value = value;
			}
		}
	  
      public POST Post 
		{
			get
			{
				// Same unwrap-and-cast pattern, with POST as the target type.
				return (POST)Fields[pPost].Value;
			}
			set
			{
				Fields[pPost].Value = value;
			}
		}
        /// <summary>
        /// Chosen for a call with no arguments, which gives isNew true. A null Apartment sends the
        /// call to BaseObject.
        /// </summary>
        public static CONSULTANT_LIST_COMMISSION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CONSULTANT_LIST_COMMISSION)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CONSULTANT_LIST_COMMISSION)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Looks the row up by key through the Apartment when one is given, and through BaseObject
        /// otherwise. The result is cast to this type.
        /// </summary>
        public static CONSULTANT_LIST_COMMISSION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CONSULTANT_LIST_COMMISSION)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CONSULTANT_LIST_COMMISSION)apartment.GetInstance(_Entity, primaryKey);
        }

       /// <summary>
       /// One static StepString for each field-name constant, created once at type initialisation.
       /// </summary>
       public static readonly StepString siaConsultantListCommissionID = new StepString(aConsultantListCommissionID);
       public static readonly StepString sipConsultantList = new StepString(pConsultantList);
       public static readonly StepString sipPost = new StepString(pPost);
    }
}

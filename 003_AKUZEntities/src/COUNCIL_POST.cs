/*
 * Represents one doctor-in-consilium row of type AKUZ.COUNCIL_POST, with a Guid id and two links
 * read and written through field Values: one to a MEDICAL_EXAMINATION and one to a POST. Every
 * property resolves its field in Fields by the constants at the top, which must match the field
 * names in the type's description. GetInstance creates or loads rows through the given Apartment
 * or through BaseObject.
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
    /// The literal in the default constructor must stay equal to _Entity, the name GetInstance
    /// resolves. The serialization constructor matches the signature .NET deserialization uses for
    /// ISerializable types.
    /// </summary>
    [Serializable]
    public class COUNCIL_POST : AKUZDataObject
    {
        /// <summary>Ид врача участвующего в консилиуме</summary>
        public const string aConsiliumPostID = "ConsiliumPostID";
        public const string pMedicalExamination = "MedicalExamination";
        public const string pPost = "Post";
      
        /// <summary>Наименование сущности</summary>
       public const string ObjectDescription = "Врач участвующий в консилиуме";
       /// <summary>Наименование типа</summary>
        public const string _Entity = "AKUZ.COUNCIL_POST";
        
        /// <summary>Конструктор по умолчанию</summary>
		public COUNCIL_POST():base("AKUZ.COUNCIL_POST")
		{
		}

        /// <summary>Конструктор класса </summary>
        /// <param name="DataName">Название типа</param>
		protected COUNCIL_POST(string DataName):base(DataName)
		{
		}
        /// <summary>Конструктор класса </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Коллекция для поиска</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected COUNCIL_POST(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}
        /// <summary>Конструктор класса для сериализации</summary>
		protected COUNCIL_POST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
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
            // Makes objects created from a descriptor, Apartment and key come out as COUNCIL_POST.
            return new COUNCIL_POST(od, apartment, pkValue);
        }
        /// <summary>Спецификация метода загрузки объекта из базы данных</summary>
        /// <returns>Загруженный объект</returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes the current DataName on, so a derived type name reaches the new object.
            return new COUNCIL_POST(DataName);
        }

        /// <summary>Ид врача участвующего в консилиуме</summary>
      public GuidField ConsiliumPostID
        {
            get
            {
                // Returns the GuidField object itself; there is no setter, and a field of another
                // kind throws on the cast.
                return (GuidField)Fields[aConsiliumPostID];
            }
        }
	  
      public MEDICAL_EXAMINATION MedicalExamination 
		{
			get
			{
				// Unwraps Value into MEDICAL_EXAMINATION. An unset value is null, and a mismatched
				// type throws InvalidCastException.
				return (MEDICAL_EXAMINATION)Fields[pMedicalExamination].Value;
			}
			set
			{
				Fields[pMedicalExamination].Value = value;
			}
		}
	  
      public POST Post 
		{
			get
			{
				// Same pattern for the POST link. The setter below writes the object into Value
				// unchecked.
				return (POST)Fields[pPost].Value;
			}
			set
			{
				Fields[pPost].Value = value;
			}
		}
        /// <summary>
        /// Bound by a call with no arguments, giving isNew true. A null Apartment means the static
        /// BaseObject factory is used.
        /// </summary>
        public static COUNCIL_POST GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (COUNCIL_POST)BaseObject.GetInstance(_Entity, isNew);
            else
                return (COUNCIL_POST)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Looks up by key through the Apartment if given, or through BaseObject, then casts to
        /// this type.
        /// </summary>
        public static COUNCIL_POST GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (COUNCIL_POST)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (COUNCIL_POST)apartment.GetInstance(_Entity, primaryKey);
        }

       /// <summary>
       /// Created once at type initialisation, one StepString for each field-name constant.
       /// </summary>
       public static readonly StepString siaConsiliumPostID = new StepString(aConsiliumPostID);
       public static readonly StepString sipMedicalExamination = new StepString(pMedicalExamination);
       public static readonly StepString sipPost = new StepString(pPost);
    }
}

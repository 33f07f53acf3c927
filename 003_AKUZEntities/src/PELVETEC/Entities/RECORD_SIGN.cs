using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Подпись медицинской записи
	/// </summary>
	[Serializable]
    public class RECORD_SIGN: AKUZDataObject
	{
		// Поле первичный ключ
		public const string aRecordSignID = "RecordSignID";
		// Дата и время подписания
		public const string aSignDateTime = "SignDateTime";
		// Доп. инфо о пользователе
		public const string aUserInfo = "UserInfo";
		// Пользователь
		public const string pUsers = "Users";
		// Медицинская запись
		public const string pMedicalRecord = "MedicalRecord";
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Подпись медицинской записи";
		/// <summary>
		/// Имя класса
		/// </summary>
		public const string _Entity = "AKUZ.RECORD_SIGN";
		
		#region Description
		
		/// <summary>
		/// The StepString wrappers mirror the name constants. Renaming a field means changing both.
		/// </summary>
		public static readonly StepString siaRecordSignID = new StepString(aRecordSignID);
		
		public static readonly StepString siaSignDateTime = new StepString(aSignDateTime);
		
		public static readonly StepString siaUserInfo = new StepString(aUserInfo);
		
		public static readonly StepString sipUsers = new StepString(pUsers);
		
		public static readonly StepString sipMedicalRecord = new StepString(pMedicalRecord);
		
		#endregion
		
		/// <summary>
		/// Конструктор без параметров
		/// </summary>
		public RECORD_SIGN () : 
				base(_Entity)
				{
				}
		
		/// <summary>
		/// Конструкторы
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected RECORD_SIGN (String DataName) : 
				base(DataName)
				{
				}
		
		/// <summary>
		/// Конструкторы
		/// </summary>
		/// <param name="apartment">Квартира в пуле квартир</param>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="pkValue">Первичный ключ</param>
		protected RECORD_SIGN (IObjectDescription od, Apartment apartment, Object pkValue) :
				base(od, apartment, pkValue)
				{
		}
		
		/// <summary>
		/// Serialization constructor. It passes SerializationInfo to the base class so a signature
		/// can be restored after serialization.
		/// </summary>
		protected RECORD_SIGN (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
				{
				}
		
		/// <summary>
		/// The GetInstance methods cast to RECORD_SIGN, so this override must create exactly this
		/// class.
		/// </summary>
		protected override BaseObject KernelGetObject (IObjectDescription od,Apartment apartment, Object pkValue)
		{
			return new RECORD_SIGN(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Keeps the DataName of the current instance for the new one.
		/// </summary>
		protected override BaseObject KernelGetObject ()
		{
			return new RECORD_SIGN(DataName);
		}
		
		/// <summary>
		/// Получить значение поля первичный ключ 
		/// </summary>
		public GuidField RecordSignID 
		{
		    get 
		    { 
				// Throws InvalidCastException if the field under this name is not a GuidField.
				return (GuidField)(Fields[aRecordSignID]);
			}
		}
		
		/// <summary>
		/// Получить значение поля дата и время подписания 
		/// </summary>
		public DateTimeField SignDateTime 
		{
		    get 
		    { 
				return (DateTimeField)(Fields[aSignDateTime]);
			}
		}
		
		/// <summary>
		/// Получить значение поля доп. инфо о пользователе 
		/// </summary>
		public StringField UserInfo 
		{
		    get 
		    { 
				return (StringField)(Fields[aUserInfo]);
			}
		}

        /// <summary>
        /// Returns the referenced USERS object through Value. This class does not override
        /// validation, so the signer, the signed record and SignDateTime are checked only by the
        /// base rules.
        /// </summary>
        public USERS Users
        {
            get { return ((USERS) Fields[pUsers].Value); }
            set { Fields[pUsers].Value = value; }
        }

        /// <summary>
        /// Assigning here replaces which MEDICAL_RECORD this signature belongs to.
        /// </summary>
        public MEDICAL_RECORD MedicalRecord
        {
            get { return ((MEDICAL_RECORD) Fields[pMedicalRecord].Value); }
            set { Fields[pMedicalRecord].Value = value; }
        }

        /// <summary>
        /// Метод получения экземпляра объекта из пула
        /// </summary>
        /// <param name="isNew">Создать экземпляр</param>
        /// <returns></returns>
        public static RECORD_SIGN GetInstance (bool isNew = true, Apartment apartment = null)
        {
            // A null apartment selects the shared BaseObject pool. A given apartment is used
            // otherwise. isNew defaults to true.
            if (apartment == null)
            {
                return (RECORD_SIGN) BaseObject.GetInstance(_Entity, isNew);
            }
            return (RECORD_SIGN) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Primary-key lookup. The result for an unknown key is decided by the pool.
        /// </summary>
        public static RECORD_SIGN GetInstance (object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (RECORD_SIGN) BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (RECORD_SIGN) apartment.GetInstance(_Entity, primaryKey);
        }
	}
}

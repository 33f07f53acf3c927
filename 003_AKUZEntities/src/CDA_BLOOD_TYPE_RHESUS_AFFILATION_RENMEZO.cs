using System;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities{
	/// <summary>
	/// Serializable entity over the field store inherited from AKUZDataObject. Every property reads
	/// or writes the field whose key is one of the string constants above. Renaming a constant
	/// therefore changes the key used at run time, not only the C# name.
	/// </summary>
	[Serializable()]
	public class CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO : AKUZDataObject
	{
		#region Определение имени сущности.
		/// <summary>Поле: Primary Key</summary>
		public const string aCdaBloodTypeRhesusAffilationRenmezoID = "CdaBloodTypeRhesusAffilationRenmezoID";

		/// <summary>Поле: Группа крови</summary>
		public const string pBloodType = "BloodType";

		/// <summary>Поле: Резус-принадлежность</summary>
		public const string pRhesusAffilation = "RhesusAffilation";

		/// <summary>Описание объекта</summary>
		public const string ObjectDescription = "Группа крови и резус принадлежность";

		/// <summary>Имя сущности</summary>
		public const string _Entity = "AKUZ.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO";
		#endregion

		#region Конструкторы.
		/// <summary>Конструктор</summary>
		public CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO() : 
                base("AKUZ.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO"){}
		/// <summary>Конструктор</summary>
		protected CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO(string DataName) : 
                base(DataName){}
		/// <summary>Конструктор</summary>
		protected CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue){}
		/// <summary>Конструктор</summary>
		protected CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context){}
        #endregion

        #region Создание экземпляра
		/// <summary>
        /// Внутренний конструктор получения сущности
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Must build this exact class. The GetInstance overloads cast what they get back to
            // CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO, and an object of any other type would throw
            // InvalidCastException there.
            return new CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO(od, apartment, pkValue);
        }

        /// <summary>
        /// Внутренний конструктор получения сущности
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes this object's DataName on instead of _Entity, so the new object gets the same
            // entity name as the one it was made from.
            return new CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO(base.DataName);
        }
        #endregion

        #region Поля
		/// <summary>Поле: Primary Key</summary>
		public GuidField CdaBloodTypeRhesusAffilationRenmezoID
		{
			get
			{
				// The key is exposed as the GuidField itself, with no property setter. The cast
				// throws if the store holds another field type under this key.
				return (GuidField)(base.Fields[aCdaBloodTypeRhesusAffilationRenmezoID]);
			}
		}

		/// <summary>Поле: Группа крови</summary>
		public EHR.Entities.EHR_RUS_GRP472 BloodType
		{
			get
			{
				// Returns the linked object, or null when nothing is linked, because a null Value
				// cast to a reference type stays null. BloodType and RhesusAffilation share the
				// type EHR_RUS_GRP472, so only the field key tells them apart.
				return (EHR.Entities.EHR_RUS_GRP472)(this.Fields[pBloodType].Value);
			}
			set
			{
				this.Fields[pBloodType].Value = value;
			}
		}

		/// <summary>Поле: Резус-принадлежность</summary>
		public EHR.Entities.EHR_RUS_GRP472 RhesusAffilation
		{
			get
			{
				return (EHR.Entities.EHR_RUS_GRP472)(this.Fields[pRhesusAffilation].Value);
			}
			set
			{
				this.Fields[pRhesusAffilation].Value = value;
			}
		}
		#endregion

		#region Прочее.
		#region GetInstance.
		/// <summary>Получить экземпляр класса</summary>
		/// <param name="isNew">True - если объект создаётся впервые, False - если объект загружается</param>
		/// <param name="apartment">Кеширующий экземпляр</param>
		public static CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// The overload is picked by static type. A bool argument selects this one, while
			// anything typed object, even a boxed bool, selects the primary-key overload below.
			if(apartment == null)
				return (CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получить экземпляр класса</summary>
		/// <param name="primaryKey">Ключ кеширования</param>
		/// <param name="apartment">Кеширующий экземпляр</param>
		public static CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment the lookup goes to BaseObject directly; with one, the apartment
			// handles it.
			if(apartment == null)
				return (CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region StepString
		/// <summary>Поле: Primary Key</summary>
		public static readonly PriteTra.Expression.StepString siaCdaBloodTypeRhesusAffilationRenmezoID = 
			new PriteTra.Expression.StepString(aCdaBloodTypeRhesusAffilationRenmezoID);
		/// <summary>Поле: Группа крови</summary>
		public static readonly PriteTra.Expression.StepString sipBloodType = 
			new PriteTra.Expression.StepString(pBloodType);
		/// <summary>Поле: Резус-принадлежность</summary>
		public static readonly PriteTra.Expression.StepString sipRhesusAffilation = 
			new PriteTra.Expression.StepString(pRhesusAffilation);
		#endregion
		#endregion
	}
}

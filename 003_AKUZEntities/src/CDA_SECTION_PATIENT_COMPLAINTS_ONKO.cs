using System;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Жалобы пациента
	/// </summary>
    [Serializable]
    public class CDA_SECTION_PATIENT_COMPLAINTS_ONKO : AKUZDataObject
    {
        #region Имена атрибутов и коллекций

        /// <summary>
        /// Жалобы (Жалобы)
        /// </summary>
        public const string aPatientCompl = "PatientCompl";
        /// <summary>
        /// Идентификатор секции Жалобы пациента (Идентификатор секции Жалобы пациента)
        /// </summary>
        public const string aCdaSectionPatientComplaintsOnkoID = "CdaSectionPatientComplaintsOnkoID";
        /// <summary>
        /// Протокол врачебной онкологической консультации ф.003/у-2 (Протокол врачебной онкологической консультации ф.003/у-2)
        /// </summary>
        public const string pCdaOnkoConciliumProtocolV4 = "CdaOnkoConciliumProtocolV4";

        #endregion

        #region Имена родителей


        #endregion

        #region Публичные константы

        public const string ObjectDescription = "Жалобы пациента";
        /// <summary>
        /// GetInstance creates and loads this section by this name. It must match the literal in
        /// the public constructor.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_PATIENT_COMPLAINTS_ONKO";

        #endregion

        #region Конструкторы

        /// <summary>
        /// Keep this equal to _Entity.
        /// </summary>
        public CDA_SECTION_PATIENT_COMPLAINTS_ONKO() : base("AKUZ.CDA_SECTION_PATIENT_COMPLAINTS_ONKO") {}
        protected CDA_SECTION_PATIENT_COMPLAINTS_ONKO(string DataName) : base(DataName) {}
        protected CDA_SECTION_PATIENT_COMPLAINTS_ONKO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        /// <summary>
        /// Deserialization constructor for this [Serializable] type, forwarded to the base class.
        /// </summary>
        protected CDA_SECTION_PATIENT_COMPLAINTS_ONKO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        #endregion

        #region Методы

        /// <summary>
        /// Returns this concrete type so that the casts in GetInstance hold.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PATIENT_COMPLAINTS_ONKO(od, apartment, pkValue);
        }

        /// <summary>
        /// The copy keeps this instance's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PATIENT_COMPLAINTS_ONKO(this.DataName);
        }

		#endregion

		#region Свойства
		
		/// <summary>
		/// Жалобы (Жалобы)
		/// </summary>
		public PriteTra.Common.Fields.StringField PatientCompl { get { return ((PriteTra.Common.Fields.StringField)Fields[aPatientCompl]); } }
		/// <summary>
		/// Идентификатор секции Жалобы пациента (Идентификатор секции Жалобы пациента)
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionPatientComplaintsOnkoID { get { return ((PriteTra.Common.Fields.GuidField)Fields[aCdaSectionPatientComplaintsOnkoID]); } }
		/// <summary>
		/// Протокол врачебной онкологической консультации ф.003/у-2 (Протокол врачебной онкологической консультации ф.003/у-2)
		/// </summary>
		public CDA_ONKO_CONCILIUM_PROTOCOL_V4 CdaOnkoConciliumProtocolV4 { get { return (CDA_ONKO_CONCILIUM_PROTOCOL_V4)Fields[pCdaOnkoConciliumProtocolV4].Value; } set { Fields[pCdaOnkoConciliumProtocolV4].Value = value; } }
		#endregion



		/// <summary>
		/// Создает и возвращает новый нетипизированный экземпляр объекта
		/// </summary>
		/// <param name="isNew">Признак того, что создается вновь вводимый объект (по умолчанию true)</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static CDA_SECTION_PATIENT_COMPLAINTS_ONKO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// This class does not override InternalValidate or GetRequiredAttributes, so only the
			// base rules apply on save. Nothing here requires the protocol link to be set.
			if (apartment == null) return (CDA_SECTION_PATIENT_COMPLAINTS_ONKO) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_SECTION_PATIENT_COMPLAINTS_ONKO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает и загружает нетипизированный экземпляр объекта по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Токен первичного ключа</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static CDA_SECTION_PATIENT_COMPLAINTS_ONKO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload. A key held in an object-typed variable
			// comes here.
			if (apartment == null) return (CDA_SECTION_PATIENT_COMPLAINTS_ONKO) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_PATIENT_COMPLAINTS_ONKO)apartment.GetInstance(_Entity, primaryKey);
		}




        #region Имена атрибутов и коллекций

        /// <summary>
        /// Жалобы (Жалобы)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaPatientCompl = new PriteTra.Expression.StepString("PatientCompl");
        /// <summary>
        /// Идентификатор секции Жалобы пациента (Идентификатор секции Жалобы пациента)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionPatientComplaintsOnkoID = new PriteTra.Expression.StepString("CdaSectionPatientComplaintsOnkoID");
        /// <summary>
        /// Протокол врачебной онкологической консультации ф.003/у-2 (Протокол врачебной онкологической консультации ф.003/у-2)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaOnkoConciliumProtocolV4 = new PriteTra.Expression.StepString("CdaOnkoConciliumProtocolV4");

        #endregion


    }

}

using System;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Анамнез жизни
	/// </summary>
    [Serializable]
    public class CDA_SECTION_PATIENT_ANAMNESIS_LIFE : AKUZDataObject
    {
        #region Имена атрибутов и коллекций

        /// <summary>
        /// Анамнез жизни (Анамнез жизни)
        /// </summary>
        public const string aPatientAnamnesisLife = "PatientAnamnesisLife";
        /// <summary>
        /// Идентификатор секции Анамнез жизни (Идентификатор секции Анамнез жизни)
        /// </summary>
        public const string aCdaSectionPatientAnamnesisLifeID = "CdaSectionPatientAnamnesisLifeID";
        /// <summary>
        /// Запись о посещении - сведения о лечащем враче пациента (Запись о посещении - сведения о лечащем враче пациента)
        /// </summary>
        public const string pCdaExaminationAttendingDoctor = "CdaExaminationAttendingDoctor";
        /// <summary>
        /// Сведения о документе, содержащие сообщение об информированном добровольном согласии (Сведения о документе, содержащие сообщение об информированном добровольном согласии)
        /// </summary>
        public const string pCdaDocinspect = "CdaDocinspect";

        #endregion

        #region Имена родителей


        #endregion

        #region Публичные константы

        public const string ObjectDescription = "Анамнез жизни";
        /// <summary>
        /// GetInstance creates and loads this section by this name. It must equal the literal in
        /// the public constructor.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_PATIENT_ANAMNESIS_LIFE";

        #endregion

        #region Конструкторы

        /// <summary>
        /// Keep this in step with _Entity.
        /// </summary>
        public CDA_SECTION_PATIENT_ANAMNESIS_LIFE() : base("AKUZ.CDA_SECTION_PATIENT_ANAMNESIS_LIFE") {}
        protected CDA_SECTION_PATIENT_ANAMNESIS_LIFE(string DataName) : base(DataName) {}
        protected CDA_SECTION_PATIENT_ANAMNESIS_LIFE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        /// <summary>
        /// Deserialization constructor for this [Serializable] type, forwarded to the base class.
        /// </summary>
        protected CDA_SECTION_PATIENT_ANAMNESIS_LIFE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        #endregion

        #region Методы

        /// <summary>
        /// Returns this concrete type so that the GetInstance casts succeed.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PATIENT_ANAMNESIS_LIFE(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PATIENT_ANAMNESIS_LIFE(this.DataName);
        }

		#endregion

		#region Свойства
		
		/// <summary>
		/// Анамнез жизни (Анамнез жизни)
		/// </summary>
		public PriteTra.Common.Fields.StringField PatientAnamnesisLife { get { return ((PriteTra.Common.Fields.StringField)Fields[aPatientAnamnesisLife]); } }
		/// <summary>
		/// Идентификатор секции Анамнез жизни (Идентификатор секции Анамнез жизни)
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionPatientAnamnesisLifeID { get { return ((PriteTra.Common.Fields.GuidField)Fields[aCdaSectionPatientAnamnesisLifeID]); } }
		/// <summary>
		/// Запись о посещении - сведения о лечащем враче пациента (Запись о посещении - сведения о лечащем враче пациента)
		/// </summary>
		public CDA_EXAMINATION_ATTENDING_DOCTOR CdaExaminationAttendingDoctor { get { return (CDA_EXAMINATION_ATTENDING_DOCTOR)Fields[pCdaExaminationAttendingDoctor].Value; } set { Fields[pCdaExaminationAttendingDoctor].Value = value; } }
		/// <summary>
		/// Сведения о документе, содержащие сообщение об информированном добровольном согласии (Сведения о документе, содержащие сообщение об информированном добровольном согласии)
		/// </summary>
		public CDA_DOCINSPECT CdaDocinspect { get { return (CDA_DOCINSPECT)Fields[pCdaDocinspect].Value; } set { Fields[pCdaDocinspect].Value = value; } }
		#endregion


		/// <summary>
		/// Создает и возвращает новый нетипизированный экземпляр объекта
		/// </summary>
		/// <param name="isNew">Признак того, что создается вновь вводимый объект (по умолчанию true)</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static CDA_SECTION_PATIENT_ANAMNESIS_LIFE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Uses the given apartment, otherwise the static factory. An object of another type
			// makes the cast throw.
			if (apartment == null) return (CDA_SECTION_PATIENT_ANAMNESIS_LIFE) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_SECTION_PATIENT_ANAMNESIS_LIFE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает и загружает нетипизированный экземпляр объекта по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Токен первичного ключа</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static CDA_SECTION_PATIENT_ANAMNESIS_LIFE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Only a non-bool argument reaches this overload. A bool binds to isNew.
			if (apartment == null) return (CDA_SECTION_PATIENT_ANAMNESIS_LIFE) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_PATIENT_ANAMNESIS_LIFE)apartment.GetInstance(_Entity, primaryKey);
		}

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);

			// The parent links are marked required only when validating. Other contexts return the
			// base list unchanged.
			if(context is PriteTra.ValidationContext)
			{
				// Both links are listed as required, while the check in InternalValidate accepts
				// either one.
				res.Add(CDA_SECTION_PATIENT_ANAMNESIS_LIFE.sipCdaDocinspect); //Связь с CDA_DOCINSPECT
				res.Add(CDA_SECTION_PATIENT_ANAMNESIS_LIFE.sipCdaExaminationAttendingDoctor); //Связь с CDA_EXAMINATION_ATTENDING_DOCTOR
			}

			return res;
		}

        #region Имена атрибутов и коллекций

        /// <summary>
        /// Анамнез жизни (Анамнез жизни)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaPatientAnamnesisLife = new PriteTra.Expression.StepString("PatientAnamnesisLife");
        /// <summary>
        /// Идентификатор секции Анамнез жизни (Идентификатор секции Анамнез жизни)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionPatientAnamnesisLifeID = new PriteTra.Expression.StepString("CdaSectionPatientAnamnesisLifeID");
        /// <summary>
        /// Запись о посещении - сведения о лечащем враче пациента (Запись о посещении - сведения о лечащем враче пациента)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaExaminationAttendingDoctor = new PriteTra.Expression.StepString("CdaExaminationAttendingDoctor");
        /// <summary>
        /// Сведения о документе, содержащие сообщение об информированном добровольном согласии (Сведения о документе, содержащие сообщение об информированном добровольном согласии)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaDocinspect = new PriteTra.Expression.StepString("CdaDocinspect");

        #endregion


        /// <summary>
        /// Extends the base errors rather than replacing them.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

            #region Проверка полей при записи со стороны пользователя
            // Fails only when neither the consent document nor the visit record is linked. Either
            // one satisfies the rule.
            if ((CdaDocinspect == null) && (CdaExaminationAttendingDoctor == null))
                result[this, sipCdaDocinspect] = "Отсутствует привязка к документу";

            #endregion

            #region Дополнительная реализация


            #endregion

            return result;
        }
    }

}

using System;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Анамнез заболевания
	/// </summary>
    [Serializable]
    public class CDA_SECTION_PATIENT_ANAMNESIS_DISEASE : AKUZDataObject
    {
        #region Имена атрибутов и коллекций

        /// <summary>
        /// Анамнез заболевания (Анамнез заболевания)
        /// </summary>
        public const string aPatientAnamnesisDisease = "PatientAnamnesisDisease";
        /// <summary>
        /// Идентификатор секции Анамнез заболевания (Идентификатор секции Анамнез заболевания)
        /// </summary>
        public const string aCdaSectionPatientAnamnesisDiseaseID = "CdaSectionPatientAnamnesisDiseaseID";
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

        public const string ObjectDescription = "Анамнез заболевания";
        /// <summary>
        /// The name GetInstance uses to create and load this section. It must match the literal in
        /// the public constructor.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_PATIENT_ANAMNESIS_DISEASE";

        #endregion

        #region Конструкторы

        /// <summary>
        /// Same name as _Entity. Change both together.
        /// </summary>
        public CDA_SECTION_PATIENT_ANAMNESIS_DISEASE() : base("AKUZ.CDA_SECTION_PATIENT_ANAMNESIS_DISEASE") {}
        protected CDA_SECTION_PATIENT_ANAMNESIS_DISEASE(string DataName) : base(DataName) {}
        protected CDA_SECTION_PATIENT_ANAMNESIS_DISEASE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        /// <summary>
        /// Deserialization constructor for this [Serializable] type, forwarded to the base class.
        /// </summary>
        protected CDA_SECTION_PATIENT_ANAMNESIS_DISEASE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        #endregion

        #region Методы

        /// <summary>
        /// Returns this concrete type so that the cast in GetInstance succeeds.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PATIENT_ANAMNESIS_DISEASE(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PATIENT_ANAMNESIS_DISEASE(this.DataName);
        }

		#endregion

		#region Свойства
		
		/// <summary>
		/// Анамнез заболевания (Анамнез заболевания)
		/// </summary>
		public PriteTra.Common.Fields.StringField PatientAnamnesisDisease { get { return ((PriteTra.Common.Fields.StringField)Fields[aPatientAnamnesisDisease]); } }
		/// <summary>
		/// Идентификатор секции Анамнез заболевания (Идентификатор секции Анамнез заболевания)
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionPatientAnamnesisDiseaseID { get { return ((PriteTra.Common.Fields.GuidField)Fields[aCdaSectionPatientAnamnesisDiseaseID]); } }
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
		public static CDA_SECTION_PATIENT_ANAMNESIS_DISEASE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Uses the apartment's factory when one is given, otherwise the static one. The cast
			// throws if the returned object has another type.
			if (apartment == null) return (CDA_SECTION_PATIENT_ANAMNESIS_DISEASE) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_SECTION_PATIENT_ANAMNESIS_DISEASE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает и загружает нетипизированный экземпляр объекта по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Токен первичного ключа</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static CDA_SECTION_PATIENT_ANAMNESIS_DISEASE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload instead of this one.
			if (apartment == null) return (CDA_SECTION_PATIENT_ANAMNESIS_DISEASE) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_PATIENT_ANAMNESIS_DISEASE)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Both parent links are listed for a ValidationContext. Other contexts get only the base
		/// list.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);

			if(context is PriteTra.ValidationContext)
			{
				// Both links appear in the required list, but the save check in InternalValidate
				// passes when either one is set.
				res.Add(CDA_SECTION_PATIENT_ANAMNESIS_DISEASE.sipCdaDocinspect); //Связь с CDA_DOCINSPECT
				res.Add(CDA_SECTION_PATIENT_ANAMNESIS_DISEASE.sipCdaExaminationAttendingDoctor); //Связь с CDA_EXAMINATION_ATTENDING_DOCTOR
			}

			return res;
		}

        #region Имена атрибутов и коллекций

        /// <summary>
        /// Анамнез заболевания (Анамнез заболевания)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaPatientAnamnesisDisease = new PriteTra.Expression.StepString("PatientAnamnesisDisease");
        /// <summary>
        /// Идентификатор секции Анамнез заболевания (Идентификатор секции Анамнез заболевания)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionPatientAnamnesisDiseaseID = new PriteTra.Expression.StepString("CdaSectionPatientAnamnesisDiseaseID");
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
        /// Adds its check to the base errors and does not replace them.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

            #region Проверка полей при записи со стороны пользователя
            // The error is raised only when both parent links are null. One link alone is enough.
            if ((CdaDocinspect == null) && (CdaExaminationAttendingDoctor == null))
                result[this, sipCdaDocinspect] = "Отсутствует привязка к документу";

            #endregion

            #region Дополнительная реализация


            #endregion

            return result;
        }
    }

}

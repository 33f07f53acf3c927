using System;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Жалобы
	/// </summary>
    [Serializable]
    public class CDA_SECTION_PATIENT_COMPLAINTS : AKUZDataObject
    {
        #region Имена атрибутов и коллекций

        /// <summary>
        /// Жалобы (Жалобы)
        /// </summary>
        public const string aPatientComplaints = "PatientComplaints";
        /// <summary>
        /// Идентификатор секции Жалобы (Идентификатор секции Жалобы)
        /// </summary>
        public const string aCdaSectionPatientComplaintsID = "CdaSectionPatientComplaintsID";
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

        public const string ObjectDescription = "Жалобы";
        /// <summary>
        /// The entity name GetInstance uses. It must match the literal in the public constructor.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_PATIENT_COMPLAINTS";

        #endregion

        #region Конструкторы

        /// <summary>
        /// Same name as _Entity.
        /// </summary>
        public CDA_SECTION_PATIENT_COMPLAINTS() : base("AKUZ.CDA_SECTION_PATIENT_COMPLAINTS") {}
        protected CDA_SECTION_PATIENT_COMPLAINTS(string DataName) : base(DataName) {}
        protected CDA_SECTION_PATIENT_COMPLAINTS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        /// <summary>
        /// Deserialization constructor for this [Serializable] type, forwarded to the base class.
        /// </summary>
        protected CDA_SECTION_PATIENT_COMPLAINTS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        #endregion

        #region Методы

        /// <summary>
        /// Returns this concrete type. The casts in GetInstance depend on it.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PATIENT_COMPLAINTS(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PATIENT_COMPLAINTS(this.DataName);
        }

		#endregion

		#region Свойства
		
		/// <summary>
		/// Жалобы (Жалобы)
		/// </summary>
		public PriteTra.Common.Fields.StringField PatientComplaints { get { return ((PriteTra.Common.Fields.StringField)Fields[aPatientComplaints]); } }
		/// <summary>
		/// Идентификатор секции Жалобы (Идентификатор секции Жалобы)
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionPatientComplaintsID { get { return ((PriteTra.Common.Fields.GuidField)Fields[aCdaSectionPatientComplaintsID]); } }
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
		public static CDA_SECTION_PATIENT_COMPLAINTS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Uses the apartment's factory when one is given, otherwise the static factory. The
			// cast throws on any other type.
			if (apartment == null) return (CDA_SECTION_PATIENT_COMPLAINTS) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_SECTION_PATIENT_COMPLAINTS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает и загружает нетипизированный экземпляр объекта по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Токен первичного ключа</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static CDA_SECTION_PATIENT_COMPLAINTS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload, not to this one.
			if (apartment == null) return (CDA_SECTION_PATIENT_COMPLAINTS) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_PATIENT_COMPLAINTS)apartment.GetInstance(_Entity, primaryKey);
		}

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);

			// The links are added only under a ValidationContext. Other contexts keep the base
			// list.
			if(context is PriteTra.ValidationContext)
			{
				// Both parent links are listed, but the save check below needs only one of them.
				res.Add(CDA_SECTION_PATIENT_COMPLAINTS.sipCdaDocinspect); //Связь с CDA_DOCINSPECT
				res.Add(CDA_SECTION_PATIENT_COMPLAINTS.sipCdaExaminationAttendingDoctor); //Связь с CDA_EXAMINATION_ATTENDING_DOCTOR
			}

			return res;
		}

        #region Имена атрибутов и коллекций

        /// <summary>
        /// Жалобы (Жалобы)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaPatientComplaints = new PriteTra.Expression.StepString("PatientComplaints");
        /// <summary>
        /// Идентификатор секции Жалобы (Идентификатор секции Жалобы)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionPatientComplaintsID = new PriteTra.Expression.StepString("CdaSectionPatientComplaintsID");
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
        /// The base errors are kept, and the link check is added to them.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

            #region Проверка полей при записи со стороны пользователя
            // Only the case with both links null is rejected. A complaint tied to either parent
            // passes.
            if ((CdaDocinspect == null) && (CdaExaminationAttendingDoctor == null))
                result[this, sipCdaDocinspect] = "Отсутствует привязка к документу";

            #endregion

            #region Дополнительная реализация


            #endregion

            return result;
        }
    }

}

using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Диагнозы рецептурного бланка
    ///  
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS : AKUZDataObject
    {
        #region Атрибуты

        /// <summary>
        /// Уникальный ID записи
        /// </summary>
        public const string aCdaSectionDgnMedicinalPrescriptionsID = "CdaSectionDgnMedicinalPrescriptionsID";

        #endregion

        #region Связи

        /// <summary>
        /// Абсолютные или относительные показания для госпитализации
        /// </summary>
        public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";

        /// <summary>
        /// Рецептурный бланк произвольной формы
        /// </summary>
        public const string pCdaCompletedPrescriptions = "CdaCompletedPrescriptions";

        /// <summary>
        /// Документ осмотра врача
        /// </summary>
        public const string pCdaDocumentDoctorVisit = "CdaDocumentDoctorVisit";

        /// <summary>
        /// Клинические диагнозы - список нозологических единиц
        /// </summary>
        public const string cCdaDgnNosologicalUnits = "CdaDgnNosologicalUnits";

        #endregion
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Диагнозы";
		

		/// <summary>
		/// Сущность
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS";

        /// <summary>
        /// Конструктор без параметров по сущности
        /// </summary>
		public CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS() : 
                base("AKUZ.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS")
            { 
			
		}

		/// <summary>
		///  Конструктор с параметрами
		/// </summary>
		/// <param name="DataName">Сущность</param>
		protected CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS(string DataName) : base(DataName)
		{
			
		}

        /// <summary>
        /// Основной конструктор
        /// </summary>
        protected CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS(IObjectDescription od, 
            Apartment apartment, 
            object pkValue)
            : base(od, apartment, pkValue)
        {			
		}
        
        /// <summary>
        /// Конструктор для сериализатора
        /// </summary>
        /// <param name="info">Контекст сериализации</param>
        /// <param name="context">Информация для сериализации</param>
         protected CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS(System.Runtime.Serialization.SerializationInfo info, 
			   System.Runtime.Serialization.StreamingContext context) : 
				    base(info, context)
         {
            
         }

        /// <summary>
        /// Функция, возвращающая новый объект с параметрами
        /// (используется для заполнения apartment по первичному ключу)
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Номер квартиры</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Объект, заполенный значениями</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, 
                                                          Apartment apartment, 
			                                              object pkValue)
        {
            // Called when a record is loaded by primary key into an apartment. It must return this
            // exact class, because GetInstance casts the result to
            // CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS.
            return new CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS(od, apartment, pkValue);
	    }


        /// <summary>
        /// Функция, возвращающая новый объект
        /// (используется для регистрации типа объекта)
        /// </summary>
        /// <returns>Объект, заполенный значениями</returns>
	    protected override BaseObject  KernelGetObject()
	    {
            // Passes this.DataName rather than _Entity, so an instance built under another entity
            // name keeps that name in the objects it creates.
            return new CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS(this.DataName);
	    }

        #region Атрибуты

        /// <summary>
        /// Уникальный ID записи
        /// </summary>
        public GuidField CdaSectionDgnMedicinalPrescriptionsID
        {
            // The cast assumes the field under aCdaSectionDgnMedicinalPrescriptionsID is a
            // GuidField.
            get { return (GuidField)Fields[aCdaSectionDgnMedicinalPrescriptionsID]; }
        }

        #endregion
      
        #region Связанные объекты

        /// <summary>
        /// Абсолютные или относительные показания для госпитализации
        /// </summary>
        public EHR.Entities.EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
        {
            // Not part of the required set and not checked in InternalValidate, so it may stay
            // null.
            get { return (EHR.Entities.EHR_RUS_APKE6AR2V5)Fields[pEhrRusApke6ar2v5].Value; }
            set { Fields[pEhrRusApke6ar2v5].Value = value; }
        }

        /// <summary>
        /// Рецептурный бланк произвольной формы
        /// </summary>
        public CDA_COMPLETED_PRESCRIPTIONS CdaCompletedPrescriptions
        {
            // One of the two document links checked together in InternalValidate. An error for a
            // missing document is reported under this link's path.
            get { return (CDA_COMPLETED_PRESCRIPTIONS)Fields[pCdaCompletedPrescriptions].Value; }
            set { Fields[pCdaCompletedPrescriptions].Value = value; }
        }

        /// <summary>
        /// Документ осмотра врача
        /// </summary>
        public CDA_DOCUMENT_DOCTOR_VISIT CdaDocumentDoctorVisit
        {
            // The second document link. If it is set, the missing-document error is not raised,
            // even when CdaCompletedPrescriptions is null.
            get { return (CDA_DOCUMENT_DOCTOR_VISIT)Fields[pCdaDocumentDoctorVisit].Value; }
            set { Fields[pCdaDocumentDoctorVisit].Value = value; }
        }

        /// <summary>
        /// Клинические диагнозы - список нозологических единиц
        /// </summary>
        public ChildList CdaDgnNosologicalUnits
        {
            // Returns the list field itself. InternalValidate demands at least one nosological
            // unit.
            get { return (ChildList)Fields[cCdaDgnNosologicalUnits]; }
        }

        #endregion

        #region Статические методы

        /// <summary>
        /// Получить новый объект заданного типа.
        /// </summary>
        /// <param name="isNew">Выставить флаг "Новый"</param>
        /// <param name="apartment">Указатель на квартиру. Если не указан,
        /// то объект добавлен не будет.</param>
        /// <returns></returns>
        public static CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS GetInstance(bool isNew = true,
            Apartment apartment = null)
        {

            // Without an apartment the object comes from BaseObject.GetInstance; with one, the
            // apartment creates it. isNew defaults to true.
            return apartment == null ?
                (CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS)BaseObject.GetInstance(_Entity, isNew):
                (CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получает объект по первичному ключу.
        /// </summary>
        public static CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS GetInstance
                        (object primaryKey, Apartment apartment = null)
        {
            // Same split, by primary key. The key must belong to an
            // AKUZ.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS record, or the cast throws.
            return apartment == null ?
                  (CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS)BaseObject.GetInstance(_Entity, primaryKey) :
                  (CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Переопределенные методы BaseObject

		/// <summary>
		/// Функция получения необходимых атрибутов для указанного объекта
		/// </summary>
		/// <returns>Необходимые атрибуты</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base set so inherited requirements stay in force.
			PathsCollection _Required = base.GetRequiredAttributes(context);

			// All additions below apply only to a ValidationContext; other contexts get the base
			// set unchanged.
			if (context is ValidationContext)
			{
				// The child entity here is AKUZ.CDA_DGN_NOSOLOGICAL_UNIT, not a name built from
				// this section's own. Each list item is checked against that entity's required
				// attributes.
				_Required.GetCollection(AKUZ.Entities.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS.sicCdaDgnNosologicalUnits).Add
						(GetRequiredAttributes("AKUZ.CDA_DGN_NOSOLOGICAL_UNIT", context));
                // Both document links are listed as required paths in the validation context, in
                // addition to the explicit check in InternalValidate.
                _Required.Add(AKUZ.Entities.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS.sipCdaCompletedPrescriptions);
                _Required.Add(AKUZ.Entities.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS.sipCdaDocumentDoctorVisit);
			}
			
			return _Required;
		}

        /// <summary>
        /// Внутренняя процедура проверки
        /// </summary>
        /// <param name="context">Контекст проверки</param>
        /// <returns>Коллекция ошибок</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection _Errors = base.InternalValidate(context);

            // Either link is enough: the error is raised only when the prescription form and the
            // doctor visit are both null. It is always filed under sipCdaCompletedPrescriptions,
            // so look for it there even when the visit link is the one expected.
            if (CdaCompletedPrescriptions == null && CdaDocumentDoctorVisit == null)
            {
                // если документ не связан с первичными документами, выдаем сообщение
                _Errors[this, AKUZ.Entities.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS.sipCdaCompletedPrescriptions] = "Отсутствует привязка к документу";
            }

            // Runs regardless of the link check above, so one validation can return both the
            // missing-document and the empty-list errors. Items are validated only when the list
            // has at least one entry.
            if (CdaDgnNosologicalUnits.Count == 0)
            {
                // если список пуст, выдаем сообщение
                _Errors[this, AKUZ.Entities.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS.sicCdaDgnNosologicalUnits] = "Обязательное поле";
            }
            else
            {
                // проверяем дочерние объекты
                Validate(context, AKUZ.Entities.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS.sicCdaDgnNosologicalUnits, _Errors);
            }
            
            return _Errors;
        }

        #endregion

		#region Переменные пути в выражениях

        /// <summary>
        /// Уникальный ID записи
        /// </summary>
        public static readonly StepString siaCdaSectionDgnMedicinalPrescriptionsID = 
            new StepString(AKUZ.Entities.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS.aCdaSectionDgnMedicinalPrescriptionsID);
        /// <summary>
        /// Абсолютные или относительные показания для госпитализации
        /// </summary>
        public static readonly StepString sipEhrRusApke6ar2v5 = 
            new StepString(AKUZ.Entities.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS.pEhrRusApke6ar2v5);
        /// <summary>
        /// Рецептурный бланк произвольной формы
        /// </summary>
        public static readonly StepString sipCdaCompletedPrescriptions = 
            new StepString(AKUZ.Entities.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS.pCdaCompletedPrescriptions);
        /// <summary>
        /// Документ осмотра врача
        /// </summary>
        public static readonly StepString sipCdaDocumentDoctorVisit = 
            new StepString(AKUZ.Entities.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS.pCdaDocumentDoctorVisit);
        /// <summary>
        /// Клинические диагнозы - список нозологических единиц
        /// </summary>
        public static readonly StepString sicCdaDgnNosologicalUnits = 
            new StepString(AKUZ.Entities.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS.cCdaDgnNosologicalUnits);

		#endregion
	}
}

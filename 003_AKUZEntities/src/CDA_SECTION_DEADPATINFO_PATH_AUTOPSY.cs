using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Информация об организации и производившем исследования в патолого-анатомическом отделении 
    ///  
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DEADPATINFO_PATH_AUTOPSY : AKUZDataObject
    {
        #region Атрибуты

        /// <summary>
        /// Время с начала заболевания
        /// </summary>
        public const string aTimeFromDisease = "TimeFromDisease";

        /// <summary>
        /// Дата и время смерти
        /// </summary>
        public const string aDeathDateTime = "DeathDateTime";

        /// <summary>
        /// Клинический диагноз 
        /// </summary>
        public const string aClinicalData = "ClinicalData";

        /// <summary>
        /// Дата и время поступления
        /// </summary>
        public const string aAdmissionDateTime = "AdmissionDateTime";

        /// <summary>
        /// Уникальный ID записи
        /// </summary>
        public const string aCdaSectionDeadpatinfoPathAutopsyID = "CdaSectionDeadpatinfoPathAutopsyID";

        #endregion

        #region Связи

        /// <summary>
        /// Причины смерти
        /// </summary>
        public const string pEhrRusPrk438 = "EhrRusPrk438";

        /// <summary>
        /// Сведения о хроническом заболевании (состоянии), которое стало непосредственной причиной смерти
        /// </summary>
        public const string pEhrRusJjd6fhfvqc = "EhrRusJjd6fhfvqc";

        /// <summary>
        /// Случаи, послужившие причиной смерти
        /// </summary>
        public const string pEhrRusSrml41u2ge = "EhrRusSrml41u2ge";

        /// <summary>
        /// Хронические заболевания (состояния)
        /// </summary>
        public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";

        /// <summary>
        /// Организация, направляющая на экспертизу
        /// </summary>
        public const string pLpuMain = "LpuMain";

        /// <summary>
        /// Патолого-анатомическое исследование
        /// </summary>
        public const string pEhrRusBr9ap1s2qb = "EhrRusBr9ap1s2qb";

        /// <summary>
        /// Протокол патолого-анатомического исследования (вскрытия)
        /// </summary>
        public const string pCdaDocumentPathoanatomicAutopsy = "CdaDocumentPathoanatomicAutopsy";

        #endregion
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Информация об умершем";
		

		/// <summary>
		/// Сущность
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DEADPATINFO_PATH_AUTOPSY";

        /// <summary>
        /// Конструктор без параметров по сущности
        /// </summary>
		public CDA_SECTION_DEADPATINFO_PATH_AUTOPSY() : 
                base("AKUZ.CDA_SECTION_DEADPATINFO_PATH_AUTOPSY")
            { 
			
		}

		/// <summary>
		///  Конструктор с параметрами
		/// </summary>
		/// <param name="DataName">Сущность</param>
		protected CDA_SECTION_DEADPATINFO_PATH_AUTOPSY(string DataName) : base(DataName)
		{
			
		}

        /// <summary>
        /// Основной конструктор
        /// </summary>
        protected CDA_SECTION_DEADPATINFO_PATH_AUTOPSY(IObjectDescription od, 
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
         protected CDA_SECTION_DEADPATINFO_PATH_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, 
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
            // CDA_SECTION_DEADPATINFO_PATH_AUTOPSY.
            return new CDA_SECTION_DEADPATINFO_PATH_AUTOPSY(od, apartment, pkValue);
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
            return new CDA_SECTION_DEADPATINFO_PATH_AUTOPSY(this.DataName);
	    }

        #region Атрибуты

        /// <summary>
        /// Время с начала заболевания
        /// </summary>
        public StringField TimeFromDisease
        {
            // Time since onset is free text in a StringField. It is not derived from
            // AdmissionDateTime or DeathDateTime, and nothing in this class checks its format.
            get { return (StringField)Fields[aTimeFromDisease]; }
        }

        /// <summary>
        /// Дата и время смерти
        /// </summary>
        public DateTimeField DeathDateTime
        {
            // Death and admission times are separate fields with no ordering check in this class.
            // A death time earlier than the admission time is not rejected here.
            get { return (DateTimeField)Fields[aDeathDateTime]; }
        }

        /// <summary>
        /// Клинический диагноз 
        /// </summary>
        public StringField ClinicalData
        {
            // Free-text clinical diagnosis. The field key is the aClinicalData constant, which
            // siaClinicalData also uses, so changing the constant moves both the property lookup
            // and the expression path together.
            get { return (StringField)Fields[aClinicalData]; }
        }

        /// <summary>
        /// Дата и время поступления
        /// </summary>
        public DateTimeField AdmissionDateTime
        {
            // Like DeathDateTime, nothing in this class requires it to be filled.
            get { return (DateTimeField)Fields[aAdmissionDateTime]; }
        }

        /// <summary>
        /// Уникальный ID записи
        /// </summary>
        public GuidField CdaSectionDeadpatinfoPathAutopsyID
        {
            // The cast assumes the field registered under aCdaSectionDeadpatinfoPathAutopsyID is a
            // GuidField.
            get { return (GuidField)Fields[aCdaSectionDeadpatinfoPathAutopsyID]; }
        }

        #endregion
      
        #region Связанные объекты

        /// <summary>
        /// Причины смерти
        /// </summary>
        public EHR.Entities.EHR_RUS_PRK438 EhrRusPrk438
        {
            // This class overrides neither GetRequiredAttributes nor InternalValidate, so none of
            // the links below is required by it. Each getter can return null, and callers must
            // check. A linked object of another class makes the cast throw InvalidCastException.
            get { return (EHR.Entities.EHR_RUS_PRK438)Fields[pEhrRusPrk438].Value; }
            set { Fields[pEhrRusPrk438].Value = value; }
        }

        /// <summary>
        /// Сведения о хроническом заболевании (состоянии), которое стало непосредственной причиной смерти
        /// </summary>
        public EHR.Entities.EHR_RUS_JJD6FHFVQC EhrRusJjd6fhfvqc
        {
            // Held in its own field, apart from EhrRusH6K2RK7817; setting one leaves the other
            // unchanged.
            get { return (EHR.Entities.EHR_RUS_JJD6FHFVQC)Fields[pEhrRusJjd6fhfvqc].Value; }
            set { Fields[pEhrRusJjd6fhfvqc].Value = value; }
        }

        /// <summary>
        /// Случаи, послужившие причиной смерти
        /// </summary>
        public EHR.Entities.EHR_RUS_SRML41U2GE EhrRusSrml41u2ge
        {
            get { return (EHR.Entities.EHR_RUS_SRML41U2GE)Fields[pEhrRusSrml41u2ge].Value; }
            set { Fields[pEhrRusSrml41u2ge].Value = value; }
        }

        /// <summary>
        /// Хронические заболевания (состояния)
        /// </summary>
        public EHR.Entities.EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817
        {
            // Separate from EhrRusJjd6fhfvqc above; the two links are read and written
            // independently.
            get { return (EHR.Entities.EHR_RUS_H6K2RK7817)Fields[pEhrRusH6K2RK7817].Value; }
            set { Fields[pEhrRusH6K2RK7817].Value = value; }
        }

        /// <summary>
        /// Организация, направляющая на экспертизу
        /// </summary>
        public LPU_MAIN LpuMain
        {
            // Unlike the other links, LPU_MAIN is resolved in AKUZ.Entities, not EHR.Entities.
            get { return (LPU_MAIN)Fields[pLpuMain].Value; }
            set { Fields[pLpuMain].Value = value; }
        }

        /// <summary>
        /// Патолого-анатомическое исследование
        /// </summary>
        public EHR.Entities.EHR_RUS_BR9AP1S2QB EhrRusBr9ap1s2qb
        {
            get { return (EHR.Entities.EHR_RUS_BR9AP1S2QB)Fields[pEhrRusBr9ap1s2qb].Value; }
            set { Fields[pEhrRusBr9ap1s2qb].Value = value; }
        }

        /// <summary>
        /// Протокол патолого-анатомического исследования (вскрытия)
        /// </summary>
        public CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY CdaDocumentPathoanatomicAutopsy
        {
            // Link to the autopsy protocol document. Nothing here checks that the protocol refers
            // back to this object.
            get { return (CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY)Fields[pCdaDocumentPathoanatomicAutopsy].Value; }
            set { Fields[pCdaDocumentPathoanatomicAutopsy].Value = value; }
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
        public static CDA_SECTION_DEADPATINFO_PATH_AUTOPSY GetInstance(bool isNew = true,
            Apartment apartment = null)
        {

            // Without an apartment the object comes from BaseObject.GetInstance; with one, the
            // apartment creates it. isNew defaults to true. The cast throws if the entity yields
            // another class.
            return apartment == null ?
                (CDA_SECTION_DEADPATINFO_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, isNew):
                (CDA_SECTION_DEADPATINFO_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получает объект по первичному ключу.
        /// </summary>
        public static CDA_SECTION_DEADPATINFO_PATH_AUTOPSY GetInstance
                        (object primaryKey, Apartment apartment = null)
        {
            // Same split, by primary key. The key must belong to an
            // AKUZ.CDA_SECTION_DEADPATINFO_PATH_AUTOPSY record, or the cast to this class throws.
            return apartment == null ?
                  (CDA_SECTION_DEADPATINFO_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey) :
                  (CDA_SECTION_DEADPATINFO_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

		#region Переменные пути в выражениях

        /// <summary>
        /// Время с начала заболевания
        /// </summary>
        public static readonly StepString siaTimeFromDisease = 
            new StepString(AKUZ.Entities.CDA_SECTION_DEADPATINFO_PATH_AUTOPSY.aTimeFromDisease);
        /// <summary>
        /// Дата и время смерти
        /// </summary>
        public static readonly StepString siaDeathDateTime = 
            new StepString(AKUZ.Entities.CDA_SECTION_DEADPATINFO_PATH_AUTOPSY.aDeathDateTime);
        /// <summary>
        /// Клинический диагноз 
        /// </summary>
        public static readonly StepString siaClinicalData = 
            new StepString(AKUZ.Entities.CDA_SECTION_DEADPATINFO_PATH_AUTOPSY.aClinicalData);
        /// <summary>
        /// Дата и время поступления
        /// </summary>
        public static readonly StepString siaAdmissionDateTime = 
            new StepString(AKUZ.Entities.CDA_SECTION_DEADPATINFO_PATH_AUTOPSY.aAdmissionDateTime);
        /// <summary>
        /// Уникальный ID записи
        /// </summary>
        public static readonly StepString siaCdaSectionDeadpatinfoPathAutopsyID = 
            new StepString(AKUZ.Entities.CDA_SECTION_DEADPATINFO_PATH_AUTOPSY.aCdaSectionDeadpatinfoPathAutopsyID);
        /// <summary>
        /// Причины смерти
        /// </summary>
        public static readonly StepString sipEhrRusPrk438 = 
            new StepString(AKUZ.Entities.CDA_SECTION_DEADPATINFO_PATH_AUTOPSY.pEhrRusPrk438);
        /// <summary>
        /// Сведения о хроническом заболевании (состоянии), которое стало непосредственной причиной смерти
        /// </summary>
        public static readonly StepString sipEhrRusJjd6fhfvqc = 
            new StepString(AKUZ.Entities.CDA_SECTION_DEADPATINFO_PATH_AUTOPSY.pEhrRusJjd6fhfvqc);
        /// <summary>
        /// Случаи, послужившие причиной смерти
        /// </summary>
        public static readonly StepString sipEhrRusSrml41u2ge = 
            new StepString(AKUZ.Entities.CDA_SECTION_DEADPATINFO_PATH_AUTOPSY.pEhrRusSrml41u2ge);
        /// <summary>
        /// Хронические заболевания (состояния)
        /// </summary>
        public static readonly StepString sipEhrRusH6K2RK7817 = 
            new StepString(AKUZ.Entities.CDA_SECTION_DEADPATINFO_PATH_AUTOPSY.pEhrRusH6K2RK7817);
        /// <summary>
        /// Организация, направляющая на экспертизу
        /// </summary>
        public static readonly StepString sipLpuMain = 
            new StepString(AKUZ.Entities.CDA_SECTION_DEADPATINFO_PATH_AUTOPSY.pLpuMain);
        /// <summary>
        /// Патолого-анатомическое исследование
        /// </summary>
        public static readonly StepString sipEhrRusBr9ap1s2qb = 
            new StepString(AKUZ.Entities.CDA_SECTION_DEADPATINFO_PATH_AUTOPSY.pEhrRusBr9ap1s2qb);
        /// <summary>
        /// Протокол патолого-анатомического исследования (вскрытия)
        /// </summary>
        public static readonly StepString sipCdaDocumentPathoanatomicAutopsy = 
            new StepString(AKUZ.Entities.CDA_SECTION_DEADPATINFO_PATH_AUTOPSY.pCdaDocumentPathoanatomicAutopsy);

		#endregion
	}
}

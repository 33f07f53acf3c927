using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;
using OBSC.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Диагноз сопутствующий
    /// </summary>
    [Serializable()]
    public class CDA_PLANSUR_DGN_CONCOM : CDA_DGN_CONCOM_PATH_AUTOPSY
    {
        #region Attributes

        /// <summary>
        /// Диагноз сопутствующий - Дата установки/выявления диагноза
        /// </summary>
        public static readonly StepString siaDiagnosisDate = new StepString(aDiagnosisDate);

        /// <summary>
        /// Диагноз сопутствующий - Дата установки/выявления диагноза
        /// </summary>
        public const string aDiagnosisDate = "DiagnosisDate";

        /// <summary>
        /// Диагноз сопутствующий - Код диагноза по МКБ
        /// </summary>
        public static readonly StepString siaMkbCode = new StepString(aMkbCode);

        /// <summary>
        /// Диагноз сопутствующий - Код диагноза по МКБ
        /// </summary>
        public const string aMkbCode = "MkbCode";

        /// <summary>
        /// Диагноз сопутствующий - Наименование диагноза
        /// </summary>
        public static readonly StepString siaMkbDesc = new StepString(aMkbDesc);

        /// <summary>
        /// Диагноз сопутствующий - Наименование диагноза
        /// </summary>
        public const string aMkbDesc = "MkbDesc";
        #endregion
        #region Parents and collections

        /// <summary>
        /// Диагноз до оперативного лечения
        /// </summary>
        public static readonly StepString sipCdaPlansurDgnLink = new StepString(pCdaPlansurDgnLink);

        /// <summary>
        /// Диагноз до оперативного лечения
        /// </summary>
        public const string pCdaPlansurDgnLink = "CdaPlansurDgnLink";
        /// <summary>
        /// Step for the diagnosis-section parent link.
        /// </summary>
        public static readonly StepString sipCdaSectionDgnSurProtocol = new StepString(pCdaSectionDgnSurProtocol);

        /// <summary>
        /// Секция: Данные диагноза
        /// </summary>
        public const string pCdaSectionDgnSurProtocol = "CdaSectionDgnSurProtocol";
        #endregion
        /// <summary>
        /// Same text as CDA_PATHANATDGN_CON_PATH_AUTOPSY. Only _Entity separates them.
        /// </summary>
        public const string ObjectDescription = "Диагноз сопутствующий";
        /// <summary>
        /// Registry name. Both GetInstance methods cast whatever is made for it to this class.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PLANSUR_DGN_CONCOM";

        /// <summary>
        /// Инициализация
        /// </summary>
        public CDA_PLANSUR_DGN_CONCOM()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="DataName">Наименование</param>
        protected CDA_PLANSUR_DGN_CONCOM(string DataName)
            : base(DataName) { }

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="od">Описатель</param>
        /// <param name="apartment">Сегмент</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_PLANSUR_DGN_CONCOM(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        protected CDA_PLANSUR_DGN_CONCOM(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #region Get instance

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="od">Описатель</param>
        /// <param name="apartment">Сегмент</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Must build this exact class so the GetInstance casts hold for loaded rows.
            return new CDA_PLANSUR_DGN_CONCOM(od, apartment, pkValue);
        }

        /// <summary>
        /// Получить пустой объект
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_PLANSUR_DGN_CONCOM(DataName);
        }
        #endregion
        #region Attributes

        /// <summary>
        /// Диагноз сопутствующий - Дата установки/выявления диагноза
        /// </summary>
        public DateTimeField DiagnosisDate
        {
            // Returns the date field object; the date is read and written through it.
            get { return (DateTimeField)Fields[aDiagnosisDate]; }
        }

        /// <summary>
        /// Диагноз сопутствующий - Код диагноза по МКБ
        /// </summary>
        public StringField MkbCode
        {
            // Field object for the code; the string itself sits inside it.
            get { return (StringField)Fields[aMkbCode]; }
        }

        /// <summary>
        /// Диагноз сопутствующий - Наименование диагноза
        /// </summary>
        public StringField MkbDesc
        {
            get { return (StringField)Fields[aMkbDesc]; }
        }
        #endregion
        #region Partent

        /// <summary>
        /// Диагноз до оперативного лечения
        /// </summary>
        public CDA_PLANSUR_DGN_LINK CdaPlansurDgnLink
        {
            // Parent diagnosis group. A wrong stored type throws InvalidCastException; null passes
            // through.
            get { return (CDA_PLANSUR_DGN_LINK)Fields[pCdaPlansurDgnLink].Value; }
            set { Fields[pCdaPlansurDgnLink].Value = value; }
        }
        /// <summary>
        /// Section parent, with the same cast rule.
        /// </summary>
        public CDA_SECTION_DGN_SUR_PROTOCOL CdaSectionDgnSurProtocol
        {
            get { return (CDA_SECTION_DGN_SUR_PROTOCOL)Fields[pCdaSectionDgnSurProtocol].Value; }
            set { Fields[pCdaSectionDgnSurProtocol].Value = value; }
        }
        #endregion
        #region Get instance
        
        /// <summary>
        /// Получить экземпляр
        /// </summary>
        public static CDA_PLANSUR_DGN_CONCOM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Null apartment uses the shared registry; otherwise the apartment creates the
            // instance.
            if (apartment == null) return (CDA_PLANSUR_DGN_CONCOM)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_PLANSUR_DGN_CONCOM)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр
        /// </summary>
        public static CDA_PLANSUR_DGN_CONCOM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null) return (CDA_PLANSUR_DGN_CONCOM)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_PLANSUR_DGN_CONCOM)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Validation

        /// <summary>
        /// Получить коллекцию путей ключевых полей и всех полей необходимых для проведения валидации
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection rc = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // The EhrRusMk291qg5ln path is requested so that link is present when
                // InternalValidate checks it for null.
                rc.Add(new Path(sipEhrRusMk291qg5ln));
            }
            return rc;
        }

        /// <summary>
        /// Проверить корректность экземпляра
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection vec = base.InternalValidate(context);
            // A null EhrRusMk291qg5ln adds a required-field error. The other checks come from the
            // base call above.
            if (EhrRusMk291qg5ln == null)
            {
                // The error is keyed by this object and the link step, so it is reported against
                // that link.
                vec[this, sipEhrRusMk291qg5ln] = "Обязательное поле";
            }
            return vec;
        }
        #endregion
    }
}

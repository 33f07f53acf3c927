using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Секция: Диагнозы до хирургического вмешательства 
    /// </summary>
    [Serializable()]
    public class CDA_PLANSUR_DGN_LINK : AKUZDataObject
    {
        #region Attributes

        /// <summary>
        /// CDA_PLANSUR_DGN_LINK_ID - Секция: Диагнозы до хирургического вмешательства  - CDA_PLANSUR_DGN_LINK_ID
        /// </summary>
        public static readonly StepString siaCdaPlansurDgnLinkID = new StepString(aCdaPlansurDgnLinkID);

        /// <summary>
        /// CDA_PLANSUR_DGN_LINK_ID - Секция: Диагнозы до хирургического вмешательства  - CDA_PLANSUR_DGN_LINK_ID
        /// </summary>
        public const string aCdaPlansurDgnLinkID = "CdaPlansurDgnLinkID";
        #endregion
        #region Parents and collections

        /// <summary>
        /// Секция: Планируемая онкологическая операция 
        /// </summary>
        public static readonly StepString sipCdaSectionPlansur = new StepString(pCdaSectionPlansur);

        /// <summary>
        /// Секция: Планируемая онкологическая операция 
        /// </summary>
        public const string pCdaSectionPlansur = "CdaSectionPlansur";
        /// <summary>
        /// Step for the EhrRusApke6ar2v5 parent link.
        /// </summary>
        public static readonly StepString sipEhrRusApke6ar2v5 = new StepString(pEhrRusApke6ar2v5);
        public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
        /// <summary>
        /// Диагноз до оперативного лечения
        /// </summary>
        public static readonly StepString sicCdaPlansurDgnMains = new StepString(cCdaPlansurDgnMains);

        /// <summary>
        /// Диагноз до оперативного лечения
        /// </summary>
        public const string cCdaPlansurDgnMains = "CdaPlansurDgnMains";
        /// <summary>
        /// Step for the concomitant-diagnosis child list.
        /// </summary>
        public static readonly StepString sicCdaPlansurDgnConcoms = new StepString(cCdaPlansurDgnConcoms);

        /// <summary>
        /// Диагноз сопутствующий
        /// </summary>
        public const string cCdaPlansurDgnConcoms = "CdaPlansurDgnConcoms";
        /// <summary>
        /// Step for the complication child list.
        /// </summary>
        public static readonly StepString sicCdaPlansurDgnCompls = new StepString(cCdaPlansurDgnCompls);

        /// <summary>
        /// Осложнение основного заболевания
        /// </summary>
        public const string cCdaPlansurDgnCompls = "CdaPlansurDgnCompls";
        #endregion
        /// <summary>
        /// The trailing space is part of the constant; code comparing against this text must
        /// include it.
        /// </summary>
        public const string ObjectDescription = "Секция: Диагнозы до хирургического вмешательства ";
        /// <summary>
        /// Registry name. GetInstance casts whatever is made for it to this class.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PLANSUR_DGN_LINK";

        /// <summary>
        /// Инициализация
        /// </summary>
        public CDA_PLANSUR_DGN_LINK()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="DataName">Наименование</param>
        protected CDA_PLANSUR_DGN_LINK(string DataName)
            : base(DataName) { }

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="od">Описатель</param>
        /// <param name="apartment">Сегмент</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_PLANSUR_DGN_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        protected CDA_PLANSUR_DGN_LINK(SerializationInfo info, StreamingContext context)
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
            // Must return this exact class, or the GetInstance casts throw.
            return new CDA_PLANSUR_DGN_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Получить пустой объект
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_PLANSUR_DGN_LINK(DataName);
        }
        #endregion
        #region Attributes

        /// <summary>
        /// CDA_PLANSUR_DGN_LINK_ID - Секция: Диагнозы до хирургического вмешательства  - CDA_PLANSUR_DGN_LINK_ID
        /// </summary>
        public GuidField CdaPlansurDgnLinkID
        {
            get { return (GuidField)Fields[aCdaPlansurDgnLinkID]; }
        }
        #endregion
        #region Partent

        /// <summary>
        /// Секция: Планируемая онкологическая операция 
        /// </summary>
        public CDA_SECTION_PLANSUR CdaSectionPlansur
        {
            get { return (CDA_SECTION_PLANSUR)Fields[pCdaSectionPlansur].Value; }
            set { Fields[pCdaSectionPlansur].Value = value; }
        }
        /// <summary>
        /// Typed access to the EhrRusApke6ar2v5 link. A wrong stored type throws
        /// InvalidCastException.
        /// </summary>
        public EHR.Entities.EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
        {
            get { return (EHR.Entities.EHR_RUS_APKE6AR2V5)Fields[pEhrRusApke6ar2v5].Value; }
            set { Fields[pEhrRusApke6ar2v5].Value = value; }
        }
        #endregion
        #region Children

        /// <summary>
        /// Диагноз до оперативного лечения
        /// </summary>
        public ChildList CdaPlansurDgnMains
        {
            // Returns the list field itself. Children are added and removed through it.
            get { return (ChildList)Fields[cCdaPlansurDgnMains]; }
        }

        /// <summary>
        /// Диагноз сопутствующий
        /// </summary>
        public ChildList CdaPlansurDgnConcoms
        {
            get { return (ChildList)Fields[cCdaPlansurDgnConcoms]; }
        }

        /// <summary>
        /// Осложнение основного заболевания
        /// </summary>
        public ChildList CdaPlansurDgnCompls
        {
            get { return (ChildList)Fields[cCdaPlansurDgnCompls]; }
        }
        #endregion
        #region Get instance
        
        /// <summary>
        /// Получить экземпляр
        /// </summary>
        public static CDA_PLANSUR_DGN_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Null apartment means the shared registry; otherwise the given apartment creates the
            // object.
            if (apartment == null) return (CDA_PLANSUR_DGN_LINK)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_PLANSUR_DGN_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр
        /// </summary>
        public static CDA_PLANSUR_DGN_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null) return (CDA_PLANSUR_DGN_LINK)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_PLANSUR_DGN_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Validation

        /// <summary>
        /// Получить коллекцию путей ключевых полей и всех полей необходимых для проведения валидации
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection rc = base.GetRequiredAttributes(context);
            // Only the main-diagnosis child paths are requested for validation. The concomitant
            // and complication lists are not added here.
            if (context is ValidationContext)
            {
                rc.GetCollection(sicCdaPlansurDgnMains).Add(GetRequiredAttributes("AKUZ.CDA_PLANSUR_DGN_MAIN", context));
            }
            return rc;
        }

        /// <summary>
        /// Проверить корректность экземпляра
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection vec = base.InternalValidate(context);
            // At least one main diagnosis is required. With none, an error is recorded against the
            // list and no child validation runs.
            if (CdaPlansurDgnMains.Count == 0)
            {
                vec[this, sicCdaPlansurDgnMains] = "Обязательное поле";
            }
            else
            {
                // The main diagnoses are validated only when the list is non-empty. This override
                // does not check the concomitant or complication lists.
                Validate(context, sicCdaPlansurDgnMains, vec);
            }
            return vec;
        }
        #endregion
    }
}

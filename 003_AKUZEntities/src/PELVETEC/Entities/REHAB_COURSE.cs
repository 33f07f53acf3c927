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
    /// Курс реабилитации
    /// </summary>
    [Serializable]
    public class REHAB_COURSE : AKUZDataObject
    {
        // Поле первичный ключ
        public const string aRehabCourseID = "RehabCourseID";
        // Дата открытия курса
        public const string aCourseOpeningDate = "CourseOpeningDate";
        // Состояние курса
        public const string aCourseStatus = "CourseStatus";
        // Этап курса реабилитации
        public const string chRehabilitationPhase = "RehabilitationPhase";
        // Направление
        public const string pReferral = "Referral";
        // Регистр реабилитации
        public const string pRehabRegistry = "RehabRegistry";
        // МО
        public const string pLpuMain = "LpuMain";
        // МО в переводном эпи
        public const string pLpuMainTo = "LpuMainTo";
        // Индивидуальная программа реабилитации
        public const string lEventRehabilitationCard = "EventRehabilitationCard";
        // Файлы с результатами реабилитации
        public const string cRehabFiles = "RehabFiles";
        // Ссылка на экземпляр объекта из класса REFERRAL.

        public REFERRAL Referral
        {
            // Returns the referenced REFERRAL through Value. It sits among the constants, but
            // member order has no effect in C#.
            get { return ((REFERRAL)Fields[pReferral].Value); }
            set { Fields[pReferral].Value = value; }
        }
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Курс реабилитации";
        /// <summary>
        /// Имя класса
        /// </summary>
        public const string _Entity = "AKUZ.REHAB_COURSE";

        #region Description

        /// <summary>
        /// Values for the RehabilitationPhase choice field, 1 to 3. This class does not reject
        /// other numbers, so any limit on the range comes from the field description or base
        /// validation.
        /// </summary>
        public static class _RehabilitationPhase
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        /// <summary>
        /// The StepString wrappers mirror the name constants. CourseStatus has no typed accessor
        /// and is read through Fields[aCourseStatus].
        /// </summary>
        public static readonly StepString siaRehabCourseID = new StepString(aRehabCourseID);

        public static readonly StepString siaCourseOpeningDate = new StepString(aCourseOpeningDate);

        public static readonly StepString siaCourseStatus = new StepString(aCourseStatus);

        public static readonly StepString sichRehabilitationPhase = new StepString(chRehabilitationPhase);

        public static readonly StepString sipReferral = new StepString(pReferral);

        public static readonly StepString sipRehabRegistry = new StepString(pRehabRegistry);

        public static readonly StepString sipLpuMain = new StepString(pLpuMain);

        public static readonly StepString sipLpuMainTo = new StepString(pLpuMainTo);

        public static readonly StepString silEventRehabilitationCard = new StepString(lEventRehabilitationCard);

        public static readonly StepString sicRehabFiles = new StepString(cRehabFiles);

        #endregion

        /// <summary>
        /// Конструктор без параметров
        /// </summary>
        public REHAB_COURSE()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструкторы
        /// </summary>
        /// <param name="DataName">Имя объекта</param>
        protected REHAB_COURSE(String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструкторы
        /// </summary>
        /// <param name="apartment">Квартира в пуле квартир</param>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected REHAB_COURSE(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Serialization constructor. It passes SerializationInfo to the base class.
        /// </summary>
        protected REHAB_COURSE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The GetInstance methods cast to REHAB_COURSE, so this override must create exactly this
        /// class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new REHAB_COURSE(od, apartment, pkValue);
        }

        /// <summary>
        /// Keeps the DataName of the current instance for the new one.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new REHAB_COURSE(DataName);
        }

        /// <summary>
        /// Получить значение поля первичный ключ 
        /// </summary>
        public GuidField RehabCourseID
        {
            get
            {
                return ((GuidField)(Fields[aRehabCourseID]));
            }
        }

        /// <summary>
        /// Получить значение поля дата открытия курса 
        /// </summary>
        public DateTimeField CourseOpeningDate
        {
            get
            {
                return ((DateTimeField)(Fields[aCourseOpeningDate]));
            }
        }

        /// <summary>
        /// Получить значение поля этап курса реабилитации 
        /// </summary>
        public ChoiceField RehabilitationPhase
        {
            get
            {
                // Compare the field's value against the _RehabilitationPhase constants, not
                // against other literal numbers.
                return ((ChoiceField)(Fields[chRehabilitationPhase]));
            }
        }

        /// <summary>
        /// Получить значение ссылку на объект из класса REHAB_REGISTRY
        /// </summary>
        public REHAB_REGISTRY RehabRegistry
        {
            get
            {
                // Back reference to the owning registry. REHAB_REGISTRY lists its courses in its
                // RehabCourses child list.
                return ((REHAB_REGISTRY)(Fields[pRehabRegistry].Value));
            }
            set
            {
                Fields[pRehabRegistry].Value = value;
            }
        }

        /// <summary>
        /// Получить значение ссылку на объект из класса LPU_MAIN
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get
            {
                // LpuMain and LpuMainTo are both LPU_MAIN but stored under separate keys. Setting
                // one never changes the other.
                return ((LPU_MAIN)(Fields[pLpuMain].Value));
            }
            set
            {
                Fields[pLpuMain].Value = value;
            }
        }

        /// <summary>
        /// Получить значение ссылку на объект из класса LPU_MAIN
        /// </summary>
        public LPU_MAIN LpuMainTo
        {
            get
            {
                return ((LPU_MAIN)(Fields[pLpuMainTo].Value));
            }
            set
            {
                Fields[pLpuMainTo].Value = value;
            }
        }

        /// <summary>
        /// Получить значение ссылку на объект из класса EVENT_REHABILITATION_CARD
        /// </summary>
        public EVENT_REHABILITATION_CARD EventRehabilitationCard
        {
            get
            {
                // Uses a name with the "l" prefix, yet it is read through Value like the other
                // references and returns the object itself.
                return ((EVENT_REHABILITATION_CARD)(Fields[lEventRehabilitationCard].Value));
            }
            set
            {
                Fields[lEventRehabilitationCard].Value = value;
            }
        }

        /// <summary>
        /// Получить ссылку на дочерний элемент REHAB_FILE
        /// </summary>
        public ChildList RehabFiles
        {
            get
            {
                // Returns the ChildList field itself rather than its Value. Callers work with the
                // list object directly.
                return ((ChildList)(Fields[cRehabFiles]));
            }
        }

        /// <summary>
        /// Метод получения экземпляра объекта из пула
        /// </summary>
        /// <param name="isNew">Создать экземпляр</param>
        /// <returns></returns>
        public static REHAB_COURSE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment selects the shared BaseObject pool. A given apartment is used
            // otherwise.
            if (apartment == null)
            {
                return ((REHAB_COURSE)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((REHAB_COURSE)(apartment.GetInstance(_Entity, isNew)));
            }
        }

        /// <summary>
        /// Primary-key lookup. The result for an unknown key depends on the pool.
        /// </summary>
        public static REHAB_COURSE GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return ((REHAB_COURSE)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((REHAB_COURSE)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
    }
}

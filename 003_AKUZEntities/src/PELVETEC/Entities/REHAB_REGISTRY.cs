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
    /// Регистр реабилитации
    /// </summary>
    [Serializable]
    public class REHAB_REGISTRY : AKUZDataObject
    {
        // Поле первичный ключ
        public const string aRehabRegistryID = "RehabRegistryID";
        // Дата снятия с учета
        public const string aDeregisterDate = "DeregisterDate";
        // Причина взятия на учет
        public const string aTakeReason = "TakeReason";
        // Дата взятия на учет
        public const string aRegisterDate = "RegisterDate";
        // Причина снятия с учета
        public const string aDeregisterReason = "DeregisterReason";
        // Статус
        public const string aStatus = "Status";
        // Пациент
        public const string pPatient = "Patient";
        // Пост взятия на учет
        public const string pRegisterPost = "RegisterPost";
        // Пост снятия с учета
        public const string pDeregisterPost = "DeregisterPost";
        // Коллекция КУРСОВ РЕАБИЛИТАЦИИ
        public const string cRehabCourses = "RehabCourses";
        // Файлы
        public const string cRehabFiles = "RehabFiles";
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Регистр реабилитации";
        /// <summary>
        /// Имя класса
        /// </summary>
        public const string _Entity = "AKUZ.REHAB_REGISTRY";

        #region Description

        /// <summary>
        /// The StepString wrappers mirror the name constants. Status has no typed accessor and is
        /// read through Fields[aStatus].
        /// </summary>
        public static readonly StepString siaRehabRegistryID = new StepString(aRehabRegistryID);

        /// <summary>
        /// RegisterDate and DeregisterDate are not compared in this class. A deregistration before
        /// the registration date is caught only if base validation does it.
        /// </summary>
        public static readonly StepString siaDeregisterDate = new StepString(aDeregisterDate);

        public static readonly StepString siaTakeReason = new StepString(aTakeReason);

        public static readonly StepString siaRegisterDate = new StepString(aRegisterDate);

        public static readonly StepString siaDeregisterReason = new StepString(aDeregisterReason);

        public static readonly StepString siaStatus = new StepString(aStatus);

        public static readonly StepString sipPatient = new StepString(pPatient);

        public static readonly StepString sipRegisterPost = new StepString(pRegisterPost);

        public static readonly StepString sipDeregisterPost = new StepString(pDeregisterPost);

        public static readonly StepString sicRehabCourses = new StepString(cRehabCourses);
        
        public static readonly StepString sicRehabFiles = new StepString(cRehabFiles);

        #endregion

        /// <summary>
        /// Конструктор без параметров
        /// </summary>
        public REHAB_REGISTRY()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструкторы
        /// </summary>
        /// <param name="DataName">Имя объекта</param>
        protected REHAB_REGISTRY(String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструкторы
        /// </summary>
        /// <param name="apartment">Квартира в пуле квартир</param>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected REHAB_REGISTRY(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Serialization constructor. It passes SerializationInfo to the base class.
        /// </summary>
        protected REHAB_REGISTRY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The GetInstance methods cast to REHAB_REGISTRY, so this override must create exactly
        /// this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new REHAB_REGISTRY(od, apartment, pkValue);
        }

        /// <summary>
        /// Keeps the DataName of the current instance for the new one.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new REHAB_REGISTRY(DataName);
        }

        /// <summary>
        /// Получить значение поля первичный ключ 
        /// </summary>
        public GuidField RehabRegistryID
        {
            get
            {
                return ((GuidField)(Fields[aRehabRegistryID]));
            }
        }

        /// <summary>
        /// Получить значение поля дата снятия с учета 
        /// </summary>
        public DateTimeField DeregisterDate
        {
            get
            {
                return ((DateTimeField)(Fields[aDeregisterDate]));
            }
        }

        /// <summary>
        /// Причина
        /// </summary>
        public StringField TakeReason
        {
            get
            {
                // Free text for the reason of registration. DeregisterReason below holds the
                // reason for removal.
                return ((StringField)(Fields[aTakeReason]));
            }
        }

        /// <summary>
        /// Получить значение поля дата взятия на учет 
        /// </summary>
        public DateTimeField RegisterDate
        {
            get
            {
                return ((DateTimeField)(Fields[aRegisterDate]));
            }
        }

        /// <summary>
        /// Получить значение поля причина снятия с учета 
        /// </summary>
        public StringField DeregisterReason
        {
            get
            {
                return ((StringField)(Fields[aDeregisterReason]));
            }
        }

        /// <summary>
        /// Ссылка на объект из класса PATIENT.
        /// </summary>
        public PATIENT Patient
        {
            get
            {
                return ((PATIENT)(Fields[pPatient].Value));
            }
            set
            {
                Fields[pPatient].Value = value;
            }
        }

        /// <summary>
        /// Ссылка на объект из класса POST.
        /// </summary>
        public POST RegisterPost
        {
            get
            {
                // RegisterPost and DeregisterPost are both POST but stored under separate keys, so
                // each can point to a different post.
                return ((POST)(Fields[pRegisterPost].Value));
            }
            set
            {
                Fields[pRegisterPost].Value = value;
            }
        }

        /// <summary>
        /// Ссылка на объект из класса POST.
        /// </summary>
        public POST DeregisterPost
        {
            get
            {
                return ((POST)(Fields[pDeregisterPost].Value));
            }
            set
            {
                Fields[pDeregisterPost].Value = value;
            }
        }

        /// <summary>
        /// Получить ссылку на дочерний элемент REHAB_COURSE
        /// </summary>
        public ChildList RehabCourses
        {
            get
            {
                // The course list of this registry. Each REHAB_COURSE points back through its
                // RehabRegistry property.
                return ((ChildList)(Fields[cRehabCourses]));
            }
        }

        /// <summary>
        /// Получить ссылку на дочерний элемент REHAB_FILE
        /// </summary>
        public ChildList RehabFiles
        {
            get
            {
                // REHAB_COURSE has a field with the same name. Each class reads its own Fields
                // collection, so the two lists are separate.
                return ((ChildList)(Fields[cRehabFiles]));
            }
        }

        /// <summary>
        /// Метод получения экземпляра объекта из пула
        /// </summary>
        /// <param name="isNew">Создать экземпляр</param>
        /// <returns></returns>
        public static REHAB_REGISTRY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment selects the shared BaseObject pool. A given apartment is used
            // otherwise.
            if (apartment == null)
            {
                return ((REHAB_REGISTRY)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((REHAB_REGISTRY)(apartment.GetInstance(_Entity, isNew)));
            }
        }

        /// <summary>
        /// Primary-key lookup. The result for an unknown key depends on the pool.
        /// </summary>
        public static REHAB_REGISTRY GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return ((REHAB_REGISTRY)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((REHAB_REGISTRY)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
    }
}

/*
 * Defines a stored entity whose data lives in the inherited Fields collection, addressed by the
 * string constants below. The typed properties read or write those fields by name. The static
 * GetInstance overloads obtain objects either through BaseObject's default pool or through a given
 * Apartment. The KernelGetObject overrides let the base class build instances of this exact type.
 * Initialize stamps the comment date before base initialization runs.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Коментарии к регистру реабилитации
    /// </summary>
    [Serializable]
    public class REHAB_REGISTRY_COMMENT : AKUZDataObject
    {
        // Поле первичный ключ
        public const string aRehabRegistryCommentsID = "RehabRegistryCommentsID";
        // Дата комментариия
        public const string aCommentDate = "CommentDate";
        // Текст комментария
        public const string aCommentText = "CommentText";
        // Ссылка на объект из класса REHAB_REGISTRY_COURSE
        public const string pRehabRegistryCourse = "RehabRegistryCourse";
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Коментарии к регистру реабилитации";
        /// <summary>
        /// Имя класса
        /// </summary>
        public const string _Entity = "AKUZ.REHAB_REGISTRY_COMMENT";

        #region Description

        /// <summary>
        /// Wraps the field name so it can serve as a key, for example when a validation error is
        /// attached to a field; it must hold the same string the accessors use.
        /// </summary>
        public static readonly StepString siaRehabRegistryCommentsID = new StepString(aRehabRegistryCommentsID);

        public static readonly StepString siaCommentDate = new StepString(aCommentDate);

        public static readonly StepString siaCommentText = new StepString(aCommentText);

        public static readonly StepString sipRehabRegistryCourse = new StepString(pRehabRegistryCourse);

        #endregion

        /// <summary>
        /// Конструктор без параметров
        /// </summary>
        public REHAB_REGISTRY_COMMENT()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструкторы
        /// </summary>
        /// <param name="DataName">Имя объекта</param>
        protected REHAB_REGISTRY_COMMENT(String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструкторы
        /// </summary>
        /// <param name="apartment">Квартира в пуле квартир</param>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected REHAB_REGISTRY_COMMENT(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization of this [Serializable] type goes through this constructor, which hands
        /// all state to the base.
        /// </summary>
        protected REHAB_REGISTRY_COMMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Lets the base class produce a new object of this type for a given descriptor, apartment
        /// and primary key, so the casts in GetInstance get this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new REHAB_REGISTRY_COMMENT(od, apartment, pkValue);
        }

        /// <summary>
        /// Passes the current DataName on, so the new object keeps the entity name this one was
        /// built with.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new REHAB_REGISTRY_COMMENT(DataName);
        }

        /// <summary>
        /// Получить значение поля первичный ключ
        /// </summary>
        public GuidField RehabRegistryCommentsID
        {
            get
            {
                // The cast assumes the field registered under this name is a GuidField; any other
                // field type throws InvalidCastException here.
                return ((GuidField)(Fields[aRehabRegistryCommentsID]));
            }
        }

        /// <summary>
        /// Получить значение поля дата записи комментария
        /// </summary>
        public DateTimeField CommentDate
        {
            get
            {
                return ((DateTimeField)(Fields[aCommentDate]));
            }
        }

        /// <summary>
        /// Получить значение поля текст комментария
        /// </summary>
        public StringField CommentText
        {
            get
            {
                return ((StringField)(Fields[aCommentText]));
            }
        }

        /// <summary>
        /// Unlike the accessors above, which return the field wrapper, this exposes the referenced
        /// object itself through the field's Value.
        /// </summary>
        public REHAB_REGISTRY_COURSE RehabRegistryCourse
        {
            get
            {
                return ((REHAB_REGISTRY_COURSE)(Fields[pRehabRegistryCourse].Value));
            }
            set
            {
                Fields[pRehabRegistryCourse].Value = value;
            }
        }

        /// <summary>
        /// Метод получения экземпляра объекта из пула
        /// </summary>
        /// <param name="isNew">Создать экземпляр</param>
        /// <returns></returns>
        public static REHAB_REGISTRY_COMMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment given, the object comes from BaseObject's shared GetInstance;
            // otherwise the supplied apartment creates or supplies it.
            if (apartment == null)
            {
                return ((REHAB_REGISTRY_COMMENT)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((REHAB_REGISTRY_COMMENT)(apartment.GetInstance(_Entity, isNew)));
            }
        }

        /// <summary>
        /// Same routing as above, but the object is looked up by primary key instead of chosen by
        /// the isNew flag.
        /// </summary>
        public static REHAB_REGISTRY_COMMENT GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return ((REHAB_REGISTRY_COMMENT)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((REHAB_REGISTRY_COMMENT)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        protected override void Initialize()
        {
            // The date is set before base.Initialize runs, so anything the base assigns to
            // CommentDate replaces it; DateTime.Now is local time, not UTC.
            CommentDate.Value = DateTime.Now;

            base.Initialize();
        }
    }
}

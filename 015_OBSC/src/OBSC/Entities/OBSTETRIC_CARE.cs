/*
 * Defines the obstetric care entity of the OBSC model: an identifier, a name and two choice
 * values. Each one is read from the inherited Fields collection by a string key and cast to its
 * field type. The framework creates instances through the KernelGetObject overrides. Callers fetch
 * them through the static GetInstance overloads, which go either to BaseObject or to a supplied
 * Apartment. The name constants, their StepString copies and the property getters all share the
 * same keys.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using PriteTra.DataAccess;

namespace OBSC.Entities
{
    #region Типы, использованные в схеме

    #region Перечисления

    #endregion

    #region Группы атрибутов

    #endregion

    #region Ограничения значений выбора

    #endregion
    #endregion

    /// <summary>
    /// Мероприяте
    ///
    /// 
    /// </summary>
    [Serializable]
    public class OBSTETRIC_CARE : OBSCDataObject
    {

        #region Имена атрибутов

        /// <summary>
        /// Field keys: each property below looks its field up in Fields by one of these strings.
        /// </summary>
        public const string aObstetricCareID = "ObstetricCareID";
        public const string aName = "Name";
        public const string chType = "Type";
        public const string chCareType = "CareType";

        #endregion

        #region Имена присоединений

        #endregion

        #region  Переменные

        /// <summary>
        /// _Entity is the entity name the public constructor gives the base, and each GetInstance
        /// call passes it on.
        /// </summary>
        public const string ObjectDescription = "Мероприяте";
        public const string _Entity = "OBSC.OBSTETRIC_CARE";

        #endregion

        #region Конструкторы

        public OBSTETRIC_CARE()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Takes the data name explicitly, and KernelGetObject() calls it with the current
        /// DataName.
        /// </summary>
        protected OBSTETRIC_CARE(string DataName)
            : base(DataName)
        {
        }

        protected OBSTETRIC_CARE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        #region Serialization

        /// <summary>
        /// Serialization constructor in the form .NET uses for custom deserialization; both
        /// arguments go straight to the base.
        /// </summary>
        protected OBSTETRIC_CARE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion // Serialization

        #endregion // Конструкторы

        #region Создание объектов
      

        /// <summary>
        /// Factory hook for the base class, so objects the framework builds from a description,
        /// apartment and key are of this concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new OBSTETRIC_CARE(od, apartment, pkValue);
        }

        /// <summary>
        /// Passes the current DataName on, so the new object gets this object's data name rather
        /// than _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new OBSTETRIC_CARE(DataName);
        }

        #endregion

        #region Поля и присоединения

        #region Имена полей, атрибутов, присоединений и групп атрибутов в теле класса


        /// <summary>
        /// StepString wrappers of the same key strings; the new modifier hides any inherited static
        /// member of the same name.
        /// </summary>
        public new static readonly StepString siaObstetricCareID = new StepString(aObstetricCareID);
        public new static readonly StepString siaName = new StepString(aName);
        public new static readonly StepString sichType = new StepString(chType);
        public new static readonly StepString sichCareType = new StepString(chCareType);

        #endregion

        /// <summary>
        /// The explicit cast throws InvalidCastException if the field stored under this key is of
        /// another type.
        /// </summary>
        public GuidField ObstetricCareID
        {
            get
            {
                return (GuidField)Fields[aObstetricCareID];
            }
        }

        public StringField Name
        {
            get
            {
                return (StringField)Fields[aName];
            }
        }

        public ChoiceField Type
        {
            get
            {
                return (ChoiceField)Fields[chType];
            }
        }

        public ChoiceField CareType
        {
            get
            {
                return (ChoiceField)Fields[chCareType];
            }
        }
        #region Типы выборов

        public static class _CareType
        {
            public const int _0 = 0; //Указана
            public const int _1 = 1; //Не указана

        }
        /// <summary>
        /// Integer values for the Type choice field, 0 through 5; _CareType above holds the two
        /// values for CareType.
        /// </summary>
        public static class _Type
        {
            public const int _0 = 0; // 1- обследование, 2- Диагностирование, 3- Контроль, 4- Лечение, 5- Регистрация
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;

        }
        #endregion

        #endregion // поля и присоединения

        #region Получение экземпляров класса

        /// <summary>
        /// With no apartment the request goes to the static BaseObject.GetInstance, and otherwise
        /// to that apartment. The result is cast, so an object of another type throws
        /// InvalidCastException. A bare call GetInstance() asks for a new object.
        /// </summary>
        new public static OBSTETRIC_CARE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (OBSTETRIC_CARE)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (OBSTETRIC_CARE)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Looks up by primary key; a bool argument binds to the overload above instead, so a key
        /// must not be passed as a bool.
        /// </summary>
        new public static OBSTETRIC_CARE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (OBSTETRIC_CARE)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (OBSTETRIC_CARE)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion

        #region Методы

        #endregion

    }

}

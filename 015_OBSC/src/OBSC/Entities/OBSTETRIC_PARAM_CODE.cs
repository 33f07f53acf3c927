/*
 * Defines the obstetric parameter code entity: an identifier, Code and DictionaryCode strings, and
 * a reference to an OBSTETRIC_PARAM held in a reference field. It has no validation,
 * required-attribute rules or defaults of its own. Its properties read fields by name from the
 * inherited Fields collection. Instances come from the KernelGetObject hooks, or from GetInstance
 * through BaseObject or a given Apartment.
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
    /// Код параметра родовспоможения
    /// Код параметра родовспоможения. Для каждого параметра родовспоможения может быть задано несколько кодов с типами из таблицы типов кодов параметров акушерского плана (код ИСЗ, код МЗ (для территории РК), код по классификатору, код документа-источника (например, Z3201))
    /// 
    /// 
    /// </summary>
    [Serializable]
    public class OBSTETRIC_PARAM_CODE : OBSCDataObject
    {

        #region Имена атрибутов

        /// <summary>
        /// Keys the property getters pass to Fields; the StepString fields below wrap the same
        /// strings.
        /// </summary>
        public const string aObstetricParamCodeID = "ObstetricParamCodeID";
        public const string aCode = "Code";
        public const string aDictionaryCode = "DictionaryCode";
        
        #endregion

        #region Имена присоединений

        /// <summary>
        /// Key of the reference field whose Value holds the linked OBSTETRIC_PARAM.
        /// </summary>
        public const string pObstetricParam = "ObstetricParam";
        #endregion

        #region  Переменные

        public const string ObjectDescription = "Код параметра родовспоможения";
        /// <summary>
        /// The public constructor gives this entity name to the base, and both GetInstance
        /// overloads use it.
        /// </summary>
        public const string _Entity = "OBSC.OBSTETRIC_PARAM_CODE";

        #endregion

        #region Конструкторы

        public OBSTETRIC_PARAM_CODE()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Lets the data name be set; KernelGetObject() passes the current DataName here.
        /// </summary>
        protected OBSTETRIC_PARAM_CODE(string DataName)
            : base(DataName)
        {
        }

        protected OBSTETRIC_PARAM_CODE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        #region Serialization

        /// <summary>
        /// Deserialization constructor in the form .NET serialization calls; it forwards both
        /// arguments to the base.
        /// </summary>
        protected OBSTETRIC_PARAM_CODE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion // Serialization

        #endregion // Конструкторы

        #region Создание объектов
      

        /// <summary>
        /// Factory hook that returns this concrete type when the framework builds an object from a
        /// description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new OBSTETRIC_PARAM_CODE(od, apartment, pkValue);
        }

        /// <summary>
        /// Passes the current DataName on, so the new object shares this object's data name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new OBSTETRIC_PARAM_CODE(DataName);
        }

        #endregion

        #region Поля и присоединения

        #region Имена полей, атрибутов, присоединений и групп атрибутов в теле класса


        /// <summary>
        /// new hides any inherited static member of the same name; the reference path
        /// sipObstetricParam has no such modifier.
        /// </summary>
        public new static readonly StepString siaObstetricParamCodeID = new StepString(aObstetricParamCodeID);
        public new static readonly StepString siaCode = new StepString(aCode);
        public new static readonly StepString siaDictionaryCode = new StepString(aDictionaryCode);
        public static readonly StepString sipObstetricParam = new StepString(pObstetricParam);
	
        #endregion
        #region Свойства

        #region Атрибуты

        public GuidField ObstetricParamCodeID
        {
            get
            {
                return (GuidField)Fields[aObstetricParamCodeID];
            }
        }

        /// <summary>
        /// Code and DictionaryCode are plain strings with no format check in this class.
        /// </summary>
        public StringField Code
        {
            get
            {
                return (StringField)Fields[aCode];
            }
        }

        public StringField DictionaryCode
        {
            get
            {
                return (StringField)Fields[aDictionaryCode];
            }
        }

        #endregion

        #region Присоединения

        /// <summary>
        /// Get casts the reference field's Value, so a null Value reads as null; set stores the
        /// given OBSTETRIC_PARAM into that field.
        /// </summary>
        public OBSTETRIC_PARAM ObstetricParam
        {
            get
            {
                return (OBSTETRIC_PARAM)Fields[pObstetricParam].Value;
            }
            set
            {
                Fields[pObstetricParam].Value = value;
            }
        }
        #endregion

        #endregion

        #region Множественные атрибуты

        #endregion
        
        #endregion

        #region Получение экземпляров класса

        /// <summary>
        /// Without an apartment the call goes to the static BaseObject.GetInstance, and otherwise
        /// to the apartment; the result is cast to this type.
        /// </summary>
        new public static OBSTETRIC_PARAM_CODE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (OBSTETRIC_PARAM_CODE)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (OBSTETRIC_PARAM_CODE)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Same routing for lookup by primary key; pass the key as an object, since a bool binds to
        /// the overload above.
        /// </summary>
        new public static OBSTETRIC_PARAM_CODE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (OBSTETRIC_PARAM_CODE)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (OBSTETRIC_PARAM_CODE)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion

        #region Методы

        #endregion

    }

}

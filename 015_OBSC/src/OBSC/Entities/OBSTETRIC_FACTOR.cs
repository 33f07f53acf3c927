/*
 * Defines the obstetric factor entity: an identifier, a determination condition, Russian and
 * English names, an actual condition, a group text and a reference to an OBSTETRIC_PROTOCOL.
 * Beyond the usual field accessors and factory hooks, it adds NameEn to the required attributes
 * reported by the base. During validation it rejects a NameEn that holds anything but Latin
 * letters. Both checks use the siaNameEn path, so the required flag and the error point at the
 * same field.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using PriteTra.DataAccess;
using System.Text.RegularExpressions;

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
    /// Фактор родовспоможения
    ///
    /// 
    /// </summary>
    [Serializable]
    public class OBSTETRIC_FACTOR : OBSCDataObject
    {

        #region Имена атрибутов

        /// <summary>
        /// Keys passed to Fields by the property getters; siaNameEn below wraps aNameEn for the
        /// required-attribute and validation checks.
        /// </summary>
        public const string aObstetricFactorID = "ObstetricFactorID";
        public const string aDeterminationCondition = "DeterminationCondition";
        public const string aNameRu = "NameRu";
        public const string aNameEn = "NameEn";
        public const string aActualCondition = "ActualCondition";
        public const string aGroup = "Group";
        
        #endregion

        #region Имена присоединений

        public const string pObstetricProtocol = "ObstetricProtocol";
        #endregion

        #region  Переменные

        /// <summary>
        /// The public constructor gives this entity name to the base, and both GetInstance
        /// overloads request it.
        /// </summary>
        public const string ObjectDescription = "Фактор родовспоможения";
        public const string _Entity = "OBSC.OBSTETRIC_FACTOR";

        #endregion

        #region Конструкторы

        public OBSTETRIC_FACTOR()
            : base(_Entity)
        {
        }

        protected OBSTETRIC_FACTOR(string DataName)
            : base(DataName)
        {
        }

        protected OBSTETRIC_FACTOR(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        #region Serialization

        /// <summary>
        /// Deserialization constructor in the form .NET serialization calls; both arguments go to
        /// the base.
        /// </summary>
        protected OBSTETRIC_FACTOR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion // Serialization

        #endregion // Конструкторы

        #region Создание объектов
      

        /// <summary>
        /// Factory hooks so framework-created objects are of this type; the parameterless one
        /// reuses the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new OBSTETRIC_FACTOR(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new OBSTETRIC_FACTOR(DataName);
        }

        #endregion

        #region Поля и присоединения

        #region Имена полей, атрибутов, присоединений и групп атрибутов в теле класса


        /// <summary>
        /// StepString forms of the keys; siaNameEn is the path used by GetRequiredAttributes and
        /// InternalValidate.
        /// </summary>
        public new static readonly StepString siaObstetricFactorID = new StepString(aObstetricFactorID);
        public new static readonly StepString siaDeterminationCondition = new StepString(aDeterminationCondition);
        public new static readonly StepString siaNameRu = new StepString(aNameRu);
        public new static readonly StepString siaNameEn = new StepString(aNameEn);
        public new static readonly StepString siaActualCondition = new StepString(aActualCondition);
        public new static readonly StepString siaGroup = new StepString(aGroup);
        public static readonly StepString sipObstetricProtocol = new StepString(pObstetricProtocol);
	
        #endregion
        #region Свойства

        #region Атрибуты

        public GuidField ObstetricFactorID
        {
            get
            {
                return (GuidField)Fields[aObstetricFactorID];
            }
        }

        public StringField DeterminationCondition
        {
            get
            {
                return (StringField)Fields[aDeterminationCondition];
            }
        }

        public StringField NameRu
        {
            get
            {
                return (StringField)Fields[aNameRu];
            }
        }

        public StringField NameEn
        {
            get
            {
                return (StringField)Fields[aNameEn];
            }
        }

        public StringField ActualCondition
        {
            get
            {
                return (StringField)Fields[aActualCondition];
            }
        }

        public StringField Group
        {
            get
            {
                return (StringField)Fields[aGroup];
            }
        }

        #endregion

        #region Присоединения

        /// <summary>
        /// Reads and writes the linked protocol through the reference field's Value; a null Value
        /// reads as null.
        /// </summary>
        public OBSTETRIC_PROTOCOL ObstetricProtocol
        {
            get
            {
                return (OBSTETRIC_PROTOCOL)Fields[pObstetricProtocol].Value;
            }
            set
            {
                Fields[pObstetricProtocol].Value = value;
            }
        }
        #endregion

        #endregion

        #region Множественные атрибуты

        #endregion
        
        #endregion

        #region Получение экземпляров класса

        /// <summary>
        /// Calls the static BaseObject.GetInstance when no apartment is passed and the apartment
        /// otherwise, then casts the result to OBSTETRIC_FACTOR.
        /// </summary>
        new public static OBSTETRIC_FACTOR GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (OBSTETRIC_FACTOR)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (OBSTETRIC_FACTOR)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Same routing for a lookup by primary key; a bool argument would bind to the overload
        /// above instead.
        /// </summary>
        new public static OBSTETRIC_FACTOR GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (OBSTETRIC_FACTOR)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (OBSTETRIC_FACTOR)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion

        #region Методы
        /// <summary>
        /// Starts from the base list and appends siaNameEn, so NameEn is required in every context
        /// in addition to whatever the base reports.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var list = base.GetRequiredAttributes(context);

            list.Add(siaNameEn);
            return list;
        }

        /// <summary>
        /// Keeps all base errors and may add one for NameEn.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var errors = base.InternalValidate(context);

            // Skips a null NameEn, then requires the whole value to be ASCII letters. "Weight"
            // passes, while "Weight 2" or a Cyrillic name fails because of the space, the digit or
            // the non-Latin letters. The * quantifier also lets an empty string through.
            if (!NameEn.IsNull && !Regex.IsMatch(NameEn.Value, @"^[a-zA-Z]*$")) errors[this, siaNameEn] = "Должно содержать только латинские буквы!";
           



            return errors;
        }
        #endregion

    }

}

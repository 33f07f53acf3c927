/*
 * Defines the obstetric protocol entity: an identifier, a name, a Type choice and three child
 * lists, named ObstetricFactors, ObstetricProtParamLinks and ObstetricEvents. OBSTETRIC_FACTOR and
 * OBSTETRIC_EVENT each carry an ObstetricProtocol reference, while this class only exposes the
 * child list fields by key. There are no defaults or validation rules here. Instances come from
 * the KernelGetObject hooks, or from GetInstance through BaseObject or a given Apartment.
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
    /// Акушерский план родовспоможения
    ///
    /// 
    /// </summary>
    [Serializable]
    public class OBSTETRIC_PROTOCOL : OBSCDataObject
    {

        #region Имена атрибутов

        /// <summary>
        /// Keys the property getters pass to Fields; the StepString fields below wrap the same
        /// strings.
        /// </summary>
        public const string aObstetricProtocolID = "ObstetricProtocolID";
        public const string aName = "Name";
        public const string chType = "Type";
        
        #endregion

        #region Имена присоединений

        /// <summary>
        /// Keys of child list fields, read through ChildList properties rather than typed value
        /// fields.
        /// </summary>
        public const string cObstetricFactors = "ObstetricFactors";
        public const string cObstetricProtParamLinks = "ObstetricProtParamLinks";
        public const string cObstetricEvents = "ObstetricEvents";
        #endregion

        #region  Переменные

        public const string ObjectDescription = "Акушерский план родовспоможения";
        /// <summary>
        /// The public constructor gives this entity name to the base, and both GetInstance
        /// overloads use it.
        /// </summary>
        public const string _Entity = "OBSC.OBSTETRIC_PROTOCOL";

        #endregion

        #region Конструкторы

        public OBSTETRIC_PROTOCOL()
            : base(_Entity)
        {
        }

        protected OBSTETRIC_PROTOCOL(string DataName)
            : base(DataName)
        {
        }

        protected OBSTETRIC_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        #region Serialization

        /// <summary>
        /// Deserialization constructor in the form .NET serialization calls; it forwards to the
        /// base.
        /// </summary>
        protected OBSTETRIC_PROTOCOL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion // Serialization

        #endregion // Конструкторы

        #region Создание объектов
      

        /// <summary>
        /// Factory hooks so framework-created objects are OBSTETRIC_PROTOCOL; the parameterless one
        /// passes on the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new OBSTETRIC_PROTOCOL(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new OBSTETRIC_PROTOCOL(DataName);
        }

        #endregion

        #region Поля и присоединения

        #region Имена полей, атрибутов, присоединений и групп атрибутов в теле класса


        /// <summary>
        /// new hides any inherited static member of the same name; the three child list paths have
        /// no such modifier.
        /// </summary>
        public new static readonly StepString siaObstetricProtocolID = new StepString(aObstetricProtocolID);
        public new static readonly StepString siaName = new StepString(aName);
        public new static readonly StepString sichType = new StepString(chType);
        public static readonly StepString sicObstetricFactors = new StepString(cObstetricFactors);
        public static readonly StepString sicObstetricProtParamLinks = new StepString(cObstetricProtParamLinks);
        public static readonly StepString sicObstetricEvents = new StepString(cObstetricEvents);
	
        #endregion
        #region Свойства

        #region Атрибуты

        public GuidField ObstetricProtocolID
        {
            get
            {
                return (GuidField)Fields[aObstetricProtocolID];
            }
        }

        public StringField Name
        {
            get
            {
                return (StringField)Fields[aName];
            }
        }

        /// <summary>
        /// (типы: для госпитализированных, для амбулаторных)
        /// </summary>
        public ChoiceField Type
        {
            // This class has no Initialize override, so Type gets no default here.
            get
            {
                return (ChoiceField)Fields[chType];
            }
        }

        /// <summary>
        /// Defines only the value 0 for Type.
        /// </summary>
        public static class _Type
        {
           
            public const int _0 = 0; //госпитализированных

        }
        #endregion

        #region Присоединения

        #region Присоединения из ссылок

        /// <summary>
        /// Each child list getter casts the field found under its key, and a field of another type
        /// raises InvalidCastException.
        /// </summary>
        public ChildList ObstetricFactors
        {
            get
            {
                return (ChildList)Fields[cObstetricFactors];
            }
        }

        public ChildList ObstetricProtParamLinks
        {
            get
            {
                return (ChildList)Fields[cObstetricProtParamLinks];
            }
        }

        public ChildList ObstetricEvents
        {
            get
            {
                return (ChildList)Fields[cObstetricEvents];
            }
        }

        #endregion

        #endregion

        #endregion

        #region Множественные атрибуты

        #endregion
        
        #endregion

        #region Получение экземпляров класса

        /// <summary>
        /// Uses the static BaseObject.GetInstance without an apartment and the apartment otherwise,
        /// casting the result to OBSTETRIC_PROTOCOL.
        /// </summary>
        new public static OBSTETRIC_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (OBSTETRIC_PROTOCOL)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (OBSTETRIC_PROTOCOL)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Same routing for lookup by primary key; a bool argument binds to the overload above
        /// instead.
        /// </summary>
        new public static OBSTETRIC_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (OBSTETRIC_PROTOCOL)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (OBSTETRIC_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion

        #region Методы
        #endregion

    }

}

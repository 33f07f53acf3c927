/*
 * Defines the dispensary-observation ticket entity as a TICKET subtype registered under
 * "AKUZ.DISPANSERISATION_TICKET". Construction, cloning and lookup all reduce to that entity name.
 * The public constructor hands the literal to TICKET, the KernelGetObject overrides produce
 * instances of this class, and each GetInstance overload asks either the shared BaseObject or a
 * caller-supplied Apartment for an object of that name.
 */
using System;
using System.Runtime.Serialization;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using OBSC.Entities;
using VMP.Entities;
using VCLib.SDProcessing;
using STOR.Entities;
using VCLib.Expressions;
using System.Data.SqlClient;

namespace AKUZ.Entities
{
    /// <summary>
    /// Код: Entity.AKUZ.DISPANSERISATION_TICKET, Талон диспансерного наблюдения. Cущность
    /// Содержит информацию о посещениях пациента, записанных для прохождения диспансеризации
    /// </summary>
    [Serializable()]
    public partial class DISPANSERISATION_TICKET : TICKET
    {
        /// <summary>
        /// _Entity feeds both GetInstance overloads, and the public constructor below spells the
        /// same text as a literal. Renaming one without the other makes lookups and new objects
        /// disagree on the entity name.
        /// </summary>
        public const string ObjectDescription = "Талон диспансерного наблюдения";
        /// <summary>
        /// Имя класса '{0}AKUZ{1}.{2}DISPANSERISATION_TICKET'
        /// </summary>
        public const string _Entity = "AKUZ.DISPANSERISATION_TICKET";
        #region Object constructors
        /// <summary>
        /// Инициализация нового экземпляра класса AKUZ.DISPANSERISATION_TICKET
        /// </summary>
        public DISPANSERISATION_TICKET() : 
                base("AKUZ.DISPANSERISATION_TICKET")
        {
        }


        /// <summary>
        /// Для создания наследника класса
        /// </summary>
        /// <param name="DataName">Имя данного</param>
        protected DISPANSERISATION_TICKET(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Для создания наследника класса (инициализация Guid по умолчанию)
        /// </summary>
        protected DISPANSERISATION_TICKET(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Этот конструктор используется при десериализации экземпляра класса.
        /// </summary>
        protected DISPANSERISATION_TICKET(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion // Object constructors


        /// <summary>
        /// Overridden so the returned object has the runtime type DISPANSERISATION_TICKET, bound to
        /// the supplied apartment and key.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DISPANSERISATION_TICKET(od, apartment, pkValue);

        }

        /// <summary>
        /// The parameterless variant carries over just DataName, so a derived class created through
        /// the protected string constructor keeps its own name.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new DISPANSERISATION_TICKET(this.DataName);
        }


        /// <summary>
        /// When apartment is null, creation or lookup goes through the static BaseObject registry,
        /// and otherwise through that apartment. In both cases the result is cast, which fails with
        /// InvalidCastException for a different runtime type.
        /// </summary>
        public static DISPANSERISATION_TICKET GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (DISPANSERISATION_TICKET)BaseObject.GetInstance(DISPANSERISATION_TICKET._Entity, isNew);
            }
            else
            {
                return (DISPANSERISATION_TICKET)apartment.GetInstance(DISPANSERISATION_TICKET._Entity, isNew);
            }
        }

        /// <summary>
        /// Same apartment choice as above, keyed by primaryKey. Passing a bool literal resolves to
        /// the isNew overload, not this one.
        /// </summary>
        public static DISPANSERISATION_TICKET GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (DISPANSERISATION_TICKET)BaseObject.GetInstance(DISPANSERISATION_TICKET._Entity, primaryKey);
            }
            else
            {
                return (DISPANSERISATION_TICKET)apartment.GetInstance(DISPANSERISATION_TICKET._Entity, primaryKey);
            }
          
        }


    }
}

/*
 * Defines the home-visit ticket entity as a subtype of TICKET, known to the framework by the name
 * "AKUZ.CALL_DOCTOR_TICKET". The constructors pass either that name or a description, apartment
 * and key straight to TICKET. The two KernelGetObject overrides make new objects of this class,
 * and the static GetInstance overloads fetch an instance by entity name from either the
 * process-wide BaseObject or a given Apartment.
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
    /// Код: Entity.AKUZ.CALL_DOCTOR_TICKET, Талон для записи актов ЕЦД. Cущность
    /// Бланк записи ЕЦД
    /// </summary>
    [Serializable()]
    public partial class CALL_DOCTOR_TICKET : TICKET
    {
        /// <summary>
        /// ObjectDescription is the display caption. _Entity is the lookup name used by both
        /// GetInstance overloads, while the public constructor repeats it as a literal, so the two
        /// strings must stay equal.
        /// </summary>
        public const string ObjectDescription = "Вызов на дом";
        /// <summary>
        /// Имя класса '{0}AKUZ{1}.{2}CALL_DOCTOR_TICKET'
        /// </summary>
        public const string _Entity = "AKUZ.CALL_DOCTOR_TICKET";
        #region Object constructors
        /// <summary>
        /// Инициализация нового экземпляра класса AKUZ.CALL_DOCTOR_TICKET
        /// </summary>
        public CALL_DOCTOR_TICKET() : 
                base("AKUZ.CALL_DOCTOR_TICKET")
        {
        }


        /// <summary>
        /// Для создания наследника класса
        /// </summary>
        /// <param name="DataName">Имя данного</param>
        protected CALL_DOCTOR_TICKET(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Для создания наследника класса (инициализация Guid по умолчанию)
        /// </summary>
        protected CALL_DOCTOR_TICKET(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Этот конструктор используется при десериализации экземпляра класса.
        /// </summary>
        protected CALL_DOCTOR_TICKET(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion // Object constructors


        /// <summary>
        /// Returns this concrete type built from the description, apartment and key, so objects
        /// created through the override are not plain TICKET instances.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CALL_DOCTOR_TICKET(od, apartment, pkValue);

        }

        /// <summary>
        /// Only DataName is passed to the new instance, and no field values are copied here.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CALL_DOCTOR_TICKET(this.DataName);
        }


        /// <summary>
        /// A null apartment sends the lookup to the static BaseObject, and any other value sends it
        /// to that apartment. The cast throws InvalidCastException if the name resolves to an
        /// object of another type.
        /// </summary>
        public static CALL_DOCTOR_TICKET GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CALL_DOCTOR_TICKET)BaseObject.GetInstance(CALL_DOCTOR_TICKET._Entity, isNew);
            }
            else
            {
                return (CALL_DOCTOR_TICKET)apartment.GetInstance(CALL_DOCTOR_TICKET._Entity, isNew);
            }
        }

        /// <summary>
        /// Branches the same way as the isNew overload but loads by primary key. A literal true or
        /// false binds to the other overload instead.
        /// </summary>
        public static CALL_DOCTOR_TICKET GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CALL_DOCTOR_TICKET)BaseObject.GetInstance(CALL_DOCTOR_TICKET._Entity, primaryKey);
            }
            else
            {
                return (CALL_DOCTOR_TICKET)apartment.GetInstance(CALL_DOCTOR_TICKET._Entity, primaryKey);
            }
          
        }


    }
}

/*
 * Defines the hazardous work factor entity as BASE_EXAMINATION_WORK_FACTOR under its own entity
 * name. It adds no fields, defaults or validation, so all data and behaviour come from the base.
 */
namespace AKUZ.Entities
{
    #region Структура класса KernelEST


    using System;
    using System.Runtime.Serialization;

    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Entities;
    using PriteTra.Expression;

    using VCLib.Expressions;
    using VCLib.Entities;
    using SELSARIA.Entities;
    using EHR.Entities;
    using FIAS.Entities;
    using AKUZ.Entities;
    using OBSC.Entities;

    using PriteTra;
    using VCLib.SDProcessing;

    #endregion

    [Serializable]
    public class EXAMINATION_FACTOR : BASE_EXAMINATION_WORK_FACTOR
    {
        #region Описания реквизитов, ссылок и коллекций в EST


        public const String ObjectDescription = "Опасный производственный фактор";
        public const String _Entity = "AKUZ.EXAMINATION_FACTOR";

        #endregion


        #region Конструкторы

        /// <summary>
        /// The public constructor passes this entity name to the base; the protected DataName
        /// overload lets callers supply a different one.
        /// </summary>
        public EXAMINATION_FACTOR() : base(_Entity) { }

        protected                   EXAMINATION_FACTOR( String DataName) : base(DataName) {}
        protected                   EXAMINATION_FACTOR( IObjectDescription od, Apartment apartment, Object pkValue ) : base(od, apartment, pkValue) {}
        protected                   EXAMINATION_FACTOR( SerializationInfo info, StreamingContext context ) : base( info, context ) {}

        /// <summary>
        /// Overriding both hooks keeps objects made through them typed as EXAMINATION_FACTOR rather
        /// than whatever the base would return.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, Object pkValue ) { return new EXAMINATION_FACTOR( od, apartment, pkValue ); }
        protected override BaseObject KernelGetObject()                              { return new EXAMINATION_FACTOR( DataName ); }



        #endregion
        #region Реквизиты



        #endregion
        #region Ссылки



        #endregion
        #region Коллекции

        #endregion

        /// <summary>
        /// Lookups go by entity name through the base class or the given apartment. The result is
        /// cast, so null passes through and a mismatched type throws InvalidCastException.
        /// </summary>
        public static EXAMINATION_FACTOR GetInstance( Boolean isNew = true, Apartment apartment = null )
        {
            return apartment == null ? ( EXAMINATION_FACTOR ) GetInstance( _Entity, isNew )
                                     : ( EXAMINATION_FACTOR ) apartment.GetInstance( _Entity, isNew );
        }

        public static EXAMINATION_FACTOR GetInstance( Object primaryKey, Apartment apartment = null )
        {
            return apartment == null ? ( EXAMINATION_FACTOR ) GetInstance( _Entity, primaryKey )
                                     : ( EXAMINATION_FACTOR ) apartment.GetInstance( _Entity, primaryKey );
        }
    }
}

/*
 * Defines the children's variant of the examination record: EXAMINATION_BASE with its own entity
 * name and nothing more, so it inherits the base fields, the Initialize defaults, the
 * required-attribute rules and the card-note validation.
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

    #endregion

    [Serializable]
    public class EXAMINATION_CHILD : EXAMINATION_BASE
    {
        #region Описания реквизитов, ссылок и коллекций в EST

        public const String ObjectDescription = "Медицинский осмотр детей";
        /// <summary>
        /// This constant hides the base _Entity, so code in this class and its GetInstance methods
        /// use the child entity name.
        /// </summary>
        public const String _Entity = "AKUZ.EXAMINATION_CHILD";

        #endregion


        #region Конструкторы

        /// <summary>
        /// The public constructor passes the child entity name to the base constructor chain.
        /// </summary>
        public EXAMINATION_CHILD() : base(_Entity) { }

        protected                   EXAMINATION_CHILD( String DataName) : base(DataName) {}
        protected                   EXAMINATION_CHILD( IObjectDescription od, Apartment apartment, Object pkValue ) : base(od, apartment, pkValue) {}
        protected                   EXAMINATION_CHILD( SerializationInfo info, StreamingContext context ) : base( info, context ) {}

        /// <summary>
        /// Overriding both hooks again keeps objects made through them typed as EXAMINATION_CHILD
        /// instead of EXAMINATION_BASE.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, Object pkValue ) { return new EXAMINATION_CHILD( od, apartment, pkValue ); }
        protected override BaseObject KernelGetObject()                              { return new EXAMINATION_CHILD( DataName ); }



        #endregion
        #region Реквизиты



        #endregion
        #region Ссылки



        #endregion
        #region Коллекции

        #endregion

        /// <summary>
        /// These static methods hide the base ones with the same signatures, so calls through
        /// EXAMINATION_CHILD look up this entity name and cast to this type. A mismatched object
        /// throws InvalidCastException, and null passes through.
        /// </summary>
        public static EXAMINATION_CHILD GetInstance( Boolean isNew = true, Apartment apartment = null )
        {
            return apartment == null ? ( EXAMINATION_CHILD ) GetInstance( _Entity, isNew )
                                     : ( EXAMINATION_CHILD ) apartment.GetInstance( _Entity, isNew );
        }

        public static EXAMINATION_CHILD GetInstance( Object primaryKey, Apartment apartment = null )
        {
            return apartment == null ? ( EXAMINATION_CHILD ) GetInstance( _Entity, primaryKey )
                                     : ( EXAMINATION_CHILD ) apartment.GetInstance( _Entity, primaryKey );
        }
    }
}

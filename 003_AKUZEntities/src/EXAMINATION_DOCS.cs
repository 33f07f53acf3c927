/*
 * Defines the reference list of documents used for examinations: an entity with a Guid identifier
 * and a Name, kept in the keyed Fields store, with matching StepString names for paths. It adds no
 * defaults or validation of its own. The static GetInstance pair and the KernelGetObject overrides
 * return objects typed as this class.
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
    public class EXAMINATION_DOCS : AKUZDataObject
    {
        #region Описания реквизитов, ссылок и коллекций в EST

        /// <summary>
        /// Keys for the Fields indexer; each must equal the StepString with the same text below.
        /// </summary>
        public const String aExaminationDocsID = @"ExaminationDocsID";
        public const String aName = @"Name";

        public const String ObjectDescription = "Справочник документов для медосмотров";
        public const String _Entity = "AKUZ.EXAMINATION_DOCS";

        #endregion


        #region Конструкторы

        /// <summary>
        /// The public constructor passes this entity name to the base; the protected overloads take
        /// a supplied name, a description with key, or serialized data.
        /// </summary>
        public EXAMINATION_DOCS() : base(_Entity) { }

        protected                   EXAMINATION_DOCS( String DataName) : base(DataName) {}
        protected                   EXAMINATION_DOCS( IObjectDescription od, Apartment apartment, Object pkValue ) : base(od, apartment, pkValue) {}
        protected                   EXAMINATION_DOCS( SerializationInfo info, StreamingContext context ) : base( info, context ) {}

        /// <summary>
        /// These return EXAMINATION_DOCS instances, so objects made through these hooks keep this
        /// type.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, Object pkValue ) { return new EXAMINATION_DOCS( od, apartment, pkValue ); }
        protected override BaseObject KernelGetObject()                              { return new EXAMINATION_DOCS( DataName ); }



        #endregion
        #region Реквизиты

        /// <summary>
        /// Properties return the field objects themselves; values are read and written through
        /// their Value.
        /// </summary>
        public GuidField              ExaminationDocsID       { get { return ( GuidField              ) this.Fields[aExaminationDocsID]; } }
        public StringField            Name                    { get { return ( StringField            ) this.Fields[aName]; } }

        #endregion
        #region Ссылки



        #endregion
        #region Коллекции

        #endregion

        /// <summary>
        /// Without an apartment the lookup goes through the base class by entity name, otherwise
        /// through the given apartment. The cast lets null through and throws InvalidCastException
        /// on an object of another type.
        /// </summary>
        public static EXAMINATION_DOCS GetInstance( Boolean isNew = true, Apartment apartment = null )
        {
            return apartment == null ? ( EXAMINATION_DOCS ) GetInstance( _Entity, isNew )
                                     : ( EXAMINATION_DOCS ) apartment.GetInstance( _Entity, isNew );
        }

        public static EXAMINATION_DOCS GetInstance( Object primaryKey, Apartment apartment = null )
        {
            return apartment == null ? ( EXAMINATION_DOCS ) GetInstance( _Entity, primaryKey )
                                     : ( EXAMINATION_DOCS ) apartment.GetInstance( _Entity, primaryKey );
        }
        #region Описания шагов в EXP

        public static readonly StepString   siaExaminationDocsID = new StepString(@"ExaminationDocsID");
        public static readonly StepString   siaName            = new StepString(@"Name"           );

        #endregion
    }
}

/*
 * Defines a serializable settings entity with one property, TableOfFeed, stored in the inherited
 * field collection under the key pTableOfFeed. Static GetInstance overloads return typed
 * instances, from a given apartment or otherwise through the base lookup, using the entity name
 * _Entity.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class EAT_TABLE_FEATURE : VCLib.Entities.BASE_FEATURE_SETTINGS
	{
        public const string pTableOfFeed = "TableOfFeed";
        public const string ObjectDescription = "Настройки столов питания";
        public const string _Entity = "AKUZ.EAT_TABLE_FEATURE";

        public EAT_TABLE_FEATURE()
            : base(_Entity)
        { }

        protected EAT_TABLE_FEATURE(string DataName)
            : base(DataName)
        { }

        protected EAT_TABLE_FEATURE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected EAT_TABLE_FEATURE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// The base calls these overrides to build new instances, so objects it creates stay
        /// EAT_TABLE_FEATURE rather than the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new EAT_TABLE_FEATURE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new EAT_TABLE_FEATURE(DataName);
        }
        #region Свойства бизнес-объекта
        public TABLE_OF_FEED TableOfFeed
        {
            // A null field value comes back as null, while a non-null value of another type makes
            // this cast throw.
            get { return (TABLE_OF_FEED)Fields[pTableOfFeed].Value; }
            set { Fields[pTableOfFeed].Value = value; }
        }

        #region получение объекта + операция (сервис + таск)
        public static EAT_TABLE_FEATURE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // The apartment argument only chooses which GetInstance serves the request; _Entity
            // and isNew pass through unchanged.
            return apartment == null ? (EAT_TABLE_FEATURE)GetInstance(_Entity, isNew) : (EAT_TABLE_FEATURE)apartment.GetInstance(_Entity, isNew);
        }

        public static EAT_TABLE_FEATURE GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (EAT_TABLE_FEATURE)GetInstance(_Entity, primaryKey) : (EAT_TABLE_FEATURE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #endregion
        #region строковые выражения проекции бизнес-объекта

        /// <summary>
        /// Built from pTableOfFeed, so it names the same field the property reads.
        /// </summary>
        public static readonly StepString sipTableOfFeed = new StepString(pTableOfFeed);

        #endregion

    }
}

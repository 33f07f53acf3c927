/*
 * Defines an entity for a stored document that is tied to a base route point, built on FILE. The
 * constructors pass their arguments to FILE, and the KernelGetObject overrides let the base layer
 * create new objects of this exact type. The BaseRoutePoint property reads and writes the field
 * named by pBaseRoutePoint. GetInstance creates or loads objects by the _Entity name, through an
 * apartment if one is given.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using VCLib.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class POINT_ADDED_DOCUMENT : FILE
    {
        /// <summary>
        /// The public constructor registers the object under the _Entity name.
        /// </summary>
        public POINT_ADDED_DOCUMENT() : base(_Entity) { }
        protected POINT_ADDED_DOCUMENT(string DataName) : base(DataName) { }
        protected POINT_ADDED_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected POINT_ADDED_DOCUMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new POINT_ADDED_DOCUMENT(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new POINT_ADDED_DOCUMENT(DataName);
        }
        #region Properties

        public BASE_ROUTE_POINT BaseRoutePoint
        {
            // The explicit cast throws InvalidCastException if the field holds an object that is
            // not a BASE_ROUTE_POINT.
            get { return (BASE_ROUTE_POINT)Fields[pBaseRoutePoint].Value; }
            set { Fields[pBaseRoutePoint].Value = value; }
        }
        #endregion Properties
        
        #region Common
        public const string pBaseRoutePoint = "BaseRoutePoint";

        public const string ObjectDescription = "Пользовательские документы точки";
        public const string _Entity = "AKUZ.POINT_ADDED_DOCUMENT";

        /// <summary>
        /// A null apartment routes the call to the global BaseObject.GetInstance, and any other
        /// apartment handles it itself.
        /// </summary>
        public static POINT_ADDED_DOCUMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (POINT_ADDED_DOCUMENT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (POINT_ADDED_DOCUMENT)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads by primary key with the same apartment routing as the overload above.
        /// </summary>
        public static POINT_ADDED_DOCUMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (POINT_ADDED_DOCUMENT)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (POINT_ADDED_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
        } 
        #endregion Common

        #region StepExpression
        /// <summary>
        /// Uses the same field name as pBaseRoutePoint, so a rename must change both.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipBaseRoutePoint = new PriteTra.Expression.StepString("BaseRoutePoint");
        #endregion StepExpression       
    }
}

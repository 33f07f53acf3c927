/*
 * Defines the route-record file entity, which extends the library's FILE entity with a RouteRecord
 * link that is read and written by field name. Static GetInstance methods create or load
 * instances, either through the global BaseObject factory or through a given apartment. The
 * KernelGetObject overrides let the base framework produce instances of this subclass.
 */
namespace AKUZ.Entities
{
	[System.Serializable]
    public class ROUTE_RECORD_FILE : VCLib.Entities.FILE
	{
		/// <summary>
		/// Field key shared by the RouteRecord property and sipRouteRecord, so both must change
		/// together.
		/// </summary>
		public const string	pRouteRecord = "RouteRecord";
		public const string ObjectDescription = "Файл направления";
        public const string _Entity = "AKUZ.ROUTE_RECORD_FILE";
		
		public ROUTE_RECORD_FILE()
            : base(_Entity)
		{}
        protected ROUTE_RECORD_FILE(string DataName)
            : base(DataName)
		{}
        protected ROUTE_RECORD_FILE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
		{}
        protected ROUTE_RECORD_FILE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// Passes the description, apartment and key straight through so base-created objects keep
        /// this derived type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new ROUTE_RECORD_FILE(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new ROUTE_RECORD_FILE(DataName);
        }
        public ROUTE_RECORD RouteRecord
        {
            // A stored value of another type throws InvalidCastException here.
            get { return (ROUTE_RECORD)Fields[pRouteRecord].Value; }
            set { Fields[pRouteRecord].Value = value; }
        }

        /// <summary>
        /// A null apartment sends creation through the global factory, and otherwise the given
        /// apartment creates the instance.
        /// </summary>
        public static ROUTE_RECORD_FILE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return  (ROUTE_RECORD_FILE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (ROUTE_RECORD_FILE)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// A bool argument binds to the overload above, so a boolean primary key cannot be passed
        /// here without a cast to object.
        /// </summary>
        public static ROUTE_RECORD_FILE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (ROUTE_RECORD_FILE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (ROUTE_RECORD_FILE)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// Expression step naming the RouteRecord field, for building queries against it.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipRouteRecord = new PriteTra.Expression.StepString(pRouteRecord);		
	}
	
}

/*
 * Defines a link record that pairs a route-template set with a division. Apart from its key it
 * carries no data of its own, only two parent references held in the Fields collection keyed by
 * name. The set's RouteTemplatesSetDivisions collection carries the matching name. The static
 * GetInstance methods create or load these records globally or within an apartment.
 */
namespace AKUZ.Entities {
		using Expression = PriteTra.Expression;
		using PriteTra.Common;
		using PriteTra.Common.Fields;

	[System.Serializable]		public class ROUTE_TEMPLATES_SET_DIVISION : AKUZDataObject {
		/// <summary>
		/// The GUID key is the only attribute; everything else in the record is a reference.
		/// </summary>
		public const string aRouteTemplatesSetDivisionID = @"RouteTemplatesSetDivisionID";
		
		
		
		public const string pRouteTemplatesSet = @"RouteTemplatesSet";
		public const string pDivision = @"Division";
		
		public const string ObjectDescription = @"Отделение набора шаблонов направлений на исследования";
		public const string _Entity = @"AKUZ.ROUTE_TEMPLATES_SET_DIVISION";
        
		public ROUTE_TEMPLATES_SET_DIVISION() : base("AKUZ.ROUTE_TEMPLATES_SET_DIVISION") { }

		protected ROUTE_TEMPLATES_SET_DIVISION(string DataName) : base(DataName) { }

		protected ROUTE_TEMPLATES_SET_DIVISION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected ROUTE_TEMPLATES_SET_DIVISION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) { }


		#region - Конструкторы готовых объектов -
		/// <summary>
		/// These factory overrides let the base class build this concrete type; the parameterless
		/// one keeps the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new ROUTE_TEMPLATES_SET_DIVISION(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() {
			return new ROUTE_TEMPLATES_SET_DIVISION(DataName);
		}
		#endregion
		
		#region - Поля -
		public GuidField RouteTemplatesSetDivisionID { get { return (GuidField)Fields[aRouteTemplatesSetDivisionID]; } }

		#endregion


		#region - Ссылки на родителей -
		/// <summary>
		/// Both references cast the stored Value on read, so null comes back as null and an object
		/// of another type throws InvalidCastException.
		/// </summary>
		public ROUTE_TEMPLATES_SET RouteTemplatesSet {
			get { return (ROUTE_TEMPLATES_SET)Fields[pRouteTemplatesSet].Value; }
			set { Fields[pRouteTemplatesSet].Value = value; }
		}
		public DIVISION Division {
			get { return (DIVISION)Fields[pDivision].Value; }
			set { Fields[pDivision].Value = value; }
		}
		#endregion
		
		#region - Дочерние коллекции -

		#endregion
        
		#region Static interface
		/// <summary>
		/// With no apartment this uses the global BaseObject.GetInstance; a non-null apartment
		/// scopes creation or lookup to that apartment instead.
		/// </summary>
		public static ROUTE_TEMPLATES_SET_DIVISION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			if (apartment == null)
				return (ROUTE_TEMPLATES_SET_DIVISION)BaseObject.GetInstance(_Entity, isNew);
			return (ROUTE_TEMPLATES_SET_DIVISION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is typed object, so a bool argument binds to the isNew overload above unless it
		/// is cast to object.
		/// </summary>
		public static ROUTE_TEMPLATES_SET_DIVISION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			if (apartment == null)
				return (ROUTE_TEMPLATES_SET_DIVISION)BaseObject.GetInstance(_Entity, primaryKey);
			return (ROUTE_TEMPLATES_SET_DIVISION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion		
		
		#region - Steps -
		/// <summary>
		/// These step names match the keys above, for use in expression paths.
		/// </summary>
		public static readonly Expression.StepString siaRouteTemplatesSetDivisionID = new Expression.StepString("RouteTemplatesSetDivisionID");
		public static readonly Expression.StepString sipRouteTemplatesSet = new Expression.StepString("RouteTemplatesSet");
		public static readonly Expression.StepString sipDivision = new Expression.StepString("Division");
		#endregion
	}
}

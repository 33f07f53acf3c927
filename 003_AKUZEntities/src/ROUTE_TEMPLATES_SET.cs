/*
 * Defines a named set of route templates tied to a facility and a post, stored like the other
 * entities through the Fields collection keyed by name. The set holds two child lists: one whose
 * name matches the ROUTE_TEMPLATE.RouteTemplatesSet back-reference, and one for division links.
 * The static GetInstance methods create or load sets globally or inside an apartment.
 */
namespace AKUZ.Entities {
		using Expression = PriteTra.Expression;
		using PriteTra.Common;
		using PriteTra.Common.Fields;
		using PriteTra.Common.Collections;

	[System.Serializable]		public class ROUTE_TEMPLATES_SET : AKUZDataObject {
		public const string aRouteTemplatesSetID = @"RouteTemplatesSetID";
		public const string aName = @"Name";
		
		
		public const string pLpuMain = @"LpuMain";
		public const string pPost = @"Post";
		/// <summary>
		/// The c-prefixed keys name child collections. The properties below cast the Fields entry
		/// itself to ChildList, rather than reading its Value as the parent references do.
		/// </summary>
		public const string cRouteTemplates = @"RouteTemplates";
		public const string cRouteTemplatesSetDivisions = @"RouteTemplatesSetDivisions";
		
		public const string ObjectDescription = @"Набор шаблонов направлений на исследования";
		public const string _Entity = @"AKUZ.ROUTE_TEMPLATES_SET";
        
		public ROUTE_TEMPLATES_SET() : base("AKUZ.ROUTE_TEMPLATES_SET") { }

		protected ROUTE_TEMPLATES_SET(string DataName) : base(DataName) { }

		protected ROUTE_TEMPLATES_SET(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected ROUTE_TEMPLATES_SET(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) { }


		#region - Конструкторы готовых объектов -
		/// <summary>
		/// These factory overrides let the base class build ROUTE_TEMPLATES_SET instances; the
		/// parameterless one keeps the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new ROUTE_TEMPLATES_SET(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() {
			return new ROUTE_TEMPLATES_SET(DataName);
		}
		#endregion
		
		#region - Поля -
		public GuidField RouteTemplatesSetID { get { return (GuidField)Fields[aRouteTemplatesSetID]; } }
		public StringField Name { get { return (StringField)Fields[aName]; } }
		#endregion


		#region - Ссылки на родителей -
		/// <summary>
		/// A read casts the stored Value, so null stays null and an object of a different type
		/// throws InvalidCastException.
		/// </summary>
		public LPU_MAIN LpuMain {
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
		public POST Post {
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		#endregion
		
		#region - Дочерние коллекции -
		public ChildList RouteTemplates { get { return (ChildList)Fields[cRouteTemplates]; } }
		public ChildList RouteTemplatesSetDivisions { get { return (ChildList)Fields[cRouteTemplatesSetDivisions]; } }
		#endregion
        
		#region Static interface
		/// <summary>
		/// Without an apartment the global BaseObject.GetInstance is used. Because isNew defaults
		/// to true, calling GetInstance() with no arguments binds here and asks for a new set.
		/// </summary>
		public static ROUTE_TEMPLATES_SET GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			if (apartment == null)
				return (ROUTE_TEMPLATES_SET)BaseObject.GetInstance(_Entity, isNew);
			return (ROUTE_TEMPLATES_SET)apartment.GetInstance(_Entity, isNew);
		}

		public static ROUTE_TEMPLATES_SET GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			if (apartment == null)
				return (ROUTE_TEMPLATES_SET)BaseObject.GetInstance(_Entity, primaryKey);
			return (ROUTE_TEMPLATES_SET)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion		
		
		#region - Steps -
		/// <summary>
		/// These step objects repeat the same names for expression paths, as
		/// ROUTE_TEMPLATE.GetRequiredAttributes does with its own steps.
		/// </summary>
		public static readonly Expression.StepString siaRouteTemplatesSetID = new Expression.StepString("RouteTemplatesSetID");
		public static readonly Expression.StepString siaName = new Expression.StepString("Name");
		public static readonly Expression.StepString sipLpuMain = new Expression.StepString("LpuMain");
		public static readonly Expression.StepString sipPost = new Expression.StepString("Post");
		public static readonly Expression.StepString sicRouteTemplates = new Expression.StepString("RouteTemplates");
		public static readonly Expression.StepString sicRouteTemplatesSetDivisions = new Expression.StepString("RouteTemplatesSetDivisions");
		#endregion
	}
}

/*
 * Defines an entry that attaches a medical service, together with its own template text, to a
 * route template. The ROUTE_TEMPLATE side exposes a RouteTemplateIncludes child list with the
 * matching name. Values live in the base class's Fields collection, keyed by name, and the typed
 * properties only cast and forward. The static GetInstance methods create or load entries globally
 * or inside an apartment.
 */
namespace AKUZ.Entities {
		using Expression = PriteTra.Expression;
		using PriteTra.Common;
		using PriteTra.Common.Fields;

	[System.Serializable]		public class ROUTE_TEMPLATE_INCLUDE : AKUZDataObject {
		public const string aRouteTemplateIncludeID = @"RouteTemplateIncludeID";
		/// <summary>
		/// This TemplateContext is a separate attribute from ROUTE_TEMPLATE.TemplateContext, and
		/// nothing in this class copies one into the other.
		/// </summary>
		public const string aTemplateContext = @"TemplateContext";
		
		
		public const string pMedicalService = @"MedicalService";
		public const string pRouteTemplate = @"RouteTemplate";
		
		public const string ObjectDescription = @"Вложенные исследования";
		public const string _Entity = @"AKUZ.ROUTE_TEMPLATE_INCLUDE";
        
		public ROUTE_TEMPLATE_INCLUDE() : base("AKUZ.ROUTE_TEMPLATE_INCLUDE") { }

		protected ROUTE_TEMPLATE_INCLUDE(string DataName) : base(DataName) { }

		protected ROUTE_TEMPLATE_INCLUDE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected ROUTE_TEMPLATE_INCLUDE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) { }


		#region - Конструкторы готовых объектов -
		/// <summary>
		/// These factory overrides let the base class build this concrete type; the parameterless
		/// one keeps the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new ROUTE_TEMPLATE_INCLUDE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() {
			return new ROUTE_TEMPLATE_INCLUDE(DataName);
		}
		#endregion
		
		#region - Поля -
		public GuidField RouteTemplateIncludeID { get { return (GuidField)Fields[aRouteTemplateIncludeID]; } }
		public StringField TemplateContext { get { return (StringField)Fields[aTemplateContext]; } }
		#endregion


		#region - Ссылки на родителей -
		/// <summary>
		/// Unlike ROUTE_TEMPLATE, this class adds no validation that limits MedicalService to
		/// RESEARCH or DENTIST_SERVICE. A null value passes straight through the getter.
		/// </summary>
		public MEDICAL_SERVICE MedicalService {
			get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
			set { Fields[pMedicalService].Value = value; }
		}
		public ROUTE_TEMPLATE RouteTemplate {
			get { return (ROUTE_TEMPLATE)Fields[pRouteTemplate].Value; }
			set { Fields[pRouteTemplate].Value = value; }
		}
		#endregion
		
		#region - Дочерние коллекции -

		#endregion
        
		#region Static interface
		/// <summary>
		/// No apartment means the global BaseObject.GetInstance; isNew defaults to true, so
		/// GetInstance() with no arguments asks for a new entry.
		/// </summary>
		public static ROUTE_TEMPLATE_INCLUDE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			if (apartment == null)
				return (ROUTE_TEMPLATE_INCLUDE)BaseObject.GetInstance(_Entity, isNew);
			return (ROUTE_TEMPLATE_INCLUDE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// This is the primary-key lookup. Because the argument is typed object, a bool key binds
		/// to the isNew overload unless it is cast to object.
		/// </summary>
		public static ROUTE_TEMPLATE_INCLUDE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			if (apartment == null)
				return (ROUTE_TEMPLATE_INCLUDE)BaseObject.GetInstance(_Entity, primaryKey);
			return (ROUTE_TEMPLATE_INCLUDE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion		
		
		#region - Steps -
		/// <summary>
		/// These steps repeat the keys for expression paths.
		/// </summary>
		public static readonly Expression.StepString siaRouteTemplateIncludeID = new Expression.StepString("RouteTemplateIncludeID");
		public static readonly Expression.StepString siaTemplateContext = new Expression.StepString("TemplateContext");
		public static readonly Expression.StepString sipMedicalService = new Expression.StepString("MedicalService");
		public static readonly Expression.StepString sipRouteTemplate = new Expression.StepString("RouteTemplate");
		#endregion
	}
}

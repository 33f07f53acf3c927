/*
 * Defines a stored route-template entity whose attributes, parent references and child list are
 * all read through the base class's Fields collection, which is keyed by name. The typed
 * properties only cast and forward to Fields. The static GetInstance methods create or load
 * objects either globally or inside a given apartment. The static steps repeat the same names in a
 * form that expression paths can use. Validation requires a medical service or a speciality,
 * limits which service kinds are accepted, and asks for an explicit exchange point when the
 * performer facility matches more than one exchange link. GetRequiredAttributes declares the paths
 * that this check reads, and Initialize gives new objects a default performer facility with
 * printing switched on.
 */
namespace AKUZ.Entities {
		using Expression = PriteTra.Expression;
		using PriteTra.Common;
		using PriteTra.Common.Fields;
		using PriteTra.Common.Collections;

	[System.Serializable]		public class ROUTE_TEMPLATE : AKUZDataObject {
		/// <summary>
		/// The a-prefixed constants are attribute names, the p-prefixed ones name parent references
		/// and the c-prefixed one names a child collection. Each is the key passed to Fields, so it
		/// must match the attribute name the Fields collection uses.
		/// </summary>
		public const string aRouteTemplateID = @"RouteTemplateID";
		public const string aName = @"Name";
		public const string aTemplateContext = @"TemplateContext";
		public const string aStudyPurpose = @"StudyPurpose";
		public const string aRequiresPrinting = @"RequiresPrinting";
		public const string aRequiresSending = @"RequiresSending";
		
		
		public const string pRouteTemplatesSet = @"RouteTemplatesSet";
		public const string pPerformerLpu = @"PerformerLpu";
		public const string pPointExchangeClinicaldocument = @"PointExchangeClinicaldocument";
		public const string pMedicalService = @"MedicalService";
		public const string pSpeciality = @"Speciality";
		public const string cRouteTemplateIncludes = @"RouteTemplateIncludes";
		
		public const string ObjectDescription = @"Шаблон направления на исследование";
		/// <summary>
		/// _Entity is the entity name that both GetInstance paths pass on, and it equals the name
		/// the public constructor hands to the base.
		/// </summary>
		public const string _Entity = @"AKUZ.ROUTE_TEMPLATE";
        
		public ROUTE_TEMPLATE() : base("AKUZ.ROUTE_TEMPLATE") { }

		protected ROUTE_TEMPLATE(string DataName) : base(DataName) { }

		protected ROUTE_TEMPLATE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor for this [Serializable] type; it only passes the
		/// SerializationInfo and context on to the base.
		/// </summary>
		protected ROUTE_TEMPLATE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) { }


		#region - Конструкторы готовых объектов -
		/// <summary>
		/// These factory overrides let the base class produce instances of this concrete type. The
		/// parameterless one reuses the current DataName, so the new object carries the same entity
		/// name.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new ROUTE_TEMPLATE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() {
			return new ROUTE_TEMPLATE(DataName);
		}
		#endregion
		
		#region - Поля -
		public GuidField RouteTemplateID { get { return (GuidField)Fields[aRouteTemplateID]; } }
		public StringField Name { get { return (StringField)Fields[aName]; } }
		public StringField TemplateContext { get { return (StringField)Fields[aTemplateContext]; } }
		public StringField StudyPurpose { get { return (StringField)Fields[aStudyPurpose]; } }
		public BoolField RequiresPrinting { get { return (BoolField)Fields[aRequiresPrinting]; } }
		public BoolField RequiresSending { get { return (BoolField)Fields[aRequiresSending]; } }
		#endregion


		#region - Ссылки на родителей -
		/// <summary>
		/// A parent reference stores the related object itself in the field's Value and casts it
		/// back on read. Null comes back as null, and a stored object of another type throws
		/// InvalidCastException on get.
		/// </summary>
		public ROUTE_TEMPLATES_SET RouteTemplatesSet {
			get { return (ROUTE_TEMPLATES_SET)Fields[pRouteTemplatesSet].Value; }
			set { Fields[pRouteTemplatesSet].Value = value; }
		}
		public LPU_MAIN PerformerLpu {
			get { return (LPU_MAIN)Fields[pPerformerLpu].Value; }
			set { Fields[pPerformerLpu].Value = value; }
		}
		public POINT_EXCHANGE_CLINICALDOCUMENT PointExchangeClinicaldocument {
			get { return (POINT_EXCHANGE_CLINICALDOCUMENT)Fields[pPointExchangeClinicaldocument].Value; }
			set { Fields[pPointExchangeClinicaldocument].Value = value; }
		}
		public MEDICAL_SERVICE MedicalService {
			get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
			set { Fields[pMedicalService].Value = value; }
		}
		public SPECIALITY Speciality {
			get { return (SPECIALITY)Fields[pSpeciality].Value; }
			set { Fields[pSpeciality].Value = value; }
		}
		#endregion
		
		#region - Дочерние коллекции -
		public ChildList RouteTemplateIncludes { get { return (ChildList)Fields[cRouteTemplateIncludes]; } }
		#endregion
        
		#region Static interface
		/// <summary>
		/// With no apartment the object comes from the global BaseObject.GetInstance, otherwise
		/// from the apartment. Any bool argument selects this overload, so a bool key must be typed
		/// as object to reach the primary-key overload.
		/// </summary>
		public static ROUTE_TEMPLATE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			if (apartment == null)
				return (ROUTE_TEMPLATE)BaseObject.GetInstance(_Entity, isNew);
			return (ROUTE_TEMPLATE)apartment.GetInstance(_Entity, isNew);
		}

		public static ROUTE_TEMPLATE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			if (apartment == null)
				return (ROUTE_TEMPLATE)BaseObject.GetInstance(_Entity, primaryKey);
			return (ROUTE_TEMPLATE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion		
		
		#region - Steps -
		/// <summary>
		/// These step objects repeat the attribute and reference names for building expression
		/// paths, as GetRequiredAttributes does below.
		/// </summary>
		public static readonly Expression.StepString siaRouteTemplateID = new Expression.StepString("RouteTemplateID");
		public static readonly Expression.StepString siaName = new Expression.StepString("Name");
		public static readonly Expression.StepString siaTemplateContext = new Expression.StepString("TemplateContext");
		public static readonly Expression.StepString siaStudyPurpose = new Expression.StepString("StudyPurpose");
		public static readonly Expression.StepString siaRequiresPrinting = new Expression.StepString("RequiresPrinting");
		public static readonly Expression.StepString siaRequiresSending = new Expression.StepString("RequiresSending");
		public static readonly Expression.StepString sipRouteTemplatesSet = new Expression.StepString("RouteTemplatesSet");
		public static readonly Expression.StepString sipPerformerLpu = new Expression.StepString("PerformerLpu");
		public static readonly Expression.StepString sipPointExchangeClinicaldocument = new Expression.StepString("PointExchangeClinicaldocument");
		public static readonly Expression.StepString sipMedicalService = new Expression.StepString("MedicalService");
		public static readonly Expression.StepString sipSpeciality = new Expression.StepString("Speciality");
		public static readonly Expression.StepString sicRouteTemplateIncludes = new Expression.StepString("RouteTemplateIncludes");
		#endregion
		#region - Validations -

	    /// <summary>
	    /// Starts from the base errors and adds messages indexed by this object and a step, so one
	    /// message can mark two fields at once.
	    /// </summary>
	    protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
          var res = base.InternalValidate(context);
          // Example: with no service and no speciality, both fields are marked. A speciality alone
          // passes this check. A service that is neither RESEARCH nor DENTIST_SERVICE is flagged
          // even when a speciality is also set.
          if (MedicalService == null && Speciality == null) {
            res[this, sipMedicalService] = "Укажите исследование или специальность";
            res[this, sipSpeciality] = "Укажите исследование или специальность";
          }
          else if (MedicalService != null && !(MedicalService is RESEARCH) && !(MedicalService is DENTIST_SERVICE)) {
            res[this, sipMedicalService] = "Укажите исследование или врачебный приём";
          }
          
          // Counts the links of the service whose exchange point belongs to the same facility as
          // PerformerLpu. The second match records the error and stops the loop, so zero or one
          // matching link leaves the field optional and two or more make it required. Equals is
          // the static object.Equals, so a null PerformerLpu matches a link whose facility is also
          // null.
          if (PointExchangeClinicaldocument == null && MedicalService != null) {
              //Тут прока, которая проверяет
              bool isFound = false;
              foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK link in MedicalService.MedicalServicePointExchangeLinks) {
                  if (Equals(link.PointExchangeClinicaldocument.LpuMain, PerformerLpu)) {
                      if (isFound) {
                          res[this, sipPointExchangeClinicaldocument] = "Обязательное поле";
                          break;
                      }
                      isFound = true;
                  }
              }
          }

          return res;
		}

        /// <summary>
        /// Only for validation contexts, this adds the paths InternalValidate reads: the chosen
        /// exchange point, the performer facility, and the facility of each linked exchange point.
        /// That last path runs through the service viewed as RESEARCH or as DENTIST_SERVICE, the
        /// two subtypes the validation accepts.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
            var res = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext) {
                res.Add(new PriteTra.Expression.PathsCollection {
                    sipPointExchangeClinicaldocument,
                    new PriteTra.Expression.Path(sipMedicalService, new PriteTra.Expression.StepAs("AKUZ.RESEARCH") ,MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain),
                    new PriteTra.Expression.Path(sipMedicalService, new PriteTra.Expression.StepAs("AKUZ.DENTIST_SERVICE") ,MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain),
                    sipPerformerLpu
                });
            }
            return res;
        }

	    /// <summary>
	    /// After base initialization, the performer facility defaults to what GetTheSame returns
	    /// for the locally configured facility, and RequiresPrinting is set to true.
	    /// RequiresSending is left as the base set it.
	    /// </summary>
	    protected override void Initialize() {
	        base.Initialize();
            PerformerLpu = VCLib.Extensions.BaseObject.BaseObjectExtensions.GetTheSame<LPU_MAIN>(LocalConfiguration.LpuMain);
	        RequiresPrinting.Value = true;
	    }

	    #endregion
	}
}

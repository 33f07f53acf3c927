/*
 * Maps one stored section record onto typed accessors over the inherited Fields table: a yes/no
 * treatment flag, a Guid identifier, a link to a CDA_SANATORIUM_TREATMENT_CERTIFICATE object and
 * two child lists. Objects come from the GetInstance factories, which ask either the global
 * BaseObject factory or a given apartment for the entity named by _Entity. The KernelGetObject
 * overrides let the base create further instances of this same class. New objects start with the
 * flag false. During validation both child lists are optional, but a list that holds items is
 * checked against the required paths gathered for its child entity type.
 */
using System;
using System.Timers;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Common;

namespace AKUZ.Entities
{
    /// <summary>
	/// Рекомендации
	/// </summary>
	[Serializable]
	public class CDA_SECTION_RECOTHER_SANATORIUM : AKUZDataObject
	{
		/// <summary>
		/// Passes the _Entity name to the base, the same name both GetInstance factories ask for.
		/// </summary>
		public CDA_SECTION_RECOTHER_SANATORIUM() : base(_Entity){}

		#region Overrides

		protected CDA_SECTION_RECOTHER_SANATORIUM(string DataName) : base(DataName) {}
		
		protected CDA_SECTION_RECOTHER_SANATORIUM (IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue){}
  
	
		/// <summary>
		/// Deserialization constructor; it only forwards to the base, so any field state is
		/// restored there.
		/// </summary>
		protected CDA_SECTION_RECOTHER_SANATORIUM(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}


		/// <summary>
		/// Both overrides return a new object of this exact type, so instances the base creates
		/// through them keep this class's accessors and validation.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_RECOTHER_SANATORIUM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_RECOTHER_SANATORIUM(this.DataName);
		}
		#endregion Overrides

		#region Attributes

		/// <summary>
		/// Path wrappers over the key constants below, used as the keys of required-attribute
		/// collections in GetRequiredAttributes. Because the keys are const, these static
		/// initializers can read them although they are declared later.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaRecommendTreatment = new PriteTra.Expression.StepString(aRecommendTreatment);
		public static readonly PriteTra.Expression.StepString siaCdaSectionRecotherSanatoriumID = new PriteTra.Expression.StepString(aCdaSectionRecotherSanatoriumID);
		public static readonly PriteTra.Expression.StepString sipCdaSanatoriumTreatmentCertificate = new PriteTra.Expression.StepString(pCdaSanatoriumTreatmentCertificate);
		public static readonly PriteTra.Expression.StepString sicCdaPreferedPlaceTreatments = new PriteTra.Expression.StepString(cCdaPreferedPlaceTreatments);
		public static readonly PriteTra.Expression.StepString sicCdaTreatmentSeasonLinks = new PriteTra.Expression.StepString(cCdaTreatmentSeasonLinks);
		
		/// <summary>
		/// Keys into the inherited Fields table; renaming one breaks the lookup in its property and
		/// the matching path above.
		/// </summary>
		public const string aRecommendTreatment = "RecommendTreatment";
		public const string aCdaSectionRecotherSanatoriumID = "CdaSectionRecotherSanatoriumID";
		public const string pCdaSanatoriumTreatmentCertificate = "CdaSanatoriumTreatmentCertificate";
		public const string cCdaPreferedPlaceTreatments = "CdaPreferedPlaceTreatments";
		public const string cCdaTreatmentSeasonLinks = "CdaTreatmentSeasonLinks";

		/// <summary>
		/// Each accessor looks the field up by key on every call and casts it, so a field of
		/// another type under that key throws InvalidCastException.
		/// </summary>
		public PriteTra.Common.Fields.BoolField RecommendTreatment{ get { return (PriteTra.Common.Fields.BoolField)Fields[aRecommendTreatment]; } }
		public PriteTra.Common.Fields.GuidField CdaSectionRecotherSanatoriumID{ get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionRecotherSanatoriumID]; } }
		/// <summary>
		/// The linked certificate is stored as the field's Value; the getter returns null when
		/// nothing is linked.
		/// </summary>
		public AKUZ.Entities.CDA_SANATORIUM_TREATMENT_CERTIFICATE CdaSanatoriumTreatmentCertificate 
		 { 
			get { return (AKUZ.Entities.CDA_SANATORIUM_TREATMENT_CERTIFICATE)Fields[pCdaSanatoriumTreatmentCertificate].Value;}
			set {  Fields[pCdaSanatoriumTreatmentCertificate].Value = value;}
		  }
		public PriteTra.Common.Collections.ChildList CdaPreferedPlaceTreatments{ get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaPreferedPlaceTreatments]; } }
		public PriteTra.Common.Collections.ChildList CdaTreatmentSeasonLinks{ get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaTreatmentSeasonLinks]; } }

		#endregion Attributes

		#region Object description

		public const string ObjectDescription = "Рекомендации";
		/// <summary>
		/// Entity name used by the public constructor and by both factories.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_RECOTHER_SANATORIUM";
		
	  #endregion Object description

		#region Object Getters (for internal using only)
		/// <summary>
		/// Получение нового либо существующего объекта.
		/// </summary>
		/// <param name="isNew">
		/// true - новый объект, false - существующий.
		/// Если false, то происходит обращение к серверу для получения необходимой информации об объекте.
		/// При обращении к серверу возможно возникновение исключительной ситуации.
		/// </param>
		/// <returns>Создаваемый объект</returns>
		public static CDA_SECTION_RECOTHER_SANATORIUM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the global BaseObject factory is used, otherwise the apartment's
			// own; the result is cast, which throws if the factory returns another type.
			if (apartment == null)
			{
				return (CDA_SECTION_RECOTHER_SANATORIUM)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_SECTION_RECOTHER_SANATORIUM)apartment.GetInstance(_Entity, isNew);
			}	
		}
		
		/// <summary>
		/// Метода получения объекта по его первичному ключу. 
		/// Первичый ключ задается через конструктор создаваемого объекта.
		/// При вызове этого метода происходит обращение к серверу для получения
		/// информации об объекте. При обращении к серверу возможно возникновение
		/// исключительной ситуации.
		/// </summary>
		/// <returns>Создаваемый объект</returns>
		public static CDA_SECTION_RECOTHER_SANATORIUM GetInstance(object primaryKey,PriteTra.Common.Apartment apartment = null)
		{
			// Same routing as the isNew overload, but the object is requested by its primary key.
			if (apartment == null)
			{
				return (CDA_SECTION_RECOTHER_SANATORIUM)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_SECTION_RECOTHER_SANATORIUM)apartment.GetInstance(_Entity, primaryKey);
			}	
		}
		#endregion Object Getters

		#region Object implementation

        protected override void Initialize ()
        {
            // New objects start with the flag false; it is written before the base initialization
            // runs.
            RecommendTreatment.Value = false;
            base.Initialize();
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {	 
	       PriteTra.Expression.PathsCollection attributes = base.GetRequiredAttributes(context);
		   // Child paths are added only for validation contexts; any other context gets the base
		   // set unchanged.
		   if(context is PriteTra.ValidationContext)
		   {
			// The string names the child entity whose required attributes are nested under this
			// collection path, so it has to match that child's entity name.
			attributes.GetCollection(sicCdaPreferedPlaceTreatments).Add(GetRequiredAttributes("AKUZ.CDA_PREFERED_PLACE_TREATMENT", context));
			attributes.GetCollection(sicCdaTreatmentSeasonLinks).Add(GetRequiredAttributes("AKUZ.CDA_TREATMENT_SEASON_LINK", context));
		   }
		   return attributes;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			
	        // An empty list is allowed and adds no error; only a non-empty list is validated
	        // through its collection path, writing into the same errors collection as the base.
	        if (this.CdaPreferedPlaceTreatments.Count > 0) 
	        {
				this.Validate(context, sicCdaPreferedPlaceTreatments, errors);
			}
			if (this.CdaTreatmentSeasonLinks.Count > 0) 
	        {
				this.Validate(context, sicCdaTreatmentSeasonLinks, errors);
			}
			
			return errors;
		}
		#endregion Object implementation
	}
}

/*
 * Maps a section record onto typed accessors: a Guid identifier, a link to a
 * CDA_REF_MEDICAL_SERVICES object and a list of CDA_REF_MEDICAL_SERVICE children, each read by key
 * from the inherited Fields table. Objects are obtained through the GetInstance factories,
 * globally or within an apartment, and the KernelGetObject overrides keep base-created instances
 * of this class. For validation, GetRequiredAttributes nests the child entity's required paths
 * under the list's path. InternalValidate then requires at least one child and otherwise validates
 * the list through that path.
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
	/// Направление на оказание медицинских услуг
	/// </summary>
	[Serializable]
	public class CDA_SECTION_REF_MEDICAL_SERVICES : AKUZDataObject
	{
		public CDA_SECTION_REF_MEDICAL_SERVICES() : base(_Entity){}

		#region Overrides

		protected CDA_SECTION_REF_MEDICAL_SERVICES(string DataName) : base(DataName) {}
		
		protected CDA_SECTION_REF_MEDICAL_SERVICES (IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue){}
  
	
		protected CDA_SECTION_REF_MEDICAL_SERVICES(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}


		/// <summary>
		/// Both overrides return this exact type, so objects the base builds through them keep the
		/// service-count rule below.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_REF_MEDICAL_SERVICES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_REF_MEDICAL_SERVICES(this.DataName);
		}
		#endregion Overrides

		#region Attributes

		/// <summary>
		/// Path wrappers over the key constants below; sicCdaRefMedicalService keys both the nested
		/// required paths and the zero-count error.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaSectionRefMedicalServicesID = new PriteTra.Expression.StepString(aCdaSectionRefMedicalServicesID);
		public static readonly PriteTra.Expression.StepString sipCdaRefMedicalServices = new PriteTra.Expression.StepString(pCdaRefMedicalServices);
		public static readonly PriteTra.Expression.StepString sicCdaRefMedicalService = new PriteTra.Expression.StepString(cCdaRefMedicalService);
		
		/// <summary>
		/// Keys into the inherited Fields table; a changed spelling breaks the matching property
		/// and path.
		/// </summary>
		public const string aCdaSectionRefMedicalServicesID = "CdaSectionRefMedicalServicesID";
		public const string pCdaRefMedicalServices = "CdaRefMedicalServices";
		public const string cCdaRefMedicalService = "CdaRefMedicalService";

		public PriteTra.Common.Fields.GuidField CdaSectionRefMedicalServicesID{ get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionRefMedicalServicesID]; } }
		/// <summary>
		/// The linked object is the field's Value; a section with no link returns null here.
		/// </summary>
		public AKUZ.Entities.CDA_REF_MEDICAL_SERVICES CdaRefMedicalServices 
		 { 
			get { return (AKUZ.Entities.CDA_REF_MEDICAL_SERVICES)Fields[pCdaRefMedicalServices].Value;}
			set {  Fields[pCdaRefMedicalServices].Value = value;}
		  }
		public PriteTra.Common.Collections.ChildList CdaRefMedicalService{ get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaRefMedicalService]; } }

		#endregion Attributes

		#region Object description

		public const string ObjectDescription = "Направление на оказание медицинских услуг";
		public const string _Entity = "AKUZ.CDA_SECTION_REF_MEDICAL_SERVICES";
		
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
		public static CDA_SECTION_REF_MEDICAL_SERVICES GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment the global BaseObject factory is asked, otherwise the
			// apartment; the cast throws if the factory yields another type.
			if (apartment == null)
			{
				return (CDA_SECTION_REF_MEDICAL_SERVICES)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_SECTION_REF_MEDICAL_SERVICES)apartment.GetInstance(_Entity, isNew);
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
		public static CDA_SECTION_REF_MEDICAL_SERVICES GetInstance(object primaryKey,PriteTra.Common.Apartment apartment = null)
		{
			// Same routing as the isNew overload, but the object is requested by primary key.
			if (apartment == null)
			{
				return (CDA_SECTION_REF_MEDICAL_SERVICES)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_SECTION_REF_MEDICAL_SERVICES)apartment.GetInstance(_Entity, primaryKey);
			}	
		}
		#endregion Object Getters

		#region Object implementation

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {	 
	       PriteTra.Expression.PathsCollection attributes = base.GetRequiredAttributes(context);
		   // Child required paths are added only when the context is a validation context.
		   if(context is PriteTra.ValidationContext)
		   {
			// This entity name must match the child type held in the list, or the nested required
			// paths would belong to a different entity.
			attributes.GetCollection(sicCdaRefMedicalService).Add(GetRequiredAttributes("AKUZ.CDA_REF_MEDICAL_SERVICE", context));
		   }
		   return attributes;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			
		 // An empty list is one error on the list path and no child validation. Any count of one
		 // or more skips that error and validates the list into the same errors collection, so the
		 // two outcomes never both happen.
		 if (this.CdaRefMedicalService.Count == 0)
		 {
			errors[this, sicCdaRefMedicalService] = "Количество услуг должно быть больше нуля";
		 }
		 else {
		   this.Validate(context, sicCdaRefMedicalService, errors);
		 }
			
			return errors;
		}
		#endregion Object implementation
	}
}

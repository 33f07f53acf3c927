/*
 * Maps a section record onto typed accessors: a Guid identifier, a link to a CDA_DISPANSERISATION
 * object and a list of child objects, each read by key from the inherited Fields table. Instances
 * come from the GetInstance factories, either globally or inside a given apartment, and the
 * KernelGetObject overrides keep objects the base creates of this class. Validation demands at
 * least one child. An empty list yields one error on the collection path, while a non-empty list
 * is validated against the child entity's required paths, which GetRequiredAttributes adds.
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
	/// Выданные направления
	/// </summary>
	[Serializable]
	public class CDA_SECTION_REFERRAL : AKUZDataObject
	{
		public CDA_SECTION_REFERRAL() : base(_Entity){}

		#region Overrides

		protected CDA_SECTION_REFERRAL(string DataName) : base(DataName) {}
		
		protected CDA_SECTION_REFERRAL (IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue){}
  
	
		protected CDA_SECTION_REFERRAL(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}


		/// <summary>
		/// Both overrides build this exact type, so objects the base creates through them keep this
		/// class's validation.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_REFERRAL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_REFERRAL(this.DataName);
		}
		#endregion Overrides

		#region Attributes

		/// <summary>
		/// Path wrappers over the key constants below; sicCdaReferralIssueds is both the
		/// required-attribute collection key and the key of the empty-list error.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaSectionReferralID = new PriteTra.Expression.StepString(aCdaSectionReferralID);
		public static readonly PriteTra.Expression.StepString sipCdaDispanserisation = new PriteTra.Expression.StepString(pCdaDispanserisation);
		public static readonly PriteTra.Expression.StepString sicCdaReferralIssueds = new PriteTra.Expression.StepString(cCdaReferralIssueds);
		
		/// <summary>
		/// Keys into the inherited Fields table; each property and path above depends on its exact
		/// spelling.
		/// </summary>
		public const string aCdaSectionReferralID = "CdaSectionReferralID";
		public const string pCdaDispanserisation = "CdaDispanserisation";
		public const string cCdaReferralIssueds = "CdaReferralIssueds";

		public PriteTra.Common.Fields.GuidField CdaSectionReferralID{ get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionReferralID]; } }
		/// <summary>
		/// The linked object lives in the field's Value; the getter returns null when nothing is
		/// linked.
		/// </summary>
		public AKUZ.Entities.CDA_DISPANSERISATION CdaDispanserisation 
		 { 
			get { return (AKUZ.Entities.CDA_DISPANSERISATION)Fields[pCdaDispanserisation].Value;}
			set {  Fields[pCdaDispanserisation].Value = value;}
		  }
		public PriteTra.Common.Collections.ChildList CdaReferralIssueds{ get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaReferralIssueds]; } }

		#endregion Attributes

		#region Object description

		public const string ObjectDescription = "Выданные направления";
		public const string _Entity = "AKUZ.CDA_SECTION_REFERRAL";
		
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
		public static CDA_SECTION_REFERRAL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment sends the request to the global BaseObject factory, otherwise to
			// that apartment; the cast throws if another type comes back.
			if (apartment == null)
			{
				return (CDA_SECTION_REFERRAL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_SECTION_REFERRAL)apartment.GetInstance(_Entity, isNew);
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
		public static CDA_SECTION_REFERRAL GetInstance(object primaryKey,PriteTra.Common.Apartment apartment = null)
		{
			// Same routing as the isNew overload, keyed by primary key instead.
			if (apartment == null)
			{
				return (CDA_SECTION_REFERRAL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_SECTION_REFERRAL)apartment.GetInstance(_Entity, primaryKey);
			}	
		}
		#endregion Object Getters

		#region Object implementation

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {	 
	       PriteTra.Expression.PathsCollection attributes = base.GetRequiredAttributes(context);
		   // Only validation contexts get the child paths; other contexts see the base result
		   // unchanged.
		   if(context is PriteTra.ValidationContext)
		   {
			// The entity name selects whose required attributes are nested under the child
			// collection path, so it must match the child type's entity name.
			attributes.GetCollection(sicCdaReferralIssueds).Add(GetRequiredAttributes("AKUZ.CDA_REFERRAL_ISSUED", context));
		   }
		   return attributes;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			
		 // With zero children the error is recorded and child validation is skipped. With one or
		 // more, the list is validated through its path into the same errors collection, so a
		 // section holding two children gets no count error.
		 if (this.CdaReferralIssueds.Count == 0)
		 {
			errors[this, sicCdaReferralIssueds] = "Секция обязана содержать хотя бы один документ о выданных направлениях";
		 }
		 else {
		   this.Validate(context, sicCdaReferralIssueds, errors);
		 }
			
			return errors;
		}
		#endregion Object implementation
	}
}

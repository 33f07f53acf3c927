/*
 * Holds the identity document details for an MSE_REFERRAL_v2_IDENTITY: series, number, issuing
 * organisation, issue date, and two choice fields for the owner type and the identity card type.
 * All are read from the inherited Fields collection by the constant keys and cast to their field
 * types. The class is partial; the nested _IdentityCardTypeId class names the selectable values of
 * IdentityCardTypeId as integer constants. GetInstance creates or loads objects by the _Entity
 * name, through an Apartment when one is given. The StepString fields carry the same keys into
 * expressions.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;
	
	[Serializable]
	public partial class MSE_REFERRAL_v2_DOCUMENT : AKUZDataObject
	{
		public const string aMseReferralV2DocumentID = @"MseReferralV2DocumentID";
		public const string aSeries = @"Series";
		public const string aNumber = @"Number";
		public const string aIssueOrgName = @"IssueOrgName";
		public const string aIssueDate = @"IssueDate";
		/// <summary>
		/// These two keys name ChoiceFields rather than plain fields; their getters cast to
		/// ChoiceField, and their StepStrings are the sich ones.
		/// </summary>
		public const string chDocumentOwnerType = @"DocumentOwnerType";
		public const string chIdentityCardTypeId = @"IdentityCardTypeId";
		
		public const string pMseReferralV2Identity = @"MseReferralV2Identity";
		
		public const string ObjectDescription = @"Направление на МСЭ (версия 2). Сведения об удостоверяющем документе (Устаревшая сущность)";
		public const string _Entity = @"AKUZ.MSE_REFERRAL_v2_DOCUMENT";
		
		
		#region Constructors/destructor
		
		public MSE_REFERRAL_v2_DOCUMENT() : 
				base(@"AKUZ.MSE_REFERRAL_v2_DOCUMENT")
		{
		}
		
		protected MSE_REFERRAL_v2_DOCUMENT(string DataName) : 
				base(DataName)
		{
		}
		
        protected MSE_REFERRAL_v2_DOCUMENT(IObjectDescription od, Apartment apartment, Object pkValue) 
                : base(od, apartment, pkValue) 
        {
        }
		
		#region Serialization
		
        /// <summary>
        /// Конструктор для создания объекта из потока для сериализации
        /// </summary>
        protected MSE_REFERRAL_v2_DOCUMENT(SerializationInfo info, StreamingContext context) : 
                base(info, context)
		{
		}
		
		#endregion
		#endregion
		#region CLASSES INITIALIZER
		
		
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new MSE_REFERRAL_v2_DOCUMENT(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new MSE_REFERRAL_v2_DOCUMENT(DataName);
		}
		#endregion // CLASSES INITIALIZER
		
		#region PROPERTIES
		
		
		public PriteTra.Common.Fields.GuidField MseReferralV2DocumentID
		{
			get
			{
				return ((PriteTra.Common.Fields.GuidField)(this.Fields[aMseReferralV2DocumentID]));
			}
		}
		
		
		/// <summary>
		/// Series and Number are separate strings, so the two are never joined or split by these
		/// getters.
		/// </summary>
		public PriteTra.Common.Fields.StringField Series
		{
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aSeries]));
			}
		}
		
		
		public PriteTra.Common.Fields.StringField Number
		{
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aNumber]));
			}
		}
		
		
		public PriteTra.Common.Fields.StringField IssueOrgName
		{
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aIssueOrgName]));
			}
		}
		
		
		public PriteTra.Common.Fields.DateTimeField IssueDate
		{
			get
			{
				return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aIssueDate]));
			}
		}
		
		
		public PriteTra.Common.Fields.ChoiceField DocumentOwnerType
		{
			get
			{
				// No constants class for DocumentOwnerType appears alongside this one, so its
				// values are not named in this class.
				return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chDocumentOwnerType]));
			}
		}
		
		
		public PriteTra.Common.Fields.ChoiceField IdentityCardTypeId
		{
			get
			{
				// Its values are named in _IdentityCardTypeId, where each constant ends in its own
				// value, for example _10 == 10. Those constants run from 1 to 24, but 9 and 21 are
				// absent.
				return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chIdentityCardTypeId]));
			}
		}
		
		
		public MSE_REFERRAL_v2_IDENTITY MseReferralV2Identity
		{
			get
			{
				// The cast returns null for an unset link and throws InvalidCastException for a
				// value of another type.
				return ((MSE_REFERRAL_v2_IDENTITY)(this.Fields[pMseReferralV2Identity].Value));
			}
			set
			{
				this.Fields[pMseReferralV2Identity].Value = value;
			}
		}
		
		// Получение экземпляра объекта

		public static MSE_REFERRAL_v2_DOCUMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// A null apartment routes creation to the static BaseObject factory; any other
			// apartment performs it itself.
			if (apartment == null) {
				return (MSE_REFERRAL_v2_DOCUMENT)PriteTra.Common.BaseObject.GetInstance(MSE_REFERRAL_v2_DOCUMENT._Entity, isNew);
			} else {
				return (MSE_REFERRAL_v2_DOCUMENT)apartment.GetInstance(MSE_REFERRAL_v2_DOCUMENT._Entity, isNew);
			}
		}
		
		// Грузим объект по PK

		public static MSE_REFERRAL_v2_DOCUMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			// Loads by key. A key whose static type is bool binds to the isNew overload instead,
			// so it must be passed as object.
			if (apartment == null) {
				return (MSE_REFERRAL_v2_DOCUMENT)PriteTra.Common.BaseObject.GetInstance(MSE_REFERRAL_v2_DOCUMENT._Entity, primaryKey);
			} else {
				return (MSE_REFERRAL_v2_DOCUMENT)apartment.GetInstance(MSE_REFERRAL_v2_DOCUMENT._Entity, primaryKey);
			}
		}
		#endregion
		#region STEP EXPRESSION
		
		public static readonly StepString siaMseReferralV2DocumentID = new StepString(aMseReferralV2DocumentID);
		public static readonly StepString siaSeries = new StepString(aSeries);
		public static readonly StepString siaNumber = new StepString(aNumber);
		public static readonly StepString siaIssueOrgName = new StepString(aIssueOrgName);
		public static readonly StepString siaIssueDate = new StepString(aIssueDate);
		/// <summary>
		/// The choice fields are wrapped here like any other key, so expressions compare them
		/// against the integer constants in _IdentityCardTypeId.
		/// </summary>
		public static readonly StepString sichDocumentOwnerType = new StepString(chDocumentOwnerType);
		public static readonly StepString sichIdentityCardTypeId = new StepString(chIdentityCardTypeId);
		
		public static readonly StepString sipMseReferralV2Identity = new StepString(pMseReferralV2Identity);
		#endregion // STEP EXPRESSION
	}	
}

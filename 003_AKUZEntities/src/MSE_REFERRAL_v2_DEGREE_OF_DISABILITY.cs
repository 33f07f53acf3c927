/*
 * Represents one degree-of-disability entry attached to an MSE_REFERRAL_v2_LPU_TICKET rather than
 * directly to a referral. The entry holds an integer Value, an IsPermanent flag and a
 * StartDate/EndDate pair, all read through the inherited Fields collection by the constant keys.
 * The static GetInstance overloads create or load entries by the _Entity name, through an
 * Apartment when one is given. The StepString fields let expressions address each field and the
 * ticket link.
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
	public class MSE_REFERRAL_v2_DEGREE_OF_DISABILITY : AKUZDataObject
	{
		public const string aMseReferralV2DegreeOfDisabilityID = @"MseReferralV2DegreeOfDisabilityID";
		/// <summary>
		/// Value is read through an IntField, so a percentage from the description can only be
		/// stored as a whole number, such as 30 rather than 30.5.
		/// </summary>
		public const string aValue = @"Value";
		public const string aIsPermanent = @"IsPermanent";
		public const string aStartDate = @"StartDate";
		public const string aEndDate = @"EndDate";
		
		/// <summary>
		/// The parent here is the ticket, not the referral, so expressions reach the referral only
		/// by stepping through MseReferralV2LpuTicket.
		/// </summary>
		public const string pMseReferralV2LpuTicket = @"MseReferralV2LpuTicket";
		
		public const string ObjectDescription = @"Обратный талон в ЛПУ: Установленная степень утраты профессиональной трудоспособности в процентах (Устаревшая сущность)";
		public const string _Entity = @"AKUZ.MSE_REFERRAL_v2_DEGREE_OF_DISABILITY";
		
		
		#region Constructors/destructor
		
		public MSE_REFERRAL_v2_DEGREE_OF_DISABILITY() : 
				base(@"AKUZ.MSE_REFERRAL_v2_DEGREE_OF_DISABILITY")
		{
		}
		
		protected MSE_REFERRAL_v2_DEGREE_OF_DISABILITY(string DataName) : 
				base(DataName)
		{
		}
		
        protected MSE_REFERRAL_v2_DEGREE_OF_DISABILITY(IObjectDescription od, Apartment apartment, Object pkValue) 
                : base(od, apartment, pkValue) 
        {
        }
		
		#region Serialization
		
        /// <summary>
        /// Конструктор для создания объекта из потока для сериализации
        /// </summary>
        protected MSE_REFERRAL_v2_DEGREE_OF_DISABILITY(SerializationInfo info, StreamingContext context) : 
                base(info, context)
		{
		}
		
		#endregion
		#endregion
		#region CLASSES INITIALIZER
		
		
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new MSE_REFERRAL_v2_DEGREE_OF_DISABILITY(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new MSE_REFERRAL_v2_DEGREE_OF_DISABILITY(DataName);
		}
		#endregion // CLASSES INITIALIZER
		
		#region PROPERTIES
		
		
		public PriteTra.Common.Fields.GuidField MseReferralV2DegreeOfDisabilityID
		{
			get
			{
				return ((PriteTra.Common.Fields.GuidField)(this.Fields[aMseReferralV2DegreeOfDisabilityID]));
			}
		}
		
		
		/// <summary>
		/// No getter here relates IsPermanent to the date pair; any rule tying them together has to
		/// be enforced by the code that fills these fields.
		/// </summary>
		public PriteTra.Common.Fields.IntField Value
		{
			get
			{
				return ((PriteTra.Common.Fields.IntField)(this.Fields[aValue]));
			}
		}
		
		
		public PriteTra.Common.Fields.BoolField IsPermanent
		{
			get
			{
				return ((PriteTra.Common.Fields.BoolField)(this.Fields[aIsPermanent]));
			}
		}
		
		
		public PriteTra.Common.Fields.DateTimeField StartDate
		{
			get
			{
				return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aStartDate]));
			}
		}
		
		
		public PriteTra.Common.Fields.DateTimeField EndDate
		{
			get
			{
				return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aEndDate]));
			}
		}
		
		
		public MSE_REFERRAL_v2_LPU_TICKET MseReferralV2LpuTicket
		{
			get
			{
				// The cast returns null for an empty link and throws InvalidCastException if Value
				// holds another type.
				return ((MSE_REFERRAL_v2_LPU_TICKET)(this.Fields[pMseReferralV2LpuTicket].Value));
			}
			set
			{
				// Stores the ticket as given; assigning null clears the link.
				this.Fields[pMseReferralV2LpuTicket].Value = value;
			}
		}
		
		// Получение экземпляра объекта

		public static MSE_REFERRAL_v2_DEGREE_OF_DISABILITY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// Without an apartment, creation falls back to the static BaseObject factory;
			// otherwise the supplied apartment handles it.
			if (apartment == null) {
				return (MSE_REFERRAL_v2_DEGREE_OF_DISABILITY)PriteTra.Common.BaseObject.GetInstance(MSE_REFERRAL_v2_DEGREE_OF_DISABILITY._Entity, isNew);
			} else {
				return (MSE_REFERRAL_v2_DEGREE_OF_DISABILITY)apartment.GetInstance(MSE_REFERRAL_v2_DEGREE_OF_DISABILITY._Entity, isNew);
			}
		}
		
		// Грузим объект по PK

		public static MSE_REFERRAL_v2_DEGREE_OF_DISABILITY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			// Loads by key. A bool-typed key binds to the isNew overload instead, because an exact
			// bool match wins over object.
			if (apartment == null) {
				return (MSE_REFERRAL_v2_DEGREE_OF_DISABILITY)PriteTra.Common.BaseObject.GetInstance(MSE_REFERRAL_v2_DEGREE_OF_DISABILITY._Entity, primaryKey);
			} else {
				return (MSE_REFERRAL_v2_DEGREE_OF_DISABILITY)apartment.GetInstance(MSE_REFERRAL_v2_DEGREE_OF_DISABILITY._Entity, primaryKey);
			}
		}
		#endregion
		#region STEP EXPRESSION
		
		/// <summary>
		/// Each StepString wraps the key of the field with the same name, so renaming a key
		/// constant also renames what expressions refer to.
		/// </summary>
		public static readonly StepString siaMseReferralV2DegreeOfDisabilityID = new StepString(aMseReferralV2DegreeOfDisabilityID);
		public static readonly StepString siaValue = new StepString(aValue);
		public static readonly StepString siaIsPermanent = new StepString(aIsPermanent);
		public static readonly StepString siaStartDate = new StepString(aStartDate);
		public static readonly StepString siaEndDate = new StepString(aEndDate);
		
		public static readonly StepString sipMseReferralV2LpuTicket = new StepString(pMseReferralV2LpuTicket);
		#endregion // STEP EXPRESSION
	}	
}

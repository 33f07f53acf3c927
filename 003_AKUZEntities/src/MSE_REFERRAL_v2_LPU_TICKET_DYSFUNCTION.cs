/*
 * Maps one record of the entity named by _Entity onto typed accessors over the Fields collection
 * inherited from AKUZDataObject. The ID and Points values come back as field objects looked up by
 * the a-prefixed constants. Name, DicValue and MseReferralV2LpuTicket hold referenced objects that
 * are read and written through Fields[...].Value with a cast. Instances come from the static
 * GetInstance overloads, which go through an Apartment when one is given and through BaseObject
 * otherwise. They can also come from the KernelGetObject overrides, which build this concrete
 * type.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.Runtime.Serialization;
using System.Security.Permissions;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Направление на МСЭ (Версия 2) - обратный талон в ЛПУ. Степень выраженности стойких нарушений функций организма человека (Устаревшая сущность)
	/// </summary>
	[Serializable()]
	public class MSE_REFERRAL_v2_LPU_TICKET_DYSFUNCTION : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields; each string must equal the field name the indexer resolves, and the
		/// StepString fields at the end repeat the same text, so a rename has to change both
		/// places.
		/// </summary>
		public const string aMseReferralV2LpuTicketDysfunctionID = "MseReferralV2LpuTicketDysfunctionID";
		public const string aPoints = "Points";

		public const string pName = "Name";
		public const string pDicValue = "DicValue";
		public const string pMseReferralV2LpuTicket = "MseReferralV2LpuTicket";
		
		public const string ObjectDescription = "Направление на МСЭ (Версия 2) - обратный талон в ЛПУ. Степень выраженности стойких нарушений функций организма человека (Устаревшая сущность)";
		public const string _Entity = "AKUZ.MSE_REFERRAL_v2_LPU_TICKET_DYSFUNCTION";

		/// <summary>
		/// Passes the same literal that _Entity holds; if one is edited without the other, direct
		/// construction and GetInstance name different entities.
		/// </summary>
		public MSE_REFERRAL_v2_LPU_TICKET_DYSFUNCTION() : base("AKUZ.MSE_REFERRAL_v2_LPU_TICKET_DYSFUNCTION") { }

		protected MSE_REFERRAL_v2_LPU_TICKET_DYSFUNCTION(string DataName) :
			base(DataName) { }

		protected MSE_REFERRAL_v2_LPU_TICKET_DYSFUNCTION(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization-signature constructor that only forwards to the base; the class declares
		/// no instance fields of its own, so there is nothing extra to restore here.
		/// </summary>
		protected MSE_REFERRAL_v2_LPU_TICKET_DYSFUNCTION(SerializationInfo info, StreamingContext context) :
			base(info, context) { }

		/// <summary>
		/// Builds a new instance from the description, apartment and key it is handed, so
		/// base-class code calling this override receives this subclass rather than a plain
		/// BaseObject.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MSE_REFERRAL_v2_LPU_TICKET_DYSFUNCTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MSE_REFERRAL_v2_LPU_TICKET_DYSFUNCTION(DataName);
		}
		
		public GuidField MseReferralV2LpuTicketDysfunctionID
		{ 
			// Explicit cast: if the stored field object is not a GuidField, this throws
			// InvalidCastException at the caller.
			get { return (GuidField)Fields[aMseReferralV2LpuTicketDysfunctionID]; }
		}

		public IntField Points
		{ 
			get { return (IntField)Fields[aPoints]; }
		}

		public EHR.Entities.EHR_RUS_VSR568 Name
		{
			// A null Value casts to null; a value of any other type throws InvalidCastException.
			get { return (EHR.Entities.EHR_RUS_VSR568)Fields[pName].Value; }
			set { Fields[pName].Value = value; }
		}

		public EHR.Entities.EHR_RUS_SVS747 DicValue
		{
			get { return (EHR.Entities.EHR_RUS_SVS747)Fields[pDicValue].Value; }
			set { Fields[pDicValue].Value = value; }
		}

		public MSE_REFERRAL_v2_LPU_TICKET MseReferralV2LpuTicket
		{
			get { return (MSE_REFERRAL_v2_LPU_TICKET)Fields[pMseReferralV2LpuTicket].Value; }
			set { Fields[pMseReferralV2LpuTicket].Value = value; }
		}
		
		#region inject
		
		/// <summary>
		/// A call with no arguments or with a bool binds here, because bool is an exact match; a
		/// bool already boxed as object would bind to the primaryKey overload instead.
		/// </summary>
		public static MSE_REFERRAL_v2_LPU_TICKET_DYSFUNCTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject lookup; either result is cast
			// to this type and throws InvalidCastException if it is something else.
			if (apartment==null)
				return (MSE_REFERRAL_v2_LPU_TICKET_DYSFUNCTION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (MSE_REFERRAL_v2_LPU_TICKET_DYSFUNCTION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Example: GetInstance(someGuid) binds here, since Guid converts only to object; the key
		/// is passed on unchanged.
		/// </summary>
		public static MSE_REFERRAL_v2_LPU_TICKET_DYSFUNCTION GetInstance(object primaryKey, Apartment apartment = null)
        {
			if (apartment==null) 
				return (MSE_REFERRAL_v2_LPU_TICKET_DYSFUNCTION) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MSE_REFERRAL_v2_LPU_TICKET_DYSFUNCTION)apartment.GetInstance(_Entity, primaryKey);
		}
	
		#endregion inject

		/// <summary>
		/// Created once at type initialization, each from the same literal as its matching
		/// constant.
		/// </summary>
		public static readonly StepString siaMseReferralV2LpuTicketDysfunctionID = new StepString("MseReferralV2LpuTicketDysfunctionID");
		public static readonly StepString siaPoints = new StepString("Points");

		public static readonly StepString sipName = new StepString("Name");
		public static readonly StepString sipDicValue = new StepString("DicValue");
		public static readonly StepString sipMseReferralV2LpuTicket = new StepString("MseReferralV2LpuTicket");
	}
}

using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using VCLib;
using PriteTra;

using VCLib.Entities;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс для сущности: 'AKUZ.CDA_MSE_REFERRAL_MEMBER' (Направление на МСЭ (CDA). Член комиссии.).
	/// </summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_MEMBER: AKUZDataObject
	{
		// ============== Attributes
		
		/// <summary>
		/// Константа для атрибута <b>Идентификатор участника комиссии</b>.
		/// </summary>
		public const string aCdaMseReferralMemberID = "CdaMseReferralMemberID";

		// ============== Pointers
				
		/// <summary>
		/// Константа для указателя <b>Направление на МСЭ</b>.
		/// </summary>
		public const string pCdaMseReferral = "CdaMseReferral";

		/// <summary>
		/// Константа для указателя <b>Член комиссии</b>.
		/// </summary>
		public const string pMember = "Member";
						


		/// <summary>
		/// Константа с описанием объектной сущности.
		/// </summary>
		public const string ObjectDescription = "Направление на МСЭ (CDA). Член комиссии.";
		
		/// <summary>
		/// Константа с именем объектной сущности.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_MEMBER";

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CDA_MSE_REFERRAL_MEMBER() : base(_Entity) {}

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		protected CDA_MSE_REFERRAL_MEMBER(string DataName):base(DataName){}
		
		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		protected CDA_MSE_REFERRAL_MEMBER(IObjectDescription od, Apartment apartment, object pkValue) :base(od, apartment, pkValue){}
		
		/// <summary>
		/// Вспомогательный защищенный конструктор для сериализации.
		/// </summary>
		protected CDA_MSE_REFERRAL_MEMBER(SerializationInfo info, StreamingContext context) : base(info, context)	{}

		// ============== Bridging methods

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_MSE_REFERRAL_MEMBER(od, apartment, pkValue); }
		/// <summary>
		/// The bridge passes this instance's DataName rather than _Entity, so objects made this way
		/// keep the same entity name.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CDA_MSE_REFERRAL_MEMBER(DataName); }
		// ============== Field Accessors

		/// <summary>
		/// Идентификатор участника комиссии.
		/// </summary>
		public GuidField CdaMseReferralMemberID { get { return (GuidField)Fields[aCdaMseReferralMemberID]; } }
		
		// ============== Pointer Accessors
		
		/// <summary>
		/// Направление на МСЭ.
		/// </summary>
		public CDA_MSE_REFERRAL CdaMseReferral { get	{ return (CDA_MSE_REFERRAL)Fields[pCdaMseReferral].Value; } set { Fields[pCdaMseReferral].Value = value;} }
		/// <summary>
		/// Член комиссии.
		/// </summary>
		public POST Member { get	{ return (POST)Fields[pMember].Value; } set { Fields[pMember].Value = value;} }

		// ============== Singletons support
		
		public static readonly StepString siaCdaMseReferralMemberID = new StepString("CdaMseReferralMemberID");
		/// <summary>
		/// There are two pointer steps: the referral this row belongs to and the POST serving as
		/// board member. Besides its identifier, the row holds only these links.
		/// </summary>
		public static readonly StepString sipCdaMseReferral = new StepString("CdaMseReferral");
		public static readonly StepString sipMember = new StepString("Member");


/// <summary>
		/// Получить экземпляр сущности 'AKUZ.CDA_MSE_REFERRAL_MEMBER'.
		/// </summary>
		/// <param name="isNew">Признак добавления с новым объектом. По умолчанию true.</param>
		public static CDA_MSE_REFERRAL_MEMBER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the base lookup by entity name. Otherwise the given
			// apartment supplies the object, with isNew passed through unchanged.
			if (apartment == null)
				return (CDA_MSE_REFERRAL_MEMBER)GetInstance(_Entity, isNew);
			return (CDA_MSE_REFERRAL_MEMBER)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр сущности 'AKUZ.CDA_MSE_REFERRAL_MEMBER'.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		public static CDA_MSE_REFERRAL_MEMBER GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This loads by primary key under the same apartment rule; the cast assumes _Entity
			// yields this class.
			if (apartment == null)				
				return (CDA_MSE_REFERRAL_MEMBER)GetInstance(_Entity, primaryKey);
			return (CDA_MSE_REFERRAL_MEMBER) apartment.GetInstance(_Entity, primaryKey);
		}

}
}

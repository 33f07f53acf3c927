using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Text;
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
	/// Класс для сущности: 'AKUZ.CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC' (Направление на МСЭ (CDA). Документ, удостоверяющий личность представителя, серия, номер, кем выдан.).
	/// </summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC: AKUZDataObject
	{
		// ============== Attributes
		
		/// <summary>
		/// Константа для атрибута <b>Идентификатор документа, удостоверяющего личность представителя</b>.
		/// </summary>
		public const string aCdaMseReferralGuardianIdentityDocID = "CdaMseReferralGuardianIdentityDocID";

		/// <summary>
		/// Константа для атрибута <b>Серия</b>.
		/// </summary>
		public const string aSeries = "Series";

		/// <summary>
		/// Константа для атрибута <b>Номер</b>.
		/// </summary>
		public const string aNumber = "Number";

		/// <summary>
		/// Константа для атрибута <b>Кем выдан</b>.
		/// </summary>
		public const string aIssueOrgName = "IssueOrgName";

		/// <summary>
		/// Константа для атрибута <b>Код подразделения</b>.
		/// </summary>
		public const string aIssueOrgCode = "IssueOrgCode";

		/// <summary>
		/// Константа для атрибута <b>Дата выдачи</b>.
		/// </summary>
		public const string aIssueDate = "IssueDate";

		// ============== Pointers
				
		/// <summary>
		/// Константа для указателя <b>Тип документа, удостоверяющего личность представителя, в соответствии с классификатором НСИ</b>.
		/// </summary>
		public const string pIdentityCardTypeId = "IdentityCardTypeId";

		/// <summary>
		/// Константа для указателя <b>Направление на МСЭ</b>.
		/// </summary>
		public const string pCdaMseReferralGuardian = "CdaMseReferralGuardian";

		/// <summary>
		/// Константа для атрибута <b>Документ</b>.
		/// </summary>
		public const string aDocumentAsString = "DocumentAsString";
						


		/// <summary>
		/// Константа с описанием объектной сущности.
		/// </summary>
		public const string ObjectDescription = "Направление на МСЭ (CDA). Документ, удостоверяющий личность представителя, серия, номер, кем выдан.";
		
		/// <summary>
		/// Константа с именем объектной сущности.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC";

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC() : base(_Entity) {}

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		protected CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC(string DataName):base(DataName){}
		
		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		protected CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC(IObjectDescription od, Apartment apartment, object pkValue) :base(od, apartment, pkValue){}
		
		/// <summary>
		/// Вспомогательный защищенный конструктор для сериализации.
		/// </summary>
		protected CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC(SerializationInfo info, StreamingContext context) : base(info, context)	{}

		// ============== Bridging methods

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC(od, apartment, pkValue); }
		/// <summary>
		/// The parameterless bridge passes this instance's DataName, not _Entity. A subclass built
		/// under another entity name therefore yields objects with that same name.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC(DataName); }
		// ============== Field Accessors

		/// <summary>
		/// Идентификатор документа, удостоверяющего личность представителя.
		/// </summary>
		public GuidField CdaMseReferralGuardianIdentityDocID { get { return (GuidField)Fields[aCdaMseReferralGuardianIdentityDocID]; } }
		
		/// <summary>
		/// Серия.
		/// </summary>
		public StringField Series { get { return (StringField)Fields[aSeries]; } }
		
		/// <summary>
		/// Номер.
		/// </summary>
		public StringField Number { get { return (StringField)Fields[aNumber]; } }
		
		/// <summary>
		/// Кем выдан.
		/// </summary>
		public StringField IssueOrgName { get { return (StringField)Fields[aIssueOrgName]; } }
		
		/// <summary>
		/// Код подразделения.
		/// </summary>
		public StringField IssueOrgCode { get { return (StringField)Fields[aIssueOrgCode]; } }
		
		/// <summary>
		/// Дата выдачи.
		/// </summary>
		public DateTimeField IssueDate { get { return (DateTimeField)Fields[aIssueDate]; } }
		
		// ============== Pointer Accessors
		
		/// <summary>
		/// Тип документа, удостоверяющего личность представителя, в соответствии с классификатором НСИ.
		/// </summary>
		public EHR.Entities.EHR_RUS_NN5MEATU5T IdentityCardTypeId { get	{ return (EHR.Entities.EHR_RUS_NN5MEATU5T)Fields[pIdentityCardTypeId].Value; } set { Fields[pIdentityCardTypeId].Value = value;} }
		/// <summary>
		/// Направление на МСЭ.
		/// </summary>
		public CDA_MSE_REFERRAL_GUARDIAN CdaMseReferralGuardian { get	{ return (CDA_MSE_REFERRAL_GUARDIAN)Fields[pCdaMseReferralGuardian].Value; } set { Fields[pCdaMseReferralGuardian].Value = value;} }

		// ============== Singletons support
		
		public static readonly StepString siaCdaMseReferralGuardianIdentityDocID = new StepString("CdaMseReferralGuardianIdentityDocID");
		/// <summary>
		/// Each step name repeats the string of the matching constant above, so renaming an
		/// attribute means renaming both.
		/// </summary>
		public static readonly StepString siaSeries = new StepString("Series");
		public static readonly StepString siaNumber = new StepString("Number");
		public static readonly StepString siaIssueOrgName = new StepString("IssueOrgName");
		public static readonly StepString siaIssueOrgCode = new StepString("IssueOrgCode");
		public static readonly StepString siaIssueDate = new StepString("IssueDate");
		public static readonly StepString sipIdentityCardTypeId = new StepString("IdentityCardTypeId");
		public static readonly StepString sipCdaMseReferralGuardian = new StepString("CdaMseReferralGuardian");
		/// <summary>
		/// Атрибут <b>Документ</b>
		/// </summary>
		public static readonly StepString siaDocumentAsString = new StepString("DocumentAsString");


/// <summary>
		/// Получить экземпляр сущности 'AKUZ.CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC'.
		/// </summary>
		/// <param name="isNew">Признак добавления с новым объектом. По умолчанию true.</param>
		public static CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment, the base lookup by entity name supplies the object. With one,
			// the given apartment does, and isNew is passed through unchanged.
			if (apartment == null)
				return (CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC)GetInstance(_Entity, isNew);
			// The cast assumes the name _Entity yields this class through the bridging methods
			// above.
			return (CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр сущности 'AKUZ.CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC'.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		public static CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This follows the same apartment rule but loads by primary key instead of going by
			// isNew. The key is passed through untyped.
			if (apartment == null)				
				return (CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC)GetInstance(_Entity, primaryKey);
			return (CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC) apartment.GetInstance(_Entity, primaryKey);
		}

/// <summary>
		/// Внутренняя реализация расчета атрибута.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// Only DocumentAsString is computed here; every other calculated attribute goes to the
			// base implementation at the end.
			if (of.Description.Name == aDocumentAsString)
			{
				StringBuilder sb = new StringBuilder();
				// Parts go in a fixed order: type, series, number, issuer, unit code, issue date.
				// Example: type 'Паспорт', series '4510', number '123456', issuer 'ОВД', code
				// '770-001', date 05.03.2010 give 'Паспорт: 4510 123456, выдан: ОВД, код подр.:
				// 770-001, дата выдачи: 05.03.2010'.
				if (IdentityCardTypeId != null)
				{
					sb.Append(IdentityCardTypeId.NameEHR.Value);
					sb.Append(":");
				}
				// Each part is skipped when empty, so a missing part leaves no stray separator.
				// Without a type, the text starts with the space placed before the series.
				if (!Series.IsEmpty)
				{
					sb.Append(" ");
					sb.Append(Series.Value);
				}
				if (!Number.IsEmpty)
				{
					sb.Append(" ");
					sb.Append(Number.Value);
				}
				// With no series or number, the text can begin with ', выдан: ' or another
				// comma-led part.
				if (!IssueOrgName.IsEmpty)
				{
					sb.Append(", выдан: ");
					sb.Append(IssueOrgName.Value);
				}
				if (!IssueOrgCode.IsEmpty)
				{
					sb.Append(", код подр.: ");
					sb.Append(IssueOrgCode.Value);
				}
				if (!IssueDate.IsNull)
				{
					sb.Append(", дата выдачи: ");
					// Dots in this custom format are literal, so the date reads the same under any
					// culture. The time of day is dropped.
					sb.Append(IssueDate.Value.ToString("dd.MM.yyyy"));
				}
				// When nothing is filled, the attribute becomes an empty string, not null.
				of.Value = sb.ToString();
				// Returning here keeps the base method from handling the same attribute after it
				// has been set.
				return;
			}
			base.CalculateAttribute(of, step);
		}
}
}

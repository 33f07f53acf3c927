/*
 * Persistent benefits section of a sanatory card, built on AKUZDataObject. Series, number, issue
 * date, a Guid key and two object references are all read and written through the base Fields
 * collection under the string constants below. The static GetInstance overloads supply instances,
 * either from the global BaseObject factory or from a given Apartment, and the KernelGetObject
 * overrides build the concrete type. When validating, the card document reference is listed as a
 * required path, and InternalValidate reports it when missing except for
 * CDA_SECTION_BENEFITS_CHILD_SAN_CARD instances.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.DataAccess;
using PriteTra;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_BENEFITS_SANATORY_CARD : AKUZDataObject
	{
		/// <summary>
		/// The "a" constants key scalar fields and the "p" constants key object references. Each
		/// value is repeated in a StepString alias below, so a rename has to be made in both places
		/// at once.
		/// </summary>
		public const string aDocumentSeries = "DocumentSeries";
		public const string aDocumentNumber = "DocumentNumber";
		public const string aIssueDate = "IssueDate";
		public const string aCdaSectionBenefitsSanatoryCardID = "CdaSectionBenefitsSanatoryCardID";
		public const string pBenefitCategory = "BenefitCategory";
		public const string pCdaDocumentSanatoryCard = "CdaDocumentSanatoryCard";

		public const string ObjectDescription = "Льготы";
		/// <summary>
		/// Entity name used by both GetInstance overloads; the default constructor repeats it as a
		/// literal, so the two must stay equal.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_BENEFITS_SANATORY_CARD";

		#region Конструкторы
		public CDA_SECTION_BENEFITS_SANATORY_CARD() : base("AKUZ.CDA_SECTION_BENEFITS_SANATORY_CARD") { }
		/// <summary>
		/// Lets a derived class pass its own entity name instead of _Entity.
		/// </summary>
		protected CDA_SECTION_BENEFITS_SANATORY_CARD(string DataName) : base(DataName) { }
		protected CDA_SECTION_BENEFITS_SANATORY_CARD(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue){}
		protected CDA_SECTION_BENEFITS_SANATORY_CARD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		#endregion

		#region Методы Фабрики
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_BENEFITS_SANATORY_CARD (od, apartment, pkValue);
		}

		/// <summary>
		/// Makes a fresh instance of this class carrying this object's DataName rather than
		/// _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_BENEFITS_SANATORY_CARD (this.DataName);
		}
		#endregion Методы Фабрики

		#region Поля
		public PriteTra.Common.Fields.StringField DocumentSeries
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aDocumentSeries]; }
		}

		public PriteTra.Common.Fields.StringField DocumentNumber
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aDocumentNumber]; }
		}

		public PriteTra.Common.Fields.DateTimeField IssueDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aIssueDate]; }
		}

		public PriteTra.Common.Fields.GuidField CdaSectionBenefitsSanatoryCardID
		{
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionBenefitsSanatoryCardID]; }
		}
		#endregion
		#region Псевдонимы
		public static readonly PriteTra.Expression.StepString siaDocumentSeries = new PriteTra.Expression.StepString("DocumentSeries");
		public static readonly PriteTra.Expression.StepString siaDocumentNumber = new PriteTra.Expression.StepString("DocumentNumber");
		public static readonly PriteTra.Expression.StepString siaIssueDate = new PriteTra.Expression.StepString("IssueDate");
		public static readonly PriteTra.Expression.StepString siaCdaSectionBenefitsSanatoryCardID = new PriteTra.Expression.StepString("CdaSectionBenefitsSanatoryCardID");
		#endregion

		#region Свойства с объектами
		public EHR.Entities.EHR_RUS_6LE4NGIG4C BenefitCategory
		{
			// Casts the stored Value; a value of another type in this field throws
			// InvalidCastException on read.
			get { return (EHR.Entities.EHR_RUS_6LE4NGIG4C)this.Fields[pBenefitCategory].Value; }
			set { this.Fields[pBenefitCategory].Value = value; }
		}

		public CDA_DOCUMENT_SANATORY_CARD CdaDocumentSanatoryCard
		{
			get { return (CDA_DOCUMENT_SANATORY_CARD)this.Fields[pCdaDocumentSanatoryCard].Value; }
			set { this.Fields[pCdaDocumentSanatoryCard].Value = value; }
		}
		#endregion Свойства с Объектами

		#region Методы для получения экземпляров объекта
		/// <summary>
		/// With no apartment the framework-wide BaseObject.GetInstance is used, otherwise the
		/// request goes to that apartment; isNew is passed on and the result is cast to this class.
		/// </summary>
		public static CDA_SECTION_BENEFITS_SANATORY_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_BENEFITS_SANATORY_CARD)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_BENEFITS_SANATORY_CARD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing as the isNew overload, but passes primaryKey instead; a bool argument binds
		/// to the other overload, since bool is the closer match.
		/// </summary>
		public static CDA_SECTION_BENEFITS_SANATORY_CARD GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_BENEFITS_SANATORY_CARD)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_BENEFITS_SANATORY_CARD)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// The card document path is added only for a ValidationContext, so other
		/// RequiredAttributeContext kinds get just the base paths.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext)
			{
				res.Add(sipCdaDocumentSanatoryCard);
			}

			return res;
		}

		#region Псевдонимы
		public static readonly PriteTra.Expression.StepString sipBenefitCategory = new PriteTra.Expression.StepString("BenefitCategory");
		public static readonly PriteTra.Expression.StepString sipCdaDocumentSanatoryCard = new PriteTra.Expression.StepString("CdaDocumentSanatoryCard");
		#endregion

		#endregion
		#region Реализация проверки бизнес-правил

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);

            // The child sanatory card variant is exempt from the document link rule; for any other
            // instance a null CdaDocumentSanatoryCard puts the "missing link to the document"
            // message on that path.
            if (!(this is CDA_SECTION_BENEFITS_CHILD_SAN_CARD))
            {
                if (this.CdaDocumentSanatoryCard == null) result[this, sipCdaDocumentSanatoryCard] = "Отсутствует привязка к документу";
            }

			return result;
		}
		#endregion
	}
}

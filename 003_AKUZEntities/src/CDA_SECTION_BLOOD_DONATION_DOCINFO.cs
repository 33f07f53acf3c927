/*
 * Document information section attached to a CDA_BLOOD_DONATION_DOCUMENT. It holds begin and end
 * dates, two integer counts for blood and plasma donations, a Guid key and the document reference,
 * each in the base Fields collection under the constant keys. Properties hand out the typed field
 * objects themselves, so values are read and written through those fields. GetInstance picks the
 * global BaseObject factory or a supplied Apartment, and KernelGetObject creates the concrete
 * type. The class overrides neither GetRequiredAttributes nor InternalValidate, so its required
 * paths and checks are those of AKUZDataObject.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.DataAccess;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_BLOOD_DONATION_DOCINFO : AKUZDataObject
	{
		/// <summary>
		/// The "a" keys name scalar fields; each is repeated in a sia StepString alias below, and
		/// both must change together.
		/// </summary>
		public const string aBeginDate = "BeginDate";
		public const string aEndDate = "EndDate";
		public const string aBloodDonationNumber = "BloodDonationNumber";
		public const string aPlasmaDonationNumber = "PlasmaDonationNumber";
		public const string aCdaSectionBloodDonationDocinfoID = "CdaSectionBloodDonationDocinfoID";
		public const string pCdaBloodDonationDocument = "CdaBloodDonationDocument";

		public const string ObjectDescription = "Сведения о документе";
		public const string _Entity = "AKUZ.CDA_SECTION_BLOOD_DONATION_DOCINFO";

		#region Конструкторы
		public CDA_SECTION_BLOOD_DONATION_DOCINFO() : base("AKUZ.CDA_SECTION_BLOOD_DONATION_DOCINFO") { }
		protected CDA_SECTION_BLOOD_DONATION_DOCINFO(string DataName) : base(DataName) { }
		protected CDA_SECTION_BLOOD_DONATION_DOCINFO(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue){}
		protected CDA_SECTION_BLOOD_DONATION_DOCINFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		#endregion

		#region Методы Фабрики
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_BLOOD_DONATION_DOCINFO (od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_BLOOD_DONATION_DOCINFO (this.DataName);
		}
		#endregion Методы Фабрики

		#region Поля
		/// <summary>
		/// Returns the DateTimeField, not a DateTime; callers go through the field object to get or
		/// set the value.
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField BeginDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aBeginDate]; }
		}

		public PriteTra.Common.Fields.DateTimeField EndDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aEndDate]; }
		}

		/// <summary>
		/// Returned as the IntField object; PlasmaDonationNumber follows the same pattern.
		/// </summary>
		public PriteTra.Common.Fields.IntField BloodDonationNumber
		{
			get { return (PriteTra.Common.Fields.IntField)this.Fields[aBloodDonationNumber]; }
		}

		public PriteTra.Common.Fields.IntField PlasmaDonationNumber
		{
			get { return (PriteTra.Common.Fields.IntField)this.Fields[aPlasmaDonationNumber]; }
		}

		public PriteTra.Common.Fields.GuidField CdaSectionBloodDonationDocinfoID
		{
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionBloodDonationDocinfoID]; }
		}
		#endregion
		#region Псевдонимы
		public static readonly PriteTra.Expression.StepString siaBeginDate = new PriteTra.Expression.StepString("BeginDate");
		public static readonly PriteTra.Expression.StepString siaEndDate = new PriteTra.Expression.StepString("EndDate");
		public static readonly PriteTra.Expression.StepString siaBloodDonationNumber = new PriteTra.Expression.StepString("BloodDonationNumber");
		public static readonly PriteTra.Expression.StepString siaPlasmaDonationNumber = new PriteTra.Expression.StepString("PlasmaDonationNumber");
		public static readonly PriteTra.Expression.StepString siaCdaSectionBloodDonationDocinfoID = new PriteTra.Expression.StepString("CdaSectionBloodDonationDocinfoID");
		#endregion

		#region Свойства с объектами
		/// <summary>
		/// Unlike the scalar properties, this reads and writes the field's Value, cast to
		/// CDA_BLOOD_DONATION_DOCUMENT.
		/// </summary>
		public CDA_BLOOD_DONATION_DOCUMENT CdaBloodDonationDocument
		{
			get { return (CDA_BLOOD_DONATION_DOCUMENT)this.Fields[pCdaBloodDonationDocument].Value; }
			set { this.Fields[pCdaBloodDonationDocument].Value = value; }
		}
		#endregion Свойства с Объектами

		#region Методы для получения экземпляров объекта
		/// <summary>
		/// With no apartment the global BaseObject.GetInstance is used, otherwise the apartment's;
		/// isNew is passed on unchanged.
		/// </summary>
		public static CDA_SECTION_BLOOD_DONATION_DOCINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_BLOOD_DONATION_DOCINFO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_BLOOD_DONATION_DOCINFO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by key; a bool argument binds to the isNew overload instead, since bool is the
		/// closer match.
		/// </summary>
		public static CDA_SECTION_BLOOD_DONATION_DOCINFO GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_BLOOD_DONATION_DOCINFO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_BLOOD_DONATION_DOCINFO)apartment.GetInstance(_Entity, primaryKey);
		}

		#region Псевдонимы
		public static readonly PriteTra.Expression.StepString sipCdaBloodDonationDocument = new PriteTra.Expression.StepString("CdaBloodDonationDocument");
		#endregion

		#endregion
		#region Реализация проверки бизнес-правил

		#endregion
	}
}

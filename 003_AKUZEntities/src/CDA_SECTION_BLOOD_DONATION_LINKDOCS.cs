/*
 * Linked documents section of a CDA_BLOOD_DONATION_DOCUMENT. It holds a Guid key, the reference to
 * that document and a ChildList of detail entries, all in the base Fields collection under the
 * constant keys. GetInstance goes to the global BaseObject factory or a supplied Apartment, and
 * KernelGetObject builds objects. No validation or required-attribute rules are added, so this
 * class places no check on the detail list.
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
	public class CDA_SECTION_BLOOD_DONATION_LINKDOCS : AKUZDataObject
	{

		public const string aCdaSectionBloodDonationLinkdocsID = "CdaSectionBloodDonationLinkdocsID";
		/// <summary>
		/// Same key text as in CDA_SECTION_BLOOD_DONATION_DOCINFO; both name a reference to
		/// CDA_BLOOD_DONATION_DOCUMENT.
		/// </summary>
		public const string pCdaBloodDonationDocument = "CdaBloodDonationDocument";
		public const string cCdaSectionBloodDonationLinkdocsDetails = "CdaSectionBloodDonationLinkdocsDetails";

		public const string ObjectDescription = "Связанные документы";
		public const string _Entity = "AKUZ.CDA_SECTION_BLOOD_DONATION_LINKDOCS";

		#region Конструкторы
		public CDA_SECTION_BLOOD_DONATION_LINKDOCS() : base("AKUZ.CDA_SECTION_BLOOD_DONATION_LINKDOCS") {}
		protected CDA_SECTION_BLOOD_DONATION_LINKDOCS(string DataName) : base(DataName) { }
		protected CDA_SECTION_BLOOD_DONATION_LINKDOCS(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue){}
		protected CDA_SECTION_BLOOD_DONATION_LINKDOCS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		#endregion

		#region Методы Фабрики
		/// <summary>
		/// Override the base class uses to create an instance for a description, apartment and key;
		/// it must return this concrete class so the casts in GetInstance hold.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_BLOOD_DONATION_LINKDOCS (od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_BLOOD_DONATION_LINKDOCS (this.DataName);
		}
		#endregion Методы Фабрики

		#region Поля
		public PriteTra.Common.Fields.GuidField CdaSectionBloodDonationLinkdocsID
		{
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionBloodDonationLinkdocsID]; }
		}
		#endregion
		#region Псевдонимы
		public static readonly PriteTra.Expression.StepString siaCdaSectionBloodDonationLinkdocsID = new PriteTra.Expression.StepString("CdaSectionBloodDonationLinkdocsID");
		#endregion

		#region Свойства с объектами
		public CDA_BLOOD_DONATION_DOCUMENT CdaBloodDonationDocument
		{
			get { return (CDA_BLOOD_DONATION_DOCUMENT)this.Fields[pCdaBloodDonationDocument].Value; }
			set { this.Fields[pCdaBloodDonationDocument].Value = value; }
		}

		/// <summary>
		/// The ChildList field object itself is returned, so adding or removing details acts on
		/// what this object holds.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaSectionBloodDonationLinkdocsDetails
		{
			get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaSectionBloodDonationLinkdocsDetails]; }
		}
		#endregion Свойства с Объектами

		#region Методы для получения экземпляров объекта
		/// <summary>
		/// A null apartment selects the global factory, otherwise the apartment's; the result is
		/// cast to this class.
		/// </summary>
		public static CDA_SECTION_BLOOD_DONATION_LINKDOCS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_BLOOD_DONATION_LINKDOCS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_BLOOD_DONATION_LINKDOCS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_BLOOD_DONATION_LINKDOCS GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_BLOOD_DONATION_LINKDOCS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_BLOOD_DONATION_LINKDOCS)apartment.GetInstance(_Entity, primaryKey);
		}

		#region Псевдонимы
		/// <summary>
		/// These alias strings mirror the p and c key constants and must match them.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCdaBloodDonationDocument = new PriteTra.Expression.StepString("CdaBloodDonationDocument");
		public static readonly PriteTra.Expression.StepString sicCdaSectionBloodDonationLinkdocsDetails = new PriteTra.Expression.StepString("CdaSectionBloodDonationLinkdocsDetails");
		#endregion

		#endregion
		#region Реализация проверки бизнес-правил

		#endregion
	}
}

/*
 * Wraps a conclusion section of entity AKUZ.CDA_SECTION_DRIVER_LICENSE_RESINFO. It exposes a Guid
 * ID, a CDA_DRIVER_LICENSE_MED_CERTIFICATE reference and three ChildList fields for indications,
 * restrictions and conclusion links. Every property reads the inherited Fields collection by one
 * of the string constants. Objects come from the GetInstance overloads, through BaseObject or an
 * Apartment, and the KernelGetObject overrides let base code produce this concrete type.
 */
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_DRIVER_LICENSE_RESINFO : AKUZDataObject
    {
		public const string aCdaSectionDriverLicenseResinfoID = "CdaSectionDriverLicenseResinfoID";
		public const string pCdaDriverLicenseMedCertificate = "CdaDriverLicenseMedCertificate";
		/// <summary>
		/// Each ChildList property reads its own key. The three keys differ only in the
		/// Indications, Restrictions or Conclusion part, which must stay distinct for the getters
		/// to return different fields.
		/// </summary>
		public const string cCdaDriverLicenseResinfoIndicationsLinks = "CdaDriverLicenseResinfoIndicationsLinks";
		public const string cCdaDriverLicenseResinfoRestrictionsLinks = "CdaDriverLicenseResinfoRestrictionsLinks";
		public const string cCdaDriverLicenseResinfoConclusionLinks = "CdaDriverLicenseResinfoConclusionLinks";
		public const string ObjectDescription = "Заключение";
		public const string _Entity = "AKUZ.CDA_SECTION_DRIVER_LICENSE_RESINFO";
		/// <summary>
		/// Repeats the _Entity literal. If the two drift apart, objects made with new and objects
		/// from GetInstance use different entity names.
		/// </summary>
		public CDA_SECTION_DRIVER_LICENSE_RESINFO() : base("AKUZ.CDA_SECTION_DRIVER_LICENSE_RESINFO")
		{
		}
		protected CDA_SECTION_DRIVER_LICENSE_RESINFO(String DataName) : base(DataName)
		{
		}
		protected CDA_SECTION_DRIVER_LICENSE_RESINFO(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Pairs with [Serializable] so that runtime serialization can rebuild an object. All
		/// stored data is handed straight to the base constructor.
		/// </summary>
		protected CDA_SECTION_DRIVER_LICENSE_RESINFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
        }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_DRIVER_LICENSE_RESINFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DRIVER_LICENSE_RESINFO(this.DataName);
		}
        public GuidField CdaSectionDriverLicenseResinfoID
		{
			get { return (GuidField)this.Fields[aCdaSectionDriverLicenseResinfoID]; }
		}
        public CDA_DRIVER_LICENSE_MED_CERTIFICATE CdaDriverLicenseMedCertificate
		{
			// Casts the stored Value: null gives null, and an object of another type throws
			// InvalidCastException.
			get { return (CDA_DRIVER_LICENSE_MED_CERTIFICATE)this.Fields[pCdaDriverLicenseMedCertificate].Value; }
			set { this.Fields[pCdaDriverLicenseMedCertificate].Value = value; }
		}
        public ChildList CdaDriverLicenseResinfoIndicationsLinks
		{
			get { return (ChildList)this.Fields[cCdaDriverLicenseResinfoIndicationsLinks]; }
		}
        public ChildList CdaDriverLicenseResinfoRestrictionsLinks
		{
			get { return (ChildList)this.Fields[cCdaDriverLicenseResinfoRestrictionsLinks]; }
		}
        public ChildList CdaDriverLicenseResinfoConclusionLinks
		{
			get { return (ChildList)this.Fields[cCdaDriverLicenseResinfoConclusionLinks]; }
		}
		/// <summary>
		/// Получить экземпляр класса CDA_SECTION_DRIVER_LICENSE_RESINFO по умолчанию
		/// </summary>
		/// <returns>CDA_SECTION_DRIVER_LICENSE_RESINFO</returns>
		public static CDA_SECTION_DRIVER_LICENSE_RESINFO GetInstance (Boolean isNew=true, Apartment apartment=null)
		{
            if (apartment == null)
                return (CDA_SECTION_DRIVER_LICENSE_RESINFO)BaseObject.GetInstance(CDA_SECTION_DRIVER_LICENSE_RESINFO._Entity, isNew);
            else
                return (CDA_SECTION_DRIVER_LICENSE_RESINFO)apartment.GetInstance(CDA_SECTION_DRIVER_LICENSE_RESINFO._Entity, isNew);
        }

		/// <summary>
		/// Получить определенный экземпляр класса CDA_SECTION_DRIVER_LICENSE_RESINFO
		/// </summary>
		/// <returns>CDA_SECTION_DRIVER_LICENSE_RESINFO</returns>
		public static CDA_SECTION_DRIVER_LICENSE_RESINFO GetInstance(Object primaryKey, Apartment apartment = null)
		{
            // A bool passed as the key binds to the isNew overload instead, so cast it to object
            // to reach this lookup.
            if (apartment == null)
                return (CDA_SECTION_DRIVER_LICENSE_RESINFO)BaseObject.GetInstance(CDA_SECTION_DRIVER_LICENSE_RESINFO._Entity, primaryKey);
            else
                return (CDA_SECTION_DRIVER_LICENSE_RESINFO)apartment.GetInstance(CDA_SECTION_DRIVER_LICENSE_RESINFO._Entity, primaryKey);
		}

        // Ссылки на поля дочерних объектов

		public readonly static StepString siaCdaSectionDriverLicenseResinfoID = new StepString("CdaSectionDriverLicenseResinfoID");
        public readonly static StepString sipCdaDriverLicenseMedCertificate = new StepString("CdaDriverLicenseMedCertificate");
        public readonly static StepString sicCdaDriverLicenseResinfoIndicationsLinks = new StepString("CdaDriverLicenseResinfoIndicationsLinks");
        public readonly static StepString sicCdaDriverLicenseResinfoRestrictionsLinks = new StepString("CdaDriverLicenseResinfoRestrictionsLinks");
        /// <summary>
        /// Mirrors cCdaDriverLicenseResinfoConclusionLinks. As with the other StepString fields,
        /// change both strings when renaming the field.
        /// </summary>
        public readonly static StepString sicCdaDriverLicenseResinfoConclusionLinks = new StepString("CdaDriverLicenseResinfoConclusionLinks");
    }
}

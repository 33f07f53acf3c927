/*
 * Wraps one record of entity AKUZ.CDA_SECTION_DRIVER_LICENSE_CATINFO as a typed view over the
 * Fields collection inherited from AKUZDataObject. Each property finds its field by one of the
 * string constants below. The ID property returns the GuidField itself. The reference property
 * reads and writes the field's Value, cast to CDA_DRIVER_LICENSE_MED_CERTIFICATE. The links
 * property returns the field cast to ChildList. Instances come from the static GetInstance
 * overloads, which go through BaseObject or a given Apartment, and the KernelGetObject overrides
 * let base code build this concrete type.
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
    public class CDA_SECTION_DRIVER_LICENSE_CATINFO : AKUZDataObject
    {
		public const string aCdaSectionDriverLicenseCatinfoID = "CdaSectionDriverLicenseCatinfoID";
		public const string pCdaDriverLicenseMedCertificate = "CdaDriverLicenseMedCertificate";
		/// <summary>
		/// Key of the collection field. The getter casts the field object itself to ChildList, not
		/// its Value, so items are reached through the returned list.
		/// </summary>
		public const string cCdaDriverLicenseCatinfoLinks = "CdaDriverLicenseCatinfoLinks";
		public const string ObjectDescription = "Категории и подкатегории ТС, на которые предоставляется право управления ТС";
		/// <summary>
		/// Must stay equal to the literal the public constructor passes to base. GetInstance asks
		/// for objects by _Entity, while objects made with new carry the constructor's name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DRIVER_LICENSE_CATINFO";
		public CDA_SECTION_DRIVER_LICENSE_CATINFO() : base("AKUZ.CDA_SECTION_DRIVER_LICENSE_CATINFO")
		{
		}
		protected CDA_SECTION_DRIVER_LICENSE_CATINFO(String DataName) : base(DataName)
		{
		}
		protected CDA_SECTION_DRIVER_LICENSE_CATINFO(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected CDA_SECTION_DRIVER_LICENSE_CATINFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
        }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_DRIVER_LICENSE_CATINFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DRIVER_LICENSE_CATINFO(this.DataName);
		}
        public GuidField CdaSectionDriverLicenseCatinfoID
		{
			get { return (GuidField)this.Fields[aCdaSectionDriverLicenseCatinfoID]; }
		}
        public CDA_DRIVER_LICENSE_MED_CERTIFICATE CdaDriverLicenseMedCertificate
		{
			get { return (CDA_DRIVER_LICENSE_MED_CERTIFICATE)this.Fields[pCdaDriverLicenseMedCertificate].Value; }
			set { this.Fields[pCdaDriverLicenseMedCertificate].Value = value; }
		}
        public ChildList CdaDriverLicenseCatinfoLinks
		{
			get { return (ChildList)this.Fields[cCdaDriverLicenseCatinfoLinks]; }
		}
		/// <summary>
		/// Получить экземпляр класса CDA_SECTION_DRIVER_LICENSE_CATINFO по умолчанию
		/// </summary>
		/// <returns>CDA_SECTION_DRIVER_LICENSE_CATINFO</returns>
		public static CDA_SECTION_DRIVER_LICENSE_CATINFO GetInstance (Boolean isNew=true, Apartment apartment=null)
		{
            // With no Apartment the entity name goes to the static BaseObject.GetInstance;
            // otherwise it goes to the given Apartment. A call to GetInstance() with no arguments
            // takes this overload with isNew = true, because the other overload needs a
            // primaryKey.
            if (apartment == null)
                return (CDA_SECTION_DRIVER_LICENSE_CATINFO)BaseObject.GetInstance(CDA_SECTION_DRIVER_LICENSE_CATINFO._Entity, isNew);
            else
                return (CDA_SECTION_DRIVER_LICENSE_CATINFO)apartment.GetInstance(CDA_SECTION_DRIVER_LICENSE_CATINFO._Entity, isNew);
        }

		/// <summary>
		/// Получить определенный экземпляр класса CDA_SECTION_DRIVER_LICENSE_CATINFO
		/// </summary>
		/// <returns>CDA_SECTION_DRIVER_LICENSE_CATINFO</returns>
		public static CDA_SECTION_DRIVER_LICENSE_CATINFO GetInstance(Object primaryKey, Apartment apartment = null)
		{
            if (apartment == null)
                return (CDA_SECTION_DRIVER_LICENSE_CATINFO)BaseObject.GetInstance(CDA_SECTION_DRIVER_LICENSE_CATINFO._Entity, primaryKey);
            else
                return (CDA_SECTION_DRIVER_LICENSE_CATINFO)apartment.GetInstance(CDA_SECTION_DRIVER_LICENSE_CATINFO._Entity, primaryKey);
		}

        // Ссылки на поля дочерних объектов

		public readonly static StepString siaCdaSectionDriverLicenseCatinfoID = new StepString("CdaSectionDriverLicenseCatinfoID");
        public readonly static StepString sipCdaDriverLicenseMedCertificate = new StepString("CdaDriverLicenseMedCertificate");
        /// <summary>
        /// Holds the same text as cCdaDriverLicenseCatinfoLinks, so renaming the field means
        /// changing both strings.
        /// </summary>
        public readonly static StepString sicCdaDriverLicenseCatinfoLinks = new StepString("CdaDriverLicenseCatinfoLinks");
    }
}

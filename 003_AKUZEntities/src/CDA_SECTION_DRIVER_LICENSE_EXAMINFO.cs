/*
 * Represents one examination-results section of entity AKUZ.CDA_SECTION_DRIVER_LICENSE_EXAMINFO
 * and reads every value from the Fields collection inherited from AKUZDataObject by string key. It
 * holds a CDA_DRIVER_LICENSE_MED_CERTIFICATE reference and exposes its details as a ChildList
 * field. CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL in turn carries a reference typed as this
 * class. Instances are made through GetInstance, which picks BaseObject or an Apartment, and the
 * KernelGetObject overrides let base code create this concrete type.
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
    public class CDA_SECTION_DRIVER_LICENSE_EXAMINFO : AKUZDataObject
    {
		public const string aCdaSectionDriverLicenseExaminfoID = "CdaSectionDriverLicenseExaminfoID";
		public const string pCdaDriverLicenseMedCertificate = "CdaDriverLicenseMedCertificate";
		public const string cCdaSectionDriverLicenseExaminfoDetails = "CdaSectionDriverLicenseExaminfoDetails";
		public const string ObjectDescription = "Результаты осмотров и обследований врачами-специалистами";
		public const string _Entity = "AKUZ.CDA_SECTION_DRIVER_LICENSE_EXAMINFO";
		/// <summary>
		/// The entity name passed here must match _Entity, which is the name GetInstance asks for.
		/// </summary>
		public CDA_SECTION_DRIVER_LICENSE_EXAMINFO() : base("AKUZ.CDA_SECTION_DRIVER_LICENSE_EXAMINFO")
		{
		}
		protected CDA_SECTION_DRIVER_LICENSE_EXAMINFO(String DataName) : base(DataName)
		{
		}
		protected CDA_SECTION_DRIVER_LICENSE_EXAMINFO(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected CDA_SECTION_DRIVER_LICENSE_EXAMINFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
        }

		/// <summary>
		/// Overridden so that base code asking for an object by description, apartment and key gets
		/// a CDA_SECTION_DRIVER_LICENSE_EXAMINFO, the type the GetInstance casts expect.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_DRIVER_LICENSE_EXAMINFO(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds an empty object of the same type that carries this instance's DataName rather
		/// than the default entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DRIVER_LICENSE_EXAMINFO(this.DataName);
		}
        public GuidField CdaSectionDriverLicenseExaminfoID
		{
			get { return (GuidField)this.Fields[aCdaSectionDriverLicenseExaminfoID]; }
		}
        public CDA_DRIVER_LICENSE_MED_CERTIFICATE CdaDriverLicenseMedCertificate
		{
			get { return (CDA_DRIVER_LICENSE_MED_CERTIFICATE)this.Fields[pCdaDriverLicenseMedCertificate].Value; }
			set { this.Fields[pCdaDriverLicenseMedCertificate].Value = value; }
		}
        public ChildList CdaSectionDriverLicenseExaminfoDetails
		{
			get { return (ChildList)this.Fields[cCdaSectionDriverLicenseExaminfoDetails]; }
		}
		/// <summary>
		/// Получить экземпляр класса CDA_SECTION_DRIVER_LICENSE_EXAMINFO по умолчанию
		/// </summary>
		/// <returns>CDA_SECTION_DRIVER_LICENSE_EXAMINFO</returns>
		public static CDA_SECTION_DRIVER_LICENSE_EXAMINFO GetInstance (Boolean isNew=true, Apartment apartment=null)
		{
            // Passing an Apartment sends the request through that Apartment's GetInstance instead
            // of the static BaseObject one. In both cases the result is cast to this class.
            if (apartment == null)
                return (CDA_SECTION_DRIVER_LICENSE_EXAMINFO)BaseObject.GetInstance(CDA_SECTION_DRIVER_LICENSE_EXAMINFO._Entity, isNew);
            else
                return (CDA_SECTION_DRIVER_LICENSE_EXAMINFO)apartment.GetInstance(CDA_SECTION_DRIVER_LICENSE_EXAMINFO._Entity, isNew);
        }

		/// <summary>
		/// Получить определенный экземпляр класса CDA_SECTION_DRIVER_LICENSE_EXAMINFO
		/// </summary>
		/// <returns>CDA_SECTION_DRIVER_LICENSE_EXAMINFO</returns>
		public static CDA_SECTION_DRIVER_LICENSE_EXAMINFO GetInstance(Object primaryKey, Apartment apartment = null)
		{
            if (apartment == null)
                return (CDA_SECTION_DRIVER_LICENSE_EXAMINFO)BaseObject.GetInstance(CDA_SECTION_DRIVER_LICENSE_EXAMINFO._Entity, primaryKey);
            else
                return (CDA_SECTION_DRIVER_LICENSE_EXAMINFO)apartment.GetInstance(CDA_SECTION_DRIVER_LICENSE_EXAMINFO._Entity, primaryKey);
		}

        // Ссылки на поля дочерних объектов

		public readonly static StepString siaCdaSectionDriverLicenseExaminfoID = new StepString("CdaSectionDriverLicenseExaminfoID");
        public readonly static StepString sipCdaDriverLicenseMedCertificate = new StepString("CdaDriverLicenseMedCertificate");
        /// <summary>
        /// Same text as cCdaSectionDriverLicenseExaminfoDetails. Keep the two in step when the
        /// field is renamed.
        /// </summary>
        public readonly static StepString sicCdaSectionDriverLicenseExaminfoDetails = new StepString("CdaSectionDriverLicenseExaminfoDetails");
    }
}

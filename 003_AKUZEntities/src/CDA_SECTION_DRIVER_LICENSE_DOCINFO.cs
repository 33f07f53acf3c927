/*
 * Gives typed access to a document-details record of entity
 * AKUZ.CDA_SECTION_DRIVER_LICENSE_DOCINFO: series and number strings, a ReturnDriverLicense flag,
 * a Guid ID and a reference to a CDA_DRIVER_LICENSE_MED_CERTIFICATE. Scalar properties hand back
 * field objects from the inherited Fields collection, so callers read and write through their
 * Value. The reference property casts and assigns Value directly. Unlike the other section classes
 * here, it overrides Initialize to give the flag a default of false. Objects are obtained through
 * the GetInstance overloads, and the KernelGetObject overrides let base code create this concrete
 * type.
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
    public class CDA_SECTION_DRIVER_LICENSE_DOCINFO : AKUZDataObject
    {
		public const string aSeries = "Series";
		public const string aNumber = "Number";
		public const string aReturnDriverLicense = "ReturnDriverLicense";
		public const string aCdaSectionDriverLicenseDocinfoID = "CdaSectionDriverLicenseDocinfoID";
		public const string pCdaDriverLicenseMedCertificate = "CdaDriverLicenseMedCertificate";
		public const string ObjectDescription = "Сведения о документе";
		public const string _Entity = "AKUZ.CDA_SECTION_DRIVER_LICENSE_DOCINFO";
		public CDA_SECTION_DRIVER_LICENSE_DOCINFO() : base("AKUZ.CDA_SECTION_DRIVER_LICENSE_DOCINFO")
		{
		}
		protected CDA_SECTION_DRIVER_LICENSE_DOCINFO(String DataName) : base(DataName)
		{
		}
		protected CDA_SECTION_DRIVER_LICENSE_DOCINFO(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected CDA_SECTION_DRIVER_LICENSE_DOCINFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
        }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_DRIVER_LICENSE_DOCINFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DRIVER_LICENSE_DOCINFO(this.DataName);
		}
        public StringField Series
		{
			get { return (StringField)this.Fields[aSeries]; }
		}
        public StringField Number
		{
			get { return (StringField)this.Fields[aNumber]; }
		}
		/// <summary>
		/// Returns the BoolField rather than a bool, so the flag is read and changed through its
		/// Value, which Initialize sets to false.
		/// </summary>
		public BoolField ReturnDriverLicense
		{
			get { return (BoolField)this.Fields[aReturnDriverLicense]; }
		}
        public GuidField CdaSectionDriverLicenseDocinfoID
		{
			get { return (GuidField)this.Fields[aCdaSectionDriverLicenseDocinfoID]; }
		}
        /// <summary>
        /// The setter stores the object in the field's Value and the getter casts it back. A null
        /// Value comes back as null, but a Value of another type makes the getter throw
        /// InvalidCastException.
        /// </summary>
        public CDA_DRIVER_LICENSE_MED_CERTIFICATE CdaDriverLicenseMedCertificate
		{
			get { return (CDA_DRIVER_LICENSE_MED_CERTIFICATE)this.Fields[pCdaDriverLicenseMedCertificate].Value; }
			set { this.Fields[pCdaDriverLicenseMedCertificate].Value = value; }
		}
		/// <summary>
		/// Получить экземпляр класса CDA_SECTION_DRIVER_LICENSE_DOCINFO по умолчанию
		/// </summary>
		/// <returns>CDA_SECTION_DRIVER_LICENSE_DOCINFO</returns>
		public static CDA_SECTION_DRIVER_LICENSE_DOCINFO GetInstance (Boolean isNew=true, Apartment apartment=null)
		{
            if (apartment == null)
                return (CDA_SECTION_DRIVER_LICENSE_DOCINFO)BaseObject.GetInstance(CDA_SECTION_DRIVER_LICENSE_DOCINFO._Entity, isNew);
            else
                return (CDA_SECTION_DRIVER_LICENSE_DOCINFO)apartment.GetInstance(CDA_SECTION_DRIVER_LICENSE_DOCINFO._Entity, isNew);
        }

		/// <summary>
		/// Получить определенный экземпляр класса CDA_SECTION_DRIVER_LICENSE_DOCINFO
		/// </summary>
		/// <returns>CDA_SECTION_DRIVER_LICENSE_DOCINFO</returns>
		public static CDA_SECTION_DRIVER_LICENSE_DOCINFO GetInstance(Object primaryKey, Apartment apartment = null)
		{
            // A primary key reaches this overload only when its static type is not Boolean. A bool
            // argument binds to the isNew overload instead, so box it as object to look it up by
            // key.
            if (apartment == null)
                return (CDA_SECTION_DRIVER_LICENSE_DOCINFO)BaseObject.GetInstance(CDA_SECTION_DRIVER_LICENSE_DOCINFO._Entity, primaryKey);
            else
                return (CDA_SECTION_DRIVER_LICENSE_DOCINFO)apartment.GetInstance(CDA_SECTION_DRIVER_LICENSE_DOCINFO._Entity, primaryKey);
		}
		/// <summary>
		/// Runs base.Initialize first and only then sets ReturnDriverLicense to false, so this
		/// default is applied after the base's own setup.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.ReturnDriverLicense.Value=false;
		}


		public readonly static StepString siaSeries = new StepString("Series");
		public readonly static StepString siaNumber = new StepString("Number");
		public readonly static StepString siaReturnDriverLicense = new StepString("ReturnDriverLicense");
		public readonly static StepString siaCdaSectionDriverLicenseDocinfoID = new StepString("CdaSectionDriverLicenseDocinfoID");
		public readonly static StepString sipCdaDriverLicenseMedCertificate = new StepString("CdaDriverLicenseMedCertificate");
	}
}

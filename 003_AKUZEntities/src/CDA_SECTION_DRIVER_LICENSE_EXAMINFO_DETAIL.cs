/*
 * Models a single specialist examination row of entity
 * AKUZ.CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL. It holds an ID, an examination date and time, a
 * conclusion text, a UniqueMisId string, a POST reference, an EhrRus5p7qt9v2nb reference and a
 * reference typed as CDA_SECTION_DRIVER_LICENSE_EXAMINFO. Scalar values come back as field objects
 * from the inherited Fields collection, while reference properties cast and assign the field's
 * Value. Objects are fetched through the GetInstance overloads, and the KernelGetObject overrides
 * let base code create this concrete type.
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
    public class CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL : AKUZDataObject
    {
		public const string aCdaSectionDriverLicenseExaminfoDetailID = "CdaSectionDriverLicenseExaminfoDetailID";
		/// <summary>
		/// Key of a DateTimeField. The property returns the field itself, so the date and time are
		/// read and set through its Value.
		/// </summary>
		public const string aExaminationDateTime = "ExaminationDateTime";
		public const string aConclusion = "Conclusion";
		public const string aUniqueMisId = "UniqueMisId";
		public const string pPost = "Post";
		/// <summary>
		/// Key of a reference field whose Value is cast to EHR.Entities.EHR_RUS_5P7QT9V2NB, a type
		/// from the EHR namespace rather than AKUZ.Entities.
		/// </summary>
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string pCdaSectionDriverLicenseExaminfo = "CdaSectionDriverLicenseExaminfo";
		public const string ObjectDescription = "Осмотр врача-специалиста";
		public const string _Entity = "AKUZ.CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL";
		public CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL() : base("AKUZ.CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL")
		{
		}
		protected CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL(String DataName) : base(DataName)
		{
		}
		protected CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
        }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL(this.DataName);
		}
        public GuidField CdaSectionDriverLicenseExaminfoDetailID
		{
			get { return (GuidField)this.Fields[aCdaSectionDriverLicenseExaminfoDetailID]; }
		}
        public DateTimeField ExaminationDateTime
		{
			get { return (DateTimeField)this.Fields[aExaminationDateTime]; }
		}
        public StringField Conclusion
		{
			get { return (StringField)this.Fields[aConclusion]; }
		}
        public StringField UniqueMisId
		{
			get { return (StringField)this.Fields[aUniqueMisId]; }
		}
		/// <summary>
		/// Профильный специалист по направлению
		/// </summary>
        public POST Post
		{
			// A null Value casts to null, while a non-null Value of another type makes this getter
			// throw InvalidCastException.
			get { return (POST)this.Fields[pPost].Value; }
			set { this.Fields[pPost].Value = value; }
		}
		/// <summary>
		/// Приказ Минздрава России № 986н от 12.12.2016
		/// </summary>
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value; }
			set { this.Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}
        public CDA_SECTION_DRIVER_LICENSE_EXAMINFO CdaSectionDriverLicenseExaminfo
		{
			// Holds the reference to the examination section. The getter casts the stored Value,
			// so putting any other entity type into this field through Fields breaks reads here.
			get { return (CDA_SECTION_DRIVER_LICENSE_EXAMINFO)this.Fields[pCdaSectionDriverLicenseExaminfo].Value; }
			set { this.Fields[pCdaSectionDriverLicenseExaminfo].Value = value; }
		}
		/// <summary>
		/// Получить экземпляр класса CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL по умолчанию
		/// </summary>
		/// <returns>CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL</returns>
		public static CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL GetInstance (Boolean isNew=true, Apartment apartment=null)
		{
            // GetInstance() binds here with isNew = true and no Apartment, so the static
            // BaseObject.GetInstance receives the entity name and true.
            if (apartment == null)
                return (CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL)BaseObject.GetInstance(CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL._Entity, isNew);
            else
                return (CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL)apartment.GetInstance(CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL._Entity, isNew);
        }

		/// <summary>
		/// Получить определенный экземпляр класса CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL
		/// </summary>
		/// <returns>CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL</returns>
		public static CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL GetInstance(Object primaryKey, Apartment apartment = null)
		{
            if (apartment == null)
                return (CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL)BaseObject.GetInstance(CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL._Entity, primaryKey);
            else
                return (CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL)apartment.GetInstance(CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL._Entity, primaryKey);
		}

		/// <summary>
		/// These StepString fields repeat the attribute and reference keys above character for
		/// character, so a renamed field needs both its constant and its StepString changed.
		/// </summary>
		public readonly static StepString siaCdaSectionDriverLicenseExaminfoDetailID = new StepString("CdaSectionDriverLicenseExaminfoDetailID");
		public readonly static StepString siaExaminationDateTime = new StepString("ExaminationDateTime");
		public readonly static StepString siaConclusion = new StepString("Conclusion");
		public readonly static StepString siaUniqueMisId = new StepString("UniqueMisId");
		public readonly static StepString sipPost = new StepString("Post");
        public readonly static StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
        public readonly static StepString sipCdaSectionDriverLicenseExaminfo = new StepString("CdaSectionDriverLicenseExaminfo");
    }
}

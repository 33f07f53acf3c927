/*
 * Typed access to "AKUZ.DLO_ACCESSED_POSTS". String constants name each attribute, properties take
 * the matching field out of Fields, and StepString fields carry the same names. Fourteen scalar
 * attributes are returned as field objects. LPU_MAIN, SPECIALITY, POST_TYPE and a type from the
 * EHR.Entities namespace are links read and written through Value. GetInstance chooses between
 * BaseObject and a given Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// A doctor's post with the right to prescribe preferential (DLO) drugs: the doctor's code, name and SNILS, the
	/// organisation, speciality and post type, and the dates of the right, as the DLO doctors' register lists them.
	/// </summary>
	[Serializable]
	public class DLO_ACCESSED_POSTS : AKUZDataObject
	{
		#region Attributes names
		public const string aDloAccessedPostsID = "DloAccessedPostsID";
		public const string aPostCode = "PostCode";
		public const string aLastName = "LastName";
		public const string aFirstName = "FirstName";
		public const string aFatherName = "FatherName";
		public const string aSnils = "Snils";
		public const string aCategory = "Category";
		/// <summary>
		/// MedicalSpecialityCode is its own string kept next to the Speciality link, and this class
		/// does not keep the two in agreement.
		/// </summary>
		public const string aMedicalSpecialityCode = "MedicalSpecialityCode";
		/// <summary>
		/// This class checks none of the date fields against another, so an EndAccessDate before
		/// BeginAccessDate is not rejected here.
		/// </summary>
		public const string aBeginAccessDate = "BeginAccessDate";
		public const string aEndAccessDate = "EndAccessDate";
		public const string aUpdateInfoDate = "UpdateInfoDate";
		public const string aExpulsionDate = "ExpulsionDate";
		public const string aBeginWorkDate = "BeginWorkDate";
		public const string aCertificateDate = "CertificateDate";
		public const string pLpuMain = "LpuMain";
		public const string pSpeciality = "Speciality";
		public const string pPostType = "PostType";
		/// <summary>
		/// Key for the link to EHR.Entities.EHR_RUS_7PJSAM6GJM, the only property typed from
		/// another namespace.
		/// </summary>
		public const string pEhrRus7pjsam6gjm = "EhrRus7pjsam6gjm";
		#endregion

		#region Object description
		public const string ObjectDescription = "Должность с правом выписки льготных рецептов";
		public const string _Entity = "AKUZ.DLO_ACCESSED_POSTS";
		#endregion

		#region Constructors
		public DLO_ACCESSED_POSTS() : base(_Entity)
		{
		}

		protected DLO_ACCESSED_POSTS(string DataName) : base(DataName)
		{
		}

		protected DLO_ACCESSED_POSTS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DLO_ACCESSED_POSTS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DLO_ACCESSED_POSTS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DLO_ACCESSED_POSTS(DataName);
		}
		#endregion

		#region Fields
		public GuidField DloAccessedPostsID
		{
			get { return (GuidField)Fields[aDloAccessedPostsID]; }
		}

		public StringField PostCode
		{
			get { return (StringField)Fields[aPostCode]; }
		}

		public StringField LastName
		{
			get { return (StringField)Fields[aLastName]; }
		}

		public StringField FirstName
		{
			get { return (StringField)Fields[aFirstName]; }
		}

		public StringField FatherName
		{
			get { return (StringField)Fields[aFatherName]; }
		}

		public StringField Snils
		{
			get { return (StringField)Fields[aSnils]; }
		}

		/// <summary>
		/// Category is an IntField rather than a ChoiceField, so this class does not list its
		/// allowed values.
		/// </summary>
		public IntField Category
		{
			get { return (IntField)Fields[aCategory]; }
		}

		public StringField MedicalSpecialityCode
		{
			get { return (StringField)Fields[aMedicalSpecialityCode]; }
		}

		public DateTimeField BeginAccessDate
		{
			get { return (DateTimeField)Fields[aBeginAccessDate]; }
		}

		public DateTimeField EndAccessDate
		{
			get { return (DateTimeField)Fields[aEndAccessDate]; }
		}

		public DateTimeField UpdateInfoDate
		{
			get { return (DateTimeField)Fields[aUpdateInfoDate]; }
		}

		public DateTimeField ExpulsionDate
		{
			get { return (DateTimeField)Fields[aExpulsionDate]; }
		}

		public DateTimeField BeginWorkDate
		{
			get { return (DateTimeField)Fields[aBeginWorkDate]; }
		}

		public DateTimeField CertificateDate
		{
			get { return (DateTimeField)Fields[aCertificateDate]; }
		}

		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}

		public SPECIALITY Speciality
		{
			get { return (SPECIALITY)Fields[pSpeciality].Value; }
			set { Fields[pSpeciality].Value = value; }
		}

		public POST_TYPE PostType
		{
			get { return (POST_TYPE)Fields[pPostType].Value; }
			set { Fields[pPostType].Value = value; }
		}

		/// <summary>
		/// Like the other links, this returns null when nothing is linked and stores the given
		/// object into Value on set.
		/// </summary>
		public EHR.Entities.EHR_RUS_7PJSAM6GJM EhrRus7pjsam6gjm
		{
			get { return (EHR.Entities.EHR_RUS_7PJSAM6GJM)Fields[pEhrRus7pjsam6gjm].Value; }
			set { Fields[pEhrRus7pjsam6gjm].Value = value; }
		}

		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments this calls BaseObject.GetInstance("AKUZ.DLO_ACCESSED_POSTS", true).
		/// With an apartment, the apartment's GetInstance gets the same entity name and flag.
		/// </summary>
		public static DLO_ACCESSED_POSTS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DLO_ACCESSED_POSTS)BaseObject.GetInstance(_Entity, isNew) : (DLO_ACCESSED_POSTS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Keys of any type other than bool bind to this overload, a Guid for example.
		/// </summary>
		public static DLO_ACCESSED_POSTS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DLO_ACCESSED_POSTS)BaseObject.GetInstance(_Entity, primaryKey) : (DLO_ACCESSED_POSTS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// There is one StepString per name constant, in the same order. A new attribute needs its
		/// constant, accessor and StepString added together.
		/// </summary>
		public static readonly StepString siaDloAccessedPostsID = new StepString(aDloAccessedPostsID);
		public static readonly StepString siaPostCode = new StepString(aPostCode);
		public static readonly StepString siaLastName = new StepString(aLastName);
		public static readonly StepString siaFirstName = new StepString(aFirstName);
		public static readonly StepString siaFatherName = new StepString(aFatherName);
		public static readonly StepString siaSnils = new StepString(aSnils);
		public static readonly StepString siaCategory = new StepString(aCategory);
		public static readonly StepString siaMedicalSpecialityCode = new StepString(aMedicalSpecialityCode);
		public static readonly StepString siaBeginAccessDate = new StepString(aBeginAccessDate);
		public static readonly StepString siaEndAccessDate = new StepString(aEndAccessDate);
		public static readonly StepString siaUpdateInfoDate = new StepString(aUpdateInfoDate);
		public static readonly StepString siaExpulsionDate = new StepString(aExpulsionDate);
		public static readonly StepString siaBeginWorkDate = new StepString(aBeginWorkDate);
		public static readonly StepString siaCertificateDate = new StepString(aCertificateDate);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipSpeciality = new StepString(pSpeciality);
		public static readonly StepString sipPostType = new StepString(pPostType);
		public static readonly StepString sipEhrRus7pjsam6gjm = new StepString(pEhrRus7pjsam6gjm);
		#endregion
	}
}

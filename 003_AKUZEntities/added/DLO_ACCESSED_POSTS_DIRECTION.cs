/*
 * Typed access to "AKUZ.DLO_ACCESSED_POSTS_DIRECTION". It holds the same kind of doctor data as
 * DLO_ACCESSED_POSTS, plus a creation time, a direction type and state, and Previous* copies of
 * the name and post code. Links to POST, LPU_MAIN, SPECIALITY, POST_TYPE and to another object of
 * this same class go through Value, and scalar attributes come back as field objects. Snils and
 * MedicalSpecialityCode are declared in the client-forms region at the end. GetInstance picks
 * BaseObject or a given Apartment.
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
	[Serializable]
	public class DLO_ACCESSED_POSTS_DIRECTION : AKUZDataObject
	{
		#region Attributes names
		public const string aDloAccessedPostsDirectionID = "DloAccessedPostsDirectionID";
		public const string pPost = "Post";
		/// <summary>
		/// Key of a link whose target is this same class, so records can point at one another.
		/// Nothing here stops a record pointing at itself or forming a loop.
		/// </summary>
		public const string pDloAccessedPostsDirection = "DloAccessedPostsDirection";
		public const string aCreateDateTime = "CreateDateTime";
		/// <summary>
		/// DirectionType and DirectionState are ChoiceFields, and this class does not list their
		/// codes.
		/// </summary>
		public const string chDirectionType = "DirectionType";
		public const string chDirectionState = "DirectionState";
		public const string aLastName = "LastName";
		public const string aFirstName = "FirstName";
		public const string aFatherName = "FatherName";
		public const string aPostCode = "PostCode";
		public const string pLpuMain = "LpuMain";
		public const string pSpeciality = "Speciality";
		public const string pPostType = "PostType";
		public const string aCategory = "Category";
		public const string aBeginAccessDate = "BeginAccessDate";
		public const string aEndAccessDate = "EndAccessDate";
		public const string aBeginWorkDate = "BeginWorkDate";
		public const string aExpulsionDate = "ExpulsionDate";
		/// <summary>
		/// The Previous* strings sit beside LastName, FirstName, FatherName and PostCode as a
		/// second set, and nothing in this class fills them from the current values.
		/// </summary>
		public const string aPreviousLastName = "PreviousLastName";
		public const string aPreviousFirstName = "PreviousFirstName";
		public const string aPreviousFatherName = "PreviousFatherName";
		public const string aPreviousPostCode = "PreviousPostCode";
		#endregion

		#region Object description
		/// <summary>
		/// The caption repeats the class name.
		/// </summary>
		public const string ObjectDescription = "DLO_ACCESSED_POSTS_DIRECTION";
		public const string _Entity = "AKUZ.DLO_ACCESSED_POSTS_DIRECTION";
		#endregion

		#region Constructors
		public DLO_ACCESSED_POSTS_DIRECTION() : base(_Entity)
		{
		}

		protected DLO_ACCESSED_POSTS_DIRECTION(string DataName) : base(DataName)
		{
		}

		protected DLO_ACCESSED_POSTS_DIRECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DLO_ACCESSED_POSTS_DIRECTION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DLO_ACCESSED_POSTS_DIRECTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DLO_ACCESSED_POSTS_DIRECTION(DataName);
		}
		#endregion

		#region Fields
		public GuidField DloAccessedPostsDirectionID
		{
			get { return (GuidField)Fields[aDloAccessedPostsDirectionID]; }
		}

		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		public DLO_ACCESSED_POSTS_DIRECTION DloAccessedPostsDirection
		{
			// Casts Value to this class and returns null when no record is linked, and the setter
			// stores the given record as it is.
			get { return (DLO_ACCESSED_POSTS_DIRECTION)Fields[pDloAccessedPostsDirection].Value; }
			set { Fields[pDloAccessedPostsDirection].Value = value; }
		}

		/// <summary>
		/// A plain DateTimeField, and this class does not fill it when an object is created.
		/// </summary>
		public DateTimeField CreateDateTime
		{
			get { return (DateTimeField)Fields[aCreateDateTime]; }
		}

		public ChoiceField DirectionType
		{
			get { return (ChoiceField)Fields[chDirectionType]; }
		}

		public ChoiceField DirectionState
		{
			get { return (ChoiceField)Fields[chDirectionState]; }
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

		public StringField PostCode
		{
			get { return (StringField)Fields[aPostCode]; }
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
		/// An IntField, as in DLO_ACCESSED_POSTS, with no range set here.
		/// </summary>
		public IntField Category
		{
			get { return (IntField)Fields[aCategory]; }
		}

		public DateTimeField BeginAccessDate
		{
			get { return (DateTimeField)Fields[aBeginAccessDate]; }
		}

		public DateTimeField EndAccessDate
		{
			get { return (DateTimeField)Fields[aEndAccessDate]; }
		}

		public DateTimeField BeginWorkDate
		{
			get { return (DateTimeField)Fields[aBeginWorkDate]; }
		}

		public DateTimeField ExpulsionDate
		{
			get { return (DateTimeField)Fields[aExpulsionDate]; }
		}

		public StringField PreviousLastName
		{
			get { return (StringField)Fields[aPreviousLastName]; }
		}

		public StringField PreviousFirstName
		{
			get { return (StringField)Fields[aPreviousFirstName]; }
		}

		public StringField PreviousFatherName
		{
			get { return (StringField)Fields[aPreviousFatherName]; }
		}

		public StringField PreviousPostCode
		{
			get { return (StringField)Fields[aPreviousPostCode]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments this calls BaseObject.GetInstance("AKUZ.DLO_ACCESSED_POSTS_DIRECTION",
		/// true). A given apartment receives the same call instead.
		/// </summary>
		public static DLO_ACCESSED_POSTS_DIRECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DLO_ACCESSED_POSTS_DIRECTION)BaseObject.GetInstance(_Entity, isNew) : (DLO_ACCESSED_POSTS_DIRECTION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Keys that are not a bool bind here, a Guid for example.
		/// </summary>
		public static DLO_ACCESSED_POSTS_DIRECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DLO_ACCESSED_POSTS_DIRECTION)BaseObject.GetInstance(_Entity, primaryKey) : (DLO_ACCESSED_POSTS_DIRECTION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaDloAccessedPostsDirectionID = new StepString(aDloAccessedPostsDirectionID);
		public static readonly StepString sipPost = new StepString(pPost);
		/// <summary>
		/// The StepString for the self link, built from its name constant like the others.
		/// </summary>
		public static readonly StepString sipDloAccessedPostsDirection = new StepString(pDloAccessedPostsDirection);
		public static readonly StepString siaCreateDateTime = new StepString(aCreateDateTime);
		public static readonly StepString sichDirectionType = new StepString(chDirectionType);
		public static readonly StepString sichDirectionState = new StepString(chDirectionState);
		public static readonly StepString siaLastName = new StepString(aLastName);
		public static readonly StepString siaFirstName = new StepString(aFirstName);
		public static readonly StepString siaFatherName = new StepString(aFatherName);
		public static readonly StepString siaPostCode = new StepString(aPostCode);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipSpeciality = new StepString(pSpeciality);
		public static readonly StepString sipPostType = new StepString(pPostType);
		public static readonly StepString siaCategory = new StepString(aCategory);
		public static readonly StepString siaBeginAccessDate = new StepString(aBeginAccessDate);
		public static readonly StepString siaEndAccessDate = new StepString(aEndAccessDate);
		public static readonly StepString siaBeginWorkDate = new StepString(aBeginWorkDate);
		public static readonly StepString siaExpulsionDate = new StepString(aExpulsionDate);
		public static readonly StepString siaPreviousLastName = new StepString(aPreviousLastName);
		public static readonly StepString siaPreviousFirstName = new StepString(aPreviousFirstName);
		public static readonly StepString siaPreviousFatherName = new StepString(aPreviousFatherName);
		public static readonly StepString siaPreviousPostCode = new StepString(aPreviousPostCode);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Snils and MedicalSpecialityCode use the same key strings as the attributes of the same
		/// names in DLO_ACCESSED_POSTS, but they are separate constants in this class.
		/// </summary>
		public const string aSnils = "Snils";
		public global::PriteTra.Common.Fields.StringField Snils
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSnils]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSnils = new global::PriteTra.Expression.StepString(aSnils);

		public const string aMedicalSpecialityCode = "MedicalSpecialityCode";
		public global::PriteTra.Common.Fields.StringField MedicalSpecialityCode
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMedicalSpecialityCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMedicalSpecialityCode = new global::PriteTra.Expression.StepString(aMedicalSpecialityCode);
		#endregion
	}
}

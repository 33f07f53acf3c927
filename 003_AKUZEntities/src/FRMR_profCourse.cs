using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Record of a professional course taken by a medical worker. [Serializable] is not inherited,
	/// so each type carries its own. The name passed to the base constructor is the same string as
	/// _Entity.
	/// </summary>
	[Serializable]
	public class FRMR_profCourse : AKUZDataObject
	{

		#region Constants
    		/// <summary>
		/// Атрибут "Идентификатор записи о медицинском обслуживании"
		/// </summary>
		public const string aFrmrProfCourseID = "FrmrProfCourseID";

		/// <summary>
		/// Атрибут "Дата документа"
		/// </summary>
		public const string adocDate = "docDate";

		/// <summary>
		/// Атрибут "Код справочника видов профессиональных курсов"
		/// </summary>
		public const string aprofCourseId = "profCourseId";

		/// <summary>
		/// Предикат "Сведения об образовании и прохождении профессионального курса"
		/// </summary>
		public const string pFrmrPersonEducationCommon = "FrmrPersonEducationCommon";

		/// <summary>
		/// Предикат "Вид профессионального курса (персонифицированный учет)"
		/// </summary>
		public const string pprofCourse = "profCourse";
		
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Запись о профессиональном курсе";

		/// <summary>
		/// Полное имя объекта
		/// </summary>
		public const string _Entity = "AKUZ.FRMR_profCourse";
		#endregion  Constants

		#region Constructors
    		/// <summary>
		/// Конструктор для дочернего объекта
		/// </summary>
		public FRMR_profCourse():base("AKUZ.FRMR_profCourse")
		{
		}

    		/// <summary>
    		/// Конструктор для потомка - дочернего объекта
    		/// </summary>
    		protected FRMR_profCourse(string DataName):base(DataName){}

    		/// <summary>
		/// Конструктор при создании объекта
		/// </summary>
		/// <param name="od">описание примененного типа объекта</param>
		/// <param name="apartment">квартира</param>
		/// <param name="pkValue">значение первичного ключа</param>
		protected FRMR_profCourse(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}

		/// <summary>
		/// Конструктор сериализации
		/// </summary>
		protected FRMR_profCourse(SerializationInfo info, StreamingContext context):base(info, context){}
		#endregion  Constructors

		#region XProperties
		#endregion  XProperties

		#region CustomMethods
		/// <summary>
		/// Builds an object from a description and a key. It must return this concrete type, or the
		/// casts in GetInstance throw InvalidCastException.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMR_profCourse(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName, not _Entity, so a name given through the protected
			// constructor carries over to the new object.
			return new FRMR_profCourse(DataName);
		}
		#endregion CustomMethods

		#region Properties
		/// <summary>
		/// Атрибут "Идентификатор записи о медицинском обслуживании"
		/// </summary>
		public GuidField FrmrProfCourseID
		{
			get { return (GuidField)Fields[aFrmrProfCourseID]; }
		}

		/// <summary>
		/// Атрибут "Дата документа"
		/// </summary>
		public DateTimeField docDate
		{
			get { return (DateTimeField)Fields[adocDate]; }
		}

		/// <summary>
		/// Атрибут "Код справочника видов профессиональных курсов"
		/// </summary>
		public IntField profCourseId
		{
			get { return (IntField)Fields[aprofCourseId]; }
		}

		/// <summary>
		/// Предикат "Сведения об образовании и прохождении профессионального курса"
		/// </summary>
		public FRMR_person_education_common FrmrPersonEducationCommon
		{
			// If no education record is linked, this returns null, because casting a null
			// reference does not throw.
			get { return (FRMR_person_education_common)Fields[pFrmrPersonEducationCommon].Value; }
			set { Fields[pFrmrPersonEducationCommon].Value = value; }
		}
		#endregion Properties

		#region Steps
		/// <summary>
		/// Each step holds the same text as its constant, but they are separate literals, so
		/// renaming one means renaming the other. InternalValidate keys its errors by these steps.
		/// </summary>
		public static readonly StepString siaFrmrProfCourseID = new StepString("FrmrProfCourseID");
		public static readonly StepString siadocDate = new StepString("docDate");
		public static readonly StepString siaprofCourseId = new StepString("profCourseId");
		public static readonly StepString sipFrmrPersonEducationCommon = new StepString("FrmrPersonEducationCommon");
		public static readonly StepString sipprofCourse = new StepString("profCourse");
		#endregion Steps

		#region Methods
		/// <summary>
		/// GetInstance() and GetInstance(true or false) bind here. A null apartment falls back to
		/// the shared BaseObject store.
		/// </summary>
		public static FRMR_profCourse GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMR_profCourse)BaseObject.GetInstance(_Entity, isNew);
			return (FRMR_profCourse)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any key that is not a bool binds here, such as a Guid or a literal null. A bool held in
		/// a variable typed object also lands here, since overloads are chosen by static type.
		/// </summary>
		public static FRMR_profCourse GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMR_profCourse)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRMR_profCourse)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Methods

		/// <summary>
		/// docDate and profCourseId are required. Both are checked without stopping early, so one
		/// pass reports every missing field.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			// With no context, only the base errors come back and the required-field checks below
			// are skipped.
			if (context == null)
			return result;

			if (docDate.IsNull)
			{
				// The error is keyed by this object and the field's step, so each missing field
				// gets its own entry.
				result[this, siadocDate] = "Обязательное поле";
			}
			if (profCourseId.IsNull)
			{
				result[this, siaprofCourseId] = "Обязательное поле";
			}

			return result;
		}
	}
}

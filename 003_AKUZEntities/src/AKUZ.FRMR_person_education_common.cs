/*
 * Maps a medical worker's general education record onto a data-object base class, with
 * FRMR_profCourse children held in profCourses. Name constants key the Fields collection,
 * StepString constants address the same fields for SetAttribute and validation, and the static
 * GetInstance overloads route lookups to the base class or to a given Apartment.
 * FillFromDataObject copies scalar values from an SD.DataObject and turns each entry of its
 * profCourseSet list into a new child. Validation requires institution, docNumber and docDate,
 * then merges in the errors from each child's own validation.
 */
using System;
using System.Data;
using SD = VCLib.SDProcessing;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Среднее(общее) образование медицинского работника
	/// </summary>
	[Serializable]
	public class FRMR_person_education_common
		: AKUZDataObject, IFrmr
	{
		#region Константы

		/// <summary>
		/// These names key Fields and are also the source keys in FillFromDataObject. adocDate is
		/// also the key read from each course entry.
		/// </summary>
		public const String aFrmrPersonEducationCommonID = "FrmrPersonEducationCommonID";
		public const String ainstitution = "institution";
		public const String adocSerial = "docSerial";
		public const String adocNumber = "docNumber";
		public const String adocDate = "docDate";
		public const String acreateDate = "createDate";
		public const String amodifyDate = "modifyDate";
		public const String asnils = "snils";
		public const String acommonId = "commonId";
		public const String chObjectStatus = "ObjectStatus";
		public const String pFrmrPerson = "FrmrPerson";
		/// <summary>
		/// Names the child list exposed by profCourses, not a value field.
		/// </summary>
		public const String cprofCourses = "profCourses";
			public const String ObjectDescription = "Среднее(общее) образование медицинского работника";
		/// <summary>
		/// Entity name used by the public constructor and both GetInstance overloads, whose casts
		/// expect an object of this class.
		/// </summary>
		public const String _Entity = "AKUZ.FRMR_person_education_common";
			#endregion
		#region Конструкторы

		public FRMR_person_education_common()
			: base( _Entity )
		{
				}
		
		/// <summary>
		/// Конструктор класса FRMR_person_education_common
		/// </summary>
		/// <param name="DataName">Наименование объекта данных</param>
		protected FRMR_person_education_common( String DataName )
			: base( DataName )
		{ }
		
		/// <summary>
		/// Конструктор класса
		/// </summary>
		/// <param name="od">Описание объекта данных, к которому привязан
		/// создаваемый объект</param>
		protected FRMR_person_education_common(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор класса
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected FRMR_person_education_common( System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context )
			: base( info, context )
		{ }

		/// <summary>
		/// Returns this concrete type for the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMR_person_education_common(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			// Builds an empty object with the same DataName; field values and children are not
			// copied.
			return new FRMR_person_education_common( this.DataName );
		}
		#endregion
		
		#region Свойства

		public GuidField FrmrPersonEducationCommonID { get { return (GuidField)Fields[aFrmrPersonEducationCommonID]; } }
		/// <summary>
		/// Here institution is a string field, while the certificate class stores an integer
		/// institutionId.
		/// </summary>
		public StringField institution { get { return (StringField)Fields[ainstitution]; } }
		public StringField docSerial { get { return (StringField)Fields[adocSerial]; } }
		public StringField docNumber { get { return (StringField)Fields[adocNumber]; } }
		public DateTimeField docDate { get { return (DateTimeField)Fields[adocDate]; } }
		public DateTimeField createDate { get { return (DateTimeField)Fields[acreateDate]; } }
		public DateTimeField modifyDate { get { return (DateTimeField)Fields[amodifyDate]; } }
		public StringField snils { get { return (StringField)Fields[asnils]; } }
		public StringField commonId { get { return (StringField)Fields[acommonId]; } }
		public ChoiceField ObjectStatus { get { return (ChoiceField)Fields[chObjectStatus]; } }
		/// <summary>
		/// InternalValidate enumerates these children as FRMR_profCourse, so any other type in the
		/// list makes that loop throw InvalidCastException.
		/// </summary>
		public ChildList profCourses { get { return (ChildList)Fields[cprofCourses]; } }
		
		#endregion
		#region Статические методы

		/// <summary>
		/// Получить ссылку на новый или существующий объект текущего класса
		/// </summary>
		/// <param name="isNew">Получить ссылку на новый объект</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Ссылка на объект</returns>
		public static FRMR_person_education_common GetInstance( bool isNew = true, Apartment apartment = null ) 
		{
			// A null apartment uses the base lookup, otherwise the apartment's own. isNew defaults
			// to true.
			return apartment == null
				? (FRMR_person_education_common)GetInstance( _Entity, isNew )
				: (FRMR_person_education_common)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// Получить ссылку на существующий в БД объект
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns>Ссылка на объект</returns>
		public static FRMR_person_education_common GetInstance( object primaryKey, Apartment apartment = null )
		{
			// Looks up by primary key. A bool argument binds to the overload above instead.
			return apartment == null
				? (FRMR_person_education_common)GetInstance(_Entity, primaryKey)
				: (FRMR_person_education_common)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Методы
		
		protected override void Initialize()
		{
			base.Initialize();
			// New records start at status 0, with createDate taken from
			// LocalConfiguration.GetDateTime. FillFromDataObject never overwrites createDate.
			ObjectStatus.Value = _ObjectStatus._0;
			createDate.Value = LocalConfiguration.GetDateTime();
					}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
				PathsCollection res = base.GetRequiredAttributes(context);
			// Only a ValidationContext adds these three paths, and they should stay matched to the
			// IsNull checks in InternalValidate.
			if (context is ValidationContext)
			{
				res.Add(new Path((Step)siainstitution));
				res.Add(new Path((Step)siadocNumber));
				res.Add(new Path((Step)siadocDate));
			}
				return res;
		}

		/// <summary>
		/// Вызывается для проверки данных перед загрузкой данных на сервер
		/// </summary>
		/// <remarks>Выполняется до AfterValidateApartment(ValidateErrorsCollection)</remarks>
		/// <returns>Коллекция ошибок</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
            ValidateErrorsCollection validateErrors = base.InternalValidate(context);

			// A null context skips both the field checks and the child validation.
			if (context != null)
		    {
				// Each missing field gets the same message, keyed by this object and the field's
				// step.
				if (institution.IsNull)
				{
					validateErrors[this, (Step)siainstitution] = "Обязательное поле";
				}
				if (docNumber.IsNull)
				{
					validateErrors[this, (Step)siadocNumber] = "Обязательное поле";
				}
				if (docDate.IsNull)
				{
					validateErrors[this, (Step)siadocDate] = "Обязательное поле";
				}
				// Each child is validated with the same context and its errors are merged in, so
				// one call reports problems from this record and all its courses.
				foreach (FRMR_profCourse item in profCourses)
				{
					validateErrors.Join(item.Validate(context));
				}
			}
			return validateErrors;}
		
		#endregion
						#region Константы схемы данных
  
		/// <summary>
		/// Step constants use the same strings as the name constants and are cast to Step for
		/// SetAttribute, Path and error keys.
		/// </summary>
		public static readonly StepString siaFrmrPersonEducationCommonID = new StepString("FrmrPersonEducationCommonID"); // Глобальный идентификатор образования м
		public static readonly StepString siainstitution = new StepString("institution"); // Учебное заведение
		public static readonly StepString siadocSerial = new StepString("docSerial"); // Серия документа
		public static readonly StepString siadocNumber = new StepString("docNumber"); // Номер документа
		public static readonly StepString siadocDate = new StepString("docDate"); // Дата выдачи документа
		public static readonly StepString siacreateDate = new StepString("createDate"); // Дата и время записи в БД
		public static readonly StepString siamodifyDate = new StepString("modifyDate"); // Дата и время обновления записи в БД
		public static readonly StepString siasnils = new StepString("snils"); // СНИЛС врача
		public static readonly StepString siacommonId = new StepString("commonId"); // Идентификатор образовательного документа (ФРМР)
		public static readonly StepString sichObjectStatus = new StepString("ObjectStatus"); // Статус объекта
		public static readonly StepString sipFrmrPerson = new StepString("FrmrPerson"); // Ссылка на запись
		public static readonly StepString sicprofCourses = new StepString("profCourses"); // Курсы профессиональной переподготовки по указанной специальности
		/// <summary>
		/// Codes for ObjectStatus. This class only assigns _0.
		/// </summary>
		public static class _ObjectStatus
		{
						public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		#endregion
		#region Имплементация IFrmr

		/// <summary>
		/// Explicit IFrmr members forward to the inherited DataName, Delete and IsModified.
		/// </summary>
		string IFrmr.DataName { get { return DataName; } }
		void IFrmr.Delete() { Delete(); }
		bool IFrmr.IsModified() { return IsModified(); }

		#endregion
			
		public void FillFromDataObject(SD.DataObject obj)
		{
			// The four string fields are copied without a presence check, while docDate below is
			// set only when present.
			SetAttribute((Step)siacommonId, obj.GetString(acommonId));			
			SetAttribute((Step)siainstitution, obj.GetString(ainstitution));			
			SetAttribute((Step)siadocSerial, obj.GetString(adocSerial));			
			SetAttribute((Step)siadocNumber, obj.GetString(adocNumber));			
			if (!obj.IsNullOrEmpty(adocDate))
			{
				SetAttribute((Step)siadocDate, obj.GetDateTime(adocDate));
			}
			// Each element of profCourseSet becomes one new child, and an empty list adds nothing.
			// Existing children are not removed, so calling this twice on the same object adds the
			// courses twice.
			if (obj.GetList("profCourseSet").Count != 0)
			{
				foreach (SD.DataObject o in obj.GetList("profCourseSet"))
				{
	        		var profCourse = (FRMR_profCourse)profCourses.AddNewChild();
					// Course entries are read with the parent's docDate key and the literal
					// profCourseId key, each only when present.
					if (!o.IsNullOrEmpty(adocDate))
					{
						profCourse.SetAttribute((Step)FRMR_profCourse.siadocDate, o.GetDateTime(adocDate));
					}
					if (!o.IsNullOrEmpty("profCourseId"))
					{
						profCourse.SetAttribute((Step)FRMR_profCourse.siaprofCourseId, o.GetInt("profCourseId"));
					}
				}
			}
		}
		
		/// <summary>
		/// EntityId reads and writes commonId directly.
		/// </summary>
		public string EntityId { get { return commonId.Value; } set { commonId.Value = value; } }
		/// <summary>
		/// Fixed path shared by every instance.
		/// </summary>
		public string Path { get { return "/person/common"; } }
		/// <summary>
		/// Reads OidMo from the person reached through FrmrPerson, as a string.
		/// </summary>
		public string mo { get { return this.GetAttributeAsString(new Path(new ILexem[] { sipFrmrPerson, FRMR_person.siaOidMo })); } }
	}
}

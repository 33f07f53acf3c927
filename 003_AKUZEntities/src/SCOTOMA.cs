using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// \~english SCOTOMA entity 
	/// \~russian Сущность СКОТОМЫ 
	/// </summary>
	[Serializable]
	public class SCOTOMA : AKUZDataObject
	{
		#region Class Constructors

		/// <summary>
		/// \~english 
		/// Initializes the new instance of <see cref="SCOTOMA"/> class.
		/// \~russian 
		/// Инициализирует новый экземпляр класса <see cref="SCOTOMA"/>.
		/// </summary>
		public SCOTOMA() : base(_Entity)
		{
		}


		/// <summary>
		/// \~english
		/// Initializes the new instance of <see cref="SCOTOMA" /> class.
		/// \~russian
		/// Инициализирует новый экземпляр класса <see cref="SCOTOMA" />.
		/// </summary>
		/// <param name="DataName">\~english Name of the entity of new object \~russian Имя типа (сущности) нового экземпляра</param>
		protected SCOTOMA(String DataName) : base(DataName)
		{
		}

		/// <summary>
		/// \~english 
		/// Initializes the new instance of <see cref="SCOTOMA"/> class.
		/// \~russian 
		/// Инициализирует новый экземпляр класса <see cref="SCOTOMA"/>.
		/// </summary>
		/// <param name="od">\~english Description of the class <see cref="PriteTra.Description.IObjectDescription"/> \~russian Описание объекта <see cref="PriteTra.Description.IObjectDescription"/></param>
		/// <param name="apartment">\~english Apartment with entity object <see cref="Apartment"/> \~russian Апартамент, в котором находится объект <see cref="Apartment"/></param>
		/// <param name="pkValue">\~english Entity object primary key object \~russian Первичный ключ объекта сущности</param>
		protected SCOTOMA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// \~english
		/// Initializes the new instance of <see cref="SCOTOMA" /> class.
		/// \~russian
		/// Инициализирует новый экземпляр класса <see cref="SCOTOMA" />.
		/// </summary>
		/// <param name="info">\~english Serialization info object of the object <see cref="SerializationInfo" />\~russian Объект информации для процесса сериализации <see cref="SerializationInfo" />объекта</param>
		/// <param name="context">\~english Context of serialization <see cref="StreamingContext" />\~russian Контекст процесса сериализации <see cref="StreamingContext" /></param>
		protected SCOTOMA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Overrided methodes

		/// <summary>
		/// Makes the framework create a SCOTOMA, not a base object, when it builds an instance from
		/// a description and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCOTOMA(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes on DataName so that the copy keeps the entity name of this instance, which can
		/// differ from _Entity when a subclass uses the protected constructor.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new SCOTOMA(DataName);
		}

		#endregion

		#region Fields

		/// <summary>
		/// \~english SCOTOMA identifier
		/// \~russian Идентификатор СКОТОМЫ
		/// </summary>
		public GuidField ScotomaID
		{
			// Every accessor below reads the shared Fields collection by its name constant and
			// casts to the expected field type. A constant that is renamed without its schema
			// entry breaks the lookup.
			get { return (GuidField)(Fields[aScotomaID]); }
		}

		/// <summary>
		/// \~english Degree Begin0
		/// </summary>
		public IntField DegreeBegin0
		{
			get { return (IntField)(Fields[aDegreeBegin0]); }
		}

		/// <summary>
		/// \~english Degree End0
		/// </summary>
		public IntField DegreeEnd0
		{
			get { return (IntField)(Fields[aDegreeEnd0]); }
		}

		/// <summary>
		/// \~english Degree Begin45
		/// </summary>
		public IntField DegreeBegin45
		{
			get { return (IntField)(Fields[aDegreeBegin45]); }
		}

		/// <summary>
		/// \~english Degree End45
		/// </summary>
		public IntField DegreeEnd45
		{
			get { return (IntField)(Fields[aDegreeEnd45]); }
		}

		/// <summary>
		/// \~english Degree Begin90
		/// </summary>
		public IntField DegreeBegin90
		{
			get { return (IntField)(Fields[aDegreeBegin90]); }
		}

		/// <summary>
		/// \~english Degree End90
		/// </summary>
		public IntField DegreeEnd90
		{
			get { return (IntField)(Fields[aDegreeEnd90]); }
		}

		/// <summary>
		/// \~english Degree Begin135
		/// </summary>
		public IntField DegreeBegin135
		{
			get { return (IntField)(Fields[aDegreeBegin135]); }
		}

		/// <summary>
		/// \~english Degree End135
		/// </summary>
		public IntField DegreeEnd135
		{
			get { return (IntField)(Fields[aDegreeEnd135]); }
		}

		/// <summary>
		/// \~english Degree Begin180
		/// </summary>
		public IntField DegreeBegin180
		{
			get { return (IntField)(Fields[aDegreeBegin180]); }
		}

		/// <summary>
		/// \~english Degree End180
		/// </summary>
		public IntField DegreeEnd180
		{
			get { return (IntField)(Fields[aDegreeEnd180]); }
		}

		/// <summary>
		/// \~english Degree Begin225
		/// </summary>
		public IntField DegreeBegin225
		{
			get { return (IntField)(Fields[aDegreeBegin225]); }
		}

		/// <summary>
		/// \~english Degree End225
		/// </summary>
		public IntField DegreeEnd225
		{
			get { return (IntField)(Fields[aDegreeEnd225]); }
		}

		/// <summary>
		/// \~english Degree Begin270
		/// </summary>
		public IntField DegreeBegin270
		{
			get { return (IntField)(Fields[aDegreeBegin270]); }
		}

		/// <summary>
		/// \~english Degree End270
		/// </summary>
		public IntField DegreeEnd270
		{
			get { return (IntField)(Fields[aDegreeEnd270]); }
		}

		/// <summary>
		/// \~english Degree Begin315
		/// </summary>
		public IntField DegreeBegin315
		{
			get { return (IntField)(Fields[aDegreeBegin315]); }
		}

		/// <summary>
		/// \~english Degree End315
		/// </summary>
		public IntField DegreeEnd315
		{
			get { return (IntField)(Fields[aDegreeEnd315]); }
		}

		/// <summary>
		/// \~english Eye
		/// </summary>
		public ChoiceField Eye
		{
			get { return (ChoiceField)(Fields[chEye]); }
		}
		/// <summary>
		/// Codes stored in the Eye choice field; Initialize uses _1 as the default.
		/// </summary>
		public static class _Eye
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		/// <summary>
		/// \~english Type
		/// </summary>
		public ChoiceField Type
		{
			get { return (ChoiceField)(Fields[chType]); }
		}
		/// <summary>
		/// Codes stored in the Type choice field; Initialize uses _0 as the default.
		/// </summary>
		public static class _Type
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		/// <summary>
		/// \~english FieldOfVision
		/// </summary>
		public FIELD_OF_VISION FieldOfVision
		{
			// Stores the related FIELD_OF_VISION object in the field's Value. The getter casts
			// that Value on each read, so a value of another type throws InvalidCastException.
			get { return (FIELD_OF_VISION)(Fields[pFieldOfVision].Value); }
			set { Fields[pFieldOfVision].Value = value; }
		}
		#endregion

		#region Methods

		/// <summary>
		/// \~english Extended method for get <see cref="SCOTOMA"/> object object.
		/// \~russian Расширенный метод получения экземпляра класса <see cref="SCOTOMA"/>.
		/// </summary>
		/// <param name="isNew">\~english Determines that object will be  new \~russian Определяет, будет создан новый экземпляр объекта или объект будет загружен из базы данных </param>
		/// <param name="apartment">\~english Apartment to be included in the constructed object \~russian Апартамент, в который будет помещен создаваемый объект</param>
		/// <returns>\~english Instance of <see cref="SCOTOMA"/> class \~russian Экземпляр класса <see cref="SCOTOMA"/></returns>
		public new static SCOTOMA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static base lookup is used; otherwise the given apartment
			// creates the object. The cast throws InvalidCastException if the returned object is
			// not a SCOTOMA.
			if (apartment == null)
				return (SCOTOMA)GetInstance(_Entity, isNew);
			else
				return (SCOTOMA)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// \~english Extended method for get <see cref="SCOTOMA"/> object object (<see cref="SCOTOMA"/>)
		/// \~russian Расширенный метод получения экземпляра класса <see cref="SCOTOMA"/> (<see cref="SCOTOMA"/>).
		/// </summary>
		/// <param name="primaryKey">\~english Primary key of object \~russian Первичный ключ возвращаемого экземпляра</param>
		/// <param name="apartment">\~english Apartment to be included in the constructed object \~russian Апартамент, в который будет помещен создаваемый объект</param>
		/// <returns>\~english Instance of <see cref="SCOTOMA"/> class \~russian Экземпляр класса <see cref="SCOTOMA"/></returns>
		public new static SCOTOMA GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same split as above, but the object is looked up by primary key.
			if (apartment == null)
				return (SCOTOMA)(GetInstance(_Entity, primaryKey));
			else
				return (SCOTOMA)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Fields constants

		/// <summary>
		/// Path keys for the field names below. They are used both to list required attributes and
		/// as keys for validation messages.
		/// </summary>
		public static readonly StepString siaScotomaID = new StepString(aScotomaID);
		public static readonly StepString siaDegreeBegin0 = new StepString(aDegreeBegin0);
		public static readonly StepString siaDegreeEnd0 = new StepString(aDegreeEnd0);
		public static readonly StepString siaDegreeBegin45 = new StepString(aDegreeBegin45);
		public static readonly StepString siaDegreeEnd45 = new StepString(aDegreeEnd45);
		public static readonly StepString siaDegreeBegin90 = new StepString(aDegreeBegin90);
		public static readonly StepString siaDegreeEnd90 = new StepString(aDegreeEnd90);
		public static readonly StepString siaDegreeBegin135 = new StepString(aDegreeBegin135);
		public static readonly StepString siaDegreeEnd135 = new StepString(aDegreeEnd135);
		public static readonly StepString siaDegreeBegin180 = new StepString(aDegreeBegin180);
		public static readonly StepString siaDegreeEnd180 = new StepString(aDegreeEnd180);
		public static readonly StepString siaDegreeBegin225 = new StepString(aDegreeBegin225);
		public static readonly StepString siaDegreeEnd225 = new StepString(aDegreeEnd225);
		public static readonly StepString siaDegreeBegin270 = new StepString(aDegreeBegin270);
		public static readonly StepString siaDegreeEnd270 = new StepString(aDegreeEnd270);
		public static readonly StepString siaDegreeBegin315 = new StepString(aDegreeBegin315);
		public static readonly StepString siaDegreeEnd315 = new StepString(aDegreeEnd315);
		public static readonly StepString sichEye = new StepString(chEye);
		public static readonly StepString sichType = new StepString(chType);
		public static readonly StepString sipFieldOfVision = new StepString(pFieldOfVision);

		#endregion

		#region Fields names

		/// <summary>
		/// \~english SCOTOMA identifier
		/// \~russian Идентификатор СКОТОМЫ
		/// </summary>
		public const string aScotomaID = "ScotomaID";

		/// <summary>
		/// \~english Degree Begin0
		/// </summary>
		public const string aDegreeBegin0 = "DegreeBegin0";

		/// <summary>
		/// \~english Degree End0
		/// </summary>
		public const string aDegreeEnd0 = "DegreeEnd0";

		/// <summary>
		/// \~english Degree Begin45
		/// </summary>
		public const string aDegreeBegin45 = "DegreeBegin45";

		/// <summary>
		/// \~english Degree End45
		/// </summary>
		public const string aDegreeEnd45 = "DegreeEnd45";

		/// <summary>
		/// \~english Degree Begin90
		/// </summary>
		public const string aDegreeBegin90 = "DegreeBegin90";

		/// <summary>
		/// \~english Degree End90
		/// </summary>
		public const string aDegreeEnd90 = "DegreeEnd90";

		/// <summary>
		/// \~english Degree Begin135
		/// </summary>
		public const string aDegreeBegin135 = "DegreeBegin135";

		/// <summary>
		/// \~english Degree End135
		/// </summary>
		public const string aDegreeEnd135 = "DegreeEnd135";

		/// <summary>
		/// \~english Degree Begin180
		/// </summary>
		public const string aDegreeBegin180 = "DegreeBegin180";

		/// <summary>
		/// \~english Degree End180
		/// </summary>
		public const string aDegreeEnd180 = "DegreeEnd180";

		/// <summary>
		/// \~english Degree Begin225
		/// </summary>
		public const string aDegreeBegin225 = "DegreeBegin225";

		/// <summary>
		/// \~english Degree End225
		/// </summary>
		public const string aDegreeEnd225 = "DegreeEnd225";

		/// <summary>
		/// \~english Degree Begin270
		/// </summary>
		public const string aDegreeBegin270 = "DegreeBegin270";

		/// <summary>
		/// \~english Degree End270
		/// </summary>
		public const string aDegreeEnd270 = "DegreeEnd270";

		/// <summary>
		/// \~english Degree Begin315
		/// </summary>
		public const string aDegreeBegin315 = "DegreeBegin315";

		/// <summary>
		/// \~english Degree End315
		/// </summary>
		public const string aDegreeEnd315 = "DegreeEnd315";

		/// <summary>
		/// \~english Eye
		/// </summary>
		public const string chEye = "Eye";

		/// <summary>
		/// \~english Type
		/// </summary>
		public const string chType = "Type";

		/// <summary>
		/// \~english FieldOfVision
		/// </summary>
		public const string pFieldOfVision = "FieldOfVision";
		#endregion

		/// <summary>
		/// \~english Object description constant 
		/// \~russian Константа описания объекта
		/// </summary>
		public const string ObjectDescription = "Скотома";

		/// <summary>
		/// \~english Entity name
		/// \~russian Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.SCOTOMA";

		protected override void Initialize()
		{
			// Runs before the defaults below, so Eye and Type are set after whatever the base sets
			// up.
			base.Initialize();
			// New records start with Eye as _Eye._1 and Type as _Type._0.
			Eye.Value = (int)AKUZ.Entities.SCOTOMA._Eye._1;
			Type.Value = (int)AKUZ.Entities.SCOTOMA._Type._0;
		}

		#region Validations

		/// <summary>
		/// The sixteen degree paths are added only when the context is a ValidationContext; any
		/// other context gets the base list unchanged. Eye, Type and FieldOfVision are never added
		/// here.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection attrs = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				attrs.Add(new Path(siaDegreeBegin0));
				attrs.Add(new Path(siaDegreeEnd0));
				attrs.Add(new Path(siaDegreeBegin45));
				attrs.Add(new Path(siaDegreeEnd45));
				attrs.Add(new Path(siaDegreeBegin90));
				attrs.Add(new Path(siaDegreeEnd90));
				attrs.Add(new Path(siaDegreeBegin135));
				attrs.Add(new Path(siaDegreeEnd135));
				attrs.Add(new Path(siaDegreeBegin180));
				attrs.Add(new Path(siaDegreeEnd180));
				attrs.Add(new Path(siaDegreeBegin225));
				attrs.Add(new Path(siaDegreeEnd225));
				attrs.Add(new Path(siaDegreeBegin270));
				attrs.Add(new Path(siaDegreeEnd270));
				attrs.Add(new Path(siaDegreeBegin315));
				attrs.Add(new Path(siaDegreeEnd315));

			}


			return attrs;
		}

		/// <summary>
		/// Adds checks on top of the base result and returns that same collection, so errors from
		/// base validation are kept. Each end is checked only against the limit; the
		/// start-before-end rule is checked from the start's side.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection list = base.InternalValidate(context);

			// Тут проверки значений

			const int maxArrow = 100;
			const string maxErrorMessage = "Значение не может быть больше 100!";
			const string lessErrorMessage = "Значение не может быть больше или равно значению конца!";

			// Counts filled-in values, not empty ones, and each start and each end counts on its
			// own. For example, DegreeBegin0, DegreeEnd0 and DegreeBegin45 set, all others null,
			// gives 3 and passes the check below.
			int countNull = 0;
			if (!DegreeBegin0.IsNull) {
				countNull += 1;
				// Only the upper bound is checked here: 100 passes and 101 fails. No lower bound
				// is checked in this method.
				if (DegreeBegin0.Value > maxArrow) { 
					list[this, siaDegreeBegin0] = maxErrorMessage;
				}
				// Both checks in this block write to the same key, so when a start is over 100 and
				// also not below its end, the start-before-end message is assigned last. The check
				// runs only when both ends are set, and equal values fail: start 30, end 30 is an
				// error.
				if (!DegreeEnd0.IsNull && DegreeBegin0.Value >= DegreeEnd0.Value) { 
					list[this, siaDegreeBegin0] = lessErrorMessage;
				}
			}
			if (!DegreeEnd0.IsNull) {
				countNull += 1;
				if (DegreeEnd0.Value > maxArrow) { 
					list[this, aDegreeEnd0] = maxErrorMessage;
				}
			}
			if (!DegreeBegin45.IsNull) {
				countNull += 1;
				if (DegreeBegin45.Value > maxArrow) { 
					list[this, siaDegreeBegin45] = maxErrorMessage;
				}
				if (!DegreeEnd45.IsNull && DegreeBegin45.Value >= DegreeEnd45.Value) { 
					list[this, siaDegreeBegin45] = lessErrorMessage;
				}
			}
			if (!DegreeEnd45.IsNull) {
				countNull += 1;
				if (DegreeEnd45.Value > maxArrow) { 
					list[this, siaDegreeEnd45] = maxErrorMessage;
				}
			}
			if (!DegreeBegin90.IsNull) {
				countNull += 1;
				if (DegreeBegin90.Value > maxArrow) { 
					list[this, siaDegreeBegin90] = maxErrorMessage;
				}
				if (!DegreeEnd90.IsNull && DegreeBegin90.Value >= DegreeEnd90.Value) { 
					list[this, siaDegreeBegin90] = lessErrorMessage;
				}
			}
			if (!DegreeEnd90.IsNull) {
				countNull += 1;
				if (DegreeEnd90.Value > maxArrow) { 
					list[this, siaDegreeEnd90] = maxErrorMessage;
				}
			}
			if (!DegreeBegin135.IsNull) {
				countNull += 1;
				if (DegreeBegin135.Value > maxArrow) { 
					list[this, siaDegreeBegin135] = maxErrorMessage;
				}
				if (!DegreeEnd135.IsNull && DegreeBegin135.Value >= DegreeEnd135.Value) { 
					list[this, siaDegreeBegin135] = lessErrorMessage;
				}
			}
			if (!DegreeEnd135.IsNull) {
				countNull += 1;
				if (DegreeEnd135.Value > maxArrow) { 
					list[this, siaDegreeEnd135] = maxErrorMessage;
				}
			}
			if (!DegreeBegin180.IsNull) {
				countNull += 1;
				if (DegreeBegin180.Value > maxArrow) { 
					list[this, siaDegreeBegin180] = maxErrorMessage;
				}
				if (!DegreeEnd180.IsNull && DegreeBegin180.Value >= DegreeEnd180.Value) { 
					list[this, siaDegreeBegin180] = lessErrorMessage;
				}
			}
			if (!DegreeEnd180.IsNull) {
				countNull += 1;
				if (DegreeEnd180.Value > maxArrow) { 
					list[this, siaDegreeEnd180] = maxErrorMessage;
				}
			}
			if (!DegreeBegin225.IsNull) {
				countNull += 1;
				if (DegreeBegin225.Value > maxArrow) { 
					list[this, siaDegreeBegin225] = maxErrorMessage;
				}
				if (!DegreeEnd225.IsNull && DegreeBegin225.Value >= DegreeEnd225.Value) { 
					list[this, siaDegreeBegin225] = lessErrorMessage;
				}
			}
			if (!DegreeEnd225.IsNull) {
				countNull += 1;
				if (DegreeEnd225.Value > maxArrow) { 
					list[this, siaDegreeEnd225] = maxErrorMessage;
				}
			}
			if (!DegreeBegin270.IsNull) {
				countNull += 1;
				if (DegreeBegin270.Value > maxArrow) { 
					list[this, siaDegreeBegin270] = maxErrorMessage;
				}
				if (!DegreeEnd270.IsNull && DegreeBegin270.Value >= DegreeEnd270.Value) { 
					list[this, siaDegreeBegin270] = lessErrorMessage;
				}
			}
			if (!DegreeEnd270.IsNull) {
				countNull += 1;
				if (DegreeEnd270.Value > maxArrow) { 
					list[this, siaDegreeEnd270] = maxErrorMessage;
				}
			}
			if (!DegreeBegin315.IsNull) {
				countNull += 1;
				if (DegreeBegin315.Value > maxArrow) { 
					list[this, siaDegreeBegin315] = maxErrorMessage;
				}
				if (!DegreeEnd315.IsNull && DegreeBegin315.Value >= DegreeEnd315.Value) { 
					list[this, siaDegreeBegin315] = lessErrorMessage;
				}
			}
			if (!DegreeEnd315.IsNull) {
				countNull += 1;
				if (DegreeEnd315.Value > maxArrow) { 
					list[this, siaDegreeEnd315] = maxErrorMessage;
				}
			}

			// Fewer than three filled values puts this message on DegreeBegin0 whichever fields
			// are empty. It is assigned after the per-field checks, so it is written last to that
			// key.
			if (countNull < 3) {
				list[this, siaDegreeBegin0] = "Необходимо указать минимум 3 точки!";
			}



			return list;
		}

		#endregion

	}
}

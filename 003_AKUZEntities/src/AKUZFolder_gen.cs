using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

// Пространство имен ресурса.
namespace AKUZ.Entities
{
	/// <summary>
	/// Классификатор результатов гистологических исследований
	/// </summary>
	[Serializable]
	public class N008_OnkMrfRt : AKUZDataObject
	{
	/// <summary>
	///  Ссылка на классификатор значений гистологических признаков
	/// </summary>
        public const string aID_R_M = "ID_R_M";
	/// <summary>
	///  Ссылка на классификатор гистологических признаков
	/// </summary>
        public const string aID_Mrf = "ID_Mrf";
	/// <summary>
	///  Наименование значения
	/// </summary>
        public const string aR_M_NAME = "R_M_NAME";
	/// <summary>
	///  Дата начала действия
	/// </summary>
        public const string aDATEBEG = "DATEBEG";
	/// <summary>
	///  Дата окончания действия
	/// </summary>
        public const string aDATEEND = "DATEEND";
	/// <summary>
	///  Глобальная идентификация
	/// </summary>
        public const string aN008ID = "N008ID";
	/// <summary>
	///  Описание объекта
	/// </summary>
		public const string ObjectDescription = "Классификатор результатов гистологических исследований";
	/// <summary>
	///  Имя сущности
	/// </summary>
		public const string _Entity = "AKUZ.N008_OnkMrfRt";
	
	/// <summary>
	///  Конструктор
	/// </summary>
		public N008_OnkMrfRt() : base("AKUZ.N008_OnkMrfRt")
		{
		}
		
	/// <summary>
	///  Конструктор
	/// </summary>
#pragma warning disable 1591
		protected N008_OnkMrfRt(string DataName) : base(DataName)
		{
		}
#pragma warning restore 1591
	
	/// <summary>
	///  Конструктор
	/// </summary>
		protected N008_OnkMrfRt(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}
	
	/// <summary>
	///  Конструктор
	/// </summary>
		protected N008_OnkMrfRt(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	
        	/// <summary>
        	///  Возвращает объект
        	/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds this exact class, so callers that cast the result to N008_OnkMrfRt succeed
			// and keep the typed field accessors. Description, apartment and key pass through
			// unchanged.
			return new N008_OnkMrfRt( od, apartment, pkValue);
		}
        
        	/// <summary>
        	///  Возвращает объект
        	/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, not _Entity, so a name given through the protected string
			// constructor carries over to the new keyless instance.
			return new N008_OnkMrfRt( DataName);
		}
		
	/// <summary>
	///  Ссылка на классификатор значений гистологических признаков
	/// </summary>
		public IntField ID_R_M{
			// The field stored under "ID_R_M" must be an IntField; any other field type there
			// makes every read throw InvalidCastException. Each read looks the field up in Fields
			// again.
			get { return (IntField)Fields[aID_R_M]; }
		}
	
	/// <summary>
	///  Ссылка на классификатор гистологических признаков
	/// </summary>
		public IntField ID_Mrf{
			// The attribute name ID_Mrf is the same as in N009_OnkMrtDS, where it is also
			// documented as the link to the histological feature classifier.
			get { return (IntField)Fields[aID_Mrf]; }
		}
	
	/// <summary>
	///  Наименование значения
	/// </summary>
		public StringField R_M_NAME{
			// The value name is a StringField; the cast fails if the description declares another
			// type under "R_M_NAME".
			get { return (StringField)Fields[aR_M_NAME]; }
		}
	
	/// <summary>
	///  Дата начала действия
	/// </summary>
		public DateTimeField DATEBEG{
			// Start and end of validity are separate fields; this accessor does not compare
			// DATEBEG with DATEEND.
			get { return (DateTimeField)Fields[aDATEBEG]; }
		}
	
	/// <summary>
	///  Дата окончания действия
	/// </summary>
		public DateTimeField DATEEND{
			// DATEEND is read on its own; any check that a record is valid on a given date has to
			// use both fields.
			get { return (DateTimeField)Fields[aDATEEND]; }
		}
	
	/// <summary>
	///  Глобальная идентификация
	/// </summary>
		public GuidField N008ID{
			// The GUID is an attribute separate from the integer codes; its name, N008ID, differs
			// per class, unlike DATEBEG and DATEEND.
			get { return (GuidField)Fields[aN008ID]; }
		}
		
		/// <summary>
		/// Создание при необходимости и позиционирование на объект с указанными признаками
		/// </summary>
		/// <param name="isNew">если true, то создается новый экземпляр</param>
		/// <param name="apartment">Помещение, в котором должен быть создан объект,если null - в текущем</param>
		public static N008_OnkMrfRt GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The bool overload also takes a call with no arguments, so GetInstance() asks for a
			// new instance in the current apartment. A null apartment goes to the static
			// BaseObject.GetInstance, any other to that apartment. The cast throws
			// InvalidCastException if the object returned for _Entity is not an N008_OnkMrfRt.
			if (apartment == null)
				return (N008_OnkMrfRt)BaseObject.GetInstance(_Entity, isNew);
			else
				return (N008_OnkMrfRt)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создание при необходимости и позиционирование на объект с указанными признаками
		/// </summary>
		/// <param name="primaryKey">если !null, то создается объект текущего значения первичного ключа</param>
		/// <param name="apartment">Помещение, в котором должен быть создан объект,если null - в текущем</param>
		public static N008_OnkMrfRt GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any non-bool argument binds here, including a null literal, because bool cannot hold
			// null. So GetInstance(null) passes a null primary key, and a bool boxed as object is
			// treated as a key, not as isNew. Both branches pass _Entity, which must stay equal to
			// the literal in the public constructor.
			if (apartment == null)
				return (N008_OnkMrfRt)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (N008_OnkMrfRt)apartment.GetInstance(_Entity, primaryKey);
		}
		
 		/// <summary>
        	/// Ссылка на классификатор значений гистологических признаков.<br/>
		/// Имя атрибута <b><i>"ID_R_M"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaID_R_M = new PriteTra.Expression.StepString("ID_R_M");
		
 		/// <summary>
        	/// Ссылка на классификатор гистологических признаков.<br/>
		/// Имя атрибута <b><i>"ID_Mrf"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaID_Mrf = new PriteTra.Expression.StepString("ID_Mrf");
		
 		/// <summary>
        	/// Наименование значения.<br/>
		/// Имя атрибута <b><i>"R_M_NAME"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaR_M_NAME = new PriteTra.Expression.StepString("R_M_NAME");
		
 		/// <summary>
        	/// Дата начала действия.<br/>
		/// Имя атрибута <b><i>"DATEBEG"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
		
 		/// <summary>
        	/// Дата окончания действия.<br/>
		/// Имя атрибута <b><i>"DATEEND"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");
		
 		/// <summary>
        	/// Глобальная идентификация.<br/>
		/// Имя атрибута <b><i>"N008ID"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaN008ID = new PriteTra.Expression.StepString("N008ID");
	}
}
namespace AKUZ.Entities
{
	/// <summary>
	/// Классификатор соответствия гистологических признаков диагнозам
	/// </summary>
	[Serializable]
	public class N009_OnkMrtDS : AKUZDataObject
	{
	/// <summary>
	///  Идентификатор
	/// </summary>
        public const string aID_M_D = "ID_M_D";
	/// <summary>
	///  МКБ-10 3,4 знак кодируемый
	/// </summary>
        public const string aDS_Mrf = "DS_Mrf";
	/// <summary>
	///  Ссылка на классификатор гистологических признаков
	/// </summary>
        public const string aID_Mrf = "ID_Mrf";
	/// <summary>
	///  Дата начала действия
	/// </summary>
        public const string aDATEBEG = "DATEBEG";
	/// <summary>
	///  Дата окончания действия
	/// </summary>
        public const string aDATEEND = "DATEEND";
	/// <summary>
	///  Глобальная идентификация
	/// </summary>
        public const string aN009ID = "N009ID";
	/// <summary>
	///  Описание объекта
	/// </summary>
		public const string ObjectDescription = "Классификатор соответствия гистологических признаков диагнозам";
	/// <summary>
	///  Имя сущности
	/// </summary>
		public const string _Entity = "AKUZ.N009_OnkMrtDS";
	
	/// <summary>
	///  Конструктор
	/// </summary>
		public N009_OnkMrtDS() : base("AKUZ.N009_OnkMrtDS")
		{
		}
		
	/// <summary>
	///  Конструктор
	/// </summary>
#pragma warning disable 1591
		protected N009_OnkMrtDS(string DataName) : base(DataName)
		{
		}
#pragma warning restore 1591
	
	/// <summary>
	///  Конструктор
	/// </summary>
		protected N009_OnkMrtDS(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}
	
	/// <summary>
	///  Конструктор
	/// </summary>
		protected N009_OnkMrtDS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	
        	/// <summary>
        	///  Возвращает объект
        	/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must return N009_OnkMrtDS, not a base type, or casts to this class fail. The
			// arguments go straight to the protected constructor.
			return new N009_OnkMrtDS( od, apartment, pkValue);
		}
        
        	/// <summary>
        	///  Возвращает объект
        	/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Copies DataName rather than _Entity, so an object built under another name produces
			// objects under that name.
			return new N009_OnkMrtDS( DataName);
		}
		
	/// <summary>
	///  Идентификатор
	/// </summary>
		public IntField ID_M_D{
			// The integer identifier is an IntField; a different field type under "ID_M_D" throws
			// on cast.
			get { return (IntField)Fields[aID_M_D]; }
		}
	
	/// <summary>
	///  МКБ-10 3,4 знак кодируемый
	/// </summary>
		public StringField DS_Mrf{
			// The diagnosis code is held as text in a StringField, while the feature link beside
			// it is an integer.
			get { return (StringField)Fields[aDS_Mrf]; }
		}
	
	/// <summary>
	///  Ссылка на классификатор гистологических признаков
	/// </summary>
		public IntField ID_Mrf{
			// Same attribute name as ID_Mrf in N008_OnkMrfRt; renaming it here alone breaks that
			// match.
			get { return (IntField)Fields[aID_Mrf]; }
		}
	
	/// <summary>
	///  Дата начала действия
	/// </summary>
		public DateTimeField DATEBEG{
			// Not compared with DATEEND by this accessor.
			get { return (DateTimeField)Fields[aDATEBEG]; }
		}
	
	/// <summary>
	///  Дата окончания действия
	/// </summary>
		public DateTimeField DATEEND{
			get { return (DateTimeField)Fields[aDATEEND]; }
		}
	
	/// <summary>
	///  Глобальная идентификация
	/// </summary>
		public GuidField N009ID{
			// Global GUID id, kept apart from the integer ID_M_D.
			get { return (GuidField)Fields[aN009ID]; }
		}
		
		/// <summary>
		/// Создание при необходимости и позиционирование на объект с указанными признаками
		/// </summary>
		/// <param name="isNew">если true, то создается новый экземпляр</param>
		/// <param name="apartment">Помещение, в котором должен быть создан объект,если null - в текущем</param>
		public static N009_OnkMrtDS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A call with no arguments or with a plain bool lands in this overload, with isNew
			// defaulting to true. The apartment test only picks where the object comes from; the
			// cast to N009_OnkMrtDS fails at run time if _Entity names another class.
			if (apartment == null)
				return (N009_OnkMrtDS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (N009_OnkMrtDS)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создание при необходимости и позиционирование на объект с указанными признаками
		/// </summary>
		/// <param name="primaryKey">если !null, то создается объект текущего значения первичного ключа</param>
		/// <param name="apartment">Помещение, в котором должен быть создан объект,если null - в текущем</param>
		public static N009_OnkMrtDS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null, int, string or boxed key selects this overload over the bool one. Keep
			// _Entity and the constructor literal "AKUZ.N009_OnkMrtDS" identical, or this lookup
			// and directly built objects refer to different entities.
			if (apartment == null)
				return (N009_OnkMrtDS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (N009_OnkMrtDS)apartment.GetInstance(_Entity, primaryKey);
		}
		
 		/// <summary>
        	/// Идентификатор.<br/>
		/// Имя атрибута <b><i>"ID_M_D"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaID_M_D = new PriteTra.Expression.StepString("ID_M_D");
		
 		/// <summary>
        	/// МКБ-10 3,4 знак кодируемый.<br/>
		/// Имя атрибута <b><i>"DS_Mrf"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDS_Mrf = new PriteTra.Expression.StepString("DS_Mrf");
		
 		/// <summary>
        	/// Ссылка на классификатор гистологических признаков.<br/>
		/// Имя атрибута <b><i>"ID_Mrf"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaID_Mrf = new PriteTra.Expression.StepString("ID_Mrf");
		
 		/// <summary>
        	/// Дата начала действия.<br/>
		/// Имя атрибута <b><i>"DATEBEG"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
		
 		/// <summary>
        	/// Дата окончания действия.<br/>
		/// Имя атрибута <b><i>"DATEEND"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");
		
 		/// <summary>
        	/// Глобальная идентификация.<br/>
		/// Имя атрибута <b><i>"N009ID"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaN009ID = new PriteTra.Expression.StepString("N009ID");
	}
}
namespace AKUZ.Entities
{
	/// <summary>
	/// Классификатор маркёров
	/// </summary>
	[Serializable]
	public class N010_OnkIgh : AKUZDataObject
	{
	/// <summary>
	///  Код маркера
	/// </summary>
        public const string aID_Igh = "ID_Igh";
	/// <summary>
	///  Код
	/// </summary>
        public const string aKOD_Igh = "KOD_Igh";
	/// <summary>
	///  Наименование
	/// </summary>
        public const string aIgh_NAME = "Igh_NAME";
	/// <summary>
	///  Дата начала действия
	/// </summary>
        public const string aDATEBEG = "DATEBEG";
	/// <summary>
	///  Дата окончания действия
	/// </summary>
        public const string aDATEEND = "DATEEND";
	/// <summary>
	///  Глобальная идентификация
	/// </summary>
        public const string aN010ID = "N010ID";
	/// <summary>
	///  Описание объекта
	/// </summary>
		public const string ObjectDescription = "Классификатор маркёров";
	/// <summary>
	///  Имя сущности
	/// </summary>
		public const string _Entity = "AKUZ.N010_OnkIgh";
	
	/// <summary>
	///  Конструктор
	/// </summary>
		public N010_OnkIgh() : base("AKUZ.N010_OnkIgh")
		{
		}
		
	/// <summary>
	///  Конструктор
	/// </summary>
#pragma warning disable 1591
		protected N010_OnkIgh(string DataName) : base(DataName)
		{
		}
#pragma warning restore 1591
	
	/// <summary>
	///  Конструктор
	/// </summary>
		protected N010_OnkIgh(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}
	
	/// <summary>
	///  Конструктор
	/// </summary>
		protected N010_OnkIgh(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	
        	/// <summary>
        	///  Возвращает объект
        	/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this class so the typed accessors stay available; od, apartment and pkValue
			// are not checked here.
			return new N010_OnkIgh( od, apartment, pkValue);
		}
        
        	/// <summary>
        	///  Возвращает объект
        	/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// The new instance has no key and reuses this instance's DataName.
			return new N010_OnkIgh( DataName);
		}
		
	/// <summary>
	///  Код маркера
	/// </summary>
		public IntField ID_Igh{
			// ID_Igh here has the same attribute name as ID_Igh in N011_OnkIghRt and
			// N012_OnkIghDS.
			get { return (IntField)Fields[aID_Igh]; }
		}
	
	/// <summary>
	///  Код
	/// </summary>
		public StringField KOD_Igh{
			// The code is a StringField, distinct from the integer ID_Igh.
			get { return (StringField)Fields[aKOD_Igh]; }
		}
	
	/// <summary>
	///  Наименование
	/// </summary>
		public StringField Igh_NAME{
			// Cast to StringField; another type under "Igh_NAME" throws.
			get { return (StringField)Fields[aIgh_NAME]; }
		}
	
	/// <summary>
	///  Дата начала действия
	/// </summary>
		public DateTimeField DATEBEG{
			// Start of validity, read without reference to DATEEND.
			get { return (DateTimeField)Fields[aDATEBEG]; }
		}
	
	/// <summary>
	///  Дата окончания действия
	/// </summary>
		public DateTimeField DATEEND{
			get { return (DateTimeField)Fields[aDATEEND]; }
		}
	
	/// <summary>
	///  Глобальная идентификация
	/// </summary>
		public GuidField N010ID{
			// GUID global id, separate from both the integer and the string code.
			get { return (GuidField)Fields[aN010ID]; }
		}
		
		/// <summary>
		/// Создание при необходимости и позиционирование на объект с указанными признаками
		/// </summary>
		/// <param name="isNew">если true, то создается новый экземпляр</param>
		/// <param name="apartment">Помещение, в котором должен быть создан объект,если null - в текущем</param>
		public static N010_OnkIgh GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no arguments this overload runs with isNew true and the current apartment. The
			// cast throws InvalidCastException if the entity registered as "AKUZ.N010_OnkIgh"
			// yields another type.
			if (apartment == null)
				return (N010_OnkIgh)BaseObject.GetInstance(_Entity, isNew);
			else
				return (N010_OnkIgh)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создание при необходимости и позиционирование на объект с указанными признаками
		/// </summary>
		/// <param name="primaryKey">если !null, то создается объект текущего значения первичного ключа</param>
		/// <param name="apartment">Помещение, в котором должен быть создан объект,если null - в текущем</param>
		public static N010_OnkIgh GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) resolves here and passes a null key, since null does not convert
			// to bool. Only a null apartment falls back to BaseObject; any other apartment is
			// asked directly.
			if (apartment == null)
				return (N010_OnkIgh)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (N010_OnkIgh)apartment.GetInstance(_Entity, primaryKey);
		}
		
 		/// <summary>
        	/// Код маркера.<br/>
		/// Имя атрибута <b><i>"ID_Igh"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaID_Igh = new PriteTra.Expression.StepString("ID_Igh");
		
 		/// <summary>
        	/// Код.<br/>
		/// Имя атрибута <b><i>"KOD_Igh"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaKOD_Igh = new PriteTra.Expression.StepString("KOD_Igh");
		
 		/// <summary>
        	/// Наименование.<br/>
		/// Имя атрибута <b><i>"Igh_NAME"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaIgh_NAME = new PriteTra.Expression.StepString("Igh_NAME");
		
 		/// <summary>
        	/// Дата начала действия.<br/>
		/// Имя атрибута <b><i>"DATEBEG"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
		
 		/// <summary>
        	/// Дата окончания действия.<br/>
		/// Имя атрибута <b><i>"DATEEND"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");
		
 		/// <summary>
        	/// Глобальная идентификация.<br/>
		/// Имя атрибута <b><i>"N010ID"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaN010ID = new PriteTra.Expression.StepString("N010ID");
	}
}
namespace AKUZ.Entities
{
	/// <summary>
	/// Классификатор значений маркёров
	/// </summary>
	[Serializable]
	public class N011_OnkIghRt : AKUZDataObject
	{
	/// <summary>
	///  Код значения
	/// </summary>
        public const string aID_R_I = "ID_R_I";
	/// <summary>
	///  Код маркера
	/// </summary>
        public const string aID_Igh = "ID_Igh";
	/// <summary>
	///  Код
	/// </summary>
        public const string aKOD_R_I = "KOD_R_I";
	/// <summary>
	///  Наименование
	/// </summary>
        public const string aR_I_NAME = "R_I_NAME";
	/// <summary>
	///  Дата начала действия
	/// </summary>
        public const string aDATEBEG = "DATEBEG";
	/// <summary>
	///  Дата окончания действия
	/// </summary>
        public const string aDATEEND = "DATEEND";
	/// <summary>
	///  Глобальная идентификация
	/// </summary>
        public const string aN011ID = "N011ID";
	/// <summary>
	///  Описание объекта
	/// </summary>
		public const string ObjectDescription = "Классификатор значений маркёров";
	/// <summary>
	///  Имя сущности
	/// </summary>
		public const string _Entity = "AKUZ.N011_OnkIghRt";
	
	/// <summary>
	///  Конструктор
	/// </summary>
		public N011_OnkIghRt() : base("AKUZ.N011_OnkIghRt")
		{
		}
		
	/// <summary>
	///  Конструктор
	/// </summary>
#pragma warning disable 1591
		protected N011_OnkIghRt(string DataName) : base(DataName)
		{
		}
#pragma warning restore 1591
	
	/// <summary>
	///  Конструктор
	/// </summary>
		protected N011_OnkIghRt(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}
	
	/// <summary>
	///  Конструктор
	/// </summary>
		protected N011_OnkIghRt(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	
        	/// <summary>
        	///  Возвращает объект
        	/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must build N011_OnkIghRt itself; a sibling class would fail casts to this type.
			return new N011_OnkIghRt( od, apartment, pkValue);
		}
        
        	/// <summary>
        	///  Возвращает объект
        	/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps DataName, which may differ from _Entity when the protected string constructor
			// was used.
			return new N011_OnkIghRt( DataName);
		}
		
	/// <summary>
	///  Код значения
	/// </summary>
		public IntField ID_R_I{
			// Integer value code; the cast requires an IntField under "ID_R_I".
			get { return (IntField)Fields[aID_R_I]; }
		}
	
	/// <summary>
	///  Код маркера
	/// </summary>
		public IntField ID_Igh{
			// Same attribute name as ID_Igh in N010_OnkIgh, where it is the marker code.
			get { return (IntField)Fields[aID_Igh]; }
		}
	
	/// <summary>
	///  Код
	/// </summary>
		public StringField KOD_R_I{
			// String code, held apart from the integer ID_R_I.
			get { return (StringField)Fields[aKOD_R_I]; }
		}
	
	/// <summary>
	///  Наименование
	/// </summary>
		public StringField R_I_NAME{
			// Value name as a StringField.
			get { return (StringField)Fields[aR_I_NAME]; }
		}
	
	/// <summary>
	///  Дата начала действия
	/// </summary>
		public DateTimeField DATEBEG{
			get { return (DateTimeField)Fields[aDATEBEG]; }
		}
	
	/// <summary>
	///  Дата окончания действия
	/// </summary>
		public DateTimeField DATEEND{
			// End of validity, read on its own.
			get { return (DateTimeField)Fields[aDATEEND]; }
		}
	
	/// <summary>
	///  Глобальная идентификация
	/// </summary>
		public GuidField N011ID{
			// GUID global id, separate from ID_R_I.
			get { return (GuidField)Fields[aN011ID]; }
		}
		
		/// <summary>
		/// Создание при необходимости и позиционирование на объект с указанными признаками
		/// </summary>
		/// <param name="isNew">если true, то создается новый экземпляр</param>
		/// <param name="apartment">Помещение, в котором должен быть создан объект,если null - в текущем</param>
		public static N011_OnkIghRt GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Choosing between the static BaseObject call and the apartment depends only on
			// apartment being null. The cast ties _Entity to this class, so renaming one without
			// the other breaks every call.
			if (apartment == null)
				return (N011_OnkIghRt)BaseObject.GetInstance(_Entity, isNew);
			else
				return (N011_OnkIghRt)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создание при необходимости и позиционирование на объект с указанными признаками
		/// </summary>
		/// <param name="primaryKey">если !null, то создается объект текущего значения первичного ключа</param>
		/// <param name="apartment">Помещение, в котором должен быть создан объект,если null - в текущем</param>
		public static N011_OnkIghRt GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Binds for any key typed as object, a boxed bool among them. The entity name passed
			// is always _Entity, never the DataName of an existing instance.
			if (apartment == null)
				return (N011_OnkIghRt)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (N011_OnkIghRt)apartment.GetInstance(_Entity, primaryKey);
		}
		
 		/// <summary>
        	/// Код значения.<br/>
		/// Имя атрибута <b><i>"ID_R_I"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaID_R_I = new PriteTra.Expression.StepString("ID_R_I");
		
 		/// <summary>
        	/// Код маркера.<br/>
		/// Имя атрибута <b><i>"ID_Igh"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaID_Igh = new PriteTra.Expression.StepString("ID_Igh");
		
 		/// <summary>
        	/// Код.<br/>
		/// Имя атрибута <b><i>"KOD_R_I"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaKOD_R_I = new PriteTra.Expression.StepString("KOD_R_I");
		
 		/// <summary>
        	/// Наименование.<br/>
		/// Имя атрибута <b><i>"R_I_NAME"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaR_I_NAME = new PriteTra.Expression.StepString("R_I_NAME");
		
 		/// <summary>
        	/// Дата начала действия.<br/>
		/// Имя атрибута <b><i>"DATEBEG"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
		
 		/// <summary>
        	/// Дата окончания действия.<br/>
		/// Имя атрибута <b><i>"DATEEND"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");
		
 		/// <summary>
        	/// Глобальная идентификация.<br/>
		/// Имя атрибута <b><i>"N011ID"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaN011ID = new PriteTra.Expression.StepString("N011ID");
	}
}
namespace AKUZ.Entities
{
	/// <summary>
	/// Классификатор соответствия маркёров диагнозам
	/// </summary>
	[Serializable]
	public class N012_OnkIghDS : AKUZDataObject
	{
	/// <summary>
	///  Идентификатор
	/// </summary>
        public const string aID_I_D = "ID_I_D";
	/// <summary>
	///  МКБ-10 3,4 знак кодируемый
	/// </summary>
        public const string aDS_Igh = "DS_Igh";
	/// <summary>
	///  Код маркера
	/// </summary>
        public const string aID_Igh = "ID_Igh";
	/// <summary>
	///  Дата начала действия
	/// </summary>
        public const string aDATEBEG = "DATEBEG";
	/// <summary>
	///  Дата окончания действия
	/// </summary>
        public const string aDATEEND = "DATEEND";
	/// <summary>
	///  Глобальная идентификация
	/// </summary>
        public const string aN012ID = "N012ID";
	/// <summary>
	///  Описание объекта
	/// </summary>
		public const string ObjectDescription = "Классификатор соответствия маркёров диагнозам";
	/// <summary>
	///  Имя сущности
	/// </summary>
		public const string _Entity = "AKUZ.N012_OnkIghDS";
	
	/// <summary>
	///  Конструктор
	/// </summary>
		public N012_OnkIghDS() : base("AKUZ.N012_OnkIghDS")
		{
		}
		
	/// <summary>
	///  Конструктор
	/// </summary>
#pragma warning disable 1591
		protected N012_OnkIghDS(string DataName) : base(DataName)
		{
		}
#pragma warning restore 1591
	
	/// <summary>
	///  Конструктор
	/// </summary>
		protected N012_OnkIghDS(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}
	
	/// <summary>
	///  Конструктор
	/// </summary>
		protected N012_OnkIghDS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	
        	/// <summary>
        	///  Возвращает объект
        	/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this exact class with the given description, apartment and key.
			return new N012_OnkIghDS( od, apartment, pkValue);
		}
        
        	/// <summary>
        	///  Возвращает объект
        	/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// A keyless instance under the same DataName as this one.
			return new N012_OnkIghDS( DataName);
		}
		
	/// <summary>
	///  Идентификатор
	/// </summary>
		public IntField ID_I_D{
			// Integer identifier; the cast fails if "ID_I_D" holds another field type.
			get { return (IntField)Fields[aID_I_D]; }
		}
	
	/// <summary>
	///  МКБ-10 3,4 знак кодируемый
	/// </summary>
		public StringField DS_Igh{
			// Diagnosis code as text, like DS_Mrf in N009_OnkMrtDS but under a different attribute
			// name.
			get { return (StringField)Fields[aDS_Igh]; }
		}
	
	/// <summary>
	///  Код маркера
	/// </summary>
		public IntField ID_Igh{
			// Same attribute name as ID_Igh in N010_OnkIgh.
			get { return (IntField)Fields[aID_Igh]; }
		}
	
	/// <summary>
	///  Дата начала действия
	/// </summary>
		public DateTimeField DATEBEG{
			get { return (DateTimeField)Fields[aDATEBEG]; }
		}
	
	/// <summary>
	///  Дата окончания действия
	/// </summary>
		public DateTimeField DATEEND{
			get { return (DateTimeField)Fields[aDATEEND]; }
		}
	
	/// <summary>
	///  Глобальная идентификация
	/// </summary>
		public GuidField N012ID{
			// GUID global id, separate from ID_I_D.
			get { return (GuidField)Fields[aN012ID]; }
		}
		
		/// <summary>
		/// Создание при необходимости и позиционирование на объект с указанными признаками
		/// </summary>
		/// <param name="isNew">если true, то создается новый экземпляр</param>
		/// <param name="apartment">Помещение, в котором должен быть создан объект,если null - в текущем</param>
		public static N012_OnkIghDS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A bare GetInstance() call ends up here with isNew true. The result is cast to
			// N012_OnkIghDS, so the entity name must produce this class.
			if (apartment == null)
				return (N012_OnkIghDS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (N012_OnkIghDS)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создание при необходимости и позиционирование на объект с указанными признаками
		/// </summary>
		/// <param name="primaryKey">если !null, то создается объект текущего значения первичного ключа</param>
		/// <param name="apartment">Помещение, в котором должен быть создан объект,если null - в текущем</param>
		public static N012_OnkIghDS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Takes null or any non-bool key. _Entity must match the string in the public
			// constructor, "AKUZ.N012_OnkIghDS".
			if (apartment == null)
				return (N012_OnkIghDS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (N012_OnkIghDS)apartment.GetInstance(_Entity, primaryKey);
		}
		
 		/// <summary>
        	/// Идентификатор.<br/>
		/// Имя атрибута <b><i>"ID_I_D"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaID_I_D = new PriteTra.Expression.StepString("ID_I_D");
		
 		/// <summary>
        	/// МКБ-10 3,4 знак кодируемый.<br/>
		/// Имя атрибута <b><i>"DS_Igh"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDS_Igh = new PriteTra.Expression.StepString("DS_Igh");
		
 		/// <summary>
        	/// Код маркера.<br/>
		/// Имя атрибута <b><i>"ID_Igh"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaID_Igh = new PriteTra.Expression.StepString("ID_Igh");
		
 		/// <summary>
        	/// Дата начала действия.<br/>
		/// Имя атрибута <b><i>"DATEBEG"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
		
 		/// <summary>
        	/// Дата окончания действия.<br/>
		/// Имя атрибута <b><i>"DATEEND"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");
		
 		/// <summary>
        	/// Глобальная идентификация.<br/>
		/// Имя атрибута <b><i>"N012ID"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaN012ID = new PriteTra.Expression.StepString("N012ID");
	}
}
namespace AKUZ.Entities
{
	/// <summary>
	/// Классификатор типов лечения
	/// </summary>
	[Serializable]
	public class N013_OnkLech : AKUZDataObject
	{
	/// <summary>
	///  Код
	/// </summary>
        public const string aID_TLech = "ID_TLech";
	/// <summary>
	///  Наименование
	/// </summary>
        public const string aTLech_NAME = "TLech_NAME";
	/// <summary>
	///  Дата начала действия
	/// </summary>
        public const string aDATEBEG = "DATEBEG";
	/// <summary>
	///  Дата окончания действия
	/// </summary>
        public const string aDATEEND = "DATEEND";
	/// <summary>
	///  Глобальная идентификация
	/// </summary>
        public const string aN013ID = "N013ID";
	/// <summary>
	///  Описание объекта
	/// </summary>
		public const string ObjectDescription = "Классификатор типов лечения";
	/// <summary>
	///  Имя сущности
	/// </summary>
		public const string _Entity = "AKUZ.N013_OnkLech";
	
	/// <summary>
	///  Конструктор
	/// </summary>
		public N013_OnkLech() : base("AKUZ.N013_OnkLech")
		{
		}
		
	/// <summary>
	///  Конструктор
	/// </summary>
#pragma warning disable 1591
		protected N013_OnkLech(string DataName) : base(DataName)
		{
		}
#pragma warning restore 1591
	
	/// <summary>
	///  Конструктор
	/// </summary>
		protected N013_OnkLech(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}
	
	/// <summary>
	///  Конструктор
	/// </summary>
		protected N013_OnkLech(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	
        	/// <summary>
        	///  Возвращает объект
        	/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must return N013_OnkLech so casts by callers hold.
			return new N013_OnkLech( od, apartment, pkValue);
		}
        
        	/// <summary>
        	///  Возвращает объект
        	/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Reuses DataName, not the constant entity name.
			return new N013_OnkLech( DataName);
		}
		
	/// <summary>
	///  Код
	/// </summary>
		public IntField ID_TLech{
			// Integer code; an IntField is required under "ID_TLech".
			get { return (IntField)Fields[aID_TLech]; }
		}
	
	/// <summary>
	///  Наименование
	/// </summary>
		public StringField TLech_NAME{
			// Name as a StringField.
			get { return (StringField)Fields[aTLech_NAME]; }
		}
	
	/// <summary>
	///  Дата начала действия
	/// </summary>
		public DateTimeField DATEBEG{
			get { return (DateTimeField)Fields[aDATEBEG]; }
		}
	
	/// <summary>
	///  Дата окончания действия
	/// </summary>
		public DateTimeField DATEEND{
			get { return (DateTimeField)Fields[aDATEEND]; }
		}
	
	/// <summary>
	///  Глобальная идентификация
	/// </summary>
		public GuidField N013ID{
			// GUID global id, separate from ID_TLech.
			get { return (GuidField)Fields[aN013ID]; }
		}
		
		/// <summary>
		/// Создание при необходимости и позиционирование на объект с указанными признаками
		/// </summary>
		/// <param name="isNew">если true, то создается новый экземпляр</param>
		/// <param name="apartment">Помещение, в котором должен быть создан объект,если null - в текущем</param>
		public static N013_OnkLech GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no arguments, isNew is true and the current apartment is used. A non-null
			// apartment is asked directly; the cast throws if the object for _Entity is not an
			// N013_OnkLech.
			if (apartment == null)
				return (N013_OnkLech)BaseObject.GetInstance(_Entity, isNew);
			else
				return (N013_OnkLech)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создание при необходимости и позиционирование на объект с указанными признаками
		/// </summary>
		/// <param name="primaryKey">если !null, то создается объект текущего значения первичного ключа</param>
		/// <param name="apartment">Помещение, в котором должен быть создан объект,если null - в текущем</param>
		public static N013_OnkLech GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Null and non-bool keys resolve to this overload, not the bool one. Both branches use
			// _Entity, which must stay equal to the constructor literal.
			if (apartment == null)
				return (N013_OnkLech)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (N013_OnkLech)apartment.GetInstance(_Entity, primaryKey);
		}
		
 		/// <summary>
        	/// Код.<br/>
		/// Имя атрибута <b><i>"ID_TLech"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaID_TLech = new PriteTra.Expression.StepString("ID_TLech");
		
 		/// <summary>
        	/// Наименование.<br/>
		/// Имя атрибута <b><i>"TLech_NAME"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaTLech_NAME = new PriteTra.Expression.StepString("TLech_NAME");
		
 		/// <summary>
        	/// Дата начала действия.<br/>
		/// Имя атрибута <b><i>"DATEBEG"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
		
 		/// <summary>
        	/// Дата окончания действия.<br/>
		/// Имя атрибута <b><i>"DATEEND"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");
		
 		/// <summary>
        	/// Глобальная идентификация.<br/>
		/// Имя атрибута <b><i>"N013ID"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaN013ID = new PriteTra.Expression.StepString("N013ID");
	}
}
namespace AKUZ.Entities
{
	/// <summary>
	/// Классификатор типов хирургического лечения
	/// </summary>
	[Serializable]
	public class N014_OnkHir : AKUZDataObject
	{
	/// <summary>
	///  Код
	/// </summary>
        public const string aID_THir = "ID_THir";
	/// <summary>
	///  Наименование
	/// </summary>
        public const string aTHir_NAME = "THir_NAME";
	/// <summary>
	///  Дата начала действия
	/// </summary>
        public const string aDATEBEG = "DATEBEG";
	/// <summary>
	///  Дата окончания действия
	/// </summary>
        public const string aDATEEND = "DATEEND";
	/// <summary>
	///  Глобальная идентификация
	/// </summary>
        public const string aN014ID = "N014ID";
	/// <summary>
	///  Описание объекта
	/// </summary>
		public const string ObjectDescription = "Классификатор типов хирургического лечения";
	/// <summary>
	///  Имя сущности
	/// </summary>
		public const string _Entity = "AKUZ.N014_OnkHir";
	
	/// <summary>
	///  Конструктор
	/// </summary>
		public N014_OnkHir() : base("AKUZ.N014_OnkHir")
		{
		}
		
	/// <summary>
	///  Конструктор
	/// </summary>
#pragma warning disable 1591
		protected N014_OnkHir(string DataName) : base(DataName)
		{
		}
#pragma warning restore 1591
	
	/// <summary>
	///  Конструктор
	/// </summary>
		protected N014_OnkHir(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}
	
	/// <summary>
	///  Конструктор
	/// </summary>
		protected N014_OnkHir(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	
        	/// <summary>
        	///  Возвращает объект
        	/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds this class with the arguments passed through as given.
			return new N014_OnkHir( od, apartment, pkValue);
		}
        
        	/// <summary>
        	///  Возвращает объект
        	/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keyless instance under this instance's DataName.
			return new N014_OnkHir( DataName);
		}
		
	/// <summary>
	///  Код
	/// </summary>
		public IntField ID_THir{
			// Integer code; the cast requires an IntField under "ID_THir".
			get { return (IntField)Fields[aID_THir]; }
		}
	
	/// <summary>
	///  Наименование
	/// </summary>
		public StringField THir_NAME{
			// Name as a StringField.
			get { return (StringField)Fields[aTHir_NAME]; }
		}
	
	/// <summary>
	///  Дата начала действия
	/// </summary>
		public DateTimeField DATEBEG{
			get { return (DateTimeField)Fields[aDATEBEG]; }
		}
	
	/// <summary>
	///  Дата окончания действия
	/// </summary>
		public DateTimeField DATEEND{
			get { return (DateTimeField)Fields[aDATEEND]; }
		}
	
	/// <summary>
	///  Глобальная идентификация
	/// </summary>
		public GuidField N014ID{
			// GUID global id, separate from ID_THir.
			get { return (GuidField)Fields[aN014ID]; }
		}
		
		/// <summary>
		/// Создание при необходимости и позиционирование на объект с указанными признаками
		/// </summary>
		/// <param name="isNew">если true, то создается новый экземпляр</param>
		/// <param name="apartment">Помещение, в котором должен быть создан объект,если null - в текущем</param>
		public static N014_OnkHir GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Same split on a null apartment as the other classes. The cast to N014_OnkHir fails
			// at run time if _Entity and the class drift apart.
			if (apartment == null)
				return (N014_OnkHir)BaseObject.GetInstance(_Entity, isNew);
			else
				return (N014_OnkHir)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создание при необходимости и позиционирование на объект с указанными признаками
		/// </summary>
		/// <param name="primaryKey">если !null, то создается объект текущего значения первичного ключа</param>
		/// <param name="apartment">Помещение, в котором должен быть создан объект,если null - в текущем</param>
		public static N014_OnkHir GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) lands here as a null key. A bool boxed as object is also taken as
			// a key.
			if (apartment == null)
				return (N014_OnkHir)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (N014_OnkHir)apartment.GetInstance(_Entity, primaryKey);
		}
		
 		/// <summary>
        	/// Код.<br/>
		/// Имя атрибута <b><i>"ID_THir"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaID_THir = new PriteTra.Expression.StepString("ID_THir");
		
 		/// <summary>
        	/// Наименование.<br/>
		/// Имя атрибута <b><i>"THir_NAME"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaTHir_NAME = new PriteTra.Expression.StepString("THir_NAME");
		
 		/// <summary>
        	/// Дата начала действия.<br/>
		/// Имя атрибута <b><i>"DATEBEG"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
		
 		/// <summary>
        	/// Дата окончания действия.<br/>
		/// Имя атрибута <b><i>"DATEEND"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");
		
 		/// <summary>
        	/// Глобальная идентификация.<br/>
		/// Имя атрибута <b><i>"N014ID"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaN014ID = new PriteTra.Expression.StepString("N014ID");
	}
}
namespace AKUZ.Entities
{
	/// <summary>
	/// Классификатор линий лекарственной терапии
	/// </summary>
	[Serializable]
	public class N015_OnkLek_L : AKUZDataObject
	{
	/// <summary>
	///  Код
	/// </summary>
        public const string aID_TLek_L = "ID_TLek_L";
	/// <summary>
	///  Наименование
	/// </summary>
        public const string aTLek_NAME_L = "TLek_NAME_L";
	/// <summary>
	///  Дата начала действия
	/// </summary>
        public const string aDATEBEG = "DATEBEG";
	/// <summary>
	///  Дата окончания действия
	/// </summary>
        public const string aDATEEND = "DATEEND";
	/// <summary>
	///  Глобальная идентификация
	/// </summary>
        public const string aN015ID = "N015ID";
	/// <summary>
	///  Описание объекта
	/// </summary>
		public const string ObjectDescription = "Классификатор линий лекарственной терапии";
	/// <summary>
	///  Имя сущности
	/// </summary>
		public const string _Entity = "AKUZ.N015_OnkLek_L";
	
	/// <summary>
	///  Конструктор
	/// </summary>
		public N015_OnkLek_L() : base("AKUZ.N015_OnkLek_L")
		{
		}
		
	/// <summary>
	///  Конструктор
	/// </summary>
#pragma warning disable 1591
		protected N015_OnkLek_L(string DataName) : base(DataName)
		{
		}
#pragma warning restore 1591
	
	/// <summary>
	///  Конструктор
	/// </summary>
		protected N015_OnkLek_L(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}
	
	/// <summary>
	///  Конструктор
	/// </summary>
		protected N015_OnkLek_L(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	
        	/// <summary>
        	///  Возвращает объект
        	/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must return N015_OnkLek_L so typed access and casts keep working.
			return new N015_OnkLek_L( od, apartment, pkValue);
		}
        
        	/// <summary>
        	///  Возвращает объект
        	/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName, not _Entity, names the new instance.
			return new N015_OnkLek_L( DataName);
		}
		
	/// <summary>
	///  Код
	/// </summary>
		public IntField ID_TLek_L{
			// Integer code; the cast requires an IntField under "ID_TLek_L".
			get { return (IntField)Fields[aID_TLek_L]; }
		}
	
	/// <summary>
	///  Наименование
	/// </summary>
		public StringField TLek_NAME_L{
			// Name as a StringField; the attribute name ends in _L like the code.
			get { return (StringField)Fields[aTLek_NAME_L]; }
		}
	
	/// <summary>
	///  Дата начала действия
	/// </summary>
		public DateTimeField DATEBEG{
			get { return (DateTimeField)Fields[aDATEBEG]; }
		}
	
	/// <summary>
	///  Дата окончания действия
	/// </summary>
		public DateTimeField DATEEND{
			get { return (DateTimeField)Fields[aDATEEND]; }
		}
	
	/// <summary>
	///  Глобальная идентификация
	/// </summary>
		public GuidField N015ID{
			// GUID global id, separate from ID_TLek_L.
			get { return (GuidField)Fields[aN015ID]; }
		}
		
		/// <summary>
		/// Создание при необходимости и позиционирование на объект с указанными признаками
		/// </summary>
		/// <param name="isNew">если true, то создается новый экземпляр</param>
		/// <param name="apartment">Помещение, в котором должен быть создан объект,если null - в текущем</param>
		public static N015_OnkLek_L GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A plain bool or no argument picks this overload. The cast requires the entity named
			// by _Entity to be an N015_OnkLek_L.
			if (apartment == null)
				return (N015_OnkLek_L)BaseObject.GetInstance(_Entity, isNew);
			else
				return (N015_OnkLek_L)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создание при необходимости и позиционирование на объект с указанными признаками
		/// </summary>
		/// <param name="primaryKey">если !null, то создается объект текущего значения первичного ключа</param>
		/// <param name="apartment">Помещение, в котором должен быть создан объект,если null - в текущем</param>
		public static N015_OnkLek_L GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any object-typed key, null included, binds here. _Entity and the constructor literal
			// "AKUZ.N015_OnkLek_L" must stay the same string.
			if (apartment == null)
				return (N015_OnkLek_L)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (N015_OnkLek_L)apartment.GetInstance(_Entity, primaryKey);
		}
		
 		/// <summary>
        	/// Код.<br/>
		/// Имя атрибута <b><i>"ID_TLek_L"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaID_TLek_L = new PriteTra.Expression.StepString("ID_TLek_L");
		
 		/// <summary>
        	/// Наименование.<br/>
		/// Имя атрибута <b><i>"TLek_NAME_L"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaTLek_NAME_L = new PriteTra.Expression.StepString("TLek_NAME_L");
		
 		/// <summary>
        	/// Дата начала действия.<br/>
		/// Имя атрибута <b><i>"DATEBEG"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
		
 		/// <summary>
        	/// Дата окончания действия.<br/>
		/// Имя атрибута <b><i>"DATEEND"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");
		
 		/// <summary>
        	/// Глобальная идентификация.<br/>
		/// Имя атрибута <b><i>"N015ID"</b></i>.
        	/// </summary>
		public static readonly PriteTra.Expression.StepString siaN015ID = new PriteTra.Expression.StepString("N015ID");
	}
}

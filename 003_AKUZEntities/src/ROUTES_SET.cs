using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Entities;

// Это сгенерированный файл. Он исключен из анализа стиля кода. 

namespace AKUZ.Entities
{
	/// <summary>
	/// Виртуальная сущность для набора направлений на исследования.
	/// </summary>
	[Serializable]
	public class ROUTES_SET : AKUZDataObject
	{
		#region Атрибуты

		/// <summary>
		/// Name of the Guid key attribute. It must match the entity description and siaRoutesSetID.
		/// </summary>
		public const string aRoutesSetID = "RoutesSetID";

		/// <summary>
		/// RoutesDate is a DateTimeField. This class gives it no default, having no Initialize
		/// override.
		/// </summary>
		public const string aRoutesDate = "RoutesDate";

		/// <summary>
		/// Mkb and Diagnosis are separate strings. Nothing in this class keeps them consistent with
		/// each other.
		/// </summary>
		public const string aMkb = "Mkb";

		public const string aDiagnosis = "Diagnosis";

		/// <summary>
		/// The six references below are all optional as far as this class goes. No validation or
		/// required paths are declared here.
		/// </summary>
		public const string pAmbulanceEvent = "AmbulanceEvent";

		public const string pPost = "Post";

		/// <summary>
		/// The attribute name is RoutingDivision but its type is DIVISION, as the accessor's cast
		/// shows.
		/// </summary>
		public const string pRoutingDivision = "RoutingDivision";

		public const string pRouteTemplatesSet = "RouteTemplatesSet";

		public const string pMovement = "Movement";

		public const string pMedicalExamination = "MedicalExamination";

		/// <summary>
		/// Child list of links from this set to routes, read as a ChildList field rather than
		/// through Value.
		/// </summary>
		public const string cRoutesSetToRouteLinks = "RoutesSetToRouteLinks";

		/// <summary>
		/// Описание сущности.
		/// </summary>
		public const string ObjectDescription = "Виртуальная сущность для набора направлений на исследования";

		/// <summary>
		/// Имя сущности.
		/// </summary>
		public const string _Entity = "AKUZ.ROUTES_SET";

		#endregion

		//======================================================================
		#region Конструкторы

		/// <summary>
		/// Сущность "Виртуальная сущность для набора направлений на исследования"
		/// </summary>
		public ROUTES_SET()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Сущность "Виртуальная сущность для набора направлений на исследования"
		/// </summary>
		protected ROUTES_SET(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Сущность "Виртуальная сущность для набора направлений на исследования".
		/// Для внутреннего использования
		/// </summary>
		protected ROUTES_SET(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для Серилизации
		/// </summary>
		protected ROUTES_SET(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion Конструкторы
		#region Методы, переопределяемые BaseObject

		/// <summary>
		/// Создает новый экземляр класса сущности с учетом его ObjectDescription, используя конструктор, необходимый при внутренней обработке класса.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must return this class so the casts in GetInstance hold.
			return new ROUTES_SET(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает экземляр класса сущности. В коде приложения должен быть переопределен.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this.DataName, so an instance under another data name is recreated under that
			// name.
			return new ROUTES_SET(this.DataName);
		}

		#endregion Методы, переопределяемые BaseObject
		#region Свойства доступа к атрибутам

		/// <value>GuidField атрибут RoutesSetID</value>
		public GuidField RoutesSetID
		{
			get { return (GuidField)this.Fields[ROUTES_SET.aRoutesSetID]; }
		}

		/// <value>DateTimeField атрибут RoutesDate</value>
		public DateTimeField RoutesDate
		{
			// Throws InvalidCastException if RoutesDate is described with a field type other than
			// DateTimeField.
			get { return (DateTimeField)this.Fields[ROUTES_SET.aRoutesDate]; }
		}

		/// <value>StringField атрибут Mkb</value>
		public StringField Mkb
		{
			get { return (StringField)this.Fields[ROUTES_SET.aMkb]; }
		}

		/// <value>StringField атрибут Diagnosis</value>
		public StringField Diagnosis
		{
			get { return (StringField)this.Fields[ROUTES_SET.aDiagnosis]; }
		}
		
		#endregion Свойства доступа к атрибутам

		#region Свойства доступа к ссылкам



		#endregion

		#region Свойства доступа к подчиненным объектам

		/// <value>AMBULANCE_EVENT</value>
		public AMBULANCE_EVENT AmbulanceEvent
		{
			// Each reference accessor reads the field's Value. A null Value casts to null instead
			// of throwing.
			get { return (AMBULANCE_EVENT)this.Fields[ROUTES_SET.pAmbulanceEvent].Value; }
			set { this.Fields[ROUTES_SET.pAmbulanceEvent].Value = value; }
		}

		/// <value>POST</value>
		public POST Post
		{
			get { return (POST)this.Fields[ROUTES_SET.pPost].Value; }
			set { this.Fields[ROUTES_SET.pPost].Value = value; }
		}

		/// <value>DIVISION</value>
		public DIVISION RoutingDivision
		{
			// The cast is to DIVISION, so the description must give RoutingDivision that entity
			// type.
			get { return (DIVISION)this.Fields[ROUTES_SET.pRoutingDivision].Value; }
			set { this.Fields[ROUTES_SET.pRoutingDivision].Value = value; }
		}

		/// <value>ROUTE_TEMPLATES_SET</value>
		public ROUTE_TEMPLATES_SET RouteTemplatesSet
		{
			get { return (ROUTE_TEMPLATES_SET)this.Fields[ROUTES_SET.pRouteTemplatesSet].Value; }
			set { this.Fields[ROUTES_SET.pRouteTemplatesSet].Value = value; }
		}

		/// <value>MOVEMENT</value>
		public MOVEMENT Movement
		{
			get { return (MOVEMENT)this.Fields[ROUTES_SET.pMovement].Value; }
			set { this.Fields[ROUTES_SET.pMovement].Value = value; }
		}

		/// <value>MEDICAL_EXAMINATION</value>
		public MEDICAL_EXAMINATION MedicalExamination
		{
			get { return (MEDICAL_EXAMINATION)this.Fields[ROUTES_SET.pMedicalExamination].Value; }
			set { this.Fields[ROUTES_SET.pMedicalExamination].Value = value; }
		}

		/// <summary>
		/// Unlike the single references, this returns the field object itself, cast to ChildList.
		/// </summary>
		public ChildList RoutesSetToRouteLinks
		{
			get { return (ChildList)this.Fields[ROUTES_SET.cRoutesSetToRouteLinks]; }
		}

		#endregion Свойства доступа к подчиненным объектам
		#region Методы для работы со списком экземпляров сущности

		/// <summary>
		///  Возвращает экземпляр сущности "Виртуальная сущность для набора направлений на исследования"
		/// </summary>
		/// <param name="isNew">Признак, что объект будет добавлен (<see langword="true"/>) или же вытягивается из базы данных (<see langword="false"/>)</param>
		/// <param name="apartment">
		/// Область памяти в которую будут помещены данные сущности. 
		/// </param>
		public static ROUTES_SET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the static lookup. Otherwise the instance is placed in the
			// given apartment.
			if (apartment == null)
				return (ROUTES_SET)GetInstance(_Entity, isNew);
			return (ROUTES_SET)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает существующий экземпляр сущности "Виртуальная сущность для набора направлений на исследования"
		/// </summary>
		/// <param name="primaryKey">
		/// Первичный ключ сущности
		/// </param>
		/// <param name="apartment">
		/// Область памяти в которую будут помещены данные сущности. 
		/// </param>
		public static ROUTES_SET GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads an existing set by primary key, into the given apartment when one is passed.
			if (apartment == null)
				return (ROUTES_SET)GetInstance(_Entity, primaryKey);
			return (ROUTES_SET)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Методы для работы со списком экземпляров сущности

		#region Поля для построения путей s*

		#region Атрибуты Steps

		/// <summary>
		/// Step literals repeat the attribute constants above. Renaming one without the other
		/// breaks paths built from them.
		/// </summary>
		public static readonly StepString siaRoutesSetID = new StepString("RoutesSetID");

		public static readonly StepString siaRoutesDate = new StepString("RoutesDate");

		public static readonly StepString siaMkb = new StepString("Mkb");

		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");

		#endregion Атрибуты Steps
		#region Ссылки и свойства доступа к подчиненным объектам Steps

		public static readonly StepString sipAmbulanceEvent = new StepString("AmbulanceEvent");

		public static readonly StepString sipPost = new StepString("Post");

		public static readonly StepString sipRoutingDivision = new StepString("RoutingDivision");

		public static readonly StepString sipRouteTemplatesSet = new StepString("RouteTemplatesSet");

		public static readonly StepString sipMovement = new StepString("Movement");

		public static readonly StepString sipMedicalExamination = new StepString("MedicalExamination");

		/// <summary>
		/// Step for the child list, used to build paths from a set to its route links.
		/// </summary>
		public static readonly StepString sicRoutesSetToRouteLinks = new StepString("RoutesSetToRouteLinks");

		#endregion Ссылки и свойства доступа к подчиненным объектам Steps

		#endregion Поля для построения путей
	}
}

using System;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using PriteTra.Expression;
using ICSharpCode.SharpZipLib.Zip;

namespace AKUZ.Entities
{
	/// <summary>
	/// Приложения к лицензиям
	/// </summary>
	[Serializable()]
	public class FRMO_nrPmuLicApplication : AKUZDataObject
	{
		#region NameAttributes
		/// <summary>
		/// Для обращения к идентификатору	Приложения к лицензиям
		/// </summary>
		public const string aFrmoNrPmuLicApplicationID = "FrmoNrPmuLicApplicationID";
		/// <summary>
		/// Для обращения к атрибуту	Номер документа
		/// </summary>
		public const string aappNumber = "appNumber";
		/// <summary>
		/// Для обращения к атрибуту	Дата документа
		/// </summary>
		public const string aappDate = "appDate";
		/// <summary>
		/// Для обращения к атрибуту	Примечание
		/// </summary>
		public const string astatus = "status";
		/// <summary>
		/// Для присоединения к атрибуту	Лицензия
		/// </summary>
		public const string pFrmoLicenses = "FrmoLicenses";
		/// <summary>
		/// Для обращения к дочернему контейнеру	Объекты приложения к лицензии. Массив объектов
		/// </summary>
		public const string cFrmoNrPmuLicAppobjs = "FrmoNrPmuLicAppobjs";
		#endregion

		/// <summary>
		/// Description
		/// </summary>
		public const string ObjectDescription = "Приложения к лицензиям";

		/// <summary>
		/// Name
		/// </summary>
		public const string _Entity = "AKUZ.FRMO_nrPmuLicApplication";


		#region Constructors
		///<summary>
		/// Constructor, calls PriteTra.Common.DataObject(DataName)
		///</summary>
		public FRMO_nrPmuLicApplication() : base (_Entity)
		{
		}

///<summary>
		/// Constructor, calls PriteTra.Common.DataObject(DataName)
		///</summary>
		protected FRMO_nrPmuLicApplication( string DataName ) : base (DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject to bind an existing application record by its key inside an
		/// apartment.
		/// </summary>
		protected FRMO_nrPmuLicApplication(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for this [Serializable] type. The runtime reaches it through
		/// the base, so it must stay even though nothing here calls it.
		/// </summary>
		protected FRMO_nrPmuLicApplication(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
		#endregion

		#region Overriden methods
		/// <summary>
		/// The framework creates instances through this override. Returning any other type would
		/// break the casts in GetInstance and in the child and back-reference getters.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new FRMO_nrPmuLicApplication(od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses the current DataName rather than _Entity, so an instance made under a derived
		/// name keeps that name.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject( )
		{
			return new FRMO_nrPmuLicApplication(base.DataName);
		}
		#endregion

		#region Predefined Properties


		/// <summary>
		/// GuidField: FrmoNrPmuLicApplicationID (Identifier Приложения к лицензиям)
		/// </summary>
		public GuidField FrmoNrPmuLicApplicationID
		{
			get { return (GuidField)Fields[aFrmoNrPmuLicApplicationID]; }
		}

		/// <summary>
		/// StringField: appNumber (Номер документа)
		/// </summary>
		public StringField appNumber
		{
			get { return (StringField)Fields[aappNumber]; }
		}

		/// <summary>
		/// DateField: appDate (Дата документа)
		/// </summary>
		public DateTimeField appDate
		{
			get { return (DateTimeField)Fields[aappDate]; }
		}

		/// <summary>
		/// StringField: status (Примечание)
		/// </summary>
		public StringField status
		{
			// In this entity status is a string field, while the object entity uses the same
			// attribute name as an integer. Use each class's own constant and step, never the
			// other's.
			get { return (StringField)Fields[astatus]; }
		}
		/// <summary>
		/// Property: FrmoLicenses (Лицензия)
		/// </summary>
		public FRMO_licenses FrmoLicenses
		{
			// The setter stores the value as given. The getter casts it back, so the field must
			// hold a FRMO_licenses or null.
			set { Fields[pFrmoLicenses].Value = value; }
			get { return (FRMO_licenses)Fields[pFrmoLicenses].Value; }
		}


		/// <summary>
		/// ChildCollection: FrmoNrPmuLicAppobjs (Объекты приложения к лицензии. Массив объектов)
		/// </summary>
		public ChildList FrmoNrPmuLicAppobjs
		{
			// This child list and the FrmoNrPmuLicApplication back-reference on each object are
			// separate fields, and nothing here sets one from the other.
			get { return (ChildList)Fields[cFrmoNrPmuLicAppobjs]; }
		}
		#endregion

		#region Static methods
		/// <summary>
		/// With a null apartment the instance comes from the shared BaseObject store; otherwise it
		/// is created in the given apartment. Pass isNew false to get an object that is not marked
		/// as new.
		/// </summary>
		public static FRMO_nrPmuLicApplication GetInstance( bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_nrPmuLicApplication)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRMO_nrPmuLicApplication)apartment.GetInstance(_Entity, isNew);
		}

		public static FRMO_nrPmuLicApplication GetInstance( object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_nrPmuLicApplication)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRMO_nrPmuLicApplication)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Steps
		/// <summary>
		/// Each step wraps the matching name constant. Paths used for validation and navigation
		/// depend on these strings matching the entity description.
		/// </summary>
		public static readonly StepString siaFrmoNrPmuLicApplicationID = new StepString(aFrmoNrPmuLicApplicationID);
		public static readonly StepString siaappNumber = new StepString(aappNumber);
		public static readonly StepString siaappDate = new StepString(aappDate);
		public static readonly StepString siastatus = new StepString(astatus);
		public static readonly StepString sipFrmoLicenses = new StepString(pFrmoLicenses);
		public static readonly StepString sicFrmoNrPmuLicAppobjs = new StepString(cFrmoNrPmuLicAppobjs);
		#endregion
	}
}

namespace AKUZ.Entities
{
	/// <summary>
	/// Объекты приложения к лицензии
	/// </summary>
	[Serializable()]
	public class FRMO_nrPmuLicAppobj : AKUZDataObject
	{
		#region NameAttributes
		/// <summary>
		/// Для обращения к идентификатору	Объекты приложения к лицензии. Массив объектов
		/// </summary>
		public const string aFrmoNrPmuLicAppobjID = "FrmoNrPmuLicAppobjID";
		/// <summary>
		/// Для обращения к атрибуту	№ п/п
		/// </summary>
		public const string astatus = "status";
		/// <summary>
		/// Для присоединения к атрибуту	Приложения к лицензии
		/// </summary>
		public const string pFrmoNrPmuLicApplication = "FrmoNrPmuLicApplication";
		/// <summary>
		/// Для присоединения к атрибуту	Объекты приложения к лицензии. Массив объектов
		/// </summary>
		public const string pnrPmuLicAppobj = "nrPmuLicAppobj";
		/// <summary>
		/// Для присоединения к атрибуту	Адрес объекта
		/// </summary>
		public const string lFrmoAddress = "FrmoAddress";
		/// <summary>
		/// Для обращения к дочернему контейнеру	Объекты приложения к лицензии. Работы/услуги
		/// </summary>
		public const string cFrmoNrPmuLicAppobjServices = "FrmoNrPmuLicAppobjServices";
		#endregion

		/// <summary>
		/// Description
		/// </summary>
		public const string ObjectDescription = "Объекты приложения к лицензии. Массив объектов";

		/// <summary>
		/// Name
		/// </summary>
		public const string _Entity = "AKUZ.FRMO_nrPmuLicAppobj";


		#region Constructors
		///<summary>
		/// Constructor, calls PriteTra.Common.DataObject(DataName)
		///</summary>
		public FRMO_nrPmuLicAppobj() : base (_Entity)
		{
		}

///<summary>
		/// Constructor, calls PriteTra.Common.DataObject(DataName)
		///</summary>
		protected FRMO_nrPmuLicAppobj( string DataName ) : base (DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject to attach a stored object record by its primary key within an
		/// apartment.
		/// </summary>
		protected FRMO_nrPmuLicAppobj(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

		protected FRMO_nrPmuLicAppobj(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
		#endregion

		#region Overriden methods
		/// <summary>
		/// Must return FRMO_nrPmuLicAppobj, because GetInstance and
		/// FRMO_nrPmuLicAppobjService.FrmoNrPmuLicAppobj cast to it.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new FRMO_nrPmuLicAppobj(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject( )
		{
			return new FRMO_nrPmuLicAppobj(base.DataName);
		}
		#endregion

		#region Predefined Properties


		/// <summary>
		/// GuidField: FrmoNrPmuLicAppobjID (Identifier Объекты приложения к лицензии. Массив объектов)
		/// </summary>
		public GuidField FrmoNrPmuLicAppobjID
		{
			get { return (GuidField)Fields[aFrmoNrPmuLicAppobjID]; }
		}

		/// <summary>
		/// IntField: status (№ п/п)
		/// </summary>
		public IntField status
		{
			// Here status is an integer field, unlike the string field of the same name on the
			// application entity.
			get { return (IntField)Fields[astatus]; }
		}
		/// <summary>
		/// Property: FrmoNrPmuLicApplication (Приложения к лицензии)
		/// </summary>
		public FRMO_nrPmuLicApplication FrmoNrPmuLicApplication
		{
			// This back-reference to the owning application is stored independently of that
			// application's child list.
			set { Fields[pFrmoNrPmuLicApplication].Value = value; }
			get { return (FRMO_nrPmuLicApplication)Fields[pFrmoNrPmuLicApplication].Value; }
		}
		/// <summary>
		/// Property: nrPmuLicAppobj (Объекты приложения к лицензии. Массив объектов)
		/// </summary>
		public EHR.Entities.EHR_RUS_UEKJAC2II7 nrPmuLicAppobj
		{
			set { Fields[pnrPmuLicAppobj].Value = value; }
			get { return (EHR.Entities.EHR_RUS_UEKJAC2II7)Fields[pnrPmuLicAppobj].Value; }
		}
		/// <summary>
		/// Property: FrmoAddress (Адрес объекта)
		/// </summary>
		public FRMO_address FrmoAddress
		{
			// This field is read and written through Fields in the same way as the p-prefixed
			// references. The getter casts to FRMO_address.
			set { Fields[lFrmoAddress].Value = value; }
			get { return (FRMO_address)Fields[lFrmoAddress].Value; }
		}

		/// <summary>
		/// ChildCollection: FrmoNrPmuLicAppobjServices (Объекты приложения к лицензии. Работы/услуги)
		/// </summary>
		public ChildList FrmoNrPmuLicAppobjServices
		{
			// The services of this object. Each item is expected to reference this object back
			// through FrmoNrPmuLicAppobj.
			get { return (ChildList)Fields[cFrmoNrPmuLicAppobjServices]; }
		}
		#endregion

		#region Static methods
		/// <summary>
		/// The cast holds only while _Entity maps to this class in the store or apartment that
		/// creates it.
		/// </summary>
		public static FRMO_nrPmuLicAppobj GetInstance( bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_nrPmuLicAppobj)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRMO_nrPmuLicAppobj)apartment.GetInstance(_Entity, isNew);
		}

		public static FRMO_nrPmuLicAppobj GetInstance( object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_nrPmuLicAppobj)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRMO_nrPmuLicAppobj)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Steps
		public static readonly StepString siaFrmoNrPmuLicAppobjID = new StepString(aFrmoNrPmuLicAppobjID);
		public static readonly StepString siastatus = new StepString(astatus);
		public static readonly StepString sipFrmoNrPmuLicApplication = new StepString(pFrmoNrPmuLicApplication);
		public static readonly StepString sipnrPmuLicAppobj = new StepString(pnrPmuLicAppobj);
		public static readonly StepString silFrmoAddress = new StepString(lFrmoAddress);
		public static readonly StepString sicFrmoNrPmuLicAppobjServices = new StepString(cFrmoNrPmuLicAppobjServices);
		#endregion
	}
}

namespace AKUZ.Entities
{
	/// <summary>
	/// Наименование работ/услуг
	/// </summary>
	[Serializable()]
	public class FRMO_nrPmuLicAppobjService : AKUZDataObject
	{
		#region NameAttributes
		/// <summary>
		/// Для обращения к идентификатору	Наименование работ/услуг
		/// </summary>
		public const string aFrmoNrPmuLicAppobjServiceID = "FrmoNrPmuLicAppobjServiceID";
		/// <summary>
		/// Для присоединения к атрибуту	Работы/услуги из справочника
		/// </summary>
		public const string pnrPmuLicAppobjService = "nrPmuLicAppobjService";
		/// <summary>
		/// Для присоединения к атрибуту	Объекты приложения к лицензии. Работы/услуги
		/// </summary>
		public const string pFrmoNrPmuLicAppobj = "FrmoNrPmuLicAppobj";
		#endregion

		/// <summary>
		/// Description
		/// </summary>
		public const string ObjectDescription = "Наименование работ/услуг";

		/// <summary>
		/// Name
		/// </summary>
		public const string _Entity = "AKUZ.FRMO_nrPmuLicAppobjService";


		#region Constructors
		///<summary>
		/// Constructor, calls PriteTra.Common.DataObject(DataName)
		///</summary>
		public FRMO_nrPmuLicAppobjService() : base (_Entity)
		{
		}

///<summary>
		/// Constructor, calls PriteTra.Common.DataObject(DataName)
		///</summary>
		protected FRMO_nrPmuLicAppobjService( string DataName ) : base (DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject to attach a stored service record by its primary key within an
		/// apartment.
		/// </summary>
		protected FRMO_nrPmuLicAppobjService(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

		protected FRMO_nrPmuLicAppobjService(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
		#endregion

		#region Overriden methods
		/// <summary>
		/// Factory hook for the framework. It returns this exact type so the cast in GetInstance
		/// succeeds.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new FRMO_nrPmuLicAppobjService(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject( )
		{
			return new FRMO_nrPmuLicAppobjService(base.DataName);
		}
		#endregion

		#region Predefined Properties


		/// <summary>
		/// GuidField: FrmoNrPmuLicAppobjServiceID (Identifier Наименование работ/услуг)
		/// </summary>
		public GuidField FrmoNrPmuLicAppobjServiceID
		{
			get { return (GuidField)Fields[aFrmoNrPmuLicAppobjServiceID]; }
		}
		/// <summary>
		/// Property: nrPmuLicAppobjService (Работы/услуги из справочника)
		/// </summary>
		public EHR.Entities.EHR_RUS_B3VF35HG9R nrPmuLicAppobjService
		{
			set { Fields[pnrPmuLicAppobjService].Value = value; }
			// Returns null when no service has been set. Any non-null value must be of the
			// referenced entity type, or the cast throws.
			get { return (EHR.Entities.EHR_RUS_B3VF35HG9R)Fields[pnrPmuLicAppobjService].Value; }
		}
		/// <summary>
		/// Property: FrmoNrPmuLicAppobj (Объекты приложения к лицензии. Работы/услуги)
		/// </summary>
		public FRMO_nrPmuLicAppobj FrmoNrPmuLicAppobj
		{
			set { Fields[pFrmoNrPmuLicAppobj].Value = value; }
			get { return (FRMO_nrPmuLicAppobj)Fields[pFrmoNrPmuLicAppobj].Value; }
		}
		#endregion

		#region Static methods
		/// <summary>
		/// The entity is created either in the shared store or in the supplied apartment, never
		/// both.
		/// </summary>
		public static FRMO_nrPmuLicAppobjService GetInstance( bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_nrPmuLicAppobjService)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRMO_nrPmuLicAppobjService)apartment.GetInstance(_Entity, isNew);
		}

		public static FRMO_nrPmuLicAppobjService GetInstance( object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_nrPmuLicAppobjService)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRMO_nrPmuLicAppobjService)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Steps
		public static readonly StepString siaFrmoNrPmuLicAppobjServiceID = new StepString(aFrmoNrPmuLicAppobjServiceID);
		public static readonly StepString sipnrPmuLicAppobjService = new StepString(pnrPmuLicAppobjService);
		public static readonly StepString sipFrmoNrPmuLicAppobj = new StepString(pFrmoNrPmuLicAppobj);
		#endregion
	}
}

namespace AKUZ.Entities
{
	/// <summary>
	/// Телефон
	/// </summary>
	[Serializable()]
	public class FRMO_phone: AKUZDataObject
	{
		#region NameAttributes
		/// <summary>
		/// Для обращения к идентификатору	Телефон
		/// </summary>
		public const string aFrmoPhoneID = "FrmoPhoneID";
		/// <summary>
		/// Для обращения к атрибуту	Телефон
		/// </summary>
		public const string aphone = "phone";
		/// <summary>
		/// Для присоединения к атрибуту	Структурное подразделение
		/// </summary>
		public const string pFrmoMoDepart = "FrmoMoDepart";
		#endregion

		/// <summary>
		/// Description
		/// </summary>
		public const string ObjectDescription = "Телефон";

		/// <summary>
		/// Name
		/// </summary>
		public const string _Entity = "AKUZ.FRMO_phone";


		#region Constructors
		///<summary>
		/// Constructor, calls PriteTra.Common.DataObject(DataName)
		///</summary>
		public FRMO_phone() : base (_Entity)
		{
		}

///<summary>
		/// Constructor, calls PriteTra.Common.DataObject(DataName)
		///</summary>
		protected FRMO_phone( string DataName ) : base (DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject to bind a stored phone record by its primary key within an
		/// apartment.
		/// </summary>
		protected FRMO_phone(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

		protected FRMO_phone(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
		#endregion

		#region Overriden methods
		/// <summary>
		/// Factory hook the framework uses to create phones. It must return FRMO_phone so the
		/// GetInstance casts hold.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new FRMO_phone(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject( )
		{
			return new FRMO_phone(base.DataName);
		}
		#endregion

		#region Predefined Properties


		/// <summary>
		/// GuidField: FrmoPhoneID (Identifier Телефон)
		/// </summary>
		public GuidField FrmoPhoneID
		{
			get { return (GuidField)Fields[aFrmoPhoneID]; }
		}

		/// <summary>
		/// StringField: phone (Телефон)
		/// </summary>
		public StringField phone
		{
			// The number is kept as free text. Nothing in this class checks its format or length.
			get { return (StringField)Fields[aphone]; }
		}
		/// <summary>
		/// Property: FrmoMoDepart (Структурное подразделение)
		/// </summary>
		public FRMO_mo_depart FrmoMoDepart
		{
			// Links the phone to its department. The getter casts, so only a FRMO_mo_depart or
			// null may be stored.
			set { Fields[pFrmoMoDepart].Value = value; }
			get { return (FRMO_mo_depart)Fields[pFrmoMoDepart].Value; }
		}
		#endregion

		#region Static methods
		/// <summary>
		/// A null apartment uses the shared BaseObject store; otherwise the phone is created in
		/// that apartment.
		/// </summary>
		public static FRMO_phone GetInstance( bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_phone)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRMO_phone)apartment.GetInstance(_Entity, isNew);
		}

		public static FRMO_phone GetInstance( object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_phone)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRMO_phone)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Steps
		public static readonly StepString siaFrmoPhoneID = new StepString(aFrmoPhoneID);
		public static readonly StepString siaphone = new StepString(aphone);
		public static readonly StepString sipFrmoMoDepart = new StepString(pFrmoMoDepart);
		#endregion
	}
}

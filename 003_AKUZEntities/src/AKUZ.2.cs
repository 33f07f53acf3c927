/*
 * Defines persistent entity classes for obstetric and newborn records on top of a field-bag base
 * type. Each class keeps its data in base.Fields, keyed by the string constants at its top.
 * Attribute properties hand back the typed field object, while pointer properties read and write
 * the referenced entity through the field's Value. Static GetInstance overloads build or load an
 * instance by its _Entity name, through either the default application context or a given
 * Apartment. StepString statics name the same attributes as path steps, which OBSTETRICS_SERVICES
 * uses when it reports required attributes and validation errors.
 */
using System;
using System.Data.SqlClient;
using System.Data.Odbc;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using System.Security;
using System.Xml.Serialization;
using VCLib.SDProcessing;
using VCLib;
using VCLib.Entities;
namespace AKUZ.Entities
{
	/// <summary>
	/// Newborn record linked to a MOTHERHOOD_EVENT. Every getter looks up base.Fields by one of the
	/// name constants below, so a constant and the stored attribute name must match exactly, or the
	/// lookup and cast fail at runtime.
	/// </summary>
	[System.Serializable]
	public class NEWBORN_INFORMATION : AKUZDataObject 
	{
		/// <summary>
		/// The a-prefixed names feed the typed attribute getters, the ch-prefixed name feeds the
		/// ChoiceField getter, and the p-prefixed names feed the pointer properties that read and
		/// write Value.
		/// </summary>
		public const string aNewbornInformationID = "NewbornInformationID";
		public const string aFIO = "FIO";
		public const string aBirthdate = "Birthdate";
		public const string aHeight = "Height";
		public const string aWeight = "Weight";
		public const string aPointApgar1 = "PointApgar1";
		public const string aPointApgar2 = "PointApgar2";
		public const string aDSAtBirth = "DSAtBirth";
		public const string aHealthCareAmount = "HealthCareAmount";
		public const string aUmbilicalResidueDropped = "UmbilicalResidueDropped";
		public const string aBCGVaccination = "BCGVaccination";
		public const string aDischargedTtransferred = "DischargedTtransferred";
		public const string aDSAtDischarge = "DSAtDischarge";
		public const string aWeightAtDischarge = "WeightAtDischarge";
		public const string aRecommendations = "Recommendations";
		public const string aMkb = "Mkb";
		public const string aMkbAtBirth = "MkbAtBirth";
		public const string aPost = "Post";
		public const string chChildNumber  = "ChildNumber";
		public const string pMotherhoodEvent = "MotherhoodEvent";
		public const string pSex = "Sex";
		
		/// <summary>
		/// _Entity is the key that both GetInstance overloads pass to the factory; it equals the
		/// name the parameterless constructor passes to the base.
		/// </summary>
		public const string ObjectDescription = "Информация о новорожденном";
		public const string _Entity = "AKUZ.NEWBORN_INFORMATION";
		/// <summary>
		/// Builds an instance bound to the AKUZ.NEWBORN_INFORMATION data name.
		/// </summary>
		public NEWBORN_INFORMATION() : 
				base("AKUZ.NEWBORN_INFORMATION")
		{
		}
		/// <summary>
		/// Lets a subclass or KernelGetObject bind the instance to a different data name.
		/// </summary>
		protected NEWBORN_INFORMATION(string DataName) : 
				base(DataName)
		{
		}
		/// <summary>
		/// Builds an instance from an object description, an application context and a primary-key
		/// value, all forwarded unchanged to the base.
		/// </summary>
		protected NEWBORN_INFORMATION(IObjectDescription od, Apartment apartment, 
				object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Deserialization constructor paired with [Serializable]; it only forwards the serialized
		/// state to the base type.
		/// </summary>
		protected NEWBORN_INFORMATION(System.Runtime.Serialization.SerializationInfo info, 
				System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Override that returns a new NEWBORN_INFORMATION from the given description, apartment
		/// and key, so the object built here is this concrete class and not the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, 
				object pkValue)
		{
			return new NEWBORN_INFORMATION(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Parameterless variant: it builds a new instance carrying this instance's DataName, not
		/// the fixed entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new NEWBORN_INFORMATION(this.DataName);
		}
		
		//атрибуты
		
		public GuidField NewbornInformationID
		{
			get
			{
				// Returns the field object itself, not its value; callers read or write through
				// the field. The C# cast throws InvalidCastException if the field stored under
				// this name is of another type.
				return ((GuidField)(base.Fields[aNewbornInformationID]));
			}
		}
		
		public StringField FIO
		{
			get
			{
				return ((StringField)(base.Fields[aFIO]));
			}
		}
		
		public DateTimeField Birthdate
		{
			get
			{
				// Birthdate is held as a DateTimeField. No range or ordering check against the
				// other date fields exists in this class.
				return ((DateTimeField)(base.Fields[aBirthdate]));
			}
		}
		
		public IntField Height
		{
			get
			{
				// Height and Weight are plain IntFields. This class applies no unit or range
				// validation to them.
				return ((IntField)(base.Fields[aHeight]));
			}
		}
		
		public IntField Weight
		{
			get
			{
				return ((IntField)(base.Fields[aWeight]));
			}
		}
		
		public IntField PointApgar1
		{
			get
			{
				// The two Apgar scores are separate IntFields with no bounds enforced here.
				return ((IntField)(base.Fields[aPointApgar1]));
			}
		}
		
		public IntField PointApgar2
		{
			get
			{
				return ((IntField)(base.Fields[aPointApgar2]));
			}
		}
		
		public StringField DSAtBirth
		{
			get
			{
				return ((StringField)(base.Fields[aDSAtBirth]));
			}
		}
		
		public StringField HealthCareAmount
		{
			get
			{
				return ((StringField)(base.Fields[aHealthCareAmount]));
			}
		}
		
		public DateTimeField UmbilicalResidueDropped
		{
			get
			{
				return ((DateTimeField)(base.Fields[aUmbilicalResidueDropped]));
			}
		}
		
		public DateTimeField BCGVaccination
		{
			get
			{
				return ((DateTimeField)(base.Fields[aBCGVaccination]));
			}
		}
		
		public DateTimeField DischargedTtransferred
		{
			get
			{
				// Like the other date attributes, this getter only exposes the field, and nothing
				// in this class checks its order against Birthdate.
				return ((DateTimeField)(base.Fields[aDischargedTtransferred]));
			}
		}
		
		public StringField DSAtDischarge
		{
			get
			{
				return ((StringField)(base.Fields[aDSAtDischarge]));
			}
		}
		
		public IntField WeightAtDischarge
		{
			get
			{
				return ((IntField)(base.Fields[aWeightAtDischarge]));
			}
		}
		
		public StringField Recommendations
		{
			get
			{
				return ((StringField)(base.Fields[aRecommendations]));
			}
		}
		
		public StringField Mkb
		{
			get
			{
				return ((StringField)(base.Fields[aMkb]));
			}
		}
		
		public StringField MkbAtBirth
		{
			get
			{
				return ((StringField)(base.Fields[aMkbAtBirth]));
			}
		}
		
		public StringField Post
		{
			get
			{
				return ((StringField)(base.Fields[aPost]));
			}
		}
		
		public ChoiceField ChildNumber
		{
			get
			{
				// The allowed stored values are the constants in _ChildNumber.
				return ((ChoiceField)(base.Fields[chChildNumber]));
			}
		}
		
		//указатели
		
		public MOTHERHOOD_EVENT MotherhoodEvent
		{
			get
			{
				// The pointer getter casts the field's Value to the referenced entity type, and
				// the setter stores the entity object into that same Value slot.
				return ((MOTHERHOOD_EVENT)(base.Fields[pMotherhoodEvent].Value));
			}
			set
			{
				base.Fields[pMotherhoodEvent].Value = value;
			}
		}
		
		public ENUMS Sex
		{
			get
			{
				// Same pattern as MotherhoodEvent: the Value of the Sex field is cast to ENUMS on
				// read and assigned directly on write.
				return ((ENUMS)(base.Fields[pSex].Value));
			}
			set
			{
				base.Fields[pSex].Value = value;
			}
		}
		
		/// <summary>
		/// Choice constants for ChildNumber, running from 1 to 6 with no zero entry.
		/// </summary>
		public static class _ChildNumber
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			
		}
		//методы
		//
		// Summary:
		//     Возвращает экземпляр объекта AKUZ.NEWBORN_INFORMATION
		//
		// Parameters:
		//   isNew:
		//     Если true, то запись считается новой (будет вставлена в таблицу при сохранени
		//     и). 
		//
		//   apartment:
		//     Контекст приложения. Если null, то берется контекст приложения по умолчанию.
		//     
		public static NEWBORN_INFORMATION GetInstance(bool isNew = true, 
				Apartment apartment = null)
		{
			// A null apartment routes to the static BaseObject factory, and any other value routes
			// to that context's own factory. GetInstance() with no arguments binds to this
			// overload, because the key overload has no default for primaryKey, so it asks for a
			// new record.
			if ((apartment == null))
			{
				return ((NEWBORN_INFORMATION)(BaseObject.GetInstance(_Entity, isNew)));
			}
			else
			{
				return ((NEWBORN_INFORMATION)(apartment.GetInstance(_Entity, isNew)));
			}
		}
		
		//
		// Summary:
		//     Возвращает экземпляр объекта AKUZ.NEWBORN_INFORMATION
		//
		// Parameters:
		//   primaryKey:
		//     Значение первичного ключа объекта, для которого получается экземпляр. Для объ
		//     ектов с составным первичным ключом указывается массив.
		//
		//   apartment:
		//     Контекст приложения. Если null, то берется контекст приложения по умолчанию.
		//     
		public static NEWBORN_INFORMATION GetInstance(object primaryKey, 
				Apartment apartment = null)
		{
			// The key overload is picked for any argument whose static type is not bool. For
			// example, a Guid key lands here, while a bool variable goes to the isNew overload. A
			// composite key is passed as an array, per the summary above.
			if ((apartment == null))
			{
				return ((NEWBORN_INFORMATION)(BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else
			{
				return ((NEWBORN_INFORMATION)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
		
		
		
		/// <summary>
		/// Path steps naming each attribute; each string repeats the matching name constant above,
		/// and they are what validation and required-attribute lists use to point at a field.
		/// </summary>
		public static readonly StepString siaNewbornInformationID = new StepString("NewbornInformationID");
		public static readonly StepString siaFIO = new StepString("FIO");
		public static readonly StepString siaBirthdate = new StepString("Birthdate");
		public static readonly StepString siaHeight = new StepString("Height");
		public static readonly StepString siaWeight = new StepString("Weight");
		public static readonly StepString siaPointApgar1 = new StepString("PointApgar1");
		public static readonly StepString siaPointApgar2 = new StepString("PointApgar2");
		public static readonly StepString siaDSAtBirth = new StepString("DSAtBirth");
		public static readonly StepString siaHealthCareAmount = new StepString("HealthCareAmount");
		public static readonly StepString siaUmbilicalResidueDropped = new StepString("UmbilicalResidueDropped");
		public static readonly StepString siaBCGVaccination = new StepString("BCGVaccination");
		public static readonly StepString siaDischargedTtransferred = new StepString("DischargedTtransferred");
		public static readonly StepString siaDSAtDischarge = new StepString("DSAtDischarge");
		public static readonly StepString siaWeightAtDischarge = new StepString("WeightAtDischarge");
		public static readonly StepString siaRecommendations = new StepString("Recommendations");
		public static readonly StepString siaMkb = new StepString("Mkb");
		public static readonly StepString siaMkbAtBirth = new StepString("MkbAtBirth");
		public static readonly StepString siaPost = new StepString("Post");
		public static readonly StepString sichChildNumber = new StepString("ChildNumber");
		public static readonly StepString sipMotherhoodEvent = new StepString("MotherhoodEvent");
		public static readonly StepString sipSex = new StepString("Sex");
	}
	
	/// <summary>
	/// Print-document entity for a newborn, derived from MEDICAL_RECORDS_PRINT and tied to a
	/// NEWBORN_DEVELOPMENT_HISTORY. It adds one choice attribute and one pointer to whatever the
	/// base provides.
	/// </summary>
	[System.Serializable]
	public class NEWBORN_PRINT_DOCUMENTS : MEDICAL_RECORDS_PRINT 
	{
		/// <summary>
		/// chTemplateType keys the ChoiceField and pNewbornDevelopmentHistory keys the pointer
		/// field, both in base.Fields.
		/// </summary>
		public const string chTemplateType  = "TemplateType";
		public const string pNewbornDevelopmentHistory = "NewbornDevelopmentHistory";
		
		public const string ObjectDescription = "Печать документов новорожденного";
		/// <summary>
		/// _Entity must stay equal to the string in the parameterless constructor, because the
		/// GetInstance casts assume that entity name yields this class.
		/// </summary>
		public const string _Entity = "AKUZ.NEWBORN_PRINT_DOCUMENTS";
		public NEWBORN_PRINT_DOCUMENTS() : 
				base("AKUZ.NEWBORN_PRINT_DOCUMENTS")
		{
		}
		protected NEWBORN_PRINT_DOCUMENTS(string DataName) : 
				base(DataName)
		{
		}
		protected NEWBORN_PRINT_DOCUMENTS(IObjectDescription od, Apartment apartment, 
				object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		protected NEWBORN_PRINT_DOCUMENTS(System.Runtime.Serialization.SerializationInfo info, 
				System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, 
				object pkValue)
		{
			// Returns a NEWBORN_PRINT_DOCUMENTS built from the given description, apartment and
			// key, so the created object has this concrete type.
			return new NEWBORN_PRINT_DOCUMENTS(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new NEWBORN_PRINT_DOCUMENTS(this.DataName);
		}
		
		//атрибуты
		
		public ChoiceField TemplateType
		{
			get
			{
				// The allowed stored values for TemplateType here are 0 and 1, listed in
				// _TemplateType below.
				return ((ChoiceField)(base.Fields[chTemplateType]));
			}
		}
		
		//указатели
		
		public NEWBORN_DEVELOPMENT_HISTORY NewbornDevelopmentHistory
		{
			get
			{
				// The getter casts Value to NEWBORN_DEVELOPMENT_HISTORY, and the setter writes the
				// object back into the same field.
				return ((NEWBORN_DEVELOPMENT_HISTORY)(base.Fields[pNewbornDevelopmentHistory].Value));
			}
			set
			{
				base.Fields[pNewbornDevelopmentHistory].Value = value;
			}
		}
		
		/// <summary>
		/// This template choice offers 0 and 1, whereas OBSTETRICS_PRINT_DOCUMENTS offers only 0.
		/// </summary>
		public static class _TemplateType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			
		}
		//методы
		//
		// Summary:
		//     Возвращает экземпляр объекта AKUZ.NEWBORN_PRINT_DOCUMENTS
		//
		// Parameters:
		//   isNew:
		//     Если true, то запись считается новой (будет вставлена в таблицу при сохранени
		//     и). 
		//
		//   apartment:
		//     Контекст приложения. Если null, то берется контекст приложения по умолчанию.
		//     
		public static NEWBORN_PRINT_DOCUMENTS GetInstance(bool isNew = true, 
				Apartment apartment = null)
		{
			// Chooses the default context when apartment is null, otherwise the given one, then
			// asks for a new or non-new record by isNew.
			if ((apartment == null))
			{
				return ((NEWBORN_PRINT_DOCUMENTS)(BaseObject.GetInstance(_Entity, isNew)));
			}
			else
			{
				return ((NEWBORN_PRINT_DOCUMENTS)(apartment.GetInstance(_Entity, isNew)));
			}
		}
		
		//
		// Summary:
		//     Возвращает экземпляр объекта AKUZ.NEWBORN_PRINT_DOCUMENTS
		//
		// Parameters:
		//   primaryKey:
		//     Значение первичного ключа объекта, для которого получается экземпляр. Для объ
		//     ектов с составным первичным ключом указывается массив.
		//
		//   apartment:
		//     Контекст приложения. Если null, то берется контекст приложения по умолчанию.
		//     
		public static NEWBORN_PRINT_DOCUMENTS GetInstance(object primaryKey, 
				Apartment apartment = null)
		{
			// Loads by primary key through the same context rule as the overload above.
			if ((apartment == null))
			{
				return ((NEWBORN_PRINT_DOCUMENTS)(BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else
			{
				return ((NEWBORN_PRINT_DOCUMENTS)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
		
		
		
		/// <summary>
		/// Path steps for the two members declared in this class; base-class attributes have their
		/// own.
		/// </summary>
		public static readonly StepString sichTemplateType = new StepString("TemplateType");
		public static readonly StepString sipNewbornDevelopmentHistory = new StepString("NewbornDevelopmentHistory");
	}
	
	/// <summary>
	/// Obstetrics print-document entity with the same shape as the newborn one, except that its
	/// pointer targets DELIVERY_AND_POSTPARTUM_PERIOD and its template choice has a single value.
	/// </summary>
	[System.Serializable]
	public class OBSTETRICS_PRINT_DOCUMENTS : MEDICAL_RECORDS_PRINT 
	{
		public const string chTemplateType  = "TemplateType";
		public const string pDeliveryAndPostpartumPeriod = "DeliveryAndPostpartumPeriod";
		
		public const string ObjectDescription = "Печать документов акушерства";
		/// <summary>
		/// _Entity repeats the constructor's data name, and both GetInstance overloads depend on
		/// that match.
		/// </summary>
		public const string _Entity = "AKUZ.OBSTETRICS_PRINT_DOCUMENTS";
		public OBSTETRICS_PRINT_DOCUMENTS() : 
				base("AKUZ.OBSTETRICS_PRINT_DOCUMENTS")
		{
		}
		protected OBSTETRICS_PRINT_DOCUMENTS(string DataName) : 
				base(DataName)
		{
		}
		protected OBSTETRICS_PRINT_DOCUMENTS(IObjectDescription od, Apartment apartment, 
				object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		protected OBSTETRICS_PRINT_DOCUMENTS(System.Runtime.Serialization.SerializationInfo info, 
				System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, 
				object pkValue)
		{
			// Returns a new OBSTETRICS_PRINT_DOCUMENTS built from the given description, apartment
			// and key.
			return new OBSTETRICS_PRINT_DOCUMENTS(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new OBSTETRICS_PRINT_DOCUMENTS(this.DataName);
		}
		
		//атрибуты
		
		public ChoiceField TemplateType
		{
			get
			{
				// Reads the template ChoiceField from base.Fields by chTemplateType.
				return ((ChoiceField)(base.Fields[chTemplateType]));
			}
		}
		
		//указатели
		
		public DELIVERY_AND_POSTPARTUM_PERIOD DeliveryAndPostpartumPeriod
		{
			get
			{
				// Casts the stored Value to DELIVERY_AND_POSTPARTUM_PERIOD, and the setter assigns
				// it back unchanged.
				return ((DELIVERY_AND_POSTPARTUM_PERIOD)(base.Fields[pDeliveryAndPostpartumPeriod].Value));
			}
			set
			{
				base.Fields[pDeliveryAndPostpartumPeriod].Value = value;
			}
		}
		
		public static class _TemplateType
		{
			/// <summary>
			/// Only the value 0 is defined for this template choice.
			/// </summary>
			public const int _0 = 0;
			
		}
		//методы
		//
		// Summary:
		//     Возвращает экземпляр объекта AKUZ.OBSTETRICS_PRINT_DOCUMENTS
		//
		// Parameters:
		//   isNew:
		//     Если true, то запись считается новой (будет вставлена в таблицу при сохранени
		//     и). 
		//
		//   apartment:
		//     Контекст приложения. Если null, то берется контекст приложения по умолчанию.
		//     
		public static OBSTETRICS_PRINT_DOCUMENTS GetInstance(bool isNew = true, 
				Apartment apartment = null)
		{
			// The null apartment check picks the default context, and isNew decides whether the
			// record counts as new.
			if ((apartment == null))
			{
				return ((OBSTETRICS_PRINT_DOCUMENTS)(BaseObject.GetInstance(_Entity, isNew)));
			}
			else
			{
				return ((OBSTETRICS_PRINT_DOCUMENTS)(apartment.GetInstance(_Entity, isNew)));
			}
		}
		
		//
		// Summary:
		//     Возвращает экземпляр объекта AKUZ.OBSTETRICS_PRINT_DOCUMENTS
		//
		// Parameters:
		//   primaryKey:
		//     Значение первичного ключа объекта, для которого получается экземпляр. Для объ
		//     ектов с составным первичным ключом указывается массив.
		//
		//   apartment:
		//     Контекст приложения. Если null, то берется контекст приложения по умолчанию.
		//     
		public static OBSTETRICS_PRINT_DOCUMENTS GetInstance(object primaryKey, 
				Apartment apartment = null)
		{
			// Loads an existing record by key, using the same context rule as the overload above.
			if ((apartment == null))
			{
				return ((OBSTETRICS_PRINT_DOCUMENTS)(BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else
			{
				return ((OBSTETRICS_PRINT_DOCUMENTS)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
		
		
		
		/// <summary>
		/// Path steps for TemplateType and the delivery pointer.
		/// </summary>
		public static readonly StepString sichTemplateType = new StepString("TemplateType");
		public static readonly StepString sipDeliveryAndPostpartumPeriod = new StepString("DeliveryAndPostpartumPeriod");
	}
	
	/// <summary>
	/// Obstetric-service record pointing to an LPU_MAIN and an EMERGENCY_EVENT. It is the only
	/// class here that extends required-attribute lists and validation.
	/// </summary>
	[System.Serializable]
	public class OBSTETRICS_SERVICES : AKUZDataObject 
	{
		/// <summary>
		/// The a-prefixed names map to typed attributes, the ch-prefixed names to three
		/// ChoiceFields, and the p-prefixed names to two pointers. Any rename must be matched in
		/// the StepString list at the end.
		/// </summary>
		public const string aObstetricsServicesID = "ObstetricsServicesID";
		public const string aObmennayKarta = "ObmennayKarta";
		public const string aOKDate = "OKDate";
		public const string aWithOutWaterHour = "WithOutWaterHour";
		public const string aPregnantTerm = "PregnantTerm";
		public const string aRodNumber = "RodNumber";
		public const string aPregnancyOrdinalNumber = "PregnancyOrdinalNumber";
		public const string aLastMenstruationDate = "LastMenstruationDate";
		public const string aFirstFetalMovements = "FirstFetalMovements";
		public const string aPelvicSizes = "PelvicSizes";
		public const string aAbdominalCircumference = "AbdominalCircumference";
		public const string aUterineFundusHeight = "UterineFundusHeight";
		public const string aFetalPosition = "FetalPosition";
		public const string aFetalHeartbeat = "FetalHeartbeat";
		public const string aPresentingPart = "PresentingPart";
		public const string aLocation = "Location";
		public const string aChildbirthActivities = "ChildbirthActivities";
		public const string aSupposedFetalWeight = "SupposedFetalWeight";
		public const string aYear = "Year";
		public const string chRegularVisit  = "RegularVisit";
		public const string chPregnantState  = "PregnantState";
		public const string chPregnantAge  = "PregnantAge";
		public const string pPregnantLpu = "PregnantLpu";
		public const string pEmergencyEvent = "EmergencyEvent";
		
		public const string ObjectDescription = "Служба родовспоможения";
		/// <summary>
		/// The factory key for both GetInstance overloads, equal to the parameterless constructor's
		/// data name.
		/// </summary>
		public const string _Entity = "AKUZ.OBSTETRICS_SERVICES";
		public OBSTETRICS_SERVICES() : 
				base("AKUZ.OBSTETRICS_SERVICES")
		{
		}
		protected OBSTETRICS_SERVICES(string DataName) : 
				base(DataName)
		{
		}
		protected OBSTETRICS_SERVICES(IObjectDescription od, Apartment apartment, 
				object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		protected OBSTETRICS_SERVICES(System.Runtime.Serialization.SerializationInfo info, 
				System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, 
				object pkValue)
		{
			// Returns a new OBSTETRICS_SERVICES built from the given description, apartment and
			// key.
			return new OBSTETRICS_SERVICES(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new OBSTETRICS_SERVICES(this.DataName);
		}
		
		//атрибуты
		
		public GuidField ObstetricsServicesID
		{
			get
			{
				return ((GuidField)(base.Fields[aObstetricsServicesID]));
			}
		}
		
		public StringField ObmennayKarta
		{
			get
			{
				return ((StringField)(base.Fields[aObmennayKarta]));
			}
		}
		
		public DateTimeField OKDate
		{
			get
			{
				return ((DateTimeField)(base.Fields[aOKDate]));
			}
		}
		
		public IntField WithOutWaterHour
		{
			get
			{
				return ((IntField)(base.Fields[aWithOutWaterHour]));
			}
		}
		
		public IntField PregnantTerm
		{
			get
			{
				// PregnantTerm is an IntField whose value InternalValidate caps at 50.
				return ((IntField)(base.Fields[aPregnantTerm]));
			}
		}
		
		public IntField RodNumber
		{
			get
			{
				return ((IntField)(base.Fields[aRodNumber]));
			}
		}
		
		public IntField PregnancyOrdinalNumber
		{
			get
			{
				return ((IntField)(base.Fields[aPregnancyOrdinalNumber]));
			}
		}
		
		public DateTimeField LastMenstruationDate
		{
			get
			{
				return ((DateTimeField)(base.Fields[aLastMenstruationDate]));
			}
		}
		
		public DateTimeField FirstFetalMovements
		{
			get
			{
				return ((DateTimeField)(base.Fields[aFirstFetalMovements]));
			}
		}
		
		public StringField PelvicSizes
		{
			get
			{
				return ((StringField)(base.Fields[aPelvicSizes]));
			}
		}
		
		public DecimalField AbdominalCircumference
		{
			get
			{
				// Both abdominal measures use DecimalField, unlike the int-based weight fields.
				return ((DecimalField)(base.Fields[aAbdominalCircumference]));
			}
		}
		
		public DecimalField UterineFundusHeight
		{
			get
			{
				return ((DecimalField)(base.Fields[aUterineFundusHeight]));
			}
		}
		
		public StringField FetalPosition
		{
			get
			{
				return ((StringField)(base.Fields[aFetalPosition]));
			}
		}
		
		public StringField FetalHeartbeat
		{
			get
			{
				return ((StringField)(base.Fields[aFetalHeartbeat]));
			}
		}
		
		public StringField PresentingPart
		{
			get
			{
				return ((StringField)(base.Fields[aPresentingPart]));
			}
		}
		
		public StringField Location
		{
			get
			{
				return ((StringField)(base.Fields[aLocation]));
			}
		}
		
		public StringField ChildbirthActivities
		{
			get
			{
				return ((StringField)(base.Fields[aChildbirthActivities]));
			}
		}
		
		public IntField SupposedFetalWeight
		{
			get
			{
				return ((IntField)(base.Fields[aSupposedFetalWeight]));
			}
		}
		
		public IntField Year
		{
			get
			{
				// Year is an IntField. InternalValidate requires it to have four digits whenever
				// ObmennayKarta is filled.
				return ((IntField)(base.Fields[aYear]));
			}
		}
		
		public ChoiceField RegularVisit
		{
			get
			{
				return ((ChoiceField)(base.Fields[chRegularVisit]));
			}
		}
		
		public ChoiceField PregnantState
		{
			get
			{
				return ((ChoiceField)(base.Fields[chPregnantState]));
			}
		}
		
		public ChoiceField PregnantAge
		{
			get
			{
				return ((ChoiceField)(base.Fields[chPregnantAge]));
			}
		}
		
		//указатели
		
		public LPU_MAIN PregnantLpu
		{
			get
			{
				// Getter and setter go through the Value of the PregnantLpu field, cast to
				// LPU_MAIN on read.
				return ((LPU_MAIN)(base.Fields[pPregnantLpu].Value));
			}
			set
			{
				base.Fields[pPregnantLpu].Value = value;
			}
		}
		
		public EMERGENCY_EVENT EmergencyEvent
		{
			get
			{
				// Same pattern for the emergency-event pointer.
				return ((EMERGENCY_EVENT)(base.Fields[pEmergencyEvent].Value));
			}
			set
			{
				base.Fields[pEmergencyEvent].Value = value;
			}
		}
		
		/// <summary>
		/// Choice constants for the three ChoiceFields. PregnantAge and RegularVisit take 0 to 2,
		/// and PregnantState takes 0 to 3.
		/// </summary>
		public static class _PregnantAge
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			
		}
		public static class _PregnantState
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			
		}
		public static class _RegularVisit
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			
		}
		//методы
		//
		// Summary:
		//     Возвращает экземпляр объекта AKUZ.OBSTETRICS_SERVICES
		//
		// Parameters:
		//   isNew:
		//     Если true, то запись считается новой (будет вставлена в таблицу при сохранени
		//     и). 
		//
		//   apartment:
		//     Контекст приложения. Если null, то берется контекст приложения по умолчанию.
		//     
		public static OBSTETRICS_SERVICES GetInstance(bool isNew = true, 
				Apartment apartment = null)
		{
			// Chooses BaseObject or the given apartment, then creates or fetches by isNew.
			if ((apartment == null))
			{
				return ((OBSTETRICS_SERVICES)(BaseObject.GetInstance(_Entity, isNew)));
			}
			else
			{
				return ((OBSTETRICS_SERVICES)(apartment.GetInstance(_Entity, isNew)));
			}
		}
		
		//
		// Summary:
		//     Возвращает экземпляр объекта AKUZ.OBSTETRICS_SERVICES
		//
		// Parameters:
		//   primaryKey:
		//     Значение первичного ключа объекта, для которого получается экземпляр. Для объ
		//     ектов с составным первичным ключом указывается массив.
		//
		//   apartment:
		//     Контекст приложения. Если null, то берется контекст приложения по умолчанию.
		//     
		public static OBSTETRICS_SERVICES GetInstance(object primaryKey, 
				Apartment apartment = null)
		{
			// Fetches by primary key, through the given apartment or the default one.
			if ((apartment == null))
			{
				return ((OBSTETRICS_SERVICES)(BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else
			{
				return ((OBSTETRICS_SERVICES)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
		
		//
		// Summary:
		//     Получить список атрибутов, являющихся обязательными для заполнения
		//
		// Parameters:
		//   context:
		//     Контекст выполнения проверки
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base type's list, so inherited requirements are kept.
			PathsCollection parentAtt = base.GetRequiredAttributes(context);
			// Extra requirements apply only when the context is a ValidationContext. For any other
			// context, the base list is returned unchanged.
			if ((context is ValidationContext))
			{
				// currentAtt is the same collection object as parentAtt, so adding to it changes
				// the returned list in place.
				PathsCollection currentAtt = parentAtt;
				PathsCollection atts = new PathsCollection();
				atts.Add(siaPregnantTerm);
				atts.Add(siaObmennayKarta);
				atts.Add(siaYear);
				// PregnantTerm, ObmennayKarta and Year are added as one nested collection, not one
				// by one.
				currentAtt.Add(atts);
			}
			return parentAtt;
		}
		
		//
		// Summary:
		//     Реализует прикладную логику проверки объекта.
		//
		// Parameters:
		//   context:
		//     Контекст выполнения проверки
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Collects the base type's errors first, then appends this class's own checks to the
			// same collection.
			ValidateErrorsCollection errColl = base.InternalValidate(context);
			
			// The null test comes first, so an empty PregnantTerm is skipped, not compared. For
			// example, 51 produces an error, while 50 and null both pass.
			if (!((ObjectField_)(this.PregnantTerm)).IsNull && this.PregnantTerm.Value > 50)
			{
				// The error is keyed by this object and the siaPregnantTerm path, which is how it
				// is tied to the field.
				errColl[this, siaPregnantTerm] = "Cрок беременности не должен превышать 50 недель";
			}
			
			// The year check runs only when ObmennayKarta has a value. With it empty, Year may be
			// null or have any number of digits.
			if (!((ObjectField_)(this.ObmennayKarta)).IsNull)
			{
				// The length is taken from the decimal text of Year. For example, 2024 gives
				// "2024", which passes, while 999 or 12345 fails. A null Year fails before the
				// length check runs.
				if (((ObjectField_)(this.Year)).IsNull || (this.Year.Value.ToString().Length != 4))
				{
					// The message asks for a four-digit year and is attached to the Year path.
					errColl[this, siaYear] = "Некорректно указан год(фомат ХХХХ)!";
				}
			}
			
			
			// Returns the merged collection, holding base errors plus any added above.
			return errColl;
		}
		
		
		/// <summary>
		/// These path steps must keep the same text as the name constants, because
		/// GetRequiredAttributes and InternalValidate use them to address fields.
		/// </summary>
		public static readonly StepString siaObstetricsServicesID = new StepString("ObstetricsServicesID");
		public static readonly StepString siaObmennayKarta = new StepString("ObmennayKarta");
		public static readonly StepString siaOKDate = new StepString("OKDate");
		public static readonly StepString siaWithOutWaterHour = new StepString("WithOutWaterHour");
		public static readonly StepString siaPregnantTerm = new StepString("PregnantTerm");
		public static readonly StepString siaRodNumber = new StepString("RodNumber");
		public static readonly StepString siaPregnancyOrdinalNumber = new StepString("PregnancyOrdinalNumber");
		public static readonly StepString siaLastMenstruationDate = new StepString("LastMenstruationDate");
		public static readonly StepString siaFirstFetalMovements = new StepString("FirstFetalMovements");
		public static readonly StepString siaPelvicSizes = new StepString("PelvicSizes");
		public static readonly StepString siaAbdominalCircumference = new StepString("AbdominalCircumference");
		public static readonly StepString siaUterineFundusHeight = new StepString("UterineFundusHeight");
		public static readonly StepString siaFetalPosition = new StepString("FetalPosition");
		public static readonly StepString siaFetalHeartbeat = new StepString("FetalHeartbeat");
		public static readonly StepString siaPresentingPart = new StepString("PresentingPart");
		public static readonly StepString siaLocation = new StepString("Location");
		public static readonly StepString siaChildbirthActivities = new StepString("ChildbirthActivities");
		public static readonly StepString siaSupposedFetalWeight = new StepString("SupposedFetalWeight");
		public static readonly StepString siaYear = new StepString("Year");
		public static readonly StepString sichRegularVisit = new StepString("RegularVisit");
		public static readonly StepString sichPregnantState = new StepString("PregnantState");
		public static readonly StepString sichPregnantAge = new StepString("PregnantAge");
		public static readonly StepString sipPregnantLpu = new StepString("PregnantLpu");
		public static readonly StepString sipEmergencyEvent = new StepString("EmergencyEvent");
	}
}

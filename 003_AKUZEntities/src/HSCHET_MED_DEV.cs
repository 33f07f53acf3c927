/*
 * Defines the data object stored under the entity key AKUZ.HSCHET_MED_DEV. It has four typed
 * fields (a GUID, a date-time, an int and a string) and a link to an HSCHET_USL object. Every
 * accessor fetches its field from the inherited Fields collection by a name constant and casts it
 * to the expected field type. The names in the constants, the entity key and the StepString
 * signatures must therefore agree. The static GetInstance overloads create or load instances, and
 * the KernelGetObject overrides give base code new objects of this exact class.
 */
namespace AKUZ.Entities
{
	using System.Runtime.Serialization;
	
	using PriteTra.Common.Fields;
	
	
	using BaseObject = PriteTra.Common.BaseObject;
	using Field = PriteTra.Common.Fields.Field;
	using Apartment = PriteTra.Common.Apartment;
	using CommandCollection = PriteTra.Common.CommandCollection;
	using IObjectDescription = PriteTra.Description.IObjectDescription;
	
		/// <summary>
		/// Сведения о медицинских изделиях, имплантируемых в организм человека
		/// </summary>
		[System.Serializable()]
		public partial class HSCHET_MED_DEV : AKUZDataObject
		{
			#region Имена атрибутов
			
			/// <summary>
			/// These are lookup keys for the Fields collection. A missing key or a field of a
			/// different type breaks the corresponding accessor.
			/// </summary>
			public const string aHschetMedDevID = "HschetMedDevID";
			public const string aDATE_MED = "DATE_MED";
			public const string aCODE_MEDDEV = "CODE_MEDDEV";
			public const string aNUMBER_SER = "NUMBER_SER";

			#endregion

			#region Имена свойств

			/// <summary>
			/// This is the field name behind the SchetUsl link. The stored value is the HSCHET_USL
			/// object.
			/// </summary>
			public const string pSchetUsl = "SchetUsl";

			#endregion

			#region Внутренние константы

			public const string ObjectDescription = "Сведения о медицинских изделиях, имплантируемых в организм человека";
			/// <summary>
			/// The default constructor and both GetInstance methods use this key. The result casts
			/// depend on it mapping to HSCHET_MED_DEV.
			/// </summary>
			public const string _Entity = "AKUZ.HSCHET_MED_DEV";
			#endregion

			#region Конструкторы
			/// <summary>
			/// The standard constructor binds the instance to _Entity.
			/// </summary>
			public HSCHET_MED_DEV()
				: base(_Entity){ }
			/// <summary>
			/// Lets a caller supply its own data name. KernelGetObject() uses it so that a new
			/// object keeps its source's DataName.
			/// </summary>
			protected HSCHET_MED_DEV(string DataName)
				: base(DataName){ }
			protected HSCHET_MED_DEV(IObjectDescription od, Apartment apartment, object pkValue)
				: base (od, apartment, pkValue){ }
			/// <summary>
			/// Passes the stored serialization info unchanged to the base class for rebuilding.
			/// </summary>
			protected HSCHET_MED_DEV(SerializationInfo info, StreamingContext context)
				: base(info, context) { } 
			#endregion
			
			#region Методы
			
			/// <summary>
			/// Returns this concrete class from the description, apartment and key supplied, so
			/// base code does not get a plain base object.
			/// </summary>
			protected 
				override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
			{
				return new HSCHET_MED_DEV(od, apartment, pkValue);
			}
	
			/// <summary>
			/// Builds a new object with the current DataName instead of _Entity.
			/// </summary>
			protected override BaseObject KernelGetObject()
			{
				return new HSCHET_MED_DEV(DataName);
			}
			#endregion

			#region Открытые поля
			/// <summary>
			/// Открытое OID-поле `HschetMedDevID`;
			/// </summary>
			public GuidField HschetMedDevID {get {return (GuidField)Fields[aHschetMedDevID];}}
			/// <summary>
			/// Открытое OID-поле `DATE_MED`;
			/// </summary>
			public DateTimeField DATE_MED {get {return (DateTimeField)Fields[aDATE_MED];}}
			/// <summary>
			/// Открытое OID-поле `CODE_MEDDEV`;
			/// </summary>
			public IntField CODE_MEDDEV {get {return (IntField)Fields[aCODE_MEDDEV];}}
			/// <summary>
			/// Открытое OID-поле `NUMBER_SER`;
			/// </summary>
			public StringField NUMBER_SER {get {return (StringField)Fields[aNUMBER_SER];}}
			#endregion

			#region Открытые свойства
			
			/// <summary>
			/// Открытое поле `SchetUsl`;
			/// </summary>
			public HSCHET_USL SchetUsl 
			{
				// A null Value comes back as null. An object of another type in the field makes
				// the cast throw.
				get { return (HSCHET_USL)(Fields[pSchetUsl].Value); }
				// The given HSCHET_USL object, or null, goes straight into the field's Value.
				set { Fields[pSchetUsl].Value = value; } 
			}
			#endregion

			#region Методы вставки
			/// <summary>
			/// Возвращает экземпляр данного типа.
			/// !!!Необходимо переопределять в каждом производном
			/// классе.
			/// </summary>
			/// <returns></returns>
			public
				static new HSCHET_MED_DEV GetInstance(bool isNew = true, Apartment apartment = null)
			{
				// The apartment, when one is given, does the lookup; otherwise the static
				// BaseObject.GetInstance does. GetInstance() with no arguments lands here with
				// isNew = true.
				return apartment == null
					? (HSCHET_MED_DEV)BaseObject.GetInstance(_Entity, isNew)
					: (HSCHET_MED_DEV)apartment.GetInstance(_Entity, isNew);
			}
	
			/// <summary>
			/// Возвращает экземпляр данного класса
			/// по первичному ключу.
			/// </summary>
			/// <returns></returns>
			public
				static new HSCHET_MED_DEV GetInstance(object primaryKey, Apartment apartment = null)
			{
				// Loads by primary key through the same two routes. A bool argument would pick the
				// isNew overload instead.
				return apartment == null
					? (HSCHET_MED_DEV)BaseObject.GetInstance(_Entity, primaryKey)
					: (HSCHET_MED_DEV)apartment.GetInstance(_Entity, primaryKey);
			}
			#endregion

			#region Переопределенные методы
			/// <summary>
			/// Определяет команды для данного или переданного объекта
			/// </summary>
			public
				override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
			{
				// Registers a single open-form command for this instance in the given context. bo
				// and requestType play no part, so the added command is the same on every call.
				collection.AddToAll(
					PriteTra.Common.ProcessCommand.CreateForObjectDefault(
						BaseObject.OpenFormCommandName,
						PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context),
						PriteTra.Common.ProcessCommandPurpose.Open),
					"VCLib.Client",
					"VCLib.Client.DbControls.Icons.Properties.ico");
			}
			#endregion

			#region Сигнатуры
			/// <summary>
			/// These step names repeat the attribute constants above, and each must change together
			/// with its constant.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaHschetMedDevID = new PriteTra.Expression.StepString("HschetMedDevID");
			public static readonly PriteTra.Expression.StepString siaDATE_MED = new PriteTra.Expression.StepString("DATE_MED");
			public static readonly PriteTra.Expression.StepString siaCODE_MEDDEV = new PriteTra.Expression.StepString("CODE_MEDDEV");
			public static readonly PriteTra.Expression.StepString siaNUMBER_SER = new PriteTra.Expression.StepString("NUMBER_SER");
			/// <summary>
			/// This step name belongs to the SchetUsl link and matches pSchetUsl.
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipSchetUsl= new PriteTra.Expression.StepString("SchetUsl"); 
			#endregion
		}
}

/*
 * Defines the data object stored under the entity key AKUZ.HSCHET_NAZ. It has twelve typed fields
 * (a GUID, six ints, three strings and two date-times) and a link to an HSCHET_SLUCH object. Each
 * accessor looks up its field in the inherited Fields collection by one of the name constants and
 * casts it to the expected field type. The constants, the entity key and the StepString signatures
 * at the end must therefore spell the same names. The static GetInstance overloads create or load
 * instances, routing through an Apartment when one is supplied. The KernelGetObject overrides let
 * base code build new objects of this concrete class.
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
		/// Назначения
		/// </summary>
		[System.Serializable()]
		public partial class HSCHET_NAZ : AKUZDataObject
		{
			#region Имена атрибутов
			
			/// <summary>
			/// These are lookup keys into Fields, one per accessor below. A field absent under its
			/// name or stored with a different type makes that accessor fail when it casts.
			/// </summary>
			public const string aHschetNazID = "HschetNazID";
			public const string aNAZ_N = "NAZ_N";
			public const string aNAZ_R = "NAZ_R";
			public const string aNAZ_IDDOKT = "NAZ_IDDOKT";
			public const string aNAZ_SP = "NAZ_SP";
			public const string aNAZ_V = "NAZ_V";
			public const string aNAZ_PMP = "NAZ_PMP";
			public const string aNAZ_PK = "NAZ_PK";
			public const string aNAZ_USL = "NAZ_USL";
			public const string aNAZ_DATE = "NAZ_DATE";
			/// <summary>
			/// These two keys carry the NAPR_ prefix while the rest carry NAZ_. Accessors and
			/// signatures use each one exactly as spelled.
			/// </summary>
			public const string aNAPR_DATE = "NAPR_DATE";
			public const string aNAPR_MO = "NAPR_MO";

			#endregion

			#region Имена свойств

			/// <summary>
			/// This key names the field holding the linked HSCHET_SLUCH object, which the
			/// SchetSluch property reads and writes.
			/// </summary>
			public const string pSchetSluch = "SchetSluch";

			#endregion

			#region Внутренние константы

			public const string ObjectDescription = "Назначения";
			/// <summary>
			/// The default constructor sends this key to the base, and both GetInstance lookups use
			/// it. Their casts assume the result is an HSCHET_NAZ.
			/// </summary>
			public const string _Entity = "AKUZ.HSCHET_NAZ";
			#endregion

			#region Конструкторы
			/// <summary>
			/// Creates an instance bound to _Entity.
			/// </summary>
			public HSCHET_NAZ()
				: base(_Entity){ }
			/// <summary>
			/// Keeps the data name it is given. KernelGetObject() calls this so that a new object
			/// carries the same DataName as the instance it came from.
			/// </summary>
			protected HSCHET_NAZ(string DataName)
				: base(DataName){ }
			protected HSCHET_NAZ(IObjectDescription od, Apartment apartment, object pkValue)
				: base (od, apartment, pkValue){ }
			/// <summary>
			/// Gives the base class the serialization info and context as received.
			/// </summary>
			protected HSCHET_NAZ(SerializationInfo info, StreamingContext context)
				: base(info, context) { } 
			#endregion
			
			#region Методы
			
			/// <summary>
			/// Returns a new HSCHET_NAZ, not a bare base object, for the supplied description,
			/// apartment and primary key.
			/// </summary>
			protected 
				override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
			{
				return new HSCHET_NAZ(od, apartment, pkValue);
			}
	
			/// <summary>
			/// Reuses this instance's DataName, so a name other than _Entity carries over to the
			/// new object.
			/// </summary>
			protected override BaseObject KernelGetObject()
			{
				return new HSCHET_NAZ(DataName);
			}
			#endregion

			#region Открытые поля
			/// <summary>
			/// Открытое OID-поле `HschetNazID`;
			/// </summary>
			public GuidField HschetNazID {get {return (GuidField)Fields[aHschetNazID];}}
			/// <summary>
			/// Открытое OID-поле `NAZ_N`;
			/// </summary>
			public IntField NAZ_N {get {return (IntField)Fields[aNAZ_N];}}
			/// <summary>
			/// Открытое OID-поле `NAZ_R`;
			/// </summary>
			public IntField NAZ_R {get {return (IntField)Fields[aNAZ_R];}}
			/// <summary>
			/// Открытое OID-поле `NAZ_IDDOKT`;
			/// </summary>
			public StringField NAZ_IDDOKT {get {return (StringField)Fields[aNAZ_IDDOKT];}}
			/// <summary>
			/// Открытое OID-поле `NAZ_SP`;
			/// </summary>
			public IntField NAZ_SP {get {return (IntField)Fields[aNAZ_SP];}}
			/// <summary>
			/// Открытое OID-поле `NAZ_V`;
			/// </summary>
			public IntField NAZ_V {get {return (IntField)Fields[aNAZ_V];}}
			/// <summary>
			/// Открытое OID-поле `NAZ_PMP`;
			/// </summary>
			public IntField NAZ_PMP {get {return (IntField)Fields[aNAZ_PMP];}}
			/// <summary>
			/// Открытое OID-поле `NAZ_PK`;
			/// </summary>
			public IntField NAZ_PK {get {return (IntField)Fields[aNAZ_PK];}}
			/// <summary>
			/// Открытое OID-поле `NAZ_USL`;
			/// </summary>
			public StringField NAZ_USL {get {return (StringField)Fields[aNAZ_USL];}}
			/// <summary>
			/// Открытое OID-поле `NAZ_DATE`;
			/// </summary>
			public DateTimeField NAZ_DATE {get {return (DateTimeField)Fields[aNAZ_DATE];}}
			/// <summary>
			/// Открытое OID-поле `NAPR_DATE`;
			/// </summary>
			public DateTimeField NAPR_DATE {get {return (DateTimeField)Fields[aNAPR_DATE];}}
			/// <summary>
			/// Открытое OID-поле `NAPR_MO`;
			/// </summary>
			public StringField NAPR_MO {get {return (StringField)Fields[aNAPR_MO];}}
			#endregion

			#region Открытые свойства
			
			/// <summary>
			/// Открытое поле `SchetSluch`;
			/// </summary>
			public HSCHET_SLUCH SchetSluch 
			{
				// When the link field's Value is null the property returns null. An object of
				// another type fails the cast.
				get { return (HSCHET_SLUCH)(Fields[pSchetSluch].Value); }
				// Writes the given HSCHET_SLUCH object, or null, directly into the field's Value.
				set { Fields[pSchetSluch].Value = value; } 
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
				static new HSCHET_NAZ GetInstance(bool isNew = true, Apartment apartment = null)
			{
				// A null apartment means the static BaseObject.GetInstance serves the request;
				// otherwise the apartment does. Calling GetInstance() with no arguments picks this
				// overload with isNew = true, since the key overload has no default for
				// primaryKey.
				return apartment == null
					? (HSCHET_NAZ)BaseObject.GetInstance(_Entity, isNew)
					: (HSCHET_NAZ)apartment.GetInstance(_Entity, isNew);
			}
	
			/// <summary>
			/// Возвращает экземпляр данного класса
			/// по первичному ключу.
			/// </summary>
			/// <returns></returns>
			public
				static new HSCHET_NAZ GetInstance(object primaryKey, Apartment apartment = null)
			{
				// Loads by primary key through the same two routes. A bool argument resolves to
				// the isNew overload, so a bool key needs an explicit cast to object.
				return apartment == null
					? (HSCHET_NAZ)BaseObject.GetInstance(_Entity, primaryKey)
					: (HSCHET_NAZ)apartment.GetInstance(_Entity, primaryKey);
			}
			#endregion

			#region Переопределенные методы
			/// <summary>
			/// Определяет команды для данного или переданного объекта
			/// </summary>
			public
				override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
			{
				// Registers one open-form command made for this instance with the given context.
				// Neither bo nor requestType is read, so repeated calls add the same command with
				// the same two icon strings.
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
			/// These step names copy the attribute constants above and must be renamed together
			/// with them.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaHschetNazID = new PriteTra.Expression.StepString("HschetNazID");
			public static readonly PriteTra.Expression.StepString siaNAZ_N = new PriteTra.Expression.StepString("NAZ_N");
			public static readonly PriteTra.Expression.StepString siaNAZ_R = new PriteTra.Expression.StepString("NAZ_R");
			public static readonly PriteTra.Expression.StepString siaNAZ_IDDOKT = new PriteTra.Expression.StepString("NAZ_IDDOKT");
			public static readonly PriteTra.Expression.StepString siaNAZ_SP = new PriteTra.Expression.StepString("NAZ_SP");
			public static readonly PriteTra.Expression.StepString siaNAZ_V = new PriteTra.Expression.StepString("NAZ_V");
			public static readonly PriteTra.Expression.StepString siaNAZ_PMP = new PriteTra.Expression.StepString("NAZ_PMP");
			public static readonly PriteTra.Expression.StepString siaNAZ_PK = new PriteTra.Expression.StepString("NAZ_PK");
			public static readonly PriteTra.Expression.StepString siaNAZ_USL = new PriteTra.Expression.StepString("NAZ_USL");
			public static readonly PriteTra.Expression.StepString siaNAZ_DATE = new PriteTra.Expression.StepString("NAZ_DATE");
			/// <summary>
			/// These two step names keep the NAPR_ spelling of their constants, not NAZ_.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaNAPR_DATE = new PriteTra.Expression.StepString("NAPR_DATE");
			public static readonly PriteTra.Expression.StepString siaNAPR_MO = new PriteTra.Expression.StepString("NAPR_MO");
			/// <summary>
			/// This is the step name for the SchetSluch link and equals pSchetSluch.
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipSchetSluch= new PriteTra.Expression.StepString("SchetSluch"); 
			#endregion
		}
}

/*
 * Defines the data object stored under the entity key AKUZ.HSCHET_NAPR. It has nine typed fields
 * (a GUID, two date-times, three ints and three strings) and two links, one to an HSCHET_USL
 * object and one to an HSCHET_SLUCH object. The class sets no rule on whether one, both or neither
 * link is filled. Every accessor fetches its field from the inherited Fields collection by a name
 * constant and casts it. Those constants, the entity key and the StepString signatures at the end
 * must therefore keep the same spelling. Instances come from the static GetInstance overloads,
 * with or without an Apartment. The KernelGetObject overrides give base code new objects of this
 * class.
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
		/// Направления
		/// </summary>
		[System.Serializable()]
		public partial class HSCHET_NAPR : AKUZDataObject
		{
			#region Имена атрибутов
			
			/// <summary>
			/// These are the names used to index Fields. Each accessor below casts the field it
			/// finds, so a renamed or retyped field breaks only that accessor.
			/// </summary>
			public const string aHschetNaprID = "HschetNaprID";
			public const string aNAPR_DATE = "NAPR_DATE";
			public const string aNAPR_MO = "NAPR_MO";
			public const string aNAPR_MR = "NAPR_MR";
			public const string aNAPR_MR_PRVS = "NAPR_MR_PRVS";
			public const string aNAPR_V = "NAPR_V";
			public const string aMET_ISSL = "MET_ISSL";
			public const string aNAPR_USL = "NAPR_USL";
			public const string aNAZ_DATE = "NAZ_DATE";

			#endregion

			#region Имена свойств

			/// <summary>
			/// These two keys name the link fields behind SchetUsl and SchetSluch. Each link is
			/// stored and read on its own.
			/// </summary>
			public const string pSchetUsl = "SchetUsl";
			public const string pSchetSluch = "SchetSluch";

			#endregion

			#region Внутренние константы

			public const string ObjectDescription = "Направления";
			/// <summary>
			/// The parameterless constructor passes this key to the base, and both GetInstance
			/// methods look it up. Their casts expect an HSCHET_NAPR back.
			/// </summary>
			public const string _Entity = "AKUZ.HSCHET_NAPR";
			#endregion

			#region Конструкторы
			/// <summary>
			/// Creates an instance tied to _Entity.
			/// </summary>
			public HSCHET_NAPR()
				: base(_Entity){ }
			/// <summary>
			/// Preserves a caller-chosen data name. KernelGetObject() depends on it so that a new
			/// object keeps its source's DataName.
			/// </summary>
			protected HSCHET_NAPR(string DataName)
				: base(DataName){ }
			protected HSCHET_NAPR(IObjectDescription od, Apartment apartment, object pkValue)
				: base (od, apartment, pkValue){ }
			/// <summary>
			/// Passes serialization info and context to the base class unchanged.
			/// </summary>
			protected HSCHET_NAPR(SerializationInfo info, StreamingContext context)
				: base(info, context) { } 
			#endregion
			
			#region Методы
			
			/// <summary>
			/// Gives base code an HSCHET_NAPR, not a plain base object, for the given description,
			/// apartment and primary key.
			/// </summary>
			protected 
				override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
			{
				return new HSCHET_NAPR(od, apartment, pkValue);
			}
	
			/// <summary>
			/// Creates a new object under the current DataName rather than the fixed _Entity.
			/// </summary>
			protected override BaseObject KernelGetObject()
			{
				return new HSCHET_NAPR(DataName);
			}
			#endregion

			#region Открытые поля
			/// <summary>
			/// Открытое OID-поле `HschetNaprID`;
			/// </summary>
			public GuidField HschetNaprID {get {return (GuidField)Fields[aHschetNaprID];}}
			/// <summary>
			/// Открытое OID-поле `NAPR_DATE`;
			/// </summary>
			public DateTimeField NAPR_DATE {get {return (DateTimeField)Fields[aNAPR_DATE];}}
			/// <summary>
			/// Открытое OID-поле `NAPR_MO`;
			/// </summary>
			public StringField NAPR_MO {get {return (StringField)Fields[aNAPR_MO];}}
			/// <summary>
			/// Открытое OID-поле `NAPR_MR`;
			/// </summary>
			public StringField NAPR_MR {get {return (StringField)Fields[aNAPR_MR];}}
			/// <summary>
			/// Открытое OID-поле `NAPR_MR_PRVS`;
			/// </summary>
			public IntField NAPR_MR_PRVS {get {return (IntField)Fields[aNAPR_MR_PRVS];}}
			/// <summary>
			/// Открытое OID-поле `NAPR_V`;
			/// </summary>
			public IntField NAPR_V {get {return (IntField)Fields[aNAPR_V];}}
			/// <summary>
			/// Открытое OID-поле `MET_ISSL`;
			/// </summary>
			public IntField MET_ISSL {get {return (IntField)Fields[aMET_ISSL];}}
			/// <summary>
			/// Открытое OID-поле `NAPR_USL`;
			/// </summary>
			public StringField NAPR_USL {get {return (StringField)Fields[aNAPR_USL];}}
			/// <summary>
			/// Открытое OID-поле `NAZ_DATE`;
			/// </summary>
			public DateTimeField NAZ_DATE {get {return (DateTimeField)Fields[aNAZ_DATE];}}
			#endregion

			#region Открытые свойства
			
			/// <summary>
			/// Открытое поле `SchetUsl`;
			/// </summary>
			public HSCHET_USL SchetUsl 
			{
				// An unset link whose Value is null reads as null. A stored object of another type
				// fails the cast.
				get { return (HSCHET_USL)(Fields[pSchetUsl].Value); }
				// The assigned HSCHET_USL object, or null, is written directly to the field. The
				// SchetSluch link is not touched.
				set { Fields[pSchetUsl].Value = value; } 
			}
			
			/// <summary>
			/// Открытое поле `SchetSluch`;
			/// </summary>
			public HSCHET_SLUCH SchetSluch 
			{
				// Reads the second link independently of SchetUsl; a null Value again gives null.
				get { return (HSCHET_SLUCH)(Fields[pSchetSluch].Value); }
				// Writes only the SchetSluch field and leaves SchetUsl as it was.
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
				static new HSCHET_NAPR GetInstance(bool isNew = true, Apartment apartment = null)
			{
				// A null apartment sends the request to the static BaseObject.GetInstance;
				// otherwise the apartment handles it. GetInstance() with no arguments chooses this
				// overload, with isNew = true, because the key overload needs an explicit key.
				return apartment == null
					? (HSCHET_NAPR)BaseObject.GetInstance(_Entity, isNew)
					: (HSCHET_NAPR)apartment.GetInstance(_Entity, isNew);
			}
	
			/// <summary>
			/// Возвращает экземпляр данного класса
			/// по первичному ключу.
			/// </summary>
			/// <returns></returns>
			public
				static new HSCHET_NAPR GetInstance(object primaryKey, Apartment apartment = null)
			{
				// Looks up by primary key through the same two routes. A bool key binds to the
				// isNew overload unless it is cast to object first.
				return apartment == null
					? (HSCHET_NAPR)BaseObject.GetInstance(_Entity, primaryKey)
					: (HSCHET_NAPR)apartment.GetInstance(_Entity, primaryKey);
			}
			#endregion

			#region Переопределенные методы
			/// <summary>
			/// Определяет команды для данного или переданного объекта
			/// </summary>
			public
				override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
			{
				// Adds a single open-form command created for this instance and the given context.
				// bo and requestType are not consulted, so the command is identical for every
				// request.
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
			/// These step names repeat the nine attribute constants exactly and must be kept in
			/// step with them.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaHschetNaprID = new PriteTra.Expression.StepString("HschetNaprID");
			public static readonly PriteTra.Expression.StepString siaNAPR_DATE = new PriteTra.Expression.StepString("NAPR_DATE");
			public static readonly PriteTra.Expression.StepString siaNAPR_MO = new PriteTra.Expression.StepString("NAPR_MO");
			public static readonly PriteTra.Expression.StepString siaNAPR_MR = new PriteTra.Expression.StepString("NAPR_MR");
			public static readonly PriteTra.Expression.StepString siaNAPR_MR_PRVS = new PriteTra.Expression.StepString("NAPR_MR_PRVS");
			public static readonly PriteTra.Expression.StepString siaNAPR_V = new PriteTra.Expression.StepString("NAPR_V");
			public static readonly PriteTra.Expression.StepString siaMET_ISSL = new PriteTra.Expression.StepString("MET_ISSL");
			public static readonly PriteTra.Expression.StepString siaNAPR_USL = new PriteTra.Expression.StepString("NAPR_USL");
			public static readonly PriteTra.Expression.StepString siaNAZ_DATE = new PriteTra.Expression.StepString("NAZ_DATE");
			/// <summary>
			/// This is the step name for the SchetUsl link and equals pSchetUsl.
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipSchetUsl= new PriteTra.Expression.StepString("SchetUsl"); 
			/// <summary>
			/// This is the step name for the SchetSluch link and equals pSchetSluch.
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipSchetSluch= new PriteTra.Expression.StepString("SchetSluch"); 
			#endregion
		}
}

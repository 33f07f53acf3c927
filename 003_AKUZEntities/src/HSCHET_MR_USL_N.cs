/*
 * Defines the data object stored under the entity key AKUZ.HSCHET_MR_USL_N. It has four fields (a
 * GUID, two ints and a string) and a link to an HSCHET_USL object. Typed accessors read the fields
 * from the inherited Fields collection by name constant, and a cast fixes each field's type. Those
 * names, the entity key and the StepString signatures at the end all spell the same strings.
 * Instances come from the static GetInstance overloads or, inside base code, from the
 * KernelGetObject overrides.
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
		/// Сведения о медицинских работниках, выполнивших услугу
		/// </summary>
		[System.Serializable()]
		public partial class HSCHET_MR_USL_N : AKUZDataObject
		{
			#region Имена атрибутов
			
			/// <summary>
			/// These names index the Fields collection. If a name is wrong or a field's type does
			/// not match, the cast in its accessor fails.
			/// </summary>
			public const string aHschetMrUslNID = "HschetMrUslNID";
			public const string aMR_N = "MR_N";
			public const string aPRVS = "PRVS";
			public const string aCODE_MD = "CODE_MD";

			#endregion

			#region Имена свойств

			/// <summary>
			/// This is the name of the field that stores the linked HSCHET_USL object.
			/// </summary>
			public const string pSchetUsl = "SchetUsl";

			#endregion

			#region Внутренние константы

			public const string ObjectDescription = "Сведения о медицинских работниках, выполнивших услугу";
			/// <summary>
			/// The entity key is shared by the default constructor and both GetInstance lookups,
			/// whose casts expect this class back.
			/// </summary>
			public const string _Entity = "AKUZ.HSCHET_MR_USL_N";
			#endregion

			#region Конструкторы
			/// <summary>
			/// Creates an instance tied to _Entity.
			/// </summary>
			public HSCHET_MR_USL_N()
				: base(_Entity){ }
			/// <summary>
			/// Accepts any data name. KernelGetObject() relies on it so that a new object carries
			/// its source's DataName.
			/// </summary>
			protected HSCHET_MR_USL_N(string DataName)
				: base(DataName){ }
			protected HSCHET_MR_USL_N(IObjectDescription od, Apartment apartment, object pkValue)
				: base (od, apartment, pkValue){ }
			/// <summary>
			/// Forwards the serialization data to the base class without change.
			/// </summary>
			protected HSCHET_MR_USL_N(SerializationInfo info, StreamingContext context)
				: base(info, context) { } 
			#endregion
			
			#region Методы
			
			/// <summary>
			/// Lets base code obtain a new HSCHET_MR_USL_N from a description, an apartment and a
			/// primary key.
			/// </summary>
			protected 
				override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
			{
				return new HSCHET_MR_USL_N(od, apartment, pkValue);
			}
	
			/// <summary>
			/// Uses the instance's DataName, which can differ from _Entity.
			/// </summary>
			protected override BaseObject KernelGetObject()
			{
				return new HSCHET_MR_USL_N(DataName);
			}
			#endregion

			#region Открытые поля
			/// <summary>
			/// Открытое OID-поле `HschetMrUslNID`;
			/// </summary>
			public GuidField HschetMrUslNID {get {return (GuidField)Fields[aHschetMrUslNID];}}
			/// <summary>
			/// Открытое OID-поле `MR_N`;
			/// </summary>
			public IntField MR_N {get {return (IntField)Fields[aMR_N];}}
			/// <summary>
			/// Открытое OID-поле `PRVS`;
			/// </summary>
			public IntField PRVS {get {return (IntField)Fields[aPRVS];}}
			/// <summary>
			/// Открытое OID-поле `CODE_MD`;
			/// </summary>
			public StringField CODE_MD {get {return (StringField)Fields[aCODE_MD];}}
			#endregion

			#region Открытые свойства
			
			/// <summary>
			/// Открытое поле `SchetUsl`;
			/// </summary>
			public HSCHET_USL SchetUsl 
			{
				// An empty link whose Value is null reads as null. A value of another type fails
				// the cast.
				get { return (HSCHET_USL)(Fields[pSchetUsl].Value); }
				// Stores the passed object, null included, directly as the field's Value.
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
				static new HSCHET_MR_USL_N GetInstance(bool isNew = true, Apartment apartment = null)
			{
				// Without an apartment the lookup goes to the static BaseObject.GetInstance;
				// otherwise it goes to the apartment. A call with no arguments resolves here with
				// isNew = true.
				return apartment == null
					? (HSCHET_MR_USL_N)BaseObject.GetInstance(_Entity, isNew)
					: (HSCHET_MR_USL_N)apartment.GetInstance(_Entity, isNew);
			}
	
			/// <summary>
			/// Возвращает экземпляр данного класса
			/// по первичному ключу.
			/// </summary>
			/// <returns></returns>
			public
				static new HSCHET_MR_USL_N GetInstance(object primaryKey, Apartment apartment = null)
			{
				// Looks up by primary key along the same two routes. A bool key binds to the isNew
				// overload unless it is cast to object.
				return apartment == null
					? (HSCHET_MR_USL_N)BaseObject.GetInstance(_Entity, primaryKey)
					: (HSCHET_MR_USL_N)apartment.GetInstance(_Entity, primaryKey);
			}
			#endregion

			#region Переопределенные методы
			/// <summary>
			/// Определяет команды для данного или переданного объекта
			/// </summary>
			public
				override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
			{
				// Adds one open-form command built for this instance with the given context. bo
				// and requestType are not used, so the command does not vary between calls.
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
			/// These step names duplicate the attribute constants, so a rename must touch both.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaHschetMrUslNID = new PriteTra.Expression.StepString("HschetMrUslNID");
			public static readonly PriteTra.Expression.StepString siaMR_N = new PriteTra.Expression.StepString("MR_N");
			public static readonly PriteTra.Expression.StepString siaPRVS = new PriteTra.Expression.StepString("PRVS");
			public static readonly PriteTra.Expression.StepString siaCODE_MD = new PriteTra.Expression.StepString("CODE_MD");
			/// <summary>
			/// This step name belongs to the SchetUsl link and must equal pSchetUsl.
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipSchetUsl= new PriteTra.Expression.StepString("SchetUsl"); 
			#endregion
		}
}

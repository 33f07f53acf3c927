/*
 * Defines the data object stored under the entity key AKUZ.HSCHET_LS_92. It has six typed fields
 * (a GUID, two ints and three strings) and a link to an HSCHET_SLUCH_92 object. Each field
 * accessor looks up its field in the inherited Fields collection by one of the name constants, so
 * those constants, the entity key and the StepString signatures at the end must stay textually in
 * step. Callers get instances from the static GetInstance overloads, which go through an Apartment
 * when one is given. The KernelGetObject overrides let base code obtain new objects of this
 * concrete class.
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
		/// Сведения о лекарственных средствах
		/// </summary>
		[System.Serializable()]
		public partial class HSCHET_LS_92 : AKUZDataObject
		{
			#region Имена атрибутов
			
			/// <summary>
			/// These are the keys into the inherited Fields collection. If a field is registered
			/// under another name or with another type, the matching accessor's cast fails at run
			/// time.
			/// </summary>
			public const string aHschetLs92ID = "HschetLs92ID";
			public const string aLS_FORM = "LS_FORM";
			public const string aLS_MNN = "LS_MNN";
			public const string aLS_ED_COL = "LS_ED_COL";
			public const string aLS_TERM = "LS_TERM";
			public const string aLS_SERIES = "LS_SERIES";

			#endregion

			#region Имена свойств

			/// <summary>
			/// This is the key of the link field that SchetSluch92 reads and writes. The field's
			/// Value holds the linked object itself.
			/// </summary>
			public const string pSchetSluch92 = "SchetSluch92";

			#endregion

			#region Внутренние константы

			public const string ObjectDescription = "Сведения о лекарственных средствах";
			/// <summary>
			/// The parameterless constructor passes this entity key to the base, and both
			/// GetInstance lookups use it too. The casts there assume it resolves to this class.
			/// </summary>
			public const string _Entity = "AKUZ.HSCHET_LS_92";
			#endregion

			#region Конструкторы
			/// <summary>
			/// Binds the new instance to _Entity, so objects created with new carry the standard
			/// entity key.
			/// </summary>
			public HSCHET_LS_92()
				: base(_Entity){ }
			/// <summary>
			/// Keeps the data name the caller supplies. KernelGetObject() relies on this so that a
			/// new object carries its source's DataName even when that differs from _Entity.
			/// </summary>
			protected HSCHET_LS_92(string DataName)
				: base(DataName){ }
			protected HSCHET_LS_92(IObjectDescription od, Apartment apartment, object pkValue)
				: base (od, apartment, pkValue){ }
			/// <summary>
			/// Passes the deserialization data straight to the base class, which restores the
			/// object's state.
			/// </summary>
			protected HSCHET_LS_92(SerializationInfo info, StreamingContext context)
				: base(info, context) { } 
			#endregion
			
			#region Методы
			
			/// <summary>
			/// Returns this concrete class, not the base type, when base code builds an object from
			/// a description, an apartment and a primary key.
			/// </summary>
			protected 
				override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
			{
				return new HSCHET_LS_92(od, apartment, pkValue);
			}
	
			/// <summary>
			/// This parameterless factory reuses this instance's DataName rather than _Entity.
			/// </summary>
			protected override BaseObject KernelGetObject()
			{
				return new HSCHET_LS_92(DataName);
			}
			#endregion

			#region Открытые поля
			/// <summary>
			/// Открытое OID-поле `HschetLs92ID`;
			/// </summary>
			public GuidField HschetLs92ID {get {return (GuidField)Fields[aHschetLs92ID];}}
			/// <summary>
			/// Открытое OID-поле `LS_FORM`;
			/// </summary>
			public IntField LS_FORM {get {return (IntField)Fields[aLS_FORM];}}
			/// <summary>
			/// Открытое OID-поле `LS_MNN`;
			/// </summary>
			public StringField LS_MNN {get {return (StringField)Fields[aLS_MNN];}}
			/// <summary>
			/// Открытое OID-поле `LS_ED_COL`;
			/// </summary>
			public StringField LS_ED_COL {get {return (StringField)Fields[aLS_ED_COL];}}
			/// <summary>
			/// Открытое OID-поле `LS_TERM`;
			/// </summary>
			public IntField LS_TERM {get {return (IntField)Fields[aLS_TERM];}}
			/// <summary>
			/// Открытое OID-поле `LS_SERIES`;
			/// </summary>
			public StringField LS_SERIES {get {return (StringField)Fields[aLS_SERIES];}}
			#endregion

			#region Открытые свойства
			
			/// <summary>
			/// Открытое поле `SchetSluch92`;
			/// </summary>
			public HSCHET_SLUCH_92 SchetSluch92 
			{
				// Value is cast, so an unset link that holds null reads as null. A stored object
				// of another type fails the cast.
				get { return (HSCHET_SLUCH_92)(Fields[pSchetSluch92].Value); }
				// Assigns the given object, or null, straight to the link field's Value.
				set { Fields[pSchetSluch92].Value = value; } 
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
				static new HSCHET_LS_92 GetInstance(bool isNew = true, Apartment apartment = null)
			{
				// Without an apartment the static BaseObject.GetInstance is asked; otherwise the
				// given apartment is. A call with no arguments, GetInstance(), resolves to this
				// overload with isNew = true, because the key overload has no default for
				// primaryKey.
				return apartment == null
					? (HSCHET_LS_92)BaseObject.GetInstance(_Entity, isNew)
					: (HSCHET_LS_92)apartment.GetInstance(_Entity, isNew);
			}
	
			/// <summary>
			/// Возвращает экземпляр данного класса
			/// по первичному ключу.
			/// </summary>
			/// <returns></returns>
			public
				static new HSCHET_LS_92 GetInstance(object primaryKey, Apartment apartment = null)
			{
				// Routes the same way as the isNew overload, but by primary key. A bool argument
				// binds to the other overload, so a bool key must be cast to object to reach this
				// one.
				return apartment == null
					? (HSCHET_LS_92)BaseObject.GetInstance(_Entity, primaryKey)
					: (HSCHET_LS_92)apartment.GetInstance(_Entity, primaryKey);
			}
			#endregion

			#region Переопределенные методы
			/// <summary>
			/// Определяет команды для данного или переданного объекта
			/// </summary>
			public
				override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
			{
				// Adds one open-form command through AddToAll. The form is created for this
				// instance with the given context. bo and requestType are not read, so every call
				// adds the same command with the same two icon strings.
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
			/// These are expression step names for the attributes. Each string repeats the matching
			/// a-constant, so the two must be renamed together.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaHschetLs92ID = new PriteTra.Expression.StepString("HschetLs92ID");
			public static readonly PriteTra.Expression.StepString siaLS_FORM = new PriteTra.Expression.StepString("LS_FORM");
			public static readonly PriteTra.Expression.StepString siaLS_MNN = new PriteTra.Expression.StepString("LS_MNN");
			public static readonly PriteTra.Expression.StepString siaLS_ED_COL = new PriteTra.Expression.StepString("LS_ED_COL");
			public static readonly PriteTra.Expression.StepString siaLS_TERM = new PriteTra.Expression.StepString("LS_TERM");
			public static readonly PriteTra.Expression.StepString siaLS_SERIES = new PriteTra.Expression.StepString("LS_SERIES");
			/// <summary>
			/// This is the step name for the SchetSluch92 link and matches pSchetSluch92.
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipSchetSluch92= new PriteTra.Expression.StepString("SchetSluch92"); 
			#endregion
		}
}

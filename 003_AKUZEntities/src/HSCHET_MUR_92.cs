/*
 * Defines the data object stored under the entity key AKUZ.HSCHET_MUR_92. It has five typed fields
 * (a GUID, a date-time and three strings) and a link to an HSCHET_SLUCH_92 object. Each accessor
 * takes its field from the inherited Fields collection by a name constant and casts it to the
 * field type it expects. The constants, the entity key and the StepString signatures at the end
 * therefore have to stay identical in spelling. The static GetInstance overloads create or fetch
 * instances, optionally through an Apartment. The KernelGetObject overrides let base code get new
 * objects of this exact class.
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
		/// Сведения о направлениях в др.МО (92)
		/// </summary>
		[System.Serializable()]
		public partial class HSCHET_MUR_92 : AKUZDataObject
		{
			#region Имена атрибутов
			
			/// <summary>
			/// These are keys into the Fields collection. A field stored under a different name or
			/// type makes the matching accessor fail.
			/// </summary>
			public const string aHschetMur92ID = "HschetMur92ID";
			public const string aM_NPR_D = "M_NPR_D";
			public const string aM_NPR_N = "M_NPR_N";
			public const string aM_CODE_USL = "M_CODE_USL";
			public const string aM_LPU = "M_LPU";

			#endregion

			#region Имена свойств

			/// <summary>
			/// This is the field name behind the SchetSluch92 property. The field's Value holds the
			/// linked object.
			/// </summary>
			public const string pSchetSluch92 = "SchetSluch92";

			#endregion

			#region Внутренние константы

			public const string ObjectDescription = "Сведения о направлениях в др.МО (92)";
			/// <summary>
			/// The default constructor passes this key to the base, and GetInstance looks it up.
			/// The casts there require it to yield HSCHET_MUR_92.
			/// </summary>
			public const string _Entity = "AKUZ.HSCHET_MUR_92";
			#endregion

			#region Конструкторы
			/// <summary>
			/// Creates an instance bound to the standard entity key.
			/// </summary>
			public HSCHET_MUR_92()
				: base(_Entity){ }
			/// <summary>
			/// Keeps whatever data name the caller passes. KernelGetObject() uses this so that a
			/// new object keeps the current DataName.
			/// </summary>
			protected HSCHET_MUR_92(string DataName)
				: base(DataName){ }
			protected HSCHET_MUR_92(IObjectDescription od, Apartment apartment, object pkValue)
				: base (od, apartment, pkValue){ }
			/// <summary>
			/// Hands the deserialization data to the base class unchanged.
			/// </summary>
			protected HSCHET_MUR_92(SerializationInfo info, StreamingContext context)
				: base(info, context) { } 
			#endregion
			
			#region Методы
			
			/// <summary>
			/// Returns a new object of this concrete class for the given description, apartment and
			/// primary key.
			/// </summary>
			protected 
				override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
			{
				return new HSCHET_MUR_92(od, apartment, pkValue);
			}
	
			/// <summary>
			/// Creates a new object that reuses this instance's DataName, not _Entity.
			/// </summary>
			protected override BaseObject KernelGetObject()
			{
				return new HSCHET_MUR_92(DataName);
			}
			#endregion

			#region Открытые поля
			/// <summary>
			/// Открытое OID-поле `HschetMur92ID`;
			/// </summary>
			public GuidField HschetMur92ID {get {return (GuidField)Fields[aHschetMur92ID];}}
			/// <summary>
			/// Открытое OID-поле `M_NPR_D`;
			/// </summary>
			public DateTimeField M_NPR_D {get {return (DateTimeField)Fields[aM_NPR_D];}}
			/// <summary>
			/// Открытое OID-поле `M_NPR_N`;
			/// </summary>
			public StringField M_NPR_N {get {return (StringField)Fields[aM_NPR_N];}}
			/// <summary>
			/// Открытое OID-поле `M_CODE_USL`;
			/// </summary>
			public StringField M_CODE_USL {get {return (StringField)Fields[aM_CODE_USL];}}
			/// <summary>
			/// Открытое OID-поле `M_LPU`;
			/// </summary>
			public StringField M_LPU {get {return (StringField)Fields[aM_LPU];}}
			#endregion

			#region Открытые свойства
			
			/// <summary>
			/// Открытое поле `SchetSluch92`;
			/// </summary>
			public HSCHET_SLUCH_92 SchetSluch92 
			{
				// A null Value yields null through the cast. A value of another type throws
				// instead.
				get { return (HSCHET_SLUCH_92)(Fields[pSchetSluch92].Value); }
				// Writes the given object, or null, straight into the link field's Value.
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
				static new HSCHET_MUR_92 GetInstance(bool isNew = true, Apartment apartment = null)
			{
				// When the apartment is null the static BaseObject.GetInstance is used; otherwise
				// the apartment's GetInstance is. A call with no arguments, GetInstance(), binds
				// here with isNew = true, since primaryKey has no default.
				return apartment == null
					? (HSCHET_MUR_92)BaseObject.GetInstance(_Entity, isNew)
					: (HSCHET_MUR_92)apartment.GetInstance(_Entity, isNew);
			}
	
			/// <summary>
			/// Возвращает экземпляр данного класса
			/// по первичному ключу.
			/// </summary>
			/// <returns></returns>
			public
				static new HSCHET_MUR_92 GetInstance(object primaryKey, Apartment apartment = null)
			{
				// Loads by primary key via the same two routes. A bool passed as the key would
				// bind to the isNew overload instead.
				return apartment == null
					? (HSCHET_MUR_92)BaseObject.GetInstance(_Entity, primaryKey)
					: (HSCHET_MUR_92)apartment.GetInstance(_Entity, primaryKey);
			}
			#endregion

			#region Переопределенные методы
			/// <summary>
			/// Определяет команды для данного или переданного объекта
			/// </summary>
			public
				override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
			{
				// Adds one open-form command for this instance with the given context. The bo and
				// requestType parameters are not read, so each call contributes the same command.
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
			/// These expression step names mirror the attribute constants character for character
			/// and must be renamed along with them.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaHschetMur92ID = new PriteTra.Expression.StepString("HschetMur92ID");
			public static readonly PriteTra.Expression.StepString siaM_NPR_D = new PriteTra.Expression.StepString("M_NPR_D");
			public static readonly PriteTra.Expression.StepString siaM_NPR_N = new PriteTra.Expression.StepString("M_NPR_N");
			public static readonly PriteTra.Expression.StepString siaM_CODE_USL = new PriteTra.Expression.StepString("M_CODE_USL");
			public static readonly PriteTra.Expression.StepString siaM_LPU = new PriteTra.Expression.StepString("M_LPU");
			/// <summary>
			/// This step name belongs to the SchetSluch92 link and equals pSchetSluch92.
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipSchetSluch92= new PriteTra.Expression.StepString("SchetSluch92"); 
			#endregion
		}
}

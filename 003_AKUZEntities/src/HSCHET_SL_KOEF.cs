using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	/// <summary>Коэффициенты сложности лечения пациента</summary>
	[Serializable]
	public class HSCHET_SL_KOEF : AKUZDataObject
	{
		/// <summary>Object description</summary>
		public const string ObjectDescription = "Коэффициенты сложности лечения пациента";

		/// <summary><see cref="IObjectDescription"/> name</summary>
		public const string _Entity = "AKUZ.HSCHET_SL_KOEF";

		#region Attribute name constants
		/// <summary>See property <see cref="HschetSlKoefID"/> for documentation for this field.</summary>
		public const string aHschetSlKoefID = "HschetSlKoefID";

		/// <summary>See property <see cref="IDSL"/> for documentation for this field.</summary>
		public const string aIDSL = "IDSL";

		/// <summary>See property <see cref="Z_SL"/> for documentation for this field.</summary>
		public const string aZ_SL = "Z_SL";

		/// <summary>See property <see cref="SchetKsgKpg"/> for documentation for this field.</summary>
		public const string pSchetKsgKpg = "SchetKsgKpg";

		#endregion
		#region Attribute static accessors
		/// <summary><see cref="StepID"/> for field <see cref="HschetSlKoefID"/></summary>
		public static readonly StepString siaHschetSlKoefID = new StepString("HschetSlKoefID");

		/// <summary><see cref="StepID"/> for field <see cref="IDSL"/></summary>
		public static readonly StepString siaIDSL = new StepString("IDSL");

		/// <summary><see cref="StepID"/> for field <see cref="Z_SL"/></summary>
		public static readonly StepString siaZ_SL = new StepString("Z_SL");

		/// <summary><see cref="StepID"/> for property <see cref="SchetKsgKpg"/></summary>
		public static readonly StepString sipSchetKsgKpg = new StepString("SchetKsgKpg");
		#endregion
		#region Instance constructors
		/// <summary>Create <see cref="HSCHET_SL_KOEF"/> object. Supports inheritance.</summary>
		/// <param name="od"><see cref="IObjectDescription"/> object</param>
		/// <param name="apartment"><see cref="Apartment"/></param>
		/// <param name="pkValue">Value of primary key</param>
		protected HSCHET_SL_KOEF(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>Create <see cref="HSCHET_SL_KOEF"/> object. Supports inheritance. Increases serialization support.</summary>
		/// <param name="info"><see cref="SerializationInfo"/></param>
		/// <param name="context"><see cref="StreamingContext"/></param>
		protected HSCHET_SL_KOEF(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion
		#region Constructors, special runtime methods
		/// <summary>Create <see cref="HSCHET_SL_KOEF"/> object.</summary>
		public HSCHET_SL_KOEF() : base(_Entity) { }

		/// <summary>Create <see cref="HSCHET_SL_KOEF"/> object. Supports inheritance.</summary>
		/// <param name="DataName">Object description name</param>
		protected HSCHET_SL_KOEF(string DataName) : base(DataName) { }


		/// <summary>Runtime abstract method implementation</summary>
		/// <param name="od"><see cref="IObjectDescription"/> object</param>
		/// <param name="apartment"><see cref="Apartment"/></param>
		/// <param name="pkValue">Value of primary key</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds this exact type so that records the runtime creates through this override
			// come back as HSCHET_SL_KOEF, not as a plain base object. The description, apartment
			// and key are handed to the base constructor unchanged. A class derived from this one
			// must override this again, or its records are created typed as HSCHET_SL_KOEF.
			return new HSCHET_SL_KOEF(od, apartment, pkValue); 
		}

		/// <summary>Runtime abstract method implementation</summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName rather than _Entity. An instance built under another
			// description name therefore keeps that name in the new object instead of reverting to
			// "AKUZ.HSCHET_SL_KOEF".
			return new HSCHET_SL_KOEF(this.DataName); 
		}
		#endregion
		#region Attributes
		/// <summary>
		/// Primary-key field, found by the aHschetSlKoefID name. The cast is direct, so a field
		/// declared with another field type throws InvalidCastException. The constant, the
		/// description and this type must change together.
		/// </summary>
		public GuidField HschetSlKoefID { get { return (GuidField)base.Fields[aHschetSlKoefID]; } }

		/// <summary>
		/// Integer field stored under "IDSL". It keeps the same coupling of name and type as the
		/// key field.
		/// </summary>
		public IntField IDSL { get { return (IntField)base.Fields[aIDSL]; } }

		/// <summary>
		/// Decimal field read through DecimalField. It is cast, not converted, so a description
		/// that types "Z_SL" differently fails at first access.
		/// </summary>
		public DecimalField Z_SL { get { return (DecimalField)base.Fields[aZ_SL]; } }

		#endregion
		#region Properties
		/// <value><see cref="HSCHET_KSG_KPG"/></value>
		public HSCHET_KSG_KPG SchetKsgKpg { get { return (HSCHET_KSG_KPG)base.Fields[pSchetKsgKpg].Value; } set { base.Fields[pSchetKsgKpg].Value = value; } }
		#endregion
		#region Static typed accessors
		/// <summary>
		/// Создаёт новую запись.
		/// </summary>
		/// <param name="isNew">Определяет, нужно ли создавать новую запись в таблице (этот параметр используется внутренне).</param>
		/// <param name="apartment">Apartment</param>
		public static HSCHET_SL_KOEF GetInstance(bool isNew = true, Apartment apartment = null) { return apartment == null ? (HSCHET_SL_KOEF)BaseObject.GetInstance(_Entity, isNew) : (HSCHET_SL_KOEF)apartment.GetInstance(_Entity, isNew); }

		/// <summary>
		/// Получает конкретную запись по её первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ записи.</param>
		/// <param name="apartment">Apartment</param>
		public static HSCHET_SL_KOEF GetInstance(object primaryKey, Apartment apartment = null) { return apartment == null ? (HSCHET_SL_KOEF)BaseObject.GetInstance(_Entity, primaryKey) : (HSCHET_SL_KOEF)apartment.GetInstance(_Entity, primaryKey); }
		#endregion
		#region Typed for each

		#region Commands
		/// <summary>Define commands.</summary>
		/// <param name="collection"><see cref="CommandCollection"/></param>
		/// <param name="bo">This <see cref="BaseObject"/></param>
		/// <param name="context">Context</param>
		/// <param name="requestType">This method can be called when globalizer requests all commands to build groups, grid contextual menu etc. In this case this argument equals 'GroupFolder'. Can ba 'Default', though.</param>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) { collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico"); }
		#endregion
		
		#endregion
	}
}

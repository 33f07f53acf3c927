using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;


namespace AKUZ.Entities
{

	/// <summary>
	/// Сведения о санкциях.
	/// </summary>
	[Serializable()]
	public class HSCHET_SANK : AKUZDataObject
	{

		/// <summary>
		/// Наименование атрибута "Идентификатор санкции по информационному письму" (HschetSankID).
		/// </summary>
		public const string aHschetSankID = "HschetSankID";

		/// <summary>
		/// Наименование атрибута "Код санкции" (S_CODE).
		/// </summary>
		public const string aS_CODE = "S_CODE";

		/// <summary>
		/// Наименование атрибута "Сумма санкции" (S_SUM).
		/// </summary>
		public const string aS_SUM = "S_SUM";

		/// <summary>
		/// Наименование атрибута "Основание" (S_OSN).
		/// </summary>
		public const string aS_OSN = "S_OSN";

		/// <summary>
		/// Наименование атрибута "Комментарии" (S_COM).
		/// </summary>
		public const string aS_COM = "S_COM";

		/// <summary>
		/// Наименование атрибута "Дата проведения МЭЭ/ЭКМП/ЭКИ" (DATE_ACT).
		/// </summary>
		public const string aDATE_ACT = "DATE_ACT";

		/// <summary>
		/// Наименование атрибута "Номер акта МЭЭ/ЭКМП/ЭКИ" (NUM_ACT).
		/// </summary>
		public const string aNUM_ACT = "NUM_ACT";

		/// <summary>
		/// Наименование атрибута "Код санкции" (CODE_EXP).
		/// </summary>
		public const string aCODE_EXP = "CODE_EXP";

		/// <summary>
		/// Наименование атрибута "Тип санкции" (S_TIP).
		/// </summary>
		public const string aS_TIP = "S_TIP";

		/// <summary>
		/// Наименование атрибута "Источник применения санкций" (S_IST).
		/// </summary>
		public const string chS_IST = "S_IST";

		/// <summary>
		/// Наименование ссылки "Счет по случаю лечения" (SchetSluch).
		/// </summary>
		public const string pSchetSluch = "SchetSluch";
		/// <summary>
		/// Наименование ссылки "Причина отказа (выписанная)" (F014DenyReason).
		/// </summary>
		public const string pF014DenyReason = "F014DenyReason";

		/// <summary>
		/// Навание класса категории.
		/// </summary>
		public const string ObjectDescription = "Сведения о санкциях";

		/// <summary>
		/// Must equal the name passed to base in the public constructor, because GetInstance
		/// resolves by this constant and casts the result to HSCHET_SANK.
		/// </summary>
		public const string _Entity = "AKUZ.HSCHET_SANK";

		/// <summary>
		/// Binds the object to its description by entity name; keep it in step with _Entity.
		/// </summary>
		public HSCHET_SANK() : base("AKUZ.HSCHET_SANK") { }

		protected HSCHET_SANK(string DataName) : base(DataName) { }

		/// <summary>
		/// Builds an instance for an existing record, identified by pkValue within the given
		/// apartment.
		/// </summary>
		protected HSCHET_SANK(

			 PriteTra.Description.IObjectDescription od,
			 PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }


		/// <summary>
		/// Deserialization path for a [Serializable] type; it passes the stored state straight to
		/// the base.
		/// </summary>
		protected HSCHET_SANK(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }


		/// <summary>
		/// Factory override, so the objects the framework builds from this description are
		/// HSCHET_SANK rather than the base type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od,
			PriteTra.Common.Apartment apartment, object pkValue)
		{ return new HSCHET_SANK(od, apartment, pkValue); }


		/// <summary>
		/// Reuses the current DataName rather than the fixed entity name.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{ return new HSCHET_SANK(DataName); }


		/// <summary>
		/// Each accessor looks its field up by the attribute constant and casts it, so the field
		/// type in the description must match or the cast throws InvalidCastException.
		/// </summary>
		public GuidField HschetSankID { get { return (GuidField)this.Fields[aHschetSankID]; } }

		public StringField S_CODE { get { return (StringField)this.Fields[aS_CODE]; } }

		public DecimalField S_SUM { get { return (DecimalField)this.Fields[aS_SUM]; } }

		public IntField S_OSN { get { return (IntField)this.Fields[aS_OSN]; } }

		public StringField S_COM { get { return (StringField)this.Fields[aS_COM]; } }

		public DateTimeField DATE_ACT { get { return (DateTimeField)this.Fields[aDATE_ACT]; } }

		public StringField NUM_ACT { get { return (StringField)this.Fields[aNUM_ACT]; } }

		public StringField CODE_EXP { get { return (StringField)this.Fields[aCODE_EXP]; } }

		public IntField S_TIP { get { return (IntField)this.Fields[aS_TIP]; } }

		public ChoiceField S_IST { get { return (ChoiceField)this.Fields[chS_IST]; } }

		/// <summary>
		/// Счет по случаю лечения
		/// </summary>
		public HSCHET_SLUCH SchetSluch { get { return (HSCHET_SLUCH)this.Fields[pSchetSluch].Value; } set { this.Fields[pSchetSluch].Value = value; } }

		/// <summary>
		/// Статический метод получения экземпляра HSCHET_SANK.
		/// </summary>
		public static new HSCHET_SANK GetInstance(bool isNew = true,
			PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the global BaseObject factory is used; otherwise the object
			// belongs to the given apartment. isNew defaults to true.
			return apartment == null ? (HSCHET_SANK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) :
				(HSCHET_SANK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Статический метод получения экземпляра HSCHET_SANK.
		/// </summary>
		public static new HSCHET_SANK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Loads by primary key, using the same apartment rule as the overload above.
			return apartment == null ? (HSCHET_SANK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) :
				(HSCHET_SANK)apartment.GetInstance(_Entity, primaryKey);
		}



		/// <summary>
		/// Переопределить набор команд контроллера объекта.
		/// </summary>
		/// <param name="collection">коллекция объектов-команд.</param>
		/// <param name="bo">объект, определяющий данную коллекцию команд.</param>
		/// <param name="context">контекст выполнения команды (см. <see cref="VCLib.Constants"/>)</param>
		/// <param name="requestType">тип вызываемого меню.</param>
		public override void DefineCommands(PriteTra.Common.CommandCollection collection,
			PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
			// The same open-form command is added whatever bo or requestType is passed; the icon
			// is named by assembly and resource path.
			collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(
				PriteTra.Common.BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context),
				PriteTra.Common.ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}

		/// <summary>
		/// Expression paths that repeat the attribute and reference names as literals rather than
		/// using the constants, so renaming an attribute means changing both.
		/// </summary>
		public static readonly StepString siaHschetSankID = new StepString("HschetSankID");
		public static readonly StepString siaS_CODE = new StepString("S_CODE");
		public static readonly StepString siaS_SUM = new StepString("S_SUM");
		public static readonly StepString siaS_OSN = new StepString("S_OSN");
		public static readonly StepString siaS_COM = new StepString("S_COM");
		public static readonly StepString siaDATE_ACT = new StepString("DATE_ACT");
		public static readonly StepString siaNUM_ACT = new StepString("NUM_ACT");
		public static readonly StepString siaCODE_EXP = new StepString("CODE_EXP");
		public static readonly StepString siaS_TIP = new StepString("S_TIP");
		public static readonly StepString sichS_IST = new StepString("S_IST");
		public static readonly StepString sipSchetSluch = new StepString("SchetSluch");
		public static readonly StepString sipF014DenyReason = new StepString("F014DenyReason");


		/// <summary>
		/// Raw values stored in the S_IST choice field; compare against these rather than bare
		/// numbers.
		/// </summary>
		public static class _S_IST
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}

	}
}

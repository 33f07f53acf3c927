using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// A secretary of an accreditation commission or subcommission who signed a document. There is
	/// no InternalValidate override, so snils and both links get only the base class checks.
	/// </summary>
	[Serializable]
	public class FRMR_secretaries : AKUZDataObject
	{

		#region Constants
    		/// <summary>
		/// Атрибут "Уникальный глобальный иденфиикатор секретаря центральной аккредитационной комиссии/аккредитационной подкомиссии"
		/// </summary>
		public const string aFrmrSecretariesID = "FrmrSecretariesID";

		/// <summary>
		/// Атрибут "СНИЛС секретаря центральной аккредитационной комиссии/аккредитационной подкомиссии"
		/// </summary>
		public const string asnils = "snils";

		/// <summary>
		/// Предикат "Документированная процедура аккредитации специалиста"
		/// </summary>
		public const string pFrmrAccreditationProcedure = "FrmrAccreditationProcedure";

		/// <summary>
		/// Предикат "Документ, выданный в результате аккредитации специалиста"
		/// </summary>
		public const string lFrmrAccreditationDocument = "FrmrAccreditationDocument";
		
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Информация о секретарях аккредитационной подкомиссии/центральной аккредитационной комиссии, подписавшие документ";

		/// <summary>
		/// Полное имя объекта
		/// </summary>
		public const string _Entity = "AKUZ.FRMR_secretaries";
		#endregion  Constants

		#region Constructors
    		/// <summary>
		/// Конструктор для дочернего объекта
		/// </summary>
		public FRMR_secretaries():base("AKUZ.FRMR_secretaries")
		{
		}

    		/// <summary>
    		/// Конструктор для потомка - дочернего объекта
    		/// </summary>
    		protected FRMR_secretaries(string DataName):base(DataName){}

    		/// <summary>
		/// Конструктор при создании объекта
		/// </summary>
		/// <param name="od">описание примененного типа объекта</param>
		/// <param name="apartment">квартира</param>
		/// <param name="pkValue">значение первичного ключа</param>
		protected FRMR_secretaries(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}

		/// <summary>
		/// Конструктор сериализации
		/// </summary>
		protected FRMR_secretaries(SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context){}
		#endregion  Constructors

		#region XProperties
		#endregion  XProperties

		#region CustomMethods
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must return this concrete type, or the cast in GetInstance throws
			// InvalidCastException.
			return new FRMR_secretaries(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName rather than _Entity for the new object.
			return new FRMR_secretaries(DataName);
		}
		#endregion CustomMethods

		#region Properties
		/// <summary>
		/// Атрибут "Уникальный глобальный иденфиикатор секретаря центральной аккредитационной комиссии/аккредитационной подкомиссии"
		/// </summary>
		public GuidField FrmrSecretariesID
		{
			get { return (GuidField)Fields[aFrmrSecretariesID]; }
		}

		/// <summary>
		/// Атрибут "СНИЛС секретаря центральной аккредитационной комиссии/аккредитационной подкомиссии"
		/// </summary>
		public StringField snils
		{
			// snils is held as a string, so leading zeros are kept as entered.
			get { return (StringField)Fields[asnils]; }
		}

		/// <summary>
		/// Предикат "Документированная процедура аккредитации специалиста"
		/// </summary>
		public FRMR_accreditationProcedure FrmrAccreditationProcedure
		{
			// An unlinked procedure reads as null instead of throwing, because a null reference
			// casts to any class type.
			get { return (FRMR_accreditationProcedure)Fields[pFrmrAccreditationProcedure].Value; }
			set { Fields[pFrmrAccreditationProcedure].Value = value; }
		}

		/// <summary>
		/// Предикат "Документ, выданный в результате аккредитации специалиста"
		/// </summary>
		public FRMR_accreditation_document FrmrAccreditationDocument
		{
			// The cast throws InvalidCastException if the linked object is not an
			// FRMR_accreditation_document. A missing link reads as null.
			get { return (FRMR_accreditation_document)Fields[lFrmrAccreditationDocument].Value; }
			set { Fields[lFrmrAccreditationDocument].Value = value; }
		}
		#endregion Properties

		#region Steps
		/// <summary>
		/// Step text must match its constant exactly. They are separate literals, so a rename has
		/// to change both.
		/// </summary>
		public static readonly StepString siaFrmrSecretariesID = new StepString("FrmrSecretariesID");
		public static readonly StepString siasnils = new StepString("snils");
		public static readonly StepString sipFrmrAccreditationProcedure = new StepString("FrmrAccreditationProcedure");
		public static readonly StepString silFrmrAccreditationDocument = new StepString("FrmrAccreditationDocument");
		#endregion Steps

		#region Methods
		/// <summary>
		/// GetInstance() with no arguments, or with a bool, binds here. A null apartment uses the
		/// shared BaseObject store.
		/// </summary>
		public static FRMR_secretaries GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMR_secretaries)BaseObject.GetInstance(_Entity, isNew);
			return (FRMR_secretaries)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A null key binds here, because null does not convert to bool. So do a Guid and any other
		/// non-bool key.
		/// </summary>
		public static FRMR_secretaries GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMR_secretaries)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRMR_secretaries)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Methods
	}
}

/*
 * Maps a surgery-indication record onto the field storage inherited from AKUZDataObject. Each name
 * constant is the key for both the typed property that casts the matching Fields entry and the
 * StepString expression element built from it. The CdaSectionPlansur link ties the record to its
 * surgical section. Instances come from the static GetInstance overloads, either new or by primary
 * key, through the default store or a given Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Expressions;
using System.Runtime.Serialization;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Показания к хирургической операции
	/// </summary>
	[Serializable]
	public partial class CDA_PLANSUR_INDICATIONS : AKUZ.Entities.AKUZDataObject
	{
		#region Описание полей сущности

		/// <summary>
		/// Идентификатор показания
		/// </summary>
		public const string aCdaPlansurIndicationsID = "CdaPlansurIndicationsID";
		/// <summary>
		/// Field key shared by the MkbCode property and siaMkbCode, so changing this text changes
		/// both the lookup in Fields and the expression path.
		/// </summary>
		public const string aMkbCode = "MkbCode";
		public const string aIndicationsDate = "IndicationsDate";
		public const string aMkbDescription = "MkbDescription";

		#endregion
		#region Описание ссылочных полей

		/// <summary>Псевдоним поля для доступа: CdaSectionPlansur</summary>
		public const string pCdaSectionPlansur = "CdaSectionPlansur";

		#endregion
		/// <summary>Описание объекта  в структуре данных</summary>
		public new const string ObjectDescription = "Показания к хирургической операции";
		/// <summary>Первичный ключ</summary>
		public new const string _Entity = "AKUZ.CDA_PLANSUR_INDICATIONS";

		/// <summary>
		/// Binds the object to _Entity; the protected DataName constructor lets a subclass pass its
		/// own entity name instead.
		/// </summary>
		public CDA_PLANSUR_INDICATIONS() : base(_Entity) { }

		protected CDA_PLANSUR_INDICATIONS(string DataName) : base(DataName) { }
		protected CDA_PLANSUR_INDICATIONS(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_PLANSUR_INDICATIONS(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Returns a fresh object of this exact class, so objects produced through this override
		/// keep the CDA_PLANSUR_INDICATIONS type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_PLANSUR_INDICATIONS(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_PLANSUR_INDICATIONS(DataName);
		}

		#region Поля

		/// <summary>
		/// Идентификатор показания
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaPlansurIndicationsID
		{
			get { return (PriteTra.Common.Fields.GuidField) Fields[aCdaPlansurIndicationsID]; }
		}
		public PriteTra.Common.Fields.StringField MkbCode
		{
			get { return (PriteTra.Common.Fields.StringField) Fields[aMkbCode]; }
		}
		public PriteTra.Common.Fields.DateTimeField IndicationsDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField) Fields[aIndicationsDate]; }
		}
		public PriteTra.Common.Fields.StringField MkbDescription
		{
			get { return (PriteTra.Common.Fields.StringField) Fields[aMkbDescription]; }
		}
		#endregion
		#region Связанные объекты

		/// <summary>Связанный объект "Секция: Хирургическая"</summary>
		public AKUZ.Entities.CDA_SECTION_PLANSUR CdaSectionPlansur
		{
			// A null link value casts to null, while a stored object of another type makes the
			// cast throw InvalidCastException.
			get { return (AKUZ.Entities.CDA_SECTION_PLANSUR) Fields[pCdaSectionPlansur].Value; }
			set { Fields[pCdaSectionPlansur].Value = value; }
		}
		#endregion

		/// <summary>
		/// A call with no arguments picks this overload and creates a new object; a Boolean primary
		/// key has to be passed as object to reach the other overload. A null apartment falls back
		/// to the inherited static lookup by entity name.
		/// </summary>
		public new static CDA_PLANSUR_INDICATIONS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_PLANSUR_INDICATIONS) GetInstance(_Entity, isNew);
			return (CDA_PLANSUR_INDICATIONS) apartment.GetInstance(_Entity, isNew);
		}

		public new static CDA_PLANSUR_INDICATIONS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_PLANSUR_INDICATIONS) GetInstance(_Entity, primaryKey);
			return (CDA_PLANSUR_INDICATIONS) apartment.GetInstance(_Entity, primaryKey);
		}

		#region Выражения

		/// <summary>
		/// Элемент доступа к полю 'Идентификатор показания'
		/// </summary>
		public static readonly StepString siaCdaPlansurIndicationsID = new StepString(aCdaPlansurIndicationsID);
		/// <summary>
		/// Built from the same constants as the field keys, so they stay in step with the
		/// properties above.
		/// </summary>
		public static readonly StepString siaMkbCode = new StepString(aMkbCode);
		public static readonly StepString siaIndicationsDate = new StepString(aIndicationsDate);
		public static readonly StepString siaMkbDescription = new StepString(aMkbDescription);
		/// <summary>
		/// Элемент доступа к ссылочному полю 'Секция: Хирургическая'
		/// </summary>
		public static readonly StepString sipCdaSectionPlansur = new StepString(pCdaSectionPlansur);
		#endregion
	}
}

/*
 * Maps a planned-surgery record onto the field storage inherited from AKUZDataObject, using string
 * constants as keys into Fields and as StepString expression paths. The record carries its own
 * Guid identifier and two links, one to its surgical section and one to EHR_RUS_5P7QT9V2NB, each
 * read and written as a whole object through the field's Value. Callers obtain instances through
 * the GetInstance overloads, which route either to the default store or to a given Apartment.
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
	/// Планируемая хирургическая операция
	/// </summary>
	[Serializable]
	public partial class CDA_PLANSUR_SERVICE : AKUZ.Entities.AKUZDataObject
	{
		#region Описание полей сущности

		/// <summary>
		/// Идентификатор операции
		/// </summary>
		public const string aCdaPlansurServiceID = "CdaPlansurServiceID";

		#endregion
		#region Описание ссылочных полей

		/// <summary>Псевдоним поля для доступа: CdaSectionPlansur</summary>
		public const string pCdaSectionPlansur = "CdaSectionPlansur";
		/// <summary>Псевдоним поля для доступа: EhrRus5p7qt9v2nb</summary>
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";

		#endregion
		/// <summary>Описание объекта  в структуре данных</summary>
		public new const string ObjectDescription = "Планируемая хирургическая операция";
		/// <summary>Первичный ключ</summary>
		public new const string _Entity = "AKUZ.CDA_PLANSUR_SERVICE";

		/// <summary>
		/// Entity name _Entity is passed up so the base resolves this object's field set;
		/// subclasses use the protected DataName constructor to supply their own name.
		/// </summary>
		public CDA_PLANSUR_SERVICE() : base(_Entity) { }

		protected CDA_PLANSUR_SERVICE(string DataName) : base(DataName) { }
		protected CDA_PLANSUR_SERVICE(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor, handing SerializationInfo to the base so a serialized
		/// record can be restored as this type.
		/// </summary>
		protected CDA_PLANSUR_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_PLANSUR_SERVICE(od, apartment, pkValue);
		}
		/// <summary>
		/// Creates an empty object of this class with the current DataName rather than _Entity, so
		/// a subclass name carries over.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_PLANSUR_SERVICE(DataName);
		}

		#region Поля

		/// <summary>
		/// Идентификатор операции
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaPlansurServiceID
		{
			// Read-only property that returns the field object itself; the identifier is read or
			// changed through that object.
			get { return (PriteTra.Common.Fields.GuidField) Fields[aCdaPlansurServiceID]; }
		}
		#endregion
		#region Связанные объекты

		/// <summary>Связанный объект "Секция: Хирургическая"</summary>
		public AKUZ.Entities.CDA_SECTION_PLANSUR CdaSectionPlansur
		{
			get { return (AKUZ.Entities.CDA_SECTION_PLANSUR) Fields[pCdaSectionPlansur].Value; }
			// Stores the value without a type check here, so a wrong type only fails on the next
			// read, when the getter's cast throws.
			set { Fields[pCdaSectionPlansur].Value = value; }
		}
		/// <summary>Связанный объект "Хирургическая операция, вмешательство"</summary>
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB) Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}
		#endregion

		/// <summary>
		/// Calls GetInstance(_Entity, isNew), which resolves to the inherited static overload
		/// because neither local overload accepts a string followed by a bool.
		/// </summary>
		public new static CDA_PLANSUR_SERVICE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_PLANSUR_SERVICE) GetInstance(_Entity, isNew);
			return (CDA_PLANSUR_SERVICE) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetches an existing record by key; with a null apartment the inherited static lookup is
		/// used, and the cast throws if another type comes back.
		/// </summary>
		public new static CDA_PLANSUR_SERVICE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_PLANSUR_SERVICE) GetInstance(_Entity, primaryKey);
			return (CDA_PLANSUR_SERVICE) apartment.GetInstance(_Entity, primaryKey);
		}

		#region Выражения

		/// <summary>
		/// Элемент доступа к полю 'Идентификатор операции'
		/// </summary>
		public static readonly StepString siaCdaPlansurServiceID = new StepString(aCdaPlansurServiceID);
		/// <summary>
		/// Элемент доступа к ссылочному полю 'Секция: Хирургическая'
		/// </summary>
		public static readonly StepString sipCdaSectionPlansur = new StepString(pCdaSectionPlansur);
		/// <summary>
		/// Элемент доступа к ссылочному полю 'Хирургическая операция, вмешательство'
		/// </summary>
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
		#endregion
	}
}

namespace AKUZ.Entities
{
using System;
    using System.Runtime.Serialization;
	using System.Linq.Expressions;
	using PriteTra.Expression;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	// ----### Additional usings ###----
	// ----###--------------------###----

	/// <summary>
	/// Группы хирургических операций, проводимых в стационаре
	/// </summary>
	[Serializable]
	public class CDA_SUR_OPERGROUP : AKUZDataObject
	{
		// ----### Additional user code ###----
		// ----###-----------------------###----

	// ----### Constants ###----
	/// <summary>
	/// Первичный ключ
	/// </summary>
	public const string aCdaSurOpergroupID = "CdaSurOpergroupID";
	/// <summary>
	/// Refers to CDA_SECTION_SUR, a different parent type from the CDA_SECTION_SUR_OPERATION used
	/// by the operation link classes.
	/// </summary>
	public const string pCdaSectionSur = "CdaSectionSur";
	/// <summary>
	/// Тип хирургической операции
	/// </summary>
	public const string pEhrRusC32006 = "EhrRusC32006";
	/// <summary>
	/// Группы хирургических операций, проводимых в стационаре
	/// </summary>
	public const string ObjectDescription = "Группы хирургических операций, проводимых в стационаре";
	/// <summary>
	/// Equal to the public constructor's literal; GetInstance looks up and casts by it.
	/// </summary>
	public const string _Entity = "AKUZ.CDA_SUR_OPERGROUP";

	// ----###-----------------------###----

		public CDA_SUR_OPERGROUP() : base("AKUZ.CDA_SUR_OPERGROUP")
		{
		}
		protected CDA_SUR_OPERGROUP(string DataName) : base(DataName)
		{
		}

		protected CDA_SUR_OPERGROUP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Kept for deserialization; each serializable subclass must declare it because
		/// constructors are not inherited.
		/// </summary>
		protected CDA_SUR_OPERGROUP(SerializationInfo info, StreamingContext context) : base(info,context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this class for the given key, so callers get CDA_SUR_OPERGROUP rather than
			// the base type.
			return new CDA_SUR_OPERGROUP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_OPERGROUP(DataName);
		}

		// ----### Getters and setters ###----
		public GuidField CdaSurOpergroupID {
			get {
				return (GuidField)Fields[aCdaSurOpergroupID];
			}
		}

		public CDA_SECTION_SUR CdaSectionSur {
			get {
				return (CDA_SECTION_SUR)Fields[pCdaSectionSur].Value;
			}
			set {
				Fields[pCdaSectionSur].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_C32006 EhrRusC32006 {
			get {
				// Same operation type reference and field name as in
				// CDA_SUR_PLANNED_OPERGROUP_LINK; a null value reads as null.
				return (EHR.Entities.EHR_RUS_C32006)Fields[pEhrRusC32006].Value;
			}
			set {
				Fields[pEhrRusC32006].Value = value;
			}
		}
		/// <summary>
		/// Создает объект CDA_SUR_OPERGROUP
		/// </summary>
		/// <param name="apartment">
		/// Квартира, где будет создан объект
		/// </param>
		/// <returns>
		/// Объект CDA_SUR_OPERGROUP
		/// </returns>
		public static CDA_SUR_OPERGROUP GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// No apartment means the base factory; otherwise the object is created within the
			// given apartment.
			if (apartment == null) 
				return (CDA_SUR_OPERGROUP)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SUR_OPERGROUP)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Возвращает объект CDA_SUR_OPERGROUP по первичному ключу
		/// </summary>
		/// <returns>
		/// Объект CDA_SUR_OPERGROUP
		/// </returns>
		public static CDA_SUR_OPERGROUP GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_SUR_OPERGROUP)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SUR_OPERGROUP)apartment.GetInstance(_Entity, primaryKey);
		}

	// ----### Class definitions ###----
	/// <summary>
	/// Первичный ключ
	/// </summary>
	public static readonly StepString siaCdaSurOpergroupID = new StepString(aCdaSurOpergroupID);
	/// <summary>
	/// Shares the field-name constant, so renaming the key only needs pCdaSectionSur changed.
	/// </summary>
	public static readonly StepString sipCdaSectionSur = new StepString(pCdaSectionSur);
	/// <summary>
	/// Тип хирургической операции
	/// </summary>
	public static readonly StepString sipEhrRusC32006 = new StepString(pEhrRusC32006);
	// ----###--------------------###----
	}
}

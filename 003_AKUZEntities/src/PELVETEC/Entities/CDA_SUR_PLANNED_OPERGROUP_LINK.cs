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
	/// Связь планируемой операции с типами проводимых операций
	/// </summary>
	[Serializable]
	public class CDA_SUR_PLANNED_OPERGROUP_LINK : AKUZDataObject
	{
		// ----### Additional user code ###----
		// ----###-----------------------###----

	// ----### Constants ###----
	/// <summary>
	/// Первичный ключ
	/// </summary>
	public const string aCdaSurPlannedOpergroupLinkID = "CdaSurPlannedOpergroupLinkID";
	/// <summary>
	/// Key of the parent planned operation section; the risk and service link classes use the same
	/// name.
	/// </summary>
	public const string pCdaSectionSurPlanned = "CdaSectionSurPlanned";
	/// <summary>
	/// Тип хирургической операции
	/// </summary>
	public const string pEhrRusC32006 = "EhrRusC32006";
	/// <summary>
	/// Связь планируемой операции с типами проводимых операций
	/// </summary>
	public const string ObjectDescription = "Связь планируемой операции с типами проводимых операций";
	/// <summary>
	/// Must match the public constructor's literal; the factories resolve and cast by this name.
	/// </summary>
	public const string _Entity = "AKUZ.CDA_SUR_PLANNED_OPERGROUP_LINK";

	// ----###-----------------------###----

		public CDA_SUR_PLANNED_OPERGROUP_LINK() : base("AKUZ.CDA_SUR_PLANNED_OPERGROUP_LINK")
		{
		}
		protected CDA_SUR_PLANNED_OPERGROUP_LINK(string DataName) : base(DataName)
		{
		}

		protected CDA_SUR_PLANNED_OPERGROUP_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Required so deserialization can build this class; the base constructor is not inherited.
		/// </summary>
		protected CDA_SUR_PLANNED_OPERGROUP_LINK(SerializationInfo info, StreamingContext context) : base(info,context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_PLANNED_OPERGROUP_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Makes a new empty object of this class under the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_PLANNED_OPERGROUP_LINK(DataName);
		}

		// ----### Getters and setters ###----
		public GuidField CdaSurPlannedOpergroupLinkID {
			get {
				return (GuidField)Fields[aCdaSurPlannedOpergroupLinkID];
			}
		}

		public EHR.Entities.EHR_RUS_C32006 EhrRusC32006 {
			get {
				// A null value reads as null; a value of another type makes this cast throw
				// InvalidCastException.
				return (EHR.Entities.EHR_RUS_C32006)Fields[pEhrRusC32006].Value;
			}
			set {
				Fields[pEhrRusC32006].Value = value;
			}
		}

		public CDA_SECTION_SUR_PLANNED CdaSectionSurPlanned {
			get {
				return (CDA_SECTION_SUR_PLANNED)Fields[pCdaSectionSurPlanned].Value;
			}
			set {
				// No check is made here before the value is stored.
				Fields[pCdaSectionSurPlanned].Value = value;
			}
		}
		/// <summary>
		/// Создает объект CDA_SUR_PLANNED_OPERGROUP_LINK
		/// </summary>
		/// <param name="apartment">
		/// Квартира, где будет создан объект
		/// </param>
		/// <returns>
		/// Объект CDA_SUR_PLANNED_OPERGROUP_LINK
		/// </returns>
		public static CDA_SUR_PLANNED_OPERGROUP_LINK GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments resolves here, with isNew true.
			if (apartment == null) 
				return (CDA_SUR_PLANNED_OPERGROUP_LINK)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SUR_PLANNED_OPERGROUP_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Возвращает объект CDA_SUR_PLANNED_OPERGROUP_LINK по первичному ключу
		/// </summary>
		/// <returns>
		/// Объект CDA_SUR_PLANNED_OPERGROUP_LINK
		/// </returns>
		public static CDA_SUR_PLANNED_OPERGROUP_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Null or any non-Boolean key binds to this overload; without an apartment the base
			// factory looks it up.
			if (apartment == null) 
				return (CDA_SUR_PLANNED_OPERGROUP_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SUR_PLANNED_OPERGROUP_LINK)apartment.GetInstance(_Entity, primaryKey);
		}

	// ----### Class definitions ###----
	/// <summary>
	/// Первичный ключ
	/// </summary>
	public static readonly StepString siaCdaSurPlannedOpergroupLinkID = new StepString(aCdaSurPlannedOpergroupLinkID);
	public static readonly StepString sipCdaSectionSurPlanned = new StepString(pCdaSectionSurPlanned);
	/// <summary>
	/// Тип хирургической операции
	/// </summary>
	public static readonly StepString sipEhrRusC32006 = new StepString(pEhrRusC32006);
	// ----###--------------------###----
	}
}

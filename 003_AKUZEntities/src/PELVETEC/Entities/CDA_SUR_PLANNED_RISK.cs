/*
 * Maps a stored record that ties a CDA_SECTION_SUR_PLANNED object to one
 * EHR.Entities.EHR_RUS_EHNDEH99SI object and one EHR.Entities.EHR_RUS_BL1Q5AR6FU object under a
 * Guid key. Reads and writes go through the inherited Fields collection, indexed by the string
 * constants below. GetInstance resolves objects by the _Entity name, from BaseObject or from a
 * passed Apartment.
 */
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
	/// Степень риска оперативного вмешательства
	/// </summary>
	[Serializable]
	public class CDA_SUR_PLANNED_RISK : AKUZDataObject
	{
		// ----### Additional user code ###----
		// ----###-----------------------###----

	// ----### Constants ###----
	/// <summary>
	/// Первичный ключ
	/// </summary>
	public const string aCdaSurPlannedRiskID = "CdaSurPlannedRiskID";
	/// <summary>
	/// Key of the field behind CdaSectionSurPlanned; sipCdaSectionSurPlanned wraps the same string.
	/// </summary>
	public const string pCdaSectionSurPlanned = "CdaSectionSurPlanned";
	/// <summary>
	/// The two reference fields below use separate keys, so each one stores its own value.
	/// </summary>
	public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";
	public const string pEhrRusBl1q5ar6fu = "EhrRusBl1q5ar6fu";
	/// <summary>
	/// Степень риска оперативного вмешательства
	/// </summary>
	public const string ObjectDescription = "Степень риска оперативного вмешательства";
	/// <summary>
	/// Must match the literal passed by the parameterless constructor, because GetInstance looks
	/// the entity up by this constant.
	/// </summary>
	public const string _Entity = "AKUZ.CDA_SUR_PLANNED_RISK";

	// ----###-----------------------###----

		public CDA_SUR_PLANNED_RISK() : base("AKUZ.CDA_SUR_PLANNED_RISK")
		{
		}
		protected CDA_SUR_PLANNED_RISK(string DataName) : base(DataName)
		{
		}

		protected CDA_SUR_PLANNED_RISK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization needs this constructor on the concrete class; it only forwards info and
		/// context to the base.
		/// </summary>
		protected CDA_SUR_PLANNED_RISK(SerializationInfo info, StreamingContext context) : base(info,context){}

		/// <summary>
		/// Lets the base create an instance of this exact class for a given description, apartment
		/// and primary key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_PLANNED_RISK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_PLANNED_RISK(DataName);
		}

		// ----### Getters and setters ###----
		public GuidField CdaSurPlannedRiskID {
			get {
				// No setter: the key is changed through the returned GuidField rather than by
				// replacing that field.
				return (GuidField)Fields[aCdaSurPlannedRiskID];
			}
		}

		public CDA_SECTION_SUR_PLANNED CdaSectionSurPlanned {
			get {
				return (CDA_SECTION_SUR_PLANNED)Fields[pCdaSectionSurPlanned].Value;
			}
			set {
				Fields[pCdaSectionSurPlanned].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_EHNDEH99SI EhrRusEhndeh99si {
			get {
				return (EHR.Entities.EHR_RUS_EHNDEH99SI)Fields[pEhrRusEhndeh99si].Value;
			}
			set {
				Fields[pEhrRusEhndeh99si].Value = value;
			}
		}

		/// <summary>
		/// Setting this property does not touch EhrRusEhndeh99si; each getter casts only its own
		/// Fields entry.
		/// </summary>
		public EHR.Entities.EHR_RUS_BL1Q5AR6FU EhrRusBl1q5ar6fu {
			get {
				return (EHR.Entities.EHR_RUS_BL1Q5AR6FU)Fields[pEhrRusBl1q5ar6fu].Value;
			}
			set {
				Fields[pEhrRusBl1q5ar6fu].Value = value;
			}
		}
		/// <summary>
		/// Создает объект CDA_SUR_PLANNED_RISK
		/// </summary>
		/// <param name="apartment">
		/// Квартира, где будет создан объект
		/// </param>
		/// <returns>
		/// Объект CDA_SUR_PLANNED_RISK
		/// </returns>
		public static CDA_SUR_PLANNED_RISK GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_SUR_PLANNED_RISK)BaseObject.GetInstance(_Entity, isNew);
			// The returned object is cast to CDA_SUR_PLANNED_RISK, so _Entity must name an entity
			// that is produced as this class.
			return (CDA_SUR_PLANNED_RISK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Возвращает объект CDA_SUR_PLANNED_RISK по первичному ключу
		/// </summary>
		/// <returns>
		/// Объект CDA_SUR_PLANNED_RISK
		/// </returns>
		public static CDA_SUR_PLANNED_RISK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_SUR_PLANNED_RISK)BaseObject.GetInstance(_Entity, primaryKey);
			// Same dispatch for a lookup by primary key: a null apartment uses BaseObject, and any
			// other value uses that apartment's lookup.
			return (CDA_SUR_PLANNED_RISK)apartment.GetInstance(_Entity, primaryKey);
		}

	// ----### Class definitions ###----
	/// <summary>
	/// Первичный ключ
	/// </summary>
	public static readonly StepString siaCdaSurPlannedRiskID = new StepString(aCdaSurPlannedRiskID);
	public static readonly StepString sipCdaSectionSurPlanned = new StepString(pCdaSectionSurPlanned);
	public static readonly StepString sipEhrRusEhndeh99si = new StepString(pEhrRusEhndeh99si);
	public static readonly StepString sipEhrRusBl1q5ar6fu = new StepString(pEhrRusBl1q5ar6fu);
	// ----###--------------------###----
	}
}

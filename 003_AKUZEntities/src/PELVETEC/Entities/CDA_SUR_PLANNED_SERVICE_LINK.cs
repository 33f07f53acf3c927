/*
 * Maps a stored record that attaches an EHR.Entities.EHR_RUS_5P7QT9V2NB object to a
 * CDA_SECTION_SUR_PLANNED object, identified by a Guid field. Each property indexes the inherited
 * Fields collection by a string constant. The static GetInstance overloads create or fetch
 * instances by the _Entity name, through the given Apartment when one is passed and through
 * BaseObject otherwise.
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
	/// Связка планируемой операции с услугой
	/// </summary>
	[Serializable]
	public class CDA_SUR_PLANNED_SERVICE_LINK : AKUZDataObject
	{
		// ----### Additional user code ###----
		// ----###-----------------------###----

	// ----### Constants ###----
	/// <summary>
	/// Первичный ключ
	/// </summary>
	public const string aCdaSurPlannedServiceLinkID = "CdaSurPlannedServiceLinkID";
	public const string pCdaSectionSurPlanned = "CdaSectionSurPlanned";
	/// <summary>
	/// Код  услуги
	/// </summary>
	public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
	/// <summary>
	/// Связка планируемой операции с услугой
	/// </summary>
	public const string ObjectDescription = "Связка планируемой операции с услугой";
	/// <summary>
	/// Shared by both GetInstance overloads; the parameterless constructor spells the same name out
	/// separately.
	/// </summary>
	public const string _Entity = "AKUZ.CDA_SUR_PLANNED_SERVICE_LINK";

	// ----###-----------------------###----

		public CDA_SUR_PLANNED_SERVICE_LINK() : base("AKUZ.CDA_SUR_PLANNED_SERVICE_LINK")
		{
		}
		/// <summary>
		/// Called by the parameterless KernelGetObject with the existing DataName, so the new
		/// object keeps that name.
		/// </summary>
		protected CDA_SUR_PLANNED_SERVICE_LINK(string DataName) : base(DataName)
		{
		}

		protected CDA_SUR_PLANNED_SERVICE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_SUR_PLANNED_SERVICE_LINK(SerializationInfo info, StreamingContext context) : base(info,context){}

		/// <summary>
		/// The description, apartment and primary key are passed unchanged to the matching
		/// protected constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_PLANNED_SERVICE_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_PLANNED_SERVICE_LINK(DataName);
		}

		// ----### Getters and setters ###----
		public GuidField CdaSurPlannedServiceLinkID {
			get {
				// Hands back the GuidField entry itself; callers read or set the key through it.
				return (GuidField)Fields[aCdaSurPlannedServiceLinkID];
			}
		}

		public CDA_SECTION_SUR_PLANNED CdaSectionSurPlanned {
			get {
				// A non-null Value of any type other than CDA_SECTION_SUR_PLANNED makes this cast
				// throw InvalidCastException.
				return (CDA_SECTION_SUR_PLANNED)Fields[pCdaSectionSurPlanned].Value;
			}
			set {
				Fields[pCdaSectionSurPlanned].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb {
			get {
				return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value;
			}
			set {
				// The assigned object goes straight into the field's Value, and the getter returns
				// it by casting back.
				Fields[pEhrRus5p7qt9v2nb].Value = value;
			}
		}
		/// <summary>
		/// Создает объект CDA_SUR_PLANNED_SERVICE_LINK
		/// </summary>
		/// <param name="apartment">
		/// Квартира, где будет создан объект
		/// </param>
		/// <returns>
		/// Объект CDA_SUR_PLANNED_SERVICE_LINK
		/// </returns>
		public static CDA_SUR_PLANNED_SERVICE_LINK GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// isNew is forwarded unchanged to whichever source is chosen here; a bool argument
			// selects this overload over the primary-key one, since Boolean matches without
			// boxing.
			if (apartment == null) 
				return (CDA_SUR_PLANNED_SERVICE_LINK)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SUR_PLANNED_SERVICE_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Возвращает объект CDA_SUR_PLANNED_SERVICE_LINK по первичному ключу
		/// </summary>
		/// <returns>
		/// Объект CDA_SUR_PLANNED_SERVICE_LINK
		/// </returns>
		public static CDA_SUR_PLANNED_SERVICE_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_SUR_PLANNED_SERVICE_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SUR_PLANNED_SERVICE_LINK)apartment.GetInstance(_Entity, primaryKey);
		}

	// ----### Class definitions ###----
	/// <summary>
	/// Первичный ключ
	/// </summary>
	public static readonly StepString siaCdaSurPlannedServiceLinkID = new StepString(aCdaSurPlannedServiceLinkID);
	/// <summary>
	/// Built from pCdaSectionSurPlanned, so it follows any rename of that constant.
	/// </summary>
	public static readonly StepString sipCdaSectionSurPlanned = new StepString(pCdaSectionSurPlanned);
	/// <summary>
	/// Код  услуги
	/// </summary>
	public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
	// ----###--------------------###----
	}
}

/*
 * Maps one stored record that pairs a CDA_SECTION_SUR_OPERATION object with an
 * EHR.Entities.EHR_RUS_9PDRCQ63TV object, keyed by a Guid field. Every property reads or writes an
 * entry of the inherited Fields collection, looked up by the string constants declared below. The
 * static GetInstance overloads obtain instances by the _Entity name, either from BaseObject or
 * from a given Apartment.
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
	/// Связь хирургической операции с устройствами и  имплантами
	/// </summary>
	[Serializable]
	public class CDA_SUR_OPERATION_IMPLANT_LINK : AKUZDataObject
	{
		// ----### Additional user code ###----
		// ----###-----------------------###----

	// ----### Constants ###----
	/// <summary>
	/// Первичный ключ
	/// </summary>
	public const string aCdaSurOperationID = "CdaSurOperationID";
	/// <summary>
	/// Key of the field behind the CdaSectionSurOperation property and behind
	/// sipCdaSectionSurOperation; renaming it changes which Fields entry both of them touch.
	/// </summary>
	public const string pCdaSectionSurOperation = "CdaSectionSurOperation";
	/// <summary>
	/// Имплант
	/// </summary>
	public const string pEhrRus9pdrcq63tv = "EhrRus9pdrcq63tv";
	/// <summary>
	/// Связь хирургической операции с устройствами и  имплантами
	/// </summary>
	public const string ObjectDescription = "Связь хирургической операции с устройствами и  имплантами";
	/// <summary>
	/// GetInstance passes this name on every lookup, while the parameterless constructor repeats
	/// the same literal, so the two must be changed together.
	/// </summary>
	public const string _Entity = "AKUZ.CDA_SUR_OPERATION_IMPLANT_LINK";

	// ----###-----------------------###----

		public CDA_SUR_OPERATION_IMPLANT_LINK() : base("AKUZ.CDA_SUR_OPERATION_IMPLANT_LINK")
		{
		}
		protected CDA_SUR_OPERATION_IMPLANT_LINK(string DataName) : base(DataName)
		{
		}

		protected CDA_SUR_OPERATION_IMPLANT_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Constructors are not inherited, so this class repeats the serialization constructor that
		/// the [Serializable] pattern calls when an instance is deserialized.
		/// </summary>
		protected CDA_SUR_OPERATION_IMPLANT_LINK(SerializationInfo info, StreamingContext context) : base(info,context){}

		/// <summary>
		/// Returns a new object of this class rather than of the base type, so objects the base
		/// builds through this override can be cast to CDA_SUR_OPERATION_IMPLANT_LINK.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_OPERATION_IMPLANT_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_OPERATION_IMPLANT_LINK(DataName);
		}

		// ----### Getters and setters ###----
		public GuidField CdaSurOperationID {
			// Returns the GuidField object itself, not its value, and has no setter, so the key is
			// read or changed through that field.
			get {
				return (GuidField)Fields[aCdaSurOperationID];
			}
		}

		public CDA_SECTION_SUR_OPERATION CdaSectionSurOperation {
			get {
				// A non-null value of another type stored under this key makes the cast throw
				// InvalidCastException.
				return (CDA_SECTION_SUR_OPERATION)Fields[pCdaSectionSurOperation].Value;
			}
			set {
				Fields[pCdaSectionSurOperation].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_9PDRCQ63TV EhrRus9pdrcq63tv {
			get {
				return (EHR.Entities.EHR_RUS_9PDRCQ63TV)Fields[pEhrRus9pdrcq63tv].Value;
			}
			set {
				Fields[pEhrRus9pdrcq63tv].Value = value;
			}
		}
		/// <summary>
		/// Создает объект CDA_SUR_OPERATION_IMPLANT_LINK
		/// </summary>
		/// <param name="apartment">
		/// Квартира, где будет создан объект
		/// </param>
		/// <returns>
		/// Объект CDA_SUR_OPERATION_IMPLANT_LINK
		/// </returns>
		public static CDA_SUR_OPERATION_IMPLANT_LINK GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// With no apartment the object comes from BaseObject, otherwise the given apartment
			// supplies it; in both cases the result is cast on the assumption that _Entity yields
			// this class.
			if (apartment == null) 
				return (CDA_SUR_OPERATION_IMPLANT_LINK)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SUR_OPERATION_IMPLANT_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Возвращает объект CDA_SUR_OPERATION_IMPLANT_LINK по первичному ключу
		/// </summary>
		/// <returns>
		/// Объект CDA_SUR_OPERATION_IMPLANT_LINK
		/// </returns>
		public static CDA_SUR_OPERATION_IMPLANT_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_SUR_OPERATION_IMPLANT_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SUR_OPERATION_IMPLANT_LINK)apartment.GetInstance(_Entity, primaryKey);
		}

	// ----### Class definitions ###----
	/// <summary>
	/// Первичный ключ
	/// </summary>
	public static readonly StepString siaCdaSurOperationID = new StepString(aCdaSurOperationID);
	public static readonly StepString sipCdaSectionSurOperation = new StepString(pCdaSectionSurOperation);
	/// <summary>
	/// Имплант
	/// </summary>
	public static readonly StepString sipEhrRus9pdrcq63tv = new StepString(pEhrRus9pdrcq63tv);
	// ----###--------------------###----
	}
}

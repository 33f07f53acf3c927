/*
 * Maps a stored record linking a CDA_SECTION_SUR_OPERATION object to an
 * EHR.Entities.EHR_RUS_MKB308 object, with a Guid field as its key. Field names live in string
 * constants, and the properties index the inherited Fields collection by them. The StepString
 * fields wrap the same names, and the KernelGetObject overrides and GetInstance overloads produce
 * instances of this exact class.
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
	/// Связь хирургического вмешательства с МКБ интраоперационного осложнения
	/// </summary>
	[Serializable]
	public class CDA_SUR_OPERATION_INTRA_MKB_LINK : AKUZDataObject
	{
		// ----### Additional user code ###----
		// ----###-----------------------###----

	// ----### Constants ###----
	/// <summary>
	/// Первичный ключ
	/// </summary>
	public const string aCdaSurOperationIntraMkbLinkID = "CdaSurOperationIntraMkbLinkID";
	/// <summary>
	/// Both the CdaSectionSurOperation property and sipCdaSectionSurOperation resolve the field
	/// through this string, so they follow any change to it.
	/// </summary>
	public const string pCdaSectionSurOperation = "CdaSectionSurOperation";
	/// <summary>
	/// МКБ
	/// </summary>
	public const string pEhrRusMkb308 = "EhrRusMkb308";
	/// <summary>
	/// Связь хирургического вмешательства с МКБ интраоперационного осложнения
	/// </summary>
	public const string ObjectDescription = "Связь хирургического вмешательства с МКБ интраоперационного осложнения";
	public const string _Entity = "AKUZ.CDA_SUR_OPERATION_INTRA_MKB_LINK";

	// ----###-----------------------###----

		public CDA_SUR_OPERATION_INTRA_MKB_LINK() : base("AKUZ.CDA_SUR_OPERATION_INTRA_MKB_LINK")
		{
		}
		/// <summary>
		/// Used by the parameterless KernelGetObject, which passes the current DataName so the new
		/// object carries the same name as the one it is made from.
		/// </summary>
		protected CDA_SUR_OPERATION_INTRA_MKB_LINK(string DataName) : base(DataName)
		{
		}

		protected CDA_SUR_OPERATION_INTRA_MKB_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_SUR_OPERATION_INTRA_MKB_LINK(SerializationInfo info, StreamingContext context) : base(info,context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_OPERATION_INTRA_MKB_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_OPERATION_INTRA_MKB_LINK(DataName);
		}

		// ----### Getters and setters ###----
		public GuidField CdaSurOperationIntraMkbLinkID {
			get {
				return (GuidField)Fields[aCdaSurOperationIntraMkbLinkID];
			}
		}

		public CDA_SECTION_SUR_OPERATION CdaSectionSurOperation {
			get {
				return (CDA_SECTION_SUR_OPERATION)Fields[pCdaSectionSurOperation].Value;
			}
			set {
				// Writes go to the field's Value, so reading CdaSectionSurOperation afterwards
				// casts back whatever was assigned here.
				Fields[pCdaSectionSurOperation].Value = value;
			}
		}

		/// <summary>
		/// Getter and setter share pEhrRusMkb308, so a value assigned here is the one later cast
		/// back to EHR.Entities.EHR_RUS_MKB308.
		/// </summary>
		public EHR.Entities.EHR_RUS_MKB308 EhrRusMkb308 {
			get {
				return (EHR.Entities.EHR_RUS_MKB308)Fields[pEhrRusMkb308].Value;
			}
			set {
				Fields[pEhrRusMkb308].Value = value;
			}
		}
		/// <summary>
		/// Создает объект CDA_SUR_OPERATION_INTRA_MKB_LINK
		/// </summary>
		/// <param name="apartment">
		/// Квартира, где будет создан объект
		/// </param>
		/// <returns>
		/// Объект CDA_SUR_OPERATION_INTRA_MKB_LINK
		/// </returns>
		public static CDA_SUR_OPERATION_INTRA_MKB_LINK GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A bool argument binds to this overload, since its Boolean parameter matches exactly
			// while the other overload would need boxing to object; calling GetInstance() with no
			// arguments also lands here, with isNew true.
			if (apartment == null) 
				return (CDA_SUR_OPERATION_INTRA_MKB_LINK)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SUR_OPERATION_INTRA_MKB_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Возвращает объект CDA_SUR_OPERATION_INTRA_MKB_LINK по первичному ключу
		/// </summary>
		/// <returns>
		/// Объект CDA_SUR_OPERATION_INTRA_MKB_LINK
		/// </returns>
		public static CDA_SUR_OPERATION_INTRA_MKB_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any non-bool key, such as a Guid, binds here; a null apartment sends the lookup
			// through BaseObject, otherwise through the apartment.
			if (apartment == null) 
				return (CDA_SUR_OPERATION_INTRA_MKB_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SUR_OPERATION_INTRA_MKB_LINK)apartment.GetInstance(_Entity, primaryKey);
		}

	// ----### Class definitions ###----
	/// <summary>
	/// Первичный ключ
	/// </summary>
	public static readonly StepString siaCdaSurOperationIntraMkbLinkID = new StepString(aCdaSurOperationIntraMkbLinkID);
	/// <summary>
	/// Wraps pCdaSectionSurOperation, so it stays in step with the key the property uses.
	/// </summary>
	public static readonly StepString sipCdaSectionSurOperation = new StepString(pCdaSectionSurOperation);
	/// <summary>
	/// МКБ
	/// </summary>
	public static readonly StepString sipEhrRusMkb308 = new StepString(pEhrRusMkb308);
	// ----###--------------------###----
	}
}

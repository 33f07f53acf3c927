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
	/// Связь хирургической операции с справочником интраоперационного осложненя лечения
	/// </summary>
	[Serializable]
	public class CDA_SUR_OPERATION_INTRA_COMP_LINK : AKUZDataObject
	{
		// ----### Additional user code ###----
		// ----###-----------------------###----

	// ----### Constants ###----
	/// <summary>
	/// Первичный ключ
	/// </summary>
	public const string aCdaSurOperationIntraCompLinkID = "CdaSurOperationIntraCompLinkID";
	/// <summary>
	/// Key of the parent surgical operation section, kept identical to the sibling link classes so
	/// they all use one field name.
	/// </summary>
	public const string pCdaSectionSurOperation = "CdaSectionSurOperation";
	/// <summary>
	/// Интраоперационное осложнение лечения
	/// </summary>
	public const string pEhrRusRvu1atm49n = "EhrRusRvu1atm49n";
	/// <summary>
	/// Связь хирургической операции с справочником интраоперационного осложненя лечения
	/// </summary>
	public const string ObjectDescription = "Связь хирургической операции с справочником интраоперационного осложненя лечения";
	/// <summary>
	/// Shares its value with the public constructor's literal; a mismatch would make the casts in
	/// GetInstance throw InvalidCastException.
	/// </summary>
	public const string _Entity = "AKUZ.CDA_SUR_OPERATION_INTRA_COMP_LINK";

	// ----###-----------------------###----

		public CDA_SUR_OPERATION_INTRA_COMP_LINK() : base("AKUZ.CDA_SUR_OPERATION_INTRA_COMP_LINK")
		{
		}
		protected CDA_SUR_OPERATION_INTRA_COMP_LINK(string DataName) : base(DataName)
		{
		}

		protected CDA_SUR_OPERATION_INTRA_COMP_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_SUR_OPERATION_INTRA_COMP_LINK(SerializationInfo info, StreamingContext context) : base(info,context){}

		/// <summary>
		/// Creates this subclass, not the base type, for the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_OPERATION_INTRA_COMP_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_OPERATION_INTRA_COMP_LINK(DataName);
		}

		// ----### Getters and setters ###----
		public GuidField CdaSurOperationIntraCompLinkID {
			get {
				// Read-only property: the key field object itself is returned and there is no
				// setter on this class.
				return (GuidField)Fields[aCdaSurOperationIntraCompLinkID];
			}
		}

		public CDA_SECTION_SUR_OPERATION CdaSectionSurOperation {
			get {
				return (CDA_SECTION_SUR_OPERATION)Fields[pCdaSectionSurOperation].Value;
			}
			set {
				Fields[pCdaSectionSurOperation].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_RVU1ATM49N EhrRusRvu1atm49n {
			get {
				return (EHR.Entities.EHR_RUS_RVU1ATM49N)Fields[pEhrRusRvu1atm49n].Value;
			}
			// Writes straight into the field with no check of its own; null is passed through
			// unchanged.
			set {
				Fields[pEhrRusRvu1atm49n].Value = value;
			}
		}
		/// <summary>
		/// Создает объект CDA_SUR_OPERATION_INTRA_COMP_LINK
		/// </summary>
		/// <param name="apartment">
		/// Квартира, где будет создан объект
		/// </param>
		/// <returns>
		/// Объект CDA_SUR_OPERATION_INTRA_COMP_LINK
		/// </returns>
		public static CDA_SUR_OPERATION_INTRA_COMP_LINK GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// Calling GetInstance() with no arguments lands here with isNew true, since the key
			// overload needs an argument.
			if (apartment == null) 
				return (CDA_SUR_OPERATION_INTRA_COMP_LINK)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SUR_OPERATION_INTRA_COMP_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Возвращает объект CDA_SUR_OPERATION_INTRA_COMP_LINK по первичному ключу
		/// </summary>
		/// <returns>
		/// Объект CDA_SUR_OPERATION_INTRA_COMP_LINK
		/// </returns>
		public static CDA_SUR_OPERATION_INTRA_COMP_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Chosen for any non-Boolean argument, including null, which cannot convert to
			// Boolean.
			if (apartment == null) 
				return (CDA_SUR_OPERATION_INTRA_COMP_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SUR_OPERATION_INTRA_COMP_LINK)apartment.GetInstance(_Entity, primaryKey);
		}

	// ----### Class definitions ###----
	/// <summary>
	/// Первичный ключ
	/// </summary>
	public static readonly StepString siaCdaSurOperationIntraCompLinkID = new StepString(aCdaSurOperationIntraCompLinkID);
	public static readonly StepString sipCdaSectionSurOperation = new StepString(pCdaSectionSurOperation);
	/// <summary>
	/// Интраоперационное осложнение лечения
	/// </summary>
	public static readonly StepString sipEhrRusRvu1atm49n = new StepString(pEhrRusRvu1atm49n);
	// ----###--------------------###----
	}
}

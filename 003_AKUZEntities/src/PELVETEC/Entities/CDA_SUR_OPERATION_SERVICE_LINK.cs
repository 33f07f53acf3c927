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
	/// Дополнительный код  операции
	/// </summary>
	[Serializable]
	public class CDA_SUR_OPERATION_SERVICE_LINK : AKUZDataObject
	{
		// ----### Additional user code ###----
		// ----###-----------------------###----

	// ----### Constants ###----
	/// <summary>
	/// Первичный ключ
	/// </summary>
	public const string aCdaSurOperationServiceLinkID = "CdaSurOperationServiceLinkID";
	/// <summary>
	/// Код  услуги
	/// </summary>
	public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
	/// <summary>
	/// Key of the parent surgical operation section, shared by name with the other operation link
	/// classes.
	/// </summary>
	public const string pCdaSectionSurOperation = "CdaSectionSurOperation";
	/// <summary>
	/// Дата/время выполнения услуги
	/// </summary>
	public const string aServiceDateTime = "ServiceDateTime";
	/// <summary>
	/// Дополнительный код  операции
	/// </summary>
	public const string ObjectDescription = "Дополнительный код  операции";
	/// <summary>
	/// Must match the public constructor's literal; both factories resolve and cast by this name.
	/// </summary>
	public const string _Entity = "AKUZ.CDA_SUR_OPERATION_SERVICE_LINK";

	// ----###-----------------------###----

		public CDA_SUR_OPERATION_SERVICE_LINK() : base("AKUZ.CDA_SUR_OPERATION_SERVICE_LINK")
		{
		}
		protected CDA_SUR_OPERATION_SERVICE_LINK(string DataName) : base(DataName)
		{
		}

		protected CDA_SUR_OPERATION_SERVICE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Required for deserialization of this class, since constructors are not inherited from
		/// PELVETECDataObject.
		/// </summary>
		protected CDA_SUR_OPERATION_SERVICE_LINK(SerializationInfo info, StreamingContext context) : base(info,context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_OPERATION_SERVICE_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Creates an empty object of this class carrying the current DataName.
			return new CDA_SUR_OPERATION_SERVICE_LINK(DataName);
		}

		// ----### Getters and setters ###----
		public GuidField CdaSurOperationServiceLinkID {
			get {
				return (GuidField)Fields[aCdaSurOperationServiceLinkID];
			}
		}

		/// <summary>
		/// Read-only property: only the field object is returned, with no setter on this class.
		/// </summary>
		public DateTimeField ServiceDateTime {
			get {
				return (DateTimeField)Fields[aServiceDateTime];
			}
		}

		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb {
			get {
				// A null field value reads as null; the setter below stores the value without any
				// check.
				return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value;
			}
			set {
				Fields[pEhrRus5p7qt9v2nb].Value = value;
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
		/// <summary>
		/// Создает объект CDA_SUR_OPERATION_SERVICE_LINK
		/// </summary>
		/// <param name="apartment">
		/// Квартира, где будет создан объект
		/// </param>
		/// <returns>
		/// Объект CDA_SUR_OPERATION_SERVICE_LINK
		/// </returns>
		public static CDA_SUR_OPERATION_SERVICE_LINK GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// Without an apartment the base factory creates the object per isNew; with one, the
			// apartment does.
			if (apartment == null) 
				return (CDA_SUR_OPERATION_SERVICE_LINK)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SUR_OPERATION_SERVICE_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Возвращает объект CDA_SUR_OPERATION_SERVICE_LINK по первичному ключу
		/// </summary>
		/// <returns>
		/// Объект CDA_SUR_OPERATION_SERVICE_LINK
		/// </returns>
		public static CDA_SUR_OPERATION_SERVICE_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A Guid key binds to this overload as object; null does too, since it cannot become a
			// Boolean.
			if (apartment == null) 
				return (CDA_SUR_OPERATION_SERVICE_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SUR_OPERATION_SERVICE_LINK)apartment.GetInstance(_Entity, primaryKey);
		}

	// ----### Class definitions ###----
	/// <summary>
	/// Первичный ключ
	/// </summary>
	public static readonly StepString siaCdaSurOperationServiceLinkID = new StepString(aCdaSurOperationServiceLinkID);
	/// <summary>
	/// Код  услуги
	/// </summary>
	public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
	public static readonly StepString sipCdaSectionSurOperation = new StepString(pCdaSectionSurOperation);
	/// <summary>
	/// Дата/время выполнения услуги
	/// </summary>
	public static readonly StepString siaServiceDateTime = new StepString(aServiceDateTime);
	// ----###--------------------###----
	}
}

/*
 * Describes a document entity built on CDA_DOCUMENT that holds ten section references, read and
 * written through the inherited Fields collection under the names declared as constants here.
 * Instances come from the static GetInstance overloads, which go through either the inherited
 * lookup or a supplied Apartment using the _Entity name, and the KernelGetObject overrides return
 * new objects of this exact type. Four sections (CdaSectionVrtLanam, CdaSectionDgnVrtProtocol,
 * CdaSectionVrtAssistreptech and CdaSectionVrtResult) are treated as mandatory in two places:
 * GetRequiredAttributes reports them for a ValidationContext, and InternalValidate records an
 * error for each one left null. The two lists must therefore be changed together. CdaSectionsPaths
 * builds the list of all ten sections once and then returns the cached list.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Description;
using System.Runtime.Serialization;




namespace AKUZ.Entities
{
	/// <summary>
	/// Marked serializable so instances can go through .NET serialization; the protected
	/// SerializationInfo constructor below is the matching restore path.
	/// </summary>
	[System.Serializable]
	public class CDA_PROTOCOL_VRT : CDA_DOCUMENT
	{
		/// <summary>
		/// Keys into the inherited Fields collection; every property below looks up its field by
		/// one of these strings, so they must match the entity's field names exactly.
		/// </summary>
		public const string aCdaProtocolVrtID = "CdaProtocolVrtID";
		public const string pCardNote = "CardNote";
		public const string lCdaSectionVrtLanam = "CdaSectionVrtLanam";
		public const string lCdaSectionDgnVrtProtocol = "CdaSectionDgnVrtProtocol";
		public const string lCdaSectionVrtAssistreptech = "CdaSectionVrtAssistreptech";
		public const string lCdaSectionSumVrt = "CdaSectionSumVrt";
		public const string lCdaSectionVrtProc = "CdaSectionVrtProc";
		public const string lCdaSectionVrtOocytesInfo = "CdaSectionVrtOocytesInfo";
		public const string lCdaSectionEmbryosTransferData = "CdaSectionEmbryosTransferData";
		public const string lCdaSectionVrtResult = "CdaSectionVrtResult";
		public const string lCdaSectionVrtRegime = "CdaSectionVrtRegime";
		public const string lCdaSectionVrtProtocolLinkdocs = "CdaSectionVrtProtocolLinkdocs";

		/// <summary>
		/// Both constants hide the base-class ones with new; _Entity is the name passed to the
		/// public constructor and to every GetInstance call, which ties this class to that entity.
		/// </summary>
		public new const string ObjectDescription = "Протокол выполнения программы ВРТ";
		public new const string _Entity = "AKUZ.CDA_PROTOCOL_VRT";

		/// <summary>
		/// Path forms of the string constants above, spelled identically; GetRequiredAttributes,
		/// InternalValidate and CdaSectionsPaths use these, so renaming a field means changing both
		/// the string and its StepString.
		/// </summary>
		public  static readonly StepString siaCdaProtocolVrtID = new StepString("CdaProtocolVrtID");
		public  static readonly StepString sipCardNote = new StepString("CardNote");
		public  static readonly StepString silCdaSectionVrtLanam = new StepString("CdaSectionVrtLanam");
		public  static readonly StepString silCdaSectionDgnVrtProtocol = new StepString("CdaSectionDgnVrtProtocol");
		public  static readonly StepString silCdaSectionVrtAssistreptech = new StepString("CdaSectionVrtAssistreptech");
		public  static readonly StepString silCdaSectionSumVrt = new StepString("CdaSectionSumVrt");
		public  static readonly StepString silCdaSectionVrtProc = new StepString("CdaSectionVrtProc");
		public  static readonly StepString silCdaSectionVrtOocytesInfo = new StepString("CdaSectionVrtOocytesInfo");
		public  static readonly StepString silCdaSectionEmbryosTransferData = new StepString("CdaSectionEmbryosTransferData");
		public  static readonly StepString silCdaSectionVrtResult = new StepString("CdaSectionVrtResult");
		public  static readonly StepString silCdaSectionVrtRegime = new StepString("CdaSectionVrtRegime");
		public  static readonly StepString silCdaSectionVrtProtocolLinkdocs = new StepString("CdaSectionVrtProtocolLinkdocs");
/// <summary>
/// Binds a new object to the _Entity name.
/// </summary>
public CDA_PROTOCOL_VRT() : base(_Entity) { }

		
		/// <summary>
		/// Used by the argument-less KernelGetObject override to build a new object under the
		/// current DataName instead of _Entity.
		/// </summary>
		protected CDA_PROTOCOL_VRT(string DataName) : base(DataName) { }

	
		/// <summary>
		/// Creates or fetches an instance by entity name; isNew is passed through unchanged.
		/// </summary>
		public new 	static CDA_PROTOCOL_VRT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no Apartment the inherited static lookup is used; otherwise the Apartment's own
			// GetInstance resolves the entity. The result is cast to this class, so an object of
			// another class throws InvalidCastException, while null passes through as null.
			if (apartment == null) {
				return (CDA_PROTOCOL_VRT)GetInstance(_Entity, isNew);
			}   else { 
				return (CDA_PROTOCOL_VRT)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		/// <summary>
		/// Loads by primary key, choosing the lookup the same way as the overload above.
		/// </summary>
		public new static CDA_PROTOCOL_VRT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_PROTOCOL_VRT)GetInstance(_Entity, primaryKey);
			}   else { 
				return (CDA_PROTOCOL_VRT)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		/// <summary>
		/// Constructor used by the KernelGetObject override to bind a description, an Apartment and
		/// a primary-key value.
		/// </summary>
		protected CDA_PROTOCOL_VRT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Deserialization constructor; all restoring is left to the base class.
		/// </summary>
		protected CDA_PROTOCOL_VRT(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Returns a fresh object of this concrete type, so base-class code that creates objects
		/// through this override gets a CDA_PROTOCOL_VRT rather than a base instance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_PROTOCOL_VRT(od, apartment , pkValue);
		}

	   /// <summary>
	   /// Same as above, but keyed only by the current DataName.
	   /// </summary>
	   protected override BaseObject KernelGetObject() {
			return new CDA_PROTOCOL_VRT(DataName);
	   }
		/// <summary>
		/// Поле "Идентификатор"
		/// </summary>
		public GuidField CdaProtocolVrtID { get { return (GuidField)Fields[aCdaProtocolVrtID]; } }
		/// <summary>
		/// Ссылка на объект "Источник выдачи ЭМД"
		/// </summary>
		public CN_CDA_PROTOCOL_VRT CardNote { get { return (CN_CDA_PROTOCOL_VRT)Fields[pCardNote].Value; } set { Fields[pCardNote].Value = value;} }
		/// <summary>
		/// Ссылка на объект "ВРТ. Анамнез жизни"
		/// </summary>
		public CDA_SECTION_VRT_LANAM CdaSectionVrtLanam { get { return (CDA_SECTION_VRT_LANAM)Fields[lCdaSectionVrtLanam].Value; } set { Fields[lCdaSectionVrtLanam].Value = value;} }

		/// <summary>
		/// Ссылка на объект "ВРТ. Диагнозы"
		/// </summary>
		public CDA_SECTION_DGN_VRT_PROTOCOL CdaSectionDgnVrtProtocol { get { return (CDA_SECTION_DGN_VRT_PROTOCOL)Fields[lCdaSectionDgnVrtProtocol].Value; } set { Fields[lCdaSectionDgnVrtProtocol].Value = value;} }

		/// <summary>
		/// Ссылка на объект "Данные о протоколе ВРТ"
		/// </summary>
		public CDA_SECTION_VRT_ASSISTREPTECH CdaSectionVrtAssistreptech { get { return (CDA_SECTION_VRT_ASSISTREPTECH)Fields[lCdaSectionVrtAssistreptech].Value; } set { Fields[lCdaSectionVrtAssistreptech].Value = value;} }

		/// <summary>
		/// Ссылка на объект "ВРТ(суммированные данные)"
		/// </summary>
		public CDA_SECTION_SUM_VRT CdaSectionSumVrt { get { return (CDA_SECTION_SUM_VRT)Fields[lCdaSectionSumVrt].Value; } set { Fields[lCdaSectionSumVrt].Value = value;} }

		/// <summary>
		/// Ссылка на объект "ВРТ. Схема стимуляции и операция получения ооцитов"
		/// </summary>
		public CDA_SECTION_VRT_PROC CdaSectionVrtProc { get { return (CDA_SECTION_VRT_PROC)Fields[lCdaSectionVrtProc].Value; } set { Fields[lCdaSectionVrtProc].Value = value;} }

		/// <summary>
		/// Ссылка на объект "ВРТ.Данные о полученных ооцитах"
		/// </summary>
		public CDA_SECTION_VRT_OOCYTES_INFO CdaSectionVrtOocytesInfo { get { return (CDA_SECTION_VRT_OOCYTES_INFO)Fields[lCdaSectionVrtOocytesInfo].Value; } set { Fields[lCdaSectionVrtOocytesInfo].Value = value;} }

		/// <summary>
		/// Ссылка на объект "Операция переноса эмбриона (ов)"
		/// </summary>
		public CDA_SECTION_EMBRYOS_TRANSFER_DATA CdaSectionEmbryosTransferData { get { return (CDA_SECTION_EMBRYOS_TRANSFER_DATA)Fields[lCdaSectionEmbryosTransferData].Value; } set { Fields[lCdaSectionEmbryosTransferData].Value = value;} }

		/// <summary>
		/// Ссылка на объект "Результат выполнения протокола ВРТ"
		/// </summary>
		public CDA_SECTION_VRT_RESULT CdaSectionVrtResult { get { return (CDA_SECTION_VRT_RESULT)Fields[lCdaSectionVrtResult].Value; } set { Fields[lCdaSectionVrtResult].Value = value;} }

		/// <summary>
		/// Ссылка на объект "Рекомендации по образу жизни"
		/// </summary>
		public CDA_SECTION_VRT_REGIME CdaSectionVrtRegime { get { return (CDA_SECTION_VRT_REGIME)Fields[lCdaSectionVrtRegime].Value; } set { Fields[lCdaSectionVrtRegime].Value = value;} }

		/// <summary>
		/// Ссылка на объект "Контроль передвижения документа(КПД) протокол ВРТ "
		/// </summary>
		public CDA_SECTION_VRT_PROTOCOL_LINKDOCS CdaSectionVrtProtocolLinkdocs { get { return (CDA_SECTION_VRT_PROTOCOL_LINKDOCS)Fields[lCdaSectionVrtProtocolLinkdocs].Value; } set { Fields[lCdaSectionVrtProtocolLinkdocs].Value = value;} }


		/// <summary>
		/// Метод, получающий обязательные для объекта атрибуты
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base list so the parent document's required paths are kept.
			PathsCollection requiredAttributesCollection = base.GetRequiredAttributes(context);

		// The four mandatory sections are added only for a ValidationContext; any other context
		// gets the base list unchanged. These are the same four sections that InternalValidate
		// checks.
		if ( context is ValidationContext ) {
				requiredAttributesCollection.Add(silCdaSectionVrtLanam);
				requiredAttributesCollection.Add(silCdaSectionDgnVrtProtocol);
				requiredAttributesCollection.Add(silCdaSectionVrtAssistreptech);
				requiredAttributesCollection.Add(silCdaSectionVrtResult);
		}
		
			return requiredAttributesCollection;
		}
		/// <summary>
		/// Реализация для контроля заполнения обязательных к вводу полей объекта, переопределяется
		/// в объектах предметной области
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first, and the section checks below add to the same collection.
			ValidateErrorsCollection validateErrors=base.InternalValidate(context);

			// Each check reads the reference through GetAttribute and, when it is null, records a
			// message keyed by this object and the section path. Optional sections such as
			// CdaSectionSumVrt or CdaSectionVrtRegime are not checked. For example, a protocol
			// with only CdaSectionVrtResult filled gets three errors from here, plus any from the
			// base.
			if (GetAttribute(silCdaSectionVrtLanam) == null) {
				validateErrors[this, silCdaSectionVrtLanam] = "Секция \"ВРТ. Анамнез жизни\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionDgnVrtProtocol) == null) {
				validateErrors[this, silCdaSectionDgnVrtProtocol] = "Секция \"ВРТ. Диагнозы\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionVrtAssistreptech) == null) {
				validateErrors[this, silCdaSectionVrtAssistreptech] = "Секция \"Данные о протоколе ВРТ\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionVrtResult) == null) {
				validateErrors[this, silCdaSectionVrtResult] = "Секция \"Результат выполнения протокола ВРТ\" обязательна к заполнению";
			}

			return validateErrors;
		}
		/// <summary>
		/// Пути к секциям ЭМД
		/// </summary>
		public override PathsList CdaSectionsPaths{
			// Builds the list on first read and stores it in the inherited cdaSectionsPaths field;
			// later reads return that same list object.
			get {
				// Only null triggers the build, so a non-null value already in the field is
				// returned as it is.
				if (cdaSectionsPaths == null) {
					CDA_PROTOCOL_VRT thisDocument=(CDA_PROTOCOL_VRT)this;
					PathsList tmp=new PathsList();
					// All ten section paths in declaration order, including the six that
					// InternalValidate does not require.
					tmp.Add(silCdaSectionVrtLanam);
					tmp.Add(silCdaSectionDgnVrtProtocol);
					tmp.Add(silCdaSectionVrtAssistreptech);
					tmp.Add(silCdaSectionSumVrt);
					tmp.Add(silCdaSectionVrtProc);
					tmp.Add(silCdaSectionVrtOocytesInfo);
					tmp.Add(silCdaSectionEmbryosTransferData);
					tmp.Add(silCdaSectionVrtResult);
					tmp.Add(silCdaSectionVrtRegime);
					tmp.Add(silCdaSectionVrtProtocolLinkdocs);
					// Stored only after all ten paths have been added.
					thisDocument.cdaSectionsPaths = tmp;
				}
				return cdaSectionsPaths;
			}
		}
	
		
	}
}

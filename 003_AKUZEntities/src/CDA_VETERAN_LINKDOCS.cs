using System;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Связанные документы
	/// </summary>
	[Serializable]
	public class CDA_VETERAN_LINKDOCS : AKUZDataObject
	{
		#region Поля

		/// <summary>
		/// Имя поля DocumentNote.
		/// </summary>
		public const string aDocumentNote = "DocumentNote";
		/// <summary>
		/// Имя поля DocumentCreationDate.
		/// </summary>
		public const string aDocumentCreationDate = "DocumentCreationDate";
		/// <summary>
		/// Имя поля DocSeries.
		/// </summary>
		public const string aDocSeries = "DocSeries";
		/// <summary>
		/// Имя поля DocNumber.
		/// </summary>
		public const string aDocNumber = "DocNumber";
		/// <summary>
		/// Имя поля DocumentLink.
		/// </summary>
		public const string aDocumentLink = "DocumentLink";
		/// <summary>
		/// Имя поля CdaVeteranLinkdocsID.
		/// </summary>
		public const string aCdaVeteranLinkdocsID = "CdaVeteranLinkdocsID";
		/// <summary>
		/// Имя поля EhrRusSlm365.
		/// </summary>
		public const string pEhrRusSlm365 = "EhrRusSlm365";
		/// <summary>
		/// Имя поля EhrRusVjqd8ittoj.
		/// </summary>
		public const string pEhrRusVjqd8ittoj = "EhrRusVjqd8ittoj";
		/// <summary>
		/// Имя поля CdaConclusionVeteranProstheses.
		/// </summary>
		public const string pCdaConclusionVeteranProstheses = "CdaConclusionVeteranProstheses";


		#endregion
		#region Описание полей
		#endregion

		#region Описание объекта

		/// <summary>
		/// Описание для объекта Связанные документы.
		/// </summary>
		public const string ObjectDescription = "Связанные документы";

		#endregion

		#region Имя сущности

		/// <summary>
		/// Имя сущности CDA_VETERAN_LINKDOCS
		/// </summary>
		public const string _Entity = "AKUZ.CDA_VETERAN_LINKDOCS";

		#endregion

		#region Конструкторы

		/// <summary>
		/// Конструктор для создания экземпляра объекта, без загрузки.
		/// </summary>
		public CDA_VETERAN_LINKDOCS() : base("AKUZ.CDA_VETERAN_LINKDOCS") {}

		/// <summary>
		/// Конструктор для создания экземпляра объекта, без загрузки, задает DataName - имя фактического типа объекта.
		/// </summary>
		/// <param name="DataName">Имя типа объекта.</param>
		protected CDA_VETERAN_LINKDOCS(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор для загрузки данных из БД.
		/// </summary>
		protected CDA_VETERAN_LINKDOCS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Serialization constructor forwarding to the base. It is required per class because
		/// constructors are not inherited.
		/// </summary>
		protected CDA_VETERAN_LINKDOCS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		#endregion
		#region Абстрактные методы

		/// <summary>
		/// Factory for loading by primary key. It must return this type, or loaded link records
		/// would lack the document properties.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VETERAN_LINKDOCS(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps DataName, so a subtype created through the protected constructor keeps its name
		/// when an empty instance is made.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_VETERAN_LINKDOCS(DataName);
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Примечание к документу.
		/// </summary>
		public StringField DocumentNote
{ get { return (StringField) this.Fields[CDA_VETERAN_LINKDOCS.aDocumentNote]; } }

		/// <summary>
		/// Дата создания документа.
		/// </summary>
		public DateTimeField DocumentCreationDate
{ get { return (DateTimeField) this.Fields[CDA_VETERAN_LINKDOCS.aDocumentCreationDate]; } }

		/// <summary>
		/// Серия документа.
		/// </summary>
		public StringField DocSeries
{ get { return (StringField) this.Fields[CDA_VETERAN_LINKDOCS.aDocSeries]; } }

		/// <summary>
		/// Номер документа.
		/// </summary>
		public StringField DocNumber
{ get { return (StringField) this.Fields[CDA_VETERAN_LINKDOCS.aDocNumber]; } }

		/// <summary>
		/// Ссылка на документ.
		/// </summary>
		public StringField DocumentLink
{ get { return (StringField) this.Fields[CDA_VETERAN_LINKDOCS.aDocumentLink]; } }

		/// <summary>
		/// Версия объекта 'CDA_VETERAN_LINKDOCS'.
		/// </summary>
		public GuidField CdaVeteranLinkdocsID
{ get { return (GuidField) this.Fields[CDA_VETERAN_LINKDOCS.aCdaVeteranLinkdocsID]; } }


		/// <summary>
		/// Ссылка на версию объекта этой таблицы 'EHR_RUS_SLM365'.
		/// </summary>
		public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
		{
			// The cast returns null for an empty reference and throws if the field holds another
			// type.
			get { return (EHR.Entities.EHR_RUS_SLM365) this.Fields[pEhrRusSlm365].Value; }
			set { this.Fields[pEhrRusSlm365].Value = value; }
		}

		/// <summary>
		/// Ссылка на версию объекта этой таблицы 'EHR_RUS_VJQD8ITTOJ'.
		/// </summary>
		public EHR.Entities.EHR_RUS_VJQD8ITTOJ EhrRusVjqd8ittoj
		{
			// Same accessor pattern. The field key string must stay equal to pEhrRusVjqd8ittoj.
			get { return (EHR.Entities.EHR_RUS_VJQD8ITTOJ) this.Fields[pEhrRusVjqd8ittoj].Value; }
			set { this.Fields[pEhrRusVjqd8ittoj].Value = value; }
		}

		/// <summary>
		/// Ссылка на объект 'CDA_CONCLUSION_VETERAN_PROSTHESES'.
		/// </summary>
		public CDA_CONCLUSION_VETERAN_PROSTHESES CdaConclusionVeteranProstheses
		{
			// Links this record to its owning conclusion. Nothing here checks that the link is
			// set, so a record without it is not rejected by this class.
			get { return (CDA_CONCLUSION_VETERAN_PROSTHESES) this.Fields[pCdaConclusionVeteranProstheses].Value; }
			set { this.Fields[pCdaConclusionVeteranProstheses].Value = value; }
		}

		#endregion

		#region Методы

		#region GetObject

		/// <summary>
		/// Uses the given apartment when present, otherwise BaseObject's shared factory. isNew is
		/// passed through unchanged.
		/// </summary>
		public static CDA_VETERAN_LINKDOCS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VETERAN_LINKDOCS) BaseObject.GetInstance(_Entity, isNew) : (CDA_VETERAN_LINKDOCS) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Primary-key lookup with the same routing. A key of another entity makes the cast throw.
		/// </summary>
		public static CDA_VETERAN_LINKDOCS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VETERAN_LINKDOCS) BaseObject.GetInstance(_Entity, primaryKey) : (CDA_VETERAN_LINKDOCS) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region GetRequiredAttributes

		#endregion

		#endregion
#region ISteps
		/// <summary>
		/// Step strings must equal the field-name constants above, because paths built from them
		/// are resolved by name. This class overrides neither required attributes nor validation.
		/// The series, number, date, note and link fields are therefore not required here, and an
		/// empty string passes whatever base rules apply.
		/// </summary>
		public static readonly StepString siaDocumentNote = new StepString("DocumentNote");
		public static readonly StepString siaDocumentCreationDate = new StepString("DocumentCreationDate");
		public static readonly StepString siaDocSeries = new StepString("DocSeries");
		public static readonly StepString siaDocNumber = new StepString("DocNumber");
		public static readonly StepString siaDocumentLink = new StepString("DocumentLink");
		/// <summary>
		/// The identifier's step follows the data fields here. This order carries no meaning,
		/// because steps are looked up by name, not by position.
		/// </summary>
		public static readonly StepString siaCdaVeteranLinkdocsID = new StepString("CdaVeteranLinkdocsID");
		public static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");
		public static readonly StepString sipEhrRusVjqd8ittoj = new StepString("EhrRusVjqd8ittoj");
		public static readonly StepString sipCdaConclusionVeteranProstheses = new StepString("CdaConclusionVeteranProstheses");
#endregion
	}
}

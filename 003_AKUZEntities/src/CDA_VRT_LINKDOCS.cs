/*
 * Maps one record of AKUZ.CDA_VRT_LINKDOCS onto the inherited Fields store. A record carries a
 * document date and a text description, plus links to an EHR_RUS_SLM365 record, a CARD_NOTE and a
 * CDA_SECTION_VRT_LINKDOCS. The date and text come back as DateTimeField and StringField wrappers,
 * while the three links unwrap and cast the stored Value. GetInstance creates or loads records by
 * _Entity, optionally inside an Apartment. The base class uses KernelGetObject to construct this
 * type.
 */
using System;
using VCLib.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
namespace AKUZ.Entities
{
	///<summary>
	/// Протокол выполнения программы вспомогательных репродуктивных технологий
	///</summary>
	[Serializable]
	public class CDA_VRT_LINKDOCS : AKUZDataObject
	{
		/// <summary>
		/// Six keys: one GUID identifier, two plain attributes and three references. Each is
		/// repeated as a StepString below and as a literal in its property.
		/// </summary>
		public const string aCdaVrtLinkdocsID = "CdaVrtLinkdocsID";
		public const string aDocDate = "DocDate";
		public const string aDocDesc = "DocDesc";
		public const string pEhrRusSlm365 = "EhrRusSlm365";
		public const string pCardNote = "CardNote";
		public const string pCdaSectionVrtLinkdocs = "CdaSectionVrtLinkdocs";
		public const string ObjectDescription = "Протокол выполнения программы вспомогательных репродуктивных технологий";
		public const string _Entity = "AKUZ.CDA_VRT_LINKDOCS";
		public static readonly StepString siaCdaVrtLinkdocsID = new StepString("CdaVrtLinkdocsID");
		public static readonly StepString siaDocDate = new StepString("DocDate");
		public static readonly StepString siaDocDesc = new StepString("DocDesc");
		public static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString sipCdaSectionVrtLinkdocs = new StepString("CdaSectionVrtLinkdocs");
		#region SystemRegion
		public CDA_VRT_LINKDOCS() : base("AKUZ.CDA_VRT_LINKDOCS") { }

	/// <summary>
	/// Конструктор для иерархических табличных секций
	/// </summary>
	protected CDA_VRT_LINKDOCS(string DataName) : base(DataName) {}

		protected CDA_VRT_LINKDOCS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VRT_LINKDOCS(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VRT_LINKDOCS(od, apartment, pkValue);
		}

		/// <summary>
		/// Returns a fresh object carrying this instance's DataName instead of the default _Entity
		/// text used by the public constructor.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_LINKDOCS(this.DataName);
		}
		#endregion

		#region Properties
		public GuidField CdaVrtLinkdocsID { get { return (GuidField)Fields[aCdaVrtLinkdocsID]; } }
	/// <summary>
	/// Дата документа
	/// </summary>
		public DateTimeField DocDate  { get { return (DateTimeField)Fields["DocDate"]; } }
		/// <summary>
		/// Like DocDate, this is a read-only property returning the field wrapper, so the text is
		/// read and written through the StringField.
		/// </summary>
		public StringField DocDesc  { get { return (StringField)Fields["DocDesc"]; } }
		public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365 { get { return (EHR.Entities.EHR_RUS_SLM365)Fields["EhrRusSlm365"].Value; } set { Fields["EhrRusSlm365"].Value = value; } }
		/// <summary>
		/// CardNote is a CARD_NOTE reference whose type has no prefix. It is resolved from Fields
		/// like the other links.
		/// </summary>
		public CARD_NOTE CardNote { get { return (CARD_NOTE)Fields["CardNote"].Value; } set { Fields["CardNote"].Value = value; } }
		public CDA_SECTION_VRT_LINKDOCS CdaSectionVrtLinkdocs { get { return (CDA_SECTION_VRT_LINKDOCS)Fields["CdaSectionVrtLinkdocs"].Value; } set { Fields["CdaSectionVrtLinkdocs"].Value = value; } }

		#endregion

		#region Get instance members

			/// <summary>
			///  Получение экземпляра данного типа.
			/// </summary>
			/// <param name="isNew"> По умолчанию true. В случае false будет возвращен пустой экземпляр </param>
			public static CDA_VRT_LINKDOCS GetInstance(bool isNew = true, Apartment apartment = null)
			{
				if (apartment == null)
				{
					return (CDA_VRT_LINKDOCS)GetInstance(CDA_VRT_LINKDOCS._Entity, isNew);
				}
				else
				{
					return (CDA_VRT_LINKDOCS)apartment.GetInstance(CDA_VRT_LINKDOCS._Entity, isNew);
				}
			}
			/// <summary>
			///  Получение экземпляра данного типа на основе первичного ключа.
			/// </summary>
			/// <param name="primaryKey"> Первичный ключ загружаемой сущности </param>
			public static CDA_VRT_LINKDOCS GetInstance(object primaryKey, Apartment apartment = null)
			{
				// Primary-key overload: it branches on apartment the same way as the isNew
				// overload, but loads the entity by key instead of creating it.
				if (apartment == null)
				{
					return (CDA_VRT_LINKDOCS)GetInstance(CDA_VRT_LINKDOCS._Entity, primaryKey);
				}
				else
				{
					return (CDA_VRT_LINKDOCS)apartment.GetInstance(CDA_VRT_LINKDOCS._Entity, primaryKey);
				}
			}
		#endregion
	}
}

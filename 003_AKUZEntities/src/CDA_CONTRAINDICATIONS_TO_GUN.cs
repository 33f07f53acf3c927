using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using PriteTra.Attributes;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using FIAS.Entities;
using EHR.Entities;
using OBSC.Entities;
using VMP.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Entities;
using SELSARIA.Entities;
using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс сущности "Уведомление о выявлении противопоказаний или аннулировании медицинских заключений к владению оружием"
	/// </summary>
	[Serializable]
	public class CDA_CONTRAINDICATIONS_TO_GUN : CDA_DOCUMENT
	{
		/// <summary>
		/// Derives from CDA_DOCUMENT rather than AKUZDataObject. The two l attributes are its
		/// section links, and they are exactly what CdaSectionsPaths lists.
		/// </summary>
		public const string aCdaContraindicationsToGunID = "CdaContraindicationsToGunID";		// Идентификатор уведомления о выявлении противопоказаний (Guid)
		public const string pCardNote = "CardNote";		// Запись в карте записей по активным вызовам (CN_CDA_CONTRAINDICATIONS_TO_GUN)
		public const string lCdaSectionDocinfoContraindicationstogun = "CdaSectionDocinfoContraindicationstogun";		// Паспорт документа (CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN)
		public const string lCdaSectionLinkdocsContraindicationstogun = "CdaSectionLinkdocsContraindicationstogun";		// Извещения и решения (CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN)

		public const string ObjectDescription = "Уведомление о выявлении противопоказаний или аннулировании медицинских заключений к владению оружием"; // Описание сущности из репозитория (Текст)
		public const string _Entity = "AKUZ.CDA_CONTRAINDICATIONS_TO_GUN";	// Наименование сущности

		/// <summary>
		/// This literal must equal _Entity, since GetInstance looks the entity up by it.
		/// </summary>
		public CDA_CONTRAINDICATIONS_TO_GUN() : base("AKUZ.CDA_CONTRAINDICATIONS_TO_GUN") {}
		protected CDA_CONTRAINDICATIONS_TO_GUN(string DataName) : base(DataName) { }
		protected CDA_CONTRAINDICATIONS_TO_GUN(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_CONTRAINDICATIONS_TO_GUN(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#region .GetInstance(...)
		/// <summary>
		/// Создание экземпляра класса CDA_CONTRAINDICATIONS_TO_GUN
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// The factory builds this type, which the casts in GetInstance depend on.
			return new CDA_CONTRAINDICATIONS_TO_GUN(od, apartment, pkValue);
		}
		/// <summary>
		/// Создание экземпляра класса CDA_CONTRAINDICATIONS_TO_GUN
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_CONTRAINDICATIONS_TO_GUN(DataName);
		}
		#endregion

		#region Описание свойств сущности
		/// <summary>
		/// Описание атрибута "Идентификатор уведомления о выявлении противопоказаний" (Guid)
		/// </summary>
		public GuidField CdaContraindicationsToGunID
		{
			get { return (GuidField)Fields[aCdaContraindicationsToGunID]; }
		}
		/// <summary>
		/// Описание атрибута "Запись в карте записей по активным вызовам" (CN_CDA_CONTRAINDICATIONS_TO_GUN)
		/// </summary>
		public CN_CDA_CONTRAINDICATIONS_TO_GUN CardNote
		{
			get { return (CN_CDA_CONTRAINDICATIONS_TO_GUN)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		/// <summary>
		/// Описание атрибута "Паспорт документа" (CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN)
		/// </summary>
		public CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN CdaSectionDocinfoContraindicationstogun
		{
			get { return (CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN)Fields[lCdaSectionDocinfoContraindicationstogun].Value; }
			set { Fields[lCdaSectionDocinfoContraindicationstogun].Value = value; }
		}
		/// <summary>
		/// Описание атрибута "Извещения и решения" (CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN)
		/// </summary>
		public CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN CdaSectionLinkdocsContraindicationstogun
		{
			get { return (CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN)Fields[lCdaSectionLinkdocsContraindicationstogun].Value; }
			set { Fields[lCdaSectionLinkdocsContraindicationstogun].Value = value; }
		}
		/// <summary>
		/// Переопределение проверки ограничений
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// The base list comes first; this class only appends to it and removes nothing.
			PathsCollection attrPaths = base.GetRequiredAttributes(context);
			// The extra requirement applies only under a ValidationContext. Every other context
			// gets the base list unchanged.
			if (context is PriteTra.ValidationContext)
			{
				// Requires the policy form at the end of the chain CardNote → AmbulanceCard →
				// Patient → PolicyOMS → PolicyForm, stepping through AMBULANCE_CARD_RECORD,
				// AMBULANCE_CARD, PATIENT and OMS_POLICY. Each step string must match the
				// attribute name on its entity, or the path will not resolve.
				attrPaths.Add(new PriteTra.Expression.Path(sipCardNote,AMBULANCE_CARD_RECORD.sipAmbulanceCard,AMBULANCE_CARD.sipPatient,PATIENT.sipPolicyOMS,OMS_POLICY.sichPolicyForm));
			}
			return attrPaths;
		}
		/// <summary>
		/// Описание связей с секциями документа
		/// </summary>
		public override PriteTra.Expression.PathsList CdaSectionsPaths
		{
			get
			{
				// Built on the first read and then reused. The list holds the document info
				// section first, then the linked notices and decisions section.
				if (cdaSectionsPaths == null)
					cdaSectionsPaths = new PriteTra.Expression.PathsList { silCdaSectionDocinfoContraindicationstogun, silCdaSectionLinkdocsContraindicationstogun };
				return cdaSectionsPaths;
			}
		}
		#endregion

		#region Статические методы класса
		/// <summary>
		/// Создание нового экземпляра объекта CDA_CONTRAINDICATIONS_TO_GUN
		/// </summary>
		/// <param name="isNew">Закрасить ли все поля объекта для грида</param>
		/// <param name="apartment">Сущность Квартира</param>
		/// <returns>Новый пустой экземпляр объекта CDA_CONTRAINDICATIONS_TO_GUN</returns>
		public static CDA_CONTRAINDICATIONS_TO_GUN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the class-level lookup runs; otherwise the instance comes from
			// that apartment.
			if (apartment == null)
				return (CDA_CONTRAINDICATIONS_TO_GUN)CDA_CONTRAINDICATIONS_TO_GUN.GetInstance(_Entity, isNew);
			else
				return (CDA_CONTRAINDICATIONS_TO_GUN)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Найти на сервере объект с таким PrimaryKey
		/// </summary>
		/// <param name="primaryKey">Значение ключа объекта</param>
		/// <param name="apartment">Сущность Квартира</param>
		/// <returns>Объект CDA_CONTRAINDICATIONS_TO_GUN</returns>
		public static CDA_CONTRAINDICATIONS_TO_GUN GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload, so primary keys must be passed as
			// another type.
			if (apartment == null)
				return (CDA_CONTRAINDICATIONS_TO_GUN)CDA_CONTRAINDICATIONS_TO_GUN.GetInstance(_Entity, primaryKey);
			else
				return (CDA_CONTRAINDICATIONS_TO_GUN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Строковые поля для выражение
		public static readonly PriteTra.Expression.StepString siaCdaContraindicationsToGunID = new PriteTra.Expression.StepString("CdaContraindicationsToGunID");
		/// <summary>
		/// These names are used in the required-attribute path and in CdaSectionsPaths, so renaming
		/// an attribute must be done here as well.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCardNote = new PriteTra.Expression.StepString("CardNote");
		public static readonly PriteTra.Expression.StepString silCdaSectionDocinfoContraindicationstogun = new PriteTra.Expression.StepString("CdaSectionDocinfoContraindicationstogun");
		public static readonly PriteTra.Expression.StepString silCdaSectionLinkdocsContraindicationstogun = new PriteTra.Expression.StepString("CdaSectionLinkdocsContraindicationstogun");
		#endregion

	}
}

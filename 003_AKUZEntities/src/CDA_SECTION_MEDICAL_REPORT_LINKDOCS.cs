/*
 * Defines the "Linked documents" section entity, which can link to seven kinds of document and
 * also holds a child list of link records and a Guid key. CalculateAttribute supplies the value of
 * a Patient attribute by walking the document links in a fixed order and taking the patient key
 * from the first link that reaches an ambulance card. During validation all seven links are added
 * as required paths, and InternalValidate reports an error only when every one of them is null.
 * Instances come from GetInstance, which goes either to BaseObject or to a given Apartment.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Панель описывает раздел "Связанные документы"
	/// 
	/// </summary>
	[Serializable]
	public class CDA_SECTION_MEDICAL_REPORT_LINKDOCS: AKUZDataObject
	{
		/// <summary>
		/// Path step for the key. The link steps below are used as required paths and, for
		/// CdaMedicalReportResults, as the error key in InternalValidate.
		/// </summary>
		public static readonly StepString siaCdaSectionMedicalReportLinkdocsID = new StepString("CdaSectionMedicalReportLinkdocsID");
		#region Точки присоединения
		public static readonly StepString sipCdaMedicalReportResults = new StepString("CdaMedicalReportResults");
		public static readonly StepString sipCdaReportForElmk = new StepString("CdaReportForElmk");
		public static readonly StepString sipCdaMedcertificate = new StepString("CdaMedcertificate");
		public static readonly StepString sipCdaAdditionalexam = new StepString("CdaAdditionalexam");
		public static readonly StepString sipCdaElectrmeddoc = new StepString("CdaElectrmeddoc");
		public static readonly StepString sipCdaRouttodiag = new StepString("CdaRouttodiag");
		public static readonly StepString sipCdaTicket = new StepString("CdaTicket");
		public static readonly StepString sicCdaLinkdocsInformations = new StepString("CdaLinkdocsInformations");
		/// <summary>
		/// Unlike the other steps in this region, this one names an attribute rather than a link;
		/// CalculateAttribute fills in its value under aPatient.
		/// </summary>
		public static readonly StepString siaPatient = new StepString("Patient");
		#endregion
		#region .имена атрибутов.
		public const string aCdaSectionMedicalReportLinkdocsID = "CdaSectionMedicalReportLinkdocsID";
		#endregion
		#region .имя точек присоединения.
		/// <summary>
		/// Подчиненный документ Заключение
		/// 
		/// </summary>
		public const string pCdaMedicalReportResults = "CdaMedicalReportResults";
		/// <summary>
		/// Подчиненный документ Направление
		/// 
		/// </summary>
		public const string pCdaReportForElmk = "CdaReportForElmk";
		/// <summary>
		/// Подчиненный документ Медицинская справка
		/// 
		/// </summary>
		public const string pCdaMedcertificate = "CdaMedcertificate";
		/// <summary>
		/// Подчиненный документ Дополнительное обследование
		/// 
		/// </summary>
		public const string pCdaAdditionalexam = "CdaAdditionalexam";
		/// <summary>
		/// Подчиненный документ ЭЛМК - Лабораторное обследование
		/// 
		/// </summary>
		public const string pCdaElectrmeddoc = "CdaElectrmeddoc";
		/// <summary>
		/// Подчиненный документ Маршрутный лист
		/// 
		/// </summary>
		public const string pCdaRouttodiag = "CdaRouttodiag";
		/// <summary>
		/// Подчиненный документ Талон пациента
		/// 
		/// </summary>
		public const string pCdaTicket = "CdaTicket";
		/// <summary>
		/// Группа данных "Связанные документы"
		/// 
		/// </summary>
		public const string cCdaLinkdocsInformations = "CdaLinkdocsInformations";
		/// <summary>
		/// Пациент
		/// 
		/// </summary>
		public const string aPatient = "Patient";
		#endregion
		#region .Открытая часть.
		public PriteTra.Common.Fields.GuidField CdaSectionMedicalReportLinkdocsID
		{
			get { return (GuidField)Fields[aCdaSectionMedicalReportLinkdocsID]; }
		}
		#endregion
		#region .Открытый интерфейс ссылок.
		/// <summary>
		/// Текст для точки присоединения "CdaMedicalReportResults"
		/// 
		/// </summary>
		public AKUZ.Entities.CDA_MEDICAL_REPORT_RESULTS CdaMedicalReportResults
		{
			// Each link getter returns the field's Value cast to the linked type.
			// CalculateAttribute and InternalValidate read all seven links through these getters
			// and treat null as "not linked".
			get { return (CDA_MEDICAL_REPORT_RESULTS)Fields[pCdaMedicalReportResults].Value; }
			set { Fields[pCdaMedicalReportResults].Value = value; }
		}
		/// <summary>
		/// Текст для точки присоединения "CdaReportForElmk"
		/// 
		/// </summary>
		public AKUZ.Entities.CDA_REPORT_FOR_ELMK CdaReportForElmk
		{
			get { return (CDA_REPORT_FOR_ELMK)Fields[pCdaReportForElmk].Value; }
			set { Fields[pCdaReportForElmk].Value = value; }
		}
		/// <summary>
		/// Текст для точки присоединения "CdaMedcertificate"
		/// 
		/// </summary>
		public AKUZ.Entities.CDA_MEDCERTIFICATE CdaMedcertificate
		{
			get { return (CDA_MEDCERTIFICATE)Fields[pCdaMedcertificate].Value; }
			set { Fields[pCdaMedcertificate].Value = value; }
		}
		/// <summary>
		/// Текст для точки присоединения "CdaAdditionalexam"
		/// 
		/// </summary>
		public AKUZ.Entities.CDA_ADDITIONALEXAM CdaAdditionalexam
		{
			get { return (CDA_ADDITIONALEXAM)Fields[pCdaAdditionalexam].Value; }
			set { Fields[pCdaAdditionalexam].Value = value; }
		}
		/// <summary>
		/// Текст для точки присоединения "CdaElectrmeddoc"
		/// 
		/// </summary>
		public AKUZ.Entities.CDA_ELECTRMEDDOC CdaElectrmeddoc
		{
			get { return (CDA_ELECTRMEDDOC)Fields[pCdaElectrmeddoc].Value; }
			set { Fields[pCdaElectrmeddoc].Value = value; }
		}
		/// <summary>
		/// Текст для точки присоединения "CdaRouttodiag"
		/// 
		/// </summary>
		public AKUZ.Entities.CDA_ROUTTODIAG CdaRouttodiag
		{
			get { return (CDA_ROUTTODIAG)Fields[pCdaRouttodiag].Value; }
			set { Fields[pCdaRouttodiag].Value = value; }
		}
		/// <summary>
		/// Текст для точки присоединения "CdaTicket"
		/// 
		/// </summary>
		public AKUZ.Entities.CDA_TICKET CdaTicket
		{
			get { return (CDA_TICKET)Fields[pCdaTicket].Value; }
			set { Fields[pCdaTicket].Value = value; }
		}
		/// <summary>
		/// Текст для точки присоединения "CdaLinkdocsInformations"
		/// 
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaLinkdocsInformations
		{
			// Exposes the child list itself with no setter, so callers change its contents instead
			// of replacing it.
			get { return (ChildList)Fields[cCdaLinkdocsInformations]; }
		}
		#endregion
		/// <summary>
		/// Описание для данного класса.
		/// 
		/// </summary>
		public const string ObjectDescription = "Связанные документы";
		/// <summary>
		/// Имя объекта в системе.
		/// 
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_MEDICAL_REPORT_LINKDOCS";
		/// <summary>
		/// The literal passed here equals _Entity, and the two must stay identical if the entity is
		/// renamed.
		/// </summary>
		public CDA_SECTION_MEDICAL_REPORT_LINKDOCS(): base("AKUZ.CDA_SECTION_MEDICAL_REPORT_LINKDOCS")
		{
		}
		protected CDA_SECTION_MEDICAL_REPORT_LINKDOCS(string DataName): base(DataName)
		{
		}
		protected CDA_SECTION_MEDICAL_REPORT_LINKDOCS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
		protected CDA_SECTION_MEDICAL_REPORT_LINKDOCS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
		{
		}
		/// <summary>
		/// These override the base creation hooks and must return this class, because GetInstance
		/// casts the base's result to it.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_MEDICAL_REPORT_LINKDOCS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_MEDICAL_REPORT_LINKDOCS(DataName);
		}
		/// <summary>
		/// With no apartment, the instance comes from BaseObject.GetInstance by entity name;
		/// otherwise the given Apartment supplies it. isNew is passed through unchanged.
		/// </summary>
		public static CDA_SECTION_MEDICAL_REPORT_LINKDOCS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_MEDICAL_REPORT_LINKDOCS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_MEDICAL_REPORT_LINKDOCS)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Routes like the overload above, but looks up an existing object by primaryKey. The cast
		/// fails if the object returned is not of this class.
		/// </summary>
		public static CDA_SECTION_MEDICAL_REPORT_LINKDOCS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_MEDICAL_REPORT_LINKDOCS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_MEDICAL_REPORT_LINKDOCS)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Only the attribute named aPatient is handled here; every other attribute falls through
		/// to the base calculation.
		/// </summary>
		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, StepString step)
		{
			if (of.Description.Name == aPatient)
			{
				// Links are tried in this order: CdaMedicalReportResults, CdaReportForElmk,
				// CdaMedcertificate, CdaAdditionalexam, CdaElectrmeddoc, CdaRouttodiag, CdaTicket.
				// The first link that is set and whose CardNote has an AmbulanceCard supplies the
				// patient key, and a set link without a card is skipped. Example: if both
				// CdaMedcertificate and CdaTicket reach cards, the certificate's patient is used.
				// If only CdaMedicalReportResults is set and its card is null, the search falls
				// through to null.
				if (this.CdaMedicalReportResults != null && this.CdaMedicalReportResults.CardNote.AmbulanceCard != null)
				{
					// Stores the patient's primary key, not the patient object. The return stops
					// the search so that later links cannot overwrite it, which means reordering
					// these blocks changes which patient wins when the links disagree.
					of.Value = this.CdaMedicalReportResults.CardNote.AmbulanceCard.Patient.PrimaryKey;
					return;
				}
				if (this.CdaReportForElmk != null && this.CdaReportForElmk.CardNote.AmbulanceCard != null)
				{
					of.Value = this.CdaReportForElmk.CardNote.AmbulanceCard.Patient.PrimaryKey;
					return;
				}
				if (this.CdaMedcertificate != null && this.CdaMedcertificate.CardNote.AmbulanceCard != null)
				{
					of.Value = this.CdaMedcertificate.CardNote.AmbulanceCard.Patient.PrimaryKey;
					return;
				}
				if (this.CdaAdditionalexam != null && this.CdaAdditionalexam.CardNote.AmbulanceCard != null)
				{
					of.Value = this.CdaAdditionalexam.CardNote.AmbulanceCard.Patient.PrimaryKey;
					return;
				}
				if (this.CdaElectrmeddoc != null && this.CdaElectrmeddoc.CardNote.AmbulanceCard != null)
				{
					of.Value = this.CdaElectrmeddoc.CardNote.AmbulanceCard.Patient.PrimaryKey;
					return;
				}
				if (this.CdaRouttodiag != null && this.CdaRouttodiag.CardNote.AmbulanceCard != null)
				{
					of.Value = this.CdaRouttodiag.CardNote.AmbulanceCard.Patient.PrimaryKey;
					return;
				}
				if (this.CdaTicket != null && this.CdaTicket.CardNote.AmbulanceCard != null)
				{
					of.Value = this.CdaTicket.CardNote.AmbulanceCard.Patient.PrimaryKey;
					return;
				}
				// No link reached a card, which includes the case where no link is set at all, so
				// the value is set explicitly to null.
				of.Value = null;
				return;
			}
			else base.CalculateAttribute(of, step);
		}
		
		 /// <summary>
		 /// For a ValidationContext, all seven document link paths are added; the child list is not
		 /// added here.
		 /// </summary>
		 public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) 
		 { 
			PathsCollection result = base.GetRequiredAttributes(context); 
			if (context is ValidationContext)
			{ 
				result.Add(sipCdaMedcertificate);
				result.Add(sipCdaMedicalReportResults);
				result.Add(sipCdaReportForElmk);
				result.Add(sipCdaAdditionalexam);
				result.Add(sipCdaElectrmeddoc);
				result.Add(sipCdaRouttodiag);
				result.Add(sipCdaTicket);
			}
			return result; 
		} 

		/// <summary>
		/// One set link of any kind, for example only CdaTicket, is enough for no error to be added
		/// here. When all seven are null, a single error is keyed on the CdaMedicalReportResults
		/// path, even though any of the other links would also satisfy the check.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			if (this.CdaMedcertificate == null && this.CdaMedicalReportResults == null && this.CdaReportForElmk == null && this.CdaAdditionalexam == null && this.CdaElectrmeddoc == null && this.CdaRouttodiag == null && this.CdaTicket == null)
			{
				result[this, sipCdaMedicalReportResults] = "Отсутствует привязка к документу";
				return result;
			}
			return result;
		}
	}
}

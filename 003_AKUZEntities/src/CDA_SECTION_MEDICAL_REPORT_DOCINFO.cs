using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Панель описывает раздел "Сведения о документе"
	/// 
	/// </summary>
	[Serializable]
	public class CDA_SECTION_MEDICAL_REPORT_DOCINFO: AKUZDataObject
	{
		/// <summary>
		/// Attribute paths (sia prefix) that wrap the same text as the string constants below.
		/// Renaming one side alone breaks the path lookup.
		/// </summary>
		public static readonly StepString siaOrganizationName = new StepString("OrganizationName");
		public static readonly StepString siaEmployerOGRN = new StepString("EmployerOGRN");
		public static readonly StepString siaNameOfBranchStructure = new StepString("NameOfBranchStructure");
		public static readonly StepString siaNameOfJob = new StepString("NameOfJob");
		public static readonly StepString siaPastInfectiousDisasesInfo = new StepString("PastInfectiousDisasesInfo");
		public static readonly StepString siaVaccinationsInformation = new StepString("VaccinationsInformation");
		public static readonly StepString siaDateNextMedicalExamination = new StepString("DateNextMedicalExamination");
		public static readonly StepString siaComment = new StepString("Comment");
		public static readonly StepString siaCdaSectionMedicalReportDocinfoID = new StepString("CdaSectionMedicalReportDocinfoID");
		#region Точки присоединения
		/// <summary>
		/// The sip entries are single links. sicCdaNameHarmfulProductions is a child collection,
		/// and validation addresses it through GetCollection.
		/// </summary>
		public static readonly StepString sipEhrRusPrp365 = new StepString("EhrRusPrp365");
		public static readonly StepString sipEhrRus876TV2P893 = new StepString("EhrRus876TV2P893");
		public static readonly StepString sipEhrRusAal651vaa0 = new StepString("EhrRusAal651vaa0");
		public static readonly StepString sipCdaMedicalReportResults = new StepString("CdaMedicalReportResults");
		public static readonly StepString sicCdaNameHarmfulProductions = new StepString("CdaNameHarmfulProductions");
		#endregion
		#region .имена атрибутов.
		/// <summary>
		/// Имя организации работодателя
		/// 
		/// </summary>
		public const string aOrganizationName = "OrganizationName";
		/// <summary>
		/// Номер записи в ЕГРЮЛ
		/// 
		/// </summary>
		public const string aEmployerOGRN = "EmployerOGRN";
		/// <summary>
		/// Наименование структурного подразделения организации
		/// 
		/// </summary>
		public const string aNameOfBranchStructure = "NameOfBranchStructure";
		/// <summary>
		/// Наименование должности
		/// 
		/// </summary>
		public const string aNameOfJob = "NameOfJob";
		/// <summary>
		/// Группа данных "Перенесенные инфекционные заболевания"
		/// 
		/// </summary>
		public const string aPastInfectiousDisasesInfo = "PastInfectiousDisasesInfo";
		/// <summary>
		/// Группа данных "Сведения о профилактических прививках"
		/// 
		/// </summary>
		public const string aVaccinationsInformation = "VaccinationsInformation";
		/// <summary>
		/// Дата следующего медицинского осмотра
		/// 
		/// </summary>
		public const string aDateNextMedicalExamination = "DateNextMedicalExamination";
		/// <summary>
		/// Комментарий
		/// 
		/// </summary>
		public const string aComment = "Comment";
		public const string aCdaSectionMedicalReportDocinfoID = "CdaSectionMedicalReportDocinfoID";
		#endregion
		#region .имя точек присоединения.
		/// <summary>
		/// Цель диспансеризации
		/// 
		/// </summary>
		public const string pEhrRusPrp365 = "EhrRusPrp365";
		/// <summary>
		/// Дисперсное вещество
		/// 
		/// </summary>
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
		/// <summary>
		/// Вид медицинс. манипуляции
		/// 
		/// </summary>
		public const string pEhrRusAal651vaa0 = "EhrRusAal651vaa0";
		/// <summary>
		/// Результаты обследования, приема врачей Обязательно для заключения
		/// 
		/// </summary>
		public const string pCdaMedicalReportResults = "CdaMedicalReportResults";
		/// <summary>
		/// Наименования вредных производств
		/// 
		/// </summary>
		public const string cCdaNameHarmfulProductions = "CdaNameHarmfulProductions";
		#endregion
		#region .Открытая часть.
		/// <summary>
		/// Атрибут с текстом "Имя организации работодателя"
		/// 
		/// </summary>
		public PriteTra.Common.Fields.StringField OrganizationName
		{
			get { return (StringField)Fields[aOrganizationName]; }
		}
		/// <summary>
		/// Атрибут с текстом "Номер записи в ЕГРЮЛ"
		/// 
		/// </summary>
		public PriteTra.Common.Fields.StringField EmployerOGRN
		{
			get { return (StringField)Fields[aEmployerOGRN]; }
		}
		/// <summary>
		/// Атрибут с текстом "Наименование структурного подразделения организации"
		/// 
		/// </summary>
		public PriteTra.Common.Fields.StringField NameOfBranchStructure
		{
			get { return (StringField)Fields[aNameOfBranchStructure]; }
		}
		/// <summary>
		/// Атрибут с текстом "Наименование должности"
		/// 
		/// </summary>
		public PriteTra.Common.Fields.StringField NameOfJob
		{
			get { return (StringField)Fields[aNameOfJob]; }
		}
		/// <summary>
		/// Атрибут с текстом "Группа данных "Перенесенные инфекционные заболевания""
		/// 
		/// </summary>
		public PriteTra.Common.Fields.StringField PastInfectiousDisasesInfo
		{
			get { return (StringField)Fields[aPastInfectiousDisasesInfo]; }
		}
		/// <summary>
		/// Атрибут с текстом "Группа данных "Сведения о профилактических прививках""
		/// 
		/// </summary>
		public PriteTra.Common.Fields.StringField VaccinationsInformation
		{
			get { return (StringField)Fields[aVaccinationsInformation]; }
		}
		/// <summary>
		/// Атрибут с текстом "Дата следующего медицинского осмотра"
		/// 
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateNextMedicalExamination
		{
			get { return (DateTimeField)Fields[aDateNextMedicalExamination]; }
		}
		/// <summary>
		/// Атрибут с текстом "Комментарий"
		/// 
		/// </summary>
		public PriteTra.Common.Fields.StringField Comment
		{
			get { return (StringField)Fields[aComment]; }
		}
		public PriteTra.Common.Fields.GuidField CdaSectionMedicalReportDocinfoID
		{
			get { return (GuidField)Fields[aCdaSectionMedicalReportDocinfoID]; }
		}
		#endregion
		#region .Открытый интерфейс ссылок.
		/// <summary>
		/// Текст для точки присоединения "EhrRusPrp365"
		/// 
		/// </summary>
		public EHR.Entities.EHR_RUS_PRP365 EhrRusPrp365
		{
			// The getter returns null when the link is unset. The setter stores the referenced
			// object in the link field.
			get { return (EHR_RUS_PRP365)Fields[pEhrRusPrp365].Value; }
			set { Fields[pEhrRusPrp365].Value = value; }
		}
		/// <summary>
		/// Текст для точки присоединения "EhrRus876TV2P893"
		/// 
		/// </summary>
		public EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893
		{
			get { return (EHR_RUS_876TV2P893)Fields[pEhrRus876TV2P893].Value; }
			set { Fields[pEhrRus876TV2P893].Value = value; }
		}
		/// <summary>
		/// Текст для точки присоединения "EhrRusAal651vaa0"
		/// 
		/// </summary>
		public EHR.Entities.EHR_RUS_AAL651VAA0 EhrRusAal651vaa0
		{
			get { return (EHR_RUS_AAL651VAA0)Fields[pEhrRusAal651vaa0].Value; }
			set { Fields[pEhrRusAal651vaa0].Value = value; }
		}
		/// <summary>
		/// Текст для точки присоединения "CdaMedicalReportResults"
		/// 
		/// </summary>
		public AKUZ.Entities.CDA_MEDICAL_REPORT_RESULTS CdaMedicalReportResults
		{
			// This link is not listed as required in this class and is not checked by
			// InternalValidate here.
			get { return (CDA_MEDICAL_REPORT_RESULTS)Fields[pCdaMedicalReportResults].Value; }
			set { Fields[pCdaMedicalReportResults].Value = value; }
		}
		/// <summary>
		/// Текст для точки присоединения "CdaNameHarmfulProductions"
		/// 
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaNameHarmfulProductions
		{
			// The child collection may be empty. InternalValidate skips it in that case, and no
			// minimum count is enforced.
			get { return (ChildList)Fields[cCdaNameHarmfulProductions]; }
		}
		#endregion
		/// <summary>
		/// Описание для данного класса.
		/// 
		/// </summary>
		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// Имя объекта в системе.
		/// 
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_MEDICAL_REPORT_DOCINFO";
		/// <summary>
		/// The name passed to the base is the same text as _Entity, which GetInstance uses to look
		/// up the type. Keep them identical.
		/// </summary>
		public CDA_SECTION_MEDICAL_REPORT_DOCINFO(): base("AKUZ.CDA_SECTION_MEDICAL_REPORT_DOCINFO")
		{
		}
		protected CDA_SECTION_MEDICAL_REPORT_DOCINFO(string DataName): base(DataName)
		{
		}
		protected CDA_SECTION_MEDICAL_REPORT_DOCINFO(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Deserialization constructor used with the [Serializable] attribute on this class.
		/// </summary>
		protected CDA_SECTION_MEDICAL_REPORT_DOCINFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
		{
		}
		/// <summary>
		/// The framework's factory hooks go through the matching protected constructors. Override
		/// both in a derived class, or the base type comes back.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_MEDICAL_REPORT_DOCINFO(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_MEDICAL_REPORT_DOCINFO(DataName);
		}
		/// <summary>
		/// With no apartment the object comes from BaseObject; otherwise the given apartment
		/// supplies it.
		/// </summary>
		public static CDA_SECTION_MEDICAL_REPORT_DOCINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_MEDICAL_REPORT_DOCINFO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_MEDICAL_REPORT_DOCINFO)apartment.GetInstance(_Entity, isNew);
		}
		
		public static CDA_SECTION_MEDICAL_REPORT_DOCINFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_MEDICAL_REPORT_DOCINFO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_MEDICAL_REPORT_DOCINFO)apartment.GetInstance(_Entity, primaryKey);
		}
		
		 /// <summary>
		 /// During validation this nests the required attributes of
		 /// AKUZ.CDA_NAME_HARMFUL_PRODUCTION under the collection path, so each child is checked
		 /// against that entity's own rules. Unlike the sibling sections, no single link is made
		 /// required here.
		 /// </summary>
		 public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) 
		 { 
			PathsCollection result = base.GetRequiredAttributes(context); 
			if (context is ValidationContext)
			{ 
				result.GetCollection(sicCdaNameHarmfulProductions).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_NAME_HARMFUL_PRODUCTION", context));
			}
			return result; 
		} 

		/// <summary>
		/// Children are validated only when at least one exists, so an empty collection adds no
		/// errors. Errors from the children go into the same result under the collection path.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			if (this.CdaNameHarmfulProductions.Count > 0)
			{
				this.Validate(context, sicCdaNameHarmfulProductions, result);
			}
			return result;
		}
	}
}

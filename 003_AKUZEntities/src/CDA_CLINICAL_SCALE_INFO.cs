using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;
using System.ComponentModel.Design;
using AKUZ.Entities;
using VCLib;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Entities 
{
	#region CDA_CLINICAL_SCALE_INFO
	/// <summary>
	/// <para>CDA_CLINICAL_SCALE_INFO - Сведения о расчете клинической шкалы или опросника</para>
	/// <para>Сведения о расчете клинической шкалы или опросника</para>
	/// </summary>
	[Serializable]
	public class CDA_CLINICAL_SCALE_INFO : AKUZDataObject
	{
		#region Constants / статические константы
		/// <summary>
		/// <para>CdaClinicalScaleInfoID</para>
		/// <para>Идентификатор записи в таблице CDA_CLINICAL_SCALE_INFO (первичный ключ)</para>
		/// </summary>
		public const string aCdaClinicalScaleInfoID = "CdaClinicalScaleInfoID";
		/// <summary>
		/// <para>ClinicalScaleDate</para>
		/// <para>Дата выполнения расчета</para>
		/// </summary>
		public const string aClinicalScaleDate = "ClinicalScaleDate";
		/// <summary>
		/// <para>ClinicalScaleTime</para>
		/// <para>Время выполнения расчета</para>
		/// </summary>
		public const string aClinicalScaleTime = "ClinicalScaleTime";
		/// <summary>
		/// <para>ClinicalScaleResult</para>
		/// <para>Результат выполнения расчета</para>
		/// </summary>
		public const string aClinicalScaleResult = "ClinicalScaleResult";
		/// <summary>
		/// <para>CommentaryIinterpretationOfResult</para>
		/// <para>Комментарий/интерпретация результата выполнения расчета</para>
		/// <para>Комментарий/интерпретация результата выполнения расчета</para>
		/// </summary>
		public const string aCommentaryIinterpretationOfResult = "CommentaryIinterpretationOfResult";
		/// <summary>
		/// <para>CdaSectionObjectiveAssessment</para>
		/// <para>Объективная оценка тяжести состояния</para>
		/// <para>Секция содержит информацию об объективной оценке тяжести состояния</para>
		/// </summary>
		public const string pCdaSectionObjectiveAssessment = "CdaSectionObjectiveAssessment";
		/// <summary>
		/// <para>EhrRusEhndeh99si</para>
		/// <para>Справочник &lt;Клиническая шкала или опросник&gt;</para>
		/// </summary>
		public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";
		/// <summary>
		/// <para>EhrRusS0JLHGTLBJ</para>
		/// <para>Справочник &lt;Единица измерения расчета клинической шкалы или опросника&gt;</para>
		/// </summary>
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		/// <summary>
		/// <para>Post</para>
		/// <para>Должность врача, выполнившего расчет</para>
		/// </summary>
		public const string pPost = "Post";
		/// <summary>
		/// <para>EhrRusBl1q5ar6fu</para>
		/// <para>Справочник &lt;Социально-правового статуса&gt;</para>
		/// </summary>
		public const string pEhrRusBl1q5ar6fu = "EhrRusBl1q5ar6fu";
		/// <summary>
		/// <para>CdaClinicalScaleParameters</para>
		/// <para>Параметр клинической шкалы или опросника</para>
		/// <para>Расчеты клинических шкал или опросников</para>
		/// </summary>
		public const string cCdaClinicalScaleParameters = "CdaClinicalScaleParameters";
		public const string ObjectDescription = "Сведения о расчете клинической шкалы или опросника";
		/// <summary>
		/// Must equal the literal in the public constructor. GetInstance looks up by this name and
		/// casts the result to CDA_CLINICAL_SCALE_INFO.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_CLINICAL_SCALE_INFO";

		#endregion

		#region Constructors / Конструкторы
		public CDA_CLINICAL_SCALE_INFO() : base("AKUZ.CDA_CLINICAL_SCALE_INFO")
		{
		}

		/// <summary>
		/// The copy made by KernelGetObject() is of this class but carries the current data name.
		/// </summary>
		protected CDA_CLINICAL_SCALE_INFO(string DataName) : base(DataName)
		{
		}

		protected CDA_CLINICAL_SCALE_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_CLINICAL_SCALE_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook the framework calls to build this concrete class for a description,
		/// apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_CLINICAL_SCALE_INFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_CLINICAL_SCALE_INFO(this.DataName);
		}

		#endregion

		#region Properties / Свойства
		/// <summary>
		/// Идентификатор записи в таблице CDA_CLINICAL_SCALE_INFO (первичный ключ)
		/// </summary>
		public GuidField CdaClinicalScaleInfoID { get { return (GuidField)this.Fields[aCdaClinicalScaleInfoID]; } }
		/// <summary>
		/// Дата выполнения расчета
		/// </summary>
		public DateTimeField ClinicalScaleDate { get { return (DateTimeField)this.Fields[aClinicalScaleDate]; } }
		/// <summary>
		/// Время выполнения расчета
		/// </summary>
		public DateTimeField ClinicalScaleTime { get { return (DateTimeField)this.Fields[aClinicalScaleTime]; } }
		/// <summary>
		/// Результат выполнения расчета
		/// </summary>
		public StringField ClinicalScaleResult { get { return (StringField)this.Fields[aClinicalScaleResult]; } }
		/// <summary>
		/// Комментарий/интерпретация результата выполнения расчета
		/// Комментарий/интерпретация результата выполнения расчета
		/// </summary>
		public StringField CommentaryIinterpretationOfResult { get { return (StringField)this.Fields[aCommentaryIinterpretationOfResult]; } }
		/// <summary>
		/// Объективная оценка тяжести состояния (обратная ссылка к CDA_SECTION_OBJECTIVE_ASSESSMENT)
		/// Секция содержит информацию об объективной оценке тяжести состояния
		/// </summary>
		public CDA_SECTION_OBJECTIVE_ASSESSMENT CdaSectionObjectiveAssessment { get { return (CDA_SECTION_OBJECTIVE_ASSESSMENT)this.Fields[pCdaSectionObjectiveAssessment].Value; } set { this.Fields[pCdaSectionObjectiveAssessment].Value = value; } }
		/// <summary>
		/// Справочник &lt;Клиническая шкала или опросник&gt;
		/// </summary>
		public EHR_RUS_EHNDEH99SI EhrRusEhndeh99si { get { return (EHR_RUS_EHNDEH99SI)this.Fields[pEhrRusEhndeh99si].Value; } set { this.Fields[pEhrRusEhndeh99si].Value = value; } }
		/// <summary>
		/// Справочник &lt;Единица измерения расчета клинической шкалы или опросника&gt;
		/// </summary>
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ { get { return (EHR_RUS_S0JLHGTLBJ)this.Fields[pEhrRusS0JLHGTLBJ].Value; } set { this.Fields[pEhrRusS0JLHGTLBJ].Value = value; } }
		/// <summary>
		/// Должность врача, выполнившего расчет
		/// </summary>
		public POST Post { get { return (POST)this.Fields[pPost].Value; } set { this.Fields[pPost].Value = value; } }
		/// <summary>
		/// Справочник &lt;Социально-правового статуса&gt;
		/// </summary>
		public EHR_RUS_BL1Q5AR6FU EhrRusBl1q5ar6fu { get { return (EHR_RUS_BL1Q5AR6FU)this.Fields[pEhrRusBl1q5ar6fu].Value; } set { this.Fields[pEhrRusBl1q5ar6fu].Value = value; } }
		/// <summary>
		/// Параметр клинической шкалы или опросника (обратная ссылка к CDA_CLINICAL_SCALE_PARAMETER)
		/// Расчеты клинических шкал или опросников
		/// </summary>
		public ChildList CdaClinicalScaleParameters { get { return (ChildList)this.Fields[cCdaClinicalScaleParameters]; } }
		#endregion

		#region Methods / Методы
		/// <summary>
		/// A null apartment uses the BaseObject factory, otherwise the given apartment. A call with
		/// no arguments passes isNew as true.
		/// </summary>
		public static new CDA_CLINICAL_SCALE_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_CLINICAL_SCALE_INFO)BaseObject.GetInstance(_Entity, isNew) : (CDA_CLINICAL_SCALE_INFO)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key, either through the global factory or within the given apartment.
		/// </summary>
		public static new CDA_CLINICAL_SCALE_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_CLINICAL_SCALE_INFO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_CLINICAL_SCALE_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Steps & Paths / Шаги и Пути
		/// <summary>
		/// sia steps name plain attributes, whose field objects the properties return directly.
		/// </summary>
		public static readonly StepString siaCdaClinicalScaleInfoID = new StepString(CDA_CLINICAL_SCALE_INFO.aCdaClinicalScaleInfoID);
		/// <summary>
		/// The date and time of the calculation are kept in two separate DateTimeField attributes,
		/// not one.
		/// </summary>
		public static readonly StepString siaClinicalScaleDate = new StepString(CDA_CLINICAL_SCALE_INFO.aClinicalScaleDate);
		public static readonly StepString siaClinicalScaleTime = new StepString(CDA_CLINICAL_SCALE_INFO.aClinicalScaleTime);
		/// <summary>
		/// The result is a StringField, so it is stored as text. Its unit is the separate
		/// EhrRusS0JLHGTLBJ reference.
		/// </summary>
		public static readonly StepString siaClinicalScaleResult = new StepString(CDA_CLINICAL_SCALE_INFO.aClinicalScaleResult);
		public static readonly StepString siaCommentaryIinterpretationOfResult = new StepString(CDA_CLINICAL_SCALE_INFO.aCommentaryIinterpretationOfResult);
		/// <summary>
		/// sip steps are single references read and written through Value. This one points to the
		/// owning objective-assessment section.
		/// </summary>
		public static readonly StepString sipCdaSectionObjectiveAssessment = new StepString(CDA_CLINICAL_SCALE_INFO.pCdaSectionObjectiveAssessment);
		public static readonly StepString sipEhrRusEhndeh99si = new StepString(CDA_CLINICAL_SCALE_INFO.pEhrRusEhndeh99si);
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(CDA_CLINICAL_SCALE_INFO.pEhrRusS0JLHGTLBJ);
		/// <summary>
		/// Post holds the position of the doctor who ran the calculation, not the doctor.
		/// </summary>
		public static readonly StepString sipPost = new StepString(CDA_CLINICAL_SCALE_INFO.pPost);
		public static readonly StepString sipEhrRusBl1q5ar6fu = new StepString(CDA_CLINICAL_SCALE_INFO.pEhrRusBl1q5ar6fu);
		/// <summary>
		/// sic marks a child collection: the field itself is the ChildList, not its Value. Each
		/// CDA_CLINICAL_SCALE_PARAMETER in it refers back here through its CdaClinicalScaleInfo
		/// reference.
		/// </summary>
		public static readonly StepString sicCdaClinicalScaleParameters = new StepString(CDA_CLINICAL_SCALE_INFO.cCdaClinicalScaleParameters);
		#endregion
	}
	#endregion
}

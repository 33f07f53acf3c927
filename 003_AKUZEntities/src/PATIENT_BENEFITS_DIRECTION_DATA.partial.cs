using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Benefit data of a referral. Subclasses are told apart by entity name, which Initialize uses
	/// to pick the default request type. The drug rows hang off PatientBenefitsDirectionDrugss.
	/// </summary>
	[Serializable]
	public class PATIENT_BENEFITS_DIRECTION_DATA : AKUZDataObject
	{
		#region Имена полей объекта
		
		/// <summary>
		/// ID данных о льготах направления
		/// </summary>
		public static readonly StepString siaPatientBenefitsDirectionDataID = new StepString(aPatientBenefitsDirectionDataID);
		/// <summary>
		/// Дата выявления заболевания
		/// </summary>
		public static readonly StepString siaDiagDate = new StepString(aDiagDate);
		/// <summary>
		/// Документ
		/// </summary>
		public static readonly StepString siaDocument = new StepString(aDocument);
		/// <summary>
		/// Дата выдачи
		/// </summary>
		public static readonly StepString siaDocumentDate = new StepString(aDocumentDate);
		/// <summary>
		/// Заболевание по МКБ
		/// </summary>
		public static readonly StepString siaMkb = new StepString(aMkb);
		/// <summary>
		/// Вид льготы
		/// </summary>
		public static readonly StepString sichBenefitViews = new StepString(chBenefitViews);
		/// <summary>
		/// Тип операции
		/// </summary>
		public static readonly StepString sichChangeType = new StepString(chChangeType);
		/// <summary>
		/// Направление
		/// </summary>
		public static readonly StepString sipPatientBenefitsDirection = new StepString(pPatientBenefitsDirection);
		/// <summary>
		/// Льгота
		/// </summary>
		public static readonly StepString sipBenefits = new StepString(pBenefits);
		/// <summary>
		/// Врач
		/// </summary>
		public static readonly StepString sipDoctor = new StepString(pDoctor);
		/// <summary>
		/// Препараты и изделия медицинского назначения
		/// </summary>
		public static readonly StepString sicPatientBenefitsDirectionDrugss = new StepString(cPatientBenefitsDirectionDrugss);
		#endregion//Имена полей объекта
		#region Типизированные перечисления
		
		/// <summary>
		/// Типизированное перечисление Вид заявки для поля BenefitViews
		/// <para>Значения перечислимого типа</para>
		/// <list type="bullet">
		/// <item><term>Первичная заявка на получение федеральной льготы</term>
		/// <description>1</description></item>
		/// <item><term>Заявка (дополнение) на получение федеральной льготы по медикаментозному обеспечению</term>
		/// <description>2</description></item>
		/// <item><term>Заявка на получение федеральной льготы по ОНЛС</term>
		/// <description>3</description></item>
		/// <item><term>Заявка на получение федеральной льготы по Высокозатратной НЗ</term>
		/// <description>4</description></item>
		/// <item><term>Заявка на получение федеральной льготы по молочным смеся</term>
		/// <description>5</description></item>
		/// <item><term>Заявка на получение федеральной льготы по продуктам лечебного питания ВЗН</term>
		/// <description>6</description></item>
		/// </list>
		/// </summary>
		public static class _BenefitViews
		{
			
			
			/// <summary>
			/// Первичная заявка на получение федеральной льготы
			/// </summary>
			public const int _1 = 1;
			
			/// <summary>
			/// Заявка (дополнение) на получение федеральной льготы по медикаментозному обеспечению
			/// </summary>
			public const int _2 = 2;
			
			/// <summary>
			/// Заявка на получение федеральной льготы по ОНЛС
			/// </summary>
			public const int _3 = 3;
			
			/// <summary>
			/// Заявка на получение федеральной льготы по Высокозатратной НЗ
			/// </summary>
			public const int _4 = 4;
			
			/// <summary>
			/// Заявка на получение федеральной льготы по молочным смеся
			/// </summary>
			public const int _5 = 5;
			
			/// <summary>
			/// Заявка на получение федеральной льготы по продуктам лечебного питания ВЗН
			/// </summary>
			public const int _6 = 6;
		}//class _BenefitViews
		/// <summary>
		/// Типизированное перечисление Вид операции для поля ChangeType
		/// <para>Значения перечислимого типа</para>
		/// <list type="bullet">
		/// <item><term>Добавление новой записи</term>
		/// <description>1</description></item>
		/// <item><term>Редактирование записи</term>
		/// <description>2</description></item>
		/// <item><term>Удаление записи</term>
		/// <description>3</description></item>
		/// </list>
		/// </summary>
		public static class _ChangeType
		{
			
			
			/// <summary>
			/// Добавление новой записи
			/// </summary>
			public const int _1 = 1;
			
			/// <summary>
			/// Редактирование записи
			/// </summary>
			public const int _2 = 2;
			
			/// <summary>
			/// Удаление записи
			/// </summary>
			public const int _3 = 3;
		}//class _ChangeType
		
		#endregion//Типизированные перечисления
		#region Имена полей
		/// <summary>
		/// Fields are looked up by these strings, so each must equal the field name in the entity
		/// description. The prefixes a, ch, p and c go with plain, choice, reference and child-list
		/// fields.
		/// </summary>
		public const string aPatientBenefitsDirectionDataID = "PatientBenefitsDirectionDataID";
		public const string aDiagDate = "DiagDate";
		public const string aDocument = "Document";
		public const string aDocumentDate = "DocumentDate";
		public const string aMkb = "Mkb";
		public const string chBenefitViews = "BenefitViews";
		public const string chChangeType = "ChangeType";
		public const string pPatientBenefitsDirection = "PatientBenefitsDirection";
		public const string pBenefits = "Benefits";
		public const string pDoctor = "Doctor";
		public const string cPatientBenefitsDirectionDrugss = "PatientBenefitsDirectionDrugss";
		public const string ObjectDescription = "Данные о льготах направления";
		public const string _Entity = "AKUZ.PATIENT_BENEFITS_DIRECTION_DATA";
		#endregion//Имена полей
		
		#region Конструкторы
		/// <summary>
		/// This literal repeats _Entity and must stay equal to it.
		/// </summary>
		public PATIENT_BENEFITS_DIRECTION_DATA() : base("AKUZ.PATIENT_BENEFITS_DIRECTION_DATA") { }
		protected PATIENT_BENEFITS_DIRECTION_DATA(string DataName) : base(DataName) { }
		protected PATIENT_BENEFITS_DIRECTION_DATA(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
		protected PATIENT_BENEFITS_DIRECTION_DATA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion //Конструкторы
		/// <summary>
		/// Each subclass overrides both factories so the kernel builds the exact runtime type. The
		/// copy built here keeps this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new PATIENT_BENEFITS_DIRECTION_DATA(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new PATIENT_BENEFITS_DIRECTION_DATA(this.DataName);
		}
		#region Поля объекта
			
		/// <summary>
		/// Поле: ID данных о льготах направления
		/// </summary>
		public GuidField PatientBenefitsDirectionDataID { 
			get {return (GuidField)this.Fields[aPatientBenefitsDirectionDataID];} 
		}
		/// <summary>
		/// Поле: Дата выявления заболевания
		/// </summary>
		public DateTimeField DiagDate { 
			get {return (DateTimeField)this.Fields[aDiagDate];} 
		}
		/// <summary>
		/// Поле: Документ
		/// </summary>
		public StringField Document { 
			get {return (StringField)this.Fields[aDocument];} 
		}
		/// <summary>
		/// Поле: Дата выдачи
		/// </summary>
		public DateTimeField DocumentDate { 
			get {return (DateTimeField)this.Fields[aDocumentDate];} 
		}
		/// <summary>
		/// Поле: Заболевание по МКБ
		/// </summary>
		public StringField Mkb { 
			get {return (StringField)this.Fields[aMkb];} 
		}
		/// <summary>
		/// Поле: Вид льготы
		/// </summary>
		public ChoiceField BenefitViews { 
			get {return (ChoiceField)this.Fields[chBenefitViews];} 
		}
		/// <summary>
		/// Поле: Тип операции
		/// </summary>
		public ChoiceField ChangeType { 
			get {return (ChoiceField)this.Fields[chChangeType];} 
		}
		/// <summary>
		/// Поле: Направление
		/// </summary>
		public PATIENT_BENEFITS_DIRECTION PatientBenefitsDirection {
			get {return (PATIENT_BENEFITS_DIRECTION)this.Fields[pPatientBenefitsDirection].Value; }
			set {this.Fields[pPatientBenefitsDirection].Value = value;}
		}
		/// <summary>
		/// Поле: Льгота
		/// </summary>
		public BENEFITS Benefits {
			get {return (BENEFITS)this.Fields[pBenefits].Value; }
			set {this.Fields[pBenefits].Value = value;}
		}
		/// <summary>
		/// Поле: Врач
		/// </summary>
		public POST Doctor {
			get {return (POST)this.Fields[pDoctor].Value; }
			set {this.Fields[pDoctor].Value = value;}
		}
		/// <summary>
		/// Поле: Препараты и изделия медицинского назначения
		/// </summary>
		public ChildList PatientBenefitsDirectionDrugss { 
			get {return (ChildList)this.Fields[cPatientBenefitsDirectionDrugss];} 
		}
		#endregion //Поля объекта
		#region GetInstance

		/// <summary>
		/// With no apartment, the instance comes from BaseObject; otherwise it comes from the given
		/// apartment. A bool argument binds to this overload, not to the primary-key one.
		/// </summary>
		public static new PATIENT_BENEFITS_DIRECTION_DATA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_BENEFITS_DIRECTION_DATA)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PATIENT_BENEFITS_DIRECTION_DATA)apartment.GetInstance(_Entity, isNew);
		}
		
		public static new PATIENT_BENEFITS_DIRECTION_DATA GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_BENEFITS_DIRECTION_DATA)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PATIENT_BENEFITS_DIRECTION_DATA)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion GetInstance
		protected override void Initialize()
		{
			base.Initialize();
			// The default request type is chosen by the entity name at runtime, not by the C#
			// type, so subclasses get their own default. No case sets type 2. An entity name that
			// is not listed keeps whatever value base.Initialize left.
			switch (this.Description.Name)
			{
				case REGIONAL_BENEFITS_DIRECTION_DATA._Entity:
					this.BenefitViews.Value = _BenefitViews._1;
					break;
				case "AKUZ.PALLIATIVE_BENEFITS_DIRECTION_DATA":
					this.BenefitViews.Value = _BenefitViews._3;
					break;
				case "AKUZ.BSK_BENEFITS_DIRECTION_DATA":
					this.BenefitViews.Value = _BenefitViews._4;
					break;
				case "AKUZ.MILK_BENEFITS_DIRECTION_DATA":
					this.BenefitViews.Value = _BenefitViews._5;
					break;
				case "AKUZ.PELRIVIO_BENEFITS_DIRECTION_DATA":
					this.BenefitViews.Value = _BenefitViews._6;
					break;
			}
			// This runs for every entity name after the switch. Doctor defaults to the current
			// post from LocalConfiguration at the time the object is created.
			this.Doctor = LocalConfiguration.CurrentPost;
		}
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var pc = base.GetRequiredAttributes(context);
			// Only in a validation context are the request type, the MKB code and the sickness
			// group bounds reached through Benefits added to the base paths.
			if (context is ValidationContext)
				pc.Add(new PathsCollection
				{
					sichBenefitViews,
					siaMkb,
					new Path(sipBenefits, BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBN),
					new Path(sipBenefits, BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBK)
				});
			return pc;
		}
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection vec = base.InternalValidate(context);
			// Nothing is checked while no request type is chosen. Once one is chosen, a benefit is
			// required. The MKB code is required and checked against the benefit only for type 2.
			if (!this.BenefitViews.IsNull)
			{
				if (this.Benefits == null)
				{
					vec[this, sipBenefits] = "Поле Льгота обязательно для заполнения";
				}
				else if (this.BenefitViews.Value == _BenefitViews._2)
				{
					if (this.Mkb.IsNull)
					{
						vec[this, siaMkb] = "Поле МКБ обязательно для заполнения";
					}
					else
					{
						// CheckMKB returns null when the code fits the benefit; otherwise it
						// returns the message, which is stored against the Mkb field.
						string mkbError = this.Benefits.CheckMKB(this.Mkb.Value);
						if (mkbError != null)
						{
							vec[this, siaMkb] = mkbError;
						}
					}
				}
			}
			return vec;
		}
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
			base.DefineCommands(collection, bo, context, requestType);
			// Удаление команд
			collection.RemoveByName(PriteTra.Common.BaseObject.NewObjectCommandName);
			collection.RemoveByName(PriteTra.Common.BaseObject.OpenFormCommandName);
			// The new-object and open-form commands are always removed. Delete is kept only when
			// the context string is exactly "Delete".
			if (context != "Delete")
			{
				collection.RemoveByName(PriteTra.Common.BaseObject.DeleteObjectCommandName);
			}
		}
		/// <summary>
		/// Создает критерию с фильтром по типу льготы
		/// </summary>
		/// <param name="benefitViews"></param>
		/// <returns></returns>
		public static Criteria GetBenefitCriteria(int benefitViews)
		{
			Criteria cr = new Criteria();
			//Льгота должна быть действующей для любого вида заявки
			cr.Add(new Criterion(new Path(BENEFITS.siaActual), new ConstOperand(true)));
			// The ENUMS keys must match the VCLib.ENUMS records as written. A benefitViews value
			// outside 1..6, including 0, adds nothing here, so only the Actual filter applies.
			switch (benefitViews)
			{
				// Type 1 accepts a benefit that matches either the BenefitViews entry or the
				// BenefitType entry, because both conditions sit in one OR group. The other types
				// test a single entry.
				case _BenefitViews._1:
					Criteria cn = new Criteria(ConditionType.Or);
					cn.Add(new Criterion(new Path(BENEFITS.sipBenefitViews), new BaseObjectOperand("VCLib.ENUMS", 19002)));
					cn.Add(new Criterion(new Path(BENEFITS.sipBenefitType), new BaseObjectOperand("VCLib.ENUMS", 24203)));
					cr.Add(cn);
					break;
				case _BenefitViews._2:
					cr.Add(new Criterion(new Path(BENEFITS.sipBenefitViews), new BaseObjectOperand("VCLib.ENUMS", 19003)));
					break;
				case _BenefitViews._3:
					cr.Add(new Criterion(new Path(BENEFITS.sipBenefitType), new BaseObjectOperand("VCLib.ENUMS", 24206)));
					break;
				case _BenefitViews._4:
					cr.Add(new Criterion(new Path(BENEFITS.sipBenefitType), new BaseObjectOperand("VCLib.ENUMS", 24207)));
					break;
				case _BenefitViews._5:
					cr.Add(new Criterion(new Path(BENEFITS.sipBenefitType), new BaseObjectOperand("VCLib.ENUMS", 24299)));
					break;
				case _BenefitViews._6:
					cr.Add(new Criterion(new Path(BENEFITS.sipBenefitType), new BaseObjectOperand("VCLib.ENUMS", 24204)));
					break;
			}
			return cr;
		}
		/// <summary>
		/// Создает критерию с фильтром по МКБ
		/// </summary>
		/// <param name="b"></param>
		/// <returns></returns>
		public static Criteria GetMkbCriteria(BENEFITS b)
		{
			Criteria cr = new Criteria();
			//Показать все, если у льготы нет заболеваний
			if (b == null || b.SicknessGroups.Count == 0)
			{
				// With no benefit, or a benefit that has no sickness groups, only MKB rows with no
				// children are kept. Not = true turns the child-exists test into a not-exists
				// test.
				CriterionChildExists cn = new CriterionChildExists();
				cn.EntityName = "AKUZ.MKB";
				cn.Path = MKB.sicChildren;
				cn.Not = true;
				cr.Add(cn);
			}
			else
			{
				Criteria cn = new Criteria(ConditionType.And);
				// Rows that have an EndCode are excluded; only rows whose EndCode is null can
				// match the ranges below.
				cn.Add(new Criterion(new Path(MKB.siaEndCode), new ConstOperand(null)));
				Criteria cm = new Criteria(ConditionType.Or);
				foreach (SICKNESS_GROUP sg in b.SicknessGroups)
				{
					Criteria cmn = new Criteria(ConditionType.And);
					// Each sickness group adds a range on MCBCode that includes both ends, from
					// MKBN up to MKBK. The ranges are joined by OR, so a code inside any group
					// passes. For example, groups A00–A09 and B15–B19 admit A05 and B17 but not
					// A10.
					cmn.Add(new Criterion(new Path(MKB.siaMCBCode), new ConstOperand(sg.MKBN.Value), CriterionOperator.GreaterOrEqual));
					cmn.Add(new Criterion(new Path(MKB.siaMCBCode), new ConstOperand(sg.MKBK.Value), CriterionOperator.LessOrEqual));
					cm.Add(cmn);
				}
				cn.Add(cm);
				cr.Add(cn);
			}
			return cr;
		}
		/// <summary>
		/// This appends to the caller's collection and returns nothing. It adds the parent
		/// direction's change type and the sickness group bounds that GetMkbCriteria reads.
		/// </summary>
		public static void FillPC(PathsCollection pc)
		{
			pc.Add(new Path(PATIENT_BENEFITS_DIRECTION_DATA.sipPatientBenefitsDirection, PATIENT_BENEFITS_DIRECTION_DATA.sichChangeType));
			pc.Add(new Path(PATIENT_BENEFITS_DIRECTION_DATA.sipBenefits, BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBN));
			pc.Add(new Path(PATIENT_BENEFITS_DIRECTION_DATA.sipBenefits, BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBK));
		}


	}//class PATIENT_BENEFITS_DIRECTION_DATA

}

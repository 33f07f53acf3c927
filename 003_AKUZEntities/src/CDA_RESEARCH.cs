using System;
using System.Runtime.Serialization;
using System.Security;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// One ordered study inside a procedures section. ResearchType separates laboratory studies
	/// from instrumental ones.
	/// </summary>
	[Serializable]
	public class CDA_RESEARCH : AKUZDataObject
	{
		public const string aCdaResearchID = "CdaResearchID";
		public const string aExecuteDate = "ExecuteDate";
		public const string aResult = "Result";
		public const string aNumber = "Number";
		public const string chPrioritet = "Prioritet";
		public const string chResearchType = "ResearchType";
		public const string pResearch = "Research";
		public const string pPost = "Post";
		public const string pCdaSectionProc = "CdaSectionProc";
		public const string pCdaSectionProcNewborn = "CdaSectionProcNewborn";

		public const string ObjectDescription = "Исследование";
		public const string _Entity = "AKUZ.CDA_RESEARCH";
		public static readonly StepString siaCdaResearchID = new StepString("CdaResearchID");
		public static readonly StepString siaExecuteDate = new StepString("ExecuteDate");
		public static readonly StepString siaResult = new StepString("Result");
		public static readonly StepString siaNumber = new StepString("Number");
		public static readonly StepString sichPrioritet = new StepString("Prioritet");
		public static readonly StepString sichResearchType = new StepString("ResearchType");
		public static readonly StepString sipResearch = new StepString("Research");
		public static readonly StepString sipPost = new StepString("Post");
		public static readonly StepString sipCdaSectionProc = new StepString("CdaSectionProc");
		public static readonly StepString sipCdaSectionProcNewborn = new StepString("CdaSectionProcNewborn");
		/// <summary>
		/// Stored values of the Prioritet choice field: 0 is general, 1 is important.
		/// </summary>
		public static class _Prioritet
		{
			/// <summary>Общий</summary>
			public const int _0 = 0;
			/// <summary>Важный</summary>
			public const int _1 = 1;
		} //_Prioritet

		/// <summary>
		/// Stored values of the ResearchType choice field. InternalValidate branches on _1.
		/// </summary>
		public static class _ResearchType
		{
			/// <summary>Лабораторное</summary>
			public const int _0 = 0;
			/// <summary>Инструментальное</summary>
			public const int _1 = 1;
		} //_ResearchType

		public CDA_RESEARCH() : base(CDA_RESEARCH._Entity) {}

		protected CDA_RESEARCH(string DataName) : base(DataName ) { }
		protected CDA_RESEARCH(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }
		protected CDA_RESEARCH(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_RESEARCH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_RESEARCH(DataName);
		}

	/// <summary>
	/// Свойство доступа к полю: Ид исследования РИСПП
	/// </summary>
	public GuidField CdaResearchID
		{ get { return (GuidField)Fields[aCdaResearchID]; } }

	/// <summary>
	/// Свойство доступа к полю: Дата и время выполнения исследования
	/// </summary>
	public DateTimeField ExecuteDate
		{ get { return (DateTimeField)Fields[aExecuteDate]; } }

	/// <summary>
	/// Свойство доступа к полю: Результат исследования
	/// </summary>
	public StringField Result
		{ get { return (StringField)Fields[aResult]; } }

	/// <summary>
	/// Свойство доступа к полю: Номер заявки
	/// </summary>
	public StringField Number
		{ get { return (StringField)Fields[aNumber]; } }

	/// <summary>
	/// Свойство доступа к полю: Приоритет
	/// </summary>
	public ChoiceField Prioritet
		{ get { return (ChoiceField)Fields[chPrioritet]; } }

	/// <summary>
	/// Свойство доступа к полю: Тип исследования
	/// </summary>
	public ChoiceField ResearchType
		{ get { return (ChoiceField)Fields[chResearchType]; } }

	/// <summary>
	/// Свойство доступа к ссылке: Назначенное исследование
	/// </summary>
	public RESEARCH Research
		{ 
			get { return (RESEARCH)Fields[pResearch].Value; }
			set { Fields[pResearch].Value = value; } 
		}

	/// <summary>
	/// Свойство доступа к ссылке: Спец. пост
	/// </summary>
	public POST Post
		{ 
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; } 
		}

	/// <summary>
	/// Свойство доступа к ссылке: Секция: Исследования и процедуры
	/// </summary>
	public CDA_SECTION_PROC CdaSectionProc
		{ 
			get { return (CDA_SECTION_PROC)Fields[pCdaSectionProc].Value; }
			set { Fields[pCdaSectionProc].Value = value; } 
		}

	/// <summary>
	/// Свойство доступа к ссылке: СЕКЦИЯ: Назначенное исследование
	/// </summary>
	public CDA_SECTION_PROC_NEWBORN CdaSectionProcNewborn
		{ 
			get { return (CDA_SECTION_PROC_NEWBORN)Fields[pCdaSectionProcNewborn].Value; }
			set { Fields[pCdaSectionProcNewborn].Value = value; } 
		}

		/// <summary>
		/// Создает объект типа "Исследование"
		/// </summary>
		/// <returns>Cоздает объект  в кеше и возвращает ссылку на него</returns>
		public static CDA_RESEARCH GetInstance(bool isNew=true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_RESEARCH)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_RESEARCH)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект типа "Исследование" по указанному значению
		/// первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		public static CDA_RESEARCH GetInstance(object primaryKey, Apartment apartment = null )
		{
			if (apartment == null)
				return (CDA_RESEARCH)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_RESEARCH)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Required paths run through references into reference books, for example Post → PostType
		/// → EhrRusMdp365 and Post → Worker → FIO. Every link on such a path has to be set for the
		/// path to be satisfied.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var c = base.GetRequiredAttributes(context);
			if (context  is ValidationContext)
			{
				c.Add(new Path(sipResearch, RESEARCH.sipEhrRusQbreemvdru));
				c.Add(new Path(sipPost, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365));
				c.Add(new Path(sipPost, POST.sipEhrRusCncm76clke));
				c.Add(new Path(sipPost, POST.sipWorker, WORKER.siaFIO));
				// ResearchType itself must be chosen, because the checks in InternalValidate
				// depend on its value.
				c.Add(new Path(sichResearchType));
				// StepAs narrows the section to CDA_SECTION_PROC_HOSP_EPICRIS before requiring
				// that type's CdaHospitalEpicris link.
				c.Add(new Path(sipCdaSectionProc, new StepAs("AKUZ.CDA_SECTION_PROC_HOSP_EPICRIS"), CDA_SECTION_PROC_HOSP_EPICRIS.sipCdaHospitalEpicris));
			}
			return c;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var e = base.InternalValidate(context);
			// These reference-book checks run only when base validation found nothing, so one call
			// returns either the base errors or these, never both. They dereference Research,
			// Post, PostType and Worker without null checks and assume those are set.
			if (e.Count==0)
			{
				// Only type _1 checks the reference book on Research; other types skip it.
				if(ResearchType.Value == _ResearchType._1 && Research.EhrRusQbreemvdru==null)
					e[this, sipResearch] = "У исследования не заполнен Федеральный справочник инструментальных диагностических исследований.";
				if(Post.PostType.EhrRusMdp365==null)
					e[this, sipPost] =  $"Не заполнен справочник \"Номенклатура должностей мед. работников и фарм. работников\" у {Post.Worker.FIO.Value}";
				// The "as" cast yields null for any other section type, and the consultation-type
				// check below is then skipped. It applies only to a hospital-epicrisis section
				// with no CdaHospitalEpicris.
				CDA_SECTION_PROC_HOSP_EPICRIS z = CdaSectionProc as CDA_SECTION_PROC_HOSP_EPICRIS;
				if(z != null && z.CdaHospitalEpicris == null && Post.EhrRusCncm76clke==null)
					e[this, sipPost] =  $"Не заполнен справочник \"Типы консультаций\" у {Post.Worker.FIO.Value}";
			}

			return e;
		}
	}
}

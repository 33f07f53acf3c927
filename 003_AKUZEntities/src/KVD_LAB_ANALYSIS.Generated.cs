using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;


using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// Лабораторный анализ
	/// </summary>
	[Serializable]
	public class KVD_LAB_ANALYSIS : AKUZDataObject
	{
		/// <summary>
		/// KVD_LAB_ANALYSIS, KvdLabAnalysisID
		/// </summary>
		public static readonly StepString siaKvdLabAnalysisID = new StepString("KvdLabAnalysisID");

		/// <summary>
		/// KVD_LAB_ANALYSIS, Титр
		/// </summary>
		public static readonly StepString siaTitr = new StepString("Titr");

		/// <summary>
		/// KVD_LAB_ANALYSIS, Результат иммуноферментного анализа
		/// </summary>
		public static readonly StepString siaImpResult = new StepString("ImpResult");

		/// <summary>
		/// KVD_LAB_ANALYSIS, Титр в виде 1:
		/// </summary>
		public static readonly StepString sichTitrChoice = new StepString("TitrChoice");

		/// <summary>
		/// KVD_LAB_ANALYSIS, Исследование
		/// </summary>
		public static readonly StepString sipKvdAnalysis = new StepString("KvdAnalysis");

		/// <summary>
		/// KVD_LAB_ANALYSIS, Вид исследования
		/// </summary>
		public static readonly StepString sipKvdAnalysisType = new StepString("KvdAnalysisType");

		/// <summary>
		/// KVD_LAB_ANALYSIS, Результат исследования
		/// </summary>
		public static readonly StepString sipKvdAnalysisResult = new StepString("KvdAnalysisResult");

		/// <summary>
		/// KVD_LAB_ANALYSIS, Титр лабораторного анализа
		/// </summary>
		public static readonly StepString siaCalcTitr = new StepString("CalcTitr");
		#region Значения перечислений
		#region ПЕРЕЧИСЛЕНИЕ KVD_LAB_ANALYSIS.TitrChoice, Титр в виде 1:

		/// <summary>
		/// KVD_LAB_ANALYSIS.TitrChoice, Титр в виде 1:
		/// </summary>
		public static class _TitrChoice
		{
			/// <summary>
			/// The twelve constants are the integer values 0 through 11 of the TitrChoice field,
			/// and each constant equals the number in its name.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
			public const int _9 = 9;
			public const int _10 = 10;
			public const int _11 = 11;
		}
		#endregion

		#endregion
		#region Имена полей
		public const string aKvdLabAnalysisID = "KvdLabAnalysisID";
		public const string aTitr = "Titr";
		public const string aImpResult = "ImpResult";
		/// <summary>
		/// Uses the ch prefix for the choice field, while a marks plain attributes and p marks
		/// references; sichTitrChoice holds the same string.
		/// </summary>
		public const string chTitrChoice = "TitrChoice";
		public const string pKvdAnalysis = "KvdAnalysis";
		public const string pKvdAnalysisType = "KvdAnalysisType";
		public const string pKvdAnalysisResult = "KvdAnalysisResult";
		/// <summary>
		/// CalcTitr has no property of its own; its value is produced only in CalculateAttribute
		/// below.
		/// </summary>
		public const string aCalcTitr = "CalcTitr";
		public const string ObjectDescription = "Лабораторный анализ";
		/// <summary>
		/// Must match the literal in the parameterless constructor, since GetInstance looks up only
		/// by _Entity.
		/// </summary>
		public const string _Entity = "AKUZ.KVD_LAB_ANALYSIS";
		#endregion

		public KVD_LAB_ANALYSIS() : 
			base("AKUZ.KVD_LAB_ANALYSIS")		{}
		protected KVD_LAB_ANALYSIS(string DataName) : 
			base(DataName) {}
		protected KVD_LAB_ANALYSIS(IObjectDescription od, Apartment apartment, object pkValue) : 
			base(od, apartment, pkValue){}
		protected KVD_LAB_ANALYSIS(SerializationInfo info, StreamingContext context) : 
			base(info, context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new KVD_LAB_ANALYSIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new KVD_LAB_ANALYSIS(DataName);
		}

		#region Свойства
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public GuidField KvdLabAnalysisID
		{
			get { return (GuidField)this.Fields[aKvdLabAnalysisID]; }
		}
		/// <summary>
		/// Титр
		/// </summary>
		public StringField Titr
		{
			get { return (StringField)this.Fields[aTitr]; }
		}
		/// <summary>
		/// Результат иммуноферментного анализа
		/// </summary>
		public StringField ImpResult
		{
			get { return (StringField)this.Fields[aImpResult]; }
		}
		/// <summary>
		/// Титр в виде 1:
		/// </summary>
		public ChoiceField TitrChoice
		{
			// Returns the ChoiceField itself, whose values are the _TitrChoice constants; CalcTitr
			// does not read this field.
			get { return (ChoiceField)this.Fields[chTitrChoice]; }
		}
		/// <summary>
		/// Исследование
		/// </summary>
		public KVD_ANALYSIS KvdAnalysis
		{
			// Gives null when no analysis is set, and throws InvalidCastException if the field
			// holds an object of another type.
			get { return (KVD_ANALYSIS)this.Fields[pKvdAnalysis].Value; }
			set { this.Fields[pKvdAnalysis].Value = value; }
		}
		/// <summary>
		/// Вид исследования
		/// </summary>
		public KVD_ANALYSIS_TYPE KvdAnalysisType
		{
			get { return (KVD_ANALYSIS_TYPE)this.Fields[pKvdAnalysisType].Value; }
			set { this.Fields[pKvdAnalysisType].Value = value; }
		}
		/// <summary>
		/// Результат исследования
		/// </summary>
		public KVD_ANALYSIS_RESULT KvdAnalysisResult
		{
			get { return (KVD_ANALYSIS_RESULT)this.Fields[pKvdAnalysisResult].Value; }
			set { this.Fields[pKvdAnalysisResult].Value = value; }
		}
		#endregion

		#region Получить экземпляр объекта
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
        public static KVD_LAB_ANALYSIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A call with no arguments binds here with isNew true; a key passed as object binds to
			// the primary-key overload.
			return apartment == null ? (KVD_LAB_ANALYSIS)BaseObject.GetInstance(_Entity, isNew) : (KVD_LAB_ANALYSIS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр объекта по первичному ключу
		/// </summary>
		public static KVD_LAB_ANALYSIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (KVD_LAB_ANALYSIS)BaseObject.GetInstance(_Entity, primaryKey) : (KVD_LAB_ANALYSIS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Методы
		#endregion
		#region Расчет атрибутов

		/// <summary>
		/// Matches on the attribute's name, so the field's Description must implement IAttribute,
		/// or the cast throws InvalidCastException.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			if (((IAttribute)of.Description).Name == aCalcTitr)
			{
				// Only a non-empty Titr is formatted, which avoids producing a bare "1:" prefix.
				if (!Titr.IsEmpty)
				{
					// The text is prefixed with "1:", so a Titr of "64" gives a CalcTitr of
					// "1:64".
					of.Value = string.Format("1:{0}", Titr.Value);
				}
				else
				{
					// An empty Titr clears CalcTitr to null, so a stale value is not kept.
					of.Value = null;
				}
			}
			else
				base.CalculateAttribute(of, step);
		}
		#endregion

	}
}

using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using Expr = PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class LIST_QUALITY_QUESTION : AKUZDataObject
	{
		#region Атрибуты

		#region Автоматические атрибуты

		/// <summary>
		/// Атрибут индекса объекта Code = "ListQualityQuestionID"
		/// </summary>
		public const string aListQualityQuestionID = "ListQualityQuestionID";

		/// <summary>
		/// Атрибут кода записи справочника Code = "Code"
		/// </summary>
		public const string aCode = "Code";

		/// <summary>
		/// Атрибут наименования Code = "Name"
		/// </summary>
		public const string aName = "Name";

		/// <summary>
		/// Атрибут описания Code = "Descr"
		/// </summary>
		public const string aDescr = "Descr";

		/// <summary>
		/// Атрибут числового значения Code = "ValueInt"
		/// </summary>
		public const string aValueInt = "ValueInt";

		/// <summary>
		/// Атрибут строкового значения Code = "ValueString"
		/// </summary>
		public const string aValueString = "ValueString";

		#endregion

		#region Тип записи + группа состояния

		#endregion

		#region Атрибуты, связанные с классами (Pointers)

		/// <summary>
		/// Присоединяемый дочерний объект ListQuality/ класса LIST_QUALITY. 
		/// </summary>
		public const string pListQuality = "ListQuality";

		/// <summary>
		/// Присоединяемый дочерний объект SampleListQuestion/ класса SAMPLE_LIST_QUESTION. 
		/// </summary>
		public const string pSampleListQuestion = "SampleListQuestion";

		#endregion

		#region Группы, в которые входит объект

		#endregion

		#region Дочерние атрибуты (Children)

		#endregion

		#endregion

		#region Типы, константные объекты

		#endregion

		/// <summary>
		/// Гетер-сетер атрибута ListQualityQuestionID - 
		/// <code>GuidVariable = "ListQualityQuestionID"</code>
		/// </summary>
		public GuidField ListQualityQuestionID
		{
			// The key must match the aListQualityQuestionID constant. If the field stored under it
			// is of another type, this cast throws InvalidCastException.
			get { return (GuidField)Fields[aListQualityQuestionID]; }
		}

		/// <summary>
		/// Гетер-сетер атрибута Code - 
		/// <code>StringVariable = "Code"</code>
		/// </summary>
		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}

		/// <summary>
		/// Гетер-сетер атрибута Name - 
		/// <code>StringVariable = "Name"</code>
		/// </summary>
		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		/// <summary>
		/// Гетер-сетер атрибута Descr - 
		/// <code>StringVariable = "Descr"</code>
		/// </summary>
		public StringField Descr
		{
			get { return (StringField)Fields[aDescr]; }
		}

		/// <summary>
		/// Гетер-сетер атрибута ValueInt - 
		/// <code>DecimalVariable = "ValueInt"</code>
		/// </summary>
		public DecimalField ValueInt
		{
			// The attribute is typed as DecimalField despite its name, so readers get a decimal
			// value.
			get { return (DecimalField)Fields[aValueInt]; }
		}

		/// <summary>
		/// Гетер-сетер атрибута ValueString - 
		/// <code>StringVariable = "ValueString"</code>
		/// </summary>
		public StringField ValueString
		{
			get { return (StringField)Fields[aValueString]; }
		}

		/// <summary>
		/// Гетер-сетер дочернего атрибута ListQuality - /
		/// <para>парсинг - /</para>
		/// <para>/</para> 
		/// </summary>
		public LIST_QUALITY ListQuality 
		{ 
			// Reads and writes go through the field's Value, not a backing member, so a change is
			// visible to anything else using Fields.
			get { return (LIST_QUALITY)Fields[pListQuality].Value; } 
			set { Fields[pListQuality].Value = value; }
		}

		/// <summary>
		/// Гетер-сетер дочернего атрибута SampleListQuestion - /
		/// <para>парсинг - /</para>
		/// <para>/</para> 
		/// </summary>
		public SAMPLE_LIST_QUESTION SampleListQuestion 
		{ 
			get { return (SAMPLE_LIST_QUESTION)Fields[pSampleListQuestion].Value; } 
			set { Fields[pSampleListQuestion].Value = value; }
		}


		/// <summary>
		/// Описание сущности для схемы БД, текстовое 
		/// </summary>
		public const string ObjectDescription = "Вопрос анкеты";

		/// <summary>
		/// This must stay equal to the name passed to the base constructor below, because
		/// GetInstance looks the entity up by _Entity.
		/// </summary>
		public const string _Entity = "AKUZ.LIST_QUALITY_QUESTION";

		public LIST_QUALITY_QUESTION()
			: base("AKUZ.LIST_QUALITY_QUESTION")
		{
 
		}

		/// <summary>
		/// KernelGetObject() uses this to create a blank copy with the same DataName.
		/// </summary>
		protected LIST_QUALITY_QUESTION(string DataName) : base(DataName)
		{

		}

		/// <summary>
		/// KernelGetObject(od, apartment, pkValue) uses this to build an object bound to a
		/// description, an apartment and a key.
		/// </summary>
		protected LIST_QUALITY_QUESTION(IObjectDescription od, Apartment apartment,
			object pkValue) : base(od, apartment, pkValue)
		{

		}

		/// <summary>
		/// Deserialization of this [Serializable] type needs this constructor. Removing it breaks
		/// round-tripping through SerializationInfo.
		/// </summary>
		protected LIST_QUALITY_QUESTION(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}

		/// <summary>
		/// The base calls this factory so that loaded objects come back as LIST_QUALITY_QUESTION
		/// rather than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,
			Apartment apartment, object pkValue)
		{
			return new LIST_QUALITY_QUESTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new LIST_QUALITY_QUESTION(this.DataName);
		}

		/// <summary>
		/// With no apartment, the base static registry is used; otherwise the apartment's. The cast
		/// throws if the entity name resolves to another type.
		/// </summary>
		public static LIST_QUALITY_QUESTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (LIST_QUALITY_QUESTION)GetInstance(_Entity, isNew);
			}
			return (LIST_QUALITY_QUESTION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// This overload loads by primary key. The same null-apartment fallback applies.
		/// </summary>
		public static LIST_QUALITY_QUESTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (LIST_QUALITY_QUESTION)GetInstance(_Entity, primaryKey);
			}
			return (LIST_QUALITY_QUESTION)apartment.GetInstance(_Entity, primaryKey);
		}

		#region Степы

		/// <summary>
		/// StepObject - StepString для атрибута ListQualityQuestionID 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "ListQualityQuestionID", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString siaListQualityQuestionID = new Expr.StepString("ListQualityQuestionID");

		/// <summary>
		/// StepObject - StepString для атрибута Code 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "Code", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString siaCode = new Expr.StepString("Code");

		/// <summary>
		/// StepObject - StepString для атрибута Name 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "Name", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString siaName = new Expr.StepString("Name");

		/// <summary>
		/// StepObject - StepString для атрибута Descr 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "Descr", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString siaDescr = new Expr.StepString("Descr");

		/// <summary>
		/// StepObject - StepString для атрибута ValueInt 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "ValueInt", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString siaValueInt = new Expr.StepString("ValueInt");

		/// <summary>
		/// StepObject - StepString для атрибута ValueString 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "ValueString", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString siaValueString = new Expr.StepString("ValueString");

		/// <summary>
		/// StepObject - StepString для атрибута ListQuality 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "ListQuality", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString sipListQuality = new Expr.StepString("ListQuality");

		/// <summary>
		/// StepObject - StepString для атрибута SampleListQuestion 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "SampleListQuestion", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString sipSampleListQuestion = new Expr.StepString("SampleListQuestion");

		#endregion
	}
}

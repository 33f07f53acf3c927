using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;


namespace AKUZ.Entities
	{
	/// <summary>
	/// Класс ADD_CLARIFY_QUESTION определяет структуру данных и бизнес-логику для объекта "Уточняющий вопрос" (ADD_CLARIFY_QUESTION)
	/// <div lang="ru">Класс ADD_CLARIFY_QUESTION определяет структуру данных и бизнес-логику для объекта "Уточняющий вопрос" (ADD_CLARIFY_QUESTION)</div><div lang="en">The ADD_CLARIFY_QUESTION metadata class defines data structure and business logics for object of type "Уточняющий вопрос" (ADD_CLARIFY_QUESTION) </div>
	/// </summary>
	[Serializable]
	public class ADD_CLARIFY_QUESTION : AKUZDataObject
		{
		///<summary>
		/// "Код атрибута" - "AddClarifyQuestionID" атрибута объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "AddClarifyQuestionID" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string aAddClarifyQuestionID = "AddClarifyQuestionID";
		///<summary>
		/// "Код атрибута" - "Code" атрибута объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "Code" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string aCode = "Code";
		///<summary>
		/// "Код атрибута" - "Question" атрибута объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "Question" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string aQuestion = "Question";
		///<summary>
		/// "Код атрибута" - "Description" атрибута объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "Description" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string aDescription = "Description";
		///<summary>
		/// "Код атрибута" - "ParamValues" атрибута объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "ParamValues" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string aParamValues = "ParamValues";
		///<summary>
		/// "Код атрибута" - "MinValue" атрибута объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "MinValue" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string aMinValue = "MinValue";
		///<summary>
		/// "Код атрибута" - "MaxValue" атрибута объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "MaxValue" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string aMaxValue = "MaxValue";
		///<summary>
		/// "Код атрибута" - "Parts" атрибута объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "Parts" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string aParts = "Parts";
		///<summary>
		/// "Код атрибута" - "AllowNulls" атрибута объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "AllowNulls" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string aAllowNulls = "AllowNulls";
		///<summary>
		/// "Код атрибута" - "ParamValue" атрибута объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "ParamValue" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string aParamValue = "ParamValue";
		///<summary>
		/// "Код атрибута" - "DecimalValue" атрибута объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "DecimalValue" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string aDecimalValue = "DecimalValue";
		///<summary>
		/// "Код атрибута" - "DateValue" атрибута объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "DateValue" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string aDateValue = "DateValue";
		///<summary>
		/// "Код атрибута" - "SortIndex" атрибута объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "SortIndex" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string aSortIndex = "SortIndex";
		///<summary>
		/// "Код атрибута" - "CodeSystem" атрибута объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "CodeSystem" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string aCodeSystem = "CodeSystem";
		///<summary>
		/// Псевдоним "Тип значения" (англ. "ValueType") свойства ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "ValueType" ("Тип значения") for property ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string chValueType = "ValueType";
		///<summary>
		/// "Название обратной связи" - "AddClarifyQuestions" объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "AddClarifyQuestions" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string pAddClarifyQuestions = "AddClarifyQuestions";
		///<summary>
		/// "Название обратной связи" - "ClarifyingQuestionAnswer" объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "ClarifyingQuestionAnswer" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string pClarifyingQuestionAnswer = "ClarifyingQuestionAnswer";
		///<summary>
		/// "Название обратной связи" - "ClarifyingQuestionDictionary" объекта ADD_CLARIFY_QUESTION
		///<div lang="en">"Code of the attribute" - "ClarifyingQuestionDictionary" attribut of object ADD_CLARIFY_QUESTION</div>
		///</summary>
		public const string pClarifyingQuestionDictionary = "ClarifyingQuestionDictionary";
		///<summary>
		/// Псевдоним вычисляемого атрибута "Ответ" (англ. "Answer") в ADD_CLARIFY_QUESTION по умолчанию
		///<div lang="en">Alias "Answer" ("Ответ") for Calculated attribute in ADD_CLARIFY_QUESTION as default</div>
		///</summary>
		public const string aAnswer = "Answer";
		///<summary>
		///Псевдоним объекта "Уточняющий вопрос" (англ: "Уточняющий вопрос") класса ADD_CLARIFY_QUESTION по умолчанию
		///<div lang="en">Alias "ADD_CLARIFY_QUESTION" for object "Уточняющий вопрос" (eng: "Уточняющий вопрос") as default </div>
		///</summary>
		public const string ObjectDescription = "Уточняющий вопрос";

		///<summary>
		///Псевдоним сущности "AKUZ.ADD_CLARIFY_QUESTION" класса ADD_CLARIFY_QUESTION по умолчанию
		///<div lang="en">Alias "AKUZ.ADD_CLARIFY_QUESTION" for entity as default </div>
		///</summary>
		public const string _Entity = "AKUZ.ADD_CLARIFY_QUESTION";

		/// <summary>
		/// Конструктор. Создает экземпляр класса ADD_CLARIFY_QUESTION на основе мета-класса AKUZ.ADD_CLARIFY_QUESTION
		/// <div lang="ru">Создает экземпляр класса ADD_CLARIFY_QUESTION на основе имени сущности</div><div lang="en">Create ADD_CLARIFY_QUESTION class instance for specified entity name</div>
		/// </summary>
		public ADD_CLARIFY_QUESTION() : base ("AKUZ.ADD_CLARIFY_QUESTION")
		{
		}


		/// <summary>
		/// Конструктор. Создает экземпляр класса ADD_CLARIFY_QUESTION с именем DataName и описанием объекта на основе имени сущности
		/// <div lang="ru">Создает экземпляр класса ADD_CLARIFY_QUESTION на основе имени сущности</div><div lang="en">Create ADD_CLARIFY_QUESTION class instance for specified entity name</div>
		/// </summary>
		protected ADD_CLARIFY_QUESTION(string DataName) : base (DataName) 
		{
		}


		/// <summary>
		/// Конструктор класса ADD_CLARIFY_QUESTION. 
		/// </summary>
		protected ADD_CLARIFY_QUESTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
			{
			}


		/// <summary>
		/// Deserialization entry point for this [Serializable] type. It only forwards to the base,
		/// so this class adds no serialized state of its own.
		/// </summary>
		protected ADD_CLARIFY_QUESTION(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}


		/// <summary>
		/// Returns this exact class, so objects built from a description, apartment and key keep
		/// the ADD_CLARIFY_QUESTION type. A class deriving from this one must override it again, or
		/// this override hands it back an ADD_CLARIFY_QUESTION.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ADD_CLARIFY_QUESTION(od, apartment, pkValue);
		}


		/// <summary>
		/// Passes the current DataName on, so an instance made this way keeps the entity name of
		/// this one. That holds even for one created through the protected name constructor, rather
		/// than falling back to AKUZ.ADD_CLARIFY_QUESTION.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ADD_CLARIFY_QUESTION(DataName);
		}



		///<summary>
		/// Код "AddClarifyQuestionID" (англ. "AddClarifyQuestionID") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Code "AddClarifyQuestionID" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public GuidField AddClarifyQuestionID => (GuidField)Fields[aAddClarifyQuestionID];
		///<summary>
		/// Код "Code" (англ. "Code") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Code "Code" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public StringField Code => (StringField)Fields[aCode];
		///<summary>
		/// Код "Question" (англ. "Question") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Code "Question" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public StringField Question => (StringField)Fields[aQuestion];
		///<summary>
		/// Код "Description" (англ. "Description") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Code "Description" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public StringField Description => (StringField)Fields[aDescription];
		///<summary>
		/// Код "ParamValues" (англ. "ParamValues") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Code "ParamValues" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public StringField ParamValues => (StringField)Fields[aParamValues];
		///<summary>
		/// Код "MinValue" (англ. "MinValue") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Code "MinValue" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public DecimalField MinValue => (DecimalField)Fields[aMinValue];
		///<summary>
		/// Код "MaxValue" (англ. "MaxValue") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Code "MaxValue" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public DecimalField MaxValue => (DecimalField)Fields[aMaxValue];
		///<summary>
		/// Код "Parts" (англ. "Parts") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Code "Parts" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public IntField Parts => (IntField)Fields[aParts];
		///<summary>
		/// Код "AllowNulls" (англ. "AllowNulls") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Code "AllowNulls" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public BoolField AllowNulls => (BoolField)Fields[aAllowNulls];
		///<summary>
		/// Код "ParamValue" (англ. "ParamValue") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Code "ParamValue" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public StringField ParamValue => (StringField)Fields[aParamValue];
		///<summary>
		/// Код "DecimalValue" (англ. "DecimalValue") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Code "DecimalValue" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public DecimalField DecimalValue => (DecimalField)Fields[aDecimalValue];
		///<summary>
		/// Код "DateValue" (англ. "DateValue") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Code "DateValue" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public DateTimeField DateValue => (DateTimeField)Fields[aDateValue];
		///<summary>
		/// Код "SortIndex" (англ. "SortIndex") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Code "SortIndex" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public IntField SortIndex => (IntField)Fields[aSortIndex];
		///<summary>
		/// Код "CodeSystem" (англ. "CodeSystem") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Code "CodeSystem" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public StringField CodeSystem => (StringField)Fields[aCodeSystem];
		///<summary>
		/// Псевдоним "Тип значения" (англ. "ValueType") свойства ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "ValueType" ("Тип значения") for property ADD_CLARIFY_QUESTION</div>
		///</summary>
		public ChoiceField ValueType => (ChoiceField)Fields[chValueType];
		///<summary>
		/// Код, англ. "AddClarifyQuestions" свойства ADD_CLARIFY_QUESTION
		///<div lang="en">Code "AddClarifyQuestions" for property ADD_CLARIFY_QUESTION</div>
		///</summary>
		public ADD_CLARIFY_QUESTIONS AddClarifyQuestions
			{
 			// Direct cast of the stored reference. A null value comes back as null, and an object
 			// of any other entity type throws InvalidCastException.
 			get{ return (ADD_CLARIFY_QUESTIONS)Fields[pAddClarifyQuestions].Value;}
			set{ Fields[pAddClarifyQuestions].Value = value;}
			}
		/// <summary>
		/// Код, англ. "ClarifyingQuestionAnswer" свойства ADD_CLARIFY_QUESTION
		/// <div lang="en">Code "ClarifyingQuestionAnswer" for property ADD_CLARIFY_QUESTION</div>
		/// </summary>
		public CLARIFYING_QUESTION_ANSWER ClarifyingQuestionAnswer
			{
 			// Same cast rule as AddClarifyQuestions: null passes through, and a value of another
 			// type throws.
 			get{ return (CLARIFYING_QUESTION_ANSWER)Fields[pClarifyingQuestionAnswer].Value;}
			set{ Fields[pClarifyingQuestionAnswer].Value = value;}
			}
		/// <summary>
		/// Код, англ. "ClarifyingQuestionDictionary" свойства ADD_CLARIFY_QUESTION
		/// <div lang="en">Code "ClarifyingQuestionDictionary" for property ADD_CLARIFY_QUESTION</div>
		/// </summary>
		public CLARIFYING_QUESTION_DICTIONARY ClarifyingQuestionDictionary
			{
 			// Same cast rule: null passes through, and a value of another type throws.
 			get{ return (CLARIFYING_QUESTION_DICTIONARY)Fields[pClarifyingQuestionDictionary].Value;}
			set{ Fields[pClarifyingQuestionDictionary].Value = value;}
			}

		/// <summary>
		/// ADD_CLARIFY_QUESTIONAccessor - позволяет получить статический доступ к объекту "Уточняющий вопрос" (англ. "ADD_CLARIFY_QUESTION") напрямую, не создавая экземпляр класса ADD_CLARIFY_QUESTION
		/// <div lang="en"> ADD_CLARIFY_QUESTIONAccessor - allow to access to object "Уточняющий вопрос" (англ. "ADD_CLARIFY_QUESTION") statically, whithout unhesitatingly ADD_CLARIFY_QUESTIONclass instance creation</div>
		/// </summary>
		public static ADD_CLARIFY_QUESTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the instance comes from the global BaseObject lookup, and with
			// one it comes from that apartment. isNew defaults to true, so a bare call asks for a
			// new object. The cast throws if the entity name resolves to an object of another
			// class.
			if(apartment == null)
				{
				return (ADD_CLARIFY_QUESTION)BaseObject.GetInstance(_Entity, isNew);
				}
			else
				{
				return (ADD_CLARIFY_QUESTION)apartment.GetInstance(_Entity, isNew);
				}
		}

		/// <summary>
		/// Lookup by primary key. A bool argument binds to the overload above instead, so a key
		/// that is itself a bool has to be passed typed as object.
		/// </summary>
		public static ADD_CLARIFY_QUESTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				{
				return (ADD_CLARIFY_QUESTION)BaseObject.GetInstance(_Entity, primaryKey);
				}
			else
				{
				return (ADD_CLARIFY_QUESTION)apartment.GetInstance(_Entity, primaryKey);
				}
		}


		/// <summary>
		/// Fills the calculated Answer attribute as one value whatever the question type, picking
		/// the source field by ValueType. Every other attribute name goes to the base
		/// implementation.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
			{
				// Exact, case-sensitive match on the attribute name; aAnswer is the only name
				// handled here.
				if (of.Description.Name == aAnswer) {
					// ValueType is compared with the _ValueType constants. A value outside 0 to 3
					// matches no case, so of.Value stays as it was and no error is raised.
					switch (ValueType.Value) {
						// Types 0 and 2 share one branch, and both read their answer from the text
						// field ParamValue.
						case _ValueType._0:
                        case _ValueType._2:					   
					        // An empty ParamValue gives the fixed placeholder text instead of an
					        // empty answer. DecimalValue and DateValue are not looked at here,
					        // even if set.
					        if (ParamValue.IsEmpty) of.Value = "значение не установлено";
						    else of.Value = ParamValue.Value;
						    break;
					    // Numeric type: the answer comes from DecimalValue, with Parts as the
					    // number of decimals.
					    case _ValueType._1:
					        // A null DecimalValue gives the placeholder. With Parts null the raw
					        // decimal is stored, so Answer is not always a string. Otherwise it is
					        // fixed-point text in the invariant culture, so the separator is
					        // always a dot and there is no grouping. For example, 3.14159 with
					        // Parts 2 gives "3.14", with Parts 0 gives "3", and 1234.5 with Parts
					        // 2 gives "1234.50".
					        if (DecimalValue.IsNull) of.Value = "значение не установлено";
					        else if (Parts.IsNull)  of.Value = DecimalValue.Value;
						    else of.Value = DecimalValue.Value.ToString("F" + Parts.Value.ToString(), System.Globalization.CultureInfo.InvariantCulture);	
					        break;
					    // Date type: the answer comes from DateValue alone.
					    case _ValueType._3:
					        // A null DateValue gives the placeholder. Unlike the numeric branch,
					        // ToShortDateString follows the current thread culture, so the same
					        // date reads differently per culture. The time of day is dropped.
					        if (DateValue.IsNull) of.Value = "значение не установлено";
					        else of.Value = DateValue.Value.ToShortDateString();
					        break;
					}
					
				} else {
					// All other calculated attributes pass through to the base unchanged; leaving
					// this call out would leave them to this method alone.
					base.CalculateAttribute (of, step);
				}
			}



		///<summary>
		/// Псевдоним "AddClarifyQuestionID" ("AddClarifyQuestionID") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "AddClarifyQuestionID" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public static readonly StepString siaAddClarifyQuestionID = new StepString(aAddClarifyQuestionID);
		///<summary>
		/// Псевдоним "Code" ("Code") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "Code" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public static readonly StepString siaCode = new StepString(aCode);
		///<summary>
		/// Псевдоним "Question" ("Question") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "Question" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public static readonly StepString siaQuestion = new StepString(aQuestion);
		///<summary>
		/// Псевдоним "Description" ("Description") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "Description" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public static readonly StepString siaDescription = new StepString(aDescription);
		///<summary>
		/// Псевдоним "ParamValues" ("ParamValues") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "ParamValues" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public static readonly StepString siaParamValues = new StepString(aParamValues);
		///<summary>
		/// Псевдоним "MinValue" ("MinValue") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "MinValue" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public static readonly StepString siaMinValue = new StepString(aMinValue);
		///<summary>
		/// Псевдоним "MaxValue" ("MaxValue") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "MaxValue" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public static readonly StepString siaMaxValue = new StepString(aMaxValue);
		///<summary>
		/// Псевдоним "Parts" ("Parts") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "Parts" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public static readonly StepString siaParts = new StepString(aParts);
		///<summary>
		/// Псевдоним "AllowNulls" ("AllowNulls") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "AllowNulls" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public static readonly StepString siaAllowNulls = new StepString(aAllowNulls);
		///<summary>
		/// Псевдоним "ParamValue" ("ParamValue") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "ParamValue" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public static readonly StepString siaParamValue = new StepString(aParamValue);
		///<summary>
		/// Псевдоним "DecimalValue" ("DecimalValue") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "DecimalValue" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public static readonly StepString siaDecimalValue = new StepString(aDecimalValue);
		///<summary>
		/// Псевдоним "DateValue" ("DateValue") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "DateValue" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public static readonly StepString siaDateValue = new StepString(aDateValue);
		///<summary>
		/// Псевдоним "SortIndex" ("SortIndex") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "SortIndex" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public static readonly StepString siaSortIndex = new StepString(aSortIndex);
		///<summary>
		/// Псевдоним "CodeSystem" ("CodeSystem") атрибута ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "CodeSystem" for attribute ADD_CLARIFY_QUESTION</div>
		///</summary>
		public static readonly StepString siaCodeSystem = new StepString(aCodeSystem);
		///<summary>
		/// Псевдоним "ValueType" ("Тип значения") свойства ADD_CLARIFY_QUESTION
		///<div lang="en">Alias "ValueType" ("Тип значения") for property ADD_CLARIFY_QUESTION</div>
		///</summary>
		public static readonly StepString sichValueType = new StepString(chValueType);
		///<summary>
		/// Псевдоним свойства ADD_CLARIFY_QUESTION
		///<div lang="en">Alias for property ADD_CLARIFY_QUESTION</div>
		///</summary>
		public static readonly StepString sipAddClarifyQuestions = new StepString(pAddClarifyQuestions);
		/// <summary>
		///Алиас свойства ADD_CLARIFY_QUESTION
		///<div lang="en">Alias for property ADD_CLARIFY_QUESTION</div>
		/// </summary>
		public static readonly StepString sipClarifyingQuestionAnswer = new StepString(pClarifyingQuestionAnswer);
		/// <summary>
		///Алиас свойства ADD_CLARIFY_QUESTION
		///<div lang="en">Alias for property ADD_CLARIFY_QUESTION</div>
		/// </summary>
		public static readonly StepString sipClarifyingQuestionDictionary = new StepString(pClarifyingQuestionDictionary);
		///<summary>
		///Псевдоним вычисляемого атрибута ADD_CLARIFY_QUESTION по умолчанию
		///<div lang="en">Alias for Calculated attribute in ADD_CLARIFY_QUESTION as default</div>
		///</summary>
		public static readonly StepString siaAnswer = new StepString(aAnswer);

		/// <summary>
		/// Codes of the ValueType choice as CalculateAttribute reads them: 0 and 2 from ParamValue,
		/// 1 from DecimalValue and Parts, and 3 from DateValue. They are matched against stored
		/// choice values, so changing a number sends existing questions down another branch.
		/// </summary>
		public static class _ValueType
			{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			}

		}

	}

/*
 * Holds one field rule of a warranty program group. Its text attributes keep expressions and a
 * dotted attribute path, and the four parsed properties turn them into Lexem and Path objects
 * through LexemProcessor, giving null for an empty text. Values live in the base Fields collection
 * under the name constants, and the group is a link read and set through its Value. Objects come
 * from GetInstance with or without an apartment. The parsed properties cache nothing, so each read
 * parses the text again.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class WARRANTY_PROGRAM_GROUP_FIELD : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Names starting with ch are choice fields and come back as ChoiceField objects.
		/// </summary>
		public const string chDataType = "DataType";
		public const string chLexemObject = "LexemObject";
		public const string chCountType = "CountType";
		/// <summary>
		/// Field, Condition, Lexem and ValueLexem hold the texts that the parsed properties below
		/// read.
		/// </summary>
		public const string aField = "Field";
		public const string aCondition = "Condition";
		public const string aLexem = "Lexem";
		public const string aValueLexem = "ValueLexem";
		public const string aName = "Name";
		public const string pWarrantyProgramGroup = "WarrantyProgramGroup";
		/// <summary>
		/// The key is declared last, but lookup is by name, so the order of these constants has no
		/// effect.
		/// </summary>
		public const string aWarrantyProgramGroupFieldID = "WarrantyProgramGroupFieldID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Поле группы услуг программы страхования";
		public const string _Entity = "AKUZ.WARRANTY_PROGRAM_GROUP_FIELD";
		#endregion

		#region Constructors
		public WARRANTY_PROGRAM_GROUP_FIELD() : base(_Entity)
		{
		}

		protected WARRANTY_PROGRAM_GROUP_FIELD(string DataName) : base(DataName)
		{
		}

		protected WARRANTY_PROGRAM_GROUP_FIELD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected WARRANTY_PROGRAM_GROUP_FIELD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new WARRANTY_PROGRAM_GROUP_FIELD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new WARRANTY_PROGRAM_GROUP_FIELD(DataName);
		}
		#endregion

		#region Fields
		public ChoiceField DataType
		{
			get { return (ChoiceField)Fields[chDataType]; }
		}
		public ChoiceField LexemObject
		{
			get { return (ChoiceField)Fields[chLexemObject]; }
		}
		public ChoiceField CountType
		{
			get { return (ChoiceField)Fields[chCountType]; }
		}
		public StringField Field
		{
			get { return (StringField)Fields[aField]; }
		}
		public StringField Condition
		{
			get { return (StringField)Fields[aCondition]; }
		}
		public StringField Lexem
		{
			get { return (StringField)Fields[aLexem]; }
		}
		public StringField ValueLexem
		{
			get { return (StringField)Fields[aValueLexem]; }
		}
		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}
		/// <summary>
		/// A null Value casts to null, while an object of another type throws InvalidCastException.
		/// </summary>
		public WARRANTY_PROGRAM_GROUP WarrantyProgramGroup
		{
			get { return (WARRANTY_PROGRAM_GROUP)Fields[pWarrantyProgramGroup].Value; }
			set { Fields[pWarrantyProgramGroup].Value = value; }
		}
		public GuidField WarrantyProgramGroupFieldID
		{
			get { return (GuidField)Fields[aWarrantyProgramGroupFieldID]; }
		}
		/// <summary>The value expression (ValueLexem, text or XML form); null when empty.</summary>
		public PriteTra.Expression.Lexem ValueLexemValue
		{
			// ParseAny runs on every read and this getter does no checking of its own, so any
			// parse error comes from ParseAny, and callers that use the expression repeatedly
			// should keep the result.
			get { return ValueLexem.IsEmpty ? null : LexemProcessor.ParseAny(ValueLexem.Value); }
		}

		/// <summary>The expression evaluated on the source object (Lexem); null when empty.</summary>
		public PriteTra.Expression.Lexem LexemValue
		{
			get { return Lexem.IsEmpty ? null : LexemProcessor.ParseAny(Lexem.Value); }
		}

		/// <summary>The condition under which the field is set (Condition); null when empty.</summary>
		public PriteTra.Expression.Lexem ConditionValue
		{
			// An empty Condition gives null without calling the parser, the same as the other two
			// expression texts.
			get { return Condition.IsEmpty ? null : LexemProcessor.ParseAny(Condition.Value); }
		}

		/// <summary>The path of the register attribute that is set (Field, attribute names joined by dots).</summary>
		public Path FieldPath
		{
			// This getter uses ParseToPath instead of ParseAny, so a Field such as Post.Division
			// gives a path of two steps.
			get { return Field.IsEmpty ? null : LexemProcessor.ParseToPath(Field.Value); }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// The call goes to the apartment when one is given and to BaseObject otherwise, and a call
		/// with no arguments or with a bool binds here.
		/// </summary>
		public static WARRANTY_PROGRAM_GROUP_FIELD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (WARRANTY_PROGRAM_GROUP_FIELD)BaseObject.GetInstance(_Entity, isNew) : (WARRANTY_PROGRAM_GROUP_FIELD)apartment.GetInstance(_Entity, isNew);
		}

		public static WARRANTY_PROGRAM_GROUP_FIELD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The cast throws InvalidCastException if the object found is of another class.
			return apartment == null ? (WARRANTY_PROGRAM_GROUP_FIELD)BaseObject.GetInstance(_Entity, primaryKey) : (WARRANTY_PROGRAM_GROUP_FIELD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These are declared in the reverse order of the name constants, which has no effect
		/// because each one wraps a single name.
		/// </summary>
		public static readonly StepString siaWarrantyProgramGroupFieldID = new StepString(aWarrantyProgramGroupFieldID);
		public static readonly StepString sipWarrantyProgramGroup = new StepString(pWarrantyProgramGroup);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaValueLexem = new StepString(aValueLexem);
		public static readonly StepString siaLexem = new StepString(aLexem);
		public static readonly StepString siaCondition = new StepString(aCondition);
		public static readonly StepString siaField = new StepString(aField);
		public static readonly StepString sichCountType = new StepString(chCountType);
		public static readonly StepString sichLexemObject = new StepString(chLexemObject);
		public static readonly StepString sichDataType = new StepString(chDataType);
		#endregion
	}
}

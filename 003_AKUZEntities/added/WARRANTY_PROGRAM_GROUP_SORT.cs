/*
 * Holds one sort key of a warranty program group: the key expression text, a SortOrder choice, an
 * integer SortPriority and a link to the group. All of them sit in the base Fields collection
 * under the name constants. ValueLexemValue turns the text into a Lexem through
 * LexemProcessor.ParseAny on every read and gives null for an empty text. This class only stores
 * SortPriority and SortOrder and applies neither.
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
	public class WARRANTY_PROGRAM_GROUP_SORT : AKUZDataObject
	{
		#region Attributes names
		public const string aValueLexem = "ValueLexem";
		public const string chSortOrder = "SortOrder";
		public const string aSortPriority = "SortPriority";
		public const string pWarrantyProgramGroup = "WarrantyProgramGroup";
		public const string aWarrantyProgramGroupSortID = "WarrantyProgramGroupSortID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Сортировка группы услуг программы страхования";
		public const string _Entity = "AKUZ.WARRANTY_PROGRAM_GROUP_SORT";
		#endregion

		#region Constructors
		public WARRANTY_PROGRAM_GROUP_SORT() : base(_Entity)
		{
		}

		protected WARRANTY_PROGRAM_GROUP_SORT(string DataName) : base(DataName)
		{
		}

		protected WARRANTY_PROGRAM_GROUP_SORT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected WARRANTY_PROGRAM_GROUP_SORT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new WARRANTY_PROGRAM_GROUP_SORT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new WARRANTY_PROGRAM_GROUP_SORT(DataName);
		}
		#endregion

		#region Fields
		public StringField ValueLexem
		{
			get { return (StringField)Fields[aValueLexem]; }
		}
		/// <summary>
		/// The choice comes back as the field object, so the chosen value is read through it.
		/// </summary>
		public ChoiceField SortOrder
		{
			get { return (ChoiceField)Fields[chSortOrder]; }
		}
		public IntField SortPriority
		{
			get { return (IntField)Fields[aSortPriority]; }
		}
		/// <summary>
		/// A null Value casts to null, while an object of another type throws InvalidCastException.
		/// </summary>
		public WARRANTY_PROGRAM_GROUP WarrantyProgramGroup
		{
			get { return (WARRANTY_PROGRAM_GROUP)Fields[pWarrantyProgramGroup].Value; }
			set { Fields[pWarrantyProgramGroup].Value = value; }
		}
		public GuidField WarrantyProgramGroupSortID
		{
			get { return (GuidField)Fields[aWarrantyProgramGroupSortID]; }
		}
		/// <summary>The sort key expression (ValueLexem, text or XML form); null when empty.</summary>
		public PriteTra.Expression.Lexem ValueLexemValue
		{
			// Nothing is cached, so each read parses the text again, and because the getter checks
			// only for empty, any parse error comes from ParseAny.
			get { return ValueLexem.IsEmpty ? null : LexemProcessor.ParseAny(ValueLexem.Value); }
		}
		#endregion

		#region Static object instances retrieving methods
		public static WARRANTY_PROGRAM_GROUP_SORT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The call goes to the apartment when one is given and to BaseObject otherwise, and a
			// call with no arguments or with a bool binds here.
			return apartment == null ? (WARRANTY_PROGRAM_GROUP_SORT)BaseObject.GetInstance(_Entity, isNew) : (WARRANTY_PROGRAM_GROUP_SORT)apartment.GetInstance(_Entity, isNew);
		}

		public static WARRANTY_PROGRAM_GROUP_SORT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The cast throws InvalidCastException if the object found is of another class.
			return apartment == null ? (WARRANTY_PROGRAM_GROUP_SORT)BaseObject.GetInstance(_Entity, primaryKey) : (WARRANTY_PROGRAM_GROUP_SORT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These are declared in the reverse order of the constants, which has no effect because
		/// each one wraps a single name.
		/// </summary>
		public static readonly StepString siaWarrantyProgramGroupSortID = new StepString(aWarrantyProgramGroupSortID);
		public static readonly StepString sipWarrantyProgramGroup = new StepString(pWarrantyProgramGroup);
		public static readonly StepString siaSortPriority = new StepString(aSortPriority);
		public static readonly StepString sichSortOrder = new StepString(chSortOrder);
		public static readonly StepString siaValueLexem = new StepString(aValueLexem);
		#endregion
	}
}

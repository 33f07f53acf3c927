/*
 * Maps the AKUZ.TOOTH_TEMPLATE entity. It groups choice fields for GeneralCondition, Part1 to
 * Part5, RootOne to RootThree, StateOfGum and TypeTooth, along with a
 * ToothTemplateLinkMedicalServices child list and references to a POST and to USERS. A second
 * block adds a DIRECTORY_OF_TEETH reference, a Name string and an Active flag for the client
 * forms. As in the other entities, each attribute name is a constant that feeds both a property
 * and a StepString. References go through the Value of their fields, and every other attribute
 * returns its field object.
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
	public class TOOTH_TEMPLATE : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// These are fifteen attribute names, each with exactly one property and one StepString
		/// below. Renaming one constant requires the same name in the entity description.
		/// </summary>
		public const string aToothTemplateID = "ToothTemplateID";
		public const string cToothTemplateLinkMedicalServices = "ToothTemplateLinkMedicalServices";
		public const string chGeneralCondition = "GeneralCondition";
		public const string chPart1 = "Part1";
		public const string chPart2 = "Part2";
		public const string chPart3 = "Part3";
		public const string chPart4 = "Part4";
		public const string chPart5 = "Part5";
		public const string chRootOne = "RootOne";
		public const string chRootThree = "RootThree";
		public const string chRootTwo = "RootTwo";
		public const string chStateOfGum = "StateOfGum";
		public const string chTypeTooth = "TypeTooth";
		public const string pPost = "Post";
		public const string pUsers = "Users";
		#endregion

		#region Object description
		/// <summary>
		/// The description text here is the entity's short name, so wherever ObjectDescription is
		/// shown it reads "TOOTH_TEMPLATE".
		/// </summary>
		public const string ObjectDescription = "TOOTH_TEMPLATE";
		public const string _Entity = "AKUZ.TOOTH_TEMPLATE";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds a new object to "AKUZ.TOOTH_TEMPLATE" through _Entity.
		/// </summary>
		public TOOTH_TEMPLATE() : base(_Entity)
		{
		}

		protected TOOTH_TEMPLATE(string DataName) : base(DataName)
		{
		}

		protected TOOTH_TEMPLATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected TOOTH_TEMPLATE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns this exact class for the given description, apartment and key, so objects built
		/// this way pass the casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TOOTH_TEMPLATE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TOOTH_TEMPLATE(DataName);
		}
		#endregion

		#region Fields
		public GuidField ToothTemplateID
		{
			get { return (GuidField)Fields[aToothTemplateID]; }
		}

		/// <summary>
		/// The ChildList field object is returned with no setter; its links are handled through
		/// that object.
		/// </summary>
		public ChildList ToothTemplateLinkMedicalServices
		{
			get { return (ChildList)Fields[cToothTemplateLinkMedicalServices]; }
		}

		/// <summary>
		/// Each choice attribute returns its ChoiceField object. The allowed choices are not listed
		/// in this class.
		/// </summary>
		public ChoiceField GeneralCondition
		{
			get { return (ChoiceField)Fields[chGeneralCondition]; }
		}

		/// <summary>
		/// Part1 to Part5 are five separate attributes, each with its own name, property and
		/// StepString, not one indexed field.
		/// </summary>
		public ChoiceField Part1
		{
			get { return (ChoiceField)Fields[chPart1]; }
		}

		public ChoiceField Part2
		{
			get { return (ChoiceField)Fields[chPart2]; }
		}

		public ChoiceField Part3
		{
			get { return (ChoiceField)Fields[chPart3]; }
		}

		public ChoiceField Part4
		{
			get { return (ChoiceField)Fields[chPart4]; }
		}

		public ChoiceField Part5
		{
			get { return (ChoiceField)Fields[chPart5]; }
		}

		/// <summary>
		/// The roots are declared in the order One, Three, Two. Only the attribute strings tie each
		/// property to its field, so this order has no effect.
		/// </summary>
		public ChoiceField RootOne
		{
			get { return (ChoiceField)Fields[chRootOne]; }
		}

		public ChoiceField RootThree
		{
			get { return (ChoiceField)Fields[chRootThree]; }
		}

		public ChoiceField RootTwo
		{
			get { return (ChoiceField)Fields[chRootTwo]; }
		}

		public ChoiceField StateOfGum
		{
			get { return (ChoiceField)Fields[chStateOfGum]; }
		}

		public ChoiceField TypeTooth
		{
			get { return (ChoiceField)Fields[chTypeTooth]; }
		}

		public POST Post
		{
			// A direct cast of the stored Value, so a value of another type throws
			// InvalidCastException. The setter stores the POST without checks here. Users below
			// works the same way.
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		public USERS Users
		{
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With defaults this calls BaseObject.GetInstance("AKUZ.TOOTH_TEMPLATE", true). A given
		/// Apartment is asked instead.
		/// </summary>
		public static TOOTH_TEMPLATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (TOOTH_TEMPLATE)BaseObject.GetInstance(_Entity, isNew) : (TOOTH_TEMPLATE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any key other than a bool picks this overload, so a Guid key loads an existing template
		/// rather than creating one.
		/// </summary>
		public static TOOTH_TEMPLATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (TOOTH_TEMPLATE)BaseObject.GetInstance(_Entity, primaryKey) : (TOOTH_TEMPLATE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These fifteen StepStrings are in the same order as the constants, each built from its
		/// constant.
		/// </summary>
		public static readonly StepString siaToothTemplateID = new StepString(aToothTemplateID);
		public static readonly StepString sicToothTemplateLinkMedicalServices = new StepString(cToothTemplateLinkMedicalServices);
		public static readonly StepString sichGeneralCondition = new StepString(chGeneralCondition);
		public static readonly StepString sichPart1 = new StepString(chPart1);
		public static readonly StepString sichPart2 = new StepString(chPart2);
		public static readonly StepString sichPart3 = new StepString(chPart3);
		public static readonly StepString sichPart4 = new StepString(chPart4);
		public static readonly StepString sichPart5 = new StepString(chPart5);
		public static readonly StepString sichRootOne = new StepString(chRootOne);
		public static readonly StepString sichRootThree = new StepString(chRootThree);
		public static readonly StepString sichRootTwo = new StepString(chRootTwo);
		public static readonly StepString sichStateOfGum = new StepString(chStateOfGum);
		public static readonly StepString sichTypeTooth = new StepString(chTypeTooth);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipUsers = new StepString(pUsers);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// This uses the same attribute string as TOOTH.pDirectoryOfTeeth, and it resolves to the
		/// same DIRECTORY_OF_TEETH type through its global:: name.
		/// </summary>
		public const string pDirectoryOfTeeth = "DirectoryOfTeeth";
		public global::AKUZ.Entities.DIRECTORY_OF_TEETH DirectoryOfTeeth
		{
			get { return (global::AKUZ.Entities.DIRECTORY_OF_TEETH)Fields[pDirectoryOfTeeth].Value; }
			set { Fields[pDirectoryOfTeeth].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipDirectoryOfTeeth = new global::PriteTra.Expression.StepString(pDirectoryOfTeeth);

		public const string aName = "Name";
		public global::PriteTra.Common.Fields.StringField Name
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaName = new global::PriteTra.Expression.StepString(aName);

		public const string aActive = "Active";
		/// <summary>
		/// Returns the BoolField object itself, not a bool. Callers read the flag through that
		/// field.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField Active
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aActive]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaActive = new global::PriteTra.Expression.StepString(aActive);
		#endregion
	}
}

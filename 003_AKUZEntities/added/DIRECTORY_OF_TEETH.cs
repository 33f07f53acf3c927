/*
 * Typed accessors for the "AKUZ.DIRECTORY_OF_TEETH" entity, built on the kernel pattern. String
 * constants name the attributes, properties cast the Fields entries to their field types, and
 * StepString fields wrap the same names. The entity has scalar attributes only and no links to
 * other entities. Objects come from GetInstance through BaseObject or a given Apartment, and the
 * kernel creates the concrete type through KernelGetObject.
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
	public class DIRECTORY_OF_TEETH : AKUZDataObject
	{
		#region Attributes names
		public const string aDirectoryOfTeethID = "DirectoryOfTeethID";
		/// <summary>
		/// The "ch" names back ChoiceFields, while the two numeration attributes are plain
		/// IntFields with no range set in this class.
		/// </summary>
		public const string chToothNumber = "ToothNumber";
		public const string aDoubleNumeration = "DoubleNumeration";
		public const string aDairyDoubleNumeration = "DairyDoubleNumeration";
		public const string chNumberOfRoots = "NumberOfRoots";
		public const string chNumberTops = "NumberTops";
		#endregion

		#region Object description
		public const string ObjectDescription = "Справочник зубов";
		public const string _Entity = "AKUZ.DIRECTORY_OF_TEETH";
		#endregion

		#region Constructors
		public DIRECTORY_OF_TEETH() : base(_Entity)
		{
		}

		protected DIRECTORY_OF_TEETH(string DataName) : base(DataName)
		{
		}

		protected DIRECTORY_OF_TEETH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DIRECTORY_OF_TEETH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DIRECTORY_OF_TEETH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DIRECTORY_OF_TEETH(DataName);
		}
		#endregion

		#region Fields
		public GuidField DirectoryOfTeethID
		{
			get { return (GuidField)Fields[aDirectoryOfTeethID]; }
		}

		/// <summary>
		/// Returns the ChoiceField object itself, and this class does not give the list of allowed
		/// choices.
		/// </summary>
		public ChoiceField ToothNumber
		{
			get { return (ChoiceField)Fields[chToothNumber]; }
		}

		public IntField DoubleNumeration
		{
			get { return (IntField)Fields[aDoubleNumeration]; }
		}

		public IntField DairyDoubleNumeration
		{
			get { return (IntField)Fields[aDairyDoubleNumeration]; }
		}

		public ChoiceField NumberOfRoots
		{
			get { return (ChoiceField)Fields[chNumberOfRoots]; }
		}

		public ChoiceField NumberTops
		{
			get { return (ChoiceField)Fields[chNumberTops]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() with no arguments resolves here as
		/// BaseObject.GetInstance("AKUZ.DIRECTORY_OF_TEETH", true). Passing an apartment sends the
		/// same request to that apartment.
		/// </summary>
		public static DIRECTORY_OF_TEETH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DIRECTORY_OF_TEETH)BaseObject.GetInstance(_Entity, isNew) : (DIRECTORY_OF_TEETH)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any key that is not a bool binds to this overload.
		/// </summary>
		public static DIRECTORY_OF_TEETH GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DIRECTORY_OF_TEETH)BaseObject.GetInstance(_Entity, primaryKey) : (DIRECTORY_OF_TEETH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaDirectoryOfTeethID = new StepString(aDirectoryOfTeethID);
		public static readonly StepString sichToothNumber = new StepString(chToothNumber);
		public static readonly StepString siaDoubleNumeration = new StepString(aDoubleNumeration);
		public static readonly StepString siaDairyDoubleNumeration = new StepString(aDairyDoubleNumeration);
		public static readonly StepString sichNumberOfRoots = new StepString(chNumberOfRoots);
		public static readonly StepString sichNumberTops = new StepString(chNumberTops);
		#endregion
	}
}

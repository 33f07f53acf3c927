/*
 * Maps the entity AKUZ.REANIMATION_SYNDROME onto the framework's field store. Attribute-name
 * constants key the Fields lookups behind each typed property. StepString members repeat those
 * names for building expressions. The two GetInstance overloads create or load a record, either
 * through the static BaseObject entry point or through a given Apartment. The KernelGetObject
 * overrides let framework code that holds a BaseObject obtain new instances of this concrete
 * class.
 */
using PriteTra.Common;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class REANIMATION_SYNDROME : AKUZDataObject
	{
		#region Constants

		#region Attributes
		/// <summary>
		/// The properties pass these attribute names straight to the Fields indexer, so each string
		/// must match the attribute name in the entity description exactly.
		/// </summary>
		public const string aReanimationSyndromeID = "ReanimationSyndromeID";
		public const string aCode = "Code";
		public const string aName = "Name";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string aCodeSyndrome = "CodeSyndrome";
		public const string aCodePodSyndrome = "CodePodSyndrome";
		public const string aDivisionLevel = "DivisionLevel";
		#endregion

		#region Common

		public const string ObjectDescription = "Справочник синдромов реанимации ";
		/// <summary>
		/// _Entity goes to the public constructor and to every GetInstance call, which ties all of
		/// this class's factories to one entity description.
		/// </summary>
		public const string _Entity = "AKUZ.REANIMATION_SYNDROME";
		#endregion
		#endregion

		#region Constructors
		public REANIMATION_SYNDROME() : base(_Entity) {}

		protected REANIMATION_SYNDROME(string DataName) : base(DataName) {}

		/// <summary>
		/// KernelGetObject calls this constructor. Being protected, it can be reached only from
		/// this class or a subclass, not from outside code.
		/// </summary>
		protected REANIMATION_SYNDROME(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// This is the standard deserialization constructor that pairs with [Serializable]. It only
		/// forwards to the base, so any state the base does not restore is lost in a round trip.
		/// </summary>
		protected REANIMATION_SYNDROME(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region Overriden Functions
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new REANIMATION_SYNDROME(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// It passes the current DataName rather than _Entity. An object built through the
			// protected string constructor under another name therefore produces new objects under
			// that same name.
			return new REANIMATION_SYNDROME(DataName);
		}
		#endregion

		#region Fields & Propertis
		#region Attributes
		/// <summary>
		/// Each property reads Fields on every access and casts the result. If the stored field has
		/// another type, the cast throws InvalidCastException.
		/// </summary>
		public PriteTra.Common.Fields.GuidField ReanimationSyndromeID => (PriteTra.Common.Fields.GuidField)Fields[aReanimationSyndromeID];
		public PriteTra.Common.Fields.StringField Code => (PriteTra.Common.Fields.StringField)Fields[aCode];
		public PriteTra.Common.Fields.StringField Name => (PriteTra.Common.Fields.StringField)Fields[aName];
		public PriteTra.Common.Fields.DateTimeField DateBegin => (PriteTra.Common.Fields.DateTimeField)Fields[aDateBegin];
		public PriteTra.Common.Fields.DateTimeField DateEnd => (PriteTra.Common.Fields.DateTimeField)Fields[aDateEnd];
		/// <summary>
		/// CodeSyndrome and CodePodSyndrome are integers here, unlike Code, which is a StringField.
		/// </summary>
		public PriteTra.Common.Fields.IntField CodeSyndrome => (PriteTra.Common.Fields.IntField)Fields[aCodeSyndrome];
		public PriteTra.Common.Fields.IntField CodePodSyndrome => (PriteTra.Common.Fields.IntField)Fields[aCodePodSyndrome];
		public PriteTra.Common.Fields.IntField DivisionLevel => (PriteTra.Common.Fields.IntField)Fields[aDivisionLevel];
		#endregion
		#endregion

		#region Steps
		#region Attributes
		/// <summary>
		/// These literals repeat the attribute names instead of using the a-constants, so renaming
		/// an attribute means changing both places.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaReanimationSyndromeID = new PriteTra.Expression.StepString("ReanimationSyndromeID");
		public static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString("Code");
		public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");
		public static readonly PriteTra.Expression.StepString siaDateBegin = new PriteTra.Expression.StepString("DateBegin");
		public static readonly PriteTra.Expression.StepString siaDateEnd = new PriteTra.Expression.StepString("DateEnd");
		public static readonly PriteTra.Expression.StepString siaCodeSyndrome = new PriteTra.Expression.StepString("CodeSyndrome");
		public static readonly PriteTra.Expression.StepString siaCodePodSyndrome = new PriteTra.Expression.StepString("CodePodSyndrome");
		public static readonly PriteTra.Expression.StepString siaDivisionLevel = new PriteTra.Expression.StepString("DivisionLevel");
		#endregion
		#endregion

		#region Static Methods

		/// <summary>
		/// isNew defaults to true, so GetInstance() with no arguments binds here and asks for a new
		/// object. A null apartment routes to BaseObject.GetInstance, and any other apartment
		/// supplies the object itself. The cast throws if the result is not a REANIMATION_SYNDROME.
		/// </summary>
		public static REANIMATION_SYNDROME GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (REANIMATION_SYNDROME)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));

			return (REANIMATION_SYNDROME)(apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Overload resolution picks this method whenever the argument's static type is not bool. A
		/// key that is typed as bool would bind to the isNew overload instead.
		/// </summary>
		public static REANIMATION_SYNDROME GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (REANIMATION_SYNDROME)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));

			return (REANIMATION_SYNDROME)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
	}
}

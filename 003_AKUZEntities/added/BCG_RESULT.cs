/*
 * Defines the BCG_RESULT entity on top of AKUZDataObject. It holds a reference to a BCG_ACCEPT
 * object, two choice attributes, a size, a description and a date, plus a Post reference that the
 * client forms use. As in the other entities, each attribute pairs a name constant, a property
 * over Fields and a StepString. Objects come from GetInstance, through an Apartment when one is
 * given and BaseObject otherwise.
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
	public class BCG_RESULT : AKUZDataObject
	{
		#region Attributes names
		public const string aBcgResultID = "BcgResultID";
		/// <summary>
		/// Names the reference to the BCG_ACCEPT object, whose BcgResults child list sits on that
		/// class.
		/// </summary>
		public const string pBcgAccept = "BcgAccept";
		/// <summary>
		/// The two ch names back ChoiceFields; their codes are not given in this class.
		/// </summary>
		public const string chPostExecInterval = "PostExecInterval";
		public const string chDermalAffect = "DermalAffect";
		public const string aAffectSize = "AffectSize";
		public const string aDescr = "Descr";
		public const string aResultDate = "ResultDate";
		#endregion

		#region Object description
		public const string ObjectDescription = "BCG_RESULT";
		public const string _Entity = "AKUZ.BCG_RESULT";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds the object to _Entity, the same name that GetInstance passes on.
		/// </summary>
		public BCG_RESULT() : base(_Entity)
		{
		}

		protected BCG_RESULT(string DataName) : base(DataName)
		{
		}

		protected BCG_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected BCG_RESULT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this class for the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BCG_RESULT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new BCG_RESULT(DataName);
		}
		#endregion

		#region Fields
		public GuidField BcgResultID
		{
			get { return (GuidField)Fields[aBcgResultID]; }
		}

		public BCG_ACCEPT BcgAccept
		{
			// The cast throws if the stored value is not a BCG_ACCEPT. A null value reads back as
			// null.
			get { return (BCG_ACCEPT)Fields[pBcgAccept].Value; }
			set { Fields[pBcgAccept].Value = value; }
		}

		public ChoiceField PostExecInterval
		{
			get { return (ChoiceField)Fields[chPostExecInterval]; }
		}

		public ChoiceField DermalAffect
		{
			get { return (ChoiceField)Fields[chDermalAffect]; }
		}

		/// <summary>
		/// A plain IntField; this class sets no unit or range for it.
		/// </summary>
		public IntField AffectSize
		{
			get { return (IntField)Fields[aAffectSize]; }
		}

		public StringField Descr
		{
			get { return (StringField)Fields[aDescr]; }
		}

		/// <summary>
		/// The date is read and written through the returned DateTimeField.
		/// </summary>
		public DateTimeField ResultDate
		{
			get { return (DateTimeField)Fields[aResultDate]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A bool argument always binds to this overload, so GetInstance(false) never looks up a
		/// key.
		/// </summary>
		public static BCG_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (BCG_RESULT)BaseObject.GetInstance(_Entity, isNew) : (BCG_RESULT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up an object by primaryKey, through the apartment if one is given, and casts the
		/// result to BCG_RESULT.
		/// </summary>
		public static BCG_RESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (BCG_RESULT)BaseObject.GetInstance(_Entity, primaryKey) : (BCG_RESULT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps the same string as its constant and is built once with the class's
		/// statics.
		/// </summary>
		public static readonly StepString siaBcgResultID = new StepString(aBcgResultID);
		public static readonly StepString sipBcgAccept = new StepString(pBcgAccept);
		public static readonly StepString sichPostExecInterval = new StepString(chPostExecInterval);
		public static readonly StepString sichDermalAffect = new StepString(chDermalAffect);
		public static readonly StepString siaAffectSize = new StepString(aAffectSize);
		public static readonly StepString siaDescr = new StepString(aDescr);
		public static readonly StepString siaResultDate = new StepString(aResultDate);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Post is declared in a separate region with global:: qualified types. It sets and reads a
		/// POST object the same way the other references do.
		/// </summary>
		public const string pPost = "Post";
		public global::AKUZ.Entities.POST Post
		{
			get { return (global::AKUZ.Entities.POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipPost = new global::PriteTra.Expression.StepString(pPost);
		#endregion
	}
}

/*
 * Entity whose records carry an acceptance date, an entry date, references to a STATE, a POST and
 * a USERS object, and a child list named SickCallAcceptLinks. SICK_CALL_ACCEPT_LINK has a
 * SickCallAccept reference typed to this class. Scalar attributes are field objects from the
 * inherited Fields collection, and references are read and written as objects through the field's
 * Value. Instances come from GetInstance, via BaseObject or a given apartment.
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
	public class SICK_CALL_ACCEPT : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// These constants are the keys into Fields. As the casts below show, names starting with p
		/// are reference attributes, the one with c is a child list, and those with a are scalar
		/// fields.
		/// </summary>
		public const string aSickCallAcceptID = "SickCallAcceptID";
		public const string aAcceptDate = "AcceptDate";
		public const string pState = "State";
		public const string pPost = "Post";
		public const string pUsers = "Users";
		public const string cSickCallAcceptLinks = "SickCallAcceptLinks";
		public const string aEnterDate = "EnterDate";
		#endregion

		#region Object description
		public const string ObjectDescription = "Принятие вызова на дом";
		public const string _Entity = "AKUZ.SICK_CALL_ACCEPT";
		#endregion

		#region Constructors
		public SICK_CALL_ACCEPT() : base(_Entity)
		{
		}

		protected SICK_CALL_ACCEPT(string DataName) : base(DataName)
		{
		}

		protected SICK_CALL_ACCEPT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SICK_CALL_ACCEPT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SICK_CALL_ACCEPT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SICK_CALL_ACCEPT(DataName);
		}
		#endregion

		#region Fields
		public GuidField SickCallAcceptID
		{
			get { return (GuidField)Fields[aSickCallAcceptID]; }
		}

		/// <summary>When the acceptance was entered (stamped by the server on save).</summary>
		public DateTimeField EnterDate
		{
			get { return (DateTimeField)Fields[aEnterDate]; }
		}

		/// <summary>
		/// AcceptDate is a separate DateTimeField from EnterDate; nothing in this class sets or
		/// compares either.
		/// </summary>
		public DateTimeField AcceptDate
		{
			get { return (DateTimeField)Fields[aAcceptDate]; }
		}

		/// <summary>
		/// Each reference property casts the stored Value to its declared type, so an object of
		/// another type throws InvalidCastException and an empty reference yields null. Setting a
		/// reference assigns the object to Value.
		/// </summary>
		public STATE State
		{
			get { return (STATE)Fields[pState].Value; }
			set { Fields[pState].Value = value; }
		}

		/// <summary>
		/// Post here is typed POST, not the RESOURCE that SENTRY_ISSUE_PLACE's Post uses, though
		/// both read a field named "Post".
		/// </summary>
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		public USERS Users
		{
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}

		/// <summary>
		/// No setter: callers work with the returned ChildList itself.
		/// </summary>
		public ChildList SickCallAcceptLinks
		{
			get { return (ChildList)Fields[cSickCallAcceptLinks]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SICK_CALL_ACCEPT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SICK_CALL_ACCEPT)BaseObject.GetInstance(_Entity, isNew) : (SICK_CALL_ACCEPT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A found object that is not a SICK_CALL_ACCEPT or a subclass makes the cast throw.
		/// </summary>
		public static SICK_CALL_ACCEPT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SICK_CALL_ACCEPT)BaseObject.GetInstance(_Entity, primaryKey) : (SICK_CALL_ACCEPT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSickCallAcceptID = new StepString(aSickCallAcceptID);
		public static readonly StepString siaAcceptDate = new StepString(aAcceptDate);
		public static readonly StepString sipState = new StepString(pState);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipUsers = new StepString(pUsers);
		public static readonly StepString sicSickCallAcceptLinks = new StepString(cSickCallAcceptLinks);
		public static readonly StepString siaEnterDate = new StepString(aEnterDate);
		#endregion
	}
}

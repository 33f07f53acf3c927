/*
 * Defines KEK_EXPERTISE_LINK_RESULT, a link record on AKUZDataObject that ties one KEK_EVENT to
 * one KEK_EVENT_RESULTS_DIC entry. Its values live in the inherited Fields collection and are
 * reached through name-keyed properties. KEK_EVENT's KekExpertiseLinkResults child list is cast
 * item by item to this type and read through KekEventResultsDic to collect result codes. Because
 * of that, a link without KekEventResultsDic set breaks that calculation. The GetInstance
 * overloads create or load links globally or through an Apartment.
 */
using System;

using System.Runtime.Serialization;


using PriteTra;

using PriteTra.Common;

using PriteTra.Common.Fields;

using PriteTra.Common.Collections;




using PriteTra.Expression;

using PriteTra.Description;

namespace AKUZ.Entities
	{
	[Serializable]
	public class KEK_EXPERTISE_LINK_RESULT : AKUZDataObject
		{
		#region Attributes

		/// <summary>
		/// The two reference names below are the Fields keys for the two ends of the link.
		/// </summary>
		public const string aKekExpertiseLinkResultID  = "KekExpertiseLinkResultID";

		public const string pKekEventResultsDic  = "KekEventResultsDic";
		public const string pKekEvent  = "KekEvent";

		#endregion
		#region Const

		public const string ObjectDescription  = "Связь со справочником заключений";
		public const string _Entity = "AKUZ.KEK_EXPERTISE_LINK_RESULT";

		#endregion
		#region Expressions

		public static readonly StepString siaKekExpertiseLinkResultID = new StepString (aKekExpertiseLinkResultID);
		public static readonly StepString sipKekEventResultsDic = new StepString (pKekEventResultsDic);
		public static readonly StepString sipKekEvent = new StepString (pKekEvent);

		#endregion
		#region Declare

		/// <summary>
		/// The base name passed here equals _Entity.
		/// </summary>
		public KEK_EXPERTISE_LINK_RESULT() : base("AKUZ.KEK_EXPERTISE_LINK_RESULT")
			{
			}


		protected KEK_EXPERTISE_LINK_RESULT(string DataName) : base(DataName)
			{
			}


		protected KEK_EXPERTISE_LINK_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue)
			{
			}


		protected KEK_EXPERTISE_LINK_RESULT(SerializationInfo info, StreamingContext context) : base(info,context)
			{
			}


		/// <summary>
		/// Both KernelGetObject overrides return this subclass, so base-created links keep this
		/// type and its properties.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
			{
			return new KEK_EXPERTISE_LINK_RESULT (od,apartment,pkValue);
			}


		protected override BaseObject KernelGetObject()
			{
			return new KEK_EXPERTISE_LINK_RESULT (DataName);
			}


		#endregion
		#region Properties

		public  GuidField KekExpertiseLinkResultID
			{
			get { return (GuidField)Fields[aKekExpertiseLinkResultID]; }
			}


		public  AKUZ.Entities.KEK_EVENT_RESULTS_DIC KekEventResultsDic
			{
			// Read by KEK_EVENT.CalculateAttribute with no null check, so every link in an event's
			// child list needs this set.
			get { return (KEK_EVENT_RESULTS_DIC)Fields[pKekEventResultsDic].Value; }
			set { Fields[pKekEventResultsDic].Value = value; }
			}


		public  AKUZ.Entities.KEK_EVENT KekEvent
			{
			// The event this link belongs to. A null Value casts to null.
			get { return (KEK_EVENT)Fields[pKekEvent].Value; }
			set { Fields[pKekEvent].Value = value; }
			}


		#endregion
		#region Methods

		/// <summary>
		/// A null apartment goes to BaseObject.GetInstance. Otherwise the apartment creates the
		/// object, with isNew passed on unchanged.
		/// </summary>
		public static KEK_EXPERTISE_LINK_RESULT GetInstance (bool isNew = true, Apartment apartment = null)
			{
			if (apartment == null) return (KEK_EXPERTISE_LINK_RESULT)BaseObject.GetInstance(_Entity,isNew);
			return (KEK_EXPERTISE_LINK_RESULT)apartment.GetInstance(_Entity,isNew);
			}


		/// <summary>
		/// A bool argument binds to the overload above, so this overload handles only keys of other
		/// types.
		/// </summary>
		public static KEK_EXPERTISE_LINK_RESULT GetInstance (object primaryKey, Apartment apartment = null)
			{
			if (apartment == null) return (KEK_EXPERTISE_LINK_RESULT)BaseObject.GetInstance(_Entity,primaryKey);
			return (KEK_EXPERTISE_LINK_RESULT)apartment.GetInstance(_Entity,primaryKey);
			}


		#endregion
		#region Serialize

		#endregion

		}
	}

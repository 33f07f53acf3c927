/*
 * Typed wrapper over the data object stored under the entity name "EHR.EHR_RUS_63ME4DQL6B", with a
 * Guid ID field and a MEDICATION_KIND string field. Instances come from the static GetInstance
 * overloads through an Apartment or through BaseObject. The KernelGetObject overrides let the base
 * build this concrete type. Both accessors look their field up in Fields by a name constant that
 * is also wrapped as a StepString static.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_63ME4DQL6B : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus63me4dql6bID = "EhrRus63me4dql6bID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_63ME4DQL6B";
		public const string _Entity = "EHR.EHR_RUS_63ME4DQL6B";
		#endregion

		#region Constructors
		public EHR_RUS_63ME4DQL6B() : base(_Entity)
		{
		}

		protected EHR_RUS_63ME4DQL6B(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_63ME4DQL6B(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_63ME4DQL6B(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_63ME4DQL6B(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_63ME4DQL6B(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus63me4dql6bID
		{
			get { return (GuidField)Fields[aEhrRus63me4dql6bID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_63ME4DQL6B GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_63ME4DQL6B)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_63ME4DQL6B)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_63ME4DQL6B GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The same null test as the bool overload picks BaseObject or the apartment;
			// primaryKey is passed on as an object with no check here.
			return apartment == null ? (EHR_RUS_63ME4DQL6B)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_63ME4DQL6B)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus63me4dql6bID = new StepString(aEhrRus63me4dql6bID);
		#endregion

		#region Attributes the client forms use
		/// <summary>The client forms read it as its type says: compared with an attribute as text.</summary>
		public const string aMEDICATION_KIND = "MEDICATION_KIND";
		/// <summary>
		/// Like the ID accessor, this returns the StringField object itself rather than its value.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField MEDICATION_KIND
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMEDICATION_KIND]; }
		}
		/// <summary>
		/// Built from aMEDICATION_KIND like the StepString statics above, so it carries the same
		/// name as the Fields key.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaMEDICATION_KIND = new global::PriteTra.Expression.StepString(aMEDICATION_KIND);
		#endregion
	}
}

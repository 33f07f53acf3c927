/*
 * Defines BCG_ACCEPT as a kind of VACCINATION_ACCEPT. It adds one child list, BcgResults, and
 * hides the base's entity name and GetInstance overloads with new. BCG_RESULT holds a BcgAccept
 * reference of this class.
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
	public class BCG_ACCEPT : VACCINATION_ACCEPT
	{
		#region Attributes names
		/// <summary>
		/// Unlike the a names elsewhere, this one backs a ChildList.
		/// </summary>
		public const string cBcgResults = "BcgResults";
		#endregion

		#region Object description
		public new const string ObjectDescription = "Проведение БЦЖ";
		public new const string _Entity = "AKUZ.BCG_ACCEPT";
		#endregion

		#region Constructors
		/// <summary>
		/// _Entity resolves to this class's constant, not the base's.
		/// </summary>
		public BCG_ACCEPT() : base(_Entity)
		{
		}

		protected BCG_ACCEPT(string DataName) : base(DataName)
		{
		}

		protected BCG_ACCEPT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected BCG_ACCEPT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BCG_ACCEPT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new BCG_ACCEPT(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the list object itself, so callers read and change the children through it.
		/// </summary>
		public ChildList BcgResults
		{
			get { return (ChildList)Fields[cBcgResults]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Called as BCG_ACCEPT.GetInstance, this creates or finds objects under this class's
		/// entity name rather than VACCINATION_ACCEPT's.
		/// </summary>
		public static new BCG_ACCEPT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (BCG_ACCEPT)BaseObject.GetInstance(_Entity, isNew) : (BCG_ACCEPT)apartment.GetInstance(_Entity, isNew);
		}

		public static new BCG_ACCEPT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (BCG_ACCEPT)BaseObject.GetInstance(_Entity, primaryKey) : (BCG_ACCEPT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString sicBcgResults = new StepString(cBcgResults);
		#endregion
	}
}

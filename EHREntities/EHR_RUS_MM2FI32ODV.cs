/*
 * Gives the entity "EHR.EHR_RUS_MM2FI32ODV" a typed class with a GUID ID and a string NameEHR,
 * plus the constructors, factory hooks and GetInstance overloads shared by the sibling entity
 * classes.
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
	public class EHR_RUS_MM2FI32ODV : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusMm2fi32odvID = "EhrRusMm2fi32odvID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Особенности эмбриона";
		public const string _Entity = "EHR.EHR_RUS_MM2FI32ODV";
		#endregion

		#region Constructors
		public EHR_RUS_MM2FI32ODV() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() to make an object with the same DataName as an existing one,
		/// which need not equal _Entity.
		/// </summary>
		protected EHR_RUS_MM2FI32ODV(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_MM2FI32ODV(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_MM2FI32ODV(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_MM2FI32ODV(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds the new object from this instance's DataName rather than from _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_MM2FI32ODV(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusMm2fi32odvID
		{
			get { return (GuidField)Fields[aEhrRusMm2fi32odvID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew defaults to true, so GetInstance() with no arguments reaches this overload. A null
		/// apartment routes to BaseObject.GetInstance.
		/// </summary>
		public static EHR_RUS_MM2FI32ODV GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MM2FI32ODV)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_MM2FI32ODV)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Chosen when the argument's static type is not bool, for example a Guid key, which is
		/// boxed into primaryKey.
		/// </summary>
		public static EHR_RUS_MM2FI32ODV GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MM2FI32ODV)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_MM2FI32ODV)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString names the same key as its property, so expressions and Fields lookups
		/// stay in step when a constant changes.
		/// </summary>
		public static readonly StepString siaEhrRusMm2fi32odvID = new StepString(aEhrRusMm2fi32odvID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

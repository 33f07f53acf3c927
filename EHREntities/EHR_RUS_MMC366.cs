/*
 * Gives the entity "EHR.EHR_RUS_MMC366" a typed class with a GUID ID, a string NameEHR and a
 * Children collection, all read from the inherited Fields collection by name.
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
	public class EHR_RUS_MMC366 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusMmc366ID = "EhrRusMmc366ID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_MMC366";
		public const string _Entity = "EHR.EHR_RUS_MMC366";
		#endregion

		#region Constructors
		public EHR_RUS_MMC366() : base(_Entity)
		{
		}

		protected EHR_RUS_MMC366(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the KernelGetObject override to make an instance for a given description,
		/// apartment and key.
		/// </summary>
		protected EHR_RUS_MMC366(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_MMC366(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_MMC366(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_MMC366(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusMmc366ID
		{
			get { return (GuidField)Fields[aEhrRusMmc366ID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_MMC366 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment goes to the static BaseObject.GetInstance, and any other apartment
			// does its own lookup. The cast throws if the returned object is not of this class.
			return apartment == null ? (EHR_RUS_MMC366)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_MMC366)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_MMC366 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MMC366)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_MMC366)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusMmc366ID = new StepString(aEhrRusMmc366ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The c prefix marks a collection. Unlike attributes and references, the Fields entry is
		/// cast straight to ChildList rather than read through Value.
		/// </summary>
		public const string cChildren = "Children";
		public global::PriteTra.Common.Collections.ChildList Children
		{
			// The global:: qualifier resolves from the root namespace, so no nested PriteTra name
			// can shadow the type.
			get { return (global::PriteTra.Common.Collections.ChildList)Fields[cChildren]; }
		}
		/// <summary>
		/// sic, like sia and sip in the sibling classes, is the StepString built from this name for
		/// use in expressions.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString sicChildren = new global::PriteTra.Expression.StepString(cChildren);
		#endregion
	}
}

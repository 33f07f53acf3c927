/*
 * Maps the entity EHR.EHR_RUS_RLRLS7TF6G, described as cycle regularity, to a class with a Guid
 * key, an integer id and a ParentID link to another entry of this same type. The link is read and
 * written as an object through its field's Value, while the key and id are field objects read by
 * name. GetInstance creates or loads entries, and the KernelGetObject overrides let the base class
 * build them as this type.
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
	public class EHR_RUS_RLRLS7TF6G : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusRlrls7tf6gID = "EhrRusRlrls7tf6gID";
		public const string aIdEHR = "IdEHR";
		/// <summary>
		/// Reference attribute: its property returns another EHR_RUS_RLRLS7TF6G, not an id value.
		/// </summary>
		public const string pParentID = "ParentID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Регулярность цикла";
		public const string _Entity = "EHR.EHR_RUS_RLRLS7TF6G";
		#endregion

		#region Constructors
		public EHR_RUS_RLRLS7TF6G() : base(_Entity)
		{
		}

		protected EHR_RUS_RLRLS7TF6G(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_RLRLS7TF6G(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_RLRLS7TF6G(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds this type, which the ParentID getter and GetInstance both cast to.
			return new EHR_RUS_RLRLS7TF6G(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_RLRLS7TF6G(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusRlrls7tf6gID
		{
			get { return (GuidField)Fields[aEhrRusRlrls7tf6gID]; }
		}

		public IntField IdEHR
		{
			// Integer id, held as an IntField and read by name.
			get { return (IntField)Fields[aIdEHR]; }
		}

		/// <summary>
		/// The parent entry (the book is a tree).
		/// </summary>
		public EHR_RUS_RLRLS7TF6G ParentID
		{
			// A null Value gives null; an object of another type makes the cast throw.
			get { return (EHR_RUS_RLRLS7TF6G)Fields[pParentID].Value; }
			// Writes the parent object directly into the field's Value.
			set { Fields[pParentID].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_RLRLS7TF6G GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_RLRLS7TF6G)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_RLRLS7TF6G)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_RLRLS7TF6G GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by key through the apartment when given, else through BaseObject; the result
			// is cast to this type.
			return apartment == null ? (EHR_RUS_RLRLS7TF6G)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_RLRLS7TF6G)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusRlrls7tf6gID = new StepString(aEhrRusRlrls7tf6gID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		/// <summary>
		/// sip step for the parent link, built from pParentID.
		/// </summary>
		public static readonly StepString sipParentID = new StepString(pParentID);
		#endregion
	}
}

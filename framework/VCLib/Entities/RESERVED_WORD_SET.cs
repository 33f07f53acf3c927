/*
 * Describes a set of reserved words tied to one entity, entity VCLib.RESERVED_WORD_SET. Entity
 * refers to an ENTITIES object through the field's Value. ReservedWords returns the ChildList
 * field under its attribute: the collection side whose members point back here through
 * RESERVED_WORD.ReservedWordSet. Construction, the KernelGetObject hooks and the GetInstance pair
 * follow the same pattern as the neighbouring entity classes.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	[Serializable]
	public class RESERVED_WORD_SET : VCLibDataObject
	{
		#region Attributes names
		public const string aReservedWordSetID = "ReservedWordSetID";
		public const string pEntity = "Entity";
		/// <summary>
		/// The c-prefix marks a child collection: its property returns the field object itself,
		/// cast to ChildList, not the field's Value.
		/// </summary>
		public const string cReservedWords = "ReservedWords";
		#endregion

		#region Object description
		public const string ObjectDescription = "Набор зарезервированных слов";
		public const string _Entity = "VCLib.RESERVED_WORD_SET";
		#endregion

		#region Constructors
		public RESERVED_WORD_SET() : base(_Entity)
		{
		}

		protected RESERVED_WORD_SET(string DataName) : base(DataName)
		{
		}

		protected RESERVED_WORD_SET(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected RESERVED_WORD_SET(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RESERVED_WORD_SET(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new RESERVED_WORD_SET(DataName);
		}
		#endregion

		#region Fields
		public GuidField ReservedWordSetID
		{
			get { return (GuidField)Fields[aReservedWordSetID]; }
		}

		public ENTITIES Entity
		{
			// A null Value gives null; a Value of another type throws InvalidCastException.
			get { return (ENTITIES)Fields[pEntity].Value; }
			set { Fields[pEntity].Value = value; }
		}

		public ChildList ReservedWords
		{
			// The field object is returned as it is, so callers work on the collection the set
			// holds; the cast throws if the attribute is not a ChildList.
			get { return (ChildList)Fields[cReservedWords]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static RESERVED_WORD_SET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment, the static BaseObject.GetInstance is used; with one, the
			// apartment is asked. Either result is cast to RESERVED_WORD_SET.
			return apartment == null ? (RESERVED_WORD_SET)BaseObject.GetInstance(_Entity, isNew) : (RESERVED_WORD_SET)apartment.GetInstance(_Entity, isNew);
		}

		public static RESERVED_WORD_SET GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (RESERVED_WORD_SET)BaseObject.GetInstance(_Entity, primaryKey) : (RESERVED_WORD_SET)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaReservedWordSetID = new StepString(aReservedWordSetID);
		public static readonly StepString sipEntity = new StepString(pEntity);
		/// <summary>
		/// Names the child collection for expressions, alongside the key and reference step
		/// strings.
		/// </summary>
		public static readonly StepString sicReservedWords = new StepString(cReservedWords);
		#endregion
	}
}

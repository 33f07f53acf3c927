/*
 * Holds one filter entry with a name, a Lexem text, a link to an ENTITIES object from
 * VCLib.Entities and a link to a WARRANTY_PROGRAM_MO_FILTER. All of these sit in the base Fields
 * collection under the name constants. Unlike WARRANTY_PROGRAM_GROUP_FIELD, this class gives Lexem
 * only as text, with no property that parses it. Objects come from GetInstance, through the given
 * apartment or through BaseObject.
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
	public class WARRANTY_PROGRAM_GROUP_FILTER : AKUZDataObject
	{
		#region Attributes names
		public const string aWarrantyProgramGroupFilterID = "WarrantyProgramGroupFilterID";
		public const string pWarrantyProgramMoFilter = "WarrantyProgramMoFilter";
		/// <summary>
		/// Only the group's key is stored, as a GuidField with no link, so reaching the group
		/// object takes a separate lookup by this value.
		/// </summary>
		public const string aWarrantyProgramGroupId = "WarrantyProgramGroupId";
		public const string pEntity = "Entity";
		public const string aLexem = "Lexem";
		public const string aName = "Name";
		#endregion

		#region Object description
		public const string ObjectDescription = "WARRANTY_PROGRAM_GROUP_FILTER";
		public const string _Entity = "AKUZ.WARRANTY_PROGRAM_GROUP_FILTER";
		#endregion

		#region Constructors
		public WARRANTY_PROGRAM_GROUP_FILTER() : base(_Entity)
		{
		}

		protected WARRANTY_PROGRAM_GROUP_FILTER(string DataName) : base(DataName)
		{
		}

		protected WARRANTY_PROGRAM_GROUP_FILTER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected WARRANTY_PROGRAM_GROUP_FILTER(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new WARRANTY_PROGRAM_GROUP_FILTER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new WARRANTY_PROGRAM_GROUP_FILTER(DataName);
		}
		#endregion

		#region Fields
		public GuidField WarrantyProgramGroupFilterID
		{
			get { return (GuidField)Fields[aWarrantyProgramGroupFilterID]; }
		}

		/// <summary>
		/// A null Value casts to null, while an object of another type throws InvalidCastException.
		/// </summary>
		public WARRANTY_PROGRAM_MO_FILTER WarrantyProgramMoFilter
		{
			get { return (WARRANTY_PROGRAM_MO_FILTER)Fields[pWarrantyProgramMoFilter].Value; }
			set { Fields[pWarrantyProgramMoFilter].Value = value; }
		}

		public GuidField WarrantyProgramGroupId
		{
			get { return (GuidField)Fields[aWarrantyProgramGroupId]; }
		}

		/// <summary>
		/// The ENTITIES link is read and set through the field's Value like the other link, so a
		/// null Value gives null.
		/// </summary>
		public VCLib.Entities.ENTITIES Entity
		{
			get { return (VCLib.Entities.ENTITIES)Fields[pEntity].Value; }
			set { Fields[pEntity].Value = value; }
		}

		public StringField Lexem
		{
			get { return (StringField)Fields[aLexem]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static WARRANTY_PROGRAM_GROUP_FILTER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The call goes to the apartment when one is given and to BaseObject otherwise, and a
			// call with no arguments or with a bool binds here.
			return apartment == null ? (WARRANTY_PROGRAM_GROUP_FILTER)BaseObject.GetInstance(_Entity, isNew) : (WARRANTY_PROGRAM_GROUP_FILTER)apartment.GetInstance(_Entity, isNew);
		}

		public static WARRANTY_PROGRAM_GROUP_FILTER GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The cast throws InvalidCastException if the lookup returns another class.
			return apartment == null ? (WARRANTY_PROGRAM_GROUP_FILTER)BaseObject.GetInstance(_Entity, primaryKey) : (WARRANTY_PROGRAM_GROUP_FILTER)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// There is one step per name constant, in the same order as the constants.
		/// </summary>
		public static readonly StepString siaWarrantyProgramGroupFilterID = new StepString(aWarrantyProgramGroupFilterID);
		public static readonly StepString sipWarrantyProgramMoFilter = new StepString(pWarrantyProgramMoFilter);
		public static readonly StepString siaWarrantyProgramGroupId = new StepString(aWarrantyProgramGroupId);
		public static readonly StepString sipEntity = new StepString(pEntity);
		public static readonly StepString siaLexem = new StepString(aLexem);
		public static readonly StepString siaName = new StepString(aName);
		#endregion
	}
}

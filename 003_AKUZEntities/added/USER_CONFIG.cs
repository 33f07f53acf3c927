/*
 * Maps one user setting of the AKUZ.USER_CONFIG entity: an identifier, a link to the USERS owner,
 * a choice of setting type and a string value. Each property looks up its field in the base Fields
 * collection by one of the name constants, and each static step is built from the same constant.
 * Renaming a constant therefore changes both the property and every path that uses its step.
 * GetInstance goes through an Apartment when one is given, and the two KernelGetObject overrides
 * make the objects built through them USER_CONFIG instances.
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
	public class USER_CONFIG : AKUZDataObject
	{
		#region Attributes names
		public const string aUserConfigID = "UserConfigID";
		public const string pUserID = "UserID";
		public const string chUserConfigType = "UserConfigType";
		public const string aConfigValue = "ConfigValue";
		#endregion

		#region Object description
		public const string ObjectDescription = "Настройка пользователя";
		public const string _Entity = "AKUZ.USER_CONFIG";
		#endregion

		#region Constructors
		public USER_CONFIG() : base(_Entity)
		{
		}

		protected USER_CONFIG(string DataName) : base(DataName)
		{
		}

		protected USER_CONFIG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Lets this [Serializable] type be rebuilt from SerializationInfo while the base class
		/// restores its state. Deserializing this type needs this constructor.
		/// </summary>
		protected USER_CONFIG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returning USER_CONFIG rather than a base object lets objects made through this override
		/// keep this type and its typed properties.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new USER_CONFIG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new USER_CONFIG(DataName);
		}
		#endregion

		#region Fields
		public GuidField UserConfigID
		{
			get { return (GuidField)Fields[aUserConfigID]; }
		}

		/// <summary>
		/// Unlike the field properties, this one reads and writes Value, so it gives the linked
		/// USERS object itself. The cast throws InvalidCastException if the field holds an object
		/// of another type.
		/// </summary>
		public USERS UserID
		{
			get { return (USERS)Fields[pUserID].Value; }
			set { Fields[pUserID].Value = value; }
		}

		public ChoiceField UserConfigType
		{
			get { return (ChoiceField)Fields[chUserConfigType]; }
		}

		public StringField ConfigValue
		{
			get { return (StringField)Fields[aConfigValue]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A bool argument picks this overload, and with no arguments isNew is true. A primary key
		/// held in a bool-typed variable would also land here, so a key must be passed as object to
		/// reach the other overload.
		/// </summary>
		public static USER_CONFIG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (USER_CONFIG)BaseObject.GetInstance(_Entity, isNew) : (USER_CONFIG)apartment.GetInstance(_Entity, isNew);
		}

		public static USER_CONFIG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (USER_CONFIG)BaseObject.GetInstance(_Entity, primaryKey) : (USER_CONFIG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaUserConfigID = new StepString(aUserConfigID);
		public static readonly StepString sipUserID = new StepString(pUserID);
		public static readonly StepString sichUserConfigType = new StepString(chUserConfigType);
		public static readonly StepString siaConfigValue = new StepString(aConfigValue);
		#endregion
	}
}

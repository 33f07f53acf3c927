/*
 * Typed wrapper over a version record of the register, as its description labels it. It holds an
 * integer VersionId key, text, date and string attributes, a ChoiceField status, a BoolField flag
 * and a link to a BASE_USERS object. Name constants with the a, ch and p prefixes feed both the
 * Fields lookups and the StepString declarations, and GetInstance resolves instances through an
 * Apartment or globally.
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

namespace FIAS.Entities
{
	[Serializable]
	public class GAR_VERSION : VCLibDataObject
	{
		#region Attributes names
		public const string aVersionId = "VersionId";
		public const string aTextVersion = "TextVersion";
		public const string aUpLoadDate = "UpLoadDate";
		public const string aGarFullUrl = "GarFullUrl";
		public const string aGarDeltaUrl = "GarDeltaUrl";
		/// <summary>
		/// The ch prefix goes with a ChoiceField, and sichGarStatus below keeps the same prefix.
		/// </summary>
		public const string chGarStatus = "GarStatus";
		public const string aGarLoaded = "GarLoaded";
		public const string aLoadDate = "LoadDate";
		/// <summary>
		/// The p prefix marks the one attribute whose property exposes the field's Value rather
		/// than the field object itself.
		/// </summary>
		public const string pBaseUsers = "BaseUsers";
		#endregion

		#region Object description
		public const string ObjectDescription = "Версия ГАР ФИАС";
		public const string _Entity = "FIAS.GAR_VERSION";
		#endregion

		#region Constructors
		public GAR_VERSION() : base(_Entity)
		{
		}

		protected GAR_VERSION(string DataName) : base(DataName)
		{
		}

		protected GAR_VERSION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected GAR_VERSION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new GAR_VERSION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new GAR_VERSION(DataName);
		}
		#endregion

		#region Fields
		public IntField VersionId
		{
			get { return (IntField)Fields[aVersionId]; }
		}

		public StringField TextVersion
		{
			get { return (StringField)Fields[aTextVersion]; }
		}

		public DateTimeField UpLoadDate
		{
			get { return (DateTimeField)Fields[aUpLoadDate]; }
		}

		public StringField GarFullUrl
		{
			get { return (StringField)Fields[aGarFullUrl]; }
		}

		public StringField GarDeltaUrl
		{
			get { return (StringField)Fields[aGarDeltaUrl]; }
		}

		public ChoiceField GarStatus
		{
			get { return (ChoiceField)Fields[chGarStatus]; }
		}

		public BoolField GarLoaded
		{
			get { return (BoolField)Fields[aGarLoaded]; }
		}

		public DateTimeField LoadDate
		{
			get { return (DateTimeField)Fields[aLoadDate]; }
		}

		/// <summary>
		/// Unlike the other properties, this one reads and writes Fields[pBaseUsers].Value and
		/// casts the read value to BASE_USERS, so a stored value of another type makes the getter
		/// throw InvalidCastException. The setter assigns through the same Value property.
		/// </summary>
		public BASE_USERS BaseUsers
		{
			get { return (BASE_USERS)Fields[pBaseUsers].Value; }
			set { Fields[pBaseUsers].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static GAR_VERSION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (GAR_VERSION)BaseObject.GetInstance(_Entity, isNew) : (GAR_VERSION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// VersionId is an IntField, so an int key is boxed into primaryKey. GetInstance(1) takes
		/// this overload because int does not convert to bool.
		/// </summary>
		public static GAR_VERSION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (GAR_VERSION)BaseObject.GetInstance(_Entity, primaryKey) : (GAR_VERSION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The key mark sits on the integer VersionId; sipBaseUsers and the other StepStrings carry
		/// none.
		/// </summary>
		[ObjectPropertyKey]
		public static readonly StepString siaVersionId = new StepString(aVersionId);
		public static readonly StepString siaTextVersion = new StepString(aTextVersion);
		public static readonly StepString siaUpLoadDate = new StepString(aUpLoadDate);
		public static readonly StepString siaGarFullUrl = new StepString(aGarFullUrl);
		public static readonly StepString siaGarDeltaUrl = new StepString(aGarDeltaUrl);
		public static readonly StepString sichGarStatus = new StepString(chGarStatus);
		public static readonly StepString siaGarLoaded = new StepString(aGarLoaded);
		public static readonly StepString siaLoadDate = new StepString(aLoadDate);
		public static readonly StepString sipBaseUsers = new StepString(pBaseUsers);
		#endregion
	}
}

/*
 * Maps a small lookup entity with a Guid key and three text attributes, Name, Code and ShortName,
 * onto the base class's Fields collection. Each property returns the stored wrapper cast to its
 * field type and has no setter. New or existing objects are obtained by entity name through the
 * GetInstance overloads, and the KernelGetObject overrides return new objects of this class.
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

namespace PHARM.Entities
{
	[Serializable]
	public class PACKAGE_TYPE : VCLibDataObject
	{
		#region Attributes names
		public const string aPackageTypeID = "PackageTypeID";
		public const string aName = "Name";
		public const string aCode = "Code";
		public const string aShortName = "ShortName";
		#endregion

		#region Object description
		public const string ObjectDescription = "PACKAGE_TYPE";
		public const string _Entity = "PHARM.PACKAGE_TYPE";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public PACKAGE_TYPE() : base(_Entity)
		{
		}

		protected PACKAGE_TYPE(string DataName) : base(DataName)
		{
		}

		protected PACKAGE_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PACKAGE_TYPE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PACKAGE_TYPE(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds the object from DataName alone, through the one-argument protected constructor,
		/// with no apartment or key.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PACKAGE_TYPE(DataName);
		}
		#endregion

		#region Fields
		public GuidField PackageTypeID
		{
			get { return (GuidField)Fields[aPackageTypeID]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		/// <summary>
		/// Unlike the IntField Code of MEDICATION_FORMS and MEDICAMENT_PRODUCER, this Code is a
		/// StringField, so it holds text rather than a number.
		/// </summary>
		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}

		public StringField ShortName
		{
			get { return (StringField)Fields[aShortName]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static PACKAGE_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PACKAGE_TYPE)BaseObject.GetInstance(_Entity, isNew) : (PACKAGE_TYPE)apartment.GetInstance(_Entity, isNew);
		}

		public static PACKAGE_TYPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PACKAGE_TYPE)BaseObject.GetInstance(_Entity, primaryKey) : (PACKAGE_TYPE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// All four are created once, during static initialization, from the constants above.
		/// </summary>
		public static readonly StepString siaPackageTypeID = new StepString(aPackageTypeID);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaShortName = new StepString(aShortName);
		#endregion
	}
}

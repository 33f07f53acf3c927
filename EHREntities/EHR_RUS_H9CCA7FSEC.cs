/*
 * Defines a data-object class over EHRDataObject with three stored attributes: a Guid key, an
 * integer and a string. Each is exposed as a typed field object looked up by name in the inherited
 * Fields collection. The static GetInstance overloads fetch or create instances through a supplied
 * Apartment or, when it is null, through BaseObject, and cast the result to this class. The
 * KernelGetObject overrides let the base build this exact type, and StepString statics wrap the
 * same name constants.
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
	public class EHR_RUS_H9CCA7FSEC : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// These names are compiled into callers as constants, so renaming one also means
		/// rebuilding code that uses it.
		/// </summary>
		public const string aEhrRusH9cca7fsecID = "EhrRusH9cca7fsecID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Обслуживаемые территории";
		/// <summary>
		/// The base constructor and both GetInstance overloads share this entity name, which ties
		/// creation and lookup to one entity.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_H9CCA7FSEC";
		#endregion

		#region Constructors
		public EHR_RUS_H9CCA7FSEC() : base(_Entity)
		{
		}

		protected EHR_RUS_H9CCA7FSEC(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_H9CCA7FSEC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_H9CCA7FSEC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The base gets its objects from these overrides, and both return a new
		/// EHR_RUS_H9CCA7FSEC.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_H9CCA7FSEC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_H9CCA7FSEC(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusH9cca7fsecID
		{
			get { return (GuidField)Fields[aEhrRusH9cca7fsecID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			// A different field type stored under NameEHR makes this cast throw
			// InvalidCastException.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_H9CCA7FSEC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments binds here with isNew true; a null apartment routes
			// the call to BaseObject.
			return apartment == null ? (EHR_RUS_H9CCA7FSEC)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_H9CCA7FSEC)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_H9CCA7FSEC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A Guid or other non-bool key binds here; an object of another class under the key
			// throws on the cast.
			return apartment == null ? (EHR_RUS_H9CCA7FSEC)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_H9CCA7FSEC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusH9cca7fsecID = new StepString(aEhrRusH9cca7fsecID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

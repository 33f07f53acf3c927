/*
 * Declares a serializable data object on EHRDataObject whose three attributes are reached by name
 * through the inherited Fields collection. The string constants feed the typed property getters
 * and the static StepString values. _Entity is handed to the base constructor and to the static
 * GetInstance lookups. The KernelGetObject overrides let the base build objects of this concrete
 * class.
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
	public class EHR_RUS_TDUG3TSQ1J : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each attribute constant is the single key read by both its property getter and its
		/// StepString, so renaming it changes both at once.
		/// </summary>
		public const string aEhrRusTdug3tsq1jID = "EhrRusTdug3tsq1jID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_TDUG3TSQ1J";
		/// <summary>
		/// Passed to the base constructor and to both GetInstance lookups, so it has to match the
		/// entity name the framework knows.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_TDUG3TSQ1J";
		#endregion

		#region Constructors
		public EHR_RUS_TDUG3TSQ1J() : base(_Entity)
		{
		}

		protected EHR_RUS_TDUG3TSQ1J(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_TDUG3TSQ1J(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_TDUG3TSQ1J(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this exact class, built from the description, apartment and key
		/// it was given.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_TDUG3TSQ1J(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes on the current DataName rather than _Entity, so an object created under another
		/// data name yields one with that same name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_TDUG3TSQ1J(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusTdug3tsq1jID
		{
			// The cast throws InvalidCastException if the field stored under this name is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRusTdug3tsq1jID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment sends the request to the static BaseObject.GetInstance, any other
		/// apartment to its own GetInstance; a call with no arguments binds here with isNew true.
		/// </summary>
		public static EHR_RUS_TDUG3TSQ1J GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_TDUG3TSQ1J)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_TDUG3TSQ1J)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Chosen when the argument is a key such as a Guid; a plain bool argument binds to the
		/// overload above instead.
		/// </summary>
		public static EHR_RUS_TDUG3TSQ1J GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_TDUG3TSQ1J)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_TDUG3TSQ1J)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Created once, when the class is first used, from the same constants the property getters
		/// read.
		/// </summary>
		public static readonly StepString siaEhrRusTdug3tsq1jID = new StepString(aEhrRusTdug3tsq1jID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

/*
 * Maps the entity EHR.EHR_RUS_RE5497LFE4 to a class with a Guid key and two text attributes,
 * FullName and NameEHR; its description points to an examination result tied to v052. Objects are
 * created or loaded by GetInstance, globally or in an apartment, and the KernelGetObject overrides
 * return this type so the casts there hold. Each attribute is read from the Fields collection by
 * its name constant and has a matching StepString.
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
	public class EHR_RUS_RE5497LFE4 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusRe5497lfe4ID = "EhrRusRe5497lfe4ID";
		/// <summary>
		/// FullName and NameEHR are separate attributes, each read by its own constant.
		/// </summary>
		public const string aFullName = "FullName";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// The escaped quotes keep the quoted title inside the constant.
		/// </summary>
		public const string ObjectDescription = "Cвязь с \"Результат обследования по v052 (EHR_RUS_RE5497LFE4)\" (EHR.Entities.EHR_RUS_RE5497LFE4)";
		public const string _Entity = "EHR.EHR_RUS_RE5497LFE4";
		#endregion

		#region Constructors
		public EHR_RUS_RE5497LFE4() : base(_Entity)
		{
		}

		protected EHR_RUS_RE5497LFE4(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Constructor the description-based KernelGetObject override calls.
		/// </summary>
		protected EHR_RUS_RE5497LFE4(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_RE5497LFE4(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_RE5497LFE4(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, so the new object keeps the entity name of this one.
			return new EHR_RUS_RE5497LFE4(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusRe5497lfe4ID
		{
			get { return (GuidField)Fields[aEhrRusRe5497lfe4ID]; }
		}

		public StringField FullName
		{
			// Returns the StringField; its text is read or set through the field object.
			get { return (StringField)Fields[aFullName]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_RE5497LFE4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_RE5497LFE4)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_RE5497LFE4)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, through the apartment when one is given, else through BaseObject;
		/// the result is cast to this type.
		/// </summary>
		public static EHR_RUS_RE5497LFE4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_RE5497LFE4)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_RE5497LFE4)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusRe5497lfe4ID = new StepString(aEhrRusRe5497lfe4ID);
		/// <summary>
		/// Built from aFullName, as siaNameEHR is built from aNameEHR, so the steps and the
		/// properties share the same names.
		/// </summary>
		public static readonly StepString siaFullName = new StepString(aFullName);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

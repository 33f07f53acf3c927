/*
 * Models the entity named by _Entity as an EHRDataObject with a Guid key, a string value and a
 * link to an EHR_RUS_REF_BOOKS object, all held in the inherited Fields collection. The two field
 * properties hand back the field objects themselves, while EhrRusRefBooks unwraps and replaces the
 * Value of its entry. Instances come from the static GetInstance overloads, which use the given
 * Apartment or fall back to BaseObject, or from the KernelGetObject overrides.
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
	public class EHR_RUS_K474KQSJEB : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusK474kqsjebID = "EhrRusK474kqsjebID";
		public const string aNameEHR = "NameEHR";
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "(SelectField) Локализация отека: CARDIO_LOCALIZATION_EDEMA.EhrRusK474KQSJEB —&gt; EHR_RUS_K474KQSJEB";
		public const string _Entity = "EHR.EHR_RUS_K474KQSJEB";
		#endregion

		#region Constructors
		public EHR_RUS_K474KQSJEB() : base(_Entity)
		{
		}

		protected EHR_RUS_K474KQSJEB(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_K474KQSJEB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_K474KQSJEB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Forwards the description, Apartment and key unchanged to the matching protected
		/// constructor, so the object produced is of this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_K474KQSJEB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_K474KQSJEB(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusK474kqsjebID
		{
			get { return (GuidField)Fields[aEhrRusK474kqsjebID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		/// <summary>
		/// Reading casts Value, so a null Value returns null and an object of another type throws
		/// InvalidCastException; writing stores the given object directly in the same Fields entry.
		/// </summary>
		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_K474KQSJEB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_K474KQSJEB)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_K474KQSJEB)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key goes on unchanged together with _Entity, and the returned object is cast, so a
		/// result of another type throws.
		/// </summary>
		public static EHR_RUS_K474KQSJEB GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_K474KQSJEB)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_K474KQSJEB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusK474kqsjebID = new StepString(aEhrRusK474kqsjebID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// Built once per type from the same constant that keys the EhrRusRefBooks entry.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}

/*
 * Maps an EHRDataObject entity, registered as _Entity, onto a GUID identifier, an integer IdEHR
 * and a NameEHR string, each obtained by casting an entry of Fields. Callers create or fetch
 * instances with the GetInstance overloads, which go through an Apartment when given and
 * BaseObject otherwise. The KernelGetObject overrides supply instances of this exact class to the
 * base code.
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
	public class EHR_RUS_FI6VBUTJKU : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusFi6vbutjkuID = "EhrRusFi6vbutjkuID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// The caption repeats the class name; the lookup key passed to the base is _Entity.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_FI6VBUTJKU";
		public const string _Entity = "EHR.EHR_RUS_FI6VBUTJKU";
		#endregion

		#region Constructors
		public EHR_RUS_FI6VBUTJKU() : base(_Entity)
		{
		}

		protected EHR_RUS_FI6VBUTJKU(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_FI6VBUTJKU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_FI6VBUTJKU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returning this subclass, rather than a plain BaseObject, is what lets GetInstance cast
		/// the result to EHR_RUS_FI6VBUTJKU.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_FI6VBUTJKU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_FI6VBUTJKU(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusFi6vbutjkuID
		{
			get { return (GuidField)Fields[aEhrRusFi6vbutjkuID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			// Looks the field up by aNameEHR; the cast throws InvalidCastException if that entry
			// is not a StringField.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_FI6VBUTJKU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_FI6VBUTJKU)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_FI6VBUTJKU)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_FI6VBUTJKU GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Passing null as primaryKey binds here, because null converts to object but not to
			// bool. The cast then lets a null result pass through.
			return apartment == null ? (EHR_RUS_FI6VBUTJKU)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_FI6VBUTJKU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString per attribute key, created at type initialisation and shared by all
		/// callers.
		/// </summary>
		public static readonly StepString siaEhrRusFi6vbutjkuID = new StepString(aEhrRusFi6vbutjkuID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

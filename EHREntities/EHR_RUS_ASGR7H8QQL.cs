/*
 * Wrapper for a data object with three attributes: its GUID, IdEHR as an integer and NameEHR as
 * text. Every property looks up Fields by a name constant and casts to the field type, and each
 * constant also builds a static StepString. Objects come from the public constructor, which uses
 * _Entity, or from GetInstance, which asks an Apartment or BaseObject for that key and downcasts.
 * KernelGetObject produces this class for the base.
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
	public class EHR_RUS_ASGR7H8QQL : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusAsgr7h8qqlID = "EhrRusAsgr7h8qqlID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_ASGR7H8QQL";
		public const string _Entity = "EHR.EHR_RUS_ASGR7H8QQL";
		#endregion

		#region Constructors
		public EHR_RUS_ASGR7H8QQL() : base(_Entity)
		{
		}

		protected EHR_RUS_ASGR7H8QQL(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_ASGR7H8QQL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_ASGR7H8QQL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_ASGR7H8QQL(od, apartment, pkValue);
		}

		/// <summary>
		/// Takes DataName from the current instance, so the new object carries that name even when
		/// it is not _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_ASGR7H8QQL(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusAsgr7h8qqlID
		{
			get { return (GuidField)Fields[aEhrRusAsgr7h8qqlID]; }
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
		/// A lone positional Apartment argument binds to the key overload as primaryKey, so pass it
		/// as apartment: to reach this one.
		/// </summary>
		public static EHR_RUS_ASGR7H8QQL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_ASGR7H8QQL)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_ASGR7H8QQL)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_ASGR7H8QQL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_ASGR7H8QQL)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_ASGR7H8QQL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusAsgr7h8qqlID = new StepString(aEhrRusAsgr7h8qqlID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

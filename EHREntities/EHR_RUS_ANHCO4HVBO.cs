/*
 * Entity class with a GUID attribute plus an integer IdEHR and a text NameEHR, each exposed as a
 * typed field read from Fields by its name constant. The public constructor and GetInstance use
 * the _Entity key, with GetInstance going through the given Apartment or BaseObject and
 * downcasting. KernelGetObject supplies new objects of this class to the base. ObjectDescription
 * holds descriptive text separate from that key.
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
	public class EHR_RUS_ANHCO4HVBO : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusAnhco4hvboID = "EhrRusAnhco4hvboID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// The escaped quotes are part of the text; only _Entity, not this string, is passed to the
		/// constructor and factories here.
		/// </summary>
		public const string ObjectDescription = "Свойство для навигации \"Единица измерения\". Описание навигации: Единица измерения()";
		public const string _Entity = "EHR.EHR_RUS_ANHCO4HVBO";
		#endregion

		#region Constructors
		public EHR_RUS_ANHCO4HVBO() : base(_Entity)
		{
		}

		protected EHR_RUS_ANHCO4HVBO(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_ANHCO4HVBO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_ANHCO4HVBO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_ANHCO4HVBO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_ANHCO4HVBO(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusAnhco4hvboID
		{
			get { return (GuidField)Fields[aEhrRusAnhco4hvboID]; }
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
		public static EHR_RUS_ANHCO4HVBO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject factory.
			return apartment == null ? (EHR_RUS_ANHCO4HVBO)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_ANHCO4HVBO)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_ANHCO4HVBO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_ANHCO4HVBO)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_ANHCO4HVBO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusAnhco4hvboID = new StepString(aEhrRusAnhco4hvboID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		/// <summary>
		/// Holds the same StepString object as siaIdEHR, not a copy, so the two compare
		/// reference-equal and either can be used.
		/// </summary>
		public static readonly StepString lanlenorIdEHR = siaIdEHR;
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

/*
 * Typed wrapper for the entity EHR.EHR_RUS_NOTERDDV83 with a GUID key, an integer IdEHR and a
 * NameEHR string, all read by name from the inherited Fields collection. Instances come from the
 * static GetInstance factories. These use the given Apartment or fall back to BaseObject, and cast
 * the result to this class.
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
	public class EHR_RUS_NOTERDDV83 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusNoterddv83ID = "EhrRusNoterddv83ID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Свойство для навигации \"Субъект Российской Федерации\". Описание навигации: Субъект Российской Федерации()";
		public const string _Entity = "EHR.EHR_RUS_NOTERDDV83";
		#endregion

		#region Constructors
		public EHR_RUS_NOTERDDV83() : base(_Entity)
		{
		}

		protected EHR_RUS_NOTERDDV83(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Takes a description, an Apartment and a primary-key value; within this class only
		/// KernelGetObject below calls it.
		/// </summary>
		protected EHR_RUS_NOTERDDV83(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization-style constructor that forwards everything to the base. The class
		/// declares no instance fields of its own, so it has nothing extra to restore.
		/// </summary>
		protected EHR_RUS_NOTERDDV83(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_NOTERDDV83(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_NOTERDDV83(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusNoterddv83ID
		{
			get { return (GuidField)Fields[aEhrRusNoterddv83ID]; }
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
		public static EHR_RUS_NOTERDDV83 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NOTERDDV83)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_NOTERDDV83)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_NOTERDDV83 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NOTERDDV83)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_NOTERDDV83)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps the matching attribute-name constant, so renaming an attribute
		/// means changing only the constant.
		/// </summary>
		public static readonly StepString siaEhrRusNoterddv83ID = new StepString(aEhrRusNoterddv83ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

/*
 * Declares an entity type whose only attribute is a Guid identifier, looked up in the inherited
 * Fields collection by its name constant. Instances come from GetInstance, which passes the
 * _Entity name to BaseObject unless an Apartment is given, then casts the result to this type. The
 * identifier name is also wrapped in a StepString.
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
	public class EHR_RUS_JP71MML6NT : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusJp71mml6ntID = "EhrRusJp71mml6ntID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_JP71MML6NT";
		/// <summary>
		/// Key used by the constructor and by every GetInstance call to select this entity.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_JP71MML6NT";
		#endregion

		#region Constructors
		public EHR_RUS_JP71MML6NT() : base(_Entity)
		{
		}

		protected EHR_RUS_JP71MML6NT(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_JP71MML6NT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_JP71MML6NT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Base-class factory hook for instances built from a description, an apartment and a key
		/// value.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_JP71MML6NT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_JP71MML6NT(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJp71mml6ntID
		{
			// A field of another type stored under this name throws InvalidCastException here.
			get { return (GuidField)Fields[aEhrRusJp71mml6ntID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_JP71MML6NT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// An explicit apartment routes creation or lookup there instead of the global
			// registry.
			return apartment == null ? (EHR_RUS_JP71MML6NT)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_JP71MML6NT)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_JP71MML6NT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_JP71MML6NT)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_JP71MML6NT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusJp71mml6ntID = new StepString(aEhrRusJp71mml6ntID);
		#endregion
	}
}

/*
 * Maps the AKUZ.MRT_RESEARCH_SAMPLE entity as a subclass of X_RAY_RESEARCH_SAMPLES that adds one
 * reference, SpecMode, to a DIAGNOSTICS_DICTIONARY. It hides the base's ObjectDescription, _Entity
 * and GetInstance with new members, so code reached through this class uses this entity's name.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class MRT_RESEARCH_SAMPLE : X_RAY_RESEARCH_SAMPLES
	{
		#region Attributes names
		public const string pSpecMode = "SpecMode";
		#endregion

		#region Object description
		/// <summary>
		/// Both constants hide the base's. Inside this class _Entity is "AKUZ.MRT_RESEARCH_SAMPLE",
		/// which the default constructor and GetInstance pass on.
		/// </summary>
		public new const string ObjectDescription = "MRT_RESEARCH_SAMPLE";
		public new const string _Entity = "AKUZ.MRT_RESEARCH_SAMPLE";
		#endregion

		#region Constructors
		/// <summary>
		/// Passes this class's _Entity, not the base's, to the base constructor.
		/// </summary>
		public MRT_RESEARCH_SAMPLE() : base(_Entity)
		{
		}

		protected MRT_RESEARCH_SAMPLE(string DataName) : base(DataName)
		{
		}

		protected MRT_RESEARCH_SAMPLE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MRT_RESEARCH_SAMPLE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MRT_RESEARCH_SAMPLE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MRT_RESEARCH_SAMPLE(DataName);
		}
		#endregion

		#region Fields
		public DIAGNOSTICS_DICTIONARY SpecMode
		{
			get { return (DIAGNOSTICS_DICTIONARY)Fields[pSpecMode].Value; }
			set { Fields[pSpecMode].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Static hiding binds at compile time. X_RAY_RESEARCH_SAMPLES.GetInstance still asks for
		/// the base entity, and only a call through MRT_RESEARCH_SAMPLE uses this one.
		/// </summary>
		public static new MRT_RESEARCH_SAMPLE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MRT_RESEARCH_SAMPLE)BaseObject.GetInstance(_Entity, isNew) : (MRT_RESEARCH_SAMPLE)apartment.GetInstance(_Entity, isNew);
		}

		public static new MRT_RESEARCH_SAMPLE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MRT_RESEARCH_SAMPLE)BaseObject.GetInstance(_Entity, primaryKey) : (MRT_RESEARCH_SAMPLE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString sipSpecMode = new StepString(pSpecMode);
		#endregion
	}
}

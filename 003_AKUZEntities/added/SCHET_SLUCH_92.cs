/*
 * Variant of the case entity registered as AKUZ.SCHET_SLUCH_92. It adds three child collections,
 * CompUsls, SchetLs92s and SchetMur92s, on top of everything SCHET_SLUCH exposes. As in the base,
 * each collection property casts the entry that Fields holds under its name constant to ChildList,
 * and matching StepString statics wrap the same names. Constructors, factory overrides and the
 * hiding GetInstance pair all use this class's own _Entity.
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
	public class SCHET_SLUCH_92 : SCHET_SLUCH
	{
		#region Attributes names
		/// <summary>
		/// Names of the collections added by this entity. They are keys into the same Fields
		/// collection that holds the inherited attributes.
		/// </summary>
		public const string cCompUsls = "CompUsls";
		public const string cSchetLs92s = "SchetLs92s";
		public const string cSchetMur92s = "SchetMur92s";
		#endregion

		#region Object description
		public new const string ObjectDescription = "Сведения о случае оказания медицинской помощи";
		public new const string _Entity = "AKUZ.SCHET_SLUCH_92";
		#endregion

		#region Constructors
		/// <summary>
		/// Passes AKUZ.SCHET_SLUCH_92 rather than the base name, because _Entity here resolves to
		/// this class's hiding constant.
		/// </summary>
		public SCHET_SLUCH_92() : base(_Entity)
		{
		}

		protected SCHET_SLUCH_92(string DataName) : base(DataName)
		{
		}

		protected SCHET_SLUCH_92(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHET_SLUCH_92(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_SLUCH_92(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_SLUCH_92(DataName);
		}
		#endregion

		#region Fields
		public ChildList CompUsls
		{
			get { return (ChildList)Fields[cCompUsls]; }
		}

		public ChildList SchetLs92s
		{
			get { return (ChildList)Fields[cSchetLs92s]; }
		}

		public ChildList SchetMur92s
		{
			get { return (ChildList)Fields[cSchetMur92s]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Hides the base overload, so only a call made through SCHET_SLUCH_92 requests this entity
		/// and returns it already cast to SCHET_SLUCH_92.
		/// </summary>
		public new static SCHET_SLUCH_92 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_SLUCH_92)BaseObject.GetInstance(_Entity, isNew) : (SCHET_SLUCH_92)apartment.GetInstance(_Entity, isNew);
		}

		public new static SCHET_SLUCH_92 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_SLUCH_92)BaseObject.GetInstance(_Entity, primaryKey) : (SCHET_SLUCH_92)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString sicCompUsls = new StepString(cCompUsls);
		public static readonly StepString sicSchetLs92s = new StepString(cSchetLs92s);
		public static readonly StepString sicSchetMur92s = new StepString(cSchetMur92s);
		#endregion
	}
}

/*
 * Maps a parameter entity onto the base class's Fields collection: a Guid key, Name and
 * MeasureUnits texts, and a ChildList under ParametrsCodess. The properties only return stored
 * objects cast to their wrapper types; nothing here adds to or reads the list. Instances come from
 * the GetInstance overloads, which use either the static BaseObject path or a given Apartment.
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

namespace PHARM.Entities
{
	[Serializable]
	public class PARAMETRS : VCLibDataObject
	{
		#region Attributes names
		public const string aParametrsID = "ParametrsID";
		public const string aName = "Name";
		public const string aMeasureUnits = "MeasureUnits";
		/// <summary>
		/// The c prefix marks the ChildList entry, as in the other classes here that hold a list.
		/// </summary>
		public const string cParametrsCodess = "ParametrsCodess";
		#endregion

		#region Object description
		public const string ObjectDescription = "PARAMETRS";
		public const string _Entity = "PHARM.PARAMETRS";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public PARAMETRS() : base(_Entity)
		{
		}

		protected PARAMETRS(string DataName) : base(DataName)
		{
		}

		protected PARAMETRS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PARAMETRS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PARAMETRS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PARAMETRS(DataName);
		}
		#endregion

		#region Fields
		public GuidField ParametrsID
		{
			get { return (GuidField)Fields[aParametrsID]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public StringField MeasureUnits
		{
			get { return (StringField)Fields[aMeasureUnits]; }
		}

		/// <summary>
		/// Returns the list held in Fields itself, so items added through it change this object's
		/// entry directly.
		/// </summary>
		public ChildList ParametrsCodess
		{
			get { return (ChildList)Fields[cParametrsCodess]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static PARAMETRS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null this calls the static BaseObject.GetInstance, otherwise the
			// Apartment's own method, both keyed by _Entity.
			return apartment == null ? (PARAMETRS)BaseObject.GetInstance(_Entity, isNew) : (PARAMETRS)apartment.GetInstance(_Entity, isNew);
		}

		public static PARAMETRS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PARAMETRS)BaseObject.GetInstance(_Entity, primaryKey) : (PARAMETRS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaParametrsID = new StepString(aParametrsID);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaMeasureUnits = new StepString(aMeasureUnits);
		/// <summary>
		/// Built from the ChildList constant, so it carries the same name the property uses as its
		/// key.
		/// </summary>
		public static readonly StepString sicParametrsCodess = new StepString(cParametrsCodess);
		#endregion
	}
}

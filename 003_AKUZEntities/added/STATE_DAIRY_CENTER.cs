/*
 * Defines STATE_DAIRY_CENTER, a link record that pairs one STATE with one DAIRY_CENTER under its
 * own GUID key. Both sides are reference properties that read and write their field's Value.
 * Instances come from the GetInstance pair, globally or through an Apartment.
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
	public class STATE_DAIRY_CENTER : AKUZDataObject
	{
		#region Attributes names
		public const string aStateDairyCenterID = "StateDairyCenterID";
		public const string pState = "State";
		public const string pDairyCenter = "DairyCenter";
		#endregion

		#region Object description
		/// <summary>
		/// The description here is just the entity's short name.
		/// </summary>
		public const string ObjectDescription = "STATE_DAIRY_CENTER";
		public const string _Entity = "AKUZ.STATE_DAIRY_CENTER";
		#endregion

		#region Constructors
		public STATE_DAIRY_CENTER() : base(_Entity)
		{
		}

		protected STATE_DAIRY_CENTER(string DataName) : base(DataName)
		{
		}

		protected STATE_DAIRY_CENTER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected STATE_DAIRY_CENTER(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new STATE_DAIRY_CENTER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new STATE_DAIRY_CENTER(DataName);
		}
		#endregion

		#region Fields
		public GuidField StateDairyCenterID
		{
			get { return (GuidField)Fields[aStateDairyCenterID]; }
		}

		/// <summary>
		/// Returns the linked STATE, or null while unset. Assigning replaces the link in this
		/// record only; the STATE object itself is not touched here.
		/// </summary>
		public STATE State
		{
			get { return (STATE)Fields[pState].Value; }
			set { Fields[pState].Value = value; }
		}

		/// <summary>
		/// Holds the other side of the pair. Nothing in this class stops two records from naming
		/// the same State and DairyCenter.
		/// </summary>
		public DAIRY_CENTER DairyCenter
		{
			get { return (DAIRY_CENTER)Fields[pDairyCenter].Value; }
			set { Fields[pDairyCenter].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance(false) also binds here, not to the primaryKey overload, because false is a
		/// bool.
		/// </summary>
		public static STATE_DAIRY_CENTER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (STATE_DAIRY_CENTER)BaseObject.GetInstance(_Entity, isNew) : (STATE_DAIRY_CENTER)apartment.GetInstance(_Entity, isNew);
		}

		public static STATE_DAIRY_CENTER GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (STATE_DAIRY_CENTER)BaseObject.GetInstance(_Entity, primaryKey) : (STATE_DAIRY_CENTER)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One step per attribute constant: sia for the key, sip for both references.
		/// </summary>
		public static readonly StepString siaStateDairyCenterID = new StepString(aStateDairyCenterID);
		public static readonly StepString sipState = new StepString(pState);
		public static readonly StepString sipDairyCenter = new StepString(pDairyCenter);
		#endregion
	}
}

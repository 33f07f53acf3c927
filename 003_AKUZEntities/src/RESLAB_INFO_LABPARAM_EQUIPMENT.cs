/*
 * Defines a record of equipment used for a laboratory parameter result. It holds a GUID key, three
 * strings (EquipmentId, EquipmentExtension, EquipmentName) and a reference to the owning
 * PROC_RESLAB_INFO_LABPARAM. Every value is stored in the inherited Fields collection under the
 * names declared below. The constants, StepString statics and properties are three views of one
 * set of keys. Instances come from GetInstance, which delegates to the global or apartment
 * factory; KernelGetObject lets that factory construct this class.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.SDProcessing;
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class RESLAB_INFO_LABPARAM_EQUIPMENT: AKUZDataObject
	{
		#region  Interface
		/// <summary>
		/// The a-prefixed keys return the field objects themselves. pProcReslabInfoLabparam holds
		/// the parent entity in its field's Value.
		/// </summary>
		public const string aReslabInfoLabparamEquipmentID = "ReslabInfoLabparamEquipmentID";
		/// <summary>
		/// EquipmentId is a string field, separate from the GUID key in
		/// ReslabInfoLabparamEquipmentID, so the two are not interchangeable.
		/// </summary>
		public const string aEquipmentId = "EquipmentId";
		public const string aEquipmentExtension = "EquipmentExtension";
		public const string aEquipmentName = "EquipmentName";
		public const string pProcReslabInfoLabparam = "ProcReslabInfoLabparam";
		/// <summary>
		/// Hidden with new: reading these through the base type still gives the base values.
		/// </summary>
		public new const string ObjectDescription = "Информация об использованном оборудовании и расходных материалах";
		public new const string _Entity = "AKUZ.RESLAB_INFO_LABPARAM_EQUIPMENT";

		/// <summary>
		/// The literal must stay equal to _Entity, which GetInstance uses to find this entity's
		/// description.
		/// </summary>
		public RESLAB_INFO_LABPARAM_EQUIPMENT() : base("AKUZ.RESLAB_INFO_LABPARAM_EQUIPMENT") { }
		protected RESLAB_INFO_LABPARAM_EQUIPMENT( string DataName): base( DataName) { }
		protected RESLAB_INFO_LABPARAM_EQUIPMENT( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base( od, apartment, pkValue) { }
		/// <summary>
		/// Hands serialized state to the matching base constructor so deserialized objects keep
		/// this concrete class.
		/// </summary>
		protected RESLAB_INFO_LABPARAM_EQUIPMENT( System.Runtime.Serialization.SerializationInfo info, StreamingContext context): base( info, context) { }
		/// <summary>
		/// Creation hook for the base class: produces this type with the given description,
		/// apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RESLAB_INFO_LABPARAM_EQUIPMENT( od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() { return new RESLAB_INFO_LABPARAM_EQUIPMENT( this.DataName); }

		public static readonly StepString siaReslabInfoLabparamEquipmentID = new StepString("ReslabInfoLabparamEquipmentID");
		public GuidField ReslabInfoLabparamEquipmentID
		{
			get { return (GuidField)Fields[aReslabInfoLabparamEquipmentID]; }
		}

		public static readonly StepString siaEquipmentId = new StepString("EquipmentId");
		public StringField EquipmentId
		{
			get { return (StringField)Fields[aEquipmentId]; }
		}

		public static readonly StepString siaEquipmentExtension = new StepString("EquipmentExtension");
		public StringField EquipmentExtension
		{
			get { return (StringField)Fields[aEquipmentExtension]; }
		}

		public static readonly StepString siaEquipmentName = new StepString("EquipmentName");
		public StringField EquipmentName
		{
			get { return (StringField)Fields[aEquipmentName]; }
		}

		public static readonly StepString sipProcReslabInfoLabparam = new StepString("ProcReslabInfoLabparam");
		public PROC_RESLAB_INFO_LABPARAM ProcReslabInfoLabparam
		{
			// Returns null when no parent is set, and throws InvalidCastException if Value holds
			// another type.
			get { return (PROC_RESLAB_INFO_LABPARAM) Fields[pProcReslabInfoLabparam].Value; }
			set { Fields[pProcReslabInfoLabparam].Value = value; }
		}

		/// <summary>
		/// isNew defaults to true. A null apartment uses BaseObject's global factory; otherwise the
		/// apartment creates the object.
		/// </summary>
		public static new RESLAB_INFO_LABPARAM_EQUIPMENT GetInstance( bool isNew = true, Apartment apartment = null)
		{
			return (RESLAB_INFO_LABPARAM_EQUIPMENT)((apartment == null)? BaseObject.GetInstance( _Entity, isNew)
				: apartment.GetInstance( _Entity, isNew));
		}

		/// <summary>
		/// Primary-key lookup with the same factory choice. The cast throws if the key names an
		/// object of another class.
		/// </summary>
		public static new RESLAB_INFO_LABPARAM_EQUIPMENT GetInstance( object primaryKey, Apartment apartment = null)
		{
			return (RESLAB_INFO_LABPARAM_EQUIPMENT)((apartment == null)? BaseObject.GetInstance( _Entity, primaryKey)
				: apartment.GetInstance( _Entity, primaryKey));
		}
		#endregion
	}
}

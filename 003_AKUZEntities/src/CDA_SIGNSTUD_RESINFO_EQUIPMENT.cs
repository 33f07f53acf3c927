/*
 * Defines the data object for one equipment entry that belongs to a CDA_SIGNSTUD_RESINFO parent.
 * It exposes a GUID key and three string fields as typed views over the inherited Fields
 * collection, and each view is looked up by a name constant declared in the class. New or stored
 * instances come from the static GetInstance overloads, which use an Apartment when one is given
 * and the inherited static factory otherwise. The KernelGetObject overrides create objects of this
 * class, and the StepString statics repeat the member names as path keys.
 */
namespace AKUZ.Entities
{
	#region Using Directives

using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;


	#endregion

	[Serializable]
	public class CDA_SIGNSTUD_RESINFO_EQUIPMENT : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each name constant must match the key the Fields collection uses, because the typed
		/// properties index by these strings and a wrong name only fails at runtime.
		/// </summary>
		public const string aCdaSignstudResinfoEquipmentID = "CdaSignstudResinfoEquipmentID";
		public const string aName = "Name";
		public const string aEquipmentId = "EquipmentId";
		public const string aEquipmentExtension = "EquipmentExtension";
		#endregion

		#region Ancestor's parent field names
		/// <summary>
		/// The new modifier hides an inherited member of the same name, so code that holds this
		/// object through a base-typed reference still reads the base member.
		/// </summary>
		public new const string pCdaSignstudResinfo = "CdaSignstudResinfo";
		#endregion

		#region Object description
        new public const string ObjectDescription = @"Оборудование или устройство ";
		#endregion

		public new const string _Entity = "AKUZ.CDA_SIGNSTUD_RESINFO_EQUIPMENT";
		/// <summary>
		/// The literal passed to the base constructor is the same text as _Entity, and the two have
		/// to stay equal.
		/// </summary>
		public CDA_SIGNSTUD_RESINFO_EQUIPMENT() : base("AKUZ.CDA_SIGNSTUD_RESINFO_EQUIPMENT")
		{
		}
		/// <summary>
		/// Lets KernelGetObject and subclasses pass their own DataName instead of the fixed entity
		/// name.
		/// </summary>
		protected CDA_SIGNSTUD_RESINFO_EQUIPMENT(string DataName)
			:base(DataName)
		{
		}
		protected CDA_SIGNSTUD_RESINFO_EQUIPMENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		protected CDA_SIGNSTUD_RESINFO_EQUIPMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SIGNSTUD_RESINFO_EQUIPMENT(od, apartment, pkValue);
		}
		/// <summary>
		/// Builds an empty instance that carries this object's DataName, so a subclass created
		/// under another name keeps that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SIGNSTUD_RESINFO_EQUIPMENT(this.DataName);
		}

		#region Fields
        /// <summary>
        /// A direct cast is used, so a field stored under this key with another type throws
        /// InvalidCastException.
        /// </summary>
        public GuidField CdaSignstudResinfoEquipmentID { get { return (GuidField)this.Fields[aCdaSignstudResinfoEquipmentID]; } }
        public StringField Name { get { return (StringField)this.Fields[aName]; } }
        public StringField EquipmentId { get { return (StringField)this.Fields[aEquipmentId]; } }
        public StringField EquipmentExtension { get { return (StringField)this.Fields[aEquipmentExtension]; } }
		#endregion

		#region Ancestor's parents
		public new AKUZ.Entities.CDA_SIGNSTUD_RESINFO CdaSignstudResinfo
		{
			// The getter casts the stored Value: a null Value returns null, and an object of
			// another type throws.
			get { return (AKUZ.Entities.CDA_SIGNSTUD_RESINFO)this.Fields[pCdaSignstudResinfo].Value;  }
			set { this.Fields[pCdaSignstudResinfo].Value = value;}
		}
		#endregion


		#region Static object instances retrieving methods
			/// <summary>
			/// With the defaults, GetInstance() becomes GetInstance(_Entity, true) on the inherited
			/// factory. A bool argument binds to this overload, and any other argument, including a
			/// bool typed as object, binds to the primaryKey overload.
			/// </summary>
			public new static CDA_SIGNSTUD_RESINFO_EQUIPMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (CDA_SIGNSTUD_RESINFO_EQUIPMENT)GetInstance(_Entity, isNew) : (CDA_SIGNSTUD_RESINFO_EQUIPMENT)apartment.GetInstance(_Entity, isNew);
			}
			public new static CDA_SIGNSTUD_RESINFO_EQUIPMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (CDA_SIGNSTUD_RESINFO_EQUIPMENT)GetInstance(_Entity, primaryKey) : (CDA_SIGNSTUD_RESINFO_EQUIPMENT)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion

		#region Static step indentify declarations
			/// <summary>
			/// The text of each StepString equals its matching name constant, so renaming one
			/// requires renaming the other.
			/// </summary>
			public new static readonly StepString siaCdaSignstudResinfoEquipmentID = new StepString("CdaSignstudResinfoEquipmentID");
			public new static readonly StepString siaName = new StepString("Name");
			public new static readonly StepString siaEquipmentId = new StepString("EquipmentId");
			public new static readonly StepString siaEquipmentExtension = new StepString("EquipmentExtension");
			public new static readonly StepString sipCdaSignstudResinfo = new StepString("CdaSignstudResinfo");
		#endregion
	}
}

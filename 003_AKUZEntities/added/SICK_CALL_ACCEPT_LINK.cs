/*
 * Entity derived from ENTRY_AMBULANCE that ties one SICK_CALL_BASE to one SICK_CALL_ACCEPT through
 * two reference attributes and keeps everything ENTRY_AMBULANCE provides. Its constructors and
 * factory hooks produce this type, and its GetInstance methods hide the base ones to return it
 * directly. SICK_CALL_ACCEPT_LINK_ADD derives from it with its own entity name.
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
	public class SICK_CALL_ACCEPT_LINK : ENTRY_AMBULANCE
	{
		#region Attributes names
		/// <summary>
		/// Both names key reference attributes. The properties read Fields[name].Value cast to the
		/// referenced type and write the object straight into Value.
		/// </summary>
		public const string pSickCallBase = "SickCallBase";
		public const string pSickCallAccept = "SickCallAccept";
		#endregion

		#region Object description
		public new const string ObjectDescription = "Запись вызова на дом";
		public new const string _Entity = "AKUZ.SICK_CALL_ACCEPT_LINK";
		#endregion

		#region Constructors
		public SICK_CALL_ACCEPT_LINK() : base(_Entity)
		{
		}

		/// <summary>
		/// This protected string constructor is the one SICK_CALL_ACCEPT_LINK_ADD reaches with
		/// base(_Entity), passing its own entity name.
		/// </summary>
		protected SICK_CALL_ACCEPT_LINK(string DataName) : base(DataName)
		{
		}

		protected SICK_CALL_ACCEPT_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SICK_CALL_ACCEPT_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SICK_CALL_ACCEPT_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SICK_CALL_ACCEPT_LINK(DataName);
		}
		#endregion

		#region Fields
		public SICK_CALL_BASE SickCallBase
		{
			get { return (SICK_CALL_BASE)Fields[pSickCallBase].Value; }
			set { Fields[pSickCallBase].Value = value; }
		}

		public SICK_CALL_ACCEPT SickCallAccept
		{
			get { return (SICK_CALL_ACCEPT)Fields[pSickCallAccept].Value; }
			set { Fields[pSickCallAccept].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Because these getters are static and hidden with new, the class name written at the call
		/// decides which one runs: ENTRY_AMBULANCE.GetInstance asks for the base entity instead.
		/// </summary>
		public static new SICK_CALL_ACCEPT_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SICK_CALL_ACCEPT_LINK)BaseObject.GetInstance(_Entity, isNew) : (SICK_CALL_ACCEPT_LINK)apartment.GetInstance(_Entity, isNew);
		}

		public static new SICK_CALL_ACCEPT_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SICK_CALL_ACCEPT_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (SICK_CALL_ACCEPT_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString sipSickCallBase = new StepString(pSickCallBase);
		public static readonly StepString sipSickCallAccept = new StepString(pSickCallAccept);
		#endregion
	}
}

/*
 * Defines a serializable EHRDataObject entity that carries one GUID attribute and little else.
 * Objects come from the public constructor, from the two KernelGetObject factory overrides that
 * call the protected constructors, or from the static GetInstance helpers. Those helpers ask the
 * supplied apartment for the entity name, or ask BaseObject when no apartment is given, and cast
 * the result to this type. The entity name constant ties all of these paths together, so it must
 * match whatever the lookups are keyed on.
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
	public class EHR_RUS_9P2UESEE1B : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus9p2uesee1bID = "EhrRus9p2uesee1bID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Причина снятия с диспансерного учета в связи со смертью";
		/// <summary>
		/// Passed unchanged to the public constructor's base call and to both GetInstance lookups,
		/// so all three paths resolve the same registration.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_9P2UESEE1B";
		#endregion

		#region Constructors
		public EHR_RUS_9P2UESEE1B() : base(_Entity)
		{
		}

		protected EHR_RUS_9P2UESEE1B(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_9P2UESEE1B(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_9P2UESEE1B(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_9P2UESEE1B(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes this instance's DataName rather than _Entity, so an object built under another
		/// data name yields new objects under that same name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_9P2UESEE1B(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus9p2uesee1bID
		{
			get { return (GuidField)Fields[aEhrRus9p2uesee1bID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_9P2UESEE1B GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_9P2UESEE1B)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_9P2UESEE1B)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the overload above instead, so GetInstance(true) creates rather
		/// than loads; a key reaches this overload only when it is not typed as bool.
		/// </summary>
		public static EHR_RUS_9P2UESEE1B GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_9P2UESEE1B)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_9P2UESEE1B)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus9p2uesee1bID = new StepString(aEhrRus9p2uesee1bID);
		#endregion
	}
}

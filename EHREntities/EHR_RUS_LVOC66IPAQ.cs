/*
 * Record type with only a Guid key attribute, stored in the inherited Fields collection and
 * reachable through a typed property and a matching StepString. Instances come from the static
 * GetInstance overloads, which use the given Apartment or fall back to BaseObject. The two
 * KernelGetObject overrides let the base type build new objects of this class.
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
	public class EHR_RUS_LVOC66IPAQ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusLvoc66ipaqID = "EhrRusLvoc66ipaqID";
		#endregion

		#region Object description
		/// <summary>
		/// ObjectDescription is a readable label; lookups use _Entity, which is the prefix EHR.
		/// followed by the class name.
		/// </summary>
		public const string ObjectDescription = "Группа учета на момент выявления заболевания";
		public const string _Entity = "EHR.EHR_RUS_LVOC66IPAQ";
		#endregion

		#region Constructors
		public EHR_RUS_LVOC66IPAQ() : base(_Entity)
		{
		}

		protected EHR_RUS_LVOC66IPAQ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_LVOC66IPAQ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_LVOC66IPAQ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_LVOC66IPAQ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_LVOC66IPAQ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusLvoc66ipaqID
		{
			// The cast throws InvalidCastException if the field stored under this name is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRusLvoc66ipaqID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_LVOC66IPAQ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_LVOC66IPAQ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_LVOC66IPAQ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_LVOC66IPAQ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_LVOC66IPAQ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_LVOC66IPAQ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusLvoc66ipaqID = new StepString(aEhrRusLvoc66ipaqID);
		#endregion
	}
}

/*
 * Gives the entity "EHR.EHR_RUS_MKT43HV5K8" a typed class whose only declared attribute is its
 * GUID ID, with the usual constructors, factory hooks and GetInstance overloads.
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
	public class EHR_RUS_MKT43HV5K8 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusMkt43hv5k8ID = "EhrRusMkt43hv5k8ID";
		#endregion

		#region Object description
		public const string ObjectDescription = ">Ссылка на раздел Полученные результаты обследований и лечения (Служебное для вывода в протоколе ВК: Полученные результаты обследования и лечения, в соответствии с программой, указанной в п. 7 настоящего протокола)";
		public const string _Entity = "EHR.EHR_RUS_MKT43HV5K8";
		#endregion

		#region Constructors
		public EHR_RUS_MKT43HV5K8() : base(_Entity)
		{
		}

		protected EHR_RUS_MKT43HV5K8(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_MKT43HV5K8(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Called when a serialized instance is restored. It only forwards to the base, since this
		/// class keeps no state outside Fields.
		/// </summary>
		protected EHR_RUS_MKT43HV5K8(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_MKT43HV5K8(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_MKT43HV5K8(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusMkt43hv5k8ID
		{
			// Indexes Fields by the constant and casts the result; an entry of another field type
			// throws InvalidCastException.
			get { return (GuidField)Fields[aEhrRusMkt43hv5k8ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_MKT43HV5K8 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the lookup goes to the static BaseObject.GetInstance, and
			// otherwise to the given apartment. Either way the result is cast to this class.
			return apartment == null ? (EHR_RUS_MKT43HV5K8)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_MKT43HV5K8)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_MKT43HV5K8 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Uses the same split on apartment as above, keyed by primaryKey; a result of another
			// type makes the cast throw.
			return apartment == null ? (EHR_RUS_MKT43HV5K8)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_MKT43HV5K8)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusMkt43hv5k8ID = new StepString(aEhrRusMkt43hv5k8ID);
		#endregion
	}
}

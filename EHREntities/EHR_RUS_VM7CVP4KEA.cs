/*
 * Defines a serializable entity on EHRDataObject with a single Guid attribute. The static
 * GetInstance overloads forward _Entity and either isNew or a primary key to BaseObject, or to an
 * Apartment when one is given, then cast the result to this class. The KernelGetObject overrides
 * make base-level creation return this subclass.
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
	public class EHR_RUS_VM7CVP4KEA : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusVm7cvp4keaID = "EhrRusVm7cvp4keaID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Возвращает или устанавливает значение внешнего ключа \"EhrRusVm7cvp4kea\"";
		public const string _Entity = "EHR.EHR_RUS_VM7CVP4KEA";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds the new object to _Entity, the same name both GetInstance overloads use, so direct
		/// construction and factory lookup refer to one entity.
		/// </summary>
		public EHR_RUS_VM7CVP4KEA() : base(_Entity)
		{
		}

		protected EHR_RUS_VM7CVP4KEA(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_VM7CVP4KEA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_VM7CVP4KEA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_VM7CVP4KEA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_VM7CVP4KEA(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusVm7cvp4keaID
		{
			get { return (GuidField)Fields[aEhrRusVm7cvp4keaID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_VM7CVP4KEA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_VM7CVP4KEA)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_VM7CVP4KEA)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_VM7CVP4KEA GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_VM7CVP4KEA)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_VM7CVP4KEA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Created once at type initialization from the attribute name constant, so it carries the
		/// same text as the Fields key.
		/// </summary>
		public static readonly StepString siaEhrRusVm7cvp4keaID = new StepString(aEhrRusVm7cvp4keaID);
		#endregion
	}
}

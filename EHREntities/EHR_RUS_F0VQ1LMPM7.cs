/*
 * Exposes an EHRDataObject entity registered as _Entity, with a GUID identifier and an integer
 * IdEHR, both reached by casting entries of the inherited Fields collection. Static GetInstance
 * overloads create or fetch instances, through the supplied Apartment or through BaseObject when
 * none is given. The KernelGetObject overrides hand the base code new objects of this exact type.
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
	public class EHR_RUS_F0VQ1LMPM7 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusF0vq1lmpm7ID = "EhrRusF0vq1lmpm7ID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Тип полиса ОМС";
		public const string _Entity = "EHR.EHR_RUS_F0VQ1LMPM7";
		#endregion

		#region Constructors
		public EHR_RUS_F0VQ1LMPM7() : base(_Entity)
		{
		}

		protected EHR_RUS_F0VQ1LMPM7(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_F0VQ1LMPM7(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Rebuilds a serialised instance. All state is restored by the base constructor, since
		/// this class declares no instance fields of its own.
		/// </summary>
		protected EHR_RUS_F0VQ1LMPM7(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_F0VQ1LMPM7(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_F0VQ1LMPM7(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusF0vq1lmpm7ID
		{
			get { return (GuidField)Fields[aEhrRusF0vq1lmpm7ID]; }
		}

		public IntField IdEHR
		{
			// The cast throws InvalidCastException if the entry stored under aIdEHR is not an
			// IntField.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_F0VQ1LMPM7 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_F0VQ1LMPM7)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_F0VQ1LMPM7)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Passing null as primaryKey binds here, because null converts to object but not to bool.
		/// The result is cast to this type: null passes through, and an object of another entity
		/// type throws.
		/// </summary>
		public static EHR_RUS_F0VQ1LMPM7 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_F0VQ1LMPM7)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_F0VQ1LMPM7)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusF0vq1lmpm7ID = new StepString(aEhrRusF0vq1lmpm7ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}

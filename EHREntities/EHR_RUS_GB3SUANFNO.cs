/*
 * Maps the entity EHR.EHR_RUS_GB3SUANFNO onto a class with a Guid key field and an integer IdEHR
 * field, both read from the base Fields collection by name. Callers get objects through the
 * GetInstance overloads, either new or by primary key, optionally tied to an Apartment. They build
 * query criteria from the StepString constants. The KernelGetObject overrides give the base a way
 * to create objects of this exact type.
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
	/// <summary>
	/// The federal reference book EHR_RUS_GB3SUANFNO (an EHR reference book: key and IdEHR), as the CDA entities link it.
	/// </summary>
	[Serializable]
	public class EHR_RUS_GB3SUANFNO : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusGb3suanfnoID = "EhrRusGb3suanfnoID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_GB3SUANFNO";
		public const string _Entity = "EHR.EHR_RUS_GB3SUANFNO";
		#endregion

		#region Constructors
		public EHR_RUS_GB3SUANFNO() : base(_Entity)
		{
		}

		protected EHR_RUS_GB3SUANFNO(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Constructor used by KernelGetObject(od, apartment, pkValue): it binds the object to a
		/// description, an apartment and a key value, all of which the base handles.
		/// </summary>
		protected EHR_RUS_GB3SUANFNO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_GB3SUANFNO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_GB3SUANFNO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_GB3SUANFNO(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusGb3suanfnoID
		{
			get { return (GuidField)Fields[aEhrRusGb3suanfnoID]; }
		}

		public IntField IdEHR
		{
			// IdEHR is an integer field distinct from the Guid key. The cast fails with
			// InvalidCastException if the stored field has another type.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_GB3SUANFNO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew is forwarded as given; its default of true applies when a caller passes no
			// arguments.
			return apartment == null ? (EHR_RUS_GB3SUANFNO)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_GB3SUANFNO)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_GB3SUANFNO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_GB3SUANFNO)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_GB3SUANFNO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusGb3suanfnoID = new StepString(aEhrRusGb3suanfnoID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}

/*
 * Typed entity with a single GUID attribute. Its ObjectDescription is free text, while _Entity is
 * the key handed to the base by the public constructor and to the factories by GetInstance.
 * GetInstance picks the supplied Apartment or, if none, BaseObject, then casts. The
 * KernelGetObject overrides ensure the base builds objects of this class.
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
	public class EHR_RUS_AR3QTVPD7O : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusAr3qtvpd7oID = "EhrRusAr3qtvpd7oID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Субъект РФ регистрации по месту жительства";
		public const string _Entity = "EHR.EHR_RUS_AR3QTVPD7O";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds the new object to _Entity; subclasses that need another name use the protected
		/// DataName constructor.
		/// </summary>
		public EHR_RUS_AR3QTVPD7O() : base(_Entity)
		{
		}

		protected EHR_RUS_AR3QTVPD7O(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_AR3QTVPD7O(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_AR3QTVPD7O(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_AR3QTVPD7O(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_AR3QTVPD7O(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusAr3qtvpd7oID
		{
			// Reads the field by its constant name and casts; a wrong field type throws
			// InvalidCastException.
			get { return (GuidField)Fields[aEhrRusAr3qtvpd7oID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_AR3QTVPD7O GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_AR3QTVPD7O)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_AR3QTVPD7O)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_AR3QTVPD7O GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_AR3QTVPD7O)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_AR3QTVPD7O)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static and readonly, so there is one shared step per type, created when the class is
		/// initialized.
		/// </summary>
		public static readonly StepString siaEhrRusAr3qtvpd7oID = new StepString(aEhrRusAr3qtvpd7oID);
		#endregion
	}
}

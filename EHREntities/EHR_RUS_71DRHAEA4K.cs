/*
 * Maps an EHR record type that carries only its Guid key onto the PriteTra field model. The single
 * property casts the entry that the inherited Fields collection holds under aEhrRus71drhaea4kID.
 * GetInstance gives callers objects bound to _Entity through an Apartment or BaseObject. The
 * KernelGetObject overrides let the base class make new objects of this type.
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
	public class EHR_RUS_71DRHAEA4K : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus71drhaea4kID = "EhrRus71drhaea4kID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Информация ЭМД РФ ОБ УМЕРШЕМ: занятость";
		public const string _Entity = "EHR.EHR_RUS_71DRHAEA4K";
		#endregion

		#region Constructors
		public EHR_RUS_71DRHAEA4K() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject so that a new object keeps the current
		/// DataName.
		/// </summary>
		protected EHR_RUS_71DRHAEA4K(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_71DRHAEA4K(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_71DRHAEA4K(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Forwards the description, apartment and key to the matching constructor and returns a
		/// new object of this exact type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_71DRHAEA4K(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_71DRHAEA4K(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The key is the only field this class exposes. Any other attributes can be reached only
		/// through the inherited Fields collection.
		/// </summary>
		public GuidField EhrRus71drhaea4kID
		{
			get { return (GuidField)Fields[aEhrRus71drhaea4kID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Without an apartment the call goes to the static BaseObject.GetInstance. A bool argument
		/// always binds here rather than to the key overload.
		/// </summary>
		public static EHR_RUS_71DRHAEA4K GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_71DRHAEA4K)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_71DRHAEA4K)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_71DRHAEA4K GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_71DRHAEA4K)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_71DRHAEA4K)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus71drhaea4kID = new StepString(aEhrRus71drhaea4kID);
		#endregion
	}
}

/*
 * Holds a record of the EHR.EHR_RUS_BOL18HMUNF entity: a Guid key and an integer IdEHR. The two
 * name constants key the typed getters over the inherited Fields collection and the static
 * StepString instances used in expressions. GetInstance creates or loads objects through an
 * Apartment when given and through BaseObject otherwise.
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
	public class EHR_RUS_BOL18HMUNF : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusBol18hmunfID = "EhrRusBol18hmunfID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		/// <summary>
		/// A readable label, separate from the _Entity name used for construction and lookup.
		/// </summary>
		public const string ObjectDescription = "Реквизиты документа";
		public const string _Entity = "EHR.EHR_RUS_BOL18HMUNF";
		#endregion

		#region Constructors
		public EHR_RUS_BOL18HMUNF() : base(_Entity)
		{
		}

		protected EHR_RUS_BOL18HMUNF(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_BOL18HMUNF(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_BOL18HMUNF(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Override through which base-class code builds objects of this type for a description,
		/// apartment and key value.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_BOL18HMUNF(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_BOL18HMUNF(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusBol18hmunfID
		{
			get { return (GuidField)Fields[aEhrRusBol18hmunfID]; }
		}

		/// <summary>
		/// The cast holds only while the field stored under IdEHR is an IntField.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_BOL18HMUNF GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BOL18HMUNF)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_BOL18HMUNF)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is passed on unchanged; a null apartment defers to BaseObject, and a null result
		/// passes through the cast.
		/// </summary>
		public static EHR_RUS_BOL18HMUNF GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BOL18HMUNF)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_BOL18HMUNF)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusBol18hmunfID = new StepString(aEhrRusBol18hmunfID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}

/*
 * Defines a serializable EHRDataObject entity with a single GUID identifier field and a
 * Russian-language description label. The public constructor and both GetInstance overloads share
 * the _Entity name. The lookups go to the supplied apartment or to BaseObject and cast the result
 * to this type. The KernelGetObject overrides and protected constructors let the base class and
 * deserialization produce this concrete type.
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
	public class EHR_RUS_AAG981BONR : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusAag981bonrID = "EhrRusAag981bonrID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на поле";
		public const string _Entity = "EHR.EHR_RUS_AAG981BONR";
		#endregion

		#region Constructors
		public EHR_RUS_AAG981BONR() : base(_Entity)
		{
		}

		protected EHR_RUS_AAG981BONR(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the first KernelGetObject override to build an object from a description, an
		/// apartment and a primary key value.
		/// </summary>
		protected EHR_RUS_AAG981BONR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_AAG981BONR(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_AAG981BONR(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_AAG981BONR(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Casts whatever field is stored under aEhrRusAag981bonrID; renaming that constant changes
		/// which field is read.
		/// </summary>
		public GuidField EhrRusAag981bonrID
		{
			get { return (GuidField)Fields[aEhrRusAag981bonrID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_AAG981BONR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// No arguments means isNew true and a null apartment, so the object is requested from
			// BaseObject.
			return apartment == null ? (EHR_RUS_AAG981BONR)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_AAG981BONR)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_AAG981BONR GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_AAG981BONR)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_AAG981BONR)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusAag981bonrID = new StepString(aEhrRusAag981bonrID);
		#endregion
	}
}

/*
 * Holds one record of the EHR.EHR_RUS_BL1Q5AR6FU entity: a Guid key and a string NameEHR. The name
 * constants are the lookup keys for the typed getters over Fields and the seeds of the StepString
 * instances. GetInstance routes creation or loading to an Apartment if given, else to BaseObject.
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
	public class EHR_RUS_BL1Q5AR6FU : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusBl1q5ar6fuID = "EhrRusBl1q5ar6fuID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// A display label only; the entity is looked up by _Entity.
		/// </summary>
		public const string ObjectDescription = "Код результата, полученного с помощью шкалы Вебстера";
		public const string _Entity = "EHR.EHR_RUS_BL1Q5AR6FU";
		#endregion

		#region Constructors
		public EHR_RUS_BL1Q5AR6FU() : base(_Entity)
		{
		}

		protected EHR_RUS_BL1Q5AR6FU(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_BL1Q5AR6FU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_BL1Q5AR6FU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Lets base-class code build an object for a description, apartment and key value while
		/// keeping this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_BL1Q5AR6FU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_BL1Q5AR6FU(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusBl1q5ar6fuID
		{
			get { return (GuidField)Fields[aEhrRusBl1q5ar6fuID]; }
		}

		/// <summary>
		/// Cast to StringField; a differently typed field under NameEHR makes this throw
		/// InvalidCastException.
		/// </summary>
		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_BL1Q5AR6FU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BL1Q5AR6FU)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_BL1Q5AR6FU)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The primary key is typed object, so a bool argument goes to the other overload. The cast
		/// lets a null result through unchanged.
		/// </summary>
		public static EHR_RUS_BL1Q5AR6FU GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BL1Q5AR6FU)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_BL1Q5AR6FU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusBl1q5ar6fuID = new StepString(aEhrRusBl1q5ar6fuID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

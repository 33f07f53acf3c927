/*
 * Gives typed access to an entity whose only attribute is a Guid field, on top of EHRDataObject.
 * The GetInstance overloads take either a new-object flag or a primary key, and use an Apartment
 * when one is passed and BaseObject otherwise. The KernelGetObject overrides return new objects of
 * this class.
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
	public class EHR_RUS_2BC18FH795 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus2bc18fh795ID = "EhrRus2bc18fh795ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Источник данных запроса к ЕГИСЗ";
		public const string _Entity = "EHR.EHR_RUS_2BC18FH795";
		#endregion

		#region Constructors
		/// <summary>
		/// Public and parameterless, so code can create an object directly without GetInstance. It
		/// still passes _Entity to the base, the same key GetInstance uses.
		/// </summary>
		public EHR_RUS_2BC18FH795() : base(_Entity)
		{
		}

		protected EHR_RUS_2BC18FH795(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_2BC18FH795(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_2BC18FH795(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_2BC18FH795(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_2BC18FH795(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus2bc18fh795ID
		{
			get { return (GuidField)Fields[aEhrRus2bc18fh795ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_2BC18FH795 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The conditional chooses the source before casting. Both branches cast to this class,
			// so the caller gets a typed object from either source.
			return apartment == null ? (EHR_RUS_2BC18FH795)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_2BC18FH795)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_2BC18FH795 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2BC18FH795)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_2BC18FH795)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus2bc18fh795ID = new StepString(aEhrRus2bc18fh795ID);
		#endregion
	}
}

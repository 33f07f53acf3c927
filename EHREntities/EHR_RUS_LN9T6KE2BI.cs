/*
 * Maps one record type to its stored attributes: a Guid key and a NameEHR string, each read by
 * name from the Fields collection inherited from EHRDataObject. Instances come from the static
 * GetInstance overloads, which go through an Apartment when one is given and through BaseObject
 * otherwise. The KernelGetObject overrides let the base type build further objects of this exact
 * class. The a-prefixed constants, the typed properties and the sia StepString fields share the
 * same attribute names, so renaming one means renaming all three.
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
	public class EHR_RUS_LN9T6KE2BI : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusLn9t6ke2biID = "EhrRusLn9t6ke2biID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_LN9T6KE2BI";
		/// <summary>
		/// _Entity is the key passed to both GetInstance paths and to the public constructor;
		/// ObjectDescription is only a label and is not used for lookup here.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_LN9T6KE2BI";
		#endregion

		#region Constructors
		public EHR_RUS_LN9T6KE2BI() : base(_Entity)
		{
		}

		protected EHR_RUS_LN9T6KE2BI(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_LN9T6KE2BI(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_LN9T6KE2BI(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_LN9T6KE2BI(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_LN9T6KE2BI(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusLn9t6ke2biID
		{
			get { return (GuidField)Fields[aEhrRusLn9t6ke2biID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_LN9T6KE2BI GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_LN9T6KE2BI)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_LN9T6KE2BI)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_LN9T6KE2BI GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_LN9T6KE2BI)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_LN9T6KE2BI)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusLn9t6ke2biID = new StepString(aEhrRusLn9t6ke2biID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

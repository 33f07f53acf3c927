/*
 * Record type carrying only its Guid key, kept in the inherited Fields collection and exposed
 * through a typed property and a StepString built from the same name. The GetInstance overloads
 * create or fetch instances via an Apartment or BaseObject, and the KernelGetObject overrides let
 * the base type construct this class.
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
	public class EHR_RUS_M0O0U0OFMK : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusM0o0u0ofmkID = "EhrRusM0o0u0ofmkID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на объект Смерть беременной";
		public const string _Entity = "EHR.EHR_RUS_M0O0U0OFMK";
		#endregion

		#region Constructors
		public EHR_RUS_M0O0U0OFMK() : base(_Entity)
		{
		}

		protected EHR_RUS_M0O0U0OFMK(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_M0O0U0OFMK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_M0O0U0OFMK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base type supplies the description, apartment and key, and this override only
			// chooses the concrete class to build.
			return new EHR_RUS_M0O0U0OFMK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_M0O0U0OFMK(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusM0o0u0ofmkID
		{
			get { return (GuidField)Fields[aEhrRusM0o0u0ofmkID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_M0O0U0OFMK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Calling GetInstance() with no arguments binds here and asks for a new object,
			// because isNew defaults to true.
			return apartment == null ? (EHR_RUS_M0O0U0OFMK)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_M0O0U0OFMK)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_M0O0U0OFMK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_M0O0U0OFMK)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_M0O0U0OFMK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusM0o0u0ofmkID = new StepString(aEhrRusM0o0u0ofmkID);
		#endregion
	}
}

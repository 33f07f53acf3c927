using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class ONK_TREATMENT_CASE : AKUZDataObject
	{
		#region Attributes names
		public const string aOnkTreatmentCaseID = "OnkTreatmentCaseID";
		public const string pN002OnkStad = "N002OnkStad";
		public const string pN003OnkT = "N003OnkT";
		public const string pN004OnkN = "N004OnkN";
		public const string pN005OnkM = "N005OnkM";
		#endregion

		#region Object description
		public const string ObjectDescription = "Значение поля \"OnkTreatmentCase\"";
		public const string _Entity = "AKUZ.ONK_TREATMENT_CASE";
		#endregion

		#region Constructors
		public ONK_TREATMENT_CASE() : base(_Entity)
		{
		}

		protected ONK_TREATMENT_CASE(string DataName) : base(DataName)
		{
		}

		protected ONK_TREATMENT_CASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ONK_TREATMENT_CASE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ONK_TREATMENT_CASE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ONK_TREATMENT_CASE(DataName);
		}
		#endregion

		#region Fields
		public GuidField OnkTreatmentCaseID
		{
			get { return (GuidField)Fields[aOnkTreatmentCaseID]; }
		}

		public N002_OnkStad N002OnkStad
		{
			get { return (N002_OnkStad)Fields[pN002OnkStad].Value; }
			set { Fields[pN002OnkStad].Value = value; }
		}

		public N003_OnkT N003OnkT
		{
			get { return (N003_OnkT)Fields[pN003OnkT].Value; }
			set { Fields[pN003OnkT].Value = value; }
		}

		public N004_OnkN N004OnkN
		{
			get { return (N004_OnkN)Fields[pN004OnkN].Value; }
			set { Fields[pN004OnkN].Value = value; }
		}

		public N005_OnkM N005OnkM
		{
			get { return (N005_OnkM)Fields[pN005OnkM].Value; }
			set { Fields[pN005OnkM].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static ONK_TREATMENT_CASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ONK_TREATMENT_CASE)BaseObject.GetInstance(_Entity, isNew) : (ONK_TREATMENT_CASE)apartment.GetInstance(_Entity, isNew);
		}

		public static ONK_TREATMENT_CASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ONK_TREATMENT_CASE)BaseObject.GetInstance(_Entity, primaryKey) : (ONK_TREATMENT_CASE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaOnkTreatmentCaseID = new StepString(aOnkTreatmentCaseID);
		public static readonly StepString sipN002OnkStad = new StepString(pN002OnkStad);
		public static readonly StepString sipN003OnkT = new StepString(pN003OnkT);
		public static readonly StepString sipN004OnkN = new StepString(pN004OnkN);
		public static readonly StepString sipN005OnkM = new StepString(pN005OnkM);
		#endregion
	}
}

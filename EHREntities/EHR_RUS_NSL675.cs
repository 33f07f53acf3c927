/*
 * Typed wrapper for the entity EHR.EHR_RUS_NSL675. It holds a GUID key, an integer IdEHR and a
 * NameEHR string, plus a choice field CODE, a second GUID EhrRusID and an integer DESCRIPTION that
 * client forms use. Every accessor reads the inherited Fields collection by its name constant, and
 * each attribute-name constant has a StepString twin. Instances come from the static GetInstance
 * factories, via an Apartment or BaseObject.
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
	public class EHR_RUS_NSL675 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusNsl675ID = "EhrRusNsl675ID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_NSL675";
		public const string _Entity = "EHR.EHR_RUS_NSL675";
		#endregion

		#region Constructors
		public EHR_RUS_NSL675() : base(_Entity)
		{
		}

		protected EHR_RUS_NSL675(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_NSL675(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_NSL675(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_NSL675(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_NSL675(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusNsl675ID
		{
			get { return (GuidField)Fields[aEhrRusNsl675ID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_NSL675 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments resolves here and asks for a new object. To load by
			// a key held in a bool variable, cast it to object first, or this overload is picked.
			return apartment == null ? (EHR_RUS_NSL675)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_NSL675)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_NSL675 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key is passed through as object with no check here, so validating it is up to
			// the Apartment or BaseObject.
			return apartment == null ? (EHR_RUS_NSL675)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_NSL675)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusNsl675ID = new StepString(aEhrRusNsl675ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The ch prefix marks a choice attribute; its accessor returns a ChoiceField rather than a
		/// plain string or integer field.
		/// </summary>
		public const string chCODE = "CODE";
		public global::PriteTra.Common.Fields.ChoiceField CODE
		{
			get { return (global::PriteTra.Common.Fields.ChoiceField)Fields[chCODE]; }
		}
		public static readonly global::PriteTra.Expression.StepString sichCODE = new global::PriteTra.Expression.StepString(chCODE);

		/// <summary>
		/// Declared among the client-form attributes but built like those above, with a name
		/// constant, a typed GuidField accessor and a StepString.
		/// </summary>
		public const string aEhrRusID = "EhrRusID";
		public global::PriteTra.Common.Fields.GuidField EhrRusID
		{
			get { return (global::PriteTra.Common.Fields.GuidField)Fields[aEhrRusID]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEhrRusID = new global::PriteTra.Expression.StepString(aEhrRusID);
		/// <summary>The client forms read it as its type says: compared with 1, 2 and 3 (FrvichHivExamForm).</summary>
		public const string aDESCRIPTION = "DESCRIPTION";
		public global::PriteTra.Common.Fields.IntField DESCRIPTION
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aDESCRIPTION]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDESCRIPTION = new global::PriteTra.Expression.StepString(aDESCRIPTION);
		#endregion
	}
}

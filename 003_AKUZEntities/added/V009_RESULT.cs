/*
 * Maps rows of AKUZ.V009_RESULT, the visit results: a Guid identifier, a DATEBEG to DATEEND
 * period, an integer IDRMP code with its RMPNAME name, and a DL_USLOV link to a V006_MEDICAL_TERMS
 * row. Field properties cast what Fields holds under each name constant. DL_USLOV instead reads
 * and writes the linked object through Value. Because the static steps reuse the names,
 * sipDL_USLOV followed by V006_MEDICAL_TERMS.siaIDUMP can form a path from a result to its
 * conditions code.
 */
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
	public class V009_RESULT : AKUZDataObject
	{
		#region Attributes names
		public const string aV009ResultID = "V009ResultID";
		public const string aDATEBEG = "DATEBEG";
		public const string aDATEEND = "DATEEND";
		public const string pDL_USLOV = "DL_USLOV";
		public const string aIDRMP = "IDRMP";
		#endregion

		#region Object description
		public const string ObjectDescription = "Поле данных \"Связанный с этим объектом экземпляр объекта данных доступные результаты визита\"";
		public const string _Entity = "AKUZ.V009_RESULT";
		#endregion

		#region Constructors
		public V009_RESULT() : base(_Entity)
		{
		}

		protected V009_RESULT(string DataName) : base(DataName)
		{
		}

		protected V009_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected V009_RESULT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new V009_RESULT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new V009_RESULT(DataName);
		}
		#endregion

		#region Fields
		public GuidField V009ResultID
		{
			get { return (GuidField)Fields[aV009ResultID]; }
		}

		public DateTimeField DATEBEG
		{
			get { return (DateTimeField)Fields[aDATEBEG]; }
		}

		public DateTimeField DATEEND
		{
			get { return (DateTimeField)Fields[aDATEEND]; }
		}

		/// <summary>
		/// The p prefix marks a link: this property returns the V006_MEDICAL_TERMS object rather
		/// than a field. The cast throws InvalidCastException if the field holds another type.
		/// </summary>
		public V006_MEDICAL_TERMS DL_USLOV
		{
			get { return (V006_MEDICAL_TERMS)Fields[pDL_USLOV].Value; }
			set { Fields[pDL_USLOV].Value = value; }
		}
		public IntField IDRMP
		{
			get { return (IntField)Fields[aIDRMP]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static V009_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (V009_RESULT)BaseObject.GetInstance(_Entity, isNew) : (V009_RESULT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Only the apartment argument decides where the lookup goes. The cast assumes that the key
		/// names a V009_RESULT.
		/// </summary>
		public static V009_RESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (V009_RESULT)BaseObject.GetInstance(_Entity, primaryKey) : (V009_RESULT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaV009ResultID = new StepString(aV009ResultID);
		public static readonly StepString siaDATEBEG = new StepString(aDATEBEG);
		public static readonly StepString siaDATEEND = new StepString(aDATEEND);
		public static readonly StepString sipDL_USLOV = new StepString(pDL_USLOV);
		public static readonly StepString siaIDRMP = new StepString(aIDRMP);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Declared apart from the other attributes, but built the same way: the constant, the
		/// property and the step share the string RMPNAME.
		/// </summary>
		public const string aRMPNAME = "RMPNAME";
		public global::PriteTra.Common.Fields.StringField RMPNAME
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aRMPNAME]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaRMPNAME = new global::PriteTra.Expression.StepString(aRMPNAME);
		#endregion
	}
}

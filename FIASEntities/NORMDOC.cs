/*
 * Gives typed access to one normative-document record keyed by a Guid. Each property casts the
 * field found in the inherited Fields collection under its attribute-name constant. The static
 * GetInstance methods create or load instances through the framework or through a given Apartment.
 * Its attribute names use mixed case, unlike the upper-case names of most entities here, and the
 * StepString fields copy them with NormDocID as the key.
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

namespace FIAS.Entities
{
	[Serializable]
	public class NORMDOC : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// The lookup keys are these strings as written, so the mixed case is part of each name.
		/// </summary>
		public const string aNormDocID = "NormDocID";
		public const string aDocName = "DocName";
		public const string aDocDate = "DocDate";
		public const string aDocNum = "DocNum";
		public const string aDocType = "DocType";
		#endregion

		#region Object description
		public const string ObjectDescription = "Нормативный документ ФИАС";
		public const string _Entity = "FIAS.NORMDOC";
		#endregion

		#region Constructors
		public NORMDOC() : base(_Entity)
		{
		}

		protected NORMDOC(string DataName) : base(DataName)
		{
		}

		protected NORMDOC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected NORMDOC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new NORMDOC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new NORMDOC(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The key here is a GuidField, not a LongField as in the ID-keyed entities.
		/// </summary>
		public GuidField NormDocID
		{
			get { return (GuidField)Fields[aNormDocID]; }
		}

		public StringField DocName
		{
			get { return (StringField)Fields[aDocName]; }
		}

		public DateTimeField DocDate
		{
			get { return (DateTimeField)Fields[aDocDate]; }
		}

		public StringField DocNum
		{
			get { return (StringField)Fields[aDocNum]; }
		}

		public IntField DocType
		{
			get { return (IntField)Fields[aDocType]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static NORMDOC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// When no Apartment is given, this uses the static BaseObject.GetInstance, otherwise
			// the Apartment's own; isNew defaults to true.
			return apartment == null ? (NORMDOC)BaseObject.GetInstance(_Entity, isNew) : (NORMDOC)apartment.GetInstance(_Entity, isNew);
		}

		public static NORMDOC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (NORMDOC)BaseObject.GetInstance(_Entity, primaryKey) : (NORMDOC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Marks the NormDocID step as the key.
		/// </summary>
		[ObjectPropertyKey]
		public static readonly StepString siaNormDocID = new StepString(aNormDocID);
		public static readonly StepString siaDocName = new StepString(aDocName);
		public static readonly StepString siaDocDate = new StepString(aDocDate);
		public static readonly StepString siaDocNum = new StepString(aDocNum);
		public static readonly StepString siaDocType = new StepString(aDocType);
		#endregion
	}
}

/*
 * Defines an entity class whose values live in the Fields collection inherited from EHRDataObject.
 * Its three typed properties read that collection by the attribute-name constants, so each
 * constant must match both the stored key and the field type. Callers get instances through the
 * static GetInstance overloads. These ask either the BaseObject factory or a given Apartment for
 * the "EHR.EHR_RUS_MMDM8ST77O" entity and cast the result to this class.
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
	public class EHR_RUS_MMDM8ST77O : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each attribute name is used twice: as the Fields key in a property getter and as the
		/// text of a StepString below. Renaming one changes both lookups.
		/// </summary>
		public const string aEhrRusMmdm8st77oID = "EhrRusMmdm8st77oID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_MMDM8ST77O";
		public const string _Entity = "EHR.EHR_RUS_MMDM8ST77O";
		#endregion

		#region Constructors
		public EHR_RUS_MMDM8ST77O() : base(_Entity)
		{
		}

		protected EHR_RUS_MMDM8ST77O(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_MMDM8ST77O(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_MMDM8ST77O(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_MMDM8ST77O(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_MMDM8ST77O(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The cast throws InvalidCastException if the field stored under this name is not a
		/// GuidField.
		/// </summary>
		public GuidField EhrRusMmdm8st77oID
		{
			get { return (GuidField)Fields[aEhrRusMmdm8st77oID]; }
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
		/// <summary>
		/// With no apartment the static BaseObject factory is used; otherwise the apartment's own
		/// GetInstance is called. The isNew flag is passed through unchanged.
		/// </summary>
		public static EHR_RUS_MMDM8ST77O GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MMDM8ST77O)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_MMDM8ST77O)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_MMDM8ST77O GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MMDM8ST77O)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_MMDM8ST77O)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusMmdm8st77oID = new StepString(aEhrRusMmdm8st77oID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

/*
 * Typed wrapper for the entity EHR.EHR_RUS_OBMJMF98TU, holding a GUID key and a NameEHR string
 * read by name from the inherited Fields collection. New or existing instances come from the two
 * static GetInstance factories. These use an Apartment when one is passed and BaseObject
 * otherwise, and cast to this class.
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
	public class EHR_RUS_OBMJMF98TU : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusObmjmf98tuID = "EhrRusObmjmf98tuID";
		/// <summary>
		/// Key into Fields and the text of siaNameEHR; other entities in this namespace use the
		/// same spelling for their own name attribute.
		/// </summary>
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "НСИ";
		public const string _Entity = "EHR.EHR_RUS_OBMJMF98TU";
		#endregion

		#region Constructors
		public EHR_RUS_OBMJMF98TU() : base(_Entity)
		{
		}

		protected EHR_RUS_OBMJMF98TU(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_OBMJMF98TU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_OBMJMF98TU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_OBMJMF98TU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_OBMJMF98TU(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusObmjmf98tuID
		{
			get { return (GuidField)Fields[aEhrRusObmjmf98tuID]; }
		}

		public StringField NameEHR
		{
			// The cast throws InvalidCastException if the object stored under NameEHR is not a
			// StringField.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_OBMJMF98TU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_OBMJMF98TU)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_OBMJMF98TU)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_OBMJMF98TU GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key; the key passes through untyped, so checking its form is left
			// to the Apartment or BaseObject.
			return apartment == null ? (EHR_RUS_OBMJMF98TU)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_OBMJMF98TU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusObmjmf98tuID = new StepString(aEhrRusObmjmf98tuID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

/*
 * Exposes entity type EHR.EHR_RUS_OOVP672A8N through three typed getters, each cast from the
 * inherited Fields collection by its constant name: a Guid key, an integer IdEHR and a string
 * NameEHR. Static GetInstance methods fetch instances from an Apartment or BaseObject and cast
 * them to this class. The protected constructors and KernelGetObject overrides serve the base
 * class for creation and deserialization.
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
	public class EHR_RUS_OOVP672A8N : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusOovp672a8nID = "EhrRusOovp672a8nID";
		public const string aIdEHR = "IdEHR";
		/// <summary>
		/// These three constants must equal the keys the Fields collection uses, and each is also
		/// wrapped in a StepString at the end of the class.
		/// </summary>
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка \"Повторная поликл./неотл.помощь скорой мед.п.\"";
		public const string _Entity = "EHR.EHR_RUS_OOVP672A8N";
		#endregion

		#region Constructors
		public EHR_RUS_OOVP672A8N() : base(_Entity)
		{
		}

		protected EHR_RUS_OOVP672A8N(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_OOVP672A8N(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Rebuilds the object from serialized data by passing info and context to the base class;
		/// this class has no instance fields, so nothing else needs restoring.
		/// </summary>
		protected EHR_RUS_OOVP672A8N(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_OOVP672A8N(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_OOVP672A8N(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusOovp672a8nID
		{
			get { return (GuidField)Fields[aEhrRusOovp672a8nID]; }
		}

		public IntField IdEHR
		{
			// The IntField cast fails with InvalidCastException if IdEHR is stored as another
			// field type.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_OOVP672A8N GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_OOVP672A8N)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_OOVP672A8N)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_OOVP672A8N GetInstance(object primaryKey, Apartment apartment = null)
		{
			// With a non-null apartment the key is looked up there instead of through BaseObject,
			// and either result is cast to this class.
			return apartment == null ? (EHR_RUS_OOVP672A8N)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_OOVP672A8N)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusOovp672a8nID = new StepString(aEhrRusOovp672a8nID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

/*
 * Gives typed access to the data object EHR.EHR_RUS_QJ17VD3GUM, which holds a Guid key and an
 * integer IdEHR. The getters look the fields up in the base Fields collection by the attribute
 * constants, and the static StepString members carry the same names. The constructors and
 * KernelGetObject overrides yield this concrete class, and GetInstance passes requests to an
 * Apartment or to BaseObject.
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
	public class EHR_RUS_QJ17VD3GUM : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusQj17vd3gumID = "EhrRusQj17vd3gumID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = ">Ссылка на раздел Анамнез (Служебное для предварительной заготовки данных в разделе «Клиническое решение» 2.3 Типовое решение по представленным сведениям, для отображения адресатов решения)";
		public const string _Entity = "EHR.EHR_RUS_QJ17VD3GUM";
		#endregion

		#region Constructors
		public EHR_RUS_QJ17VD3GUM() : base(_Entity)
		{
		}

		protected EHR_RUS_QJ17VD3GUM(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_QJ17VD3GUM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Hands the serialised data to the base constructor. Without it, deserialisation could not
		/// construct this [Serializable] class.
		/// </summary>
		protected EHR_RUS_QJ17VD3GUM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_QJ17VD3GUM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_QJ17VD3GUM(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusQj17vd3gumID
		{
			get { return (GuidField)Fields[aEhrRusQj17vd3gumID]; }
		}

		public IntField IdEHR
		{
			// The getter casts without checking; an entry of another field type under IdEHR throws
			// InvalidCastException.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_QJ17VD3GUM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_QJ17VD3GUM)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_QJ17VD3GUM)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_QJ17VD3GUM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The apartment parameter defaults to null, so GetInstance(key) alone goes to
			// BaseObject.GetInstance(_Entity, key).
			return apartment == null ? (EHR_RUS_QJ17VD3GUM)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_QJ17VD3GUM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusQj17vd3gumID = new StepString(aEhrRusQj17vd3gumID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}

/*
 * Defines a persisted entity type with a GUID identifier, an integer IdEHR and two string
 * attributes, NameEHR and NAME_F_088_u, all held in the inherited Fields collection. Each
 * attribute name constant keys its typed property and seeds the StepString of the same suffix. The
 * static GetInstance overloads obtain instances from the shared BaseObject store or a supplied
 * Apartment and cast them. The base class builds concrete instances through the KernelGetObject
 * overrides.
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
	public class EHR_RUS_CTZ557 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusCtz557ID = "EhrRusCtz557ID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Attribute name used verbatim, with its mixed case, as the Fields key and as the seed of
		/// siaNAME_F_088_u.
		/// </summary>
		public const string aNAME_F_088_u = "NAME_F_088_u";
		#endregion

		#region Object description
		public const string ObjectDescription = ">Ссылка на раздел Клиническое решение (Служебное для отображения адресатов решения-списком)";
		public const string _Entity = "EHR.EHR_RUS_CTZ557";
		#endregion

		#region Constructors
		public EHR_RUS_CTZ557() : base(_Entity)
		{
		}

		protected EHR_RUS_CTZ557(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CTZ557(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_CTZ557(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CTZ557(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_CTZ557(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusCtz557ID
		{
			get { return (GuidField)Fields[aEhrRusCtz557ID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		/// <summary>
		/// Returns the StringField wrapper under "NAME_F_088_u". The cast throws
		/// InvalidCastException if that entry holds another field type.
		/// </summary>
		public StringField NAME_F_088_u
		{
			get { return (StringField)Fields[aNAME_F_088_u]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CTZ557 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CTZ557)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CTZ557)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_CTZ557 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CTZ557)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CTZ557)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusCtz557ID = new StepString(aEhrRusCtz557ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// Each StepString here is built from the constant of the same suffix, so the four cover
		/// exactly the four declared attributes.
		/// </summary>
		public static readonly StepString siaNAME_F_088_u = new StepString(aNAME_F_088_u);
		#endregion
	}
}

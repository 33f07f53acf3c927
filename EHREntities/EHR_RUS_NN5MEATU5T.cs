/*
 * Typed wrapper for the entity EHR.EHR_RUS_NN5MEATU5T. It holds a GUID key, an integer IdEHR, a
 * NameEHR string, a link to an EHR_RUS_REF_BOOKS object and a Children list used by client forms.
 * Every accessor reads the inherited Fields collection by one of the name constants, so constants,
 * properties and StepString fields must keep the same spelling. Instances come from the
 * GetInstance factories, through an Apartment when one is given and otherwise through BaseObject.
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
	public class EHR_RUS_NN5MEATU5T : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusNn5meatu5tID = "EhrRusNn5meatu5tID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// The p prefix marks a reference attribute: its property goes through the field's Value
		/// instead of returning the field object itself.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Свойство для навигации \"Субъект Российской\". Описание навигации: Субъект Российской()";
		public const string _Entity = "EHR.EHR_RUS_NN5MEATU5T";
		#endregion

		#region Constructors
		public EHR_RUS_NN5MEATU5T() : base(_Entity)
		{
		}

		protected EHR_RUS_NN5MEATU5T(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_NN5MEATU5T(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_NN5MEATU5T(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_NN5MEATU5T(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_NN5MEATU5T(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusNn5meatu5tID
		{
			get { return (GuidField)Fields[aEhrRusNn5meatu5tID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// A null Value yields null, since casting null to a class type succeeds; any other
			// object must be an EHR_RUS_REF_BOOKS or the cast throws.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// The property type limits what callers can store here to an EHR_RUS_REF_BOOKS or
			// null.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_NN5MEATU5T GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NN5MEATU5T)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_NN5MEATU5T)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_NN5MEATU5T GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NN5MEATU5T)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_NN5MEATU5T)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusNn5meatu5tID = new StepString(aEhrRusNn5meatu5tID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion

		#region Attributes the client forms use
		public const string cChildren = "Children";
		/// <summary>
		/// Unlike the reference link, this returns the collection object held in Fields under
		/// Children, not a Value inside a field.
		/// </summary>
		public global::PriteTra.Common.Collections.ChildList Children
		{
			get { return (global::PriteTra.Common.Collections.ChildList)Fields[cChildren]; }
		}
		public static readonly global::PriteTra.Expression.StepString sicChildren = new global::PriteTra.Expression.StepString(cChildren);
		#endregion
	}
}

/*
 * Maps an EHR record type with a Guid key, an integer IdEHR and a string NameEHR onto the PriteTra
 * field model. Each property casts the field that the inherited Fields collection holds under its
 * name constant, and the StepString statics are built from the same constants, so a renamed
 * constant changes both at once. Callers get objects bound to _Entity through GetInstance, using
 * an Apartment or BaseObject. The base class makes new objects of this type through the
 * KernelGetObject overrides.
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
	public class EHR_RUS_7C1SKGLUAH : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus7c1skgluahID = "EhrRus7c1skgluahID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Свойство для навигации \"Вид вмешательства операционный\". Описание навигации: Вид вмешательства операционный()";
		public const string _Entity = "EHR.EHR_RUS_7C1SKGLUAH";
		#endregion

		#region Constructors
		/// <summary>
		/// Uses _Entity, the same name the GetInstance overloads pass.
		/// </summary>
		public EHR_RUS_7C1SKGLUAH() : base(_Entity)
		{
		}

		protected EHR_RUS_7C1SKGLUAH(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_7C1SKGLUAH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_7C1SKGLUAH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_7C1SKGLUAH(od, apartment, pkValue);
		}

		/// <summary>
		/// Returns a new object of this exact type with this instance's DataName instead of
		/// _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_7C1SKGLUAH(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus7c1skgluahID
		{
			get { return (GuidField)Fields[aEhrRus7c1skgluahID]; }
		}

		/// <summary>
		/// The cast is checked at run time, so a field under IdEHR that is not an IntField throws
		/// InvalidCastException.
		/// </summary>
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
		public static EHR_RUS_7C1SKGLUAH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_7C1SKGLUAH)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_7C1SKGLUAH)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A Guid key for EhrRus7c1skgluahID is boxed as object. A bare bool would bind to the
		/// other overload instead.
		/// </summary>
		public static EHR_RUS_7C1SKGLUAH GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_7C1SKGLUAH)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_7C1SKGLUAH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus7c1skgluahID = new StepString(aEhrRus7c1skgluahID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

/*
 * Represents the entity EHR.EHR_RUS_99JSKIULHD as an EHRDataObject with a Guid identifier and a
 * NameEHR string. A second region adds an EhrRusID Guid attribute that follows the same pattern.
 * Each property casts the Fields entry under its name constant, and each constant also seeds a
 * StepString. GetInstance gets objects from BaseObject, or from a given Apartment, and the
 * KernelGetObject overrides create objects of this class.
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
	/// <summary>
	/// Serializable; deserialization goes through the protected constructor that forwards to the
	/// base class.
	/// </summary>
	[Serializable]
	public class EHR_RUS_99JSKIULHD : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The Fields keys for the first two properties, each also wrapped in a StepString below.
		/// </summary>
		public const string aEhrRus99jskiulhdID = "EhrRus99jskiulhdID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Просмотр состояния пациента";
		/// <summary>
		/// Passed to the base constructor and to every GetInstance call to select this entity.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_99JSKIULHD";
		#endregion

		#region Constructors
		public EHR_RUS_99JSKIULHD() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject so the new object keeps the current DataName.
		/// </summary>
		protected EHR_RUS_99JSKIULHD(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_99JSKIULHD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_99JSKIULHD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds this concrete class so the GetInstance casts hold.
			return new EHR_RUS_99JSKIULHD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_99JSKIULHD(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus99jskiulhdID
		{
			// InvalidCastException is thrown if the entry under this key is not a GuidField.
			get { return (GuidField)Fields[aEhrRus99jskiulhdID]; }
		}

		public StringField NameEHR
		{
			// Cast to StringField; an entry of another field type under NameEHR makes this throw.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_99JSKIULHD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes the request to BaseObject, and anything else routes it to
			// that Apartment; isNew is passed through.
			return apartment == null ? (EHR_RUS_99JSKIULHD)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_99JSKIULHD)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_99JSKIULHD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key overload with the same routing and cast.
			return apartment == null ? (EHR_RUS_99JSKIULHD)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_99JSKIULHD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString per constant above, created at type load.
		/// </summary>
		public static readonly StepString siaEhrRus99jskiulhdID = new StepString(aEhrRus99jskiulhdID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// A third attribute declared in its own region with fully qualified type names. It behaves
		/// like the ones above: a constant key, a casting property and a StepString.
		/// </summary>
		public const string aEhrRusID = "EhrRusID";
		public global::PriteTra.Common.Fields.GuidField EhrRusID
		{
			// Throws InvalidCastException when the EhrRusID entry is not a GuidField.
			get { return (global::PriteTra.Common.Fields.GuidField)Fields[aEhrRusID]; }
		}
		/// <summary>
		/// Keeps expressions that refer to EhrRusID on the same key as the property.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaEhrRusID = new global::PriteTra.Expression.StepString(aEhrRusID);
		#endregion
	}
}

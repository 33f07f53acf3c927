/*
 * Gives the entity "EHR.EHR_RUS_MKB284" a typed class with a GUID ID, a string CodeEHR and a
 * string NameEHR, each read from the inherited Fields collection by the name constants declared at
 * the top.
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
	public class EHR_RUS_MKB284 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusMkb284ID = "EhrRusMkb284ID";
		public const string aCodeEHR = "CodeEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Патология пациента в регистровой записи ФРВИЧ, установленная терапевтом";
		public const string _Entity = "EHR.EHR_RUS_MKB284";
		#endregion

		#region Constructors
		public EHR_RUS_MKB284() : base(_Entity)
		{
		}

		protected EHR_RUS_MKB284(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_MKB284(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_MKB284(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns this class rather than the base type, so objects the base builds through this
		/// hook pass the casts done in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_MKB284(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes the current instance's DataName, not _Entity, so the new object keeps whatever
		/// name this one was built with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_MKB284(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusMkb284ID
		{
			get { return (GuidField)Fields[aEhrRusMkb284ID]; }
		}

		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_MKB284 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MKB284)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_MKB284)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Overload resolution picks between the two methods by static type. A key typed as object,
		/// even a boxed bool or a literal null, lands here, while an argument typed bool goes to
		/// the isNew overload.
		/// </summary>
		public static EHR_RUS_MKB284 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MKB284)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_MKB284)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once from the constants above, so renaming an attribute changes the Fields key and
		/// the expression step together.
		/// </summary>
		public static readonly StepString siaEhrRusMkb284ID = new StepString(aEhrRusMkb284ID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

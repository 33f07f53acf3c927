/*
 * Declares a variant described as the RT register, as the entity "AKUZ.SCHET_USL_16". It adds four
 * string fields, PROFK, CEL, GDE and VMP_FIN, to SCHET_USL. Constructors, factory overrides and
 * GetInstance follow the base pattern so that this entity name yields this type. SCHET_USL_116
 * declares the same four names independently, with its own entity name.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	[Serializable()]
	public class SCHET_USL_16 : AKUZ.Entities.SCHET_USL
	{

		#region Static Members

		public const string ObjectDescription = "Реестр услуг РТ";
		public const string _Entity = "AKUZ.SCHET_USL_16";

		// Properties names

		public const string aPROFK = "PROFK";
		/// <summary>
		/// Like PROFK, these names are new relative to SCHET_USL and are read only through this
		/// class's getters.
		/// </summary>
		public const string aCEL = "CEL";
		public const string aGDE = "GDE";
		public const string aVMP_FIN = "VMP_FIN";

		public static readonly StepString siaPROFK = new StepString(aPROFK);
		public static readonly StepString siaCEL = new StepString(aCEL);
		public static readonly StepString siaGDE = new StepString(aGDE);
		public static readonly StepString siaVMP_FIN = new StepString(aVMP_FIN);

		#endregion // Static Members

		/// <summary>
		/// Binds to "AKUZ.SCHET_USL_16" through the protected base constructor; the base
		/// parameterless constructor would bind "AKUZ.SCHET_USL" instead.
		/// </summary>
		public SCHET_USL_16() : base(_Entity)
		{
		}

		protected SCHET_USL_16(string DataName) : base(DataName)
		{
		}

		protected SCHET_USL_16(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHET_USL_16(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns SCHET_USL_16 so the GetInstance casts succeed; another type would throw
		/// InvalidCastException.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_USL_16(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_USL_16(DataName);
		}

		/// <summary>
		/// All four added getters cast to StringField and throw InvalidCastException on any other
		/// stored type.
		/// </summary>
		public PriteTra.Common.Fields.StringField PROFK
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aPROFK];
			}
		}

		public PriteTra.Common.Fields.StringField CEL
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aCEL];
			}
		}

		public PriteTra.Common.Fields.StringField GDE
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aGDE];
			}
		}

		public PriteTra.Common.Fields.StringField VMP_FIN
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aVMP_FIN];
			}
		}

		/// <summary>
		/// Apartment if given, otherwise BaseObject, keyed by "AKUZ.SCHET_USL_16"; the second
		/// overload passes primaryKey instead of isNew.
		/// </summary>
		public new static AKUZ.Entities.SCHET_USL_16 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (AKUZ.Entities.SCHET_USL_16) BaseObject.GetInstance(_Entity, isNew) : (AKUZ.Entities.SCHET_USL_16) apartment.GetInstance(_Entity, isNew);
		}

		public new static AKUZ.Entities.SCHET_USL_16 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (AKUZ.Entities.SCHET_USL_16) BaseObject.GetInstance(_Entity, primaryKey) : (AKUZ.Entities.SCHET_USL_16) apartment.GetInstance(_Entity, primaryKey);
		}
	}
}

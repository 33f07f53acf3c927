/*
 * Defines a data entity, named "AKUZ.GONIOSCOPY" in the PriteTra framework, that holds a Guid key,
 * sixteen nullable integer measurements and a reference to a VISION_DIAGNOSTICS object. The typed
 * properties do not store values themselves: each looks up the base class's Fields collection by
 * one of the string constants and casts the result. The StepString paths built from the same
 * constants name those fields when the framework collects required attributes and when validation
 * errors are recorded. GetInstance creates or loads objects through either BaseObject or a given
 * Apartment, and the KernelGetObject overrides let the base class build copies of this exact type.
 * Validation requires all sixteen integers in a ValidationContext and flags any value above 4.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

using VMP.Entities;



namespace AKUZ.Entities
{
	#region GONIOSCOPY

		/// <summary>
		/// Гониоскопия
		/// 
		/// </summary>
		[Serializable()]
		public class GONIOSCOPY: AKUZDataObject
		{

				#region Constants

		/// <summary>
		/// Each name must match the key the base class uses in Fields, because every accessor below
		/// indexes Fields with these strings and casts the result.
		/// </summary>
		public const string aGonioscopyID = "GonioscopyID";
		public const string aAngleOfSharpness_Up_R = "AngleOfSharpness_Up_R";
		public const string aAngleOfSharpness_Up_L = "AngleOfSharpness_Up_L";
		public const string aPigmentation_Up_R = "Pigmentation_Up_R";
		public const string aPigmentation_Up_L = "Pigmentation_Up_L";
		public const string aAngleOfSharpness_Und_R = "AngleOfSharpness_Und_R";
		public const string aAngleOfSharpness_Und_L = "AngleOfSharpness_Und_L";
		public const string aPigmentation_Und_R = "Pigmentation_Und_R";
		public const string aPigmentation_Und_L = "Pigmentation_Und_L";
		public const string aAngleOfSharpness_Lat_R = "AngleOfSharpness_Lat_R";
		public const string aAngleOfSharpness_Lat_L = "AngleOfSharpness_Lat_L";
		public const string aPigmentation_Lat_R = "Pigmentation_Lat_R";
		public const string aPigmentation_Lat_L = "Pigmentation_Lat_L";
		public const string aAngleOfSharpness_Med_R = "AngleOfSharpness_Med_R";
		public const string aAngleOfSharpness_Med_L = "AngleOfSharpness_Med_L";
		public const string aPigmentation_Med_R = "Pigmentation_Med_R";
		public const string aPigmentation_Med_L = "Pigmentation_Med_L";

		/// <summary>
		/// Paths wrap the same names; they are passed to rs.Add in GetRequiredAttributes and used
		/// as the error key in rs[this, path], so renaming a constant changes both the lookup and
		/// where errors are attached.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaGonioscopyID = new PriteTra.Expression.StepString(aGonioscopyID);
		public static readonly PriteTra.Expression.StepString siaAngleOfSharpness_Up_R = new PriteTra.Expression.StepString(aAngleOfSharpness_Up_R);
		public static readonly PriteTra.Expression.StepString siaAngleOfSharpness_Up_L = new PriteTra.Expression.StepString(aAngleOfSharpness_Up_L);
		public static readonly PriteTra.Expression.StepString siaPigmentation_Up_R = new PriteTra.Expression.StepString(aPigmentation_Up_R);
		public static readonly PriteTra.Expression.StepString siaPigmentation_Up_L = new PriteTra.Expression.StepString(aPigmentation_Up_L);
		public static readonly PriteTra.Expression.StepString siaAngleOfSharpness_Und_R = new PriteTra.Expression.StepString(aAngleOfSharpness_Und_R);
		public static readonly PriteTra.Expression.StepString siaAngleOfSharpness_Und_L = new PriteTra.Expression.StepString(aAngleOfSharpness_Und_L);
		public static readonly PriteTra.Expression.StepString siaPigmentation_Und_R = new PriteTra.Expression.StepString(aPigmentation_Und_R);
		public static readonly PriteTra.Expression.StepString siaPigmentation_Und_L = new PriteTra.Expression.StepString(aPigmentation_Und_L);
		public static readonly PriteTra.Expression.StepString siaAngleOfSharpness_Lat_R = new PriteTra.Expression.StepString(aAngleOfSharpness_Lat_R);
		public static readonly PriteTra.Expression.StepString siaAngleOfSharpness_Lat_L = new PriteTra.Expression.StepString(aAngleOfSharpness_Lat_L);
		public static readonly PriteTra.Expression.StepString siaPigmentation_Lat_R = new PriteTra.Expression.StepString(aPigmentation_Lat_R);
		public static readonly PriteTra.Expression.StepString siaPigmentation_Lat_L = new PriteTra.Expression.StepString(aPigmentation_Lat_L);
		public static readonly PriteTra.Expression.StepString siaAngleOfSharpness_Med_R = new PriteTra.Expression.StepString(aAngleOfSharpness_Med_R);
		public static readonly PriteTra.Expression.StepString siaAngleOfSharpness_Med_L = new PriteTra.Expression.StepString(aAngleOfSharpness_Med_L);
		public static readonly PriteTra.Expression.StepString siaPigmentation_Med_R = new PriteTra.Expression.StepString(aPigmentation_Med_R);
		public static readonly PriteTra.Expression.StepString siaPigmentation_Med_L = new PriteTra.Expression.StepString(aPigmentation_Med_L);

		/// <summary>
		/// Names the reference to the related VISION_DIAGNOSTICS object, which is read and written
		/// through Fields[...].Value rather than through a typed field wrapper.
		/// </summary>
		public const string pVisionDiagnostics = "VisionDiagnostics";

		public static readonly PriteTra.Expression.StepString sipVisionDiagnostics = new PriteTra.Expression.StepString(pVisionDiagnostics);


		#endregion


		#region Description & Entity Name
		/// <summary>
		/// _Entity is passed to the base constructor and to both GetInstance overloads, so all of
		/// them refer to the same entity name.
		/// </summary>
		public const string ObjectDescription = "Гониоскопия";
		public const string _Entity = "AKUZ.GONIOSCOPY";

		#endregion



		#region Constructors


		/// <summary>
		/// Public constructor that registers the new object under _Entity.
		/// </summary>
		public GONIOSCOPY()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Called by the parameterless KernelGetObject so a new object keeps the same DataName as
		/// the one it is built from.
		/// </summary>
		protected GONIOSCOPY(String DataName)
			: base(DataName)
		{
		} 
		/// <summary>
		/// Called by the KernelGetObject overload that receives a description, an apartment and a
		/// primary key value.
		/// </summary>
		protected GONIOSCOPY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Deserialization constructor; restoring state is left entirely to the base class.
		/// </summary>
		protected GONIOSCOPY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Factory hook for the base class: when it loads by key within an apartment, it gets a
		/// GONIOSCOPY instead of a plain BaseObject.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new GONIOSCOPY(od, apartment, pkValue);
		}

		/// <summary>
		/// Parameterless factory hook that builds a new object with this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new GONIOSCOPY( DataName);
		}

		#endregion


		#region Fields




		/// <summary>
		/// Primary key accessor; the explicit cast throws InvalidCastException if the stored field
		/// is not a GuidField.
		/// </summary>
		public PriteTra.Common.Fields.GuidField GonioscopyID
		{
			get
			{				return (PriteTra.Common.Fields.GuidField)this.Fields[aGonioscopyID];			}		}


		/// <summary>
		/// Each measurement is an IntField rather than an int, so it can be empty; InternalValidate
		/// checks IsNull before reading Value. The other fifteen accessors follow the same pattern
		/// with their own constant.
		/// </summary>
		public PriteTra.Common.Fields.IntField AngleOfSharpness_Up_R
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aAngleOfSharpness_Up_R];
			}
		}


		public PriteTra.Common.Fields.IntField AngleOfSharpness_Up_L
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aAngleOfSharpness_Up_L];
			}
		}


		public PriteTra.Common.Fields.IntField Pigmentation_Up_R
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aPigmentation_Up_R];
			}
		}


		public PriteTra.Common.Fields.IntField Pigmentation_Up_L
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aPigmentation_Up_L];
			}
		}


		/// <summary>
		/// Und group, built the same way as the Up group above and checked against the same limit.
		/// </summary>
		public PriteTra.Common.Fields.IntField AngleOfSharpness_Und_R
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aAngleOfSharpness_Und_R];
			}
		}


		public PriteTra.Common.Fields.IntField AngleOfSharpness_Und_L
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aAngleOfSharpness_Und_L];
			}
		}


		public PriteTra.Common.Fields.IntField Pigmentation_Und_R
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aPigmentation_Und_R];
			}
		}


		public PriteTra.Common.Fields.IntField Pigmentation_Und_L
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aPigmentation_Und_L];
			}
		}


		/// <summary>
		/// Lat group, same pattern and same limit.
		/// </summary>
		public PriteTra.Common.Fields.IntField AngleOfSharpness_Lat_R
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aAngleOfSharpness_Lat_R];
			}
		}


		public PriteTra.Common.Fields.IntField AngleOfSharpness_Lat_L
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aAngleOfSharpness_Lat_L];
			}
		}


		public PriteTra.Common.Fields.IntField Pigmentation_Lat_R
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aPigmentation_Lat_R];
			}
		}


		public PriteTra.Common.Fields.IntField Pigmentation_Lat_L
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aPigmentation_Lat_L];
			}
		}


		/// <summary>
		/// Med group, same pattern and same limit.
		/// </summary>
		public PriteTra.Common.Fields.IntField AngleOfSharpness_Med_R
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aAngleOfSharpness_Med_R];
			}
		}


		public PriteTra.Common.Fields.IntField AngleOfSharpness_Med_L
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aAngleOfSharpness_Med_L];
			}
		}


		public PriteTra.Common.Fields.IntField Pigmentation_Med_R
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aPigmentation_Med_R];
			}
		}


		public PriteTra.Common.Fields.IntField Pigmentation_Med_L
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aPigmentation_Med_L];
			}
		}

		/// <summary>
		/// Связанный объект Диагностикаоптическоепроницаниеглаза
		/// </summary>
		public VISION_DIAGNOSTICS VisionDiagnostics
		{
			get
			{
				// Casts the raw Value: a null Value yields null, and an object of another type
				// throws InvalidCastException.
				return (VISION_DIAGNOSTICS)this.Fields[pVisionDiagnostics].Value;
			}
			set
			{
				// Stores the value as is; there is no type check on the setter side.
				this.Fields[pVisionDiagnostics].Value = value;
			}
		}

		#endregion


		#region Get Instance

		/// <summary>
		/// With no apartment the static BaseObject.GetInstance is used, otherwise the apartment's
		/// own; for example GetInstance() becomes BaseObject.GetInstance("AKUZ.GONIOSCOPY", true).
		/// </summary>
		public static GONIOSCOPY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (GONIOSCOPY)BaseObject.GetInstance(_Entity, isNew);
			else
				return (GONIOSCOPY)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key. A call such as GetInstance(true) binds to the bool overload above,
		/// because an exact bool match wins over object.
		/// </summary>
		public static GONIOSCOPY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (GONIOSCOPY)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (GONIOSCOPY)apartment.GetInstance(_Entity, primaryKey);
		}


		#endregion


		#region Validate

		/// <summary>
		/// Starts from the base list and adds the sixteen measurement paths only when the context
		/// is a ValidationContext; other contexts get the base list alone. GonioscopyID and
		/// VisionDiagnostics are not added here.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection rs = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				rs.Add(siaAngleOfSharpness_Up_R);
				rs.Add(siaAngleOfSharpness_Up_L);
				rs.Add(siaPigmentation_Up_R);
				rs.Add(siaPigmentation_Up_L);
				rs.Add(siaAngleOfSharpness_Und_R);
				rs.Add(siaAngleOfSharpness_Und_L);
				rs.Add(siaPigmentation_Und_R);
				rs.Add(siaPigmentation_Und_L);
				rs.Add(siaAngleOfSharpness_Lat_R);
				rs.Add(siaAngleOfSharpness_Lat_L);
				rs.Add(siaPigmentation_Lat_R);
				rs.Add(siaPigmentation_Lat_L);
				rs.Add(siaAngleOfSharpness_Med_R);
				rs.Add(siaAngleOfSharpness_Med_L);
				rs.Add(siaPigmentation_Med_R);
				rs.Add(siaPigmentation_Med_L);
			}
			return rs;
		}

		/// <summary>
		/// Base errors are collected first, then each measurement is range-checked; errors are set
		/// through an indexer keyed by object and path, so each field receives at most one message
		/// from this method.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection rs = base.InternalValidate(context);

			// One limit and one message shared by all sixteen fields; only an upper bound is
			// enforced. For example, 5 gives an error, 4 passes, and an empty field is skipped.
			int CE002_000843621MaxValue = 4;
			string CE002_000843621MaxValueErrMsg = @"Значение не может быть больше 4!";
			// The && short-circuits, so Value is never read on an empty field.
			if (!AngleOfSharpness_Up_R.IsNull && AngleOfSharpness_Up_R.Value > CE002_000843621MaxValue)
			{
				rs[this, siaAngleOfSharpness_Up_R] = CE002_000843621MaxValueErrMsg;
			}
			if (!AngleOfSharpness_Up_L.IsNull && AngleOfSharpness_Up_L.Value > CE002_000843621MaxValue)
			{
				rs[this, siaAngleOfSharpness_Up_L] = CE002_000843621MaxValueErrMsg;
			}
			if (!Pigmentation_Up_R.IsNull && Pigmentation_Up_R.Value > CE002_000843621MaxValue)
			{
				rs[this, siaPigmentation_Up_R] = CE002_000843621MaxValueErrMsg;
			}
			if (!Pigmentation_Up_L.IsNull && Pigmentation_Up_L.Value > CE002_000843621MaxValue)
			{
				rs[this, siaPigmentation_Up_L] = CE002_000843621MaxValueErrMsg;
			}
			if (!AngleOfSharpness_Und_R.IsNull && AngleOfSharpness_Und_R.Value > CE002_000843621MaxValue)
			{
				rs[this, siaAngleOfSharpness_Und_R] = CE002_000843621MaxValueErrMsg;
			}
			if (!AngleOfSharpness_Und_L.IsNull && AngleOfSharpness_Und_L.Value > CE002_000843621MaxValue)
			{
				rs[this, siaAngleOfSharpness_Und_L] = CE002_000843621MaxValueErrMsg;
			}
			if (!Pigmentation_Und_R.IsNull && Pigmentation_Und_R.Value > CE002_000843621MaxValue)
			{
				rs[this, siaPigmentation_Und_R] = CE002_000843621MaxValueErrMsg;
			}
			if (!Pigmentation_Und_L.IsNull && Pigmentation_Und_L.Value > CE002_000843621MaxValue)
			{
				rs[this, siaPigmentation_Und_L] = CE002_000843621MaxValueErrMsg;
			}
			if (!AngleOfSharpness_Lat_R.IsNull && AngleOfSharpness_Lat_R.Value > CE002_000843621MaxValue)
			{
				rs[this, siaAngleOfSharpness_Lat_R] = CE002_000843621MaxValueErrMsg;
			}
			if (!AngleOfSharpness_Lat_L.IsNull && AngleOfSharpness_Lat_L.Value > CE002_000843621MaxValue)
			{
				rs[this, siaAngleOfSharpness_Lat_L] = CE002_000843621MaxValueErrMsg;
			}



			// The checks continue in the same order with the Lat pigmentation fields and then the
			// Med group.
			if (!Pigmentation_Lat_R.IsNull && Pigmentation_Lat_R.Value > CE002_000843621MaxValue)
			{
				rs[this, siaPigmentation_Lat_R] = CE002_000843621MaxValueErrMsg;
			}
			if (!Pigmentation_Lat_L.IsNull && Pigmentation_Lat_L.Value > CE002_000843621MaxValue)
			{
				rs[this, siaPigmentation_Lat_L] = CE002_000843621MaxValueErrMsg;
			}
			if (!AngleOfSharpness_Med_R.IsNull && AngleOfSharpness_Med_R.Value > CE002_000843621MaxValue)
			{
				rs[this, siaAngleOfSharpness_Med_R] = CE002_000843621MaxValueErrMsg;
			}
			if (!AngleOfSharpness_Med_L.IsNull && AngleOfSharpness_Med_L.Value > CE002_000843621MaxValue)
			{
				rs[this, siaAngleOfSharpness_Med_L] = CE002_000843621MaxValueErrMsg;
			}
			if (!Pigmentation_Med_R.IsNull && Pigmentation_Med_R.Value > CE002_000843621MaxValue)
			{
				rs[this, siaPigmentation_Med_R] = CE002_000843621MaxValueErrMsg;
			}
			if (!Pigmentation_Med_L.IsNull && Pigmentation_Med_L.Value > CE002_000843621MaxValue)
			{
				rs[this, siaPigmentation_Med_L] = CE002_000843621MaxValueErrMsg;
			}
			// Returns the base errors together with any range errors added above.
			return rs;
		}


		#endregion
	}

	#endregion


}

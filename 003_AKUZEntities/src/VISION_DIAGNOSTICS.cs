/*
 * Defines the vision diagnostics record, a kind of AMBULANCE_CARD_RECORD, as typed views over the
 * base class's Fields store, which is keyed by the string constants declared at the top. Scalar
 * measurements for each eye are read through cast field wrappers, and linked child records are
 * read and written through the Value of their fields. GetRequiredAttributes and InternalValidate
 * work as a pair: the first lists which paths must be filled in a validation context, and the
 * second adds per-field upper bounds and the child records' own validation errors.
 * CalculateAttribute fills the two image fields on demand by running a named process, and passes
 * every other field to the base class.
 */
using System; 
using System.Runtime.Serialization; 
 
using PriteTra; 
using PriteTra.Common; 
using PriteTra.Common.Fields; 
using PriteTra.Description; 
using PriteTra.Expression; 

namespace AKUZ.Entities
{
	/// <summary>
	/// Диагностика зрения
	/// </summary>
	[Serializable()]
	public class VISION_DIAGNOSTICS: AMBULANCE_CARD_RECORD
	{
		#region Константы
		/// <summary>
		/// Each constant is the key under which the base Fields store holds a field, and the same
		/// text seeds the StepString paths below, so changing a value here changes which stored
		/// field every accessor, path and validation message refers to.
		/// </summary>
		public const string aVisualAcuity_R = @"VisualAcuity_R";
		public const string aVisualAcuity_L = @"VisualAcuity_L";
		public const string aVisualAcuityAdd_R = @"VisualAcuityAdd_R";
		public const string aVisualAcuityAdd_L = @"VisualAcuityAdd_L";
		public const string aSphere_R = @"Sphere_R";
		public const string aSphere_L = @"Sphere_L";
		public const string aCylinder_R = @"Cylinder_R";
		public const string aCylinder_L = @"Cylinder_L";
		public const string aAxis_R = @"Axis_R";
		public const string aAxis_L = @"Axis_L";
		public const string aVisualAcuityCorr_R = @"VisualAcuityCorr_R";
		public const string aVisualAcuityCorr_L = @"VisualAcuityCorr_L";
		public const string aRealIntraocularPressure_R = @"RealIntraocularPressure_R";
		public const string aRealIntraocularPressure_L = @"RealIntraocularPressure_L";
		public const string aBloodMonitorIntraocularPressure_R = @"BloodMonitorIntraocularPressure_R";
		public const string aBloodMonitorIntraocularPressure_L = @"BloodMonitorIntraocularPressure_L";
		public const string aLightFlashesCriticalFrequency_R = @"LightFlashesCriticalFrequency_R";
		public const string aLightFlashesCriticalFrequency_L = @"LightFlashesCriticalFrequency_L";
		/// <summary>
		/// Key for the MedicalExamination link; the property below reads and writes the linked
		/// object through this field's Value.
		/// </summary>
		public const string pMedicalExamination = @"MedicalExamination";
		/// <summary>
		/// Keys for the linked child records; GetRequiredAttributes and InternalValidate both reach
		/// the children through these names.
		/// </summary>
		public const string lVisionAcuity = @"VisionAcuity";
		public const string lFieldOfVision = @"FieldOfVision";
		public const string lKeratorefractometry = @"Keratorefractometry";
		public const string lGonioscopy = @"Gonioscopy";
		public const string lEyeglassesSelection = @"EyeglassesSelection";
		/// <summary>
		/// These two fields have no typed property; their values come from CalculateAttribute,
		/// whose case labels compare against these exact strings.
		/// </summary>
		public const string aImageOd = @"ImageOd";
		public const string aImageOs = @"ImageOs";
		public const string ObjectDescription = @"Диагностика зрения";
		/// <summary>
		/// Entity name given to the base constructor and to every GetInstance lookup, so it must
		/// match the name the descriptor for this type is registered under.
		/// </summary>
		public const string _Entity = @"AKUZ.VISION_DIAGNOSTICS";
		#endregion



		/// <summary>
		/// A new record built in code is always bound to the _Entity descriptor.
		/// </summary>
		public VISION_DIAGNOSTICS()
			: base(_Entity)
		{
		}
		
		/// <summary>
		/// Keeps a caller-supplied data name; KernelGetObject() uses it to create a sibling with
		/// the same name as the current instance.
		/// </summary>
		protected VISION_DIAGNOSTICS(string DataName)
			: base(DataName)
		{
		}
		
		/// <summary>
		/// Builds an instance for a given descriptor, apartment and primary key, all passed
		/// straight to the base class; KernelGetObject uses it when objects are loaded by key.
		/// </summary>
		protected VISION_DIAGNOSTICS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the [Serializable] type; the base class restores the
		/// state from the info.
		/// </summary>
		protected VISION_DIAGNOSTICS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Factory the base class calls to materialise records; overriding it makes loaded objects
		/// this type rather than the base type, which the casts in GetInstance depend on.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The descriptor, apartment and key are passed through unchanged.
			return new VISION_DIAGNOSTICS(od, apartment, pkValue);
		}

		/// <summary>
		/// Parameterless factory overload; it reuses this instance's DataName instead of _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new VISION_DIAGNOSTICS(DataName);
		}
		#region Атрибуты
		/// <summary>
		/// Атрибут <i>VisualAcuity_R</i><br/>
		/// Визометрия правого глаза
		/// </summary>
		public DecimalField VisualAcuity_R
		{
			// The cast throws InvalidCastException if the descriptor stores a different field type
			// under this key; each accessor below relies on the same match.
			get
			{ return ((DecimalField)Fields[aVisualAcuity_R]); }
		}
		/// <summary>
		/// Атрибут <i>VisualAcuity_L</i><br/>
		/// Визометрия левого глаза
		/// </summary>
		public DecimalField VisualAcuity_L
		{
			get
			{ return ((DecimalField)Fields[aVisualAcuity_L]); }
		}
		/// <summary>
		/// Атрибут <i>VisualAcuityAdd_R</i><br/>
		/// Визометрия с добавлением правого глаза
		/// </summary>
		public StringField VisualAcuityAdd_R
		{
			// This is a StringField, not a number, so InternalValidate sets no upper bound on it
			// and GetRequiredAttributes does not require it.
			get
			{ return ((StringField)Fields[aVisualAcuityAdd_R]); }
		}
		/// <summary>
		/// Атрибут <i>VisualAcuityAdd_L</i><br/>
		/// Визометрия с добавлением левого глаза
		/// </summary>
		public StringField VisualAcuityAdd_L
		{
			get
			{ return ((StringField)Fields[aVisualAcuityAdd_L]); }
		}
		/// <summary>
		/// Атрибут <i>Sphere_R</i><br/>
		/// Сфера правого глаза
		/// </summary>
		public DecimalField Sphere_R
		{
			// Sphere and cylinder values appear neither in the required list nor in the range
			// checks, so any value, null included, passes validation here.
			get
			{ return ((DecimalField)Fields[aSphere_R]); }
		}
		/// <summary>
		/// Атрибут <i>Sphere_L</i><br/>
		/// Сфера левого глаза
		/// </summary>
		public DecimalField Sphere_L
		{
			get
			{ return ((DecimalField)Fields[aSphere_L]); }
		}
		/// <summary>
		/// Атрибут <i>Cylinder_R</i><br/>
		/// Цилиндр правого глаза
		/// </summary>
		public DecimalField Cylinder_R
		{
			get
			{ return ((DecimalField)Fields[aCylinder_R]); }
		}
		/// <summary>
		/// Атрибут <i>Cylinder_L</i><br/>
		/// Цилиндр левого глаза
		/// </summary>
		public DecimalField Cylinder_L
		{
			get
			{ return ((DecimalField)Fields[aCylinder_L]); }
		}
		/// <summary>
		/// Атрибут <i>Axis_R</i><br/>
		/// Ось правого глаза
		/// </summary>
		public IntField Axis_R
		{
			// Integer field; InternalValidate compares it with a decimal bound of 200.
			get
			{ return ((IntField)Fields[aAxis_R]); }
		}
		/// <summary>
		/// Атрибут <i>Axis_L</i><br/>
		/// Ось левого глаза
		/// </summary>
		public IntField Axis_L
		{
			get
			{ return ((IntField)Fields[aAxis_L]); }
		}
		/// <summary>
		/// Атрибут <i>VisualAcuityCorr_R</i><br/>
		/// Остротра зрения с корр.линзой
		/// </summary>
		public DecimalField VisualAcuityCorr_R
		{
			get
			{ return ((DecimalField)Fields[aVisualAcuityCorr_R]); }
		}
		/// <summary>
		/// Атрибут <i>VisualAcuityCorr_L</i><br/>
		/// Остротра зрения с корр.линзой
		/// </summary>
		public DecimalField VisualAcuityCorr_L
		{
			get
			{ return ((DecimalField)Fields[aVisualAcuityCorr_L]); }
		}
		/// <summary>
		/// Атрибут <i>RealIntraocularPressure_R</i><br/>
		/// Внутриг. давл. истинное правого глаза
		/// </summary>
		public DecimalField RealIntraocularPressure_R
		{
			get
			{ return ((DecimalField)Fields[aRealIntraocularPressure_R]); }
		}
		/// <summary>
		/// Атрибут <i>RealIntraocularPressure_L</i><br/>
		/// Внутриг. давл. истинное левого глаз
		/// </summary>
		public DecimalField RealIntraocularPressure_L
		{
			get
			{ return ((DecimalField)Fields[aRealIntraocularPressure_L]); }
		}
		/// <summary>
		/// Атрибут <i>BloodMonitorIntraocularPressure_R</i><br/>
		/// Внутриг. давл по тонометру Маклакова справого глаза
		/// </summary>
		public DecimalField BloodMonitorIntraocularPressure_R
		{
			get
			{ return ((DecimalField)Fields[aBloodMonitorIntraocularPressure_R]); }
		}
		/// <summary>
		/// Атрибут <i>BloodMonitorIntraocularPressure_L</i><br/>
		/// Внутриг. давл по тоном. Маклакова левого глаза
		/// </summary>
		public DecimalField BloodMonitorIntraocularPressure_L
		{
			get
			{ return ((DecimalField)Fields[aBloodMonitorIntraocularPressure_L]); }
		}
		/// <summary>
		/// Атрибут <i>LightFlashesCriticalFrequency_R</i><br/>
		/// Крит.ч. свет. мигать. правого глаза
		/// </summary>
		public IntField LightFlashesCriticalFrequency_R
		{
			// Integer field; InternalValidate compares it with a decimal bound of 100.
			get
			{ return ((IntField)Fields[aLightFlashesCriticalFrequency_R]); }
		}
		/// <summary>
		/// Атрибут <i>LightFlashesCriticalFrequency_L</i><br/>
		/// Крит.ч. свет.мигания левого глаза
		/// </summary>
		public IntField LightFlashesCriticalFrequency_L
		{
			get
			{ return ((IntField)Fields[aLightFlashesCriticalFrequency_L]); }
		}
		/// <summary>
		/// Reads the link's Value and casts it, so the result is null when nothing is linked;
		/// unlike the child links below, it is neither added to the required paths nor validated in
		/// InternalValidate.
		/// </summary>
		public MEDICAL_EXAMINATION MedicalExamination
		{
			// A direct cast, so a Value of another type throws instead of giving null.
			get
			{ return ((MEDICAL_EXAMINATION)Fields[pMedicalExamination].Value); }
			set
			{ Fields[pMedicalExamination].Value = value; }
		}
		/// <summary>
		/// Linked child record; InternalValidate checks it for null before validating it, and
		/// GetRequiredAttributes adds the child's own required attributes under this link.
		/// </summary>
		public VISION_ACUITY VisionAcuity
		{
			get
			{ return ((VISION_ACUITY)Fields[lVisionAcuity].Value); }
			set
			{ Fields[lVisionAcuity].Value = value; }
		}
		public FIELD_OF_VISION FieldOfVision
		{
			get
			{ return ((FIELD_OF_VISION)Fields[lFieldOfVision].Value); }
			set
			{ Fields[lFieldOfVision].Value = value; }
		}
		public KERATOREFRACTOMETRY Keratorefractometry
		{
			get
			{ return ((KERATOREFRACTOMETRY)Fields[lKeratorefractometry].Value); }
			set
			{ Fields[lKeratorefractometry].Value = value; }
		}
		public GONIOSCOPY Gonioscopy
		{
			get
			{ return ((GONIOSCOPY)Fields[lGonioscopy].Value); }
			set
			{ Fields[lGonioscopy].Value = value; }
		}
		public EYEGLASSES_SELECTION EyeglassesSelection
		{
			get
			{ return ((EYEGLASSES_SELECTION)Fields[lEyeglassesSelection].Value); }
			set
			{ Fields[lEyeglassesSelection].Value = value; }
		}
		/// <summary>
		/// Атрибут <i>VisualAcuity_R</i><br/>
		/// Визометрия правого глаза
		/// </summary>
		public static readonly StepString siaVisualAcuity_R = new StepString(aVisualAcuity_R);
		/// <summary>
		/// Атрибут <i>VisualAcuity_L</i><br/>
		/// Визометрия левого глаза
		/// </summary>
		public static readonly StepString siaVisualAcuity_L = new StepString(aVisualAcuity_L);
		/// <summary>
		/// Атрибут <i>VisualAcuityAdd_R</i><br/>
		/// Визометрия с добавлением правого глаза
		/// </summary>
		public static readonly StepString siaVisualAcuityAdd_R = new StepString(aVisualAcuityAdd_R);
		/// <summary>
		/// Атрибут <i>VisualAcuityAdd_L</i><br/>
		/// Визометрия с добавлением левого глаза
		/// </summary>
		public static readonly StepString siaVisualAcuityAdd_L = new StepString(aVisualAcuityAdd_L);
		/// <summary>
		/// Атрибут <i>Sphere_R</i><br/>
		/// Сфера правого глаза
		/// </summary>
		public static readonly StepString siaSphere_R = new StepString(aSphere_R);
		/// <summary>
		/// Атрибут <i>Sphere_L</i><br/>
		/// Сфера левого глаза
		/// </summary>
		public static readonly StepString siaSphere_L = new StepString(aSphere_L);
		/// <summary>
		/// Атрибут <i>Cylinder_R</i><br/>
		/// Цилиндр правого глаза
		/// </summary>
		public static readonly StepString siaCylinder_R = new StepString(aCylinder_R);
		/// <summary>
		/// Атрибут <i>Cylinder_L</i><br/>
		/// Цилиндр левого глаза
		/// </summary>
		public static readonly StepString siaCylinder_L = new StepString(aCylinder_L);
		/// <summary>
		/// Атрибут <i>Axis_R</i><br/>
		/// Ось правого глаза
		/// </summary>
		public static readonly StepString siaAxis_R = new StepString(aAxis_R);
		/// <summary>
		/// Атрибут <i>Axis_L</i><br/>
		/// Ось левого глаза
		/// </summary>
		public static readonly StepString siaAxis_L = new StepString(aAxis_L);
		/// <summary>
		/// Атрибут <i>VisualAcuityCorr_R</i><br/>
		/// Остротра зрения с корр.линзой
		/// </summary>
		public static readonly StepString siaVisualAcuityCorr_R = new StepString(aVisualAcuityCorr_R);
		/// <summary>
		/// Атрибут <i>VisualAcuityCorr_L</i><br/>
		/// Остротра зрения с корр.линзой
		/// </summary>
		public static readonly StepString siaVisualAcuityCorr_L = new StepString(aVisualAcuityCorr_L);
		/// <summary>
		/// Атрибут <i>RealIntraocularPressure_R</i><br/>
		/// Внутриг. давл. истинное правого глаза
		/// </summary>
		public static readonly StepString siaRealIntraocularPressure_R = new StepString(aRealIntraocularPressure_R);
		/// <summary>
		/// Атрибут <i>RealIntraocularPressure_L</i><br/>
		/// Внутриг. давл. истинное левого глаз
		/// </summary>
		public static readonly StepString siaRealIntraocularPressure_L = new StepString(aRealIntraocularPressure_L);
		/// <summary>
		/// Атрибут <i>BloodMonitorIntraocularPressure_R</i><br/>
		/// Внутриг. давл по тонометру Маклакова справого глаза
		/// </summary>
		public static readonly StepString siaBloodMonitorIntraocularPressure_R = new StepString(aBloodMonitorIntraocularPressure_R);
		/// <summary>
		/// Атрибут <i>BloodMonitorIntraocularPressure_L</i><br/>
		/// Внутриг. давл по тоном. Маклакова левого глаза
		/// </summary>
		public static readonly StepString siaBloodMonitorIntraocularPressure_L = new StepString(aBloodMonitorIntraocularPressure_L);
		/// <summary>
		/// Атрибут <i>LightFlashesCriticalFrequency_R</i><br/>
		/// Крит.ч. свет. мигать. правого глаза
		/// </summary>
		public static readonly StepString siaLightFlashesCriticalFrequency_R = new StepString(aLightFlashesCriticalFrequency_R);
		/// <summary>
		/// Атрибут <i>LightFlashesCriticalFrequency_L</i><br/>
		/// Крит.ч. свет.мигания левого глаза
		/// </summary>
		public static readonly StepString siaLightFlashesCriticalFrequency_L = new StepString(aLightFlashesCriticalFrequency_L);
		/// <summary>
		/// Paths for the links; GetRequiredAttributes passes them to result.GetCollection, so each
		/// child's required attributes sit under its link.
		/// </summary>
		public static readonly StepString sipMedicalExamination = new StepString(pMedicalExamination);
		public static readonly StepString silVisionAcuity = new StepString(lVisionAcuity);
		public static readonly StepString silFieldOfVision = new StepString(lFieldOfVision);
		public static readonly StepString silKeratorefractometry = new StepString(lKeratorefractometry);
		public static readonly StepString silGonioscopy = new StepString(lGonioscopy);
		public static readonly StepString silEyeglassesSelection = new StepString(lEyeglassesSelection);
		public static readonly StepString siaImageOd = new StepString(aImageOd);
		public static readonly StepString siaImageOs = new StepString(aImageOs);
		#endregion

		/// <summary>
		/// Without an apartment, the static base lookup creates or fetches the instance; with one,
		/// that apartment resolves it, which keeps the object in the caller's apartment.
		/// </summary>
		public static VISION_DIAGNOSTICS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A call with no arguments lands here with isNew true and no apartment.
			if (apartment == null)
				return (VISION_DIAGNOSTICS)GetInstance(_Entity, isNew);

			return (VISION_DIAGNOSTICS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks a record up by primary key. Overload choice goes by the argument's static type: a
		/// literal true or false picks the bool overload above, and any other value, such as an int
		/// key or an object variable, lands here.
		/// </summary>
		public static VISION_DIAGNOSTICS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (VISION_DIAGNOSTICS)GetInstance(_Entity, primaryKey);

			return (VISION_DIAGNOSTICS)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Starts from the base class's required paths and extends them only when the context is a
		/// ValidationContext; in any other context the base result is returned unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				#region ValidationContext	
				// For each child link, the child entity's own required attributes are looked up by
				// its entity name and appended under the link's sub-collection, so the names in
				// these strings must match the child descriptors' registered names.
				result.GetCollection(silFieldOfVision).Add(GetRequiredAttributes("AKUZ.FIELD_OF_VISION", context));
				result.GetCollection(silGonioscopy).Add(GetRequiredAttributes("AKUZ.GONIOSCOPY", context));
				result.GetCollection(silKeratorefractometry).Add(GetRequiredAttributes("AKUZ.KERATOREFRACTOMETRY", context));
				result.GetCollection(silVisionAcuity).Add(GetRequiredAttributes("AKUZ.VISION_ACUITY", context));
				result.GetCollection(silEyeglassesSelection).Add(GetRequiredAttributes("AKUZ.EYEGLASSES_SELECTION", context));

				// Required scalar paths for each eye: acuity, corrected acuity, axis, both
				// pressures and critical flash frequency, all of them fields that InternalValidate
				// range-checks.
				result.Add(new Path(siaVisualAcuity_R));
				result.Add(new Path(siaVisualAcuity_L));
				result.Add(new Path(siaVisualAcuityCorr_R));
				result.Add(new Path(siaVisualAcuityCorr_L));
				result.Add(new Path(siaAxis_R));
				result.Add(new Path(siaAxis_L));
				result.Add(new Path(siaRealIntraocularPressure_R));
				result.Add(new Path(siaRealIntraocularPressure_L));
				result.Add(new Path(siaBloodMonitorIntraocularPressure_R));
				result.Add(new Path(siaBloodMonitorIntraocularPressure_L));
				result.Add(new Path(siaLightFlashesCriticalFrequency_R));
				result.Add(new Path(siaLightFlashesCriticalFrequency_L));
				#endregion
			}

			return result;
		}

		/// <summary>
		/// Runs the base validation first, then merges each child's validation errors, then adds
		/// this record's own range errors, all into one collection that is returned.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);


			// Children that are not linked are skipped, so no child errors are added for them
			// here.
			if (FieldOfVision != null)
			{
				// Join merges the child's errors into this record's collection, so the caller sees
				// child and parent errors together.
				result.Join(FieldOfVision.Validate(context));
			}


			if (Gonioscopy != null)
			{
				result.Join(Gonioscopy.Validate(context));
			}


			if (Keratorefractometry != null)
			{
				result.Join(Keratorefractometry.Validate(context));
			}


			if (VisionAcuity != null)
			{
				result.Join(VisionAcuity.Validate(context));
			}


			if (EyeglassesSelection != null)
			{
				result.Join(EyeglassesSelection.Validate(context));
			}



			#region VisualAcuity_R, VisualAcuity_L, VisualAcuityCorr_R, VisualAcuityCorr_L	

			// Null values are skipped and there is only an upper bound; the check is strict, so
			// 1.0 passes, 1.2 gets the message, and negative values are not flagged.
			if (!VisualAcuity_R.IsNull && VisualAcuity_R.Value > (decimal)1.0)
			{
				// The indexer keys the message by this object and the field's path, so the error
				// is attached to that field.
				result[this, siaVisualAcuity_R] = "Значение не может быть больше 1!";
			}


			if (!VisualAcuity_L.IsNull && VisualAcuity_L.Value > (decimal)1.0)
			{
				result[this, siaVisualAcuity_L] = "Значение не может быть больше 1!";
			}


			if (!VisualAcuityCorr_R.IsNull && VisualAcuityCorr_R.Value > (decimal)1.0)
			{
				result[this, siaVisualAcuityCorr_R] = "Значение не может быть больше 1!";
			}


			if (!VisualAcuityCorr_L.IsNull && VisualAcuityCorr_L.Value > (decimal)1.0)
			{
				result[this, siaVisualAcuityCorr_L] = "Значение не может быть больше 1!";
			}

			#endregion

			#region Axis_R, Axis_L	

			// The int value is converted to decimal for the comparison: 180 or 200 passes, and 201
			// gets the message.
			if (!Axis_R.IsNull && Axis_R.Value > (decimal)200)
			{
				result[this, siaAxis_R] = "Значение не может быть больше 200!";
			}


			if (!Axis_L.IsNull && Axis_L.Value > (decimal)200)
			{
				result[this, siaAxis_L] = "Значение не может быть больше 200!";
			}

			#endregion

			#region RealIntraocularPressure_R, RealIntraocularPressure_L	

			// Same rule for both pressure kinds and the flash frequency: null passes, and a value
			// of 100.5 or more is over 100 and gets the message.
			if (!RealIntraocularPressure_R.IsNull && RealIntraocularPressure_R.Value > (decimal)100)
			{
				result[this, siaRealIntraocularPressure_R] = "Значение не может быть больше 100!";
			}


			if (!RealIntraocularPressure_L.IsNull && RealIntraocularPressure_L.Value > (decimal)100)
			{
				result[this, siaRealIntraocularPressure_L] = "Значение не может быть больше 100!";
			}

			#endregion

			#region BloodMonitorIntraocularPressure_R, BloodMonitorIntraocularPressure_L	

			if (!BloodMonitorIntraocularPressure_R.IsNull && BloodMonitorIntraocularPressure_R.Value > (decimal)100)
			{
				result[this, siaBloodMonitorIntraocularPressure_R] = "Значение не может быть больше 100!";
			}


			if (!BloodMonitorIntraocularPressure_L.IsNull && BloodMonitorIntraocularPressure_L.Value > (decimal)100)
			{
				result[this, siaBloodMonitorIntraocularPressure_L] = "Значение не может быть больше 100!";
			}

			#endregion

			#region LightFlashesCriticalFrequency_R, LightFlashesCriticalFrequency_L	

			// The frequency is an integer field, so 100 passes and 101 gets the message.
			if (!LightFlashesCriticalFrequency_R.IsNull && LightFlashesCriticalFrequency_R.Value > (decimal)100)
			{
				result[this, siaLightFlashesCriticalFrequency_R] = "Значение не может быть больше 100!";
			}


			if (!LightFlashesCriticalFrequency_L.IsNull && LightFlashesCriticalFrequency_L.Value > (decimal)100)
			{
				result[this, siaLightFlashesCriticalFrequency_L] = "Значение не может быть больше 100!";
			}

			#endregion

			// The collection also holds the base errors and every child's errors merged above.
			return result;
		}

		#region Entity Calculate Methods
		/// <summary>
		/// Computes derived field values by the field's descriptor name: the two image fields are
		/// produced by running a process, and all other fields are handled by the base class.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// The name is used as stored; a string switch in C# is case-sensitive, so it must
			// equal the constants exactly for a case to match.
			string lowerName = of.Description.Name;

			switch (lowerName)
			{
				#region ImageOd, ImageOs	
				case aImageOd:
					{
						// The process receives this record; the OS flag false selects the variant
						// for ImageOd here, and true selects the one for ImageOs below.
						var process = new VCLib.Common.Process("GetImageVisionDiagnosticsProcess", this);
						process.SetParameterValue("OS", false);
						VCLib.Common.ProcessOutput result = process.Run();
						// The "as string" cast leaves the field null if the output under "Image"
						// is not a string.
						of.Value = result["Image"] as string;
						return;
					}
				case aImageOs:
					{
						var process = new VCLib.Common.Process("GetImageVisionDiagnosticsProcess", this);
						// The only difference from the ImageOd case is the OS flag, set to true
						// here.
						process.SetParameterValue("OS", true);
						VCLib.Common.ProcessOutput result = process.Run();
						of.Value = result["Image"] as string;
						return;
					}
				#endregion
				
				default:
				{
					// Any other field name falls through to the base calculation, so new
					// calculated fields without a case here are still handled by the base class.
					base.CalculateAttribute(of, step);
					return;
				}
			}
		}
		#endregion
	}
}

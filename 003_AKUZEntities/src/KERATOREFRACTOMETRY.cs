/*
 * Defines a data entity that holds a set of right- and left-suffixed measurements. Each one is
 * stored as a typed field and looked up by string key in the base object's Fields collection.
 * String constants name every field, and StepString wrappers of the same names act as path
 * elements for the required-attribute list and as keys for validation errors. The static
 * GetInstance overloads supply instances from either the inherited lookup or a given Apartment,
 * and the KernelGetObject overrides let the base class build objects of this concrete type. During
 * validation, GetRequiredAttributes adds ten fields to the base set, and InternalValidate appends
 * range errors for those same ten fields to the base error collection.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Data.SqlTypes;

namespace AKUZ.Entities
{
   /// <summary>
   /// Entity class for one record. Its field values live in the base Fields collection rather than
   /// in members of this class, so each field is reached through a key constant and, for paths and
   /// errors, a StepString of that key.
   /// </summary>
   [Serializable]
   public class KERATOREFRACTOMETRY : AKUZDataObject
   {
      /// <summary>
      /// Each a-prefixed constant is the key used to look a field up in Fields; a typo here would
      /// make the matching typed property index Fields with a different key.
      /// </summary>
      public const string aKeratorefractometryID = "KeratorefractometryID";
      public const string aVD = "VD";
      public const string aPD_R = "PD_R";
      public const string aPD_L = "PD_L";
      public const string aR1_mm_R = "R1_mm_R";
      public const string aR1_mm_L = "R1_mm_L";
      public const string aR2_mm_R = "R2_mm_R";
      public const string aR2_mm_L = "R2_mm_L";
      public const string aAVE_mm_R = "AVE_mm_R";
      public const string aAVE_mm_L = "AVE_mm_L";
      public const string aCYL_mm_R = "CYL_mm_R";
      public const string aCYL_mm_L = "CYL_mm_L";
      public const string aR1_D_R = "R1_D_R";
      public const string aR1_D_L = "R1_D_L";
      public const string aR2_D_R = "R2_D_R";
      public const string aR2_D_L = "R2_D_L";
      public const string aAVE_D_R = "AVE_D_R";
      public const string aAVE_D_L = "AVE_D_L";
      public const string aCYL_D_R = "CYL_D_R";
      public const string aCYL_D_L = "CYL_D_L";
      public const string aR1_AX_R = "R1_AX_R";
      public const string aR1_AX_L = "R1_AX_L";
      public const string aR2_AX_R = "R2_AX_R";
      public const string aR2_AX_L = "R2_AX_L";
      public const string aAVE_AX_R = "AVE_AX_R";
      public const string aAVE_AX_L = "AVE_AX_L";
      public const string aCYL_AX_R = "CYL_AX_R";
      public const string aCYL_AX_L = "CYL_AX_L";
      public const string aKeratopachimetry_R = "Keratopachimetry_R";
      public const string aKeratopachimetry_L = "Keratopachimetry_L";

      /// <summary>
      /// Static StepString wrappers of the same keys, built once when the type loads;
      /// GetRequiredAttributes wraps them in Path objects and InternalValidate uses them to index
      /// errors by field.
      /// </summary>
      public static readonly StepString siaKeratorefractometryID = new StepString(aKeratorefractometryID);
      public static readonly StepString siaVD = new StepString(aVD);
      public static readonly StepString siaPD_R = new StepString(aPD_R);
      public static readonly StepString siaPD_L = new StepString(aPD_L);
      public static readonly StepString siaR1_mm_R = new StepString(aR1_mm_R);
      public static readonly StepString siaR1_mm_L = new StepString(aR1_mm_L);
      public static readonly StepString siaR2_mm_R = new StepString(aR2_mm_R);
      public static readonly StepString siaR2_mm_L = new StepString(aR2_mm_L);
      public static readonly StepString siaAVE_mm_R = new StepString(aAVE_mm_R);
      public static readonly StepString siaAVE_mm_L = new StepString(aAVE_mm_L);
      public static readonly StepString siaCYL_mm_R = new StepString(aCYL_mm_R);
      public static readonly StepString siaCYL_mm_L = new StepString(aCYL_mm_L);
      public static readonly StepString siaR1_D_R = new StepString(aR1_D_R);
      public static readonly StepString siaR1_D_L = new StepString(aR1_D_L);
      public static readonly StepString siaR2_D_R = new StepString(aR2_D_R);
      public static readonly StepString siaR2_D_L = new StepString(aR2_D_L);
      public static readonly StepString siaAVE_D_R = new StepString(aAVE_D_R);
      public static readonly StepString siaAVE_D_L = new StepString(aAVE_D_L);
      public static readonly StepString siaCYL_D_R = new StepString(aCYL_D_R);
      public static readonly StepString siaCYL_D_L = new StepString(aCYL_D_L);
      public static readonly StepString siaR1_AX_R = new StepString(aR1_AX_R);
      public static readonly StepString siaR1_AX_L = new StepString(aR1_AX_L);
      public static readonly StepString siaR2_AX_R = new StepString(aR2_AX_R);
      public static readonly StepString siaR2_AX_L = new StepString(aR2_AX_L);
      public static readonly StepString siaAVE_AX_R = new StepString(aAVE_AX_R);
      public static readonly StepString siaAVE_AX_L = new StepString(aAVE_AX_L);
      public static readonly StepString siaCYL_AX_R = new StepString(aCYL_AX_R);
      public static readonly StepString siaCYL_AX_L = new StepString(aCYL_AX_L);
      public static readonly StepString siaKeratopachimetry_R = new StepString(aKeratopachimetry_R);
      public static readonly StepString siaKeratopachimetry_L = new StepString(aKeratopachimetry_L);

      /// <summary>
      /// Name of the field that holds the related VISION_DIAGNOSTICS object, read and written
      /// through the VisionDiagnostics property.
      /// </summary>
      public const string pVisionDiagnostics = "VisionDiagnostics";
      public static readonly StepString sipVisionDiagnostics = new StepString(pVisionDiagnostics);
      public const string ObjectDescription = "Кераторефрактометрия";
      /// <summary>
      /// _Entity is the name passed to the base by the public constructor and to every GetInstance
      /// lookup, so all instances created here share one entity name.
      /// </summary>
      public const string _Entity = "AKUZ.KERATOREFRACTOMETRY";

      //конструктор для создания новой сущности
      public KERATOREFRACTOMETRY() : base(_Entity) { }
      /// <summary>
      /// Keeps the caller's DataName instead of _Entity; the parameterless KernelGetObject override
      /// uses it to create an object with the same name.
      /// </summary>
      protected KERATOREFRACTOMETRY(string DataName) : base(DataName) { }

      /// <summary>
      /// Used by the three-argument KernelGetObject override to build an object bound to an object
      /// description, an Apartment and a primary key value.
      /// </summary>
      protected KERATOREFRACTOMETRY(IObjectDescription od, Apartment apartment, object pkValue)
         : base(od, apartment, pkValue) { }

      /// <summary>
      /// Deserialization constructor; the serialization data is passed straight to the base class,
      /// which declares the matching constructor.
      /// </summary>
      protected KERATOREFRACTOMETRY(System.Runtime.Serialization.SerializationInfo info,
                         System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      /// <summary>
      /// Overrides the base factory so that objects created through this hook are of this concrete
      /// type rather than the base type.
      /// </summary>
      protected override PriteTra.Common.BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
      {
         return new KERATOREFRACTOMETRY(od, apartment, pkValue);
      }

      /// <summary>
      /// Parameterless variant: creates a fresh object carrying this instance's DataName, not
      /// _Entity, so an object built with a custom name reproduces that name.
      /// </summary>
      protected override BaseObject KernelGetObject()
      {
         return new KERATOREFRACTOMETRY(this.DataName);
      }

      /// <summary>
      /// Each typed property indexes Fields by its constant and casts the result; if the stored
      /// field is of another type the cast throws InvalidCastException, so the property type must
      /// match the field stored under that key.
      /// </summary>
      public GuidField KeratorefractometryID { get { return (GuidField)this.Fields[aKeratorefractometryID]; } }

      public DecimalField VD { get { return (DecimalField)this.Fields[aVD]; } }

      /// <summary>
      /// The PD, AX and Keratopachimetry properties are IntField, while the mm and D values are
      /// DecimalField; InternalValidate reads .Value only from IntField properties.
      /// </summary>
      public IntField PD_R { get { return (IntField)this.Fields[aPD_R]; } }

      public IntField PD_L { get { return (IntField)this.Fields[aPD_L]; } }

      public DecimalField R1_mm_R { get { return (DecimalField)this.Fields[aR1_mm_R]; } }

      public DecimalField R1_mm_L { get { return (DecimalField)this.Fields[aR1_mm_L]; } }

      public DecimalField R2_mm_R { get { return (DecimalField)this.Fields[aR2_mm_R]; } }

      public DecimalField R2_mm_L { get { return (DecimalField)this.Fields[aR2_mm_L]; } }

      public DecimalField AVE_mm_R { get { return (DecimalField)this.Fields[aAVE_mm_R]; } }

      public DecimalField AVE_mm_L { get { return (DecimalField)this.Fields[aAVE_mm_L]; } }

      public DecimalField CYL_mm_R { get { return (DecimalField)this.Fields[aCYL_mm_R]; } }

      public DecimalField CYL_mm_L { get { return (DecimalField)this.Fields[aCYL_mm_L]; } }

      public DecimalField R1_D_R { get { return (DecimalField)this.Fields[aR1_D_R]; } }

      public DecimalField R1_D_L { get { return (DecimalField)this.Fields[aR1_D_L]; } }

      public DecimalField R2_D_R { get { return (DecimalField)this.Fields[aR2_D_R]; } }

      public DecimalField R2_D_L { get { return (DecimalField)this.Fields[aR2_D_L]; } }

      public DecimalField AVE_D_R { get { return (DecimalField)this.Fields[aAVE_D_R]; } }

      public DecimalField AVE_D_L { get { return (DecimalField)this.Fields[aAVE_D_L]; } }

      public DecimalField CYL_D_R { get { return (DecimalField)this.Fields[aCYL_D_R]; } }

      public DecimalField CYL_D_L { get { return (DecimalField)this.Fields[aCYL_D_L]; } }

      public IntField R1_AX_R { get { return (IntField)this.Fields[aR1_AX_R]; } }

      public IntField R1_AX_L { get { return (IntField)this.Fields[aR1_AX_L]; } }

      public IntField R2_AX_R { get { return (IntField)this.Fields[aR2_AX_R]; } }

      public IntField R2_AX_L { get { return (IntField)this.Fields[aR2_AX_L]; } }

      public IntField AVE_AX_R { get { return (IntField)this.Fields[aAVE_AX_R]; } }

      public IntField AVE_AX_L { get { return (IntField)this.Fields[aAVE_AX_L]; } }

      public IntField CYL_AX_R { get { return (IntField)this.Fields[aCYL_AX_R]; } }

      public IntField CYL_AX_L { get { return (IntField)this.Fields[aCYL_AX_L]; } }

      public IntField Keratopachimetry_R { get { return (IntField)this.Fields[aKeratopachimetry_R]; } }

      public IntField Keratopachimetry_L { get { return (IntField)this.Fields[aKeratopachimetry_L]; } }

      /// <summary>
      /// Reads and writes the related object through the field's Value, casting on read; the setter
      /// stores the reference as given.
      /// </summary>
      public VISION_DIAGNOSTICS VisionDiagnostics
      {
         get { return (VISION_DIAGNOSTICS)this.Fields[pVisionDiagnostics].Value; }
         set { this.Fields[pVisionDiagnostics].Value = value; }
      }

      /// <summary>
      /// With no apartment the inherited static lookup is used, otherwise the given Apartment's;
      /// isNew defaults to true, so GetInstance() with no arguments requests a new instance. A bool
      /// argument binds to this overload rather than the object overload below, so
      /// GetInstance(true) never treats true as a primary key.
      /// </summary>
      public static KERATOREFRACTOMETRY GetInstance (bool isNew = true, Apartment apartment = null)
      {
         if (apartment == null)
            return (KERATOREFRACTOMETRY)GetInstance(_Entity, isNew);
         else
            return (KERATOREFRACTOMETRY)apartment.GetInstance(_Entity, isNew);
      }

      /// <summary>
      /// Loads by primary key, routed the same way as the overload above; the result is cast to
      /// this type, so the lookup must yield a KERATOREFRACTOMETRY or the cast throws.
      /// </summary>
      public static KERATOREFRACTOMETRY GetInstance (object primaryKey, Apartment apartment = null)
      {
         if (apartment == null)
            return (KERATOREFRACTOMETRY)GetInstance(_Entity, primaryKey);
         else
            return (KERATOREFRACTOMETRY)apartment.GetInstance(_Entity, primaryKey);
      }

      /// <summary>
      /// Starts from the base set and, only when context is a ValidationContext, adds the ten
      /// fields that InternalValidate range-checks; any other context gets the base collection
      /// unchanged.
      /// </summary>
      public override PathsCollection GetRequiredAttributes (RequiredAttributeContext context)
      {
         var basePathsCollection = base.GetRequiredAttributes(context);

         if (context is ValidationContext)
         {
            basePathsCollection.Add(new Path(siaKeratopachimetry_L));
            basePathsCollection.Add(new Path(siaKeratopachimetry_R));
            basePathsCollection.Add(new Path(siaCYL_AX_R));
            basePathsCollection.Add(new Path(siaCYL_AX_L));
            basePathsCollection.Add(new Path(siaR1_AX_R));
            basePathsCollection.Add(new Path(siaR1_AX_L));
            basePathsCollection.Add(new Path(siaR2_AX_R));
            basePathsCollection.Add(new Path(siaR2_AX_L));
            basePathsCollection.Add(new Path(siaAVE_AX_R));
            basePathsCollection.Add(new Path(siaAVE_AX_L));
         }
         return basePathsCollection;
      }

      /// <summary>
      /// Collects the base errors first, then adds one entry per out-of-range field, keyed by this
      /// object and the field's StepString. A null field is skipped, so this method reports only
      /// out-of-range values, not missing ones.
      /// </summary>
      protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
      {
         ValidateErrorsCollection resultVErrorCollection = base.InternalValidate(context);

         if (!Keratopachimetry_L.IsNull)
         {
            // Inclusive range 100 to 999, as the message states: a value of 99 or 1000 produces
            // the error, while 100 and 999 pass.
            if (Keratopachimetry_L.Value > 999 || Keratopachimetry_L.Value < 100)
            {
               resultVErrorCollection[this, siaKeratopachimetry_L]
                  = "Значение должно быть в диапазоне 100-999!";
            }
         }

         // Same rule for the right-hand field, keyed separately so both sides can carry an error
         // at once.
         if (!Keratopachimetry_R.IsNull)
         {
            if (Keratopachimetry_R.Value > 999 || Keratopachimetry_R.Value < 100)
            {
               resultVErrorCollection[this, siaKeratopachimetry_R]
                  = "Значение должно быть в диапазоне 100-999!";
            }
         }

         // The AX fields get only an upper limit here: 201 produces the error, while 200 and
         // anything below it pass this check.
         if (!CYL_AX_R.IsNull)
         {
            if (CYL_AX_R.Value > 200)
            {
               resultVErrorCollection[this, siaCYL_AX_R]
                  = "Значение не может быть больше 200!";
            }
         }

         if (!CYL_AX_L.IsNull)
         {
            if (CYL_AX_L.Value > 200)
            {
               resultVErrorCollection[this, siaCYL_AX_L]
                  = "Значение не может быть больше 200!";
            }
         }

         if (!R1_AX_R.IsNull)
         {
            if (R1_AX_R.Value > 200)
            {
               resultVErrorCollection[this, siaR1_AX_R]
                  = "Значение не может быть больше 200!";
            }
         }

         if (!R1_AX_L.IsNull)
         {
            if (R1_AX_L.Value > 200)
            {
               resultVErrorCollection[this, siaR1_AX_L]
                  = "Значение не может быть больше 200!";
            }
         }

         if (!R2_AX_R.IsNull)
         {
            if (R2_AX_R.Value > 200)
            {
               resultVErrorCollection[this, siaR2_AX_R]
                  = "Значение не может быть больше 200!";
            }
         }

         if (!R2_AX_L.IsNull)
         {
            if (R2_AX_L.Value > 200)
            {
               resultVErrorCollection[this, siaR2_AX_L]
                  = "Значение не может быть больше 200!";
            }
         }

         if (!AVE_AX_R.IsNull)
         {
            if (AVE_AX_R.Value > 200)
            {
               resultVErrorCollection[this, siaAVE_AX_R]
                  = "Значение не может быть больше 200!";
            }
         }

         if (!AVE_AX_L.IsNull)
         {
            if (AVE_AX_L.Value > 200)
            {
               resultVErrorCollection[this, siaAVE_AX_L]
                  = "Значение не может быть больше 200!";
            }
         }

         // The returned collection holds both the base errors and those added above.
         return resultVErrorCollection;
      }
   }
}

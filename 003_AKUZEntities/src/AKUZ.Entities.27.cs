/*
 * Defines the data object for entity AKUZ.VISION_ACUITY. It holds right-eye and left-eye
 * refraction, acuity and eye-segment measurements, plus one link to a VISION_DIAGNOSTICS object.
 * Each attribute is named by a string constant, wrapped once in a static StepString, and read
 * through a typed property that looks the name up in the base Fields collection. Instances come
 * from the static GetInstance overloads, which hand off to the base class or to an Apartment, and
 * the KernelGetObject overrides make the base factory hooks produce this concrete type. When the
 * context is a ValidationContext, GetRequiredAttributes marks ten acuity and axis fields as
 * required, and InternalValidate adds a message for each filled field outside its allowed range.
 */
using System;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    #region VISION_ACUITY
    /// <summary>Класс объекта "Острота зрения" (AKUZ.VISION_ACUITY)</summary>
	[Serializable()]
    public class VISION_ACUITY : AKUZDataObject
    {
        #region Получение ссылок на атрибуты
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;VisionAcuityID&lt;/code&gt;":&lt;p&gt;Код проб для остроты зрения"</summary>
        public const string aVisionAcuityID = "VisionAcuityID";
        /// <summary>
        /// Each attribute appears as a pair: a string constant that is the key into base.Fields,
        /// and a static StepString built from that constant once, when the class is initialised.
        /// GetRequiredAttributes wraps the StepString in a Path, and InternalValidate uses it as
        /// the key of an error message. The stored name therefore lives only in the constant
        /// string, and the StepString and the typed property both take it from there.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaVisionAcuityID = new PriteTra.Expression.StepString(aVisionAcuityID);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;GlassesSphere_R&lt;/code&gt;":&lt;p&gt;Очковая рефракция, сфера (правый глаз)"</summary>
        public const string aGlassesSphere_R = "GlassesSphere_R";
        /// <summary>
        /// Glasses sphere values are read through a DecimalField. InternalValidate accepts them
        /// only from -25 to 25 inclusive, and GetRequiredAttributes does not add them, so they may
        /// stay empty.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGlassesSphere_R = new PriteTra.Expression.StepString(aGlassesSphere_R);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;GlassesSphere_L&lt;/code&gt;":&lt;p&gt;Очковая рефракция, сфера (левый глаз)"</summary>
        public const string aGlassesSphere_L = "GlassesSphere_L";
        public static readonly PriteTra.Expression.StepString siaGlassesSphere_L = new PriteTra.Expression.StepString(aGlassesSphere_L);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;GlassesCylinder_R&lt;/code&gt;":&lt;p&gt;Очковая рефракция, цилиндр (правый глаз)"</summary>
        public const string aGlassesCylinder_R = "GlassesCylinder_R";
        /// <summary>
        /// Cylinder values follow the same rule as the sphere: a decimal from -25 to 25 inclusive,
        /// checked only when filled and not required. For example, -25.25 is reported.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGlassesCylinder_R = new PriteTra.Expression.StepString(aGlassesCylinder_R);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;GlassesCylinder_L&lt;/code&gt;":&lt;p&gt;Очковая рефракция, цилиндр (левый глаз)"</summary>
        public const string aGlassesCylinder_L = "GlassesCylinder_L";
        public static readonly PriteTra.Expression.StepString siaGlassesCylinder_L = new PriteTra.Expression.StepString(aGlassesCylinder_L);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;GlassesAxis_R&lt;/code&gt;":&lt;p&gt;Очковая рефракция, ось (правый глаз)"</summary>
        public const string aGlassesAxis_R = "GlassesAxis_R";
        /// <summary>
        /// Axis values are IntField, unlike the decimal sphere and cylinder fields. They are
        /// required during validation, and InternalValidate reports only values above 200: 180 and
        /// 200 pass, 201 is reported.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGlassesAxis_R = new PriteTra.Expression.StepString(aGlassesAxis_R);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;GlassesAxis_L&lt;/code&gt;":&lt;p&gt;Очковая рефракция, ось (левый глаз)"</summary>
        public const string aGlassesAxis_L = "GlassesAxis_L";
        public static readonly PriteTra.Expression.StepString siaGlassesAxis_L = new PriteTra.Expression.StepString(aGlassesAxis_L);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;GlassesVisualAcuityCorr_R&lt;/code&gt;":&lt;p&gt;Корригированное зрение в очках (правый глаз)"</summary>
        public const string aGlassesVisualAcuityCorr_R = "GlassesVisualAcuityCorr_R";
        /// <summary>
        /// Corrected acuity is a decimal that is required during validation and reported when above
        /// 1. For example, 1.0 passes and 1.1 produces the message.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGlassesVisualAcuityCorr_R = new PriteTra.Expression.StepString(aGlassesVisualAcuityCorr_R);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;GlassesVisualAcuityCorr_L&lt;/code&gt;":&lt;p&gt;Корригированное зрение в очках (левый глаз)"</summary>
        public const string aGlassesVisualAcuityCorr_L = "GlassesVisualAcuityCorr_L";
        public static readonly PriteTra.Expression.StepString siaGlassesVisualAcuityCorr_L = new PriteTra.Expression.StepString(aGlassesVisualAcuityCorr_L);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;RetinalVisualAcuity_R&lt;/code&gt;":&lt;p&gt;Зрение сетчатки (правый глаз)"</summary>
        public const string aRetinalVisualAcuity_R = "RetinalVisualAcuity_R";
        /// <summary>
        /// Retinal acuity follows the same rules as corrected acuity: required during validation
        /// and reported when greater than 1.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaRetinalVisualAcuity_R = new PriteTra.Expression.StepString(aRetinalVisualAcuity_R);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;RetinalVisualAcuity_L&lt;/code&gt;":&lt;p&gt;Зрение сетчатки (левый глаз)"</summary>
        public const string aRetinalVisualAcuity_L = "RetinalVisualAcuity_L";
        public static readonly PriteTra.Expression.StepString siaRetinalVisualAcuity_L = new PriteTra.Expression.StepString(aRetinalVisualAcuity_L);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;RefractometrySphere_R&lt;/code&gt;":&lt;p&gt;Рефрактометрия, сфера (правый глаз)"</summary>
        public const string aRefractometrySphere_R = "RefractometrySphere_R";
        /// <summary>
        /// The refractometry group repeats the glasses group's kinds and limits: sphere and
        /// cylinder from -25 to 25, axis an integer of at most 200. Only the axis pair is required.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaRefractometrySphere_R = new PriteTra.Expression.StepString(aRefractometrySphere_R);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;RefractometrySphere_L&lt;/code&gt;":&lt;p&gt;Рефрактометрия, сфера (левый глаз)"</summary>
        public const string aRefractometrySphere_L = "RefractometrySphere_L";
        public static readonly PriteTra.Expression.StepString siaRefractometrySphere_L = new PriteTra.Expression.StepString(aRefractometrySphere_L);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;RefractometryCylinder_R&lt;/code&gt;":&lt;p&gt;Рефрактометрия, цилиндр (правый глаз)"</summary>
        public const string aRefractometryCylinder_R = "RefractometryCylinder_R";
        public static readonly PriteTra.Expression.StepString siaRefractometryCylinder_R = new PriteTra.Expression.StepString(aRefractometryCylinder_R);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;RefractometryCylinder_L&lt;/code&gt;":&lt;p&gt;Рефрактометрия, цилиндр (левый глаз)"</summary>
        public const string aRefractometryCylinder_L = "RefractometryCylinder_L";
        public static readonly PriteTra.Expression.StepString siaRefractometryCylinder_L = new PriteTra.Expression.StepString(aRefractometryCylinder_L);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;RefractometryAxis_R&lt;/code&gt;":&lt;p&gt;Рефрактометрия, ось (правый глаз)"</summary>
        public const string aRefractometryAxis_R = "RefractometryAxis_R";
        public static readonly PriteTra.Expression.StepString siaRefractometryAxis_R = new PriteTra.Expression.StepString(aRefractometryAxis_R);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;RefractometryAxis_L&lt;/code&gt;":&lt;p&gt;Рефрактометрия, ось (левый глаз)"</summary>
        public const string aRefractometryAxis_L = "RefractometryAxis_L";
        public static readonly PriteTra.Expression.StepString siaRefractometryAxis_L = new PriteTra.Expression.StepString(aRefractometryAxis_L);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;CycloplegiaRefractometrySphere_R&lt;/code&gt;":&lt;p&gt;Рефрактометрия циклоплегия, сфера (правый глаз)"</summary>
        public const string aCycloplegiaRefractometrySphere_R = "CycloplegiaRefractometrySphere_R";
        /// <summary>
        /// The cycloplegia refractometry group uses the same three kinds with the same limits. Its
        /// axis pair is required, and its sphere and cylinder values are not.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCycloplegiaRefractometrySphere_R = new PriteTra.Expression.StepString(aCycloplegiaRefractometrySphere_R);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;CycloplegiaRefractometrySphere_L&lt;/code&gt;":&lt;p&gt;Рефрактометрия циклоплегия, сфера (левый глаз)"</summary>
        public const string aCycloplegiaRefractometrySphere_L = "CycloplegiaRefractometrySphere_L";
        public static readonly PriteTra.Expression.StepString siaCycloplegiaRefractometrySphere_L = new PriteTra.Expression.StepString(aCycloplegiaRefractometrySphere_L);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;CycloplegiaRefractometryCylinder_R&lt;/code&gt;":&lt;p&gt;Рефрактометрия циклоплегия, цилиндр (правый глаз)"</summary>
        public const string aCycloplegiaRefractometryCylinder_R = "CycloplegiaRefractometryCylinder_R";
        public static readonly PriteTra.Expression.StepString siaCycloplegiaRefractometryCylinder_R = new PriteTra.Expression.StepString(aCycloplegiaRefractometryCylinder_R);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;CycloplegiaRefractometryCylinder_L&lt;/code&gt;":&lt;p&gt;Рефрактометрия циклоплегия, цилиндр (левый глаз)"</summary>
        public const string aCycloplegiaRefractometryCylinder_L = "CycloplegiaRefractometryCylinder_L";
        public static readonly PriteTra.Expression.StepString siaCycloplegiaRefractometryCylinder_L = new PriteTra.Expression.StepString(aCycloplegiaRefractometryCylinder_L);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;CycloplegiaRefractometryAxis_R&lt;/code&gt;":&lt;p&gt;Рефрактометрия циклоплегия, ось (правый глаз)"</summary>
        public const string aCycloplegiaRefractometryAxis_R = "CycloplegiaRefractometryAxis_R";
        public static readonly PriteTra.Expression.StepString siaCycloplegiaRefractometryAxis_R = new PriteTra.Expression.StepString(aCycloplegiaRefractometryAxis_R);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;CycloplegiaRefractometryAxis_L&lt;/code&gt;":&lt;p&gt;Рефрактометрия циклоплегия, ось (левый глаз)"</summary>
        public const string aCycloplegiaRefractometryAxis_L = "CycloplegiaRefractometryAxis_L";
        public static readonly PriteTra.Expression.StepString siaCycloplegiaRefractometryAxis_L = new PriteTra.Expression.StepString(aCycloplegiaRefractometryAxis_L);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;AnteriorPosteriorSegment_R&lt;/code&gt;":&lt;p&gt;Передне-задний сегмент глаза (правый глаз)"</summary>
        public const string aAnteriorPosteriorSegment_R = "AnteriorPosteriorSegment_R";
        /// <summary>
        /// Eye-segment values are decimals checked against 22 to 30 inclusive. They are not in the
        /// required list, so an empty value passes validation in this class.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaAnteriorPosteriorSegment_R = new PriteTra.Expression.StepString(aAnteriorPosteriorSegment_R);
        /// <summary>Получить ссылку на атрибут "&lt;code&gt;AnteriorPosteriorSegment_L&lt;/code&gt;":&lt;p&gt;Передне-задний сегмент глаза (левый глаз)"</summary>
        public const string aAnteriorPosteriorSegment_L = "AnteriorPosteriorSegment_L";
        public static readonly PriteTra.Expression.StepString siaAnteriorPosteriorSegment_L = new PriteTra.Expression.StepString(aAnteriorPosteriorSegment_L);
        ///<summary>Получить ссылку на ассоциацию &lt;code&gt;VisionDiagnostics&lt;/code&gt;:&lt;p&gt;Диагностика»"</summary>
        public const string pVisionDiagnostics = "VisionDiagnostics";
        /// <summary>
        /// The association name keys into the same Fields collection as the attributes, but the
        /// getter below casts its field's Value to a VISION_DIAGNOSTICS object rather than reading
        /// a scalar field type.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipVisionDiagnostics = new PriteTra.Expression.StepString(pVisionDiagnostics);
        #endregion // Получение ссылок на атрибуты

        /// <summary>Описание объекта ("Острота зрения")</summary>
        public const string ObjectDescription = "Острота зрения";
        /// <summary>Сущность объекта ("AKUZ.VISION_ACUITY")</summary>
        public const string _Entity = "AKUZ.VISION_ACUITY";

        /// <summary>
        /// The public parameterless constructor binds the object to the fixed entity name _Entity.
        /// The protected constructors below let the factory hooks or subclasses supply another data
        /// name, or an object description with an apartment and key.
        /// </summary>
        public VISION_ACUITY ()
        : base(_Entity)
        {
        }


        /// <summary>
        /// Takes the data name from the caller. KernelGetObject() uses this constructor so that the
        /// new object carries the current instance's DataName.
        /// </summary>
        protected VISION_ACUITY (string DataName)
        : base(DataName)
        {
        }
        /// <summary>
        /// Builds an object tied to an object description, an Apartment and a primary-key value.
        /// All three pass straight to the base; KernelGetObject(od, apartment, pkValue) is the
        /// caller in this class.
        /// </summary>
        protected VISION_ACUITY (IObjectDescription od, Apartment apartment, object pkValue)
          : base (od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialisation constructor matching the Serializable attribute. The class declares no
        /// instance fields of its own, so everything in info is handed to the base.
        /// </summary>
        protected VISION_ACUITY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }
        #region Шаблонные методы... не изменять!!!
        /// <summary>
        /// Overrides the base factory hook so that creation through it yields this concrete class.
        /// The description, apartment and key go unchanged into the protected constructor. A
        /// subclass that overrides neither hook would receive VISION_ACUITY objects from them, not
        /// its own type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VISION_ACUITY(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a new instance with this object's DataName rather than the constant _Entity, so
        /// an instance built under another data name reproduces that name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new VISION_ACUITY(DataName);
        }
        #endregion // Шаблонные методы

        #region Динамические атрибути

        #region Сырые атрибуты

        #region VisionAcuityID
        /// <summary>Получить значение поля "&lt;code&gt;VisionAcuityID&lt;/code&gt;":&lt;p&gt;Код проб для остроты зрения")</summary>
        public PriteTra.Common.Fields.GuidField VisionAcuityID { get { return (GuidField)base.Fields[aVisionAcuityID]; } }
        #endregion // VisionAcuityID
        #region GlassesSphere_R
        /// <summary>Получить значение поля "&lt;code&gt;GlassesSphere_R&lt;/code&gt;":&lt;p&gt;Очковая рефракция, сфера (правый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField GlassesSphere_R { get { return (DecimalField)base.Fields[aGlassesSphere_R]; } }
        #endregion // GlassesSphere_R
        #region GlassesSphere_L
        /// <summary>Получить значение поля "&lt;code&gt;GlassesSphere_L&lt;/code&gt;":&lt;p&gt;Очковая рефракция, сфера (левый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField GlassesSphere_L { get { return (DecimalField)base.Fields[aGlassesSphere_L]; } }
        #endregion // GlassesSphere_L
        #region GlassesCylinder_R
        /// <summary>Получить значение поля "&lt;code&gt;GlassesCylinder_R&lt;/code&gt;":&lt;p&gt;Очковая рефракция, цилиндр (правый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField GlassesCylinder_R { get { return (DecimalField)base.Fields[aGlassesCylinder_R]; } }
        #endregion // GlassesCylinder_R
        #region GlassesCylinder_L
        /// <summary>Получить значение поля "&lt;code&gt;GlassesCylinder_L&lt;/code&gt;":&lt;p&gt;Очковая рефракция, цилиндр (левый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField GlassesCylinder_L { get { return (DecimalField)base.Fields[aGlassesCylinder_L]; } }
        #endregion // GlassesCylinder_L
        #region GlassesAxis_R
        /// <summary>Получить значение поля "&lt;code&gt;GlassesAxis_R&lt;/code&gt;":&lt;p&gt;Очковая рефракция, ось (правый глаз)")</summary>
        public PriteTra.Common.Fields.IntField GlassesAxis_R { get { return (IntField)base.Fields[aGlassesAxis_R]; } }
        #endregion // GlassesAxis_R
        #region GlassesAxis_L
        /// <summary>Получить значение поля "&lt;code&gt;GlassesAxis_L&lt;/code&gt;":&lt;p&gt;Очковая рефракция, ось (левый глаз)")</summary>
        public PriteTra.Common.Fields.IntField GlassesAxis_L { get { return (IntField)base.Fields[aGlassesAxis_L]; } }
        #endregion // GlassesAxis_L
        #region GlassesVisualAcuityCorr_R
        /// <summary>Получить значение поля "&lt;code&gt;GlassesVisualAcuityCorr_R&lt;/code&gt;":&lt;p&gt;Корригированное зрение в очках (правый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField GlassesVisualAcuityCorr_R { get { return (DecimalField)base.Fields[aGlassesVisualAcuityCorr_R]; } }
        #endregion // GlassesVisualAcuityCorr_R
        #region GlassesVisualAcuityCorr_L
        /// <summary>Получить значение поля "&lt;code&gt;GlassesVisualAcuityCorr_L&lt;/code&gt;":&lt;p&gt;Корригированное зрение в очках (левый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField GlassesVisualAcuityCorr_L { get { return (DecimalField)base.Fields[aGlassesVisualAcuityCorr_L]; } }
        #endregion // GlassesVisualAcuityCorr_L
        #region RetinalVisualAcuity_R
        /// <summary>Получить значение поля "&lt;code&gt;RetinalVisualAcuity_R&lt;/code&gt;":&lt;p&gt;Зрение сетчатки (правый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField RetinalVisualAcuity_R { get { return (DecimalField)base.Fields[aRetinalVisualAcuity_R]; } }
        #endregion // RetinalVisualAcuity_R
        #region RetinalVisualAcuity_L
        /// <summary>Получить значение поля "&lt;code&gt;RetinalVisualAcuity_L&lt;/code&gt;":&lt;p&gt;Зрение сетчатки (левый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField RetinalVisualAcuity_L { get { return (DecimalField)base.Fields[aRetinalVisualAcuity_L]; } }
        #endregion // RetinalVisualAcuity_L
        #region RefractometrySphere_R
        /// <summary>Получить значение поля "&lt;code&gt;RefractometrySphere_R&lt;/code&gt;":&lt;p&gt;Рефрактометрия, сфера (правый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField RefractometrySphere_R { get { return (DecimalField)base.Fields[aRefractometrySphere_R]; } }
        #endregion // RefractometrySphere_R
        #region RefractometrySphere_L
        /// <summary>Получить значение поля "&lt;code&gt;RefractometrySphere_L&lt;/code&gt;":&lt;p&gt;Рефрактометрия, сфера (левый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField RefractometrySphere_L { get { return (DecimalField)base.Fields[aRefractometrySphere_L]; } }
        #endregion // RefractometrySphere_L
        #region RefractometryCylinder_R
        /// <summary>Получить значение поля "&lt;code&gt;RefractometryCylinder_R&lt;/code&gt;":&lt;p&gt;Рефрактометрия, цилиндр (правый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField RefractometryCylinder_R { get { return (DecimalField)base.Fields[aRefractometryCylinder_R]; } }
        #endregion // RefractometryCylinder_R
        #region RefractometryCylinder_L
        /// <summary>Получить значение поля "&lt;code&gt;RefractometryCylinder_L&lt;/code&gt;":&lt;p&gt;Рефрактометрия, цилиндр (левый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField RefractometryCylinder_L { get { return (DecimalField)base.Fields[aRefractometryCylinder_L]; } }
        #endregion // RefractometryCylinder_L
        #region RefractometryAxis_R
        /// <summary>Получить значение поля "&lt;code&gt;RefractometryAxis_R&lt;/code&gt;":&lt;p&gt;Рефрактометрия, ось (правый глаз)")</summary>
        public PriteTra.Common.Fields.IntField RefractometryAxis_R { get { return (IntField)base.Fields[aRefractometryAxis_R]; } }
        #endregion // RefractometryAxis_R
        #region RefractometryAxis_L
        /// <summary>Получить значение поля "&lt;code&gt;RefractometryAxis_L&lt;/code&gt;":&lt;p&gt;Рефрактометрия, ось (левый глаз)")</summary>
        public PriteTra.Common.Fields.IntField RefractometryAxis_L { get { return (IntField)base.Fields[aRefractometryAxis_L]; } }
        #endregion // RefractometryAxis_L
        #region CycloplegiaRefractometrySphere_R
        /// <summary>Получить значение поля "&lt;code&gt;CycloplegiaRefractometrySphere_R&lt;/code&gt;":&lt;p&gt;Рефрактометрия циклоплегия, сфера (правый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField CycloplegiaRefractometrySphere_R { get { return (DecimalField)base.Fields[aCycloplegiaRefractometrySphere_R]; } }
        #endregion // CycloplegiaRefractometrySphere_R
        #region CycloplegiaRefractometrySphere_L
        /// <summary>Получить значение поля "&lt;code&gt;CycloplegiaRefractometrySphere_L&lt;/code&gt;":&lt;p&gt;Рефрактометрия циклоплегия, сфера (левый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField CycloplegiaRefractometrySphere_L { get { return (DecimalField)base.Fields[aCycloplegiaRefractometrySphere_L]; } }
        #endregion // CycloplegiaRefractometrySphere_L
        #region CycloplegiaRefractometryCylinder_R
        /// <summary>Получить значение поля "&lt;code&gt;CycloplegiaRefractometryCylinder_R&lt;/code&gt;":&lt;p&gt;Рефрактометрия циклоплегия, цилиндр (правый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField CycloplegiaRefractometryCylinder_R { get { return (DecimalField)base.Fields[aCycloplegiaRefractometryCylinder_R]; } }
        #endregion // CycloplegiaRefractometryCylinder_R
        #region CycloplegiaRefractometryCylinder_L
        /// <summary>Получить значение поля "&lt;code&gt;CycloplegiaRefractometryCylinder_L&lt;/code&gt;":&lt;p&gt;Рефрактометрия циклоплегия, цилиндр (левый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField CycloplegiaRefractometryCylinder_L { get { return (DecimalField)base.Fields[aCycloplegiaRefractometryCylinder_L]; } }
        #endregion // CycloplegiaRefractometryCylinder_L
        #region CycloplegiaRefractometryAxis_R
        /// <summary>Получить значение поля "&lt;code&gt;CycloplegiaRefractometryAxis_R&lt;/code&gt;":&lt;p&gt;Рефрактометрия циклоплегия, ось (правый глаз)")</summary>
        public PriteTra.Common.Fields.IntField CycloplegiaRefractometryAxis_R { get { return (IntField)base.Fields[aCycloplegiaRefractometryAxis_R]; } }
        #endregion // CycloplegiaRefractometryAxis_R
        #region CycloplegiaRefractometryAxis_L
        /// <summary>Получить значение поля "&lt;code&gt;CycloplegiaRefractometryAxis_L&lt;/code&gt;":&lt;p&gt;Рефрактометрия циклоплегия, ось (левый глаз)")</summary>
        public PriteTra.Common.Fields.IntField CycloplegiaRefractometryAxis_L { get { return (IntField)base.Fields[aCycloplegiaRefractometryAxis_L]; } }
        #endregion // CycloplegiaRefractometryAxis_L
        #region AnteriorPosteriorSegment_R
        /// <summary>Получить значение поля "&lt;code&gt;AnteriorPosteriorSegment_R&lt;/code&gt;":&lt;p&gt;Передне-задний сегмент глаза (правый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField AnteriorPosteriorSegment_R { get { return (DecimalField)base.Fields[aAnteriorPosteriorSegment_R]; } }
        #endregion // AnteriorPosteriorSegment_R
        #region AnteriorPosteriorSegment_L
        /// <summary>Получить значение поля "&lt;code&gt;AnteriorPosteriorSegment_L&lt;/code&gt;":&lt;p&gt;Передне-задний сегмент глаза (левый глаз)")</summary>
        public PriteTra.Common.Fields.DecimalField AnteriorPosteriorSegment_L { get { return (DecimalField)base.Fields[aAnteriorPosteriorSegment_L]; } }
        #endregion // AnteriorPosteriorSegment_L
        #endregion

        #region Ассоциации


        #region VisionDiagnostics
        /// <summary>Получить значение ассоциации "&lt;code&gt;VisionDiagnostics&lt;/code&gt;":&lt;p&gt;Диагностика»")</summary>
        public VISION_DIAGNOSTICS VisionDiagnostics
        {
            // The stored Value is cast to VISION_DIAGNOSTICS. A null value yields null; a value of
            // any other type throws InvalidCastException.
            get { return (VISION_DIAGNOSTICS)base.Fields[pVisionDiagnostics].Value; }
            // Writes the given object, or null, straight into the association field's Value; this
            // setter applies no checks of its own.
            set { base.Fields[pVisionDiagnostics].Value = value; }
        }
        #endregion // VisionDiagnostics
        #endregion

        #endregion // Динамические атрибути
        #region Получение объекта
        /// <summary>Получить экземпляр объекта</summary>
        /// <param name="isNew">Будет ли создаваться новый (true) объект или поиск в базе будет производиться (false). По умолчанию - true.</param>
        /// <param name="apartment">Карман. Если не указан, то объект будет создан "выколотым".</param>
        public static VISION_ACUITY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With a null apartment, the request goes to the base class's static GetInstance;
            // otherwise the Apartment creates or finds the object. In both branches _Entity
            // selects the entity, and the result is cast, so an object of another type throws
            // InvalidCastException. A call to GetInstance() with no arguments resolves to this
            // overload with isNew true.
            if (apartment == null)
                return (VISION_ACUITY)GetInstance(_Entity, isNew);
            else
                return (VISION_ACUITY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Получить экземпляр объекта</summary>
        /// <param name="primaryKey">Значение главного ключа объекта.</param>
        /// <param name="apartment">Карман. Если не указан, то объект будет создан "выколотым".</param>
        public static VISION_ACUITY GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks up by primary key, with the same split on a null apartment. Because the other
            // overload takes a bool first, a key that is a bool value binds there instead; pass
            // such a key typed as object to reach this overload.
            if (apartment == null)
                return (VISION_ACUITY)GetInstance(_Entity, primaryKey);
            else
                return (VISION_ACUITY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        /// <summary>
        /// Extends the base set of required attribute paths. Only a ValidationContext adds the ten
        /// acuity and axis paths; any other context gets the base result unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base paths are gathered first, and the paths below are appended to that same
            // collection.
            var result = base.GetRequiredAttributes(context);

            // Because the test uses the is operator, a context of any type derived from
            // ValidationContext also receives these paths.
            if (context is ValidationContext)
            {
                // Corrected and retinal acuity for both eyes are required here. InternalValidate
                // checks only their upper bound of 1, and only when they hold a value.
                result.Add(new Path(siaGlassesVisualAcuityCorr_R));
                result.Add(new Path(siaGlassesVisualAcuityCorr_L));
                result.Add(new Path(siaRetinalVisualAcuity_R));
                result.Add(new Path(siaRetinalVisualAcuity_L));
                // All three axis pairs (cycloplegia, glasses and refractometry) are required. This
                // method leaves their sphere and cylinder partners and both eye-segment values
                // optional.
                result.Add(new Path(siaCycloplegiaRefractometryAxis_R));
                result.Add(new Path(siaCycloplegiaRefractometryAxis_L));
                result.Add(new Path(siaGlassesAxis_R));
                result.Add(new Path(siaGlassesAxis_L));
                result.Add(new Path(siaRefractometryAxis_R));
                result.Add(new Path(siaRefractometryAxis_L));
            }

            // Returns the collection object received from the base, now holding any added paths.
            return result;
        }
        #region Проверка достоверности
        /// <summary> Проверить целостность кармана. Возвращает коллекцию ошибок </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Starts from the base's error collection and adds to it. Every check below runs only
            // when its field has a value, so this method never reports an empty field; emptiness
            // is covered only through the required list above.
            var result = base.InternalValidate(context);
            #region Проверки для атрибутов

            // Acuity is limited to 1 from above. Only values greater than 1 are reported, for
            // example 1.01 fails while 1.0 passes.
            if (!GlassesVisualAcuityCorr_R.IsNull && GlassesVisualAcuityCorr_R.Value > 1)
            {
                // The indexer stores the message keyed by this object and the attribute's
                // StepString, so the error is tied to the exact field that failed.
                result[this, siaGlassesVisualAcuityCorr_R] = "Значение не может быть больше 1!";
            }
            if (!GlassesVisualAcuityCorr_L.IsNull && GlassesVisualAcuityCorr_L.Value > 1)
            {
                result[this, siaGlassesVisualAcuityCorr_L] = "Значение не может быть больше 1!";
            }
            if (!RetinalVisualAcuity_R.IsNull && RetinalVisualAcuity_R.Value > 1)
            {
                result[this, siaRetinalVisualAcuity_R] = "Значение не может быть больше 1!";
            }
            if (!RetinalVisualAcuity_L.IsNull && RetinalVisualAcuity_L.Value > 1)
            {
                result[this, siaRetinalVisualAcuity_L] = "Значение не может быть больше 1!";
            }
            // Axis fields are integers compared with 200 using a strict greater-than, so 200
            // passes and 201 produces the message.
            if (!CycloplegiaRefractometryAxis_R.IsNull && CycloplegiaRefractometryAxis_R.Value > 200)
            {
                result[this, siaCycloplegiaRefractometryAxis_R] = "Значение не может быть больше 200!";
            }
            if (!CycloplegiaRefractometryAxis_L.IsNull && CycloplegiaRefractometryAxis_L.Value > 200)
            {
                result[this, siaCycloplegiaRefractometryAxis_L] = "Значение не может быть больше 200!";
            }
            if (!GlassesAxis_R.IsNull && GlassesAxis_R.Value > 200)
            {
                result[this, siaGlassesAxis_R] = "Значение не может быть больше 200!";
            }
            if (!GlassesAxis_L.IsNull && GlassesAxis_L.Value > 200)
            {
                result[this, siaGlassesAxis_L] = "Значение не может быть больше 200!";
            }
            if (!RefractometryAxis_R.IsNull && RefractometryAxis_R.Value > 200)
            {
                result[this, siaRefractometryAxis_R] = "Значение не может быть больше 200!";
            }
            if (!RefractometryAxis_L.IsNull && RefractometryAxis_L.Value > 200)
            {
                result[this, siaRefractometryAxis_L] = "Значение не может быть больше 200!";
            }
            // Each range check first tests for null, then uses strict comparisons on both sides,
            // so both limits are inclusive: -25 and 25 pass, while -25.25 and 25.25 produce the
            // message.
            if (!GlassesSphere_R.IsNull)
            {
                if (GlassesSphere_R.Value > 25 || GlassesSphere_R.Value < -25)
                {
                    result[this, siaGlassesSphere_R] = "Значение должно быть в диапазоне от -25 до 25!";
                }
            }
            if (!GlassesSphere_L.IsNull)
            {
                if (GlassesSphere_L.Value > 25 || GlassesSphere_L.Value < -25)
                {
                    result[this, siaGlassesSphere_L] = "Значение должно быть в диапазоне от -25 до 25!";
                }
            }
            if (!RefractometrySphere_R.IsNull)
            {
                if (RefractometrySphere_R.Value > 25 || RefractometrySphere_R.Value < -25)
                {
                    result[this, siaRefractometrySphere_R] = "Значение должно быть в диапазоне от -25 до 25!";
                }
            }
            if (!RefractometrySphere_L.IsNull)
            {
                if (RefractometrySphere_L.Value > 25 || RefractometrySphere_L.Value < -25)
                {
                    result[this, siaRefractometrySphere_L] = "Значение должно быть в диапазоне от -25 до 25!";
                }
            }
            // The cycloplegia sphere uses the same -25 to 25 window and the same message text as
            // the glasses and refractometry spheres.
            if (!CycloplegiaRefractometrySphere_R.IsNull)
            {
                if (CycloplegiaRefractometrySphere_R.Value > 25 || CycloplegiaRefractometrySphere_R.Value < -25)
                {
                    result[this, siaCycloplegiaRefractometrySphere_R] = "Значение должно быть в диапазоне от -25 до 25!";
                }
            }
            if (!CycloplegiaRefractometrySphere_L.IsNull)
            {
                if (CycloplegiaRefractometrySphere_L.Value > 25 || CycloplegiaRefractometrySphere_L.Value < -25)
                {
                    result[this, siaCycloplegiaRefractometrySphere_L] = "Значение должно быть в диапазоне от -25 до 25!";
                }
            }
            // Cylinder values share the sphere's -25 to 25 window and message text, for glasses,
            // refractometry and cycloplegia alike.
            if (!GlassesCylinder_R.IsNull)
            {
                if (GlassesCylinder_R.Value > 25 || GlassesCylinder_R.Value < -25)
                {
                    result[this, siaGlassesCylinder_R] = "Значение должно быть в диапазоне от -25 до 25!";
                }
            }
            if (!GlassesCylinder_L.IsNull)
            {
                if (GlassesCylinder_L.Value > 25 || GlassesCylinder_L.Value < -25)
                {
                    result[this, siaGlassesCylinder_L] = "Значение должно быть в диапазоне от -25 до 25!";
                }
            }
            if (!RefractometryCylinder_R.IsNull)
            {
                if (RefractometryCylinder_R.Value > 25 || RefractometryCylinder_R.Value < -25)
                {
                    result[this, siaRefractometryCylinder_R] = "Значение должно быть в диапазоне от -25 до 25!";
                }
            }
            if (!RefractometryCylinder_L.IsNull)
            {
                if (RefractometryCylinder_L.Value > 25 || RefractometryCylinder_L.Value < -25)
                {
                    result[this, siaRefractometryCylinder_L] = "Значение должно быть в диапазоне от -25 до 25!";
                }
            }
            if (!CycloplegiaRefractometryCylinder_R.IsNull)
            {
                if (CycloplegiaRefractometryCylinder_R.Value > 25 || CycloplegiaRefractometryCylinder_R.Value < -25)
                {
                    result[this, siaCycloplegiaRefractometryCylinder_R] = "Значение должно быть в диапазоне от -25 до 25!";
                }
            }
            if (!CycloplegiaRefractometryCylinder_L.IsNull)
            {
                if (CycloplegiaRefractometryCylinder_L.Value > 25 || CycloplegiaRefractometryCylinder_L.Value < -25)
                {
                    result[this, siaCycloplegiaRefractometryCylinder_L] = "Значение должно быть в диапазоне от -25 до 25!";
                }
            }
            // The eye-segment range is 22 to 30 inclusive. For example, 21.9 and 30.5 are
            // reported, while 22 and 30 pass.
            if (!AnteriorPosteriorSegment_R.IsNull)
            {
                if (AnteriorPosteriorSegment_R.Value > 30 || AnteriorPosteriorSegment_R.Value < 22)
                {
                    result[this, siaAnteriorPosteriorSegment_R] = "Значение должно быть в диапазоне от 22 до 30!";
                }
            }
            if (!AnteriorPosteriorSegment_L.IsNull)
            {
                if (AnteriorPosteriorSegment_L.Value > 30 || AnteriorPosteriorSegment_L.Value < 22)
                {
                    result[this, siaAnteriorPosteriorSegment_L] = "Значение должно быть в диапазоне от 22 до 30!";
                }
            }

            #endregion // Проверки для атрибутов
            #region Проверки для ассоциаций
            #endregion // Проверки для ассоциаций

            // Returns the base collection with any added messages. Each field is tested once, so
            // this method adds at most one message per field.
            return result;
        }
        #endregion // Проверка достоверности
    }
    #endregion // VISION_ACUITY
}

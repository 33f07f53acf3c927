/*
 * Defines a reference entry that links a diagnosis code string to a
 * DISPANSERISATION_FREQ_AND_DURATION record, identified by its own Guid. Typed properties read the
 * named Fields slots, the static StepString values expose the same names as path steps, and
 * GetInstance overloads create or load entries globally or within an apartment.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Рекомендуемая частоты и длительности диспансеризации для диагноза
    /// </summary>
    [Serializable()]
    public class DISP_FREQ_AND_DURATION_LINK_MKB : AKUZDataObject
    {
        /// <summary>
        /// Attribute names, used as keys into Fields and as path steps below.
        /// </summary>
        public const string aDispFreqAndDurationLinkMkbID = "DispFreqAndDurationLinkMkbID";
        public const string aMkbCode = "MkbCode";
        public const string pDispanserisationFreqAndDuration = "DispanserisationFreqAndDuration";
        public const string ObjectDescription = "Рекомендуемая частоты и длительности диспансеризации для диагноза";
        public const string _Entity = "AKUZ.DISP_FREQ_AND_DURATION_LINK_MKB";

        /// <summary>
        /// The public constructor binds to _Entity. The protected ones serve subclasses and
        /// deserialization.
        /// </summary>
        public DISP_FREQ_AND_DURATION_LINK_MKB() : base(_Entity) { }

        protected DISP_FREQ_AND_DURATION_LINK_MKB(string DataName)
            : base(DataName)
        { }

        protected DISP_FREQ_AND_DURATION_LINK_MKB(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected DISP_FREQ_AND_DURATION_LINK_MKB(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
        { }

        /// <summary>
        /// Factory overrides return this concrete class with the same arguments.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DISP_FREQ_AND_DURATION_LINK_MKB(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DISP_FREQ_AND_DURATION_LINK_MKB(DataName);
        }

        /// <summary>
        /// Guid identifier of the link entry.
        /// </summary>
        public GuidField DispFreqAndDurationLinkMkbID { get { return (GuidField)Fields[aDispFreqAndDurationLinkMkbID]; } }

        /// <summary>
        /// Plain string, with no link to a code table in this class.
        /// </summary>
        public StringField MkbCode { get { return (StringField)Fields[aMkbCode]; } }

        /// <summary>
        /// The linked recommendation record. Assigning null clears the link.
        /// </summary>
        public DISPANSERISATION_FREQ_AND_DURATION DispanserisationFreqAndDuration
        {
            get { return (DISPANSERISATION_FREQ_AND_DURATION)Fields[pDispanserisationFreqAndDuration].Value; }
            set { Fields[pDispanserisationFreqAndDuration].Value = value; }
        }

        public static readonly PriteTra.Expression.StepString siaDispFreqAndDurationLinkMkbID = new PriteTra.Expression.StepString(DISP_FREQ_AND_DURATION_LINK_MKB.aDispFreqAndDurationLinkMkbID);
        public static readonly PriteTra.Expression.StepString siaMkbCode = new PriteTra.Expression.StepString(DISP_FREQ_AND_DURATION_LINK_MKB.aMkbCode);
        public static readonly PriteTra.Expression.StepString sipDispanserisationFreqAndDuration = new PriteTra.Expression.StepString(DISP_FREQ_AND_DURATION_LINK_MKB.pDispanserisationFreqAndDuration);

        /// <summary>
        /// With no apartment, uses the global BaseObject lookup. Otherwise it uses the apartment's
        /// lookup. isNew defaults to true.
        /// </summary>
        public static DISP_FREQ_AND_DURATION_LINK_MKB GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (DISP_FREQ_AND_DURATION_LINK_MKB)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (DISP_FREQ_AND_DURATION_LINK_MKB)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Loads an existing entry by primary key, globally or within the given apartment.
        /// </summary>
        public static DISP_FREQ_AND_DURATION_LINK_MKB GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (DISP_FREQ_AND_DURATION_LINK_MKB)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (DISP_FREQ_AND_DURATION_LINK_MKB)apartment.GetInstance(_Entity, primaryKey);
            }
        }
    }
}

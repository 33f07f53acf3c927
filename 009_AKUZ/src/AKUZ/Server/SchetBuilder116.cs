/*
 * Abstract base for ISchetBuilder implementations that write 116-format records from an ambulance
 * event. Subclasses supply the entity, event, post and date paths and create case records. The
 * base lists required paths for the patient's social status code and real city address, and
 * FillZap reads those same values into SOC and ADDRESS. FillSluch and DoCustomAction are empty
 * hooks. GetCopyOf clones a case attribute by attribute.
 */
using System;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    internal abstract class SchetBuilder116 : ISchetBuilder
    {
        #region Toolbox

        public abstract string Entity { get; }

        public abstract Path EventPath { get; }

        public abstract Path PostPath { get; }

        public abstract Path DatePath { get; }

        public abstract SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);

        public SchetReestrBuilder SchetBuilder { get; set; }

        public virtual PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection result = new();

                // Both paths extend the subclass's EventPath through the ambulance card to the
                // patient, so they load exactly the values FillZap reads.
                result.Add(EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode));
                result.Add(EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaCityAddress));
                return result;
            }
        }

        #endregion

        #region Fill SchetZap

        public virtual void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            SCHET_ZAP_116 sc = (SCHET_ZAP_116)sz;
            // The object at EventPath is cast to AMBULANCE_EVENT, and its card's patient supplies
            // both fields.
            PATIENT pat = ((AMBULANCE_EVENT)bo.GetAttribute(EventPath)).AmbulanceCard.Patient;

            // Without a social status, SOC is left as it was. The address is read as a string
            // along the path listed in RequiredAttributes.
            if (pat.SocialStatus != null)
            {
                sc.SOC.Value = pat.SocialStatus.Code.Value;
            }
            sc.ADDRESS.Value = pat.GetAttributeAsString(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaCityAddress));
        }

        #endregion

        #region Fill SchetSluch

        public virtual void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {

        }

        #endregion

        #region Custom action

        public virtual void DoCustomAction()
        {

        }

        #endregion

        public virtual ILexem GetBillLexem(BaseObject bObj)
        {
            throw new System.NotImplementedException();
        }

        #region Contains

        /// <summary>
        /// Makes a new instance of the same description in the same apartment, then copies
        /// attributes one by one.
        /// </summary>
        protected static SCHET_SLUCH GetCopyOf(SCHET_SLUCH bo)
        {
            PriteTra.Description.IObjectDescription od = bo.Description;
            BaseObject newBo = bo.Apartment.GetInstance(od.Index, true);

            foreach (PriteTra.Description.IAttributeDescription attributeDescription in od.Attributes.Values)
            {
                // DisplayName, IsNew, primary-key and calculated attributes are not copied, so the
                // new object keeps the values GetInstance gave it for those.
                if ((attributeDescription.Name != "DisplayName") &&
                    (attributeDescription.Name != "IsNew") &&
                    !attributeDescription.IsPrimaryKey &&
                    !attributeDescription.IsPrimaryKey &&
                    !attributeDescription.IsCalculating)
                {
                    // Only value, choice and parent attributes are copied. Null source values are
                    // skipped, which leaves the new object's own values in place.
                    if ((attributeDescription.IsValue || attributeDescription.IsChoice || attributeDescription.IsParent))
                    {
                        object val = bo.GetAttribute(new StepString(attributeDescription.Name));
                        if (val != null)
                        {
                            newBo.SetAttribute(new StepString(attributeDescription.Name), val);
                        }
                    }
                }
            }
            return (SCHET_SLUCH)newBo;
        }

        #endregion
    }
}

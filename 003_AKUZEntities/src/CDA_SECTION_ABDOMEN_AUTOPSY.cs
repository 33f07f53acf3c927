/*
 * Entity class for the abdominal-cavity section of an autopsy record. It extends
 * CDA_SECTION_SYSTEMS_BODY_AUTOPSY with a reference to the owning CDA_AUTOPSY. It also requires at
 * least 12 entries in the inherited CdaSvedenVitAutopsy child list. GetRequiredAttributes marks
 * that list as required during validation, and InternalValidate adds an error when it holds fewer
 * than 12 entries. Instances come from the GetInstance factories, through BaseObject or a given
 * Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;


using SELSARIA.Entities;
using FIAS.Entities;
using STOR.Entities;
using VMP.Entities;
using EHR.Entities;
using VCLib.Entities;
using PHARM.Entities;
namespace AKUZ.Entities
{  
    [Serializable]
    public class CDA_SECTION_ABDOMEN_AUTOPSY : CDA_SECTION_SYSTEMS_BODY_AUTOPSY
    {
        #region Поля объекта
        /// <summary>
        /// The only key this class declares itself. CdaSvedenVitAutopsy and its symbol come from
        /// CDA_SECTION_SYSTEMS_BODY_AUTOPSY.
        /// </summary>
        public const string pCdaAutopsy = "CdaAutopsy"; 
        #endregion
        #region Описание объекта
        /// <summary>
        /// Description text, "abdominal cavity".
        /// </summary>
        public const string ObjectDescription = "Брюшная полость"; 
        public const string _Entity = "AKUZ.CDA_SECTION_ABDOMEN_AUTOPSY";

        #endregion
        #region Конструктор
        public CDA_SECTION_ABDOMEN_AUTOPSY() : base("AKUZ.CDA_SECTION_ABDOMEN_AUTOPSY") { }
        protected CDA_SECTION_ABDOMEN_AUTOPSY(string DataName): base(DataName){ }
        protected CDA_SECTION_ABDOMEN_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue){}
        protected CDA_SECTION_ABDOMEN_AUTOPSY(SerializationInfo info, StreamingContext context): base(info, context){}
        /// <summary>
        /// Returns a new object of this class, so objects made through this hook keep the 12-entry
        /// check.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_ABDOMEN_AUTOPSY(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_ABDOMEN_AUTOPSY(DataName);
        }
        #endregion
        #region Свойства
        /// <summary>
        /// The getter casts the stored Value to CDA_AUTOPSY; null stays null and another type
        /// throws InvalidCastException. The setter assigns without checking.
        /// </summary>
        public CDA_AUTOPSY CdaAutopsy
        {
            get { return (CDA_AUTOPSY)Fields[pCdaAutopsy].Value; }
            set { Fields[pCdaAutopsy].Value = value;}
        }
        #endregion
        #region Фабрики
        /// <summary>
        /// With no apartment the call goes to BaseObject.GetInstance, otherwise to that apartment.
        /// The cast throws if another type comes back.
        /// </summary>
        public static CDA_SECTION_ABDOMEN_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
                return (CDA_SECTION_ABDOMEN_AUTOPSY)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_ABDOMEN_AUTOPSY)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Key lookup. A bool argument binds to the isNew overload above.
        /// </summary>
        public static CDA_SECTION_ABDOMEN_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
                return (CDA_SECTION_ABDOMEN_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_ABDOMEN_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Проверки
        /// <summary>
        /// For a ValidationContext the inherited vital-parameters list is added as a required path
        /// on top of the base paths; other contexts get the base paths unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pathes = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                pathes.Add(sicCdaSvedenVitAutopsy);
            }
            return pathes;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // The base checks run first. For example, 11 entries add an error while 12 or more add
            // none, and an empty list also gets the error. The message says at least 12 vital
            // parameters must be entered, keyed to this object and the list's symbol.
            if (this.CdaSvedenVitAutopsy.Count < 12)
            {
                errors[this, sicCdaSvedenVitAutopsy] = "Необходимо внести минимум 12 витальных параметров";
            }

            return errors;
        }
        #endregion
        #region Символики
        /// <summary>
        /// Symbol with the same text as pCdaAutopsy.
        /// </summary>
        public static readonly StepString sipCdaAutopsy = new StepString("CdaAutopsy");
        #endregion
    }
}

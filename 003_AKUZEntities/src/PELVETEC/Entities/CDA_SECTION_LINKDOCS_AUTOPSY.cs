using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Attributes;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.SDProcessing;
using System.IO;
using EHR;
using STOR;
using FIAS;
using SELSARIA;
using OBSC;
using VMP;
using PHARM;
using System.Data.OleDb;

namespace AKUZ.Entities
{
    /// <summary>
    /// Источник: ИЭМК
    /// ЗГТ: Связанные документы
    /// Секция: Связанные документы с наборами данных: наборы документов; типы документов; 
    /// </summary>
    [Serializable]
    public class CDA_SECTION_LINKDOCS_AUTOPSY : AKUZDataObject
    {
        /// <summary>
        /// Идентификатор (ID) (aCdaSectionLinkdocsAutopsyID)
        /// </summary>
        public const string aCdaSectionLinkdocsAutopsyID = "CdaSectionLinkdocsAutopsyID";
        // Navigation properties:
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Протокол патологоанатомического исследования трупа» (pCdaAutopsy)
        /// </summary>
        public const string pCdaAutopsy = "CdaAutopsy";
        
        /// <summary>
        /// Роль стороны «Контейнер секции Свидетельство (-ва) о смерти (случае смерти (рождении умершего) в другом субъекте Российской Федерации), выданное (-ое) по месту государственной регистрации смерти в субъекте РФ» (cCdaSvedenSvyAutopsy)
        /// </summary>
        public const string cCdaSvedenSvyAutopsy = "CdaSvedenSvyAutopsy";
        
        /// <summary>
        /// Роль стороны «Контейнер секции Документ, удостоверяющий факт применения аппаратуры и (или) систем жизнеобеспечения в целях реанимации или поддержания жизнедеятельности» (cCdaLinkdocsInformations)
        /// </summary>
        public const string cCdaLinkdocsInformations = "CdaLinkdocsInformations";
        
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Связанные документы";
        
        /// <summary>
        /// Укороченное имя
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_AUTOPSY";
        
        #region Constructors
        /// <summary>
        /// Создает экземпляр объекта.
        /// </summary>
        public CDA_SECTION_LINKDOCS_AUTOPSY() : base("AKUZ.CDA_SECTION_LINKDOCS_AUTOPSY") 
        {
        }
        
        /// <summary>
        /// Создает экземпляр объекта.
        /// </summary>
        protected CDA_SECTION_LINKDOCS_AUTOPSY(string DataName) : base(DataName)
        {
        }
        
        /// <summary>
        /// Создает экземпляр объекта.
        /// </summary>
        protected CDA_SECTION_LINKDOCS_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor; the base restores all state.
        /// </summary>
        protected CDA_SECTION_LINKDOCS_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
        
        #region Class methods
         /// <summary>
         /// Returns this concrete class so that the autopsy link and both certificate lists are
         /// reachable through typed properties.
         /// </summary>
         protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_LINKDOCS_AUTOPSY(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject() 
        {
            return new CDA_SECTION_LINKDOCS_AUTOPSY(DataName);
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Идентификатор (ID) (Поле)
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionLinkdocsAutopsyID { 
            get { 
                return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaSectionLinkdocsAutopsyID]));
            }
        }
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Протокол патологоанатомического исследования трупа» (Сущность)
        /// </summary>
        public CDA_AUTOPSY CdaAutopsy { 
            get { 
                // The validation below reads through this link when no death certificate is
                // attached, so it must be set by then.
                return ((CDA_AUTOPSY)(Fields[pCdaAutopsy].Value));
            }
            set { 
                Fields[pCdaAutopsy].Value = value;
            }
        }
        
        /// <summary>
        /// Роль стороны «Контейнер секции Свидетельство (-ва) о смерти (случае смерти (рождении умершего) в другом субъекте Российской Федерации), выданное (-ое) по месту государственной регистрации смерти в субъекте РФ» (Коллекция)
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSvedenSvyAutopsy { 
            get { 
                return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaSvedenSvyAutopsy]));
            }
        }
        
        /// <summary>
        /// Роль стороны «Контейнер секции Документ, удостоверяющий факт применения аппаратуры и (или) систем жизнеобеспечения в целях реанимации или поддержания жизнедеятельности» (Коллекция)
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaLinkdocsInformations { 
            get { 
                // This list has no required rules and is not validated in this class.
                return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaLinkdocsInformations]));
            }
        }
        #endregion
        #region Static methods
        /// <summary>
        /// A null apartment falls back to the static BaseObject lookup; otherwise the given
        /// apartment is used.
        /// </summary>
        public static new CDA_SECTION_LINKDOCS_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_LINKDOCS_AUTOPSY)(BaseObject.GetInstance(_Entity, isNew));
            else
                return (CDA_SECTION_LINKDOCS_AUTOPSY)(apartment.GetInstance(_Entity, isNew));
        }
        /// <summary>
        /// A bool argument resolves to the isNew overload above, not to a lookup by key.
        /// </summary>
        public static new CDA_SECTION_LINKDOCS_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_LINKDOCS_AUTOPSY)(BaseObject.GetInstance(_Entity, primaryKey));
            else
                return (CDA_SECTION_LINKDOCS_AUTOPSY)(apartment.GetInstance(_Entity, primaryKey));
        }
        #endregion

        #region Required  & Validation  
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var baseRequired = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                // The certificate list is listed as a required path, although InternalValidate
                // demands it only when one of the certificate flags is set.
                baseRequired.Add(sicCdaSvedenSvyAutopsy);
                // The path runs from CdaAutopsy through the preliminary diagnosis section to its
                // certificate flag. The next line builds the same path through the final section.
                // The step names must stay in line with CDA_AUTOPSY and
                // CDA_SECTION_PATHANATDGN_AUTOPSY.
                baseRequired.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sipCdaAutopsy, CDA_AUTOPSY.silCdaSectionPathanatdgnPredAutopsy, CDA_SECTION_PATHANATDGN_AUTOPSY.siaPriznakTogoChtoVidanMedicSvide }));
                baseRequired.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sipCdaAutopsy, CDA_AUTOPSY.silCdaSectionPathanatdgnEndAutopsy, CDA_SECTION_PATHANATDGN_AUTOPSY.siaPriznakTogoChtoVidanMedicSvide }));
            }
            return baseRequired;
        }
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection retVal = base.InternalValidate(context);
            // A death certificate is required only when the list is empty and either diagnosis
            // section has its certificate flag set. For example, with an empty list, the
            // preliminary flag false and the final flag true, the error is raised. With one
            // certificate attached, the flags are not read at all. When the list is empty,
            // CdaAutopsy and both sections are read directly, so they must be present.
            if (CdaSvedenSvyAutopsy.Count == 0)
                if (CdaAutopsy.CdaSectionPathanatdgnPredAutopsy.PriznakTogoChtoVidanMedicSvide.Value || CdaAutopsy.CdaSectionPathanatdgnEndAutopsy.PriznakTogoChtoVidanMedicSvide.Value)
                    retVal[this, sicCdaSvedenSvyAutopsy] = "Необходимо внести медицинское свидетельство о смерти";
            return retVal;
        }
        #endregion
        
        #region Steps
        /// <summary>
        /// Идентификатор (ID) (Поле)
        /// </summary>
        public readonly static PriteTra.Expression.StepString siaCdaSectionLinkdocsAutopsyID = new PriteTra.Expression.StepString("CdaSectionLinkdocsAutopsyID");
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Протокол патологоанатомического исследования трупа» (Сущность)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaAutopsy = new PriteTra.Expression.StepString("CdaAutopsy");
        
        /// <summary>
        /// Роль стороны «Контейнер секции Свидетельство (-ва) о смерти (случае смерти (рождении умершего) в другом субъекте Российской Федерации), выданное (-ое) по месту государственной регистрации смерти в субъекте РФ» (Коллекция)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sicCdaSvedenSvyAutopsy = new PriteTra.Expression.StepString("CdaSvedenSvyAutopsy");
        
        /// <summary>
        /// Роль стороны «Контейнер секции Документ, удостоверяющий факт применения аппаратуры и (или) систем жизнеобеспечения в целях реанимации или поддержания жизнедеятельности» (Коллекция)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sicCdaLinkdocsInformations = new PriteTra.Expression.StepString("CdaLinkdocsInformations");
        #endregion
    }
}

using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Attributes;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.SDProcessing;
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
    public class CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM : AKUZDataObject
    {
        /// <summary>
        /// Идентификатор (ID) (aCdaSectionLinkdocsAdoptMedExamID)
        /// </summary>
        public const string aCdaSectionLinkdocsAdoptMedExamID = "CdaSectionLinkdocsAdoptMedExamID";
        // Navigation properties:
        
        /// <summary>
        /// Раздел «Секция Свяазанные документы, Заключение о наличии (или отсутствии) медицинских противопоказаний к владению оружием» (pCdaDocAdoptMedExamination)
        /// </summary>
        public const string pCdaDocAdoptMedExamination = "CdaDocAdoptMedExamination";
        
        /// <summary>
        /// Роль стороны «Описание причины вынесения заключения об отсутствии медицинских противопоказаний к владению оружием» (cCdaLinkdocsAdoptMedExams)
        /// </summary>
        public const string cCdaLinkdocsAdoptMedExams = "CdaLinkdocsAdoptMedExams";
        
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Связанные документы";
        
        /// <summary>
        /// Укороченное имя
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM";
        
        #region Constructors
        /// <summary>
        /// Создает экземпляр объекта.
        /// </summary>
        public CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM() : base("AKUZ.CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM") 
        {
        }
        
        /// <summary>
        /// Создает экземпляр объекта.
        /// </summary>
        protected CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM(string DataName) : base(DataName)
        {
        }
        
        /// <summary>
        /// Создает экземпляр объекта.
        /// </summary>
        protected CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor; all state comes from the base.
        /// </summary>
        protected CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
        
        #region Class methods
         /// <summary>
         /// Returns this concrete class so that the document link and the reasons list are
         /// available through typed properties.
         /// </summary>
         protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Preserves this instance's DataName rather than the default entity name.
        /// </summary>
        protected override BaseObject KernelGetObject() 
        {
            return new CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM(DataName);
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Идентификатор (ID) (Поле)
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionLinkdocsAdoptMedExamID { 
            get { 
                return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaSectionLinkdocsAdoptMedExamID]));
            }
        }
        
        /// <summary>
        /// Раздел «Секция Свяазанные документы, Заключение о наличии (или отсутствии) медицинских противопоказаний к владению оружием» (Сущность)
        /// </summary>
        public CDA_DOC_ADOPT_MED_EXAMINATION CdaDocAdoptMedExamination { 
            get { 
                // Null while no conclusion document is linked. Validation here neither requires
                // nor checks this link.
                return ((CDA_DOC_ADOPT_MED_EXAMINATION)(Fields[pCdaDocAdoptMedExamination].Value));
            }
            set { 
                Fields[pCdaDocAdoptMedExamination].Value = value;
            }
        }
        
        /// <summary>
        /// Роль стороны «Описание причины вынесения заключения об отсутствии медицинских противопоказаний к владению оружием» (Коллекция)
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaLinkdocsAdoptMedExams { 
            get { 
                // Getter only: reasons are added to or removed from this list, not replaced.
                return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaLinkdocsAdoptMedExams]));
            }
        }
        #endregion
        #region Static methods
        /// <summary>
        /// A null apartment uses the static BaseObject lookup; otherwise the given apartment is
        /// used.
        /// </summary>
        public static new CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM)(BaseObject.GetInstance(_Entity, isNew));
            else
                return (CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM)(apartment.GetInstance(_Entity, isNew));
        }
        /// <summary>
        /// A bool argument resolves to the isNew overload, not to this key lookup.
        /// </summary>
        public static new CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM)(BaseObject.GetInstance(_Entity, primaryKey));
            else
                return (CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM)(apartment.GetInstance(_Entity, primaryKey));
        }
        #endregion

        #region Required  & Validation  
        /// <summary>
        /// Only the reasons collection gets extra rules, taken from
        /// PELVETEC.CDA_LINKDOCS_ADOPT_MED_EXAM. The link to CdaDocAdoptMedExamination is not added
        /// to the required paths here.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var baseRequired = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                baseRequired.GetCollection(sicCdaLinkdocsAdoptMedExams).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_LINKDOCS_ADOPT_MED_EXAM", context));
            }
            return baseRequired;
        }
        /// <summary>
        /// The reasons list is optional. An empty list adds no error; a non-empty one is passed to
        /// Validate. The conclusion document link itself is not examined.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection retVal = base.InternalValidate(context);
            if (CdaLinkdocsAdoptMedExams.Count > 0)
                Validate(context, sicCdaLinkdocsAdoptMedExams, retVal);
            return retVal;
        }
        #endregion
        
        #region Steps
        /// <summary>
        /// Идентификатор (ID) (Поле)
        /// </summary>
        public readonly static PriteTra.Expression.StepString siaCdaSectionLinkdocsAdoptMedExamID = new PriteTra.Expression.StepString("CdaSectionLinkdocsAdoptMedExamID");
        
        /// <summary>
        /// Раздел «Секция Свяазанные документы, Заключение о наличии (или отсутствии) медицинских противопоказаний к владению оружием» (Сущность)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaDocAdoptMedExamination = new PriteTra.Expression.StepString("CdaDocAdoptMedExamination");
        
        /// <summary>
        /// Роль стороны «Описание причины вынесения заключения об отсутствии медицинских противопоказаний к владению оружием» (Коллекция)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sicCdaLinkdocsAdoptMedExams = new PriteTra.Expression.StepString("CdaLinkdocsAdoptMedExams");
        #endregion
    }
}

/*
 * Entity class for a link record that ties one CDA_SECTION_SCOPORG_ROUTTODIAG object to one
 * EHR_RUS_TTN3RJ4BCG object, with its own Guid key. Every property reads or writes an entry of the
 * base Fields collection, keyed by the string constants at the top. The StepString symbols at the
 * bottom repeat those key texts. Objects come from the static GetInstance factories, which go
 * either to BaseObject.GetInstance or to a given Apartment. The KernelGetObject overrides make new
 * instances of this concrete class rather than of AKUZDataObject.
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
    public class CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK : AKUZDataObject
    {
        #region Поля объекта
        /// <summary>
        /// Key of the Guid primary-key field; siaCdaScoporgRouttodiagTtn3rj4bcgLinkID below holds
        /// the same text as a separate literal, so a rename has to touch both.
        /// </summary>
        public const string aCdaScoporgRouttodiagTtn3rj4bcgLinkID = "CdaScoporgRouttodiagTtn3rj4bcgLinkID"; 
        public const string pCdaSectionScoporgRouttodiag = "CdaSectionScoporgRouttodiag"; 
        public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg"; 
        #endregion
        #region Описание объекта
        /// <summary>
        /// Readable description of the entity: a link between the section on the referral goal and
        /// the organization referred to, and a lab-test reference list.
        /// </summary>
        public const string ObjectDescription = "Связка секции Цель направления и медицинская организация, куда направлен и справочника лабораторных тестов"; 
        /// <summary>
        /// Entity name passed to both GetInstance routes; the public constructor repeats it as its
        /// own literal.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK";

        #endregion
        #region Конструктор
        public CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK() : base("AKUZ.CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK") { }
        protected CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK(string DataName): base(DataName){ }
        /// <summary>
        /// Used by the keyed KernelGetObject; description, apartment and key go to the base
        /// unchanged.
        /// </summary>
        protected CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue){}
        protected CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK(SerializationInfo info, StreamingContext context): base(info, context){}
        /// <summary>
        /// Both KernelGetObject overrides return a new object of this class, either from
        /// description, apartment and key or from the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK(DataName);
        }
        #endregion
        #region Свойства
        /// <summary>
        /// Returns the GuidField object itself, not its value, so the key is read or set through
        /// that field; there is no setter to swap the field.
        /// </summary>
        public GuidField CdaScoporgRouttodiagTtn3rj4bcgLinkID
        {
            get { return (GuidField)Fields[aCdaScoporgRouttodiagTtn3rj4bcgLinkID]; }
        }

        /// <summary>
        /// The getter casts the stored Value: an empty field gives null, and a value of another
        /// type throws InvalidCastException. The setter stores what it is given with no type check
        /// here.
        /// </summary>
        public CDA_SECTION_SCOPORG_ROUTTODIAG CdaSectionScoporgRouttodiag
        {
            get { return (CDA_SECTION_SCOPORG_ROUTTODIAG)Fields[pCdaSectionScoporgRouttodiag].Value; }
            set { Fields[pCdaSectionScoporgRouttodiag].Value = value;}
        }

        public EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
        {
            get { return (EHR_RUS_TTN3RJ4BCG)Fields[pEhrRusTtn3rj4bcg].Value; }
            set { Fields[pEhrRusTtn3rj4bcg].Value = value;}
        }
        #endregion
        #region Фабрики
        /// <summary>
        /// isNew is passed on unchanged. With no apartment the call goes to BaseObject.GetInstance,
        /// otherwise to that apartment; the cast throws if the object returned is of another type.
        /// </summary>
        public static CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
                return (CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Looks up by key. A bool argument binds to the isNew overload above, not to this one.
        /// </summary>
        public static CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
                return (CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Символики
        /// <summary>
        /// Prefixes follow the constants: sia for plain attributes, sip for references.
        /// </summary>
        public static readonly StepString siaCdaScoporgRouttodiagTtn3rj4bcgLinkID = new StepString("CdaScoporgRouttodiagTtn3rj4bcgLinkID");
        public static readonly StepString sipCdaSectionScoporgRouttodiag = new StepString("CdaSectionScoporgRouttodiag");
        public static readonly StepString sipEhrRusTtn3rj4bcg = new StepString("EhrRusTtn3rj4bcg");
        #endregion
    }
}

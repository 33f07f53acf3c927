/*
 * Defines the data object for the entity AKUZ.UNLOADING_ATTACHED_DATA. It holds a flat set of
 * string, integer, date, Guid and choice attributes, a reference to an UNLOADING_ATTACHED_HEADER,
 * and two child lists named UnloadingAttachedContacts and UnloadingAttachedErrors. Every property
 * reads its field from the inherited Fields collection by a name constant; reference properties
 * read and write the field's Value, and child lists return the ChildList itself. For journal
 * display, GetStyle colours a row red when Error has a value or the error list is not empty.
 * GetRequiredAttributes adds exactly those two paths to what a style request requires.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
    /// <summary>
    /// <para>Класс объекта</para>
    /// </summary>
    [Serializable]
    public class UNLOADING_ATTACHED_DATA : AKUZDataObject {
        #region Имена атрибутов
        /// <summary>
        /// FAM
        /// </summary>
        public const string aFAM = "FAM";

        /// <summary>
        /// ID
        /// </summary>
        public const string aID = "ID";

        /// <summary>
        /// IM
        /// </summary>
        public const string aIM = "IM";

        /// <summary>
        /// OT
        /// </summary>
        public const string aOT = "OT";

        /// <summary>
        /// W
        /// </summary>
        public const string aW = "W";

        /// <summary>
        /// DR
        /// </summary>
        public const string aDR = "DR";

        /// <summary>
        /// DOCTYPE
        /// </summary>
        public const string aDOCTYPE = "DOCTYPE";

        /// <summary>
        /// DOCSER
        /// </summary>
        public const string aDOCSER = "DOCSER";

        /// <summary>
        /// DOCNUM
        /// </summary>
        public const string aDOCNUM = "DOCNUM";

        /// <summary>
        /// SPOLIS
        /// </summary>
        public const string aSPOLIS = "SPOLIS";

        /// <summary>
        /// VPOLIS
        /// </summary>
        public const string chVPOLIS = "VPOLIS";

        /// <summary>
        /// NPOLIS
        /// </summary>
        public const string aNPOLIS = "NPOLIS";

        /// <summary>
        /// ENP
        /// </summary>
        public const string aENP = "ENP";

        /// <summary>
        /// SNILS
        /// </summary>
        public const string aSNILS = "SNILS";

        /// <summary>
        /// REGION
        /// </summary>
        public const string aREGION = "REGION";

        /// <summary>
        /// GOROD
        /// </summary>
        public const string aGOROD = "GOROD";

        /// <summary>
        /// RAJON
        /// </summary>
        public const string aRAJON = "RAJON";

        /// <summary>
        /// NP
        /// </summary>
        public const string aNP = "NP";

        /// <summary>
        /// UL
        /// </summary>
        public const string aUL = "UL";

        /// <summary>
        /// DOM
        /// </summary>
        public const string aDOM = "DOM";

        /// <summary>
        /// KORP
        /// </summary>
        public const string aKORP = "KORP";

        /// <summary>
        /// KV
        /// </summary>
        public const string aKV = "KV";

        /// <summary>
        /// CODE_MO
        /// </summary>
        public const string aCODE_MO = "CODE_MO";

        /// <summary>
        /// PODR
        /// </summary>
        public const string aPODR = "PODR";

        /// <summary>
        /// N_UCH
        /// </summary>
        public const string aN_UCH = "N_UCH";

        /// <summary>
        /// TYPE_UCH
        /// </summary>
        public const string aTYPE_UCH = "TYPE_UCH";

        /// <summary>
        /// FAM_DOCT
        /// </summary>
        public const string aFAM_DOCT = "FAM_DOCT";

        /// <summary>
        /// IM_DOCT
        /// </summary>
        public const string aIM_DOCT = "IM_DOCT";

        /// <summary>
        /// OT_DOCT
        /// </summary>
        public const string aOT_DOCT = "OT_DOCT";

        /// <summary>
        /// SNILS_DOCT
        /// </summary>
        public const string aSNILS_DOCT = "SNILS_DOCT";

        /// <summary>
        /// POST_DOCT
        /// </summary>
        public const string aPOST_DOCT = "POST_DOCT";

        /// <summary>
        /// TYPE_DOCT
        /// </summary>
        public const string aTYPE_DOCT = "TYPE_DOCT";

        /// <summary>
        /// DATE_PRIKR
        /// </summary>
        public const string aDATE_PRIKR = "DATE_PRIKR";

        /// <summary>
        /// DATE_OTKR
        /// </summary>
        public const string aDATE_OTKR = "DATE_OTKR";

        /// <summary>
        /// TYPE_PRIKR
        /// </summary>
        public const string chTYPE_PRIKR = "TYPE_PRIKR";

        /// <summary>
        /// SMO
        /// </summary>
        public const string aSMO = "SMO";

        /// <summary>
        /// Error
        /// </summary>
        public const string aError = "Error";

        /// <summary>
        /// EmcID
        /// </summary>
        public const string aEmcID = "EmcID";

        /// <summary>
        /// DATE_PR_DOCT
        /// </summary>
        public const string aDATE_PR_DOCT = "DATE_PR_DOCT";

        /// <summary>
        /// UnloadingAttachedHeader
        /// </summary>
        public const string pUnloadingAttachedHeader = "UnloadingAttachedHeader";

        /// <summary>
        /// UnloadingAttachedContacts
        /// </summary>
        public const string cUnloadingAttachedContacts = "UnloadingAttachedContacts";

        /// <summary>
        /// UnloadingAttachedErrors
        /// </summary>
        public const string cUnloadingAttachedErrors = "UnloadingAttachedErrors";
        #endregion

        #region Описание объекта
        /// <summary>
        /// Выгрузка прикрепленных данные
        /// </summary>
        public const string ObjectDescription = "Выгрузка прикрепленных данные";
        /// <summary>
        /// AKUZ.UNLOADING_ATTACHED_DATA
        /// </summary>
        public const string _Entity = "AKUZ.UNLOADING_ATTACHED_DATA";
        #endregion

        #region МЕТОДЫ
        /// <summary>
        /// Binds a new object to the literal entity name, which is the same text as _Entity.
        /// </summary>
        public UNLOADING_ATTACHED_DATA ()               
          : base ("AKUZ.UNLOADING_ATTACHED_DATA") {
        }
        /// <summary>
        /// KernelGetObject() calls this constructor to create an object with this object's
        /// DataName.
        /// </summary>
        protected UNLOADING_ATTACHED_DATA (string DataName)
          : base (DataName) {
        }
        /// <summary>
        /// KernelGetObject(od, apartment, pkValue) calls this constructor to create an object tied
        /// to an apartment and a primary-key value.
        /// </summary>
        protected UNLOADING_ATTACHED_DATA (IObjectDescription od, Apartment apartment, object pkValue)
          : base (od, apartment, pkValue) {
        }
        /// <summary>
        /// Restores an object from serialized state by handing info and context to the base class.
        /// </summary>
        protected UNLOADING_ATTACHED_DATA (SerializationInfo info, StreamingContext context)
          : base (info, context) {
        }
    
        /// <summary>
        /// Метод для размещения кода создания класса на основе другого объекта
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
        // This overrides the base construction hook, so objects made from a description and key
        // are of this class, and the casts in GetInstance depend on that.
        return new UNLOADING_ATTACHED_DATA(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Метод для размещения кода создания класса
        /// </summary>
        protected override BaseObject KernelGetObject() {
        // This does the same for the parameterless hook; the new object keeps this object's
        // DataName.
        return new UNLOADING_ATTACHED_DATA(DataName);
        }
        #endregion

        #region Доступ к полям объекта
        #region FAM
        /// <summary>
        /// Name prefixes follow the field kind: a marks plain attributes, ch a ChoiceField, p an
        /// object reference and c a ChildList, and si plus the prefix marks the matching
        /// StepString. The cast here assumes a StringField is stored under aFAM.
        /// </summary>
        public StringField FAM {
            get { return (StringField)Fields[aFAM]; }
        }
        #endregion
        #region ID
        /// <summary>
        /// This Guid field is separate from EmcID; siaID addresses the same name in queries.
        /// </summary>
        public GuidField ID {
            get { return (GuidField)Fields[aID]; }
        }
        #endregion
        #region IM
        public StringField IM {
            get { return (StringField)Fields[aIM]; }
        }
        #endregion
        #region OT
        public StringField OT {
            get { return (StringField)Fields[aOT]; }
        }
        #endregion
        #region W
        /// <summary>
        /// The field is looked up by the literal "W", the same text as aW, and siaW is built from
        /// aW. The getter and the query step address one attribute only while the two strings stay
        /// equal.
        /// </summary>
        public IntField W {
            get { return (IntField)Fields["W"]; }
        }
        #endregion
        #region DR
        /// <summary>
        /// DR is read as a DateTimeField, unlike the neighbouring string attributes.
        /// </summary>
        public DateTimeField DR {
            get { return (DateTimeField)Fields[aDR]; }
        }
        #endregion
        #region DOCTYPE
        public StringField DOCTYPE {
            get { return (StringField)Fields[aDOCTYPE]; }
        }
        #endregion
        #region DOCSER
        public StringField DOCSER {
            get { return (StringField)Fields[aDOCSER]; }
        }
        #endregion
        #region DOCNUM
        public StringField DOCNUM {
            get { return (StringField)Fields[aDOCNUM]; }
        }
        #endregion
        #region SPOLIS
        public StringField SPOLIS {
            get { return (StringField)Fields[aSPOLIS]; }
        }
        #endregion
        #region VPOLIS
        /// <summary>
        /// VPOLIS is a ChoiceField whose values are the integers 1 to 5 declared in _VPOLIS.
        /// </summary>
        public ChoiceField VPOLIS {
            get { return (ChoiceField)Fields[chVPOLIS]; }
        }
        #endregion
        #region NPOLIS
        public StringField NPOLIS {
            get { return (StringField)Fields[aNPOLIS]; }
        }
        #endregion
        #region ENP
        public StringField ENP {
            get { return (StringField)Fields[aENP]; }
        }
        #endregion
        #region SNILS
        public StringField SNILS {
            get { return (StringField)Fields[aSNILS]; }
        }
        #endregion
        #region REGION
        public StringField REGION {
            get { return (StringField)Fields[aREGION]; }
        }
        #endregion
        #region GOROD
        public StringField GOROD {
            get { return (StringField)Fields[aGOROD]; }
        }
        #endregion
        #region RAJON
        public StringField RAJON {
            get { return (StringField)Fields[aRAJON]; }
        }
        #endregion
        #region NP
        public StringField NP {
            get { return (StringField)Fields[aNP]; }
        }
        #endregion
        #region UL
        public StringField UL {
            get { return (StringField)Fields[aUL]; }
        }
        #endregion
        #region DOM
        public StringField DOM {
            get { return (StringField)Fields[aDOM]; }
        }
        #endregion
        #region KORP
        public StringField KORP {
            get { return (StringField)Fields[aKORP]; }
        }
        #endregion
        #region KV
        public StringField KV {
            get { return (StringField)Fields[aKV]; }
        }
        #endregion
        #region CODE_MO
        /// <summary>
        /// CODE_MO, N_UCH, TYPE_DOCT and SMO are IntFields, so they hold integers, while the other
        /// document and address attributes here are strings.
        /// </summary>
        public IntField CODE_MO {
            get { return (IntField)Fields[aCODE_MO]; }
        }
        #endregion
        #region PODR
        public StringField PODR {
            get { return (StringField)Fields[aPODR]; }
        }
        #endregion
        #region N_UCH
        public IntField N_UCH {
            get { return (IntField)Fields[aN_UCH]; }
        }
        #endregion
        #region TYPE_UCH
        public StringField TYPE_UCH {
            get { return (StringField)Fields[aTYPE_UCH]; }
        }
        #endregion
        #region FAM_DOCT
        public StringField FAM_DOCT {
            get { return (StringField)Fields[aFAM_DOCT]; }
        }
        #endregion
        #region IM_DOCT
        public StringField IM_DOCT {
            get { return (StringField)Fields[aIM_DOCT]; }
        }
        #endregion
        #region OT_DOCT
        public StringField OT_DOCT {
            get { return (StringField)Fields[aOT_DOCT]; }
        }
        #endregion
        #region SNILS_DOCT
        public StringField SNILS_DOCT {
            get { return (StringField)Fields[aSNILS_DOCT]; }
        }
        #endregion
        #region POST_DOCT
        public StringField POST_DOCT {
            get { return (StringField)Fields[aPOST_DOCT]; }
        }
        #endregion
        #region TYPE_DOCT
        public IntField TYPE_DOCT {
            get { return (IntField)Fields[aTYPE_DOCT]; }
        }
        #endregion
        #region DATE_PRIKR
        public DateTimeField DATE_PRIKR {
            get { return (DateTimeField)Fields[aDATE_PRIKR]; }
        }
        #endregion
        #region DATE_OTKR
        public DateTimeField DATE_OTKR {
            get { return (DateTimeField)Fields[aDATE_OTKR]; }
        }
        #endregion
        #region TYPE_PRIKR
        /// <summary>
        /// TYPE_PRIKR is a ChoiceField with the two values declared in _TYPE_PRIKR.
        /// </summary>
        public ChoiceField TYPE_PRIKR {
            get { return (ChoiceField)Fields[chTYPE_PRIKR]; }
        }
        #endregion
        #region SMO
        public IntField SMO {
            get { return (IntField)Fields[aSMO]; }
        }
        #endregion
        #region Error
        /// <summary>
        /// For the COLOR_TYPE style, GetStyle returns "RED" for any value whose IsNull is false.
        /// </summary>
        public StringField Error {
            get { return (StringField)Fields[aError]; }
        }
        #endregion
        #region EmcID
        /// <summary>
        /// A second Guid attribute, distinct from ID; siaEmcID addresses it in queries.
        /// </summary>
        public GuidField EmcID {
            get { return (GuidField)Fields[aEmcID]; }
        }
        #endregion
        #region DATE_PR_DOCT
        /// <summary>
        /// Another DateTimeField, alongside DR, DATE_PRIKR and DATE_OTKR.
        /// </summary>
        public DateTimeField DATE_PR_DOCT {
            get { return (DateTimeField)Fields[aDATE_PR_DOCT]; }
        }
        #endregion
        #region UnloadingAttachedHeader
        /// <summary>
        /// The getter casts the field's Value to UNLOADING_ATTACHED_HEADER, so a null Value yields
        /// null. The setter stores the given object itself as the field's Value.
        /// </summary>
        public UNLOADING_ATTACHED_HEADER UnloadingAttachedHeader {
            get { return (UNLOADING_ATTACHED_HEADER) Fields[pUnloadingAttachedHeader].Value; }
            set { Fields[pUnloadingAttachedHeader].Value = value; }
        }
        #endregion
        #region UnloadingAttachedContacts
        /// <summary>
        /// Returns the ChildList field itself, not a Value, so callers read and change the list in
        /// place.
        /// </summary>
        public ChildList UnloadingAttachedContacts {
            get { return (ChildList) Fields[cUnloadingAttachedContacts]; }
        }
        #endregion
        #region UnloadingAttachedErrors
        /// <summary>
        /// GetStyle reads the Count of this list, and GetRequiredAttributes names it for style
        /// requests.
        /// </summary>
        public ChildList UnloadingAttachedErrors {
            get { return (ChildList) Fields[cUnloadingAttachedErrors]; }
        }
        #endregion
        #endregion

        #region Статические методы
        /// <summary>
        /// A call with no arguments binds here with isNew true, while null or any non-bool argument
        /// binds to the primary-key overload.
        /// </summary>
        public static UNLOADING_ATTACHED_DATA GetInstance(bool isNew = true, Apartment apartment = null) {
            if (apartment == null) {
                // Without an apartment, the inherited static lookup by _Entity is used, and the
                // cast requires it to return this class.
                return (UNLOADING_ATTACHED_DATA)GetInstance(_Entity, isNew);
            } else {
                // With an apartment, the new or existing object is requested from that apartment
                // instead.
                return (UNLOADING_ATTACHED_DATA)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        ///  инициализация объекта по первичному ключу
        /// </summary>
        public static UNLOADING_ATTACHED_DATA GetInstance (object primaryKey, Apartment apartment = null) {
            // The key goes with _Entity to whichever source is chosen by the apartment argument,
            // and the result is cast to this class.
            if (apartment == null) {
                return (UNLOADING_ATTACHED_DATA) GetInstance(_Entity, primaryKey);
            } else {
                return (UNLOADING_ATTACHED_DATA) apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion

        #region Элементы для построения запросов

        #region ID
        /// <summary>
        /// ID
        /// </summary>
        public static readonly StepString siaID = new StepString(aID);
        #endregion
        #region FAM
        /// <summary>
        /// FAM
        /// </summary>
        public static readonly StepString siaFAM = new StepString(aFAM);
        #endregion
        #region IM
        /// <summary>
        /// IM
        /// </summary>
        public static readonly StepString siaIM = new StepString(aIM);
        #endregion
        #region OT
        /// <summary>
        /// OT
        /// </summary>
        public static readonly StepString siaOT = new StepString(aOT);
        #endregion
        #region W
        /// <summary>
        /// W
        /// </summary>
        public static readonly StepString siaW = new StepString(aW);
        #endregion
        #region DR
        /// <summary>
        /// DR
        /// </summary>
        public static readonly StepString siaDR = new StepString(aDR);
        #endregion
        #region DOCTYPE
        /// <summary>
        /// DOCTYPE
        /// </summary>
        public static readonly StepString siaDOCTYPE = new StepString(aDOCTYPE);
        #endregion
        #region DOCSER
        /// <summary>
        /// DOCSER
        /// </summary>
        public static readonly StepString siaDOCSER = new StepString(aDOCSER);
        #endregion
        #region DOCNUM
        /// <summary>
        /// DOCNUM
        /// </summary>
        public static readonly StepString siaDOCNUM = new StepString(aDOCNUM);
        #endregion
        #region SPOLIS
        /// <summary>
        /// SPOLIS
        /// </summary>
        public static readonly StepString siaSPOLIS = new StepString(aSPOLIS);
        #endregion
        #region NPOLIS
        /// <summary>
        /// NPOLIS
        /// </summary>
        public static readonly StepString siaNPOLIS = new StepString(aNPOLIS);
        #endregion
        #region ENP
        /// <summary>
        /// ENP
        /// </summary>
        public static readonly StepString siaENP = new StepString(aENP);
        #endregion
        #region SNILS
        /// <summary>
        /// SNILS
        /// </summary>
        public static readonly StepString siaSNILS = new StepString(aSNILS);
        #endregion
        #region REGION
        /// <summary>
        /// REGION
        /// </summary>
        public static readonly StepString siaREGION = new StepString(aREGION);
        #endregion
        #region GOROD
        /// <summary>
        /// GOROD
        /// </summary>
        public static readonly StepString siaGOROD = new StepString(aGOROD);
        #endregion
        #region RAJON
        /// <summary>
        /// RAJON
        /// </summary>
        public static readonly StepString siaRAJON = new StepString(aRAJON);
        #endregion
        #region NP
        /// <summary>
        /// NP
        /// </summary>
        public static readonly StepString siaNP = new StepString(aNP);
        #endregion
        #region UL
        /// <summary>
        /// UL
        /// </summary>
        public static readonly StepString siaUL = new StepString(aUL);
        #endregion
        #region DOM
        /// <summary>
        /// DOM
        /// </summary>
        public static readonly StepString siaDOM = new StepString(aDOM);
        #endregion
        #region KORP
        /// <summary>
        /// KORP
        /// </summary>
        public static readonly StepString siaKORP = new StepString(aKORP);
        #endregion
        #region KV
        /// <summary>
        /// KV
        /// </summary>
        public static readonly StepString siaKV = new StepString(aKV);
        #endregion
        #region CODE_MO
        /// <summary>
        /// CODE_MO
        /// </summary>
        public static readonly StepString siaCODE_MO = new StepString(aCODE_MO);
        #endregion
        #region PODR
        /// <summary>
        /// PODR
        /// </summary>
        public static readonly StepString siaPODR = new StepString(aPODR);
        #endregion
        #region N_UCH
        /// <summary>
        /// N_UCH
        /// </summary>
        public static readonly StepString siaN_UCH = new StepString(aN_UCH);
        #endregion
        #region TYPE_UCH
        /// <summary>
        /// TYPE_UCH
        /// </summary>
        public static readonly StepString siaTYPE_UCH = new StepString(aTYPE_UCH);
        #endregion
        #region FAM_DOCT
        /// <summary>
        /// FAM_DOCT
        /// </summary>
        public static readonly StepString siaFAM_DOCT = new StepString(aFAM_DOCT);
        #endregion
        #region IM_DOCT
        /// <summary>
        /// IM_DOCT
        /// </summary>
        public static readonly StepString siaIM_DOCT = new StepString(aIM_DOCT);
        #endregion
        #region OT_DOCT
        /// <summary>
        /// OT_DOCT
        /// </summary>
        public static readonly StepString siaOT_DOCT = new StepString(aOT_DOCT);
        #endregion
        #region SNILS_DOCT
        /// <summary>
        /// SNILS_DOCT
        /// </summary>
        public static readonly StepString siaSNILS_DOCT = new StepString(aSNILS_DOCT);
        #endregion
        #region POST_DOCT
        /// <summary>
        /// POST_DOCT
        /// </summary>
        public static readonly StepString siaPOST_DOCT = new StepString(aPOST_DOCT);
        #endregion
        #region TYPE_DOCT
        /// <summary>
        /// TYPE_DOCT
        /// </summary>
        public static readonly StepString siaTYPE_DOCT = new StepString(aTYPE_DOCT);
        #endregion
        #region DATE_PRIKR
        /// <summary>
        /// DATE_PRIKR
        /// </summary>
        public static readonly StepString siaDATE_PRIKR = new StepString(aDATE_PRIKR);
        #endregion
        #region DATE_OTKR
        /// <summary>
        /// DATE_OTKR
        /// </summary>
        public static readonly StepString siaDATE_OTKR = new StepString(aDATE_OTKR);
        #endregion
        #region SMO
        /// <summary>
        /// SMO
        /// </summary>
        public static readonly StepString siaSMO = new StepString(aSMO);
        #endregion
        #region Error
        /// <summary>
        /// Error
        /// </summary>
        public static readonly StepString siaError = new StepString(aError);
        #endregion
        #region EmcID
        /// <summary>
        /// EmcID
        /// </summary>
        public static readonly StepString siaEmcID = new StepString(aEmcID);
        #endregion
        #region DATE_PR_DOCT
        /// <summary>
        /// DATE_PR_DOCT
        /// </summary>
        public static readonly StepString siaDATE_PR_DOCT = new StepString(aDATE_PR_DOCT);
        #endregion
        #region VPOLIS
        /// <summary>
        /// VPOLIS
        /// </summary>
        public static readonly StepString sichVPOLIS = new StepString(chVPOLIS);
        #region VPOLIS
        /// <summary>
        /// Integer values for the VPOLIS choice, from 1 to 5; each constant is named after its
        /// value.
        /// </summary>
        public static class _VPOLIS {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
        }
        #endregion
        #endregion
        #region TYPE_PRIKR
        /// <summary>
        /// TYPE_PRIKR
        /// </summary>
        public static readonly StepString sichTYPE_PRIKR = new StepString(chTYPE_PRIKR);
        #region TYPE_PRIKR
        /// <summary>
        /// Integer values 1 and 2 for the TYPE_PRIKR choice.
        /// </summary>
        public static class _TYPE_PRIKR {
            public const int _1 = 1;
            public const int _2 = 2;
        }
        #endregion
        #endregion
        #region UnloadingAttachedHeader
        /// <summary>
        /// UnloadingAttachedHeader
        /// </summary>
        public static readonly StepString sipUnloadingAttachedHeader = new StepString(pUnloadingAttachedHeader);
        #endregion
        #region UnloadingAttachedContacts
        /// <summary>
        /// UnloadingAttachedContacts
        /// </summary>
        public static readonly StepString sicUnloadingAttachedContacts = new StepString(cUnloadingAttachedContacts);
        #endregion
        #region UnloadingAttachedErrors
        /// <summary>
        /// UnloadingAttachedErrors
        /// </summary>
        public static readonly StepString sicUnloadingAttachedErrors = new StepString(cUnloadingAttachedErrors);
        #endregion
        #endregion

        #region Методы для атрибутов журнала
        #region GetRequiredAttributes
        /// <summary>
        /// Возвращает список обязательных атрибутов для различных команд (печать, статусы, обновление стилей и т.п. процедуры в журнале).
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            // Starting from the base list means the added paths extend what the base requires
            // instead of replacing it.
            PathsCollection result = base.GetRequiredAttributes(context);
            // Only style requests get the extra paths; every other context returns the base list
            // unchanged.
            if (context is StyleContext) {
                // GetStyle reads Error, so a style request lists it.
                result.Add(UNLOADING_ATTACHED_DATA.siaError);
                // The error child list is listed too, because GetStyle checks its Count.
                result.Add(UNLOADING_ATTACHED_DATA.sicUnloadingAttachedErrors);
            }
            ;
            return result;
        }
        #endregion
        #region GetStyle
        /// <summary>
        /// Only the COLOR_TYPE style is decided here; the context argument plays no part in that
        /// branch and is passed on to the base only for other style types.
        /// </summary>
        public override string GetStyle(string styleType, string context) {
            switch (styleType) {
                case "COLOR_TYPE":
                    // Either source alone is enough. For example, Error null with two child errors
                    // gives "RED", and Error set with no child errors also gives "RED".
                    if ((!(Error.IsNull)) || (UnloadingAttachedErrors.Count > 0)) {
                        return "RED";
                    }
                    // For COLOR_TYPE, a row with no errors gets null here, and the base is not
                    // consulted for that style type.
                    return null;
            }
            // Every other style type falls through to the base implementation.
            return base.GetStyle(styleType, context);
        }
        #endregion
        #endregion
    }
}

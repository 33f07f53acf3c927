/*
 * Defines the persisted entity for a piece of equipment used in an instrumental research: an
 * identifier, a name, serial and inventory numbers, and one EhrRusC10004 reference. All of these
 * are held in the inherited Fields collection under the name constants below. Instances come from
 * GetInstance, routed to BaseObject or to a given Apartment, and the KernelGetObject overrides let
 * the framework build this type. The class adds no validation or required paths of its own.
 */
using PriteTra.Common;
using System;
using PriteTra.DataAccess;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using EHR.Entities;
namespace AKUZ.Entities
{
    [Serializable]
    public class VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT : AKUZDataObject
    {
        #region Static
        public const string aVimisAnalyserID = "VimisAnalyserID";
        public const string aAnalysersName = "AnalysersName";
        public const string aSerialNumber = "SerialNumber";
        /// <summary>
        /// This string is the Fields key for the inventory number as spelled; changing it changes
        /// which field the InverntoryNumber property reads.
        /// </summary>
        public const string aInverntoryNumber = "InverntoryNumber";

        public const string pEhrRusC10004 = "EhrRusC10004";


        /// <summary>
        /// Per-type StepStrings built from the keys above, so paths into this entity can be
        /// composed without creating new steps.
        /// </summary>
        public static readonly StepString siaVimisAnalyserID = new StepString(aVimisAnalyserID);
        public static readonly StepString siaAnalysersName = new StepString(aAnalysersName);
        public static readonly StepString siaSerialNumber = new StepString(aSerialNumber);
        public static readonly StepString siaInverntoryNumber = new StepString(aInverntoryNumber);

        public static readonly StepString
            sipEhrRusC10004 = new StepString(pEhrRusC10004);
        #endregion
        #region Description
        public const string ObjectDescription = "Оборудование для инструментального исследования";
        /// <summary>
        /// Type name used by the base constructor and both GetInstance overloads; the factories
        /// cast whatever is registered under it to this class.
        /// </summary>
        public const string _Entity = "AKUZ.VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT";
        #endregion
        #region Cons
        public VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT()
            : base(_Entity)
        {
        }

        protected VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT(string DataName)
            : base(DataName)
        {
        }

        protected VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Create  ChildItemFields
        // PELVETEC.VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
        {
            // Framework hook that creates this concrete type when an object is materialized from a
            // description, apartment and key.
            return new VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Reuses the current instance's DataName for the new object.
            return new VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT(DataName);

        }
        #endregion



        #region Get  Instance
        /// <summary>
        /// A null apartment uses the static BaseObject factory, otherwise the apartment; isNew is
        /// passed through and the result is cast to this type.
        /// </summary>
        public static VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT)BaseObject.GetInstance(_Entity, isNew);
            else
                return (VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up an existing instance by primary key with the same routing.
        /// </summary>
        public static VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Properties

        // PELVETEC.VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT
        #region Attribute properties
        ///<summary>
        /// Идентификатор
        ///</summary>
        public GuidField VimisAnalyserID
        {
            get
            {
                // Attribute getters return the field objects themselves and have no setters;
                // values are read and written through the returned field.
                return (GuidField)Fields[aVimisAnalyserID];
            }
        }

        ///<summary>
        /// Название прибора
        ///</summary>
        public StringField AnalysersName
        {
            get
            {
                return (StringField)Fields[aAnalysersName];
            }
        }

        ///<summary>
        /// Серийный номер прибора,инструмента
        ///</summary>
        public StringField SerialNumber
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)Fields[aSerialNumber];
            }
        }

        ///<summary>
        /// Инвентарный номер прибора
        ///</summary>
        public StringField InverntoryNumber
        {
            get
            {
                return (StringField)Fields[aInverntoryNumber];
            }
        }

        #endregion

        #region Parent properties

        /// <summary>
        /// Номер приказа
        /// </summary>
        public EHR.Entities.EHR_RUS_C10004 EhrRusC10004
        {
            get
            {
                // The reference getter and setter go through the field's Value, so assigning
                // replaces the linked EhrRusC10004 object.
                return (EHR.Entities.EHR_RUS_C10004)Fields[pEhrRusC10004].Value;
            }
            set
            {
                Fields[pEhrRusC10004].Value = value;
            }
        }
        #endregion
        #endregion

        #region Methods

        #endregion
    }
}

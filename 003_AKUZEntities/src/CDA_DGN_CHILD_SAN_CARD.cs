/*
 * Extends CDA_COM_DISEASE_SANATORY_CARD as entity AKUZ.CDA_DGN_CHILD_SAN_CARD and adds a single
 * reference to a CDA_SECTION_DGN_CHILD_SAN_CARD. It declares new ObjectDescription, _Entity and
 * GetInstance members, so code that names this class gets its own entity name. The constructors
 * and KernelGetObject overrides pass everything to the base while producing objects of this class.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;

    /// <summary>
    /// Сведения о сопутствующем заболевании
    /// </summary>
    ///
    [Serializable]
    public class CDA_DGN_CHILD_SAN_CARD : CDA_COM_DISEASE_SANATORY_CARD
    {

        /// <summary>
        /// Key of the reference this class adds; it indexes the Fields collection inherited from
        /// the base.
        /// </summary>
        public const String pCdaSectionDgnChildSanCard = "CdaSectionDgnChildSanCard"; 

        /// <summary>
        /// The new modifier hides any same-named base member, so a reference through this class
        /// resolves to this value.
        /// </summary>
        public new const String ObjectDescription = "Сведения о сопутствующем заболевании";

        /// <summary>
        /// Name lookup inside this class finds this constant first, so the constructors and
        /// GetInstance below use "AKUZ.CDA_DGN_CHILD_SAN_CARD", not the base class's value.
        /// </summary>
        public new const String _Entity = "AKUZ.CDA_DGN_CHILD_SAN_CARD"; 


        #region Конструкторы

        /// <summary>
        /// Passes this class's _Entity, not the base one, to the base string constructor.
        /// </summary>
        public CDA_DGN_CHILD_SAN_CARD():base( _Entity) {}

        protected CDA_DGN_CHILD_SAN_CARD(String DataName):base(DataName){}

        protected CDA_DGN_CHILD_SAN_CARD(IObjectDescription od, Apartment apartment, Object pkValue):base(od, apartment, pkValue){}

        protected CDA_DGN_CHILD_SAN_CARD(SerializationInfo info, StreamingContext context): base(info, context){}

        #endregion

        #region реализация конструкторов

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new CDA_DGN_CHILD_SAN_CARD(od,apartment,pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Copies the current DataName into a new object of this class.
            return new CDA_DGN_CHILD_SAN_CARD(DataName);
        }
        #endregion

        #region Доступ к ссылкам объекта
        public CDA_SECTION_DGN_CHILD_SAN_CARD CdaSectionDgnChildSanCard
		{
			get
			{
				// A null Value gives null and another type throws InvalidCastException; the setter
				// assigns value directly.
				return (CDA_SECTION_DGN_CHILD_SAN_CARD)(Fields[pCdaSectionDgnChildSanCard].Value);
			}
			set
			{
				Fields[pCdaSectionDgnChildSanCard].Value = value;
			}

            
		}        
        #endregion

		#region Методы объекта

        /// <summary>
        /// Hides the base GetInstance: calling CDA_DGN_CHILD_SAN_CARD.GetInstance requests this
        /// entity, while the base class's method is chosen only when the call names that class.
        /// </summary>
        public static new CDA_DGN_CHILD_SAN_CARD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_DGN_CHILD_SAN_CARD)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_DGN_CHILD_SAN_CARD)apartment.GetInstance(_Entity, isNew);
            }

        }
        public static new CDA_DGN_CHILD_SAN_CARD GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Loads by primary key through BaseObject, or through the apartment when one is
                // given.
                return (CDA_DGN_CHILD_SAN_CARD)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_DGN_CHILD_SAN_CARD)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion


        /// <summary>
        /// StepString wrapper for the one added reference name.
        /// </summary>
        public static readonly StepString sipCdaSectionDgnChildSanCard = new StepString(pCdaSectionDgnChildSanCard); 

    }
}

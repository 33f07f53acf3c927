using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    ///     Объект бизнес-логики "Образец КТ исследования"
    /// </summary>
    [Serializable()]
    public class KT_RESEARCH_SAMPLE : X_RAY_RESEARCH_SAMPLES
    {
        /// <summary>
        ///     Конструктор класса "KT_RESEARCH_SAMPLE" (Образец КТ исследования)
        /// </summary>
        public KT_RESEARCH_SAMPLE()
            : base("AKUZ.KT_RESEARCH_SAMPLE")
        {
        }
        
        /// <summary>
        ///     Конструктор класса "KT_RESEARCH_SAMPLE" (Образец КТ исследования)
        /// </summary>
        protected KT_RESEARCH_SAMPLE(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        ///     Конструктор класса "KT_RESEARCH_SAMPLE" (Образец КТ исследования)
        /// </summary>
        protected KT_RESEARCH_SAMPLE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        ///     Конструктор класса "KT_RESEARCH_SAMPLE" (Образец КТ исследования)
        /// </summary>
        protected KT_RESEARCH_SAMPLE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { // информацию о объекте, которая необходима для его заполнения
            // контекст потока - источник и назначение сериализуемого потока
        }
        #region Описание объекта
        /// <summary>
        ///     Описание объекта
        /// </summary>
        public new const string ObjectDescription = "Образец КТ исследования";
        /// <summary>
        ///     Имя сущности, описывающей данный объект
        /// </summary>
        public new const string _Entity = "AKUZ.KT_RESEARCH_SAMPLE";
        #endregion Описание объекта

        /// <summary>
        /// Возвращает новый объект
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Overridden so that objects made here are KT_RESEARCH_SAMPLE, carrying this object's
            // DataName, and not the base type.
            return new KT_RESEARCH_SAMPLE(this.DataName);
        }

        /// <summary>
        /// Возвращает новый объект
        /// </summary>        
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Arguments go to the base constructor unchanged.
            return new KT_RESEARCH_SAMPLE(od, apartment, pkValue);
        }
        /// <summary>
        /// Возвращает новый или выбранный объект "Образец КТ исследования" (Экземпляр объекта)
        /// </summary>
        public new static KT_RESEARCH_SAMPLE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // The new modifier hides the base GetInstance and _Entity. Inside this class, _Entity
            // is "AKUZ.KT_RESEARCH_SAMPLE". Static members are not virtual, so a call made through
            // X_RAY_RESEARCH_SAMPLES.GetInstance still runs the base method.
            if (apartment == null)
                return (KT_RESEARCH_SAMPLE)BaseObject.GetInstance(_Entity, isNew);
            else
                return (KT_RESEARCH_SAMPLE)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Возвращает новый или выбранный объект "Образец КТ исследования" (Экземпляр объекта)
        /// </summary>
        public new static KT_RESEARCH_SAMPLE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // The same hiding applies to this overload. A bool argument binds to the isNew
            // overload above.
            if (apartment == null)
                return (KT_RESEARCH_SAMPLE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (KT_RESEARCH_SAMPLE)apartment.GetInstance(_Entity, primaryKey);
        }
   }
}

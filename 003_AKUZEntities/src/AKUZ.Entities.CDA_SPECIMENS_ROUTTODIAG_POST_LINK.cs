using System;
using System.Linq.Expressions;
using System.Security;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;


namespace AKUZ.Entities
{
    /// <summary>
    /// Связка сведений о направляемых материалах с должностью
    /// </summary>
    [Serializable]
    public class CDA_SPECIMENS_ROUTTODIAG_POST_LINK : AKUZDataObject
    {
        /// <summary>
        /// Первичный ключ CDA_SPECIMENS_ROUTTODIAG_POST_LINK_ID
        /// </summary>
        public const string aCdaSpecimensRouttodiagPostLinkID = "CdaSpecimensRouttodiagPostLinkID";
        /// <summary>
        /// Сведения о направляемых материалах Сведения о направляемых материалах
        /// </summary>
        public const string pCdaSpecimensRouttodiag = "CdaSpecimensRouttodiag";
        /// <summary>
        /// Должность
        /// </summary>
        public const string pPost = "Post";

        public const string ObjectDescription = "Связка сведений о направляемых материалах с должностью";
        /// <summary>
        /// Entity key passed by the public constructor and both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SPECIMENS_ROUTTODIAG_POST_LINK";

        /// <summary>
        /// Конструктор создает экземпляр класса
        /// </summary>
        public CDA_SPECIMENS_ROUTTODIAG_POST_LINK()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор класса для наследования. Данные не создаются
        /// </summary>
        protected CDA_SPECIMENS_ROUTTODIAG_POST_LINK(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор не создает данные
        /// </summary>
        protected CDA_SPECIMENS_ROUTTODIAG_POST_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для создания из xml документа
        /// </summary>
        protected CDA_SPECIMENS_ROUTTODIAG_POST_LINK(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Both factory overrides return this exact type, so objects built by the base class keep
        /// it.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SPECIMENS_ROUTTODIAG_POST_LINK(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SPECIMENS_ROUTTODIAG_POST_LINK(DataName);
        }

        /// <summary>
        /// Первичный ключ CDA_SPECIMENS_ROUTTODIAG_POST_LINK_ID
        /// </summary>
        public GuidField CdaSpecimensRouttodiagPostLinkID
        {
            get { return (GuidField)Fields[aCdaSpecimensRouttodiagPostLinkID]; }
        }
        /// <summary>
        /// Сведения о направляемых материалах Сведения о направляемых материалах
        /// </summary>
        public CDA_SPECIMENS_ROUTTODIAG CdaSpecimensRouttodiag
        {
            // Back-reference to the owning material record. This class sets no rule on it.
            get { return (CDA_SPECIMENS_ROUTTODIAG)Fields[pCdaSpecimensRouttodiag].Value; }
            set { Fields[pCdaSpecimensRouttodiag].Value = value; }
        }
        /// <summary>
        /// Должность
        /// </summary>
        public POST Post
        {
            // This class does not override validation, so nothing here requires Post to be set.
            get { return (POST)Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
        }


        /// <summary>
        /// Метод вызывается при создании нового экземпляра объект передается из статического конструктора класса.
        /// </summary>
        public static CDA_SPECIMENS_ROUTTODIAG_POST_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the instance comes from the static BaseObject factory; with one
            // it is resolved within that apartment.
            if (null == apartment)
                return (CDA_SPECIMENS_ROUTTODIAG_POST_LINK)BaseObject.GetInstance(CDA_SPECIMENS_ROUTTODIAG_POST_LINK._Entity, isNew);
            else
                return (CDA_SPECIMENS_ROUTTODIAG_POST_LINK)apartment.GetInstance(CDA_SPECIMENS_ROUTTODIAG_POST_LINK._Entity, isNew);
        }
        /// <summary>
        /// Метод вызывается при создании экземпляра объекта с указанием первичного ключа. объект передается из статического конструктора класса.
        /// </summary>
        public static CDA_SPECIMENS_ROUTTODIAG_POST_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (null == apartment)
                return (CDA_SPECIMENS_ROUTTODIAG_POST_LINK)BaseObject.GetInstance(CDA_SPECIMENS_ROUTTODIAG_POST_LINK._Entity, primaryKey);
            else
                return (CDA_SPECIMENS_ROUTTODIAG_POST_LINK)apartment.GetInstance(CDA_SPECIMENS_ROUTTODIAG_POST_LINK._Entity, primaryKey);
        }

        /// <summary>
        /// Алиасы для построения выражений
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSpecimensRouttodiagPostLinkID = new PriteTra.Expression.StepString("CdaSpecimensRouttodiagPostLinkID");
        /// <summary>
        /// These alias strings equal pCdaSpecimensRouttodiag and pPost; change each pair together.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaSpecimensRouttodiag = new PriteTra.Expression.StepString("CdaSpecimensRouttodiag");
        public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString("Post");
    }
}

/*
 * Wraps one DataFormPattern and passes its data object, context, dirty state, refresh and ARM
 * attribute calls through to it. DataObject, IsDirty, SetDirty and RefreshData handle a null
 * Pattern by returning null or false or doing nothing. Context and the attribute methods use
 * Pattern directly, so Pattern must be set before they are called. Action only runs the
 * GetRequiredAttributes hook, and Dispose only drops the Pattern reference.
 */
using System;
using PriteTra.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Действие над шаблоном рабочего места
    /// </summary>
    public partial class DataFormAction : IDisposable
    {
        /// <summary>
        /// Шаблон, к которому относится действие
        /// </summary>
        public DataFormPattern Pattern;

        /// <summary>
        /// Объект данных шаблона
        /// </summary>
        public BaseObject DataObject
        {
            get
            {
                if (Pattern == null)
                    return null;
                return Pattern.DataObject;
            }
            set
            {
                if (Pattern != null)
                    Pattern.DataObject = value;
            }
        }

        /// <summary>
        /// Контекст шаблона
        /// </summary>
        public string Context
        {
            get { return Pattern.Context; }
            set { Pattern.Context = value; }
        }

        /// <summary>
        /// Выполнение действия
        /// </summary>
        public virtual void Action()
        {
            // Subclasses put their work in GetRequiredAttributes, because the base Action does
            // nothing else.
            GetRequiredAttributes();
        }

        /// <summary>
        /// Признак изменения данных шаблона
        /// </summary>
        public bool IsDirty
        {
            get
            {
                if (Pattern == null)
                    return false;
                return Pattern.IsDirty;
            }
        }

        /// <summary>
        /// Empty by default, so calling Action on a plain DataFormAction has no effect.
        /// </summary>
        public virtual void GetRequiredAttributes()
        {
        }

        public object GetArmAttribute(string nameAtribure)
        {
            return Pattern.GetArmAttribute(nameAtribure);
        }

        public void SetArmAttribute(string nameAtribure, object atribute)
        {
            Pattern.SetArmAttribute(nameAtribure, atribute);
        }

        public void SetDirty()
        {
            if (Pattern != null)
                Pattern.SetDirty();
        }

        public void RefreshData()
        {
            if (Pattern != null)
                Pattern.RefreshData();
        }

        public void Dispose()
        {
            // After this, DataObject returns null and IsDirty returns false, while Context and the
            // attribute calls throw a NullReferenceException.
            Pattern = null;
            GC.SuppressFinalize(this);
        }
    }
}

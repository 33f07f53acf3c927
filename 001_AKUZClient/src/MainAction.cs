/*
 * Base for actions run against a MainPattern, to which Context, SelectedObject and the ARM
 * attribute calls all forward, so Pattern must be assigned before any of them is used.
 */
using System;

namespace AKUZ.Client
{
    public abstract partial class MainAction : IDisposable
    {
        public MainPattern Pattern { get; set; }

        public string Context
        {
            get { return Pattern.Context; }
            set { Pattern.Context = value; }
        }

        public object SelectedObject
        {
            get { return Pattern.SelectedObject; }
            set { Pattern.SelectedObject = value; }
        }

        public virtual void Action()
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

        public void Dispose()
        {
            // After this, the forwarding members dereference a null Pattern.
            Pattern = null;
            GC.SuppressFinalize(this);
        }
    }
}

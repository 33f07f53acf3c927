/*
 * Edits a NAMESPACE object by binding one text box to its Alias attribute and one to its Uri
 * attribute, passing each to Connect in CustomInitControls. The Namespace property gives a typed
 * view of DataObjectAtPath.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.System;
using PriteTra.Controls.UITypeEditor;
using PriteTra.Library;
using PriteTra.RuntimeSystem;
using PriteTra.RuntimeSystem.BusinessFunctions;
using PriteTra.UI.Common;
using PriteTra.UI.FilterEditor;
using PriteTra.UI.FilterEditorControls;
using PriteTra.UI.Common.Attachments;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class NamespaceForm : AKUZDataForm
    {
        private NAMESPACE Namespace { get { return (NAMESPACE)DataObjectAtPath; } }

        public NamespaceForm()
        {
            InitializeComponent();
        }


        protected override void CustomInitControls()
        {
            AliasDbcTextBox.SetDataPath(NAMESPACE.siaAlias);
            Connect(AliasDbcTextBox);

            UriDbcTextBox.SetDataPath(NAMESPACE.siaUri);
            Connect(UriDbcTextBox);
         }
            
    }
}

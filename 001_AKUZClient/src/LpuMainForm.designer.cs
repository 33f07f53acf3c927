namespace AKUZ.Client {
    using AKUZ.Entities;
    using PriteTra.Client;
    using PriteTra.Common;
    using global::PriteTra.Expression;
    using VCLib.Extensions.BaseObject;
    
    
    public partial class LpuMainForm : AKUZDataForm {
        
        #region Ui fields
        
        private global::PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
        
        #endregion
    }
}

/*
 * Declares the controls of a dialog form: code and name text boxes with their labels, a tab
 * control with three tab pages, two list views and one column header.
 */
namespace SearchDialogs
{
    public class ItemSearchForm : q.DialogFormBase
    {
        /// <summary>
        /// Each field here is a reference type with no initializer, so each stays null until it is
        /// assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox codeTextBox;
        private System.Windows.Forms.Label codeLabel;
        private System.Windows.Forms.Label nameLabel;
        private PriteTra.UI.DbcTextBox nameTextBox;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage firstTabPage;
        private System.Windows.Forms.TabPage secondTabPage;
        private System.Windows.Forms.ColumnHeader itemColumnHeader;
        private PriteTra.UI.DbcListView2 firstListView;
        private System.Windows.Forms.TabPage thirdTabPage;
        private PriteTra.UI.DbcListView2 secondListView;
    }
}

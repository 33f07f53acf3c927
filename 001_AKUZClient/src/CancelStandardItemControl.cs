/*
 * A list row that shows one item's name and lets the user mark it for cancel or delete with two
 * radio buttons, writing the choice into the public StandardItem object. Setting StandardItemText
 * updates both the label and the item, and after load any label text change is copied back into
 * the item. StandardItem must be set before OnLoad runs, since OnLoad reads AllowChange and Name
 * from it.
 */
namespace AKUZ.Client
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    public partial class CancelStandardItemControl : UserControl
    {
        [Browsable(true)]
        public string StandardItemText
        {
            get
            {
                return NameLabel.Text;
            }
            set
            {
                NameLabel.Text = value;
                if (StandardItem != null)
                {
                    StandardItem.Name = value;
                }
            }
        }

        public CancelStandardItemControl()
        {
            InitializeComponent();
            // A fresh item has AllowChange true and Type Candel, the enum's zero value, which
            // matches the designer's pre-checked Cancel button.
            StandardItem = new CancelStandardItem();
        }

        public CancelStandardItemControl(CancelStandardItem item)
        {
            InitializeComponent();
            StandardItem = item;
        }

        public CancelStandardItemControl(Guid id, string name, CancelStandardItemType type = CancelStandardItemType.Candel, bool allowChange = true)
        {
            InitializeComponent();
            StandardItem = new CancelStandardItem { ID = id, Name = name, Type = type, AllowChange = allowChange };
        }

        protected override void OnLoad(EventArgs e)
        {
            // Locked items keep both buttons visible but disabled, so clicks can't change Type.
            if (!StandardItem.AllowChange)
            {
                DeleteWinUIRadioButton.Enabled = false;
                CancelWinUIRadioButton.Enabled = false;
            }
            StandardItemText = StandardItem.Name;
            // Subscribed only after the initial text is set, so that assignment doesn't run the
            // handler; the setter has already copied the name into the item.
            NameLabel.TextChanged += NameLabel_TextChanged;
            base.OnLoad(e);
        }

        private void NameLabel_TextChanged(object sender, EventArgs e)
        {
            var str = sender as Label;
            if (sender != null)
            {
                StandardItem.Name = str.Text;
            }
        }

        private void CancelWinUIRadioButton_Click(object sender, EventArgs e)
        {
            StandardItem.Type = CancelStandardItemType.Candel;
        }

        private void DeleteWinUIRadioButton_Click(object sender, EventArgs e)
        {
            StandardItem.Type = CancelStandardItemType.Delete;
        }
    }

    public partial class CancelStandardItemControl
    {
        public enum CancelStandardItemType
        {
            Candel,
            Delete
        }

        public class CancelStandardItem
        {
            public Guid ID;
            public string Name;
            /// <summary>
            /// The attribute only describes a default; the field starts as Candel because that is
            /// the enum's zero value.
            /// </summary>
            [DefaultValue(CancelStandardItemType.Candel)]
            public CancelStandardItemType Type;
            public bool AllowChange = true;
        }

        public CancelStandardItem StandardItem;

    }
}

// Stand-in for WinControls.Controls.TabControl: a tab control whose tabs sit at the top or the bottom, between a
// minimum and a maximum width (see WinControls.csproj).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinControls.Controls
{
    public class TabControl : System.Windows.Forms.TabControl
    {
        private int minTabWidth = 20;
        private int maxTabWidth = 200;

        /// <summary>The tabs are at the top (else at the bottom).</summary>
        [DefaultValue(true)]
        public bool PositionTop
        {
            get { return Alignment == TabAlignment.Top; }
            set { Alignment = value ? TabAlignment.Top : TabAlignment.Bottom; }
        }

        [DefaultValue(20)]
        public int MinTabWidth
        {
            get { return minTabWidth; }
            set
            {
                minTabWidth = value;
                UpdateTabSize();
            }
        }

        [DefaultValue(200)]
        public int MaxTabWidth
        {
            get { return maxTabWidth; }
            set
            {
                maxTabWidth = value;
                UpdateTabSize();
            }
        }

        private bool shrinkTextCaptionTabPage;

        /// <summary>The tabs have one width (MaxTabWidth, at least MinTabWidth); longer titles are cut.</summary>
        [DefaultValue(false)]
        public bool ShrinkTextCaptionTabPage
        {
            get { return shrinkTextCaptionTabPage; }
            set
            {
                shrinkTextCaptionTabPage = value;
                UpdateTabSize();
            }
        }

        /// <summary>The pixel border of the IDE look around the pages.</summary>
        [DefaultValue(false)]
        public bool IDEPixelArea { get; set; }

        /// <summary>How many recently shown pages are remembered for switching back (0: none).</summary>
        [DefaultValue(0)]
        public int RecentTabStoredCount { get; set; }

        private void UpdateTabSize()
        {
            if (!shrinkTextCaptionTabPage)
            {
                SizeMode = TabSizeMode.Normal;
                return;
            }
            SizeMode = TabSizeMode.Fixed;
            ItemSize = new Size(System.Math.Max(minTabWidth, maxTabWidth), ItemSize.Height > 0 ? ItemSize.Height : 20);
        }
    }
}

/*
 * Provides an editor in which the user lays out WinForms controls on the central panel pnControls
 * and saves or loads that layout as XML. The attribute buttons are built once, in the constructor,
 * from the entity description of the given route point. Dropping one of them on the panel creates
 * a control that matches the attribute's kind; fixed toolbar buttons add plain controls. Pressing
 * a control selects it into SelectedControl, which is shared by the property grid, the Delete key,
 * the handle drawing, the timer that picks a resize direction and the panel's resize handler.
 * Saving writes one XML element per direct child of the panel. Loading copies each element's
 * fields into the shared gParam array and then calls loadDesign, so those two steps must stay
 * paired.
 */
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PriteTra.UI;
using System.Xml;
using System.Security.Principal;
using PriteTra;
using PriteTra.Description;
using PriteTra.Description.Realization;
using PriteTra.UI.Common;
using PriteTra.Common;
using System.Linq;
using System.Collections;
using System.ComponentModel.Design;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Editor form built on BaseForm; it overrides Caption and returns no form commands, and keeps
    /// all its editing state in the instance fields below.
    /// </summary>
    public class FormEditor : BaseForm
    {
        #region "members"

        //font style
        [DllImport("gdi32.dll", ExactSpelling = true)]
        private static extern IntPtr AddFontMemResourceEx(
        byte[] pbFont,
        int cbFont, // length of the font
        IntPtr pdv, // must be 0 in my case
        out uint pcFonts);

        private static IntPtr m_fh = IntPtr.Zero;

        [DllImport("gdi32.dll", ExactSpelling = true)]
        internal static extern bool RemoveFontMemResourceEx(IntPtr fh);

        [DllImport("user32.dll")]
        private static extern IntPtr WindowFromPoint(Point point);

        /// <summary>
        /// Side length in pixels of each grab handle, and the depth of the hit zones that
        /// timer1_Tick tests around the selected control; 7 / 2 gives 3 wherever half a handle is
        /// needed.
        /// </summary>
        private const int DRAG_HANDLE_SIZE = 7;

        /// <summary>
        /// Compass point of the resize handle under the cursor; None means a panel drag resizes
        /// nothing.
        /// </summary>
        private enum Direction
        {
            NW, N, NE, W, E, SW, S, SE, None
        };

        /// <summary>
        /// Written by timer1_Tick while the cursor hovers and read by pnControls_MouseMove, so it
        /// names the handle that was under the cursor when the timer last ran before the drag
        /// stopped it.
        /// </summary>
        private Direction direction;
        /// <summary>
        /// Scratch values for pnControls_MouseMove; each resize branch overwrites them before use.
        /// </summary>
        private Point newLocation;
        private Size newSize;
        /// <summary>
        /// Negated offset of the press point inside the pressed control, so adding it to a cursor
        /// position gives the control's top-left corner.
        /// </summary>
        private int mouseX;
        private int mouseY;
        /// <summary>
        /// Last control pressed with the left button. It is the target of delete, resize and the
        /// property grid, and stays set until it is removed or the panel is cleared.
        /// </summary>
        private Control SelectedControl;
        /// <summary>
        /// Eleven strings describing the control being loaded, in this order: type name, X, Y,
        /// width, height, text, font, Base64 image, back colour, fore colour and name.
        /// button2_Click fills it and loadDesign reads it.
        /// </summary>
        private String[] gParam;

        /// <summary>
        /// Holds the panel snapshot that GetPrintArea renders.
        /// </summary>
        private Bitmap MemoryImage;
        /// <summary>
        /// The direct child of pnControls found by the probe in ctrl_Move; control_MouseUp reads it
        /// to decide whether a drop lands inside a GroupBox.
        /// </summary>
        private Control BaseControl;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStrip VisibletoolStrip;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.Panel pnControls;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip HiddentoolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.Button button3;

        /// <summary>
        /// Init reads these three switches only while the constructor runs, so changing them
        /// afterwards does not rebuild the attribute buttons. ShowChilds is set there to true; the
        /// other two keep their default false.
        /// </summary>
        public bool ShowChilds { get; set; }

        public bool ShowPrimaryKey { get; set; }

        public bool ShowGuids { get; set; }

        /// <summary>
        /// Fixed caption text that the base form shows for this editor.
        /// </summary>
        public override string Caption
        {
            get { return "Выбор входной точки маршрута"; }
        }
        /// <summary>
        /// Hidden from the designer and the property grid; the editor offers no command collection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override PriteTra.Common.CommandCollection FormCommands
        {
            get { return null; }
        }

        #endregion

        /// <summary>
        /// Takes the route point whose entity description supplies the attribute buttons.
        /// </summary>
        public FormEditor(ROUTE_POINT_DICTIONARY point)
        {
            // Must be assigned before GenerateVcLibControls, because Init reads
            // selectedPoint.Entities.EntityID to fetch the description.
            selectedPoint = point;
            ShowChilds = true;
            // The toolstrips have to exist before GenerateVcLibControls appends the attribute
            // buttons; those buttons land after the fixed buttons and the second separator.
            InitializeComponent();
            GenerateVcLibControls();
        }
        /// <summary>
        /// Path of the last file chosen for loading; it is set only when the open dialog returns
        /// OK.
        /// </summary>
        string xmlFileName = "";
        /// <summary>
        /// Attribute names that Init skips, matched exactly by name.
        /// </summary>
        private IList<string> hideAttrs = new List<string>();
        /// <summary>
        /// Route point given to the constructor; its Entities.EntityID selects the entity
        /// description.
        /// </summary>
        private ROUTE_POINT_DICTIONARY selectedPoint;


        #region toolstripbutton

        /// <summary>
        /// Remove Selected Items
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Only removes a control that is a direct child of the panel. A removed control is
            // disposed and no longer selected afterwards.
            if (SelectedControl != null)
            {
                // Remove affects only a direct child of pnControls. A control nested in a GroupBox
                // keeps its parent, so it is neither disposed nor deselected, although the
                // property grid is still cleared.
                pnControls.Controls.Remove(SelectedControl);
                if (SelectedControl.Parent == null)
                {
                    SelectedControl.Dispose();
                    SelectedControl = null;
                }
                // The grid is emptied in both cases so that it never shows a disposed control.
                propertyGrid1.SelectedObject = null;
                pnControls.Invalidate();
            }
        }
        /// <summary>
        /// Remove All Items
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The children are copied to an array first, because after Clear the collection is
            // empty and the removed controls could not be reached to dispose them.
            Control[] removed = new Control[pnControls.Controls.Count];
            pnControls.Controls.CopyTo(removed, 0);
            // Only direct children are removed here; controls nested in group boxes go with their
            // container, since disposing a control also disposes its children. The button placed
            // on pnControls in InitializeComponent is removed as well.
            pnControls.Controls.Clear();
            foreach (Control removedCtrl in removed)
                removedCtrl.Dispose();
            SelectedControl = null;
            propertyGrid1.SelectedObject = null;
            pnControls.Invalidate();
        }
        /// <summary>
        /// Set Background Color
        /// </summary>
        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            // On Cancel nothing changes. On OK any background image is disposed and cleared first,
            // so the chosen colour fills the whole panel.
            ColorDialog colorDlg = new ColorDialog();
            if (colorDlg.ShowDialog() == DialogResult.OK)
            {
                // Without this step the image would keep covering the panel and the new BackColor
                // would show only where the image leaves gaps.
                if (pnControls.BackgroundImage != null)
                {
                    pnControls.BackgroundImage.Dispose();
                    pnControls.BackgroundImage = null;
                }
                pnControls.BackColor = colorDlg.Color;
            }
        }
        /// <summary>
        /// Set Background Image
        /// </summary>
        private void toolStripButton4_Click(object sender, System.EventArgs e)
        {
            // The filter lists each image type as its own entry, so the dialog shows files of one
            // type at a time; the JPEG entry is the default.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "JPEG Files (*.jpeg)|*.jpeg|" +
               "PNG Files (*.png)|*.png|" +
               "JPG Files (*.jpg)|*.jpg|" +
               "GIF Files (*.gif)|*.gif";
            dlg.Title = "Select Your Form background Image File";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The old image is disposed only after the new one has been assigned, so the panel
                // never refers to a disposed image.
                Image oldImage = pnControls.BackgroundImage;
                pnControls.BackgroundImage = Image.FromFile(dlg.FileName);
                if (oldImage != null)
                    oldImage.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Add Label to Panel.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Random.Next(1, 1000) yields 1 to 999, so the name is "Lbl_" plus that number, for
            // example "Lbl_42". Nothing here compares the name with existing controls.
            int Rndm = new Random().Next(1, 1000);
            string LabelName = "Lbl_" + Rndm.ToString();
            Label dynLabel = new Label();
            dynLabel.Location = new System.Drawing.Point(30, 130);
            dynLabel.Name = LabelName;
            // The same fixed font family and point size are used for every control the editor
            // creates. The size is what FontToString later saves.
            dynLabel.Font = new Font("NativePrinterFontA", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dynLabel.Text = "Label1";
            // The five mouse handlers give the label selection, dragging and the cursor changes,
            // and KeyDown lets Delete remove it. Move is not wired, so dragging this label does
            // not update BaseControl.
            dynLabel.MouseEnter += new EventHandler(this.control_MouseEnter);
            dynLabel.MouseLeave += new EventHandler(this.control_MouseLeave);
            dynLabel.MouseDown += new MouseEventHandler(this.control_MouseDown);
            dynLabel.MouseMove += new MouseEventHandler(this.control_MouseMove);
            dynLabel.MouseUp += new MouseEventHandler(this.control_MouseUp);
            dynLabel.KeyDown += new KeyEventHandler(this.ctrl_KeyDown);
            // New controls are placed at a fixed spot, so repeated clicks stack them on top of
            // each other until they are dragged apart.
            pnControls.Controls.Add(dynLabel);
        }

        /// <summary>
        /// Add TextBox to Panel.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Same pattern as the label button: a random suffix from 1 to 999, a fixed spot and
            // the same six handlers, without Move.
            int Rndm = new Random().Next(1, 1000);
            string TxtBoxName = "txt_" + Rndm.ToString();
            TextBox dynTxt = new TextBox();
            dynTxt.Location = new System.Drawing.Point(20, 190);
            dynTxt.Name = TxtBoxName;
            dynTxt.Font = new Font("NativePrinterFontA", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dynTxt.Text = "TextBox";
            dynTxt.MouseEnter += new EventHandler(this.control_MouseEnter);
            dynTxt.MouseLeave += new EventHandler(this.control_MouseLeave);
            dynTxt.MouseDown += new MouseEventHandler(this.control_MouseDown);
            dynTxt.MouseMove += new MouseEventHandler(this.control_MouseMove);
            dynTxt.MouseUp += new MouseEventHandler(this.control_MouseUp);
            dynTxt.KeyDown += new KeyEventHandler(this.ctrl_KeyDown);
            pnControls.Controls.Add(dynTxt);
        }

        /// <summary>
        /// Add PictureBox to Panel.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Creates a blue, image-less PictureBox. Saving stores its Base64 image only once an
            // Image has been set, for example through the property grid.
            int Rndm = new Random().Next(1, 1000);
            string PicBoxName = "Pic_" + Rndm.ToString();
            PictureBox dynPicBox = new PictureBox();
            dynPicBox.Location = new System.Drawing.Point(200, 170);
            dynPicBox.Name = PicBoxName;
            dynPicBox.Font = new Font("NativePrinterFontA", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dynPicBox.BackColor = System.Drawing.Color.Blue;
            dynPicBox.MouseEnter += new EventHandler(this.control_MouseEnter);
            dynPicBox.MouseLeave += new EventHandler(this.control_MouseLeave);
            dynPicBox.MouseDown += new MouseEventHandler(this.control_MouseDown);
            dynPicBox.MouseMove += new MouseEventHandler(this.control_MouseMove);
            dynPicBox.MouseUp += new MouseEventHandler(this.control_MouseUp);
            dynPicBox.KeyDown += new KeyEventHandler(this.ctrl_KeyDown);
            pnControls.Controls.Add(dynPicBox);
        }

        /// <summary>
        /// Add TabControl to Panel.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // The TabControl starts with one page, "TabPage1". Its type has no case in loadDesign,
            // so a saved TabControl is not recreated when the layout is loaded.
            int Rndm = new Random().Next(1, 1000);
            string TabClName = "TabContr_" + Rndm.ToString();
            TabControl dynTabCl = new TabControl();
            dynTabCl.Location = new System.Drawing.Point(200, 170);
            dynTabCl.Name = TabClName;
            // TabPages.Add(string) creates a page whose text is the given string.
            dynTabCl.TabPages.Add("TabPage1");
            dynTabCl.Font = new Font("NativePrinterFontA", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dynTabCl.MouseEnter += new EventHandler(this.control_MouseEnter);
            dynTabCl.MouseLeave += new EventHandler(this.control_MouseLeave);
            dynTabCl.MouseDown += new MouseEventHandler(this.control_MouseDown);
            dynTabCl.MouseMove += new MouseEventHandler(this.control_MouseMove);
            dynTabCl.MouseUp += new MouseEventHandler(this.control_MouseUp);
            dynTabCl.KeyDown += new KeyEventHandler(this.ctrl_KeyDown);
            pnControls.Controls.Add(dynTabCl);
        }

        /// <summary>
        /// Adds a GroupBox, the only container that control_MouseUp will reparent dropped controls
        /// into. Its type has no case in loadDesign, so it is not restored from a saved file.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            int Rndm = new Random().Next(1, 1000);
            string GrpBoxName = "GrB_" + Rndm.ToString();
            GroupBox dynGrB = new GroupBox();
            dynGrB.Location = new System.Drawing.Point(20, 190);
            dynGrB.Name = GrpBoxName;
            dynGrB.Font = new Font("NativePrinterFontA", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dynGrB.Text = "GroupBox";
            dynGrB.MouseEnter += new EventHandler(this.control_MouseEnter);
            dynGrB.MouseLeave += new EventHandler(this.control_MouseLeave);
            dynGrB.MouseDown += new MouseEventHandler(this.control_MouseDown);
            dynGrB.MouseMove += new MouseEventHandler(this.control_MouseMove);
            dynGrB.MouseUp += new MouseEventHandler(this.control_MouseUp);
            dynGrB.KeyDown += new KeyEventHandler(this.ctrl_KeyDown);
            pnControls.Controls.Add(dynGrB);
        }
        /// <summary>
        /// Turns each attribute row from Init into a draggable text button on the visible strip.
        /// </summary>
        private void GenerateVcLibControls()
        {
            List<object[]> attributes = Init();
            foreach (object[] attribute in attributes)
            {
                // The button caption is the attribute's path text (element 1) and the tooltip is
                // its description (element 0).
                ToolStripItem tsb = new ToolStripButton(attribute[1].ToString());
                // Tag keeps the whole row, including the data-control instance in element 4, so
                // the drop handlers can rebuild the button or choose a control type without
                // calling Init again.
                tsb.Tag = attribute;
                tsb.DisplayStyle = ToolStripItemDisplayStyle.Text;
                tsb.ToolTipText = attribute[0].ToString();
                // Only attribute buttons get this handler, so only they start drags; the fixed
                // buttons from InitializeComponent never do.
                tsb.MouseDown += new MouseEventHandler(tsb_MouseDown);
                VisibletoolStrip.Items.Add(tsb);
            }
        }


        /// <summary>
        /// To get Top-Level Parent container of the Control
        /// </summary>
        private Control GetMainControl(Control control)
        {
            // Walks up Parent links recursively and returns the topmost ancestor, or the control
            // itself when it has no parent. For a text box in a GroupBox on pnControls, the result
            // is the outermost container of that chain.
            Control MainControl = control;
            if (MainControl.Parent != null)
            {
                MainControl = this.GetMainControl(MainControl.Parent);
            }
            return MainControl;
        }
        /// <summary>
        /// Delete Selected Control from Keyboard DEL Key
        /// </summary>
        private void ctrl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Delete reuses the toolbar's remove handler, so it removes the current selection,
            // which is the last pressed control and not necessarily the one that has the key
            // focus.
            if (e.KeyCode == Keys.Delete)
            {
                toolStripButton1_Click(sender, e);
            }
        }

        /// <summary>
        /// Adds a caption label for a dropped numeric attribute, named as the path text plus
        /// "Label" and showing the description. It gets the mouse handlers but not KeyDown or Move.
        /// </summary>
        private void CreateLabel(object[] attribute)
        {

            string LabelName = attribute[1].ToString() + "Label";
            Control dynCtrl = new Label();
            dynCtrl.Location = new System.Drawing.Point(30, 130);
            dynCtrl.Name = LabelName;
            dynCtrl.Font = new Font("NativePrinterFontA", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dynCtrl.Text = attribute[0].ToString();
            dynCtrl.MouseEnter += new EventHandler(this.control_MouseEnter);
            dynCtrl.MouseLeave += new EventHandler(this.control_MouseLeave);
            dynCtrl.MouseDown += new MouseEventHandler(this.control_MouseDown);
            dynCtrl.MouseMove += new MouseEventHandler(this.control_MouseMove);
            dynCtrl.MouseUp += new MouseEventHandler(this.control_MouseUp);
            pnControls.Controls.Add(dynCtrl);
        }
        /// <summary>
        /// Builds one row per displayable attribute of the route point's entity, as {description,
        /// Path of the attribute name, the attribute description, the integer 1, a data-control
        /// instance or null}. The filters run in order and any of them can drop the attribute:
        /// calculated attributes, primary keys while ShowPrimaryKey is false, names in hideAttrs,
        /// children while ShowChilds is false, and names in the NotDisplayedColumns list.
        /// </summary>
        private List<object[]> Init()
        {
            // EntityID.Value is read without a check, so the route point must carry an entity ID.
            IObjectDescription entityDesc = BaseObject.GetObjectDescription(selectedPoint.Entities.EntityID.Value);
            List<object[]> attributes = new List<object[]>();

            // A ';'-separated list of column names to leave out. For example "Code;;Name" splits
            // into "Code", "" and "Name", and the empty piece is ignored further down. A null
            // value means there is no such list.
            string columns = entityDesc.Custom["NotDisplayedColumns"];
            string[] arrColumns = columns == null ? null : columns.Split(';');

            // Attributes are processed in the order the description's Attributes.Values yields
            // them, and that order becomes the order of the buttons.
            foreach (IAttributeDescription attrDesc in entityDesc.Attributes.Values)
            {
                if (attrDesc.IsCalculating)
                    continue;

                if (attrDesc.IsPrimaryKey && !ShowPrimaryKey)
                    continue;

                if (hideAttrs.Contains(attrDesc.Name))
                    continue;

                if (attrDesc.IsChild && !ShowChilds)
                    continue;

                // Exact, case-sensitive match against each non-empty list entry; a single match
                // skips the attribute.
                if (arrColumns != null)
                {
                    bool found = false;
                    foreach (string columnName in arrColumns)
                    {
                        if (columnName.Length > 0)
                            if (columnName == attrDesc.Name)
                            {
                                found = true;
                                break;
                            }
                    }
                    if (found) continue;
                }

                // Chooses the kind of data control from the attribute's kind and type. Only the
                // class of the instance matters later, because pnControls_DragDrop tests it with
                // "is". A value of any other type, or a Guid while ShowGuids is false, leaves it
                // null.
                IDataControl dataControl = null;
                if (attrDesc.IsValue)
                {
                    // A Guid is treated like a string, but only when ShowGuids is on; otherwise
                    // the attribute is still listed, with a null data control.
                    if (attrDesc.Type == DataType.String || (attrDesc.Type == DataType.Guid && ShowGuids))
                        dataControl = new DbcTextBox();
                    else if(attrDesc.Type == DataType.DateTime) 
                        dataControl = new VCLibDateBox();
                    else if (attrDesc.Type == DataType.Decimal)
                        dataControl = new DbcNumBox();
                    else if (attrDesc.Type == DataType.Integer)
                        dataControl = new DbcNumBox();
                    else if (attrDesc.Type == DataType.Bool)
                        dataControl = new DbcCheckBox();
                }
                else if (attrDesc.IsChoice || attrDesc.IsEnum)
                {
                    // A choice that is a ChoiceAttributeDescription flagged IsFlag gets a
                    // bit-checked list box, and every other choice or enum gets a table combo box.
                    if (attrDesc.IsChoice)
                    {
                        if (attrDesc is ChoiceAttributeDescription && ((ChoiceAttributeDescription)attrDesc).IsFlag)
                            dataControl = new DbcBitCheckedListBox();
                        else
                            dataControl = new DbcComboBoxTbl();
                    }
                    else
                        dataControl = new DbcComboBoxTbl();
                }
                else if (attrDesc.IsParent || attrDesc.IsLink)
                {
                        // Parent and link attributes both get a link box, which the drop handler
                        // turns into a ComboBox.
                        dataControl = new VCLibLinkBox();
                }
                else if (attrDesc.IsChild && ShowChilds)
                    dataControl = new DbcListView2();

                // Rows with a null data control are kept. When such a button is dropped, none of
                // the "is" tests in pnControls_DragDrop match, and it falls through to the
                // ListView branch.
                object[] attObj = new object[] {
                    attrDesc.Description,
                    new PriteTra.Expression.Path(new PriteTra.Expression.StepString(attrDesc.Name)),
                    attrDesc,
                    1,
                    dataControl
                };

                attributes.Add(attObj);
            }

            return attributes;
        }

        #region Drag/Resize Controls



        /// <summary>
        /// Stops handle polling while the cursor is over a control, so the timer cannot replace the
        /// SizeAll move cursor with a resize cursor.
        /// </summary>
        private void control_MouseEnter(object sender, EventArgs e)
        {
            this.timer1.Stop();
            this.Cursor = Cursors.SizeAll;
        }

        /// <summary>
        /// Restores the default cursor and restarts polling, so handles just outside the control's
        /// edge can be detected again.
        /// </summary>
        private void control_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            this.timer1.Start();
        }

        /// <summary>
        /// Only the left button selects; other buttons leave the selection as it is.
        /// </summary>
        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // The repeated Invalidate calls queue repaints of the panel and the control; they
                // do not paint at once.
                this.pnControls.Invalidate();
                this.pnControls.Invalidate();
                // The pressed control becomes the shared selection that delete, resize and the
                // property grid act on.
                this.SelectedControl = (Control)sender;
                Control ctrl = (Control)sender;
                // Stores the press offset negated. A press at (10,5) inside the control gives
                // mouseX = -10 and mouseY = -5, so a later cursor position of (200,100) puts the
                // control at (190,95) and the grabbed point stays under the cursor.
                mouseX = -e.X;
                mouseY = -e.Y;
                ctrl.Invalidate();
                ctrl.Invalidate();
                // Raising the control keeps it above its siblings while it is dragged.
                ctrl.BringToFront();
                // Handles are painted straight onto the parent's surface outside the paint cycle,
                // so the next repaint of that area erases them.
                DrawControlBorder(sender);
                this.propertyGrid1.SelectedObject = this.SelectedControl;
            }
        }
        /// <summary>
        /// Wired only to controls created by pnControls_DragDrop.
        /// </summary>
        private void ctrl_Move(object sender, EventArgs e)
        {
            // Probes one pixel left of and one pixel below the moved control's top-left corner; a
            // control moved to (120,80) is probed at (119,81). GetChildAtPoint returns only direct
            // children of pnControls, so BaseControl is a top-level control or null, and it can be
            // the moved control itself.
            BaseControl = this.pnControls.GetChildAtPoint(new Point(((Control)sender).Location.X - 1, ((Control)sender).Location.Y + 1));
            pnControls.Invalidate();
        }
        /// <summary>
        /// Dragging happens only while the left button is held.
        /// </summary>
        private void control_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // The cursor is converted into the control's current parent, so dragging works the
                // same for a control on the panel and one inside a GroupBox.
                var senderControl = (Control)sender;
                Point p;
                p = new Point();
                // Control.MousePosition is in screen coordinates, so it must be converted before
                // it is used as a Location.
                p = senderControl.Parent.PointToClient(Control.MousePosition);
                // Adds the negated press offset from control_MouseDown, turning the cursor point
                // into the control's new top-left corner.
                p.Offset(mouseX, mouseY);
                senderControl.Location = p;
                DrawControlBorder(senderControl);
                senderControl.Invalidate();
            }
        }

        /// <summary>
        /// On release, decides which container the control ends up in, keeping its on-screen
        /// position.
        /// </summary>
        private void control_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                var senderControl = (Control)sender;
                // Clears any cursor clipping rectangle, so the cursor can move over the whole
                // screen again.
                Cursor.Clip = Rectangle.Empty;
                senderControl.Invalidate();
                DrawControlBorder(senderControl);
                senderControl.BringToFront();
                Point p;
                p = new Point();
                p = pnControls.PointToClient(Control.MousePosition);
                p.Offset(mouseX, mouseY);
                // BaseControl is whatever the latest ctrl_Move probe found. For controls that are
                // not wired to Move it keeps the value left by another control.
                GroupBox grBox = BaseControl as GroupBox;
                // The sender is moved into the GroupBox only when the probe found a GroupBox, not
                // deleted since, other than the sender itself. Any other drop puts the sender back
                // directly on the panel.
                Point screenPt = senderControl.Parent.PointToScreen(senderControl.Location);
                // Checking IsDisposed guards against a group box that was deleted after the probe
                // stored it.
                if (grBox != null && !grBox.IsDisposed && senderControl != BaseControl)
                {
                    senderControl.Parent = grBox;
                    // The position is converted from the current parent's coordinates to the group
                    // box's own coordinates through screen coordinates. For example, a control at
                    // (150,120) over a box at (100,100) ends up at (50,20) inside it.
                    senderControl.Location = grBox.PointToClient(screenPt);
                }
                else
                {
                    // Dropping outside a group box always returns the control to pnControls, which
                    // also pulls it out of a group box it was inside. The saved screen point keeps
                    // it where it appeared on screen.
                    senderControl.Parent = pnControls;
                    senderControl.Location = pnControls.PointToClient(screenPt);
                }
            }

        }
        static Control getYoungestChildAtDesktopPoint(Control topControl, Point desktopPoint)
        {
            Control result = topControl.GetChildAtPoint(desktopPoint);
            if (result != null && result.HasChildren)
            {
                return getYoungestChildAtDesktopPoint(result, desktopPoint);
            }
            else
                return result;
        }

        /// <summary>
        /// Draws a dotted frame and eight grab handles around the control, in its parent's
        /// coordinates.
        /// </summary>
        private void DrawControlBorder(object sender)
        {

            Control ctrl = (Control)sender;
            // The frame starts 3 pixels (7 / 2) above and left of the control and is 7 pixels
            // larger. A control at (100,50) of 80x20 gets the frame (97,47) with size 87x27.
            Rectangle borderBox = new Rectangle(new Point(ctrl.Location.X - DRAG_HANDLE_SIZE / 2, ctrl.Location.Y - DRAG_HANDLE_SIZE / 2), new Size(ctrl.Size.Width + DRAG_HANDLE_SIZE, ctrl.Size.Height + DRAG_HANDLE_SIZE));

            // Corner handles lie fully outside the control. For the same control the top-left
            // handle covers (93,43) to (99,49), which is the NW zone that timer1_Tick tests.
            Rectangle topLeft = new Rectangle(new Point(ctrl.Location.X - DRAG_HANDLE_SIZE,
              ctrl.Location.Y - DRAG_HANDLE_SIZE), new Size(DRAG_HANDLE_SIZE, DRAG_HANDLE_SIZE));

            // Edge handles are centred on the edge midpoint: 100 + 80 / 2 - 3 = 137, so the
            // top-middle handle spans X 137 to 143 at Y 43.
            Rectangle topMiddle = new Rectangle(new Point(ctrl.Location.X + ctrl.Width / 2 - DRAG_HANDLE_SIZE / 2,
              ctrl.Location.Y - DRAG_HANDLE_SIZE), new Size(DRAG_HANDLE_SIZE, DRAG_HANDLE_SIZE));

            Rectangle topRight = new Rectangle(new Point(ctrl.Location.X + ctrl.Width,
              ctrl.Location.Y - DRAG_HANDLE_SIZE), new Size(DRAG_HANDLE_SIZE, DRAG_HANDLE_SIZE));

            Rectangle middleLeft = new Rectangle(new Point(ctrl.Location.X - DRAG_HANDLE_SIZE,
              ctrl.Location.Y + ctrl.Height / 2 - DRAG_HANDLE_SIZE / 2),
              new Size(DRAG_HANDLE_SIZE, DRAG_HANDLE_SIZE));

            Rectangle middleRight = new Rectangle(new Point(ctrl.Location.X + ctrl.Width,
              ctrl.Location.Y + ctrl.Height / 2 - DRAG_HANDLE_SIZE / 2),
              new Size(DRAG_HANDLE_SIZE, DRAG_HANDLE_SIZE));

            Rectangle bottomLeft = new Rectangle(new Point(ctrl.Location.X - DRAG_HANDLE_SIZE,
              ctrl.Location.Y + ctrl.Height), new Size(DRAG_HANDLE_SIZE, DRAG_HANDLE_SIZE));

            Rectangle bottomMiddle = new Rectangle(new Point(ctrl.Location.X + ctrl.Width / 2 - DRAG_HANDLE_SIZE / 2,
              ctrl.Location.Y + ctrl.Height), new Size(DRAG_HANDLE_SIZE, DRAG_HANDLE_SIZE));

            Rectangle bottomRight = new Rectangle(new Point(ctrl.Location.X + ctrl.Width,
              ctrl.Location.Y + ctrl.Height), new Size(DRAG_HANDLE_SIZE, DRAG_HANDLE_SIZE));

            // Drawing uses a Graphics created from the parent, which is disposed at the end of the
            // method. It works only while the control has a parent.
            Graphics g = ctrl.Parent.CreateGraphics();
            ControlPaint.DrawBorder(g, borderBox, Color.Gray, ButtonBorderStyle.Dotted);
            ControlPaint.DrawGrabHandle(g, topLeft, true, true);
            ControlPaint.DrawGrabHandle(g, topMiddle, true, true);
            ControlPaint.DrawGrabHandle(g, topRight, true, true);
            ControlPaint.DrawGrabHandle(g, middleLeft, true, true);
            ControlPaint.DrawGrabHandle(g, middleRight, true, true);
            ControlPaint.DrawGrabHandle(g, bottomLeft, true, true);
            ControlPaint.DrawGrabHandle(g, bottomMiddle, true, true);
            ControlPaint.DrawGrabHandle(g, bottomRight, true, true);
            g.Dispose();
        }

        /// <summary>
        /// Renders the panel at its current size into a new MemoryImage bitmap and then queues a
        /// repaint. The previous bitmap is replaced, not disposed.
        /// </summary>
        public void GetPrintArea(Panel pnl)
        {
            MemoryImage = new Bitmap(pnl.Width, pnl.Height);
            Rectangle rect = new Rectangle(0, 0, pnl.Width, pnl.Height);
            pnl.DrawToBitmap(MemoryImage, new Rectangle(0, 0, pnl.Width, pnl.Height));
            pnl.Invalidate();
        }

        /// <summary>
        /// Clicking empty panel space keeps the current selection, repaints its handles and starts
        /// polling for a handle under the cursor.
        /// </summary>
        private void pnControls_MouseDown(object sender, MouseEventArgs e)
        {
            if (SelectedControl != null)
            {
                DrawControlBorder(SelectedControl);
            }
            // Polling must run before a resize drag, because only timer1_Tick sets direction.
            timer1.Start();
        }

        /// <summary>
        /// Resizes the selected control while the left button is dragged over the empty panel,
        /// along the handle that direction names. With direction None no branch matches and nothing
        /// changes.
        /// </summary>
        private void pnControls_MouseMove(object sender, MouseEventArgs e)
        {
            if (SelectedControl != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Stopping the timer freezes direction for the rest of the drag, so the handle
                    // cannot switch when the cursor crosses other zones.
                    timer1.Stop();
                    this.Invalidate();

                    //prevent control from being resized out of bounds
                    if (SelectedControl.Height < 20)
                    {
                        // The limit is checked before the new size is applied, so one move can
                        // still take the control below 20 pixels; the next move event then snaps
                        // that side back to 20 and ends the resize by resetting direction. Height
                        // is checked before width.
                        SelectedControl.Height = 20;
                        this.direction = Direction.None;
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    else if (SelectedControl.Width < 20)
                    {
                        SelectedControl.Width = 20;
                        this.direction = Direction.None;
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    // The cursor is taken in pnControls client coordinates and compared with
                    // SelectedControl.Location, which is measured from the control's own parent.
                    Point current = pnControls.PointToClient(Control.MousePosition);

                    // NW moves the top-left corner to the cursor and shrinks the size by the
                    // distance moved. A control at (100,50) of 80x20 with the cursor at (90,45)
                    // becomes (90,45) with size 90x25.
                    if (direction == Direction.NW)
                    {
                        newLocation = new Point(current.X, current.Y);
                        newSize = new Size(SelectedControl.Size.Width - (newLocation.X - SelectedControl.Location.X), SelectedControl.Size.Height - (newLocation.Y - SelectedControl.Location.Y));
                        SelectedControl.Location = newLocation;
                        SelectedControl.Size = newSize;
                    }
                    else if (this.direction == Direction.SE)
                    {
                        newLocation = new Point(current.X, current.Y);
                        // The width reduces to cursor.X - Location.X and the height to cursor.Y -
                        // Location.Y, so the bottom-right corner follows the cursor. For the same
                        // control, a cursor at (200,80) gives 100x30.
                        newSize = new Size(SelectedControl.Size.Width + (newLocation.X - SelectedControl.Size.Width - SelectedControl.Location.X), SelectedControl.Height + (newLocation.Y - SelectedControl.Height - SelectedControl.Location.Y));
                        SelectedControl.Size = newSize;
                    }
                    else if (this.direction == Direction.N)
                    {
                        // N keeps X and the bottom edge: the top moves to the cursor's Y and the
                        // height changes by the opposite amount.
                        newLocation = new Point(SelectedControl.Location.X, current.Y);
                        newSize = new Size(SelectedControl.Width, SelectedControl.Height - (current.Y - SelectedControl.Location.Y));

                        SelectedControl.Location = newLocation;
                        SelectedControl.Size = newSize;
                    }
                    else if (this.direction == Direction.S)
                    {
                        newLocation = new Point(current.X, current.Y);
                        // S and E change only size. newLocation is filled but not applied in these
                        // branches, because the top-left corner stays put.
                        newSize = new Size(SelectedControl.Width, current.Y - SelectedControl.Location.Y);
                        SelectedControl.Size = newSize;
                    }
                    else if (this.direction == Direction.W)
                    {
                        // W keeps Y and the right edge: the left side moves to the cursor's X and
                        // the width changes by the opposite amount.
                        newLocation = new Point(current.X, SelectedControl.Location.Y);
                        newSize = new Size(SelectedControl.Width - (current.X - SelectedControl.Location.X), SelectedControl.Height);

                        SelectedControl.Location = newLocation;
                        SelectedControl.Size = newSize;
                    }
                    else if (this.direction == Direction.E)
                    {
                        newLocation = new Point(current.X, current.Y);
                        // E sets the width to the distance from the left edge to the cursor and
                        // keeps the height.
                        newSize = new Size(current.X - SelectedControl.Location.X, SelectedControl.Height);

                        SelectedControl.Size = newSize;
                    }
                    else if (this.direction == Direction.SW)
                    {
                        // SW moves only the left edge: the width changes by the opposite amount
                        // and the height extends down to the cursor.
                        newLocation = new Point(current.X, SelectedControl.Location.Y);
                        newSize = new Size(SelectedControl.Width - (current.X - SelectedControl.Location.X), current.Y - SelectedControl.Location.Y);

                        SelectedControl.Location = newLocation;
                        SelectedControl.Size = newSize;
                    }
                    else if (this.direction == Direction.NE)
                    {
                        // NE moves only the top edge: the height changes by the opposite amount
                        // and the width extends right to the cursor.
                        newLocation = new Point(SelectedControl.Location.X, current.Y);
                        newSize = new Size(current.X - SelectedControl.Location.X, SelectedControl.Height - (current.Y - SelectedControl.Location.Y));

                        SelectedControl.Location = newLocation;
                        SelectedControl.Size = newSize;
                    }
                }
            }
        }

        /// <summary>
        /// Polls the cursor against the eight handle zones around the selected control and sets
        /// direction and the cursor shape. The zones are tested in the order NW, SE, N, S, W, E,
        /// NE, SW; bounds are inclusive and the first match wins.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (SelectedControl != null)
            {
                // The timer's interval is not set in InitializeComponent, so it keeps the Timer
                // default. Each tick reads the live cursor position.
                Point cursorPt = pnControls.PointToClient(Control.MousePosition);

                // NW zone: 7 pixels above and left of the top-left corner, inclusive on both ends,
                // so 8x8 positions. For a control at (100,50) of 80x20 that is X 93..100, Y
                // 43..50.
                if (cursorPt.X >= SelectedControl.Location.X - DRAG_HANDLE_SIZE
                  && cursorPt.X <= SelectedControl.Location.X
                  && cursorPt.Y >= SelectedControl.Location.Y - DRAG_HANDLE_SIZE
                  && cursorPt.Y <= SelectedControl.Location.Y)
                {
                    direction = Direction.NW;
                    this.Cursor = Cursors.SizeNWSE;
                    return;
                }

                else if (cursorPt.X >= SelectedControl.Location.X + SelectedControl.Width
                  && cursorPt.X <= SelectedControl.Location.X + SelectedControl.Width + DRAG_HANDLE_SIZE
                  && cursorPt.Y >= SelectedControl.Location.Y + SelectedControl.Height
                  && cursorPt.Y <= SelectedControl.Location.Y + SelectedControl.Height + DRAG_HANDLE_SIZE)
                {
                    // SE zone: just past the bottom-right corner. For the same control it is X
                    // 180..187, Y 70..77.
                    direction = Direction.SE;
                    this.Cursor = Cursors.SizeNWSE;
                    return;
                }

                else if (cursorPt.X >= SelectedControl.Location.X + SelectedControl.Width / 2 - DRAG_HANDLE_SIZE / 2
                  && cursorPt.X <= SelectedControl.Location.X + SelectedControl.Width / 2 + DRAG_HANDLE_SIZE / 2
                  && cursorPt.Y >= SelectedControl.Location.Y - DRAG_HANDLE_SIZE
                  && cursorPt.Y <= SelectedControl.Location.Y)
                {
                    // N zone: X within 3 of the top edge's midpoint (137..143 for the example) and
                    // Y in the 7 pixels above the control.
                    direction = Direction.N;
                    this.Cursor = Cursors.SizeNS;
                    return;
                }

                else if (cursorPt.X >= SelectedControl.Location.X + SelectedControl.Width / 2 - DRAG_HANDLE_SIZE / 2
                  && cursorPt.X <= SelectedControl.Location.X + SelectedControl.Width / 2 + DRAG_HANDLE_SIZE / 2
                  && cursorPt.Y >= SelectedControl.Location.Y + SelectedControl.Height
                  && cursorPt.Y <= SelectedControl.Location.Y + SelectedControl.Height + DRAG_HANDLE_SIZE)
                {
                    // S zone: the same X band below the bottom edge.
                    direction = Direction.S;
                    this.Cursor = Cursors.SizeNS;
                    return;
                }

                else if (cursorPt.X >= SelectedControl.Location.X - DRAG_HANDLE_SIZE
                  && cursorPt.X <= SelectedControl.Location.X
                  && cursorPt.Y >= SelectedControl.Location.Y + SelectedControl.Height / 2 - DRAG_HANDLE_SIZE / 2
                  && cursorPt.Y <= SelectedControl.Location.Y + SelectedControl.Height / 2 + DRAG_HANDLE_SIZE / 2)
                {
                    // W zone: the 7 pixels left of the control, with Y within 3 of its vertical
                    // midpoint (57..63 for the example).
                    direction = Direction.W;
                    this.Cursor = Cursors.SizeWE;
                    return;
                }

                else if (cursorPt.X >= SelectedControl.Location.X + SelectedControl.Width
                  && cursorPt.X <= SelectedControl.Location.X + SelectedControl.Width + DRAG_HANDLE_SIZE
                  && cursorPt.Y >= SelectedControl.Location.Y + SelectedControl.Height / 2 - DRAG_HANDLE_SIZE / 2
                  && cursorPt.Y <= SelectedControl.Location.Y + SelectedControl.Height / 2 + DRAG_HANDLE_SIZE / 2)
                {
                    // E zone: the same Y band just right of the control.
                    direction = Direction.E;
                    this.Cursor = Cursors.SizeWE;
                    return;
                }

                else if (cursorPt.X >= SelectedControl.Location.X + SelectedControl.Width
                  && cursorPt.X <= SelectedControl.Location.X + SelectedControl.Width + DRAG_HANDLE_SIZE
                  && cursorPt.Y >= SelectedControl.Location.Y - DRAG_HANDLE_SIZE
                  && cursorPt.Y <= SelectedControl.Location.Y)
                {
                    // NE zone: right of the control and above it, mirroring NW.
                    direction = Direction.NE;
                    this.Cursor = Cursors.SizeNESW;
                    return;
                }

                else if (cursorPt.X >= SelectedControl.Location.X - DRAG_HANDLE_SIZE
                  && cursorPt.X <= SelectedControl.Location.X + DRAG_HANDLE_SIZE
                  && cursorPt.Y >= SelectedControl.Location.Y + SelectedControl.Height - DRAG_HANDLE_SIZE
                  && cursorPt.Y <= SelectedControl.Location.Y + SelectedControl.Height + DRAG_HANDLE_SIZE)
                {
                    // The SW zone reaches 7 pixels on both sides of the bottom-left corner, so it
                    // also covers part of the control itself (X 93..107, Y 63..77 for the
                    // example). Being tested last, it loses every overlap to the earlier zones.
                    direction = Direction.SW;
                    this.Cursor = Cursors.SizeNESW;
                    return;
                }
                // Outside every zone the cursor is reset and direction goes back to None, so a
                // panel drag resizes nothing.
                this.Cursor = Cursors.Default;
                direction = Direction.None;
            }
            else
            {
                // With no selection there is never a resize direction.
                this.direction = Direction.None;
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Save and Load 
        /// <summary>
        /// Writes "family:size:style". Arial at 9 points in Bold (FontStyle value 1) becomes
        /// "Arial:9:1". The size is formatted with the current culture, and the font's unit is not
        /// stored.
        /// </summary>
        private string FontToString(Font font)
        {

            return font.FontFamily.Name + ":" + font.Size.ToString() +
                ":" + ((int)font.Style).ToString();
        }

        /// <summary>
        /// Reverses FontToString. The font is rebuilt with the constructor that defaults the unit
        /// to points, and the size is parsed with the current culture, so a file read under another
        /// decimal separator can fail or give a different size.
        /// </summary>
        private Font StringToFont(string font)
        {

            // A family name that contains ':' splits into more than three parts and is rejected.
            string[] value = font.Split(':'); // chk if we have 3 substrings
            // Any count other than three parts, for example an empty string with one part, throws
            // ArgumentException. loadDesign catches it and skips that control.
            if (value.Length != 3)
            {
                throw new ArgumentException
                   ("Not a valid font string", "font");
            }
            else
            {
                // The style integer is cast back to FontStyle, so "1" gives Bold and "3" gives
                // Bold and Italic.
                return new Font(value[0], float.Parse(value[1]),
                    (FontStyle)(int.Parse(value[2])));
            }
        }
        #endregion

        #region VCLib toolstrip's

        /// <summary>
        /// The attribute button itself is the drag data. DoDragDrop returns only after the drop, or
        /// a cancel, has been handled.
        /// </summary>
        private void tsb_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DoDragDrop(sender, DragDropEffects.Copy);
        }

        /// <summary>
        /// Moves an attribute button from the hidden strip to the visible one.
        /// </summary>
        private void VisibletoolStrip_DragDrop(object sender, DragEventArgs e)
        {
            // The data is looked up by the ToolStripButton type, which is the class the attribute
            // buttons are created as.
            ToolStripItem tsb = e.Data.GetData(typeof(ToolStripButton)) as ToolStripItem;
            // A button that is already on this strip is ignored, so dragging within the visible
            // strip changes nothing.
            if (tsb != null && !VisibletoolStrip.Items.Contains(tsb))
            {
                object[] attribute = (object[])tsb.Tag;
                // A new button is built instead of moving the dragged one. It shares the same Tag
                // array, so the row from Init stays the single source of its data.
                ToolStripItem newTsb = new ToolStripButton(attribute[1].ToString());
                newTsb.Tag = attribute;
                newTsb.DisplayStyle = ToolStripItemDisplayStyle.Text;
                newTsb.ToolTipText = attribute[0].ToString();
                newTsb.MouseDown += new MouseEventHandler(tsb_MouseDown);

                VisibletoolStrip.Items.Add(newTsb);
                // The original is removed from the hidden strip only after its replacement has
                // been added.
                HiddentoolStrip.Items.Remove(tsb);
            }
        }

        /// <summary>
        /// Mirror of the visible strip's drop handler: it moves an attribute button into the hidden
        /// list, and drops from within the hidden strip are ignored.
        /// </summary>
        private void HiddentoolStrip_DragDrop(object sender, DragEventArgs e)
        {
            ToolStripItem tsb = e.Data.GetData(typeof(ToolStripButton)) as ToolStripItem;
            // Membership is tested on the dragged item itself, so a button dragged from the
            // visible strip always passes.
            if (tsb != null && !HiddentoolStrip.Items.Contains(tsb))
            {
                object[] attribute = (object[])tsb.Tag;
                ToolStripItem newTsb = new ToolStripButton(attribute[1].ToString());
                newTsb.Tag = attribute;
                newTsb.DisplayStyle = ToolStripItemDisplayStyle.Text;
                newTsb.ToolTipText = attribute[0].ToString();
                newTsb.MouseDown += new MouseEventHandler(tsb_MouseDown);

                HiddentoolStrip.Items.Add(newTsb);
                VisibletoolStrip.Items.Remove(tsb);
            }
        }


        /// <summary>
        /// Without a non-None effect the strip would not receive DragDrop.
        /// </summary>
        private void HiddentoolStrip_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }



        /// <summary>
        /// Accepts any drag that enters the visible strip; the drop handler checks the data.
        /// </summary>
        private void VisibletoolStrip_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        #endregion

        #region Save, Open
        /// <summary>
        /// Uses the type converter registered for Bitmap to turn the image into encoded bytes. The
        /// save handler Base64-encodes them, and loadDesign reads them back through a MemoryStream
        /// into a Bitmap.
        /// </summary>
        private byte[] imageToByteArray(System.Drawing.Bitmap bmp)
        {
            // Cast to byte[] directly; the converter has to return that type for this to work.
            return (byte[])TypeDescriptor.GetConverter(typeof(Bitmap)).ConvertTo(bmp, typeof(byte[]));
        }
        /// <summary>
        /// Writes one "Controls" element per direct child of pnControls under the root
        /// "ControlsConfiguration" and then asks where to save it. Cancelling the dialog discards
        /// the document.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The whole document is built in memory before any file is chosen.
            XmlDocument xmlDoc = new XmlDocument();
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            XmlElement root = xmlDoc.CreateElement("ControlsConfiguration");
            xmlDoc.InsertBefore(xmldecl, xmlDoc.DocumentElement);
            xmlDoc.AppendChild(root);
            // Only direct children are written; controls nested inside a GroupBox are not saved.
            foreach (Control ctrl in pnControls.Controls)
            {
                XmlElement cntrls = xmlDoc.CreateElement("Controls");

                string pic = "";
                // Only a PictureBox with an Image set gets image data; every other control saves
                // an empty picImage element.
                if (ctrl is PictureBox)
                {
                    PictureBox pb = ctrl as PictureBox;
                    if (pb.Image != null)
                    {
                        Bitmap bmp = new Bitmap(pb.Image);
                        pic = Convert.ToBase64String(imageToByteArray(bmp));
                    }
                }
                //saving fonts
                var ps = FontToString(ctrl.Font);

                //save property settings for included controls and forms
                cntrls.SetAttribute("ID", ctrl.GetType().ToString());
                //Add to xml file
                xmlDoc.DocumentElement.PrependChild(cntrls);

                // The eleven child elements are written in the order button2_Click reads them back
                // by name.
                XmlElement ctrlType = xmlDoc.CreateElement("ControlsType");
                XmlElement ctrlX = xmlDoc.CreateElement("LocationX");
                XmlElement ctrlY = xmlDoc.CreateElement("LocationY");
                XmlElement ctrlW = xmlDoc.CreateElement("SizeWidth");
                XmlElement ctrlH = xmlDoc.CreateElement("SizeHeight");
                XmlElement ctrlText = xmlDoc.CreateElement("Text");
                XmlElement ctrlFonts = xmlDoc.CreateElement("Fonts");
                XmlElement ctrlPicture = xmlDoc.CreateElement("picImage");
                XmlElement ctrlBackColor = xmlDoc.CreateElement("BackColor");
                XmlElement ctrlForeColor = xmlDoc.CreateElement("ForeColor");
                XmlElement ctrlName = xmlDoc.CreateElement("CntrlsName");

                // The full type name, such as "System.Windows.Forms.TextBox", is what loadDesign
                // switches on.
                XmlText tx1 = xmlDoc.CreateTextNode(ctrl.GetType().ToString());
                XmlText tx2 = xmlDoc.CreateTextNode(ctrl.Location.X.ToString());
                XmlText tx3 = xmlDoc.CreateTextNode(ctrl.Location.Y.ToString());
                XmlText tx4 = xmlDoc.CreateTextNode(ctrl.Width.ToString());
                XmlText tx5 = xmlDoc.CreateTextNode(ctrl.Height.ToString());
                XmlText tx6 = xmlDoc.CreateTextNode(ctrl.Text.ToString());
                XmlText tx7 = xmlDoc.CreateTextNode(ps);
                XmlText tx8 = xmlDoc.CreateTextNode(pic);
                // Colours are stored by Color.Name, or in HTML form when unnamed, and read back with
                // ColorTranslator.FromHtml.
                XmlText tx9 = xmlDoc.CreateTextNode(ctrl.BackColor.IsNamedColor ? ctrl.BackColor.Name : ColorTranslator.ToHtml(ctrl.BackColor));
                XmlText tx10 = xmlDoc.CreateTextNode(ctrl.ForeColor.IsNamedColor ? ctrl.ForeColor.Name : ColorTranslator.ToHtml(ctrl.ForeColor));
                // The control's Name is saved and restored as-is.
                XmlText tx11 = xmlDoc.CreateTextNode(ctrl.Name);
                XmlText tx12 = xmlDoc.CreateTextNode(pnControls.Width.ToString());
                XmlText tx13 = xmlDoc.CreateTextNode(pnControls.Height.ToString());

                // Each element is appended first and its text filled in afterwards; the resulting
                // XML is the same either way.
                cntrls.AppendChild(ctrlType); ctrlType.AppendChild(tx1);
                cntrls.AppendChild(ctrlX); ctrlX.AppendChild(tx2);
                cntrls.AppendChild(ctrlY); ctrlY.AppendChild(tx3);
                cntrls.AppendChild(ctrlW); ctrlW.AppendChild(tx4);
                cntrls.AppendChild(ctrlH); ctrlH.AppendChild(tx5);
                cntrls.AppendChild(ctrlText); ctrlText.AppendChild(tx6);
                cntrls.AppendChild(ctrlFonts); ctrlFonts.AppendChild(tx7);
                cntrls.AppendChild(ctrlPicture); ctrlPicture.AppendChild(tx8);
                cntrls.AppendChild(ctrlBackColor); ctrlBackColor.AppendChild(tx9);
                cntrls.AppendChild(ctrlForeColor); ctrlForeColor.AppendChild(tx10);
                cntrls.AppendChild(ctrlName); ctrlName.AppendChild(tx11);

            }

            // Only .xml files are offered. The file is written only on OK.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "XML Files (*.xml)|*.xml";
            if(dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
            {
                // XmlDocument.Save overwrites an existing file at that path.
                xmlDoc.Save(dlg.FileName);
            }
        }
        /// <summary>
        /// Runs on every mouse movement of a drag over the panel, so from the first move on the
        /// effect there is Copy.
        /// </summary>
        private void pnControls_DragOver(object sender, DragEventArgs e)
        {           
            e.Effect = DragDropEffects.Copy;
        }
        /// <summary>
        /// A non-None effect is what lets the panel receive the drop.
        /// </summary>
        private void pnControls_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;

        }
        /// <summary>
        /// Turns a dropped attribute button into a standard WinForms control chosen by the class of
        /// its data control, each at a fixed starting spot.
        /// </summary>
        private void pnControls_DragDrop(object sender, DragEventArgs e)
        {
            // Drops that do not carry a ToolStripButton are ignored.
            ToolStripItem tsb = e.Data.GetData(typeof(ToolStripButton)) as ToolStripItem;
            if (tsb != null)
            {
                object[] attribute = (object[])tsb.Tag;
                Control dynCtrl = null;
                // Element 4 of the row from Init; it can be null, and the "is" tests below simply
                // fail for null.
                IDataControl dataControl = (IDataControl)attribute[4];
                // The name is the attribute's path text plus a suffix naming the kind, for example
                // "TextBox"; it is not checked against existing controls.
                if (dataControl is DbcTextBox)
                {
                    string TxtBoxName = attribute[1].ToString() + "TextBox";
                    dynCtrl = new TextBox();
                    dynCtrl.Location = new System.Drawing.Point(20, 190);
                    dynCtrl.Name = TxtBoxName;
                    dynCtrl.Font = new Font("NativePrinterFontA", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    dynCtrl.Text = "";                    
                }
                else if (dataControl is VCLibDateBox)
                {
                    dynCtrl = new DateTimePicker();
                    dynCtrl.Location = new System.Drawing.Point(70, 130);
                    dynCtrl.Name = attribute[1].ToString() + "DateTimeBox";
                    dynCtrl.Font = new Font("NativePrinterFontA", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    dynCtrl.Text = DateTime.Now.ToString();
                }
                else if (dataControl is DbcNumBox)
                {
                    // Numeric attributes also get a caption label from CreateLabel, placed at its
                    // own fixed spot.
                    CreateLabel(attribute);
                    dynCtrl = new NumericUpDown();
                    dynCtrl.Location = new System.Drawing.Point(70, 190);
                    dynCtrl.Name = attribute[1].ToString() + "NumBox";
                    dynCtrl.Font = new Font("NativePrinterFontA", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    dynCtrl.Text = "0";
                }
                else if (dataControl is DbcCheckBox)
                {
                    string ChechBoxName = attribute[1].ToString() + "CheckBox";
                    dynCtrl = new CheckBox();
                    dynCtrl.Location = new System.Drawing.Point(120, 140);                  
                    dynCtrl.Name = ChechBoxName;
                    dynCtrl.Font = new Font("NativePrinterFontA", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    dynCtrl.Text = attribute[0].ToString();
                }
                else if (dataControl is DbcBitCheckedListBox)
                {
                    dynCtrl = new CheckedListBox();
                    dynCtrl.Location = new System.Drawing.Point(120, 140);
                    dynCtrl.Name = attribute[1].ToString() + "CheckListBox";
                    dynCtrl.Font = new Font("NativePrinterFontA", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    dynCtrl.Text = attribute[0].ToString();
                }
                else if (dataControl is DbcComboBoxTbl)
                {
                    dynCtrl = new ComboBox();
                    dynCtrl.Location = new System.Drawing.Point(160,180);
                    dynCtrl.Name = attribute[1].ToString() + "ComboBox";
                    dynCtrl.Font = new Font("NativePrinterFontA", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    dynCtrl.Text = "  ";
                }
                else if (dataControl is VCLibLinkBox)
                {
                    dynCtrl = new ComboBox();
                    dynCtrl.Location = new System.Drawing.Point(160, 180);
                    dynCtrl.Name = attribute[1].ToString() + "LinkBox";
                    dynCtrl.Font = new Font("NativePrinterFontA", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    dynCtrl.Text = "  ";
                }
                else
                {
                    // Catch-all branch: child list views and rows whose data control is null both
                    // become a details-view ListView.
                    dynCtrl = new ListView();
                    dynCtrl.Location = new System.Drawing.Point(70, 230);
                    dynCtrl.Name = attribute[1].ToString() + "ListView";
                    ((ListView)dynCtrl).View = View.Details;
                    dynCtrl.Font = new Font("NativePrinterFontA", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    
                }               

                // Like the toolbar controls, these get the five mouse handlers for selection and
                // dragging.
                dynCtrl.MouseEnter += new EventHandler(this.control_MouseEnter);
                dynCtrl.MouseLeave += new EventHandler(this.control_MouseLeave);
                dynCtrl.MouseDown += new MouseEventHandler(this.control_MouseDown);
                dynCtrl.MouseMove += new MouseEventHandler(this.control_MouseMove);
                dynCtrl.MouseUp += new MouseEventHandler(this.control_MouseUp);
                // Only controls created here report Move, which runs the probe that lets
                // control_MouseUp drop them into a GroupBox.
                dynCtrl.Move += new EventHandler(ctrl_Move);
                dynCtrl.KeyDown += new KeyEventHandler(this.ctrl_KeyDown);

                // The control goes onto the panel itself, never into a container, wherever the
                // drop happened.
                pnControls.Controls.Add(dynCtrl);
            }
        }

        /// <summary>
        /// Reads a saved layout and adds its controls to the panel on top of the ones already
        /// there; nothing is cleared first.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Only .xml files are offered.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "XML Files (*.xml)|*.xml";
            // If the dialog is cancelled, nothing is loaded (not the file of an earlier load).
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                xmlFileName = dlg.FileName;
            }
            else
                return;
            // Reached only after a file has been chosen, so this check never stops the load on its
            // own.
            if (xmlFileName == "") return;
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities.
            doc.XmlResolver = null;
            // A missing file or malformed XML throws here, outside the try in loadDesign.
            doc.Load(xmlFileName);

            // Iterates the children of the root element. If the root is not
            // "ControlsConfiguration", SelectSingleNode returns null and the foreach throws.
            foreach (XmlNode node in doc.SelectSingleNode("ControlsConfiguration"))
            {
                // Each child must contain all eleven elements; a missing one leaves the indexer
                // null, and reading InnerText then throws out of this handler.
                string settype = node["ControlsType"].InnerText;
                string setX = node["LocationX"].InnerText;
                string setY = node["LocationY"].InnerText;
                string setW = node["SizeWidth"].InnerText;
                string setH = node["SizeHeight"].InnerText;
                string setText = node["Text"].InnerText;
                string setFonts = node["Fonts"].InnerText;
                string setPic = node["picImage"].InnerText;
                string setbColor = node["BackColor"].InnerText;
                string setfColor = node["ForeColor"].InnerText;
                string cntrlname = node["CntrlsName"].InnerText;

                // The fields are stored in the layout documented for gParam, and loadDesign
                // indexes them by position.
                gParam = new String[11] { settype, setX, setY, setW, setH,
                setText, setFonts, setPic, setbColor,setfColor,cntrlname};
                // loadDesign reads gParam, so it has to be called right after the array is filled
                // for this node.
                loadDesign();
            }
        }

        /// <summary>
        /// Recreates one control from gParam and adds it to the panel.
        /// </summary>
        private void loadDesign()
        {
            // Any failure, such as a bad number, colour, font or Base64 string, is swallowed.
            // Because Add is the last step of each case, the bad control is simply left out and
            // loading goes on with the next node.
            try
            {
                string dynType = gParam[0];
                // Type names without a case, including GroupBox and TabControl, fall through
                // without creating anything.
                switch (dynType)
                {
                    // A picture box restores its back colour, name, position, size and image; its
                    // text, font and fore colour are not applied.
                    case ("System.Windows.Forms.PictureBox"):
                        Color c;
                        c = new Color();
                        // FromHtml reads both forms the save writes, a colour name such as "Blue"
                        // or "#0A141E".
                        c = (Color)ColorTranslator.FromHtml(gParam[8]);

                        PictureBox dynPicBox = new PictureBox();
                        dynPicBox.BackColor = c;
                        dynPicBox.Name = gParam[10];
                        dynPicBox.Location = new System.Drawing.Point(Convert.ToInt32(gParam[1]), Convert.ToInt32(gParam[2]));
                        // StretchImage makes the restored image fill the saved size.
                        dynPicBox.SizeMode = PictureBoxSizeMode.StretchImage;
                        dynPicBox.Size = new Size(Convert.ToInt32(gParam[3]), Convert.ToInt32(gParam[4]));
                        // An empty picImage means no image was saved.
                        if (gParam[7] != "")
                        {
                            // Decodes the Base64 text and builds the Bitmap from a MemoryStream
                            // over those bytes.
                            System.Drawing.Bitmap bmp = new Bitmap(new System.IO.MemoryStream(Convert.FromBase64String(gParam[7])));
                            dynPicBox.Image = bmp;
                        }
                        dynPicBox.MouseEnter += new EventHandler(this.control_MouseEnter);
                        dynPicBox.MouseLeave += new EventHandler(this.control_MouseLeave);
                        dynPicBox.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        dynPicBox.MouseMove += new MouseEventHandler(this.control_MouseMove);
                        dynPicBox.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        pnControls.Controls.Add(dynPicBox);
                        break;
                    // Each of the following cases restores name, position, text, font, both
                    // colours and size. They wire the five mouse handlers but not KeyDown or Move.
                    case ("System.Windows.Forms.Label"):
                        FontConverter fnt = new FontConverter();
                        // Any malformed font string makes StringToFont throw, which skips this
                        // control.
                        Font rdnrFnt = StringToFont(gParam[6]);
                        Color bc;
                        bc = new Color();
                        bc = (Color)ColorTranslator.FromHtml(gParam[8]);
                        Color fc;
                        fc = new Color();
                        fc = (Color)ColorTranslator.FromHtml(gParam[9]);

                        Label dynLabel = new Label();
                        dynLabel.Name = gParam[10];
                        dynLabel.Location = new System.Drawing.Point(Convert.ToInt32(gParam[1]), Convert.ToInt32(gParam[2]));
                        dynLabel.Text = gParam[5];
                        dynLabel.Font = rdnrFnt;
                        dynLabel.BackColor = bc;
                        dynLabel.ForeColor = fc;
                        dynLabel.Size = new Size(Convert.ToInt32(gParam[3]),
                        Convert.ToInt32(gParam[4]));
                        dynLabel.MouseEnter += new EventHandler(this.control_MouseEnter);
                        dynLabel.MouseLeave += new EventHandler(this.control_MouseLeave);
                        dynLabel.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        dynLabel.MouseMove += new MouseEventHandler(this.control_MouseMove);
                        dynLabel.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        pnControls.Controls.Add(dynLabel);
                        break;
                    // Dropped ComboBoxes, whether from combo or link attributes, come back as
                    // plain ComboBoxes; the data kind is not saved.
                    case "System.Windows.Forms.ComboBox":
                        FontConverter cbfnt = new FontConverter();
                        Font cbrFnt = StringToFont(gParam[6]);
                        Color cbc1;
                        cbc1 = new Color();
                        cbc1 = (Color)ColorTranslator.FromHtml(gParam[8]);
                        Color cbc2;
                        cbc2 = new Color();
                        cbc2 = (Color)ColorTranslator.FromHtml(gParam[9]);

                        ComboBox dynCb = new ComboBox();
                        dynCb.Name = gParam[10];
                        dynCb.Location = new System.Drawing.Point(Convert.ToInt32(gParam[1]), Convert.ToInt32(gParam[2]));
                        dynCb.Text = gParam[5];
                        dynCb.Font = cbrFnt;
                        dynCb.BackColor = cbc1;
                        dynCb.ForeColor = cbc2;
                        dynCb.Size = new Size(Convert.ToInt32(gParam[3]),
                        Convert.ToInt32(gParam[4]));
                        dynCb.MouseEnter += new EventHandler(this.control_MouseEnter);
                        dynCb.MouseLeave += new EventHandler(this.control_MouseLeave);
                        dynCb.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        dynCb.MouseMove += new MouseEventHandler(this.control_MouseMove);
                        dynCb.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        pnControls.Controls.Add(dynCb);
                        break;
                    // A saved ListView is rebuilt as a SmartListView, so the type written by the
                    // next save can differ from the one read.
                    case ("System.Windows.Forms.ListView"):
                        FontConverter lstfnt = new FontConverter();
                        Font lstrFnt = StringToFont(gParam[6]);
                        Color lstc1;
                        lstc1 = new Color();
                        lstc1 = (Color)ColorTranslator.FromHtml(gParam[8]);
                        Color lstc2;
                        lstc2 = new Color();
                        lstc2 = (Color)ColorTranslator.FromHtml(gParam[9]);

                        // Declared as Control, so only the common Control properties are set.
                        Control dynLst = new PriteTra.Controls.SimpleControls.SmartListView();
                        dynLst.Name = gParam[10];
                        dynLst.Location = new System.Drawing.Point(Convert.ToInt32(gParam[1]), Convert.ToInt32(gParam[2]));
                        dynLst.Text = gParam[5];
                        dynLst.Font = lstrFnt;
                        dynLst.BackColor = lstc1;
                        dynLst.ForeColor = lstc2;
                        dynLst.Size = new Size(Convert.ToInt32(gParam[3]),
                        Convert.ToInt32(gParam[4]));
                        dynLst.MouseEnter += new EventHandler(this.control_MouseEnter);
                        dynLst.MouseLeave += new EventHandler(this.control_MouseLeave);
                        dynLst.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        dynLst.MouseMove += new MouseEventHandler(this.control_MouseMove);
                        dynLst.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        pnControls.Controls.Add(dynLst);
                        break;
                    // The saved Text is assigned to the NumericUpDown's text.
                    case "System.Windows.Forms.NumericUpDown":
                        FontConverter nfnt = new FontConverter();
                        Font nrFnt = StringToFont(gParam[6]);
                        Color nc1;
                        nc1 = new Color();
                        nc1 = (Color)ColorTranslator.FromHtml(gParam[8]);
                        Color nc2;
                        nc2 = new Color();
                        nc2 = (Color)ColorTranslator.FromHtml(gParam[9]);

                        NumericUpDown dynNum = new NumericUpDown();
                        dynNum.Name = gParam[10];
                        dynNum.Location = new System.Drawing.Point(Convert.ToInt32(gParam[1]), Convert.ToInt32(gParam[2]));
                        dynNum.Text = gParam[5];
                        dynNum.Font = nrFnt;
                        dynNum.BackColor = nc1;
                        dynNum.ForeColor = nc2;
                        dynNum.Size = new Size(Convert.ToInt32(gParam[3]),
                        Convert.ToInt32(gParam[4]));
                        dynNum.MouseEnter += new EventHandler(this.control_MouseEnter);
                        dynNum.MouseLeave += new EventHandler(this.control_MouseLeave);
                        dynNum.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        dynNum.MouseMove += new MouseEventHandler(this.control_MouseMove);
                        dynNum.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        pnControls.Controls.Add(dynNum);
                        break;
                    // The saved Text is assigned to the DateTimePicker's text.
                    case "System.Windows.Forms.DateTimePicker":
                        FontConverter dtpfnt = new FontConverter();
                        Font dtprFnt = StringToFont(gParam[6]);
                        Color dtpc1;
                        dtpc1 = new Color();
                        dtpc1 = (Color)ColorTranslator.FromHtml(gParam[8]);
                        Color dtpc2;
                        dtpc2 = new Color();
                        dtpc2 = (Color)ColorTranslator.FromHtml(gParam[9]);

                        DateTimePicker dynDTP = new DateTimePicker();
                        dynDTP.Name = gParam[10];
                        dynDTP.Location = new System.Drawing.Point(Convert.ToInt32(gParam[1]), Convert.ToInt32(gParam[2]));
                        dynDTP.Text = gParam[5];
                        dynDTP.Font = dtprFnt;
                        dynDTP.BackColor = dtpc1;
                        dynDTP.ForeColor = dtpc2;
                        dynDTP.Size = new Size(Convert.ToInt32(gParam[3]),
                        Convert.ToInt32(gParam[4]));
                        dynDTP.MouseEnter += new EventHandler(this.control_MouseEnter);
                        dynDTP.MouseLeave += new EventHandler(this.control_MouseLeave);
                        dynDTP.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        dynDTP.MouseMove += new MouseEventHandler(this.control_MouseMove);
                        dynDTP.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        pnControls.Controls.Add(dynDTP);
                        break;
                    // Restores a text box with its saved text and styling.
                    case "System.Windows.Forms.TextBox":
                        FontConverter tbfnt = new FontConverter();
                        Font tbrFnt = StringToFont(gParam[6]);
                        Color tbc1;
                        tbc1 = new Color();
                        tbc1 = (Color)ColorTranslator.FromHtml(gParam[8]);
                        Color tbc2;
                        tbc2 = new Color();
                        tbc2 = (Color)ColorTranslator.FromHtml(gParam[9]);

                        TextBox dynTB = new TextBox();
                        dynTB.Name = gParam[10];
                        dynTB.Location = new System.Drawing.Point(Convert.ToInt32(gParam[1]), Convert.ToInt32(gParam[2]));
                        dynTB.Text = gParam[5];
                        dynTB.Font = tbrFnt;
                        dynTB.BackColor = tbc1;
                        dynTB.ForeColor = tbc2;
                        dynTB.Size = new Size(Convert.ToInt32(gParam[3]),
                        Convert.ToInt32(gParam[4]));
                        dynTB.MouseEnter += new EventHandler(this.control_MouseEnter);
                        dynTB.MouseLeave += new EventHandler(this.control_MouseLeave);
                        dynTB.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        dynTB.MouseMove += new MouseEventHandler(this.control_MouseMove);
                        dynTB.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        pnControls.Controls.Add(dynTB);
                        break;
                    // Restores a check box with its caption; the checked state is not saved.
                    case "System.Windows.Forms.CheckBox":
                        FontConverter cbfnt1 = new FontConverter();
                        Font cbrFnt1 = StringToFont(gParam[6]);
                        Color cbc11;
                        cbc11 = new Color();
                        cbc11 = (Color)ColorTranslator.FromHtml(gParam[8]);
                        Color cbc21;
                        cbc21 = new Color();
                        cbc21 = (Color)ColorTranslator.FromHtml(gParam[9]);

                        CheckBox dynCB = new CheckBox();
                        dynCB.Name = gParam[10];
                        dynCB.Location = new System.Drawing.Point(Convert.ToInt32(gParam[1]), Convert.ToInt32(gParam[2]));
                        dynCB.Text = gParam[5];
                        dynCB.Font = cbrFnt1;
                        dynCB.BackColor = cbc11;
                        dynCB.ForeColor = cbc21;
                        dynCB.Size = new Size(Convert.ToInt32(gParam[3]),
                        Convert.ToInt32(gParam[4]));
                        dynCB.MouseEnter += new EventHandler(this.control_MouseEnter);
                        dynCB.MouseLeave += new EventHandler(this.control_MouseLeave);
                        dynCB.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        dynCB.MouseMove += new MouseEventHandler(this.control_MouseMove);
                        dynCB.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        pnControls.Controls.Add(dynCB);
                        break;
                    // Restores an empty CheckedListBox; its items are not saved.
                    case "System.Windows.Forms.CheckedListBox":
                        FontConverter checkedlstbxfnt = new FontConverter();
                        Font checkedlstbxrFnt = StringToFont(gParam[6]);
                        Color checkedlstbxc1;
                        checkedlstbxc1 = new Color();
                        checkedlstbxc1 = (Color)ColorTranslator.FromHtml(gParam[8]);
                        Color checkedlstbxc2;
                        checkedlstbxc2 = new Color();
                        checkedlstbxc2 = (Color)ColorTranslator.FromHtml(gParam[9]);

                        CheckedListBox dynCBLstBx = new CheckedListBox();
                        dynCBLstBx.Name = gParam[10];
                        dynCBLstBx.Location = new System.Drawing.Point(Convert.ToInt32(gParam[1]), Convert.ToInt32(gParam[2]));
                        dynCBLstBx.Text = gParam[5];
                        dynCBLstBx.Font = checkedlstbxrFnt;
                        dynCBLstBx.BackColor = checkedlstbxc1;
                        dynCBLstBx.ForeColor = checkedlstbxc2;
                        dynCBLstBx.Size = new Size(Convert.ToInt32(gParam[3]),
                        Convert.ToInt32(gParam[4]));
                        dynCBLstBx.MouseEnter += new EventHandler(this.control_MouseEnter);
                        dynCBLstBx.MouseLeave += new EventHandler(this.control_MouseLeave);
                        dynCBLstBx.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        dynCBLstBx.MouseMove += new MouseEventHandler(this.control_MouseMove);
                        dynCBLstBx.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        pnControls.Controls.Add(dynCBLstBx);
                        break;
                }
            }
            catch { }
        }

        private void button3_MouseDown(object sender, MouseEventArgs e)
        {

        }
        #endregion

        #region Designer

        /// <summary>
        /// Disposes the container, which owns timer1, and then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Docking is applied from the last added control to the first, so
        /// button1 takes the bottom strip, the property grid and splitter1 take the right side,
        /// panel2 and splitter2 take the left, and splitContainer1, added first, fills the rest
        /// with pnControls above the load button. Both strips and pnControls allow drops.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.VisibletoolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.pnControls = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.HiddentoolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.button2 = new System.Windows.Forms.Button();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.button3 = new System.Windows.Forms.Button();
            this.VisibletoolStrip.SuspendLayout();
            this.pnControls.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.HiddentoolStrip.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.Location = new System.Drawing.Point(0, 681);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(1006, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Сохранить";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // VisibletoolStrip
            // 
            this.VisibletoolStrip.AllowDrop = true;
            this.VisibletoolStrip.BackColor = System.Drawing.SystemColors.ControlLight;
            this.VisibletoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VisibletoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripSeparator2});
            this.VisibletoolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.VisibletoolStrip.Location = new System.Drawing.Point(0, 0);
            this.VisibletoolStrip.Name = "VisibletoolStrip";
            this.VisibletoolStrip.Size = new System.Drawing.Size(200, 681);
            this.VisibletoolStrip.TabIndex = 2;
            this.VisibletoolStrip.Text = "toolStrip1";
            this.VisibletoolStrip.DragDrop += new System.Windows.Forms.DragEventHandler(this.VisibletoolStrip_DragDrop);
            this.VisibletoolStrip.DragEnter += new System.Windows.Forms.DragEventHandler(this.VisibletoolStrip_DragEnter);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(198, 19);
            this.toolStripButton1.Text = "Удалить позицию контрола";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(198, 19);
            this.toolStripButton2.Text = "Удалить позиции всех контролов";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(198, 19);
            this.toolStripButton3.Text = "Изменить цвет заднего фона";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(198, 19);
            this.toolStripButton4.Text = "Задать картинку для заднего фона";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(198, 19);
            this.toolStripButton5.Text = "Добавить Label";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(198, 19);
            this.toolStripButton6.Text = "Добавить TextBox";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(198, 19);
            this.toolStripButton7.Text = "Добавить PictureBox";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(198, 19);
            this.toolStripButton8.Text = "Добавить TabControl";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ControlDark;
            this.propertyGrid1.Location = new System.Drawing.Point(785, 0);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(221, 681);
            this.propertyGrid1.TabIndex = 3;
            // 
            // pnControls
            // 
            this.pnControls.AllowDrop = true;
            this.pnControls.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnControls.BackColor = System.Drawing.SystemColors.MenuBar;
            this.pnControls.Controls.Add(this.button3);
            this.pnControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnControls.Location = new System.Drawing.Point(0, 0);
            this.pnControls.Name = "pnControls";
            this.pnControls.Size = new System.Drawing.Size(573, 533);
            this.pnControls.TabIndex = 4;
            this.pnControls.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnControls_DragDrop);
            this.pnControls.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnControls_DragEnter);
            this.pnControls.DragOver += new System.Windows.Forms.DragEventHandler(this.pnControls_DragOver);
            this.pnControls.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnControls_MouseDown);
            this.pnControls.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnControls_MouseMove);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(780, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(5, 681);
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.VisibletoolStrip);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 681);
            this.panel2.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.HiddentoolStrip);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 442);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 239);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Скрытые атрибуты";
            // 
            // HiddentoolStrip
            // 
            this.HiddentoolStrip.AllowDrop = true;
            this.HiddentoolStrip.BackColor = System.Drawing.SystemColors.ControlLight;
            this.HiddentoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HiddentoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3});
            this.HiddentoolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.HiddentoolStrip.Location = new System.Drawing.Point(3, 16);
            this.HiddentoolStrip.Name = "HiddentoolStrip";
            this.HiddentoolStrip.Size = new System.Drawing.Size(194, 220);
            this.HiddentoolStrip.TabIndex = 0;
            this.HiddentoolStrip.Text = "toolStrip2";
            this.HiddentoolStrip.DragDrop += new System.Windows.Forms.DragEventHandler(this.HiddentoolStrip_DragDrop);
            this.HiddentoolStrip.DragEnter += new System.Windows.Forms.DragEventHandler(this.HiddentoolStrip_DragEnter);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(192, 6);
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.splitter2.Location = new System.Drawing.Point(200, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(5, 681);
            this.splitter2.TabIndex = 10;
            this.splitter2.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(205, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.pnControls);
            this.splitContainer1.Panel2.Controls.Add(this.button2);
            this.splitContainer1.Size = new System.Drawing.Size(575, 681);
            this.splitContainer1.SplitterDistance = 535;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 12;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(440, 62);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 0;
            this.button2.Text = "Загрузить";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(198, 19);
            this.toolStripButton9.Text = "Добавить GroupBox";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(194, 190);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 0;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button3_MouseDown);
            // 
            // FormEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.button1);
            this.Name = "FormEditor";
            this.Size = new System.Drawing.Size(1006, 704);
            this.VisibletoolStrip.ResumeLayout(false);
            this.VisibletoolStrip.PerformLayout();
            this.pnControls.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.HiddentoolStrip.ResumeLayout(false);
            this.HiddentoolStrip.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
       
    }
}

/*
 * Shows the specialist posts linked to a diagnosis and lets the user make one of them responsible
 * for a rehabilitation task, or create a new one. The caller sets Task or Diagnosis before the
 * form loads. When Task is set, the posts come from the task's own diagnosis and Diagnosis is
 * ignored. OnLoad fetches the attributes the list needs, and RefrefhDocumentationListView fills
 * the list from them. The button handlers link a post to the task and close the form, leaving
 * DiscardData to tell the caller whether to keep the changes.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using VCLib.WinForms.Controls;
using PriteTra.Common;
using PriteTra.Client;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public partial class SelectMdkPostForm : BaseForm
    {
        /// <summary>
        /// True from construction onward; it is set false only when the form closes after a post
        /// was chosen or a new post was merged into Task.
        /// </summary>
        public bool DiscardData;
        /// <summary>
        /// Read only when Task is null; the list then shows this diagnosis's posts and no post can
        /// be assigned.
        /// </summary>
        public MKF_DIAGNOSIS Diagnosis;
        public REHABILITATION_TASK Task;
        public MEDICAL_EXAMINATION Examination;


        public override string Caption
        {
            get
            {
                return "Добавить ответственного";
            }
        }


        public SelectMdkPostForm()
        {
            InitializeComponent();
            DiscardData = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);


            // Task is checked first, so when both Task and Diagnosis are set the Diagnosis branch
            // never runs.
            if (Task != null)
            {
                // All paths are registered before the single Fetch(false) call, so one fetch loads
                // the task's post plus each diagnosis post's display name, speciality and task
                // text read by the list.
                Task.FetchAttributes.Add(new Path(REHABILITATION_TASK.sipMdkPost, MDK_POST.siaDisplayPost));
                Task.FetchAttributes.Add(new Path(MKF_DIAGNOSIS_RECORD.sipMkfDiagnosis, MKF_DIAGNOSIS.sicMdkPosts, MDK_POST.siaDisplayPost));
                Task.FetchAttributes.Add(new Path(MKF_DIAGNOSIS_RECORD.sipMkfDiagnosis, MKF_DIAGNOSIS.sicMdkPosts, MDK_POST.siaSpecialityName));
                Task.FetchAttributes.Add(new Path(MKF_DIAGNOSIS_RECORD.sipMkfDiagnosis, MKF_DIAGNOSIS.sicMdkPosts, MDK_POST.siaMdkPostTasks));

                Task.FetchAttributes.Add(new Path(REHABILITATION_TASK.sipMkfDiagnosisElement));
                Task.FetchAttributes.Add(new Path(MKF_DIAGNOSIS_RECORD.siaComments));
                Task.Fetch(false);

                RefrefhDocumentationListView();
            }

            else if (Diagnosis != null)
            {
                Diagnosis.FetchAttributes.Add(new Path(MKF_DIAGNOSIS.sicMdkPosts, MDK_POST.siaDisplayPost));
                Diagnosis.FetchAttributes.Add(new Path(MKF_DIAGNOSIS.sicMdkPosts, MDK_POST.siaSpecialityName));
                Diagnosis.FetchAttributes.Add(new Path(MKF_DIAGNOSIS.sicMdkPosts, MDK_POST.siaMdkPostTasks));
                Diagnosis.Fetch(false);

                RefrefhDocumentationListView();
            }
        }


        public override PriteTra.Common.CommandCollection FormCommands
        {
            get { return null; }
        }

        /// <summary>
        /// Escape closes the form with DiscardData true, then still passes the key on to the base
        /// handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
              DiscardData = true;
              CloseFormProcess.Run(this, true);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Clears the list and refills it with one row per post: speciality, display post and task
        /// text. Each row's Tag holds its MDK_POST so button1_Click can get the selected post back.
        /// </summary>
        private void RefrefhDocumentationListView()
        {
            AddFilesListView.Items.Clear();

            if (Task != null)
            {
                foreach (var mdkPost in Task.MkfDiagnosis.MdkPosts)
                {
                    ListViewItem listViewItemAdd = new ListViewItem();
                    listViewItemAdd.Text = mdkPost.GetAttributeAsString(MDK_POST.siaSpecialityName);
                    listViewItemAdd.Tag = mdkPost;
                    listViewItemAdd.SubItems.Add(mdkPost.GetAttributeAsString(MDK_POST.siaDisplayPost));
                    listViewItemAdd.SubItems.Add(mdkPost.GetAttributeAsString(MDK_POST.siaMdkPostTasks));

                    AddFilesListView.Items.Add(listViewItemAdd);
                }
            }
            else if (Diagnosis != null)
            {
                foreach (var mdkPost in Diagnosis.MdkPosts)
                {
                    ListViewItem listViewItemAdd = new ListViewItem();
                    listViewItemAdd.Text = mdkPost.GetAttributeAsString(MDK_POST.siaSpecialityName);
                    listViewItemAdd.Tag = mdkPost;
                    listViewItemAdd.SubItems.Add(mdkPost.GetAttributeAsString(MDK_POST.siaDisplayPost));
                    listViewItemAdd.SubItems.Add(mdkPost.GetAttributeAsString(MDK_POST.siaMdkPostTasks));

                    AddFilesListView.Items.Add(listViewItemAdd);
                }
            }

        }




        /// <summary>
        /// With exactly one post selected and Task set, the link is made only if Task has no post
        /// yet and the user confirms. Even after a cancel, the form closes with DiscardData false.
        /// With no selection, the first new post that has no tasks is linked instead. Every other
        /// case closes with DiscardData true.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (AddFilesListView.SelectedItems.Count == 1)
            {
                MDK_POST mdkPost = AddFilesListView.SelectedItems[0].Tag as MDK_POST;
                if (mdkPost != null && Task != null)
                {
                    if (Task.MdkPost == null
                        &&
                        MessageBox.Show("Добавить ответственного: " + mdkPost.GetAttributeAsString(MDK_POST.siaDisplayPost) + "?",
                            "Пользовательские действия",
                            System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        // The link is set from both sides: the post's task collection and the
                        // task's MdkPost reference.
                        mdkPost.RehabilitationTasks.AddChild(Task);
                        Task.MdkPost = mdkPost;
                    }

                    DiscardData = false;
                    CloseFormProcess.Run(this, false);
                    return;
                }
            }
            else if (Task != null)
            {
                foreach (var mdkPost in Task.MkfDiagnosis.MdkPosts)
                {
                    if (mdkPost.IsNew && mdkPost.RehabilitationTasks.Count == 0)
                    {
                        mdkPost.RehabilitationTasks.AddChild(Task);
                        Task.MdkPost = mdkPost;
                        DiscardData = false;
                        CloseFormProcess.Run(this, false);
                        return;
                    }
                }
            }
            DiscardData = true;
            CloseFormProcess.Run(this, true);

        }

        /// <summary>
        /// Does nothing when Task is null. If Task already has a post, the user is only told so.
        /// </summary>
        private void AddNewButton_Click(object sender, EventArgs e)
        {
            if (Task != null)
            {
                if (Task.MdkPost == null)
                {
                    // The new post is built on a clone, so closing the editor without a result
                    // leaves the original Task untouched.
                    REHABILITATION_TASK newTask = (REHABILITATION_TASK)Task.Clone();
                    MDK_POST newPost = (MDK_POST)newTask.MkfDiagnosis.MdkPosts.AddNewChild();
                    newPost.RehabilitationTasks.AddChild(newTask);
                    newTask.MdkPost = newPost;

                    // The new post is opened in its own form; a null result skips the merge and
                    // this form stays open.
                    newPost = PriteTra.Processes.UI.OpenFormProcess.Run(newPost, true, this.Context, false) as MDK_POST;

                    if (newPost != null)
                    {
                        // Overwrite copies the clone's new post and link back onto Task before
                        // this form closes with DiscardData false.
                        Task.MergeFrom(newTask, MergeOverwriteMode.Overwrite);

                        DiscardData = false;
                        PriteTra.Processes.UI.CloseFormProcess.Run(this, false);
                        RefrefhDocumentationListView();
                    }
                }
                else
                {
                    MessageBox.Show("У выбранной задачи уже установлен ответственный специалист");
                }
            }
        }
    }
}

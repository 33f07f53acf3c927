/*
 * Edits a worker record. CustomInitControls binds the embedded simple form and the posts and
 * certificates lists. RefreshData and the photo handlers keep the worker's Photo bytes and
 * PhotoPictureBox in step, calling SetDirty after every change. The FRMR button loads a person
 * record by SNILS, shows the differences, and copies the name, birth date, INN and sex onto the
 * worker. The static SubmitFrmrChange and FillFromPerson helpers take the worker as a parameter so
 * that other code can call them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using VCLib.Client;
using VCLib.Entities;
using System.IO;
using System.Diagnostics;
using VCLib.Common;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using AKUZ.Client.Properties;
using static PriteTra.Expression.Criteria;

namespace AKUZ.Client
{
  public partial class WorkerForm : AKUZDataForm
  {

    public WorkerForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Casts DataObjectAtPath, so every handler that reads Worker works on the bound object and not
    /// a separate copy.
    /// </summary>
    private AKUZ.Entities.WORKER Worker
    {
      get { return (AKUZ.Entities.WORKER)DataObjectAtPath; }
    }

    /// <summary>
    /// Frees the displayed bitmap when the handle goes away. Any error is only traced, so
    /// base.OnHandleDestroyed still runs.
    /// </summary>
    protected override void OnHandleDestroyed(EventArgs e)
    {
      try
      {
        if (PhotoPictureBox.Image != null)
        {
          PhotoPictureBox.Image.Dispose();
          PhotoPictureBox.Image = null;
        }
      }
      catch (Exception ex)
      {
        TraceWrapper.WriteLine(ex.ToString());
      }
      base.OnHandleDestroyed(e);
    }

    /// <summary>
    /// Binds the simple form to the current object and both lists to the worker's collections. Each
    /// control is passed to Connect so it takes part in the form's data handling.
    /// </summary>
    protected override void CustomInitControls()
    {
      workerSimpleForm.SetDataPath(Step.CurrentObject);
      this.Connect(workerSimpleForm);

      PostsListView.SetDataPath(new PriteTra.Expression.Path(WORKER.sicPosts));
      PostsListView.SetAddButton(postAddLinkLabel);
      PostsListView.SetDelButton(postDelLinkLabel);
      this.Connect(PostsListView);
      // Without the supervisor module, only posts whose resource's division, branch and main LPU
      // lead to the locally configured LpuID are shown.
      if (!SupervisorClientModule.IsLoaded)
        PostsListView.Filter = new Criterion(
          new PriteTra.Expression.Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID),
          new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value));

      CertificatesDbcListView.SetDataPath(new PriteTra.Expression.Path(WORKER.sicCertificates));
      CertificatesDbcListView.SetAddButton(CertificatesAddLinkLabel);
      CertificatesDbcListView.SetDelButton(CertificatesDelLinkLabel);
      this.Connect(CertificatesDbcListView);
    }

    /// <summary>
    /// Adds Photo to the fetched attributes because RefreshData and SetPhoto read Worker.Photo
    /// directly.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      var result = base.GetRequiredAttributes(context);
      result.Add(WORKER.siaPhoto);
      return result;
    }

    public override void RefreshData()
    {
      base.RefreshData();

      //Включаем кнопку импорта из ФРМР
      if (FRMRClientModule.IsLoaded)
        FRMR_Button.Visible = true;

      // Decodes the photo only while the box is empty, so repeated refreshes reuse the existing
      // bitmap. Handlers that change the photo call SetPhoto themselves.
      if (!Worker.Photo.IsNull && PhotoPictureBox.Image == null)
        SetPhoto();

    }

    /// <summary>
    /// Adding a post to an unsaved worker shows a message and returns without touching e.Handled.
    /// Only a saved worker reaches the line that sets it to false.
    /// </summary>
    private void PostsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      if (Worker != null && Worker.IsNew)
      {
        MessageBox.Show("Перед добавлением новой должности необходимо сохранить форму.", "Ошибка",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }
      e.Handled = false;
    }

    /// <summary>
    /// Rebuilds the picture from Worker.Photo and toggles the "no photo" label. Image.FromStream
    /// needs its stream for the image's lifetime, so the decoded image is copied into a new Bitmap
    /// and both the stream and the decoded image can be disposed.
    /// </summary>
    private void SetPhoto()
    {
      if (PhotoPictureBox.Image != null)
      {
        PhotoPictureBox.Image.Dispose();
        PhotoPictureBox.Image = null;
      }
      if (Worker.Photo.IsNull)
      {
        PhotoPictureBox.Image = null;
        NofotoLabel.Visible = true;
        return;
      }

      NofotoLabel.Visible = false;

      using (var ms = new System.IO.MemoryStream(Worker.Photo.Value))
      using (Image decoded = Image.FromStream(ms))
      {
        PhotoPictureBox.Image = new Bitmap(decoded);
      }

    }

    /// <summary>
    /// Opens the capture dialog only when no photo exists; otherwise the user must delete the
    /// current one first. A capture with no picture changes nothing.
    /// </summary>
    private void photoAddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        if (Worker.Photo.IsNull)
        {
          using (FotoCaptureForm cap = new FotoCaptureForm())
          {
            if (cap.ShowDialog() == DialogResult.OK)
            {
              if (cap.Picture != null)
              {
                Worker.Photo.Value = cap.Picture;
                SetPhoto();
                SetDirty();
              }
            }
          }
        }
        else
        {
          MessageBox.Show("Сначала удалите имеющееся изображение.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.Catch(ex);
      }
    }

    private void AddFileLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      using (OpenFileDialog dlg = new OpenFileDialog())
      {
        if (dlg.ShowDialog((IWin32Window)this) == DialogResult.OK)
        {
          try
          {
            System.IO.FileInfo file = new System.IO.FileInfo(dlg.FileName);
            // The limit is 5 × 1,024,000 = 5,120,000 bytes. A 5,119,999-byte file is accepted, and
            // a 5,120,000-byte file gets the size warning.
            if (file.Length < 5 * 1024000)
            {
              Worker.Photo.Value = System.IO.File.ReadAllBytes(dlg.FileName);
              SetPhoto();
              SetDirty();
            }
            else
            {
              MessageBox.Show("Размер файла превышает 5 Мб, выберите другое изображение.", "Внимание",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
          }
          catch (Exception ex)
          {
            // On a read or decode failure the photo value is set to null before the error is
            // reported.
            Worker.Photo.Value = null;
            ExceptionHandler.Catch(ex);
          }
        }
      }
    }

    /// <summary>
    /// Does nothing when there is no photo. After the user confirms, it marks Photo as null and
    /// calls SetPhoto, which clears the box and shows the "no photo" label.
    /// </summary>
    private void DeleteLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      if (!Worker.Photo.IsNull)
      {
        if (DialogResult.No == MessageBox.Show("Удалить имеющееся изображение?", "Подтверждение", MessageBoxButtons.YesNo))
          return;
        Worker.Photo.IsNull = true;
        SetPhoto();
        SetDirty();
      }
    }

    /// <summary>
    /// Writes the bundled sample picture to a temp file, opens it in Paint and blocks until Paint
    /// exits. The file is read back as the photo only if its length is no longer 1243 bytes. The
    /// finally block deletes the temp file on every path, and errors are only traced.
    /// </summary>
    private void DrawLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        string filename = System.IO.Path.GetTempFileName();
        try
        {
          File.WriteAllBytes(filename, Resources.SamplePicture);
          ProcessStartInfo info = new ProcessStartInfo();
          info.CreateNoWindow = false;
          info.UseShellExecute = false;
          info.FileName = "mspaint.exe";
          info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
          info.Arguments = "\"" + filename + "\"";
          using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(info))
          {
            process.WaitForExit();
            FileInfo file = new FileInfo(filename);
            if (file.Length != 1243)
            {
              this.Worker.Photo.Value = File.ReadAllBytes(filename);
              SetPhoto();
              SetDirty();
            }
          }
        }
        finally
        {
          File.Delete(filename);
        }
      }
      catch (Exception ex)
      {
        TraceWrapper.WriteLine(ex.ToString());
      }
    }

    /// <summary>
    /// Same rule as for posts: certificates can be added only after the worker has been saved.
    /// </summary>
    private void CertificatesDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      if (Worker != null && Worker.IsNew)
      {
        MessageBox.Show("Перед добавлением необходимо сохранить форму.", "Ошибка",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }
      e.Handled = false;
    }

    /// <summary>
    /// Needs a SNILS. Spaces and hyphens are removed before the lookup, so "123-456-789 01" is sent
    /// as "12345678901". The result dictionary is indexed by the process object and cast to
    /// FRMR_person.
    /// </summary>
    private void FRMR_Button_Click(object sender, EventArgs e)
    {
      //проверка наличия СНИЛС
      if (Worker.Snils.IsNull || Worker.Snils.IsEmpty)
      {
        MessageBox.Show("Для загрузки данных из ФРМР внесите СНИЛС");
        return;
      }

      var proc = new VCLib.Common.Process("FrmrLoad", Worker.Snils.Value.Replace(" ", "").Replace("-", ""));
      proc.SetParameterValue("NeedReturn", true);
      var ret = proc.Run();

      if (ret != null)
      {
        var person = ret[proc] as FRMR_person;

        if (person != null)
        {
          // A new worker is filled without a prompt. A saved worker is filled only after the user
          // confirms the listed differences.
          if (Worker.IsNew)
          {
            FillFromPerson(Worker, person);
            RefreshData();
          }
          else
          {
            if (SubmitFrmrChange(Worker, person))
            {
              FillFromPerson(Worker, person);

              RefreshData();
            }
          }

          if (Worker.IsModified())
            SetDirty();
        }
      }
    }

    /// <summary>
    /// Builds a message listing only the FRMR values that differ from the worker's. Returns false
    /// when nothing differs (with a message unless fromPost is set) or when the user cancels, and
    /// true only on OK.
    /// </summary>
    public static bool SubmitFrmrChange(WORKER worker, FRMR_person person, bool fromPost = false)
    {
      string get = string.Empty; //строка с обновляемыми данными

      //ФИО
      string workerLpu = worker.LastName?.Value + " " + worker.FirstName?.Value + " " + worker.FatherName?.Value;
      string personFrmr = person.lastName?.Value + " " + person.firstName?.Value + " " + person.patronymic?.Value;
      if (workerLpu != personFrmr)
        get += ("ФИО: " + personFrmr + "\n");

      //Дата рождения
      if (worker.Birthday.IsNull != person.birthDate.IsNull || (!worker.Birthday.IsNull && worker.Birthday.Value != person.birthDate.Value))
      {
        string objPers = person.birthDate.IsNull ? "Пусто" : person.birthDate.Value.ToString("yyyy.MM.dd");

        get += ("Дата рождения: " + objPers + "\n");
      }

      //ИНН
      if (worker.Inn.IsNull != person.inn.IsNull || (!worker.Inn.IsNull && worker.Inn.Value != person.inn.Value))
      {
        string objPers = person.inn.IsNull ? "Пусто" : person.inn.Value.ToString();

        get += ("ИНН: " + objPers + "\n");
      }

      if (string.IsNullOrEmpty(get))
      {
        //Если данные не принесены с сотрудника поста, а выведено сообщение после проверки сотрудника
        if (!fromPost)
          MessageBox.Show("Данные сотрудника в МИС соответствуют данным сотрудника в ФРМР");

        return false;
      }


      if (MessageBox.Show(get, "Будут обновлены данные сотрудника в соответствии с ФРМР", MessageBoxButtons.OKCancel) != DialogResult.OK)
        return false;
      else
        return true;
    }

    /// <summary>
    /// Overwrites the worker's fields with the person's values, including copying a null birth date
    /// as null. It does no comparison; callers decide whether to call it.
    /// </summary>
    public static void FillFromPerson(WORKER worker, FRMR_person person)
    {
      worker.LastName.Value = person.lastName?.Value;
      worker.FirstName.Value = person.firstName?.Value;
      worker.FatherName.Value = person.patronymic?.Value;

      if (person.birthDate.IsNull)
      {
        worker.Birthday.IsNull = true;
      }
      else
      {
        worker.Birthday.Value = person.birthDate.Value;
      }

      worker.Inn.Value = person.inn?.Value;

      // A gender value of 1 selects ENUMS instance 10301, and any other value selects 10302.
      worker.Sex = (ENUMS)BaseObject.GetInstance("VCLib.ENUMS", person.gender.Value == 1 ? 10301 : 10302);
    }

    /// <summary>
    /// Only a post that is still new can be removed, by setting e.Handled to false. For any other
    /// selection, including none, e.Handled is set to true and a warning is shown.
    /// </summary>
    private void PostsListView_OnDel(object sender, DbcListViewCancelEventArgs e)
    {
      POST post = PostsListView.SelectedObject as POST;
      if (post != null && post.IsNew)
      {
        e.Handled = false;
        return;
      }
      e.Handled = true;
      MessageBox.Show("Удаление запрещенно!", "Удаление",
        MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }
  }
}

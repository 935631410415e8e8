using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.BL.Common.Enums;
using RalviNia.Pda.Sidekick.Common;
using RalviNia.Pda.Sidekick.Controls.Tasks.Questionnaire;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.Controls.Tasks
{
    /// <summary>
    /// Sidekick Task Sign class.
    /// Defines an out flow type task which allows a user to have a store manager/whoever sign, for completeness.
    /// While not compulsory, probably best to request a signature.
    /// </summary>
    public class SignatureTask : TaskControlBase
    {
        #region Designer info

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private Label lblTitle;
        private Panel pnlKeyboardBuffer;
        private Panel pnlSignatureDetails;
        private TextBox txtRole;
        private TextBox txtName;
        private Label lblRole;
        private Label lblName;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel;
        private Panel pnlSignature;
        private PictureBox pbSign;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblTitle = new Label();
            this.pnlKeyboardBuffer = new Panel();
            this.pnlSignatureDetails = new Panel();
            this.txtRole = new TextBox();
            this.txtName = new TextBox();
            this.lblRole = new Label();
            this.lblName = new Label();
            this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pnlSignature = new Panel();
            this.pbSign = new PictureBox();
            this.pnlSignatureDetails.SuspendLayout();
            this.pnlSignature.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = SystemColors.ControlDark;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lblTitle.ForeColor = SystemColors.AppWorkspace;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(400, 28);
            this.lblTitle.Text = "Signature";
            // 
            // pnlKeyboardBuffer
            // 
            this.pnlKeyboardBuffer.BackColor = Color.WhiteSmoke;
            this.pnlKeyboardBuffer.Dock = DockStyle.Bottom;
            this.pnlKeyboardBuffer.Location = new Point(0, 280);
            this.pnlKeyboardBuffer.Name = "pnlKeyboardBuffer";
            this.pnlKeyboardBuffer.Size = new Size(400, 20);
            // 
            // pnlSignatureDetails
            // 
            this.pnlSignatureDetails.BackColor = Color.WhiteSmoke;
            this.pnlSignatureDetails.Controls.Add(this.txtRole);
            this.pnlSignatureDetails.Controls.Add(this.txtName);
            this.pnlSignatureDetails.Controls.Add(this.lblRole);
            this.pnlSignatureDetails.Controls.Add(this.lblName);
            this.pnlSignatureDetails.Dock = DockStyle.Bottom;
            this.pnlSignatureDetails.Location = new Point(0, 178);
            this.pnlSignatureDetails.Name = "pnlSignatureDetails";
            this.pnlSignatureDetails.Size = new Size(400, 102);
            // 
            // txtRole
            // 
            this.txtRole.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtRole.Location = new Point(102, 55);
            this.txtRole.Name = "txtRole";
            this.txtRole.Size = new Size(290, 41);
            this.txtRole.TabIndex = 7;
            this.txtRole.TextChanged += new EventHandler(this.txtRole_TextChanged);
            this.txtRole.GotFocus += new EventHandler(this.SignGotFocus);
            this.txtRole.LostFocus += new EventHandler(this.SignLostFocus);
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtName.Location = new Point(102, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(290, 41);
            this.txtName.TabIndex = 6;
            this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
            this.txtName.GotFocus += new EventHandler(this.SignGotFocus);
            this.txtName.LostFocus += new EventHandler(this.SignLostFocus);
            // 
            // lblRole
            // 
            this.lblRole.Location = new Point(4, 60);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new Size(92, 31);
            this.lblRole.Text = "Role";
            // 
            // lblName
            // 
            this.lblName.Location = new Point(4, 13);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(92, 31);
            this.lblName.Text = "Name";
            // 
            // inputPanel
            // 
            this.inputPanel.EnabledChanged += new EventHandler(this.inputPanel_EnabledChanged);
            // 
            // pnlSignature
            // 
            this.pnlSignature.BackColor = Color.WhiteSmoke;
            this.pnlSignature.Controls.Add(this.pbSign);
            this.pnlSignature.Dock = DockStyle.Fill;
            this.pnlSignature.Location = new Point(0, 28);
            this.pnlSignature.Name = "pnlSignature";
            this.pnlSignature.Size = new Size(400, 150);
            // 
            // pbSign
            // 
            this.pbSign.BackColor = Color.White;
            this.pbSign.Location = new Point(3, 3);
            this.pbSign.Name = "pbSign";
            this.pbSign.Size = new Size(392, 142);
            this.pbSign.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbSign.MouseMove += new MouseEventHandler(this.SignMouseMove);
            this.pbSign.MouseDown += new MouseEventHandler(this.SignMouseDown);
            this.pbSign.MouseUp += new MouseEventHandler(this.SignMouseUp);
            // 
            // Signature
            // 
            this.AutoScaleDimensions = new SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlSignature);
            this.Controls.Add(this.pnlSignatureDetails);
            this.Controls.Add(this.pnlKeyboardBuffer);
            this.Controls.Add(this.lblTitle);
            this.Name = "Signature";
            this.Size = new Size(400, 300);
            this.Resize += new EventHandler(this.Signature_Resize);
            this.pnlSignatureDetails.ResumeLayout(false);
            this.pnlSignature.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Something has been changed.
        /// </summary>
        /// <param name="sender">ignored</param>
        /// <param name="e">ignored</param>
        private void txtName_TextChanged(object sender, EventArgs e)
        { FireUpdatedEvent(false); }

        /// <summary>
        /// Something has been changed.
        /// </summary>
        /// <param name="sender">ignored</param>
        /// <param name="e">ignored</param>
        private void txtRole_TextChanged(object sender, EventArgs e)
        { FireUpdatedEvent(false); }

        /// <summary>
        /// A text box gets focus, so enable the input panel.
        /// </summary>
        /// <param name="sender">ignored</param>
        /// <param name="e">ignored</param>
        private void SignGotFocus(object sender, EventArgs e)
        {
            inputPanel.Enabled = true;
        }

        /// <summary>
        /// A text box loses focus, so disable the input panel.
        /// </summary>
        /// <param name="sender">ignored</param>
        /// <param name="e">ignored</param>
        private void SignLostFocus(object sender, EventArgs e)
        {
            inputPanel.Enabled = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Is the screen being drawn on?
        /// </summary>
        private bool Drawing { get; set; }

        /// <summary>
        /// Is the screen in paintable mode or not?
        /// </summary>
        private bool Disabled { get; set; }

        /// <summary>
        /// Flag which says we can close the task. Needs a signature plus a non-blank name and role.
        /// </summary>
        public override bool DoneButtonEnabled
        {
            get { return HasChanged && !string.IsNullOrEmpty(txtName.Text.Trim()) && !string.IsNullOrEmpty(txtRole.Text.Trim()); }
        }
	
        /// <summary>
        /// Can accept to clear the form.
        /// </summary>
        public override bool NewButtonEnabled
        {
            get { return HasChanged && !Disabled; }
        }

        /// <summary>
        /// Saving is not available for this task.
        /// </summary>
        public override bool SaveButtonEnabled
        {
            get { return false; }
        }

        #region Unallowed usage

        /// <summary>
        /// No.
        /// </summary>
        public override bool CanAttachPhotograph
        {
            get { return false; }
        }

        #endregion

        /// <summary>
        /// Yes.
        /// </summary>
        public override bool CanHaveComments
        {
            get { return true; }
        }

        #region Fields

        public string SignName
        {
            get
            {
                if (string.IsNullOrEmpty(txtName.Text.Trim()))
                {
                    MessageBox.Show("Please enter a name!");
                    txtName.Focus();
                }
                return txtName.Text;
            }
        }

        public string SignRole
        {
            get
            {
                if (string.IsNullOrEmpty(txtRole.Text.Trim()))
                {
                    MessageBox.Show("Please enter a Role!");
                    txtRole.Focus();
                }
                return txtRole.Text;
            }
        }

        #endregion

        #endregion

        #region Drawing vars

        /// <summary>
        /// Memory bitmap being drawn on.
        /// </summary>
        private Bitmap _bmp;

        /// <summary>
        /// Graphics for the memory bitmap.
        /// </summary>
        private Graphics _graphics;

        /// <summary>
        /// Last pen position.
        /// </summary>
        private Point _lastPoint;

        /// <summary>
        /// Task internal pen, for drawing.
        /// </summary>
        private readonly Pen _pen = new Pen(Color.Black, 2);

        #endregion

        /// <summary>
        /// Initializes a new instance of the Sign class.
        /// </summary>
        /// <param name="task">task object</param>
        public SignatureTask(TaskDTO task) : base(task)
        {
            InitializeComponent();
            inputPanel.Enabled = false;
            if (!String.IsNullOrEmpty(task.XmlFromPda))
            {
                var signatureData = Serialisation.Deserialize<SignatureData>(task.XmlFromPda);
                txtName.Text = signatureData.Name;
                txtRole.Text = signatureData.Role;
                Disable();
            }
            var taskFile = TaskBL.GetTaskFiles(task.Id).SingleOrDefault(tf => tf.TaskFileTypeId == (int)TaskBL.TaskFileType.Signature);
            if (taskFile != null)
            {
                using (var ms = new MemoryStream(taskFile.File))
                {
                    LoadImage(new Bitmap(ms));
                }
            }
            else
            {
                pbSign.Update();
            }
            // Always fire an initial to set the buttons.
            FireUpdatedEvent(false);
        }

        /// <summary>
        /// Has something be done?
        /// </summary>
        private bool HasChanged { get; set; }

        #region IPanelInterface implementation

        /// <summary>
        /// Disable the input and buttons.
        /// </summary>
        public sealed override void Disable()
        {
            txtName.Enabled = false;
            txtRole.Enabled = false;
            Disabled = true;
        }

        /// <summary>
        /// Clear the signature and prepare to take another.
        /// </summary>
        public override void New()
        {
            InitMemoryBitmap();
            pbSign.Invalidate();
            HasChanged = false;
        }

        /// <summary>
        /// Complete Task.
        /// </summary>
        /// <remarks>
        /// Saves the name and role along with the signature pad image.
        /// </remarks>
        /// <returns>False if the task could not complete successfully.</returns>
        public override bool Done()
        {
            if (!JobBL.CanCompleteJob(Task.JobId))
            {
               UserMessages.CantCompleteJob();
                return false;
            }

            if (Task.Started != null)
            {
                if ((DateTime.Now - Task.Started.Value).TotalMinutes > 10)
                {
                    UserMessages.SignatureTimeExceeded();
                }
            }

            Task.XmlFromPda = Serialisation.Serialise(new SignatureData
                                                          {
                                                              Name = txtName.Text, Role = txtRole.Text
                                                          });

            var img = ImageManager.CreateImage(pbSign.Image, new Size(195, 100));
            var signature = RalviNia.Pda.Sidekick.Utilities.Drawing.ImageToByteArray(img);
            img.Dispose();
            var taskFile = new TaskFileDTO
            {
                TaskId = Task.Id,
                TaskFileTypeId = (int)TaskBL.TaskFileType.Signature,
                File = signature,
                EngineerComments = string.Empty
            };
            if (!TaskBL.SaveFile(taskFile))
            {
                throw new ApplicationException("Could not save task file.");
            }

            Disable();
            return base.Done();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Makes sure the memory bitmap exists and shows it in the picture box.
        /// </summary>
        /// <param name="e">A System.Windows.Forms.PaintEventArgs that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            CreateGdiObjects();
            pbSign.Image = _bmp;
        }

        #endregion

        #region Event responders

        /// <summary>
        /// Mouse down event, which set the initial drawing position.
        /// </summary>
        /// <param name="o">ignored</param>
        /// <param name="e">ignored</param>
        private void SignMouseDown(object o, MouseEventArgs e)
        {
            pbSign.Focus();
            if (Disabled)
            {
                return;
            }
            if (!Drawing)
            {
                Drawing = true;
                _lastPoint = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// Mouse up event, which closes the current draw.
        /// </summary>
        /// <param name="o">ignored</param>
        /// <param name="e">ignored</param>
        private void SignMouseUp(object o, MouseEventArgs e)
        {
            if (Disabled)
            {
                return;
            }
            if (Drawing)
            {
                Drawing = false;
                if (HasChanged)
                {
                    FireUpdatedEvent(false);
                }
            }
        }

        /// <summary>
        /// Draw on screen by pen while drawing.
        /// </summary>
        /// <param name="o">ignored</param>
        /// <param name="e">mouse X and mouse Y used.</param>
        private void SignMouseMove(object o, MouseEventArgs e)
        {
            if (Disabled)
            {
                return;
            }
            if (Drawing)
            {
                CreateGdiObjects();
                _graphics.DrawLine(_pen, _lastPoint.X, _lastPoint.Y, e.X, e.Y);
                _lastPoint.X = e.X;
                _lastPoint.Y = e.Y;
                HasChanged = true;
                pbSign.Invalidate();
            }
        }

        #endregion

        #region Internal drawing and control

        /// <summary>
        /// Initiate what's required for the 'double-buffer technique', to ensure flicker free drawing. 
        /// </summary>
        private void CreateGdiObjects()
        {
            if (_bmp == null)
            {
                InitMemoryBitmap();
            }
        }

        /// <summary>
        /// Create a memory screen to draw on, before copying in one time to the screen for flicker free drawing.
        /// </summary>
        private void InitMemoryBitmap()
        {
            if (_graphics != null)
            {
                _graphics.Dispose();
            }
            if (_bmp != null)
            {
                _bmp.Dispose();
            }
            _bmp = new Bitmap(pbSign.Width, pbSign.Height);
            _graphics = Graphics.FromImage(_bmp);
            using (SolidBrush bg = new SolidBrush(Color.White))
            {
                using (Pen blackpen = new Pen(Color.Black, 2))
                {
                    _graphics.FillRectangle(bg, 0, 0, pbSign.Width, pbSign.Height);
                    _graphics.DrawRectangle(blackpen, 0, 0, pbSign.Width - (int)blackpen.Width, pbSign.Height - (int)blackpen.Width);
                    using (Font font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular))
                    {
                        var strSignHere = _graphics.MeasureString("Please sign here", font);
                        using (SolidBrush blue = new SolidBrush(Color.Blue))
                        {
                            var pos = new RectangleF(
                                (pbSign.Width / 2f) - (strSignHere.Width / 2),
                                pbSign.Height - strSignHere.Height - 4,
                                strSignHere.Width,
                                strSignHere.Height);
                            _graphics.DrawString("Please sign here", font, blue, pos);
                        }
                    }
                }
            }
            pbSign.Image = _bmp;
        }

        /// <summary>
        /// Load an image back into the signature control. 
        /// Probably should ensure a passed in image is of same dimensions.
        /// </summary>
        /// <param name="image">signature image</param>
        private void LoadImage(Bitmap image)
        {
            _bmp = image;
            _graphics = Graphics.FromImage(_bmp);
            pbSign.Image = _bmp;
        }
        #endregion

        #region Device stuff

        /// <summary>
        /// Used for resizing the picture box according to the screen width - the form only really knows the width it's given.
        /// </summary>
        /// <param name="sender">ignored</param>
        /// <param name="e">ignored</param>
        private void Signature_Resize(object sender, EventArgs e)
        {
            pbSign.Width = Width - 8;
            pbSign.Height = (int)Math.Round(pbSign.Width * 0.51282054f);
        }

        #endregion

        /// <summary>
        /// Hide the drawing canvas with these input boxes, to give a bigger input window.
        /// </summary>
        /// <param name="sender">ignored</param>
        /// <param name="e">ignored</param>
        private void inputPanel_EnabledChanged(object sender, EventArgs e)
        {
            pnlSignature.Visible = !inputPanel.Enabled;
            pnlSignatureDetails.Dock = pnlSignature.Visible ? DockStyle.Bottom : DockStyle.Top;
        }

        /// <summary>
        /// Hint to check out what's to be done with this screen.
        /// </summary>
        /// <returns>Hint string</returns>
        public override string Hint()
        {
            if (!HasChanged)
            {
                return "The store manager / person in charge must sign on the device.";
            }
            if (string.IsNullOrEmpty(txtName.Text))
            {
                return "The name of the store manager / person in charge must be entered into the text box.";
            }
            if (string.IsNullOrEmpty(txtRole.Text))
            {
                return "The role of the store manager / person in charge must be entered into the text box.";
            }
            return @"Task can be completed";
        }

        /// <summary>
        /// For our own good...
        /// </summary>
        public override void DisposeControl()
        {
            if (pbSign != null && pbSign.Image != null)
            {
                pbSign.Image.Dispose();
            }
            if (_bmp != null)
            {
                _bmp.Dispose();
            }
            if (_graphics != null)
            {
                _graphics.Dispose();
            }
            if (_pen != null)
            {
                _pen.Dispose();
            }
            base.DisposeControl();
        }
    }
}

/*
 * The engineer's comments screen of the task list. As a Status screen it shows the job and task
 * comments, editable while the task is in progress, and Save hands both back through
 * OnCommentsSaved. As an Abort screen it asks for the reason the task is being aborted, and Abort
 * (enabled once a reason is typed) hands it back through OnCommentsAbort. Cancel raises
 * OnCommentsCancelled. The keyboard buffer lifts the buttons above the soft keyboard, less the
 * height the menu bar already takes (HeightOffMenu).
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalviNia.Pda.Sidekick.Controls
{
    public class Comments : UserControl
    {
        public enum DisplayType
        {
            Abort,
            Status
        }

        public event EventHandler OnCommentsCancelled;
        public event EventHandler<CommentsUpdatedEventArgs> OnCommentsSaved;
        public event EventHandler<CommentsUpdatedEventArgs> OnCommentsAbort;

        /// <summary>
        /// Subtracted from the soft keyboard's height, so with 0 the buffer lifts the buttons by
        /// the keyboard's full height.
        /// </summary>
        public int HeightOffMenu { get; set; }

        /// <summary>
        /// Set by Display and left at the enum default, Abort, until Display first runs; it decides
        /// both the Save button's rule and which event the button raises.
        /// </summary>
        private DisplayType CurrentDisplay { get; set; }

        private IContainer components;
        private Label lblTitle;
        private Label lblJobComments;
        private TextBox txtJobComments;
        private Label lblTaskComments;
        private TextBox txtTaskComments;
        private Panel pnlButtons;
        private Button btnSave;
        private Button btnCancel;
        private Panel pnlKeyboardBuffer;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel;

        public Comments()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the comments; editable is false for a task that is not in progress.
        /// </summary>
        public void Display(DisplayType type, bool editable, string jobComments, string taskComments)
        {
            CurrentDisplay = type;

            var aborting = type == DisplayType.Abort;

            lblTitle.Text = aborting ? "Abort Task" : "Comments";
            lblTaskComments.Text = aborting ? "Reason for aborting the task" : "Task Comments";
            lblJobComments.Visible = !aborting;
            txtJobComments.Visible = !aborting;
            btnSave.Text = aborting ? "Abort" : "Save";

            txtJobComments.Text = jobComments ?? string.Empty;
            txtTaskComments.Text = taskComments ?? string.Empty;
            // A task that is not editable disables both boxes, and UpdateButtons then keeps the
            // Save or Abort button disabled, so nothing can be handed back.
            txtJobComments.Enabled = editable;
            txtTaskComments.Enabled = editable;

            // Needed here because the boxes' Enabled state is set after their text, and the
            // TextChanged that the text raised ran before that.
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            // Status mode allows saving empty comments, while Abort mode needs at least one
            // non-space character, so a reason of "   " leaves Abort disabled. A disabled task box
            // disables the button in both modes.
            btnSave.Enabled = txtTaskComments.Enabled &&
                              (CurrentDisplay == DisplayType.Status || txtTaskComments.Text.Trim().Length > 0);
        }

        private void txtTaskComments_TextChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Turning the input panel off hides the soft keyboard, and through
            // inputPanel_EnabledChanged it hides the buffer panel as well.
            inputPanel.Enabled = false;

            var args = new CommentsUpdatedEventArgs { JobComments = txtJobComments.Text, TaskComments = txtTaskComments.Text };
            // Save and Abort share one button, so the mode picks the event. The args always carry
            // both boxes' text, even in Abort mode, where the job box is hidden.
            var handler = CurrentDisplay == DisplayType.Abort ? OnCommentsAbort : OnCommentsSaved;

            if (handler != null)
            {
                handler(this, args);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            inputPanel.Enabled = false;

            if (OnCommentsCancelled != null)
            {
                OnCommentsCancelled(this, EventArgs.Empty);
            }
        }

        private void txtComments_GotFocus(object sender, EventArgs e)
        {
            // Either comments box taking focus brings up the soft keyboard.
            inputPanel.Enabled = true;
        }

        private void inputPanel_EnabledChanged(object sender, EventArgs e)
        {
            pnlKeyboardBuffer.Visible = inputPanel.Enabled;
            // Example: a 160-pixel keyboard with HeightOffMenu 40 gives a 120-pixel buffer docked
            // below the buttons. The height is set even when the buffer is being hidden.
            pnlKeyboardBuffer.Height = inputPanel.Bounds.Height - HeightOffMenu;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblJobComments = new System.Windows.Forms.Label();
            this.txtJobComments = new System.Windows.Forms.TextBox();
            this.lblTaskComments = new System.Windows.Forms.Label();
            this.txtTaskComments = new System.Windows.Forms.TextBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlKeyboardBuffer = new System.Windows.Forms.Panel();
            this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(400, 28);
            this.lblTitle.Text = "Comments";
            // 
            // lblJobComments
            // 
            this.lblJobComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblJobComments.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblJobComments.Location = new System.Drawing.Point(0, 28);
            this.lblJobComments.Name = "lblJobComments";
            this.lblJobComments.Size = new System.Drawing.Size(400, 30);
            this.lblJobComments.Text = "Job Comments";
            // 
            // txtJobComments
            // 
            this.txtJobComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtJobComments.Location = new System.Drawing.Point(0, 58);
            this.txtJobComments.Multiline = true;
            this.txtJobComments.Name = "txtJobComments";
            this.txtJobComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtJobComments.Size = new System.Drawing.Size(400, 130);
            this.txtJobComments.TabIndex = 0;
            this.txtJobComments.GotFocus += new System.EventHandler(this.txtComments_GotFocus);
            // 
            // lblTaskComments
            // 
            this.lblTaskComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTaskComments.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTaskComments.Location = new System.Drawing.Point(0, 188);
            this.lblTaskComments.Name = "lblTaskComments";
            this.lblTaskComments.Size = new System.Drawing.Size(400, 30);
            this.lblTaskComments.Text = "Task Comments";
            // 
            // txtTaskComments
            // 
            this.txtTaskComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTaskComments.Location = new System.Drawing.Point(0, 218);
            this.txtTaskComments.Multiline = true;
            this.txtTaskComments.Name = "txtTaskComments";
            this.txtTaskComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTaskComments.Size = new System.Drawing.Size(400, 134);
            this.txtTaskComments.TabIndex = 1;
            this.txtTaskComments.TextChanged += new System.EventHandler(this.txtTaskComments_TextChanged);
            this.txtTaskComments.GotFocus += new System.EventHandler(this.txtComments_GotFocus);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 352);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(400, 48);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(143, 40);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(254, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(143, 40);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlKeyboardBuffer
            // 
            this.pnlKeyboardBuffer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlKeyboardBuffer.Location = new System.Drawing.Point(0, 400);
            this.pnlKeyboardBuffer.Name = "pnlKeyboardBuffer";
            this.pnlKeyboardBuffer.Size = new System.Drawing.Size(400, 0);
            this.pnlKeyboardBuffer.Visible = false;
            // 
            // inputPanel
            // 
            this.inputPanel.EnabledChanged += new System.EventHandler(this.inputPanel_EnabledChanged);
            // 
            // Comments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.txtTaskComments);
            this.Controls.Add(this.lblTaskComments);
            this.Controls.Add(this.txtJobComments);
            this.Controls.Add(this.lblJobComments);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlKeyboardBuffer);
            this.Name = "Comments";
            this.Size = new System.Drawing.Size(400, 400);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

/*
 * An answer control for integer questions built around a single text box. AnswerValue returns the
 * text parsed and reformatted as an integer, so "007" becomes "7", and returns empty for a blank
 * box. IsValidAnswer reports whether the text parses. Every edit raises the base answer-changed
 * event, and text that does not parse first brings up an error message box. The control's Enabled
 * state is copied to the text box, and focus on the box is reported through the base class.
 */
using RalviNia.Pda.Sidekick.Utilities;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalviNia.Pda.Sidekick.Controls.Tasks.Questionnaire
{
    public class IntegerAnswer : AnswerControlBase
    {
        private IContainer components;
        private TextBox txtAnswer;

        public override string AnswerValue
        {
            get
            {
                if (!string.IsNullOrEmpty(txtAnswer.Text))
                    return int.Parse(txtAnswer.Text).ToString();
                return string.Empty;
            }
            set
            {
                txtAnswer.Text = value;
            }
        }
        public override bool IsValidAnswer
        {
            get
            {
                try
                {
                    // Empty text also fails to parse, so a blank box counts as invalid here, even
                    // though AnswerValue returns empty for it.
                    int.Parse(txtAnswer.Text).ToString();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public IntegerAnswer()
        {
            InitializeComponent();
            txtAnswer.Focus();
        }

        private void txtAnswer_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtAnswer.Text))
            {
                // Clearing the box raises the event without showing the error message.
                FireAnswerChangedEvent();
                return;
            }
            try
            {
                int.Parse(txtAnswer.Text);
            }
            catch (Exception ex)
            {
                // The text is left as typed, and the event below still fires after the message is
                // closed.
                MessageBox.Show("Answer Discarded.", "Invalid Number", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            FireAnswerChangedEvent();
        }

        private void IntegerAnswer_EnabledChanged(object sender, EventArgs e)
        {
            // Keeps the text box's enabled state the same as this control's.
            txtAnswer.Enabled = Enabled;
        }

        private void txtAnswer_GotFocus(object sender, EventArgs e)
        {
            FireTextboxHasFocusEvent();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtAnswer = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtAnswer
            // 
            this.txtAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnswer.Location = new System.Drawing.Point(4, 0);
            this.txtAnswer.Name = "txtAnswer";
            this.txtAnswer.Size = new System.Drawing.Size(292, 41);
            this.txtAnswer.TabIndex = 0;
            this.txtAnswer.TextChanged += new System.EventHandler(this.txtAnswer_TextChanged);
            this.txtAnswer.GotFocus += new System.EventHandler(this.txtAnswer_GotFocus);
            // 
            // IntegerAnswer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.txtAnswer);
            this.Name = "IntegerAnswer";
            this.Size = new System.Drawing.Size(300, 90);
            this.EnabledChanged += new System.EventHandler(this.IntegerAnswer_EnabledChanged);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

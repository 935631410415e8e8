using RalviNia.Pda.Sidekick.Controls.Tasks.Questionnaire;

namespace RalviNia.Pda.Sidekick.Controls.Tasks
{
    partial class QuestionnaireTask
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.pnlAnswer = new System.Windows.Forms.Panel();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.pnlQuestionInfo = new System.Windows.Forms.Panel();
            this.lblStoreArea = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pnlKeyboardBuffer = new System.Windows.Forms.Panel();
            this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pnlAnswerContainer = new System.Windows.Forms.Panel();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblQuestionCount = new System.Windows.Forms.Label();

            this.pnlQuestionInfo.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlAnswerContainer.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBack.Enabled = false;
            this.btnBack.Location = new System.Drawing.Point(29, 6);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 40);
            this.btnBack.TabIndex = 25;
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(279, 6);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 40);
            this.btnNext.TabIndex = 24;
            this.btnNext.Text = "Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // pnlAnswer
            // 
            this.pnlAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)| System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAnswer.Location = new System.Drawing.Point(3, 3);
            this.pnlAnswer.Name = "pnlAnswer";
            this.pnlAnswer.Size = new System.Drawing.Size(406, 254);
            // 
            // lblQuestion
            // 
            this.lblQuestion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblQuestion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblQuestion.Location = new System.Drawing.Point(0, 60);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(412, 106);
            this.lblQuestion.Text = "Question";
            // 
            // pnlQuestionInfo
            // 
            this.pnlQuestionInfo.Controls.Add(this.lblStoreArea);
            this.pnlQuestionInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuestionInfo.Location = new System.Drawing.Point(0, 32);
            this.pnlQuestionInfo.Name = "pnlQuestionInfo";
            this.pnlQuestionInfo.Size = new System.Drawing.Size(412, 28);
            // 
            // lblStoreArea
            // 
            this.lblStoreArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStoreArea.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblStoreArea.Location = new System.Drawing.Point(0, 0);
            this.lblStoreArea.Name = "lblStoreArea";
            this.lblStoreArea.Size = new System.Drawing.Size(412, 28);
            this.lblStoreArea.Text = "Store Area";
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlButtons.Controls.Add(this.btnBack);
            this.pnlButtons.Controls.Add(this.btnNext);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 426);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(412, 49);
            // 
            // pnlKeyboardBuffer
            // 
            this.pnlKeyboardBuffer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlKeyboardBuffer.Location = new System.Drawing.Point(0, 475);
            this.pnlKeyboardBuffer.Name = "pnlKeyboardBuffer";
            this.pnlKeyboardBuffer.Size = new System.Drawing.Size(412, 42);
            this.pnlKeyboardBuffer.Visible = false;
            // 
            // inputPanel
            // 
            this.inputPanel.EnabledChanged += new System.EventHandler(this.inputPanel_EnabledChanged);
            // 
            // pnlAnswerContainer
            // 
            this.pnlAnswerContainer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlAnswerContainer.Controls.Add(this.pnlAnswer);
            this.pnlAnswerContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAnswerContainer.Location = new System.Drawing.Point(0, 166);
            this.pnlAnswerContainer.Name = "pnlAnswerContainer";
            this.pnlAnswerContainer.Size = new System.Drawing.Size(412, 260);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Controls.Add(this.lblQuestionCount);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(412, 32);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(312, 32);
            this.lblTitle.Text = "Questionnaire";
            // 
            // lblQuestionCount
            // 
            this.lblQuestionCount.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblQuestionCount.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQuestionCount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblQuestionCount.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblQuestionCount.Location = new System.Drawing.Point(312, 0);
            this.lblQuestionCount.Name = "lblQuestionCount";
            this.lblQuestionCount.Size = new System.Drawing.Size(100, 32);
            this.lblQuestionCount.Text = "Count";
            this.lblQuestionCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // QuestionnaireTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlAnswerContainer);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.pnlQuestionInfo);
            this.Controls.Add(this.pnlKeyboardBuffer);
            this.Controls.Add(this.pnlTitle);
            this.Name = "QuestionnaireTask";
            this.Size = new System.Drawing.Size(412, 517);
            this.pnlQuestionInfo.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlAnswerContainer.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion

        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Panel pnlAnswer;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.Panel pnlQuestionInfo;
        private System.Windows.Forms.Label lblStoreArea;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Panel pnlKeyboardBuffer;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel;
        private System.Windows.Forms.Panel pnlAnswerContainer;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblQuestionCount;


    }
}

/*
 * Walks a technician through a stored questionnaire one question at a time, saving each answer
 * before moving on. The constructor finds the task's questionnaire instance and its first and last
 * questions, then resumes at the last answered question or the first one. LoadQuestion swaps in a
 * single answer control that matches the question's answer type, pre-filled with any saved answer.
 * Next inserts the answer and asks for the following question, and Back asks for the previous one.
 * QuestionnaireCompleted is set only when Next finds no further question. DoneButtonEnabled and
 * Hint both depend on that flag, on the current question being the last, and on a valid answer.
 */
using System;
using System.Linq;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Controls.Tasks.Questionnaire;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.Controls.Tasks
{
    public partial class QuestionnaireTask : TaskControlBase
    {
        /// <summary>
        /// Set only by LoadQuestion; the Back and Next handlers and the Done checks all read it.
        /// </summary>
        private PublishedQuestionDTO CurrentQuestion { get; set; }
        private TaskQuestionnaireDTO Instance { get; set; }
        /// <summary>
        /// Used to disable Back on the first question.
        /// </summary>
        private PublishedQuestionDTO FirstQuestion { get; set; }
        /// <summary>
        /// Its Ordinal gives the total in the question counter, and Done requires the current
        /// question to be this one.
        /// </summary>
        private PublishedQuestionDTO LastQuestion { get; set; }
        /// <summary>
        /// True only between a Next that found no following question and the next Back or Next
        /// click. The constructor leaves it false, so a reopened task must be stepped through to
        /// the end again even when every answer is already saved.
        /// </summary>
        private bool QuestionnaireCompleted { get; set; }

        public QuestionnaireTask(TaskDTO task)
            : base(task)
        {
            InitializeComponent();

            Instance = QuestionnaireBL.FindInstanceByTaskId(task.Id);

            FirstQuestion = QuestionnaireBL.GetFirstQuestion(Instance.QuestionnaireId, Instance.Version);
            LastQuestion = QuestionnaireBL.GetLastQuestion(Instance.QuestionnaireId, Instance.Version);

            // A null LastAnsweredQuestionId means nothing is saved yet, so the screen starts at
            // the first question; otherwise it resumes where the technician stopped, in the
            // instance's own version.
            var questionId = Instance.LastAnsweredQuestionId ?? FirstQuestion.Id;
            var lastOrDefaultQuestion = QuestionnaireBL.FindQuestionById(questionId, Instance.Version);
            LoadQuestion(lastOrDefaultQuestion);
        }

        private AnswerControlBase CurrentAnswer
        {
            // Single throws unless exactly one answer control is in the panel, which is why
            // LoadQuestion removes the old control before adding the new one.
            get { return pnlAnswer.Controls.OfType<AnswerControlBase>().Single(); }
        }

        public override bool DoneButtonEnabled
        {
            get
            {
                // An unstarted or already finished task can never be completed here, whatever the
                // answers.
                if (Task.Started == null || Task.Finished != null)
                {
                    return false;
                }

                return (QuestionnaireCompleted && CurrentQuestion.Id == LastQuestion.Id && CurrentAnswer.IsValidAnswer);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // After completion CurrentQuestion is still the last question, so Back reopens that
            // same question for editing instead of stepping further back; LoadQuestion then
            // re-enables Next from the answer's validity.
            if (!QuestionnaireCompleted)
            {
                var previousQuestion = QuestionnaireBL.GetPreviousQuestion(TaskId, CurrentQuestion);
            
                LoadQuestion(previousQuestion);                
            } else
            {
                QuestionnaireCompleted = false;
                LoadQuestion(CurrentQuestion);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Cleared first, so any Next that leads on to another question leaves the
            // questionnaire incomplete.
            QuestionnaireCompleted = false;

            // Score and Contribution are stored as zero and Skipped as false; the value comes
            // straight from the current answer control.
            var answer = new AnswerDTO
                         {
                             Contribution = 0,
                             InstanceId = Instance.InstanceId,
                             QuestionId = CurrentQuestion.Id,
                             Score = 0,
                             Skipped = false,
                             TaskId = Task.Id,
                             Value = CurrentAnswer.AnswerValue
                         };

            // A failed insert throws, so the screen never moves past an answer that was not
            // stored.
            if (QuestionnaireBL.Insert(answer) == false)
            {
                throw new ApplicationException("Error inserting answer.");
            }

            // A null result here is treated as the end of the questionnaire.
            var nextQuestion = QuestionnaireBL.GetNextQuestion(answer);

            if (nextQuestion != null)
            {
                LoadQuestion(nextQuestion);                
            } else
            {
                // At the end the last question stays on screen, the keyboard is turned off and
                // Next is disabled. The update event fires after QuestionnaireCompleted changes,
                // since DoneButtonEnabled reads it.
                inputPanel.Enabled = false;
                QuestionnaireCompleted = true;

                btnNext.Enabled = false;

                FireUpdatedEvent(false);
            }
        }

        private void LoadQuestion(PublishedQuestionDTO question)
        {
            // The answer controls and both buttons are enabled only while the task is started and
            // not finished, so otherwise the loaded question is shown read-only.
            var enabled = Task.Started != null && Task.Finished == null;
            
            CurrentQuestion = question;

            // A null question leaves the previously shown controls in place.
            if (CurrentQuestion == null)
            {
                return;
            }

            var storeArea = QuestionnaireBL.FindStoreAreaById(CurrentQuestion.StoreAreaId);

            // A missing store area, or one named "N/A", hides the info strip instead of showing a
            // placeholder.
            lblStoreArea.Text = storeArea == null || storeArea.Name == "N/A" ? string.Empty : storeArea.Name;
            pnlQuestionInfo.Visible = (storeArea != null && storeArea.Name != "N/A");
            
            // For example, ordinal 3 in a questionnaire whose last question has ordinal 12 shows
            // "3 / 12".
            lblQuestionCount.Text = string.Format("{0} / {1}", CurrentQuestion.Ordinal, LastQuestion.Ordinal);

            lblQuestion.Text = CurrentQuestion.Text;
            // The label is docked to the top, so sizing it to the measured text height pushes the
            // answer area down for long questions instead of clipping them.
            lblQuestion.Height = Drawing.MeasureString(lblQuestion, lblQuestion.Text, lblQuestion.ClientRectangle).Height;

            var answer = string.Empty;

            // Looked up by task and question, so revisiting a question shows its saved value; with
            // none, the new control starts from an empty string.
            var existingAnswer = QuestionnaireBL.FindAnswerByTaskAndQuestion(Instance.TaskId, CurrentQuestion.Id);

            if (existingAnswer != null)
            {
                answer = existingAnswer.Value;
            }

            // Remove the previous answer control
            if (pnlAnswer.Controls.Count > 0)
            {
                // Handlers are detached and the control is disposed so it no longer raises events
                // into this screen; the cast assumes the panel only ever holds answer controls.
                var oldAnswerControl = (AnswerControlBase)pnlAnswer.Controls[0];

                oldAnswerControl.OnAnswerChanged -= answer_OnAnswerChanged;
                oldAnswerControl.OnTextBoxHasFocus -= answer_OnTextBoxHasFocus;

                pnlAnswer.Controls.Remove(oldAnswerControl);
                oldAnswerControl.Dispose();
            }

            // The text-entry types (String, Integer, Barcode) turn on the soft keyboard and also
            // report text box focus; Boolean, DropDown and MultiSelect turn it off. An answer type
            // outside these six adds no control, and the CurrentAnswer read below then throws.
            switch (question.AnswerTypeId)
            {
                case (int)QuestionnaireBL.AnswerType.String:
                    var stringAnswer = new StringAnswer
                        {
                            AnswerValue = answer,
                            Dock = System.Windows.Forms.DockStyle.Fill,
                            Enabled = enabled
                        };

                    stringAnswer.OnAnswerChanged += answer_OnAnswerChanged;
                    stringAnswer.OnTextBoxHasFocus += answer_OnTextBoxHasFocus;

                    inputPanel.Enabled = true;
                    pnlAnswer.Controls.Add(stringAnswer);
                    break;
                case (int)QuestionnaireBL.AnswerType.Integer:
                    var integerAnswer = new IntegerAnswer
                        {
                            AnswerValue = answer,
                            Dock = System.Windows.Forms.DockStyle.Fill,
                            Enabled = enabled
                        };

                    integerAnswer.OnAnswerChanged += answer_OnAnswerChanged;
                    integerAnswer.OnTextBoxHasFocus += answer_OnTextBoxHasFocus;

                    inputPanel.Enabled = true;
                    pnlAnswer.Controls.Add(integerAnswer);
                    break;
                case (int)QuestionnaireBL.AnswerType.Boolean:
                    var booleanAnswer = new BooleanAnswer
                        {
                            AnswerValue = answer,
                            Dock = System.Windows.Forms.DockStyle.Fill,
                            Enabled = enabled
                        };

                    booleanAnswer.OnAnswerChanged += answer_OnAnswerChanged;

                    inputPanel.Enabled = false;
                    pnlAnswer.Controls.Add(booleanAnswer);
                    break;
                case (int)QuestionnaireBL.AnswerType.DropDown:
                    // These list types get the saved answer through Populate together with the
                    // list type, so a question without a DropDownTypeId is rejected before any
                    // control is built.
                    if (!question.DropDownTypeId.HasValue) throw new ApplicationException("DropdowntypeId is null and is not expected to be.");

                    var dropDownAnswer = new DropDownAnswer
                        {
                            Dock = System.Windows.Forms.DockStyle.Fill,
                            Enabled = enabled
                        };

                    dropDownAnswer.Populate(question.DropDownTypeId.Value, answer);

                    dropDownAnswer.OnAnswerChanged += answer_OnAnswerChanged;

                    inputPanel.Enabled = false;
                    pnlAnswer.Controls.Add(dropDownAnswer);
                    break;
                case (int)QuestionnaireBL.AnswerType.Selection:
                    if (!question.DropDownTypeId.HasValue) throw new ApplicationException("DropdowntypeId is null and is not expected to be.");

                    var multiSelectAnswer = new MultiSelectAnswer
                        {
                            Dock = System.Windows.Forms.DockStyle.Fill,
                            Enabled = enabled
                        };

                    multiSelectAnswer.Populate(question.DropDownTypeId.Value, answer);

                    multiSelectAnswer.OnAnswerChanged += answer_OnAnswerChanged;

                    inputPanel.Enabled = false;
                    pnlAnswer.Controls.Add(multiSelectAnswer);
                    break;
                case (int)QuestionnaireBL.AnswerType.Barcode:
                    var barcodeAnswer = new BarcodeAnswer
                        {
                            AnswerValue = answer,
                            Dock = System.Windows.Forms.DockStyle.Fill,
                            Enabled = enabled
                        };

                    barcodeAnswer.OnAnswerChanged += answer_OnAnswerChanged;
                    barcodeAnswer.OnTextBoxHasFocus += answer_OnTextBoxHasFocus;

                    inputPanel.Enabled = true;
                    pnlAnswer.Controls.Add(barcodeAnswer);
                    break;
            }

            // Back is never available on the first question.
            btnBack.Enabled = (CurrentQuestion.Id == FirstQuestion.Id) ? false : enabled;
            btnNext.Enabled = (CurrentAnswer.IsValidAnswer) ? enabled : false;

            // A question that already holds a valid answer, for example on resume, fires the
            // update without waiting for any input.
            if (CurrentAnswer.IsValidAnswer)
            {
                FireUpdatedEvent(false);
            }
        }

        private void answer_OnTextBoxHasFocus(object sender, EventArgs eventArgs)
        {
            // Brings the soft keyboard back whenever a text box gets focus, even after the end of
            // the questionnaire turned it off.
            inputPanel.Enabled = true;
        }

        private void answer_OnAnswerChanged(object sender, EventArgs e)
        {
            InputChanged((AnswerControlBase) sender);
        }

        private void InputChanged(AnswerControlBase answerControl)
        {
            // Unlike LoadQuestion, this follows the answer's validity alone, without the started
            // and finished check.
            btnNext.Enabled = answerControl.IsValidAnswer;
            FireUpdatedEvent(false);
        }

        private void inputPanel_EnabledChanged(object sender, EventArgs e)
        {
            // The buffer panel is docked below the button strip, so showing it at the keyboard's
            // height less HeightOffMenu lifts Back and Next above the keyboard.
            pnlKeyboardBuffer.Visible = inputPanel.Enabled;
            pnlKeyboardBuffer.Height = inputPanel.Bounds.Height - HeightOffMenu;
        }

        public override string Hint()
        {
            // Checked in the same order as DoneButtonEnabled, so the first failing condition is
            // the one reported; the task's started and finished state is not covered here.
            if (!QuestionnaireCompleted)
            {
                return "The questionnaire must be completed from start to finish to proceed.";
            }

            if (CurrentQuestion.Id != LastQuestion.Id)
            {
                return "You must be on the last question to complete the questionnaire task.";
            }

            if (!CurrentAnswer.IsValidAnswer)
            {
                return "The answer to the current question is not valid.";
            }

            return "Task can be completed.";
        }
    }
}

/*
 * A checkbox-list answer control. Populate must be called first: it stores the drop-down type id,
 * adds one checkbox per answer of that type with the answer id in Tag, and then applies the stored
 * value. The value is a comma-separated list of 1/0 flags, one for each answer in ascending id
 * order; with answer ids 3, 5 and 9 and only 5 checked, it reads "0,1,0". Encoding and decoding
 * both look up the answer list again through QuestionnaireBL by DropDownTypeId. Each checkbox
 * toggle raises the answer-changed event, and the parameterless Dispose unhooks, removes and
 * disposes the checkboxes along with their fonts.
 */
using System.Linq;
using System.Text;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.BL;
using System;
using System.ComponentModel;
using RalviNia.Pda.Sidekick.Utilities;
using System.Collections.Generic;


namespace RalviNia.Pda.Sidekick.Controls.Tasks.Questionnaire
{
    public class MultiSelectAnswer : AnswerControlBase
    {
        private IContainer components;

        /// <summary>
        /// Set only by Populate, and needed by EncodeValues and DecodeValues to fetch the answer
        /// list.
        /// </summary>
        private int DropDownTypeId { get; set; }

        public override string AnswerValue
        {
            get
            {
                var ids = CheckedIds();
                return EncodeValues(ids);
            }
            set
            {
                // A null or empty value leaves every checkbox as it is.
                if (!string.IsNullOrEmpty(value))
                {
                    var ids = DecodeValues(value);
                    SetCheckboxValues(ids);
                }
            }
        }
        public override bool IsValidAnswer
        {
            get
            {
                // Any combination counts as valid, including no boxes checked.
                return true;
            }
        }

        public MultiSelectAnswer()
        {
            InitializeComponent();
        }

        public void Populate(int dropDownTypeId, string answerValue)
        {
            try
            {
                DropDownTypeId = dropDownTypeId;
                var dropDownAnswers = QuestionnaireBL.FindAnswersByTypeId(DropDownTypeId);
                SuspendLayout();
                foreach (var dropDownAnswer in dropDownAnswers.OrderByDescending(dda=>dda.Id))
                {
                    Controls.Add(CreateCheckBox(dropDownAnswer.Text, dropDownAnswer.Id));
                }
                // The stored value is applied after all checkboxes exist, because
                // SetCheckboxValues only changes checkboxes that are already in Controls.
                AnswerValue = answerValue;
            }
            finally
            {
                // In a finally block, so layout resumes even if adding checkboxes or applying the
                // value throws.
                ResumeLayout();                
            }
        }

        private FlexiCheckbox CreateCheckBox(string text, int dropDownAnswerId)
        {
            // Each checkbox gets its own Font instance, and Dispose frees these fonts later.
            var chk = new FlexiCheckbox
                          {
                              Text = text,
                              Dock = System.Windows.Forms.DockStyle.Top,
                              Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular),
                              Tag = dropDownAnswerId,
                          };
            UI.BreakUpText(chk, chk.Text);
            chk.BringToFront();
            chk.OnCheckStateChanged += chk_CheckStateChanged;
            return chk;
        }

        void chk_CheckStateChanged(object sender, EventArgs e)
        {
            FireAnswerChangedEvent();
        }

        private void MultiSelectAnswer_EnabledChanged(object sender, EventArgs e)
        {
            foreach (FlexiCheckbox chk in Controls.OfType<FlexiCheckbox>())
            {
                chk.Enabled = Enabled;
            }
        }

        /// <summary>
        /// This hides Component.Dispose with new, so it runs only when called through a
        /// MultiSelectAnswer reference.
        /// </summary>
        new public void Dispose()
        {
            // The checkboxes are copied to a list because Controls.Clear empties the collection
            // before they are disposed.
            var checkBoxes = Controls.OfType<FlexiCheckbox>().ToList();
            foreach (var chk in checkBoxes)
            {
                // Handlers are unhooked first, so no further toggle reaches this control.
                chk.OnCheckStateChanged -= chk_CheckStateChanged;
            }
            Controls.Clear();
            foreach (var chk in checkBoxes)
            {
                // The font is captured before the checkbox is disposed, so it can be freed
                // afterwards.
                var font = chk.Font;
                chk.Dispose();
                if (font != null)
                {
                    font.Dispose();
                }
            }
            base.Dispose();
        }

        private void SetCheckboxValues(ICollection<int> checkedIds)
        {
            foreach (var chk in Controls.OfType<FlexiCheckbox>())
            {
                // Tag holds the answer id as an int, and parsing its string form gets the id back.
                chk.Checked = checkedIds.Contains(int.Parse(chk.Tag.ToString()));
            }
        }

        private string EncodeValues(ICollection<int> selectedIds)
        {
            var ddas = QuestionnaireBL.FindAnswersByTypeId(DropDownTypeId).OrderBy(dda => dda.Id);
            var sb = new StringBuilder();

            foreach (DropDownAnswerDTO dda in ddas)
            {
                // Selected ids that are not in the answer list are ignored, and Trim removes the
                // trailing comma; an empty answer list encodes as "".
                sb.Append((selectedIds.Contains(dda.Id)) ? "1," : "0,");
            }
            return sb.ToString().Trim(',');
        }

        private List<int> DecodeValues(string answer)
        {
            var allDdas = QuestionnaireBL.FindAnswersByTypeId(DropDownTypeId).OrderBy(dda=>dda.Id);
            string[] answers = answer.Split(',');

            // Decoding goes by position: flag i belongs to the i-th answer by ascending id. Flags
            // that are missing or anything other than "1" mean unchecked, and extra flags are
            // ignored. With ids 3, 5 and 9, "1,0" decodes to [3].
            return allDdas.Select((dda, i) => new
            {
                Index = i,
                DropDownAnswer = dda,
                Checked = (i < answers.Length && answers[i] == "1" ? true : false)
            }).Where(dda => dda.Checked).Select(dda => dda.DropDownAnswer.Id).ToList();
        }

        private List<int> CheckedIds()
        {
            // Reads back the answer ids from the Tag of every checked box.
            return Controls.OfType<FlexiCheckbox>().Where(c => c.Checked).Select(c => int.Parse(c.Tag.ToString())).ToList();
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
            this.SuspendLayout();
            // 
            // MultiSelectAnswer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Name = "MultiSelectAnswer";
            this.Size = new System.Drawing.Size(318, 249);
            this.EnabledChanged += new System.EventHandler(this.MultiSelectAnswer_EnabledChanged);
            this.ResumeLayout(false);
        }


        #endregion
    }
}

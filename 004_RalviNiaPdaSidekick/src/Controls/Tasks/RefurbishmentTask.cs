/*
 * Refurbishment checklist task control with six checkboxes, each paired with an info bubble that
 * puts a longer explanation from Detail into the description label. Ticking or unticking any box
 * raises the base class's updated event. Done is enabled only when the base allows it and all six
 * boxes are checked, while New and Save are always off.
 */
using System;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL.Common;

namespace RalviNia.Pda.Sidekick.Controls.Tasks
{
    public partial class RefurbishmentTask : TaskControlBase
    {
        public RefurbishmentTask(TaskDTO task)
            : base(task)
        {
            InitializeComponent();

            this.lblDescription.Text = "Click on an info bubble to see more details about each item.";

            Detail = new string[]{
                "Replace all broken or damaged auto-feeds",
                "Check and (if necessary) replace all light tubes",
                "Check/replace any badly marked or damaged anti-topple strip",
                "Thoroughly clean all diffusers",
                "Remove any visible or unsightly adhesive remnants",
                "Thoroughly clean the head sign area"
            };

            // A recorded outcome sets all six boxes together. Setting them true raises
            // CheckStateChanged here, because InitializeComponent has already wired the handlers.
            if (task.Actioned.HasValue)
            {
                this.chkPoint1.Checked = task.Actioned.Value;
                this.chkPoint2.Checked = task.Actioned.Value;
                this.chkPoint3.Checked = task.Actioned.Value;
                this.chkPoint4.Checked = task.Actioned.Value;
                this.chkPoint5.Checked = task.Actioned.Value;
                this.chkPoint6.Checked = task.Actioned.Value;
            }
        }

        public override bool DoneButtonEnabled
        {            
            get
            {
                // inherit base behaviour
                if (!base.DoneButtonEnabled) 
                    return false;

                // only if checkboxes are all checked
                return (this.chkPoint1.Checked && this.chkPoint2.Checked
                && this.chkPoint3.Checked && this.chkPoint4.Checked
                && this.chkPoint5.Checked && this.chkPoint6.Checked);
            }
        }

        public override bool NewButtonEnabled
        {
            get { return false; }
        }

        public override bool SaveButtonEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Filled in the constructor. Entry n-1 belongs to the bubble pbInfo n.
        /// </summary>
        private readonly string[] Detail;

        void pbInfo_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            // The index comes from the last character of the bubble's designer name. For example,
            // pbInfo3 gives 3, so index 2 selects the anti-topple strip text.
            string num = pb.Name.Substring(pb.Name.Length - 1);
            int index = Convert.ToInt32(num) - 1;

            this.lblDescription.Text = Detail[index];
        }

        void CheckStateChanged(object sender, EventArgs e)
        {
            FireUpdatedEvent(false);
        }

        /// <summary>
        /// Only the checkboxes are disabled, so the info bubbles still change the description.
        /// </summary>
        public sealed override void Disable()
        {
            this.chkPoint1.Enabled = false;
            this.chkPoint2.Enabled = false;
            this.chkPoint3.Enabled = false;
            this.chkPoint4.Enabled = false;
            this.chkPoint5.Enabled = false;
            this.chkPoint6.Enabled = false;
        }

        public override string Hint()
        {
            // Only the six boxes are checked here, not the base condition that DoneButtonEnabled
            // also requires.
            if (!chkPoint1.Checked || !chkPoint2.Checked || !chkPoint3.Checked || !chkPoint4.Checked || !chkPoint5.Checked || !chkPoint6.Checked)
                return "All points of the refurb must be checked.";
            else
                return "Task can be completed.";
        }
    }
}

/*
 * Shows the application's message boxes through static methods. Each method fixes the text,
 * caption, buttons and icon for one situation and returns the DialogResult from MessageBox.Show.
 * Methods with YesNo or OKCancel buttons ask a question whose result the caller must test; the
 * OK-only ones just report. Every method sets Button1 as the default, so Enter picks Yes in a
 * YesNo dialog and OK in an OKCancel one. Each call blocks until the user closes the box.
 */
using System;
using System.Windows.Forms;

namespace RalviNia.Pda.Sidekick
{
    // Allow us to change text in one place and ensure its consistent through entire application.
    public class UserMessages
    {
        /// <summary>
        /// Warning with a single OK button; the returned result carries no choice.
        /// </summary>
        public static DialogResult MissingUsername()
        {
            return MessageBox.Show("Enter a username!", "Missing Info...", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Uses the same caption and icon as MissingUsername, so both validation prompts look
        /// alike.
        /// </summary>
        public static DialogResult MissingPassword()
        {
            return MessageBox.Show("Enter a password!", "Missing Info...", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Shares the Warning icon with the missing-field prompts but uses its own caption.
        /// </summary>
        public static DialogResult IncorrectPassword()
        {
            return MessageBox.Show("Incorrect password!", "Incorrect Info...", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Yes/No question about electrical work; PerformPATNow asks a follow-up about the same
        /// test.
        /// </summary>
        public static DialogResult RequiresPAT()
        {
            return MessageBox.Show("Was any electrical work completed that requires a PAT test?", "Electrical Work?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Yes/No; Button1 makes Yes the default answer.
        /// </summary>
        public static DialogResult PerformPATNow()
        {
            return MessageBox.Show("Is the PAT test being performed NOW?", "PAT Test?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// The count goes into {0} unchanged, so 3 reads "You have 3 instances of negative stock";
        /// zero or negative values are shown as given.
        /// </summary>
        public static DialogResult NegativeStock(int negativeCount)
        {
            return MessageBox.Show(string.Format("You have {0} instances of negative stock. Please review and speak to your regional manager / relevant project manager.", negativeCount), "Negative Stock", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// deliveryCount fills {0}; for example, 2 gives "You have 2 deliveries in transit".
        /// </summary>
        public static DialogResult PendingDeliveries(int deliveryCount)
        {
            return MessageBox.Show(string.Format("You have {0} deliveries in transit. Please check the stock management section to see if any need actioning.", deliveryCount), "Pending Deliveries", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// OK-only Warning; releasedJobCount fills {0} as given.
        /// </summary>
        public static DialogResult ReleasedJobs(int releasedJobCount)
        {
            return MessageBox.Show(string.Format("You have {0} jobs ready for download. Please download these jobs using the job management section.", releasedJobCount), "Released Jobs", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// A Yes result means the user agreed to upload now.
        /// </summary>
        public static DialogResult UploadJobs()
        {
            return MessageBox.Show("You have jobs ready for upload. If you have signal, you should upload jobs straight away. Do you want to upload these now?", "Upload Jobs", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Information icon and OK only: it reports and asks nothing.
        /// </summary>
        public static DialogResult BadConnection()
        {
            return MessageBox.Show("The requested action could not be performed as it requires an internet connection. Please try again when you have signal.", "Connection Issue", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Shows only the exception's Message, not its type or stack trace. ex must not be null,
        /// because its Message is read directly.
        /// </summary>
        public static DialogResult UnexpectedError(Exception ex)
        {
            return MessageBox.Show(ex.Message, "Unexpected Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// The first of two Yes/No prompts for resetting a job; ResetJobConfirmation is the second.
        /// </summary>
        public static DialogResult ResetJob()
        {
            return MessageBox.Show("Are you sure you want to reset this job? This action is irreversible once completed.", "Reset Job", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// The second prompt, with a Warning icon; its text tells the user that Yes discards the
        /// job's data on this device.
        /// </summary>
        public static DialogResult ResetJobConfirmation()
        {
            return MessageBox.Show("Clicking 'Yes' will reset the job on this device. There will be no way to retrieve this information. Continue?", "Reset Job - Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// The caption is the generic "Error" shared with InvalidInput, while the icon is
        /// Information.
        /// </summary>
        public static DialogResult FutureTimeSelection()
        {
            return MessageBox.Show("The time you selected is in the future - this is not a valid answer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Informs only; it does not say which fields were wrong.
        /// </summary>
        public static DialogResult InvalidInput()
        {
            return MessageBox.Show("Not all of the fields were correctly filled in.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// OK-only Information message.
        /// </summary>
        public static DialogResult CameraInitialisationIssue()
        {
            return MessageBox.Show("The camera has failed to initialise. If this happens repeatedly please exit sidekick (menu => exit) and restart the application. No data will be lost.", "Camera Issue", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Informs only. The text says the filters will be removed, but this method removes
        /// nothing; that is left to the caller.
        /// </summary>
        public static DialogResult NoFilteredResults()
        {
            return MessageBox.Show("There are no results for the filter selected. All filters will be removed.", "No Results", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// The two update-blocking messages share the "Cannot Update!" caption and differ only in
        /// the reason given.
        /// </summary>
        public static DialogResult CannotUpdateJobsStarted()
        {
            return MessageBox.Show("Jobs have been started by a user of this PDA, meaning a software update cant be done. If you've not started any jobs please contact IT Support.", "Cannot Update!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Same caption as CannotUpdateJobsStarted, with a different reason.
        /// </summary>
        public static DialogResult CannotUpdateTimingsNotSynced()
        {
            return MessageBox.Show("Timing information has not been synced, meaning a software update cant be done. Go to the timing management screen to sync.", "Cannot Update!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// OK-only notice; it starts no download itself.
        /// </summary>
        public static DialogResult NewVersionAvailable()
        {
            return MessageBox.Show("A new version of Sidekick is available for download. Please finish any jobs which have been started and then download via the menu option.", "Update Available!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Shown before the application closes for an update; this method does not close anything
        /// itself.
        /// </summary>
        public static DialogResult ApplicationInstalling()
        {
            return MessageBox.Show("This application has to close to perform an update. Please follow the instructions when the installation starts and restart the application when done.", "Update In Progress", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// OK-only Information message.
        /// </summary>
        public static DialogResult ClockInRequired()
        {
            return MessageBox.Show("The system cannot find a clock in for today. Please go to the time management section to review your clocking history and take action if required.", "Clock In Required", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// OK-only Information message.
        /// </summary>
        public static DialogResult CantCompleteJob()
        {
            return MessageBox.Show("The job cannot be completed, this is most likely due to lack of comments. Please fill in the job comments as requested.", "Cant Complete Job", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Informs only; it does not change the quantity or the stock figures.
        /// </summary>
        public static DialogResult CreatedNegative()
        {
            return MessageBox.Show("By installing that quantity, according to the system, you will go into negative stock. Please confirm the stock code and quantity selected. If you've accepted or validated stock recently, please do a download.", "New Negative", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// OK-only Information message.
        /// </summary>
        public static DialogResult BarcodeScanFailure()
        {
            return MessageBox.Show("Unable to decode the barcode. Ensure the phone is in landscape mode and the barcode is clear, square on and complete in the picture.", "Unable to Scan", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// OK-only Information message.
        /// </summary>
        public static DialogResult PhoneCallError()
        {
            return MessageBox.Show("Unable to make a phone call. This might be due to lack of signal or you might have a data only sim. You cannot make calls if you are using a data only sim!", "Unable to Call", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// OK-only Information message.
        /// </summary>
        public static DialogResult NoFilesFound()
        {
            return MessageBox.Show("No files found - please make sure the files exist and search again.", "No Files", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Yes/No with a Warning icon; Button1 makes Yes the default.
        /// </summary>
        public static DialogResult DeletePhoto()
        {
            return MessageBox.Show("Clicking 'Yes' will remove the photo and associated tag from the device, and cannot be recovered. Please confirm.", "Delete Photo - Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Placeholders are numbered out of argument order: {0} version, {1} username, {2} phone
        /// number, {3} phone signal, {4} Environment.NewLine between lines, {5} wifi signal. A null
        /// flag prints "Unknown"; otherwise ToString gives "True" or "False". For example,
        /// hasPhoneSignal true and hasWifiSignal null end with "Phone Signal: True" and "Wifi
        /// Signal: Unknown".
        /// </summary>
        public static DialogResult About(string username, string versionNumber, string phoneNumber, bool? hasPhoneSignal, bool? hasWifiSignal)
        {
            return MessageBox.Show(string.Format("Version: {0}{4}Current User: {1}{4}Phone Number: {2}{4}Phone Signal: {3}{4}Wifi Signal: {5}", versionNumber, username, phoneNumber, hasPhoneSignal.HasValue ? hasPhoneSignal.ToString() : "Unknown", Environment.NewLine, hasWifiSignal.HasValue ? hasWifiSignal.ToString() : "Unknown"), "About", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Yes/No; a Yes result means the user wants to clock out now.
        /// </summary>
        public static DialogResult PromptForClockOut()
        {
            return MessageBox.Show("We have a record of you clocking in today but no record of a clock out. Do you want to clock out now?", "Clock Out?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// OK-only Warning shown when a save did not take effect.
        /// </summary>
        public static DialogResult UnableToSaveChanged()
        {
            return MessageBox.Show("The changes you made were not saved. Please try again. If the issue persists please contact IT Support.", "Unable to Save", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// OK-only confirmation after a save.
        /// </summary>
        public static DialogResult ChangesSaved()
        {
            return MessageBox.Show("The changes have been successfully saved.", "Changes Saved", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// The 10-minute figure is only text in the message; no timing is checked here.
        /// </summary>
        public static DialogResult SignatureTimeExceeded()
        {
            return MessageBox.Show("The time taken to capture the signature information exceeded the usual length (10 minutes). Please ensure you finish the last task when you are ready to capture the signature in future.", "Time Exceeded", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// MessageBoxIcon.None shows no icon, unlike every other message here.
        /// </summary>
        public static DialogResult RestartSidekick()
        {
            return MessageBox.Show("It is recommended that you restart Sidekick (logout, exit and restart). Doing this helps keep the application running quickly and reduces issues with the device.", "Restart Sidekick", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// The 4-hour interval is stated in the text only; this method neither clears filters nor
        /// tracks time.
        /// </summary>
        public static DialogResult JobFiltersCleared()
        {
            return MessageBox.Show("To ensure no jobs are accidentally missed off, filters have been automatically removed (this happens every 4 hours).", "Job Filters Cleared", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// The only OKCancel dialog here. OK means discard the unsaved image and continue, Cancel
        /// means go back to save it, and OK is the default via Button1.
        /// </summary>
        public static DialogResult PhotoHasNotBeenSaved()
        {
            return MessageBox.Show("You've clicked the 'New' or 'Done' button, but the current image has not been saved. Please click 'Ok' to continue (and lose the image), or 'Cancel' to go back and save the image.", "Photo Not Saved", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
    }
}

namespace RalviNia.Pda.Sidekick.Controls.Filter
{
    /// <summary>
    /// FilterItem class
    /// </summary>
    public class FilterItem
    {
        /// <summary>
        /// Text property
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Value property
        /// </summary>
        public string Value { get; set; }
    }
}

namespace RalviNia.Pda.Sidekick.Common
{
    /// <summary>
    /// Class to give out the PAT Test Requirement for this Customer.
    /// </summary>
    public class PatSurveyData
    {
        /// <summary>
        /// Does PAT Test need to be done?
        /// </summary>
        public bool Required { get; set; }
        
        /// <summary>
        /// Shunt escape hatch.
        /// </summary>
        public PatSurveyData(){}

        /// <summary>
        /// Quick translation to base class.
        /// </summary>
        /// <param name="xml">Pda Xml</param>
        /// <returns>Instance of the Pat Survey.</returns>
        public static PatSurveyData Deserialize(string xml)
        {
            return Utilities.Serialisation.Deserialize<PatSurveyData>(xml);
        }
    }
}

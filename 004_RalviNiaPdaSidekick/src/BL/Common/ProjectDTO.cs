/*
 * Carries one project's data: code, owning client, minimum comment length, photo width and height,
 * and the project manager's name and phone number.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class ProjectDTO
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public int ClientId { get; set; }
        public int MinimumCommentLength { get; set; }
        public int PhotoWidth { get; set; }
        public int PhotoHeight { get; set; }

        public string ProjectManager { get; set; }

        public string ProjectManagerPhoneNumber { get; set; }
    }
}

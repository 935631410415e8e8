/*
 * Holds a user's id, username and password.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class UserDTO
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}

/*
 * Plain record for a file attached to a task, holding the file bytes, file type id, engineer
 * comments, width and height, a local path and an uploaded flag.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class TaskFileDTO
    {
        public int Id { get; set; }

        public int TaskId { get; set; }

        public int TaskFileTypeId { get; set; }

        public byte[] File { get; set; }

        public string EngineerComments { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public bool Uploaded { get; set; }

        public string LocalPath { get; set; }
    }
}

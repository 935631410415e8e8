using System.Collections.Generic;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.DAL;

namespace RalviNia.Pda.Sidekick.BL {
    /// <summary>
    /// Business logic <see cref="Project"/>
    /// </summary>
    public class ProjectBL {
        /// <summary>
        /// Inserts or updates the given <see cref="RalviNia.Pda.Sidekick.BL.Common.ProjectDTO"/>
        /// </summary>
        /// <param name="project"><see cref="RalviNia.Pda.Sidekick.BL.Common.ProjectDTO"/> to insert or update</param>
        /// <returns>true on success, false otherwise</returns>
        public static bool InsertOrUpdate(ProjectDTO project) {
            return InsertOrUpdate( new [] { project });
        }

        /// <summary>
        /// Inserts or updates the given projects
        /// </summary>
        /// <param name="projects"><see cref="RalviNia.Pda.Sidekick.BL.Common.ProjectDTO"/>s to insert or update</param>
        /// <returns>true on success, false otherwise</returns>
        public static bool InsertOrUpdate( IEnumerable<ProjectDTO> projects ) {
            return ProjectDAL.InsertOrUpdate(projects);
        }

        /// <summary>
        /// Finds the <see cref="RalviNia.Pda.Sidekick.BL.Common.ProjectDTO"/> with the given id.
        /// </summary>
        /// <param name="id"><see cref="RalviNia.Pda.Sidekick.BL.Common.ProjectDTO"/> id to find</param>
        /// <returns><see cref="RalviNia.Pda.Sidekick.BL.Common.ProjectDTO"/></returns>
        public static ProjectDTO FindById(int id) {
            return ProjectDAL.FindById(id);
        }


        /// <summary>
        /// Gets the <see cref="RalviNia.Pda.Sidekick.BL.Common.ProjectDTO"/> found by Task Id.
        /// </summary>
        /// <param name="taskId"><id>Task</id> id</param>
        /// <returns><see cref="RalviNia.Pda.Sidekick.BL.Common.ProjectDTO"/> found by task id</returns>
        public static ProjectDTO FindByTaskId(int taskId) {
            return ProjectDAL.FindByTaskId(taskId);
        }

        /// <summary>
        /// Gets all <see cref="RalviNia.Pda.Sidekick.BL.Common.ProjectDTO"/>s.
        /// </summary>
        /// <returns>All <see cref="RalviNia.Pda.Sidekick.BL.Common.ProjectDTO"/>s.</returns>
        public static IEnumerable<ProjectDTO> GetAll() {
            return ProjectDAL.GetProjects();
        }
    }
}

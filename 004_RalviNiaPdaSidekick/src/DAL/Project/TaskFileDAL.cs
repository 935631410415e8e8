/*
 * Static methods that store, move, delete and query rows of the SQLite TaskFile table, where each
 * row is a TaskFileDTO holding a file's bytes, size, engineer comments, upload flag and local
 * path. Each call opens its own connection from the inherited ConnectionString and disposes it
 * before returning, so calls share no state and may come in any order. Batch writes prepare one
 * command and run it once per item inside a single transaction, so a batch is committed together
 * or not at all. Only a SQLiteException is caught: it is logged through Logging.SaveException and
 * becomes false for writes, null for lookups and lists, or -1 for Count. Full-row reads go through
 * ReaderToTaskFile, which maps each row to a TaskFileDTO.
 */
using System;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.DAL.Project {
    /// <summary>
    /// Holds no fields of its own; every method depends only on ConnectionString from BaseDAL and
    /// on the TaskFile and Task tables.
    /// </summary>
    public class TaskFileDAL : BaseDAL {
        /// <summary>
        /// Inserts the given task file or overwrites any existing tasks with a matching Id
        /// </summary>
        public static bool InsertOrUpdate(TaskFileDTO taskFile) { return InsertOrUpdate(new[] { taskFile }); }
        /// <summary>
        /// Inserts the given task files or overwrites any existing tasks with matching Ids
        /// </summary>
        public static bool InsertOrUpdate(IEnumerable<TaskFileDTO> taskFiles) {
            try {
                using (var conn = new SQLiteConnection(ConnectionString)) {
                    // INSERT OR REPLACE makes SQLite delete any row that clashes on a primary key
                    // or unique constraint and then insert the new one, so a matching Id
                    // overwrites every column instead of failing. The parameter named @taskFileId
                    // is filled from TaskFileTypeId and lands in the TaskFileTypeId column.
                    var cmd = new SQLiteCommand(@"INSERT OR REPLACE 
                                                        INTO TaskFile (Id,
                                                                       TaskId,
                                                                       TaskFileTypeId,
                                                                       File,
                                                                       EngineerComments,
                                                                       Width,
                                                                       Height,
                                                                       Uploaded,
                                                                       LocalPath)
                                                        VALUES (@id,
                                                                @taskId,
                                                                @taskFileId,
                                                                @file,
                                                                @engineerComments,
                                                                @width,
                                                                @height,
                                                                @uploaded,
                                                                @localPath)", conn);
                    using (cmd) {
                    // Parameters are declared once with their types and only their values change
                    // per item, so the same prepared command serves the whole batch.
                    cmd.Parameters.Add("@id", DbType.Int32);
                    cmd.Parameters.Add("@taskId", DbType.Int32);
                    cmd.Parameters.Add("@taskFileId", DbType.Int32);
                    cmd.Parameters.Add("@file", DbType.Binary);
                    cmd.Parameters.Add("@engineerComments", DbType.String);
                    cmd.Parameters.Add("@width", DbType.Int32);
                    cmd.Parameters.Add("@height", DbType.Int32);
                    cmd.Parameters.Add("@uploaded", DbType.Boolean);
                    cmd.Parameters.Add("@localPath", DbType.String);
                    conn.Open();
                    // Every row of the batch is written inside this one transaction. If a
                    // SQLiteException is thrown part way, Commit is never reached, and disposing
                    // the transaction rolls back the rows already written in this call.
                    using (var transaction = conn.BeginTransaction()) {
                        // The sequence is enumerated only here, inside the open transaction, so a
                        // lazily built sequence runs its code while the connection is held.
                        foreach (var taskFile in taskFiles) {
                            // An Id of zero or below marks a new row and is sent as NULL. For
                            // example, Id 0 becomes NULL and Id 17 replaces row 17.
                            if (taskFile.Id > 0) {
                                cmd.Parameters["@id"].Value = taskFile.Id;
                            }
                            else {
                                cmd.Parameters["@id"].Value = DBNull.Value;
                            }
                            cmd.Parameters["@taskId"].Value = taskFile.TaskId;
                            cmd.Parameters["@taskFileId"].Value = taskFile.TaskFileTypeId;
                            cmd.Parameters["@file"].Value = taskFile.File;
                            cmd.Parameters["@engineerComments"].Value = taskFile.EngineerComments;
                            cmd.Parameters["@width"].Value = taskFile.Width;
                            cmd.Parameters["@height"].Value = taskFile.Height;
                            cmd.Parameters["@uploaded"].Value = taskFile.Uploaded;
                            // A null LocalPath is stored as an empty string. ReaderToTaskFile and
                            // FindLocalPathsByTaskId read this column with GetString and no null
                            // check, so every row written here stays readable by them.
                            cmd.Parameters["@localPath"].Value = taskFile.LocalPath ?? string.Empty;
                            cmd.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                    conn.Close();
                    // An empty sequence still commits an empty transaction and returns true.
                    return true;
                    }
                }
            }
            catch (SQLiteException e) {
                Logging.SaveException(e);
                return false;
            }
        }

        /// <summary>
        /// Reassigns every file row from oldTaskId to newTaskId in one statement. The affected-row
        /// count is ignored, so the result is true even when no row had oldTaskId.
        /// </summary>
        public static bool MoveTaskFiles(int oldTaskId, int newTaskId) {
            try {
                using (var conn = new SQLiteConnection(ConnectionString)) {
                    using (var cmd = new SQLiteCommand(@"UPDATE  TaskFile
                                       SET     TaskId = @newTaskId
                                       WHERE   TaskId = @oldTaskId", conn)) {
                        cmd.Parameters.AddWithValue("@newTaskId", newTaskId);
                        cmd.Parameters.AddWithValue("@oldTaskId", oldTaskId);
                        conn.Open();
                        // The single UPDATE needs no explicit transaction, because SQLite runs one
                        // statement atomically.
                        cmd.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch (SQLiteException e) {
                Logging.SaveException(e);
                return false;
            }
        }

        /// <summary>
        /// Overwrites the comments of one task file by its Id. A missing Id updates nothing and
        /// still returns true.
        /// </summary>
        public static bool SaveTaskFileComments(int taskFileId, string comments) {
            try {
                using (var conn = new SQLiteConnection(ConnectionString)) {
                    using (var cmd = new SQLiteCommand(@"UPDATE  TaskFile
                                       SET     EngineerComments = @engineerComments
                                       WHERE   Id = @taskFileId", conn)) {
                        cmd.Parameters.AddWithValue("@taskFileId", taskFileId);
                        // A null comments value is handed to AddWithValue as it stands; this
                        // method does not turn it into an empty string the way InsertOrUpdate does
                        // for LocalPath.
                        cmd.Parameters.AddWithValue("@engineerComments", comments);
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch (SQLiteException e) {
                Logging.SaveException(e);
                return false;
            }
        }

        /// <summary>
        /// Deletes the task file with the given Id
        /// </summary>
        public static bool DeleteById(int id) { return DeleteById(new[] { id }); }
        /// <summary>
        /// Deletes the task files with the given Ids
        /// </summary>
        public static bool DeleteById(IEnumerable<int> ids) {
            try {
                using (var conn = new SQLiteConnection(ConnectionString)) {
                    var cmd = new SQLiteCommand(@"DELETE
                                                        FROM  TaskFile
                                                        WHERE Id = @id", conn);
                    using (cmd) {
                    conn.Open();
                    // All deletes share one transaction, so a failure part way leaves none of this
                    // call's deletions in place.
                    using (var transaction = conn.BeginTransaction()) {
                        foreach (var id in ids) {
                            cmd.Parameters.AddWithValue("@id", id);
                            cmd.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                    conn.Close();
                    // Ids with no matching row are passed over quietly, and an empty list of ids
                    // also yields true.
                    return true;
                    }
                }
            }
            catch (SQLiteException e) {
                Logging.SaveException(e);
                return false;
            }
        }

        /// <summary>
        /// Deletes the task files associated with the given task Id
        /// </summary>
        public static bool DeleteByTask(int taskId) { return DeleteByTask(new[] { taskId }); }
        /// <summary>
        /// Deletes the task files associated with the given task Ids
        /// </summary>
        public static bool DeleteByTask(IEnumerable<int> taskIds) {
            try {
                // Removes every file row for each listed task, using the same one-transaction
                // pattern as DeleteById(IEnumerable<int>).
                using(var conn = new SQLiteConnection(ConnectionString)) {
                    var cmd = new SQLiteCommand(@"DELETE
                                                        FROM  TaskFile
                                                        WHERE TaskId = @taskId", conn);
                    using (cmd) {
                    conn.Open();
                    using(var transaction = conn.BeginTransaction()) {
                        foreach(var taskId in taskIds) {
                            cmd.Parameters.AddWithValue("@taskId", taskId);
                            cmd.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                    conn.Close();
                    // True does not mean any rows existed for the given tasks.
                    return true;
                    }
                }
            }
            catch(SQLiteException e) {
                Logging.SaveException(e);
                return false;
            }
        }
        /// <summary>
        /// Returns the task file Ids associated with the given task Id
        /// </summary>
        public static List<int> FindIdsByTaskId(int taskId, int taskFileTypeId) {
            // Returns only the Ids whose row matches both the task and the file type. No match
            // gives an empty list, while a database error gives null, so callers can tell the two
            // apart.
            try {
                var returnValue = new List<int>();
                using (var conn = new SQLiteConnection(ConnectionString)) {
                    var cmd = new SQLiteCommand(string.Format(@"SELECT    Id
                                                                      FROM      TaskFile
                                                                      WHERE     TaskId = @taskId
                                                                      AND       TaskFileTypeId = @taskFileTypeId"), conn);
                    cmd.Parameters.AddWithValue("@taskId", taskId);
                    cmd.Parameters.AddWithValue("@taskFileTypeId", taskFileTypeId);
                    conn.Open();
                    // CommandBehavior.CloseConnection closes the connection as soon as the reader
                    // is disposed, before the explicit Close that follows.
                    using(var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection)) {

                        while(reader.Read())
                        {
                            returnValue.Add(reader.GetInt32(0));
                        }
                    }
                    conn.Close();
                }
                return returnValue;
            } catch (SQLiteException e) {
                Logging.SaveException(e);
                return null;
            }
        }

        /// <summary>
        /// Collects the Ids of every file belonging to any task of the given job by joining
        /// TaskFile.TaskId to Task.Id. A task with no files adds nothing, and a job with no tasks
        /// gives an empty list.
        /// </summary>
        public static List<int> FindIdsByJobId(int jobId) {
            try {
                using (var conn = new SQLiteConnection(ConnectionString)) {
                    using (var cmd = new SQLiteCommand(@"SELECT     tf.Id
                                       FROM       TaskFile tf
                                       INNER JOIN Task t ON tf.TaskId = t.Id
                                       WHERE      t.JobId = @jobId", conn)) {
                        cmd.Parameters.AddWithValue("@jobId", jobId);
                        conn.Open();
                        using (var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection)) {
                            var returnValue = new List<int>();
                            while (reader.Read()) {
                                returnValue.Add(reader.GetInt32(0));
                            }
                            reader.Close();
                            // Returning from inside the using blocks still disposes the reader,
                            // command and connection in turn.
                            return returnValue;
                        }
                    }
                }
            }
            catch (SQLiteException e) {
                Logging.SaveException(e);
                return null;
            }
        }

        /// <summary>
        /// Returns the task file with the given Id
        /// </summary>
        public static TaskFileDTO FindById(int id) {
            // Reads all nine columns for a single Id and maps them with ReaderToTaskFile.
            try {
                TaskFileDTO returnValue;
                using (var conn = new SQLiteConnection(ConnectionString)) {
                    var cmd = new SQLiteCommand(string.Format(@"SELECT   Id,
                                                                               TaskId, 
                                                                               TaskFileTypeId, 
                                                                               File,
                                                                               EngineerComments,
                                                                               Width,
                                                                               Height,
                                                                               Uploaded,
                                                                               LocalPath
                                                                      FROM     TaskFile
                                                                      WHERE    Id = @id"), conn);
                    cmd.Parameters.AddWithValue("@id", id);
                    conn.Open();
                    using (cmd)
                    using (var reader = cmd.ExecuteReader()) {
                        // SingleOrDefault returns null when no row has this Id. If more than one
                        // row came back it would throw an InvalidOperationException, which this
                        // catch does not handle.
                        returnValue = ReaderToTaskFile(reader).SingleOrDefault();
                    }
                    conn.Close();
                }
                return returnValue;
            } catch (SQLiteException e) {
                Logging.SaveException(e);
                return null;
            }
        }

        /// <summary>
        /// Returns the task files associated with the given task Id
        /// </summary>
        public static List<TaskFileDTO> FindByTaskId(int taskId) {
            // Returns every file of the task with its blob loaded, so the list holds every
            // matching file's bytes in memory at once. A task with no files gives an empty list
            // and an error gives null.
            try {
                List<TaskFileDTO> returnValue;
                using (var conn = new SQLiteConnection(ConnectionString)) {
                    var cmd = new SQLiteCommand(string.Format(@"SELECT   Id,
                                                                               TaskId, 
                                                                               TaskFileTypeId, 
                                                                               File,
                                                                               EngineerComments,
                                                                               Width,
                                                                               Height,
                                                                               Uploaded,
                                                                               LocalPath
                                                                       FROM  TaskFile
                                                                       WHERE TaskId = @taskId"), conn);
                    cmd.Parameters.AddWithValue("@taskId", taskId);
                    conn.Open();
                    using (cmd)
                    using (var reader = cmd.ExecuteReader()) {
                        returnValue = ReaderToTaskFile(reader);
                    }
                    conn.Close();
                }
                return returnValue;
            } catch (SQLiteException e) {
                Logging.SaveException(e);
                return null;
            }
        }

        /// <summary>
        /// Lists each distinct local path used by the task's files. Rows saved through
        /// InsertOrUpdate with a null LocalPath hold an empty string, so an empty string can appear
        /// once in the result.
        /// </summary>
        public static List<string> FindLocalPathsByTaskId(int taskId) {
            try {
                using (var conn = new SQLiteConnection(ConnectionString)) {
                    var cmd = new SQLiteCommand(string.Format(@"SELECT DISTINCT LocalPath
                                                                       FROM  TaskFile
                                                                       WHERE TaskId = @taskId"), conn);
                    cmd.Parameters.AddWithValue("@taskId", taskId);
                    conn.Open();
                    var returnValue = new List<string>();
                    using (cmd)
                    using (var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection)) {
                    while (reader.Read()) {
                        // The column is looked up by name on every row; the query has only this
                        // one column, so the ordinal is always 0.
                        returnValue.Add(reader.GetString(reader.GetOrdinal("LocalPath")));
                    }
                    }

                    return returnValue;
                }
            }
            catch (SQLiteException e) {
                Logging.SaveException(e);
                return null;
            }
        }

        /// <summary>
        /// Counts the files of one task that have the given type. A result of 0 means none exist,
        /// while -1 means the query failed.
        /// </summary>
        public static int Count(int taskId, int taskFileTypeId) {
            try {
                int returnValue;
                using (var conn = new SQLiteConnection(ConnectionString)) {
                    var cmd = new SQLiteCommand(string.Format(@"SELECT CAST(COUNT(*) AS INT)
                                                                      FROM   TaskFile
                                                                      WHERE  TaskId = @taskId
                                                                      AND    TaskFileTypeId = @taskFileTypeId"), conn);
                    cmd.Parameters.AddWithValue("@taskId", taskId);
                    cmd.Parameters.AddWithValue("@taskFileTypeId", taskFileTypeId);
                    conn.Open();
                    // ExecuteScalar returns an object, which Convert.ToInt32 turns into an int.
                    // For example, three matching rows give 3.
                    returnValue = Convert.ToInt32(cmd.ExecuteScalar());
                    conn.Close();
                }
                return returnValue;
            } catch (SQLiteException e) {
                Logging.SaveException(e);
                return -1;
            }
        }

        /// <summary>
        /// Reads rows until the reader runs out and builds one TaskFileDTO per row. Columns are
        /// found by name, so the query must select all nine columns with these names, in any order.
        /// </summary>
        private static List<TaskFileDTO> ReaderToTaskFile(IDataReader reader) {
            var returnValue = new List<TaskFileDTO>();
            while(reader.Read()) {
                // Calling GetBytes with a null buffer only reports the blob's length. For example,
                // a 2048-byte image returns 2048 here, a 2048-byte array is allocated, and the
                // second call copies all of it from offset 0.
                var length = reader.GetBytes(reader.GetOrdinal("File"), 0, null, 0, 0);
                var buffer = new byte[length];
                // The length is cast to int because that is the count type GetBytes takes, which
                // limits one blob to int range.
                reader.GetBytes(reader.GetOrdinal("File"), 0, buffer, 0, (int)length);
                var tmpTaskFile = new TaskFileDTO() {
                    Id = reader.GetInt32(reader.GetOrdinal("Id")),
                    TaskId = reader.GetInt32(reader.GetOrdinal("TaskId")),
                    TaskFileTypeId = reader.GetInt32(reader.GetOrdinal("TaskFileTypeId")),
                    File = buffer,
                    EngineerComments = reader.IsDBNull(reader.GetOrdinal("EngineerComments")) ? null : reader.GetString(reader.GetOrdinal("EngineerComments")),
                    Width = reader.GetInt32(reader.GetOrdinal("Width")),
                    Height = reader.GetInt32(reader.GetOrdinal("Height")),
                    Uploaded = reader.GetBoolean(reader.GetOrdinal("Uploaded")),
                    LocalPath = reader.GetString(reader.GetOrdinal("LocalPath"))
                };
                returnValue.Add(tmpTaskFile);
            }

            return returnValue;
        }
    }
}

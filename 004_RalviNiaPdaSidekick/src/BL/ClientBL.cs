/*
 * Business-layer front for client data that hands each call to the client, abort code, repair type
 * and stock data classes, adding little logic of its own. The single-id lookup turns a list result
 * into one client or null. Deleting a client removes stock, abort codes and repair types before
 * the client row, in a fixed order, and stops at the first step that reports false.
 */
using System.Collections.Generic;
using System.Linq;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.DAL.Project;

namespace RalviNia.Pda.Sidekick.BL
{
    public class ClientBL
    {
        public enum Client
        {
            MELMELIN = 392
        }

        #region Insert

        public static bool InsertOrUpdate(ClientDTO client)
        {
            return ClientDAL.InsertOrUpdate(client);
        }

        public static bool InsertOrUpdate(IEnumerable<AbortCodeDTO> abortCodes)
        {
            return AbortCodeDAL.InsertOrUpdate(abortCodes);
        }

        public static bool InsertOrUpdate(IEnumerable<RepairTypeDTO> repairTypes)
        {
            return RepairTypeDAL.InsertOrUpdate(repairTypes);
        }
        #endregion

        #region Find
        public static ClientDTO FindByTaskId(int taskId)
        {
            return ClientDAL.FindByTaskId(taskId);
        }

        public static List<AbortCodeDTO> GetAbortCodes(int clientId)
        {
            return AbortCodeDAL.FindByClientId(clientId);
        }

        public static ClientDTO FindById(int clientId)
        {
            // Wraps the id in a one-element array. A null list from the data layer becomes an
            // empty list, so no match gives null, while two or more matches make SingleOrDefault
            // throw InvalidOperationException.
            return (FindById(new[] { clientId }) ?? new List<ClientDTO>()).SingleOrDefault();
        }

        public static List<ClientDTO> FindById(IEnumerable<int> clientIds)
        {
            return ClientDAL.FindById(clientIds);
        }

        /// <summary>
        /// Finds all clients that a user may access.
        /// </summary>
        /// <param name="userId">User id.</param>
        /// <returns></returns>
        public static List<ClientDTO> FindByUserId(int userId)
        {
            return ClientDAL.FindByUserId(userId);
        }

        public static List<RepairTypeDTO> GetRepairTypes(int clientId)
        {
            return RepairTypeDAL.FindByClientId(clientId);
        }

        public static List<ClientDTO> GetUnusedClients()
        {
            return ClientDAL.FindUnused();
        }
        #endregion

        #region Delete

        public static bool DeleteClientById(int clientId)
        {
            // Each later delete runs only after the earlier one returned true, so a false part-way
            // leaves the client row and any remaining data in place.
            if (!StockBL.DeleteByClientId(clientId))
                return false;

            if (!AbortCodeDAL.DeleteByClientId(clientId))
                return false;

            if (!RepairTypeDAL.DeleteByClientId(clientId))
                return false;

            return ClientDAL.DeleteByClientId(clientId);
        }
        #endregion
    }
}

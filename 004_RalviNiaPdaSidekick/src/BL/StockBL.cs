/*
 * Static business layer over the stock data-access classes. Most methods forward straight to one
 * DAL call. The list searches all normalise the user's filter into a LIKE pattern and call the
 * same view query with different flag arguments. The count methods ask a remote Service using the
 * stored user's credentials and turn every failure into 0. HasCreatedNegatives compares what a
 * user has installed against their usable holding, counting installs made through kits for parts.
 */
using System;
using System.Collections.Generic;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.DAL;
using RalviNia.Pda.Sidekick.DAL.Stock;
using RalviNia.Pda.Sidekick.Utilities;
using System.Net;
using System.Linq;
using RalviNia.Pda.Sidekick.DAL.View;

namespace RalviNia.Pda.Sidekick.BL
{
    public class StockBL
    {
        public static bool InsertOrUpdate(IEnumerable<StockDTO> stock)
        {
            return StockDAL.InsertOrUpdate(stock);
        }

        public static bool InsertOrUpdate(IEnumerable<StockCategoryDTO> stockCategories)
        {
            return StockCategoryDAL.InsertOrUpdate(stockCategories);
        }

        public static bool InsertOrUpdate(IEnumerable<StockKitDTO> stockKit)
        {
            return StockKitPartDAL.InsertOrUpdate(stockKit);
        }

        public static bool InsertOrUpdate(IEnumerable<StockHoldingDTO> stockHolding)
        {
            return StockHoldingDAL.InsertOrUpdate(stockHolding);
        }

        public static bool DeleteStockHolding(int userId)
        {
            return StockHoldingDAL.DeleteByUserId(userId);
        }

        public static StockDTO FindStockById(int id)
        {
            return StockDAL.FindById(id);
        }

        public static List<StockDTO> FindByClientId(int clientId)
        {
            return StockDAL.FindByClientId(clientId);
        }

        public static bool DeleteByClientId(int clientId)
        {
            // The deletes run kit parts first, then stock, then categories. The && short-circuits,
            // so a false from any step skips every later delete.
            return StockKitPartDAL.DeleteByClientId(clientId) 
                && StockDAL.DeleteByClientId(clientId)
                && StockCategoryDAL.DeleteByClientId(clientId);
        }

        public static List<int> GetStockWithMissingInfo()
        {
            // Concat keeps duplicates, so an id needing info from both task stock and holdings
            // appears twice in the result.
            return TaskStockDAL.GetStockIdsWhichRequireInfo().Concat(StockHoldingDAL.GetStockIdsWhichRequireInfo()).ToList();
        }

        public static StockHoldingDTO FindStockHoldingByStockId(int userId, int stockId)
        {
            return StockHoldingDAL.FindByStockId(userId, stockId);
        }

        public static List<StockListDTO> FindByStockInfoByUser(int clientId, int userId, string filter)
        {
            // The filter is stripped of surrounding '%' and spaces, then wrapped in '%'; for
            // example " %bolt " becomes "%bolt%", and an empty filter becomes "%%". A null filter
            // throws on Trim.
            return ViewDAL.FindStockListByUserId(clientId, 
                userId, 
                string.Format("%{0}%", filter.Trim('%', ' ')),
                true,
                true,
                0,
                0);
        }

        public static List<StockListDTO> FindKitStockInfoByUser(int clientId, int userId, string filter)
        {
            // Same query as FindByStockInfoByUser except that the fifth argument is false.
            return ViewDAL.FindStockListByUserId(clientId, 
                userId, 
                string.Format("%{0}%", filter.Trim('%', ' ')),
                true,
                false,
                0,
                0);
        }

        public static List<StockListDTO> FindNonKitStockInfoByUser(int clientId, int userId, string filter)
        {
            // Same query as FindByStockInfoByUser except that the fourth argument is false.
            return ViewDAL.FindStockListByUserId(clientId, 
                userId, 
                string.Format("%{0}%", filter.Trim('%', ' ')),
                false,
                true,
                0,
                0);
        }

        public static List<StockListDTO> FindRequiredStockInfoByUser(int clientId, 
            int userId, 
            string filter)
        {
            // Same as FindByStockInfoByUser but with the last argument set to 1.
            return ViewDAL.FindStockListByUserId(clientId,
                userId,
                string.Format("%{0}%", filter.Trim('%', ' ')),
                true,
                true,
                0,
                1);
        }

        public static List<StockListDTO> FindAvailableStockInfoByUser(int clientId, 
            int userId, 
            string filter)
        {
            // Same as FindByStockInfoByUser but with the sixth argument set to 1.
            return ViewDAL.FindStockListByUserId(clientId, 
                userId, 
                string.Format("%{0}%", filter.Trim('%', ' ')),
                true,
                true,
                1,
                0);
        }

        /// <summary>
        /// A returned 0 is ambiguous: it is also returned for an unknown user, for a WebException
        /// (not logged) and for any other exception (logged).
        /// </summary>
        public static int GetNegativeStockCount(int userId)
        {
            try
            {
                var user = UserBL.FindById(userId);
                if (user == null)
                {
                    return 0;
                }
                // The stored username and password are passed to the remote service on each call.
                return Service.NegativeStockCount(user.Username, user.Password);
            }
            catch (WebException)
            {
                return 0;
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                return 0;
            }
        }

        /// <summary>
        /// Follows the same failure rules as GetNegativeStockCount: an unknown user or any
        /// exception gives 0, and only non-web exceptions are logged.
        /// </summary>
        public static int PendingDeliveriesCount(int userId)
        {
            try
            {
                var user = UserBL.FindById(userId);
                if (user == null)
                {
                    return 0;
                }
                return Service.PendingDeliveries(user.Username, user.Password);
            }
            catch (WebException)
            {
                return 0;
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                return 0;
            }
        }

        /// <summary>
        /// Picks one of three checks. A plain item in no kit compares only its own installs. A kit
        /// is negative if any of its parts is. A part that belongs to a kit also counts quantities
        /// installed as part of kits.
        /// </summary>
        public static bool HasCreatedNegatives(int userId, int stockId)
        {
            var stock = FindStockById(stockId);
            if (stock.IsKit == false && IsPartOfKit(stockId) == false)
            {
                return IsInNegative(userId, stockId);
            }

            if (stock.IsKit)
            {
                var kitParts = StockKitPartDAL.FindByKitStockId(stockId);
                return kitParts.Any(part => PartItemIsNegative(userId, part.PartStockId));
            }

            return PartItemIsNegative(userId, stockId);
        }

        /// <summary>
        /// Adds direct installs from task stock to installs of this part made through kits. With no
        /// holding row, any positive install counts as negative. Example: usable 5, direct 3 plus
        /// kit 3 gives 6 &gt; 5, so true.
        /// </summary>
        private static bool PartItemIsNegative(int userId, int partStockId)
        {
            var stockHolding = StockHoldingDAL.FindByStockId(userId, partStockId);

            var installedStockTransactions = TaskStockDAL.FindByUserId(userId, partStockId).Where(ts => ts.QuantityInstalled.HasValue).Sum(ts => ts.QuantityInstalled ?? 0);
            installedStockTransactions += StockKitPartDAL.GetPartItemInstalledAsPartOfKit(userId, partStockId);

            if (stockHolding == null)
            {
                return installedStockTransactions > 0;
            }

            if (installedStockTransactions > stockHolding.UsableQuantity)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Counts only direct task-stock installs, with no kit contribution, and treats a missing
        /// holding as a usable quantity of 0. Example: installed 2 with no holding gives 2 &gt; 0,
        /// so true.
        /// </summary>
        private static bool IsInNegative(int userId, int stockId)
        {
            var stockHolding = StockHoldingDAL.FindByStockId(userId, stockId);

            var installedStockTransactions = TaskStockDAL.FindByUserId(userId, stockId)
                .Where(ts => ts.QuantityInstalled.HasValue)
                .Sum(ts => ts.QuantityInstalled ?? 0);

            return installedStockTransactions > (stockHolding == null ? 0 : stockHolding.UsableQuantity);
        }

        private static bool IsPartOfKit(int stockId)
        {
            return StockKitPartDAL.FindByPartStockId(stockId).Any();
        }
    }
}

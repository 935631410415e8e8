/*
 * Wraps every call the scanner makes to the Warehouse web service proxy in one static retry
 * pattern. Each public method first calls LoadService, which throws away any leftover proxy and
 * creates a new one. It then tries the remote call up to MaxTry times, passing each failed
 * attempt's index to Gun.Attempt. On success it disposes the proxy, clears the shared field and
 * returns the server's answer. After the last failure it calls GenericError, which shows the
 * wireless network message, and then returns a fallback value such as null, false, zero or a fixed
 * default. The single static proxy field is shared by all methods, so calls must not overlap: one
 * call's LoadService would dispose the proxy another call is still using.
 */
using System;
using System.Windows.Forms;
using Gunslinger.Vector;
using System.Collections.Generic;

namespace Gunslinger
{
    /// <summary>
    /// All members are static, so the class holds no per-instance state and callers use it directly
    /// as Server.Method(...).
    /// </summary>
    public class Server
    {
        /// <summary>
        /// Holds the proxy for the call in progress. It is non-null from LoadService until the
        /// successful call disposes it, and it stays set after a failed attempt, so the retries
        /// reuse the same proxy.
        /// </summary>
        private static Warehouse _ws;
        /// <summary>
        /// Number of attempts per call. With 3, the loop index takes the values 0, 1 and 2, and
        /// Gun.Attempt receives whichever of those attempts threw.
        /// </summary>
        private const int MaxTry = 3;

        public static void Aadvark()
        {
        }

        /// <summary>
        /// Sends a test call for a pick. Unlike the other calls it returns nothing, and it never
        /// calls GenericError after three failures.
        /// </summary>
        public static void Test(int pickId)
        {
            LoadService();

            // After a successful call _ws is null, so the remaining passes of this loop skip the
            // body and the method simply falls out.
            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        _ws.Test(pickId);

                        _ws.Dispose();
                        _ws = null;
                    }
                }
                catch
                {
                    // The exception is swallowed and only the attempt index is passed on. The next
                    // pass retries with the same proxy.
                    Gun.Attempt(i);
                }
            }
        }

        /// <summary>
        /// Copies the server's int array into a List&lt;int&gt;. A null array from the server
        /// returns null without the error message, while three failed attempts return null after
        /// the message.
        /// </summary>
        public static List<int> StockAmendAccess(GunslingerAction action)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        int[] intList = _ws.StockAmendAccess(action);

                        List<int> list = new List<int>();

                        // The proxy is released before this early return, so no proxy is left
                        // behind for the next LoadService to dispose.
                        if (intList == null)
                        {
                            _ws.Dispose();
                            _ws = null;

                            return null;
                        }

                        list.AddRange(intList);

                        _ws.Dispose();
                        _ws = null;

                        return list;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            // Reached only when all MaxTry attempts threw, because every successful path returns
            // inside the loop.
            GenericError();

            return null;
        }

        /// <summary>
        /// Looks up a scanned location code on the server.
        /// </summary>
        public static LocationDto DecodeLocation(string code)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        LocationDto location = _ws.DecodeLocation(code);

                        _ws.Dispose();
                        _ws = null;

                        // A null answer from the server is replaced by an empty LocationDto. A
                        // null return from this method therefore always means that every attempt
                        // failed and the error was shown.
                        return location ?? new LocationDto();
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Records picked stock for an activity. The current Gun.UserId and Gun.WarehouseId are
        /// added to the caller's arguments.
        /// </summary>
        public static bool ProcessPick(int activityId, int locationId, int stockId, int quantity)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        // The argument order differs from this method's signature: stockId and
                        // quantity come before locationId, followed by the warehouse id.
                        bool complete = _ws.ProcessPickItem(activityId, Gun.UserId, stockId, quantity, locationId, Gun.WarehouseId);

                        _ws.Dispose();
                        _ws = null;

                        return complete;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            // After the error this returns false, the same value as a server answer of false, so
            // callers cannot tell the two apart from the result alone.
            GenericError();

            return false;
        }

        /// <summary>
        /// Sends the total required plus the quantities picked and requested on the handheld,
        /// together with the current user and warehouse. It returns the server's completion flag.
        /// </summary>
        public static bool ProcessPickItem(int pickId, int locationId, int stockId, int totalRequired, int pdaPickedQty, int pdaRequestingQty)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        bool complete = _ws.ProcessPickedStockItem(pickId, Gun.UserId, stockId, locationId, Gun.WarehouseId, totalRequired, pdaPickedQty, pdaRequestingQty);

                        _ws.Dispose();
                        _ws = null;

                        return complete;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return false;
        }

        /// <summary>
        /// The shared failure path for every call. It runs only after all attempts have thrown.
        /// </summary>
        private static void GenericError()
        {
            // Gun.Finished is called before the message box, because MessageBox.Show blocks until
            // the user presses OK.
            Gun.Finished();

            MessageBox.Show("Unable to connect to the wireless network. Contact IT if the problem persists.",
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Fetches the collections for the given warehouse. It returns the server's array as
        /// received, and null only after the error.
        /// </summary>
        public static PickDto[] GetAvailableCollectionsA(int warehouseId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        PickDto[] picks = _ws.GetAvailableCollectionsA(warehouseId);

                        _ws.Dispose();
                        _ws = null;

                        return picks;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Fetches the available counts with no warehouse or user filter. It returns null after
        /// three failed attempts.
        /// </summary>
        public static PickDto[] GetAvailableCounts()
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        PickDto[] picks = _ws.GetAvailableCounts();

                        _ws.Dispose();
                        _ws = null;

                        return picks;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Fetches the return counts for a warehouse. It returns null after the error message.
        /// </summary>
        public static PickDto[] GetAvailableReturnCounts(int warehouseId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        PickDto[] picks = _ws.GetAvailableReturnCounts(warehouseId);

                        _ws.Dispose();
                        _ws = null;

                        return picks;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Fetches the returns for a warehouse, passing the server array straight through.
        /// </summary>
        public static PickDto[] GetAvailableReturns(int warehouseId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        PickDto[] picks = _ws.GetAvailableReturns(warehouseId);

                        _ws.Dispose();
                        _ws = null;

                        return picks;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Fetches van returns for a warehouse. Like the other list calls, it returns null only
        /// after the error message has been shown.
        /// </summary>
        public static PickDto[] GetVanReturns(int warehouseId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        PickDto[] picks = _ws.GetVanReturns(warehouseId);

                        _ws.Dispose();
                        _ws = null;

                        return picks;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Fetches the put-away work for a warehouse. It returns null after three failed attempts.
        /// </summary>
        public static PickDto[] GetAvailablePuttingAway(int warehouseId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        PickDto[] picks = _ws.GetAvailablePuttingAway(warehouseId);

                        _ws.Dispose();
                        _ws = null;

                        return picks;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Unlike GetPickStock, it is declared as IEnumerable, but the value returned is still the
        /// StockDto array from the proxy.
        /// </summary>
        public static IEnumerable<StockDto> GetCollectStock(int pickId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        StockDto[] stock = _ws.GetCollectStock(pickId);

                        _ws.Dispose();
                        _ws = null;

                        // The array is returned as an IEnumerable. Callers that need indexing or a
                        // count must convert it themselves.
                        return stock;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Fetches the stock lines of a pick as an array. It returns null after the error message.
        /// </summary>
        public static StockDto[] GetPickStock(int pickId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        StockDto[] stock = _ws.GetPickStock(pickId);

                        _ws.Dispose();
                        _ws = null;

                        return stock;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Passes the current Gun.UserId along with the stock delivery id, so the answer depends on
        /// who is logged in.
        /// </summary>
        public static StockDto[] GetPickAwayStock(int stockDeliveryId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        StockDto[] stock = _ws.GetPickAwayStock(stockDeliveryId, Gun.UserId);

                        _ws.Dispose();
                        _ws = null;

                        return stock;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Calls the proxy's GetReturnStock with the pick id and the current Gun.UserId.
        /// </summary>
        public static StockDto[] GetReturnsStock(int pickId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        StockDto[] stock = _ws.GetReturnStock(pickId, Gun.UserId);

                        _ws.Dispose();
                        _ws = null;

                        return stock;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Fetches the stock for a return count, sending the current user along with the pick id.
        /// </summary>
        public static StockDto[] GetReturnCountStock(int pickId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        StockDto[] stock = _ws.GetReturnCountStock(pickId, Gun.UserId);

                        _ws.Dispose();
                        _ws = null;

                        return stock;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Looks up stock by a client id and a code. The answer is an array, so one code can match
        /// several records.
        /// </summary>
        public static StockDto[] GetStockDetails(int clientId, string code)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        StockDto[] stock = _ws.GetStockDetails(clientId, code);

                        _ws.Dispose();
                        _ws = null;

                        return stock;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Looks up stock by its id. The result is still an array of StockDto.
        /// </summary>
        public static StockDto[] GetStockDetailsById(int stockId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        StockDto[] stock = _ws.GetStockDetailsById(stockId);

                        _ws.Dispose();
                        _ws = null;

                        return stock;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Unlike most calls here, the user id comes from the caller rather than from Gun.UserId.
        /// </summary>
        public static PickDto[] GetUsersAvailablePicksA(int warehouseId, int userId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        PickDto[] picks = _ws.GetUsersAvailablePicksA(warehouseId, userId);

                        _ws.Dispose();
                        _ws = null;

                        return picks;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Asks the server for the version record of the named application. It returns null after
        /// the error message.
        /// </summary>
        public static VersionDto GetVersionInfo(string application)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        VersionDto result = _ws.GetVersionInfo(application);

                        _ws.Dispose();
                        _ws = null;

                        return result;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Returns the server's warehouse array for the user, or null after three failures.
        /// </summary>
        public static WarehouseDto[] GetWarehouseList(int userId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        WarehouseDto[] warehouses = _ws.GetWarehouseList(userId);

                        _ws.Dispose();
                        _ws = null;

                        return warehouses;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Uses a different service method from GetWarehouseList with the same user id argument.
        /// Both return WarehouseDto arrays.
        /// </summary>
        public static WarehouseDto[] GetWarehousesForUser(int userId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        WarehouseDto[] warehouses = _ws.GetWarehousesForUser(userId);

                        _ws.Dispose();
                        _ws = null;

                        return warehouses;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Fetches every location in a warehouse. It returns null after the error message.
        /// </summary>
        public static LocationDto[] GetWarehouseLocations(int warehouseId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        LocationDto[] locations = _ws.GetWarehouseLocations(warehouseId);

                        _ws.Dispose();
                        _ws = null;

                        return locations;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Fetches the locations for a stock item, sending the location it is coming from along
        /// with the stock id.
        /// </summary>
        public static LocationDto[] GetStockLocation(int stockId, int fromLocationId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        LocationDto[] locations = _ws.GetStockLocation(stockId, fromLocationId);

                        _ws.Dispose();
                        _ws = null;

                        return locations;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Returns the warehouse name string from the server, or null after the error message.
        /// </summary>
        public static string GetWarehouseName(int warehouseId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        String warehouseName = _ws.GetWarehouseName(warehouseId);

                        _ws.Dispose();
                        _ws = null;

                        return warehouseName;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Calls the proxy's GetWarehouseLocationByType with the warehouse and the requested
        /// location type.
        /// </summary>
        public static WarehouseLocationDTO GetLocationByType(int warehouseId, WarehouseLocationType locType)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        WarehouseLocationDTO warehouseLocation = _ws.GetWarehouseLocationByType(warehouseId, locType);

                        _ws.Dispose();
                        _ws = null;

                        return warehouseLocation;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Because the return type is an enum, failure cannot return null.
        /// </summary>
        public static WarehouseLocationType GetLocationType(int locId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        WarehouseLocationType locType = _ws.GetWarehouseLocationType(locId);

                        _ws.Dispose();
                        _ws = null;

                        return locType;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            // After the error message the result is WarehouseLocationType.GoodsIn, which callers
            // cannot tell apart from a real GoodsIn answer.
            return WarehouseLocationType.GoodsIn;
        }

        /// <summary>
        /// The server's answer is a nullable int. A null return can mean either that the server
        /// sent null or that all attempts failed, and only the second case shows the message.
        /// </summary>
        public static int? GetReturnsLocation(int warehouseId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        int? location = _ws.GetReturnLocation(warehouseId);

                        _ws.Dispose();
                        _ws = null;

                        return location;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Called at the start of every public method, so each call works on a fresh proxy.
        /// </summary>
        private static void LoadService()
        {
            // Disposes a proxy left from an earlier call, for example one whose attempts all threw
            // and were never disposed, before replacing it.
            if (_ws != null)
            {
                _ws.Dispose();
                _ws = null;
            }

            // The Warehouse proxy is built with its default constructor, so it uses whatever
            // endpoint that constructor sets up.
            _ws = new Warehouse();
        }

        /// <summary>
        /// Has three outcomes: true when the server returns a date, false when it returns null, and
        /// null when every attempt threw.
        /// </summary>
        public static bool? MobileLogin(int userId, string pin)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        DateTime? date = _ws.MobileLogin(userId, pin);

                        _ws.Dispose();
                        _ws = null;

                        // A null date from the server is taken as a refused login and returns
                        // false, without changing the device clock.
                        if (date == null)
                        {
                            return false;
                        }

                        // On success the device clock is set from the server's date through
                        // Busker.SetLocalTime. If that call throws, _ws is already null, so the
                        // remaining passes do nothing and the method ends in GenericError and
                        // returns null.
                        Busker.SetLocalTime(date.Value);

                        return true;
                    }
                }
                catch (Exception)
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            // Null tells the caller that the server could not be reached, as opposed to false for
            // a login the server rejected.
            return null;
        }

        /// <summary>
        /// Returns the server's flag for the move, or null when every attempt failed, so callers
        /// can tell a network failure from a rejected move.
        /// </summary>
        public static bool? MoveStock(int userId, int fromLocationId, int intoLocationId, int stockId, int quantity)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        bool result = _ws.MoveStock(userId,
                                                    fromLocationId,
                                                    intoLocationId,
                                                    stockId,
                                                    quantity);

                        _ws.Dispose();
                        _ws = null;

                        return result;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Sends the quantity at the location and the requested quantity held on the handheld. Its
        /// nullable result follows the same pattern as MoveStock.
        /// </summary>
        public static bool? StockMovement(int userId, int fromLocationId, int intoLocationId, int stockId, int pdaLocQty, int pdaReqQty)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        bool result = _ws.StockMovement(userId, fromLocationId, intoLocationId, stockId, pdaLocQty, pdaReqQty);

                        _ws.Dispose();
                        _ws = null;

                        return result;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Declared as bool?, but every path returns a non-null value.
        /// </summary>
        public static bool? ProcessPuttingAway(int userId, int fromLocationId,
                                             int intoLocationId,
                                             int stockId,
                                             int quantity,
                                             int stockDeliveryId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        bool success = _ws.ProcessPuttingAway(userId,
                                                                fromLocationId,
                                                                intoLocationId,
                                                                stockId,
                                                                quantity,
                                                                stockDeliveryId);

                        _ws.Dispose();
                        _ws = null;

                        return success;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            // After the error this returns false, so a network failure looks the same as a
            // put-away the server refused.
            return false;
        }

        /// <summary>
        /// Uploads the signature bytes with the pick and user, and returns the server's string as
        /// received.
        /// </summary>
        public static string ProcessCollection(int pickId, int userId, byte[] signature)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        string success = _ws.ProcessCollection(pickId, userId, signature);

                        _ws.Dispose();
                        _ws = null;

                        return success;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return "";
        }

        /// <summary>
        /// Sends a counted quantity for one stock item at one location. It returns false when the
        /// server refuses or after three failures.
        /// </summary>
        public static bool SetLocationBalance(int userId, int warehouseId, int locationId, int stockId, int count)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        bool result = _ws.SetLocationBalance(userId, warehouseId, locationId, stockId, count);

                        _ws.Dispose();
                        _ws = null;

                        return result;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return false;
        }

        /// <summary>
        /// Sends a count to be added to a location's balance, rather than replacing it as
        /// SetLocationBalance does. Its failure value is also false.
        /// </summary>
        public static bool AddToLocationBalance(int userId, int warehouseId, int locationId, int stockId, int count)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        bool result = _ws.AddToLocationBalance(userId, warehouseId, locationId, stockId, count);

                        _ws.Dispose();
                        _ws = null;

                        return result;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return false;
        }

        /// <summary>
        /// Fetches the location for a return pick. It returns null after the error message.
        /// </summary>
        public static LocationDto GetReturnStockLocation(int pickId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        LocationDto location = _ws.GetReturnStockLocation(pickId);

                        _ws.Dispose();
                        _ws = null;

                        return location;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Records returned stock moved between two locations for a pick. Null means every attempt
        /// failed, and false means the server refused.
        /// </summary>
        public static bool? ProcessReturns(int userId, int fromLocationId, int intoLocationId, int stockId, int quantity, int pickId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        bool result = _ws.ProcessReturns(userId,
                                                         fromLocationId,
                                                         intoLocationId,
                                                         stockId,
                                                         quantity,
                                                         pickId);

                        _ws.Dispose();
                        _ws = null;

                        return result;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }

        /// <summary>
        /// Sends the pick, the user and the status together with the current Gun.WarehouseId. It
        /// returns the server's integer, or 0 after the error.
        /// </summary>
        public static int SetDeliveryPickStatus(int pickId, int userId, int status, int extra = 0)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        int result = _ws.SetDeliveryPickStatus(pickId, userId, status, Gun.WarehouseId);

                        _ws.Dispose();
                        _ws = null;

                        return result;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return 0;
        }

        /// <summary>
        /// Forwards all four arguments to the server's return pick status call, and returns 0 after
        /// three failures.
        /// </summary>
        public static int SetReturnPickStatus(int pickId, int userId, int status, int extra = 0)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        int result = _ws.SetReturnPickStatus(pickId, userId, status, extra);

                        _ws.Dispose();
                        _ws = null;

                        return result;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return 0;
        }

        /// <summary>
        /// Sets the status of a return count. It returns the server's integer, or 0 once all
        /// attempts have failed.
        /// </summary>
        public static int SetReturnCountStatus(int pickId, int userId, int status)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        int result = _ws.SetReturnCountStatus(pickId, userId, status);

                        _ws.Dispose();
                        _ws = null;

                        return result;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return 0;
        }

        /// <summary>
        /// The server call returns nothing, so true only means the call completed without throwing.
        /// </summary>
        public static bool ProcessReturnCount(StockDto[] stock, int pickId, int userId, int toLocationIn)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        _ws.ProcessReturnCount(stock, pickId, userId, toLocationIn);

                        _ws.Dispose();
                        _ws = null;

                        return true;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return false;
        }

        /// <summary>
        /// Sends the counted stock lines for a pick and warehouse. It returns the server's flag, or
        /// false after the error.
        /// </summary>
        public static bool ProcessReturnStockCount(StockDto[] stock, int pickId, int userId, int warehouseId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        bool result = _ws.ProcessReturnStockCount(stock, pickId, userId, warehouseId);

                        _ws.Dispose();
                        _ws = null;

                        return result;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return false;
        }

        

        /// <summary>
        /// Calls the proxy's SetPickStatusDataNew, passing the isBoxs flag through unchanged. It
        /// returns 0 after three failures.
        /// </summary>
        public static int SetPickStatus(int pickId, int userId, int status, int extra = 0, bool isBoxs = false)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        int result = _ws.SetPickStatusDataNew(pickId, userId, status, extra, isBoxs);

                        _ws.Dispose();
                        _ws = null;

                        return result;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return 0;
        }

        /// <summary>
        /// Note the argument order: the proxy takes userId before pickId, the reverse of this
        /// method's signature.
        /// </summary>
        public static bool? CompletePicking(int pickId, int userId, PackageType packageType, int weight, int quantity)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        _ws.CompletePick(userId, pickId, packageType, weight, quantity);

                        _ws.Dispose();
                        _ws = null;

                        // CompletePick returns nothing, so true here means only that no exception
                        // was thrown.
                        return true;
                    }
                }
                catch
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return false;
        }


        /// <summary>
        /// Asks the server to print the delivery label for a pick as the current Gun.UserId. It
        /// returns the server's result object, or null after the error message.
        /// </summary>
        public static PrintDeliveryLabelResult PrintDeliveryLabel(int pickId)
        {
            LoadService();

            for (int i = 0; i < MaxTry; i++)
            {
                try
                {
                    if (_ws != null)
                    {
                        PrintDeliveryLabelResult result = _ws.PrintDeliveryLabel(pickId, Gun.UserId);

                        _ws.Dispose();
                        _ws = null;

                        return result;
                    }
                }
                catch (Exception)
                {
                    Gun.Attempt(i);
                }
            }

            GenericError();

            return null;
        }
    }
}

// Stand-in for the data behind the Warehouse web service: users, warehouses, locations, stock, the quantity of
// each stock item at each location, pick lists with their lines, and a movement log. Loaded from
// site/App_Data/state.xml when the server has written one, else from the checked-in seed.xml, and written back
// to state.xml after every change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using Gunslinger.Vector;

namespace WarehouseServer
{
    public class User
    {
        public int UserId;
        public string Pin;
        public string Name;
        public List<int> WarehouseIds = new List<int>();
    }

    public class Release
    {
        public int Version;
        public bool Force;
        public string Url;
        public int Size;
    }

    public class Store
    {
        public int WarehouseId;
        public string Name;
        public string Printer;
        public int GoodsInLocationId;
        public int ReturnsLocationId;
    }

    public class Location
    {
        public int LocationId;
        public int WarehouseId;
        public string Ref;
    }

    public class Item
    {
        public int StockId;
        public int ClientId;
        public string StockCode;
        public string Description;
    }

    public class Balance
    {
        public int LocationId;
        public int StockId;
        public int Quantity;
    }

    public enum Kind { Pick, Collection, PutAway, VanReturn, ReturnCount }

    public class Line
    {
        public int StockId;
        public int Needed;
        public int Processed;
        public int Counted;
    }

    public class Activity
    {
        public int ActivityId;
        public Kind Kind;
        public PickListType TypeId;
        public int StatusId = Status.Waiting;
        public int WarehouseId;
        public int HeldBy;
        public DateTime? Created;
        public DateTime? Deadline;
        public string Narrative;
        public bool IsCancel;
        public List<Line> Lines = new List<Line>();
        public PackageType PackageType;
        public int Weight;
        public int Packages;
        public string Consignment;
        public int CollectedBy;
        public byte[] Signature;
    }

    public class Movement
    {
        public DateTime When;
        public int UserId;
        public int StockId;
        public int FromId;
        public int IntoId;
        public int Quantity;
        public string Reason;
    }

    public static class Status
    {
        public const int Waiting = 1, InProgress = 2, Complete = 3, Returned = 4, OnHold = 5, LeftOpen = 7, Counting = 9;
    }

    [XmlRoot("WarehouseServer")]
    public class State
    {
        public Release Latest;
        public List<User> Users = new List<User>();
        public List<Store> Warehouses = new List<Store>();
        public List<Location> Locations = new List<Location>();
        public List<Item> Stock = new List<Item>();
        public List<Balance> Balances = new List<Balance>();
        public List<Activity> Activities = new List<Activity>();
        public List<Movement> Movements = new List<Movement>();

        static readonly XmlSerializer Serializer = new XmlSerializer(typeof(State));
        static State current;

        // Runs action on the state under a lock; save writes the state back afterwards.
        public static T Use<T>(Func<State, T> action, bool save = false)
        {
            lock (Serializer)
            {
                string folder = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data");
                if (current == null)
                {
                    string path = Path.Combine(folder, "state.xml");
                    if (!File.Exists(path)) path = Path.Combine(folder, "seed.xml");
                    using (var stream = File.OpenRead(path)) current = (State)Serializer.Deserialize(stream);
                }
                T result = action(current);
                if (save)
                    using (var stream = File.Create(Path.Combine(folder, "state.xml"))) Serializer.Serialize(stream, current);
                return result;
            }
        }

        public Location Location(int locationId)
        {
            return Locations.FirstOrDefault(l => l.LocationId == locationId);
        }

        public Activity Activity(int activityId)
        {
            return Activities.FirstOrDefault(l => l.ActivityId == activityId);
        }

        public int Quantity(int locationId, int stockId)
        {
            Balance b = Balances.FirstOrDefault(x => x.LocationId == locationId && x.StockId == stockId);
            return b == null ? 0 : b.Quantity;
        }

        void Add(int locationId, int stockId, int change)
        {
            Balance b = Balances.FirstOrDefault(x => x.LocationId == locationId && x.StockId == stockId);
            if (b == null) Balances.Add(b = new Balance { LocationId = locationId, StockId = stockId });
            b.Quantity += change;
        }

        void Log(int userId, int stockId, int fromId, int intoId, int quantity, string reason)
        {
            Movements.Add(new Movement { When = DateTime.Now, UserId = userId, StockId = stockId, FromId = fromId, IntoId = intoId, Quantity = quantity, Reason = reason });
        }

        // Adds change to the quantity of the stock item at one location (0 stands for outside the warehouse in
        // the log); refuses to go below zero.
        public bool Change(int userId, int locationId, int stockId, int change, string reason)
        {
            if (Location(locationId) == null || !Stock.Any(s => s.StockId == stockId) || Quantity(locationId, stockId) + change < 0) return false;
            Add(locationId, stockId, change);
            Log(userId, stockId, change < 0 ? locationId : 0, change < 0 ? 0 : locationId, Math.Abs(change), reason);
            return true;
        }

        // Moves quantity units of the stock item between two locations of one warehouse.
        public bool Move(int userId, int fromId, int intoId, int stockId, int quantity, string reason)
        {
            Location from = Location(fromId), into = Location(intoId);
            if (quantity <= 0 || from == null || into == null || fromId == intoId || from.WarehouseId != into.WarehouseId
                || Quantity(fromId, stockId) < quantity) return false;
            Add(fromId, stockId, -quantity);
            Add(intoId, stockId, quantity);
            Log(userId, stockId, fromId, intoId, quantity, reason);
            return true;
        }
    }
}

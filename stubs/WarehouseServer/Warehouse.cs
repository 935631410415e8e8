// Stand-in for the Warehouse web service (proxy Gunslinger.Vector.Warehouse, namespace http://stock-service.example/):
// the calls the gun makes, answered from and stored into the server's State.
using System;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Gunslinger.Vector;

namespace WarehouseServer
{
    [WebService(Namespace = "http://stock-service.example/")]
    public class Warehouse : WebService
    {
        const int MaxCourierWeight = 1000;

        static LocationDto[] Held(State s, int stockId, int warehouseId)
        {
            return s.Balances.Where(b => b.StockId == stockId && b.Quantity > 0)
                .Select(b => s.Location(b.LocationId)).Where(l => warehouseId == 0 || l.WarehouseId == warehouseId)
                .Select(l => new LocationDto { LocationId = l.LocationId, Ref = l.Ref, Quantity = s.Quantity(l.LocationId, stockId) })
                .ToArray();
        }

        static StockDto Stock(State s, Item item, Line line, int warehouseId)
        {
            return new StockDto
            {
                StockId = item.StockId, ClientId = item.ClientId, StockCode = item.StockCode, Description = item.Description,
                Needed = line == null ? 0 : line.Needed, Processed = line == null ? 0 : line.Processed,
                RequestedQuantity = line == null ? 0 : line.Counted, Locations = Held(s, item.StockId, warehouseId)
            };
        }

        static StockDto[] Lines(int activityId)
        {
            return State.Use(s =>
            {
                Activity a = s.Activity(activityId);
                if (a == null) return new StockDto[0];
                return a.Lines.Select(l => Stock(s, s.Stock.First(i => i.StockId == l.StockId), l, a.WarehouseId)).ToArray();
            });
        }

        static StockDto[] Found(Func<Item, bool> match)
        {
            return State.Use(s =>
            {
                StockDto[] found = s.Stock.Where(match).Select(i => Stock(s, i, null, 0)).ToArray();
                return found.Length == 0 ? null : found;
            });
        }

        static PickDto[] Open(Kind kind, int? warehouseId, int userId)
        {
            return State.Use(s => s.Activities
                .Where(a => a.Kind == kind && (warehouseId == null || a.WarehouseId == warehouseId)
                            && a.StatusId != Status.Complete && a.StatusId != Status.Returned
                            && (userId == 0 || a.HeldBy == 0 || a.HeldBy == userId))
                .Select(a => new PickDto
                {
                    ActivityId = a.ActivityId, TypeId = a.TypeId, StatusId = a.StatusId, WarehouseId = a.WarehouseId,
                    Created = a.Created, Deadline = a.Deadline, Narrative = a.Narrative, IsCancel = a.IsCancel
                }).ToArray());
        }

        // Claims (status 2, 9, ...) or releases (status 1 or 7) a list. A list that another user holds, that is
        // complete or on hold can't be claimed (-1); releasing a list one doesn't hold changes nothing.
        static int SetStatus(int id, int userId, int status)
        {
            return State.Use(s =>
            {
                Activity a = s.Activity(id);
                if (a == null) return -1;
                bool blocked = (a.HeldBy != 0 && a.HeldBy != userId) || a.StatusId == Status.Complete || a.StatusId == Status.Returned;
                bool release = status == Status.Waiting || status == Status.LeftOpen;
                if (release && blocked) return a.StatusId;
                if (!release && (blocked || a.StatusId == Status.OnHold)) return -1;
                a.HeldBy = release || status == Status.Complete || status == Status.Returned ? 0 : userId;
                a.StatusId = status;
                return status;
            }, true);
        }

        // Put-away and returns: quantity is the change at the from-location (negative: taken out of it).
        static bool PutAway(int userId, int fromId, int intoId, int stockId, int quantity, int activityId, string reason)
        {
            return State.Use(s =>
            {
                Activity a = s.Activity(activityId);
                Line line = a == null ? null : a.Lines.FirstOrDefault(l => l.StockId == stockId);
                if (line == null || a.HeldBy != userId || line.Processed - quantity > line.Needed
                    || !s.Move(userId, fromId, intoId, stockId, -quantity, reason + " " + activityId)) return false;
                line.Processed -= quantity;
                return true;
            }, true);
        }

        [WebMethod]
        [return: XmlElement(IsNullable = true)]
        public DateTime? MobileLogin(int userId, string pin)
        {
            return State.Use(s => s.Users.Any(u => u.UserId == userId && u.Pin == pin) ? DateTime.Now : (DateTime?)null);
        }

        [WebMethod]
        public VersionDto GetVersionInfo(string application)
        {
            return State.Use(s => s.Latest == null || application != "Gunslinger" ? null : new VersionDto
            {
                Version = s.Latest.Version, Force = s.Latest.Force, Size = s.Latest.Size,
                Url = new Uri(new Uri("http://" + Context.Request.Headers["Host"] + "/"), s.Latest.Url).ToString()
            });
        }

        [WebMethod]
        public WarehouseDto[] GetWarehousesForUser(int userId)
        {
            // The list starts with a choice that is no warehouse: the gun stays on it until one is chosen.
            return State.Use(s => new[] { new WarehouseDto { WarehouseId = 0, Name = "Select..." } }
                .Concat(s.Warehouses.Where(w => s.Users.Any(u => u.UserId == userId && u.WarehouseIds.Contains(w.WarehouseId)))
                .Select(w => new WarehouseDto { WarehouseId = w.WarehouseId, Name = w.Name })).ToArray());
        }

        [WebMethod]
        public LocationDto[] GetWarehouseLocations(int warehouseId)
        {
            return State.Use(s => s.Locations.Where(l => l.WarehouseId == warehouseId)
                .Select(l => new LocationDto { LocationId = l.LocationId, Ref = l.Ref }).ToArray());
        }

        [WebMethod]
        public string GetWarehouseName(int warehouseId)
        {
            return State.Use(s => s.Warehouses.Where(w => w.WarehouseId == warehouseId).Select(w => w.Name).FirstOrDefault() ?? "");
        }

        [WebMethod]
        public WarehouseLocationDTO GetWarehouseLocationByType(int warehouseId, WarehouseLocationType locType)
        {
            return State.Use(s =>
            {
                Store w = s.Warehouses.FirstOrDefault(x => x.WarehouseId == warehouseId);
                Location l = w == null ? null : s.Location(w.GoodsInLocationId);
                return l == null ? null : new WarehouseLocationDTO { WarehouseLocationId = l.LocationId, Ref = l.Ref, WarehouseId = l.WarehouseId, Description = "Goods In" };
            });
        }

        [WebMethod]
        [return: XmlElement(IsNullable = true)]
        public int? GetReturnLocation(int warehouseId)
        {
            return State.Use(s => s.Warehouses.Where(w => w.WarehouseId == warehouseId && w.ReturnsLocationId != 0).Select(w => (int?)w.ReturnsLocationId).FirstOrDefault());
        }

        [WebMethod]
        public LocationDto DecodeLocation(string code)
        {
            return State.Use(s =>
            {
                int id;
                Location l = s.Locations.FirstOrDefault(x => string.Equals(x.Ref, code, StringComparison.OrdinalIgnoreCase))
                             ?? (int.TryParse(code, out id) ? s.Location(id) : null);
                return l == null ? null : new LocationDto { LocationId = l.LocationId, Ref = l.Ref };
            });
        }

        [WebMethod]
        public StockDto[] GetStockDetails(int clientId, string stockCode)
        {
            return Found(i => (clientId == 0 || i.ClientId == clientId) && string.Equals(i.StockCode, stockCode, StringComparison.OrdinalIgnoreCase));
        }

        [WebMethod]
        public StockDto[] GetStockDetailsById(int stockId)
        {
            return Found(i => i.StockId == stockId);
        }

        // Where the stock item is held: in the warehouse of fromLocationId, or everywhere when it is 0.
        [WebMethod]
        public LocationDto[] GetStockLocation(int stockId, int fromLocationId)
        {
            return State.Use(s =>
            {
                Location from = s.Location(fromLocationId);
                return Held(s, stockId, from == null ? 0 : from.WarehouseId);
            });
        }

        [WebMethod]
        public PickDto[] GetUsersAvailablePicksA(int warehouseId, int userId) { return Open(Kind.Pick, warehouseId, userId); }

        [WebMethod]
        public PickDto[] GetAvailableCollectionsA(int warehouseId) { return Open(Kind.Collection, warehouseId, 0); }

        [WebMethod]
        public PickDto[] GetAvailablePuttingAway(int warehouseId) { return Open(Kind.PutAway, warehouseId, 0); }

        [WebMethod]
        public PickDto[] GetVanReturns(int warehouseId) { return Open(Kind.VanReturn, warehouseId, 0); }

        [WebMethod]
        public PickDto[] GetAvailableReturnCounts([XmlElement(IsNullable = true)] int? warehouseId) { return Open(Kind.ReturnCount, warehouseId, 0); }

        [WebMethod]
        public StockDto[] GetPickStock(int pickId) { return Lines(pickId); }

        [WebMethod]
        public StockDto[] GetCollectStock(int pickId) { return Lines(pickId); }

        [WebMethod]
        public StockDto[] GetPickAwayStock(int stockDeliveryId, int userId) { return Lines(stockDeliveryId); }

        [WebMethod]
        public StockDto[] GetReturnStock(int pickId, int userId) { return Lines(pickId); }

        [WebMethod]
        public StockDto[] GetReturnCountStock(int pickId, int userId) { return Lines(pickId); }

        [WebMethod]
        public int SetPickStatusDataNew(int pickId, int userId, int status, int extra, bool isBoxes) { return SetStatus(pickId, userId, status); }

        [WebMethod]
        public int SetDeliveryPickStatus(int id, int userId, int status, int typeId) { return SetStatus(id, userId, status); }

        [WebMethod]
        public int SetReturnPickStatus(int id, int userId, int status, int typeId) { return SetStatus(id, userId, status); }

        [WebMethod]
        public int SetReturnCountStatus(int id, int userId, int status) { return SetStatus(id, userId, status); }

        // One pick from a rack location; the gun's picked count must match the server's.
        [WebMethod]
        public bool ProcessPickedStockItem(int pickId, int userId, int stockId, int locationId, int warehouseId, int totalRequired, int pdaPickedQty, int pdaRequestingQty)
        {
            return State.Use(s =>
            {
                Activity a = s.Activity(pickId);
                Line line = a == null ? null : a.Lines.FirstOrDefault(l => l.StockId == stockId);
                Location l = s.Location(locationId);
                if (line == null || l == null || a.HeldBy != userId || l.WarehouseId != warehouseId || line.Processed != pdaPickedQty
                    || pdaRequestingQty <= 0 || line.Processed + pdaRequestingQty > line.Needed
                    || !s.Change(userId, locationId, stockId, -pdaRequestingQty, "Pick " + pickId)) return false;
                line.Processed += pdaRequestingQty;
                return true;
            }, true);
        }

        [WebMethod]
        public bool CompletePick(int userId, int pickListId, PackageType packageType, int weight, int quantity)
        {
            return State.Use(s =>
            {
                Activity a = s.Activity(pickListId);
                if (a == null || (a.HeldBy != 0 && a.HeldBy != userId)) return false;
                a.PackageType = packageType;
                a.Weight = weight;
                a.Packages = quantity;
                a.StatusId = Status.Complete;
                a.HeldBy = 0;
                return true;
            }, true);
        }

        [WebMethod]
        public PrintDeliveryLabelResult PrintDeliveryLabel(int pickListId, int pickerUserId)
        {
            return State.Use(s =>
            {
                Activity a = s.Activity(pickListId);
                if (a == null) throw new SoapException("Unknown pick list " + pickListId + ".", SoapException.ClientFaultCode);
                PrintDeliveryLabelResult r = new PrintDeliveryLabelResult();
                if (a.Consignment != null) r.Response = PrintLabelResponse.LabelAlreadyPrinted;
                else if (a.TypeId == PickListType.VanRemoteCall) r.Response = PrintLabelResponse.NoLabelRequiredForThisPickType;
                else if (a.Weight > MaxCourierWeight) r.Response = PrintLabelResponse.NoCourierForThisWeight;
                else
                {
                    a.Consignment = string.Format("CN{0:D6}", a.ActivityId);
                    r.Response = PrintLabelResponse.Success;
                }
                r.ConsignmentReference = a.Consignment;
                r.Printer = s.Warehouses.Where(w => w.WarehouseId == a.WarehouseId).Select(w => w.Printer).FirstOrDefault();
                r.Text = string.Format("{0}: {1} x {2}, {3} kg", a.Narrative, a.Packages, a.PackageType, a.Weight);
                return r;
            }, true);
        }

        [WebMethod]
        public string ProcessCollection(int pickId, int userId, [XmlElement(DataType = "base64Binary")] byte[] signature)
        {
            return State.Use(s =>
            {
                Activity a = s.Activity(pickId);
                if (a == null || a.Kind != Kind.Collection) return "Unknown collection " + pickId + ".";
                if (a.StatusId == Status.Complete) return "This collection has already been collected.";
                if (signature == null || signature.Length == 0) return "No signature was received.";
                a.Signature = signature;
                a.CollectedBy = userId;
                a.StatusId = Status.Complete;
                a.HeldBy = 0;
                return "";
            }, true);
        }

        [WebMethod]
        public bool ProcessPuttingAway(int userId, int fromId, int intoId, int stockId, int quantity, int stockDeliveryId)
        {
            return PutAway(userId, fromId, intoId, stockId, quantity, stockDeliveryId, "Put away");
        }

        [WebMethod]
        public bool ProcessReturns(int userId, int fromId, int intoId, int stockId, int quantity, int pickId)
        {
            return PutAway(userId, fromId, intoId, stockId, quantity, pickId, "Return");
        }

        // Books the counted quantities into the warehouse's returns location and completes the count.
        [WebMethod]
        public bool ProcessReturnStockCount(StockDto[] stock, int pickId, int userId, int warehouseId)
        {
            return State.Use(s =>
            {
                Activity a = s.Activity(pickId);
                Store w = s.Warehouses.FirstOrDefault(x => x.WarehouseId == warehouseId);
                if (a == null || w == null || stock == null || a.HeldBy != userId
                    || stock.Any(d => d.RequestedQuantity < 0 || !a.Lines.Any(l => l.StockId == d.StockId))) return false;
                foreach (StockDto d in stock)
                {
                    a.Lines.First(l => l.StockId == d.StockId).Counted = d.RequestedQuantity;
                    if (d.RequestedQuantity > 0) s.Change(userId, w.ReturnsLocationId, d.StockId, d.RequestedQuantity, "Return count " + pickId);
                }
                a.StatusId = Status.Complete;
                a.HeldBy = 0;
                return true;
            }, true);
        }

        // A free movement; refused when the gun's view of the from-location's quantity is out of date.
        [WebMethod]
        public bool StockMovement(int userId, int fromId, int intoId, int stockId, int pdaLocQty, int pdaReqMoveQty)
        {
            return State.Use(s => s.Quantity(fromId, stockId) == pdaLocQty && s.Move(userId, fromId, intoId, stockId, pdaReqMoveQty, "Stock movement"), true);
        }

        [WebMethod]
        public bool SetLocationBalance(int userId, int warehouseId, int locationId, int stockId, int quantity)
        {
            return State.Use(s =>
            {
                Location l = s.Location(locationId);
                return l != null && l.WarehouseId == warehouseId && quantity >= 0
                       && s.Change(userId, locationId, stockId, quantity - s.Quantity(locationId, stockId), "Stock check");
            }, true);
        }

        [WebMethod]
        public bool AddToLocationBalance(int userId, int warehouseId, int locationId, int stockId, int quantity)
        {
            return State.Use(s =>
            {
                Location l = s.Location(locationId);
                return l != null && l.WarehouseId == warehouseId && quantity > 0 && s.Change(userId, locationId, stockId, quantity, "Add stock");
            }, true);
        }
    }
}

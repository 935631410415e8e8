// Stand-in for the Scalar web service (proxy RalviNia.Pda.Sidekick.Scalar.Scalar): the calls the program makes,
// answered from and stored into the server's State.
using System;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using RalviNia.Pda.Sidekick.Scalar;

namespace SidekickServer
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ScalarService : WebService
    {
        static T Authenticated<T>(string username, string hashedPassword, Func<State, UserPDA, T> action, bool save = false)
        {
            return State.Use(s =>
            {
                var user = s.FindUser(username, hashedPassword);
                if (user == null) throw new SoapException("Authentication failed.", SoapException.ClientFaultCode);
                return action(s, user);
            }, save);
        }

        static T[] NotNull<T>(T[] items)
        {
            return items ?? new T[0];
        }

        [WebMethod]
        public UserPDA Authenticate(string username, string hashedPassword)
        {
            return State.Use(s => s.FindUser(username, hashedPassword));
        }

        [WebMethod]
        public JobPDA[] GetReleasedJobs(string username, string hashedPassword)
        {
            return Authenticated(username, hashedPassword, (s, u) =>
            {
                var jobs = s.ReleasedJobs(u.Id).ToArray();
                s.DownloadedJobIds.AddRange(jobs.Select(j => j.JobId).Except(s.DownloadedJobIds).ToList());
                return jobs;
            }, true);
        }

        // Released jobs that no download has handed out yet: the jobs ready for download.
        [WebMethod]
        public int GetReleasedJobCount(string username, string hashedPassword)
        {
            return Authenticated(username, hashedPassword, (s, u) => s.ReleasedJobs(u.Id).Count(j => !s.DownloadedJobIds.Contains(j.JobId)));
        }

        [WebMethod]
        public JobPDA[] DownloadJobInformation(string username, string hashedPassword, int[] jobIds)
        {
            return Authenticated(username, hashedPassword, (s, u) => s.Jobs.Where(j => NotNull(jobIds).Contains(j.JobId)).ToArray());
        }

        [WebMethod]
        public TaskPDA[] GetReleasedTasks(string username, string hashedPassword)
        {
            return Authenticated(username, hashedPassword, (s, u) => s.ReleasedTasks(u.Id).ToArray());
        }

        [WebMethod]
        public TaskStockPDA[] GetReleasedTaskStockItems(string username, string hashedPassword)
        {
            return Authenticated(username, hashedPassword, (s, u) =>
            {
                var taskIds = s.ReleasedTasks(u.Id).Select(t => t.Id).ToList();
                return s.TaskStock.Where(ts => taskIds.Contains(ts.TaskId)).ToArray();
            });
        }

        [WebMethod]
        public TaskQuestionnairePDA[] GetReleasedTaskQuestionnaires(string username, string hashedPassword)
        {
            return Authenticated(username, hashedPassword, (s, u) =>
            {
                var taskIds = s.ReleasedTasks(u.Id).Select(t => t.Id).ToList();
                return s.TaskQuestionnaires.Where(tq => taskIds.Contains(tq.TaskId)).ToArray();
            });
        }

        [WebMethod]
        public QuestionPrePopulationPDA[] FindQuestionPrePopulation(string username, string hashedPassword, int[] taskIds)
        {
            return Authenticated(username, hashedPassword, (s, u) =>
            {
                var instanceIds = s.TaskQuestionnaires.Where(tq => NotNull(taskIds).Contains(tq.TaskId)).Select(tq => tq.InstanceId).ToList();
                return s.PrePopulation.Where(p => instanceIds.Contains(p.QuestionnaireInstanceId)).ToArray();
            });
        }

        [WebMethod]
        public ProjectPDA[] GetProjectInformation(string username, string hashedPassword, int[] projectIds)
        {
            return Authenticated(username, hashedPassword, (s, u) => s.Projects.Where(p => NotNull(projectIds).Contains(p.Id)).ToArray());
        }

        [WebMethod]
        public QuestionnairePDA GetQuestionnaire(string username, string hashedPassword, int questionnaireId, int version)
        {
            return Authenticated(username, hashedPassword, (s, u) =>
            {
                var q = s.Questionnaires.FirstOrDefault(x => x.Id == questionnaireId && x.Version == version);
                if (q == null) return null;
                q.Questions = NotNull(q.Questions);
                q.StoreAreas = NotNull(q.StoreAreas);
                q.DropDownTypes = NotNull(q.DropDownTypes);
                foreach (var dd in q.DropDownTypes) dd.Answers = NotNull(dd.Answers);
                return q;
            });
        }

        [WebMethod]
        public ClientInformationPDA GetClientInformation(string username, string hashedPassword, int clientId)
        {
            return Authenticated(username, hashedPassword, (s, u) =>
            {
                var c = s.Clients.FirstOrDefault(x => x.Id == clientId);
                if (c == null) return null;
                c.AbortCodes = NotNull(c.AbortCodes);
                c.RepairTypes = NotNull(c.RepairTypes);
                c.StockInformation = c.StockInformation ?? new StockInformationPDA();
                return c;
            });
        }

        [WebMethod]
        public StockInformationPDA FindStockInformation(string username, string hashedPassword, int[] stockIds)
        {
            return Authenticated(username, hashedPassword, (s, u) =>
            {
                var all = s.Clients.Where(c => c.StockInformation != null).Select(c => c.StockInformation).ToList();
                var stock = all.SelectMany(i => NotNull(i.Stock)).Where(st => NotNull(stockIds).Contains(st.Id)).ToArray();
                return new StockInformationPDA
                {
                    Stock = stock,
                    Category = all.SelectMany(i => NotNull(i.Category)).Where(c => stock.Any(st => st.CategoryId == c.Id)).ToArray(),
                    KitDefinition = all.SelectMany(i => NotNull(i.KitDefinition)).Where(k => NotNull(stockIds).Contains(k.KitStockId)).ToArray()
                };
            });
        }

        [WebMethod]
        public MELMELINOutletPDA[] DownloadMelmelinOutletInformation(string username, string hashedPassword, int[] outletIds)
        {
            return Authenticated(username, hashedPassword, (s, u) => s.MelmelinOutlets.Where(o => NotNull(outletIds).Contains(o.OutletId)).ToArray());
        }

        [WebMethod]
        public StockHoldingPDA[] GetStockHolding(string username, string hashedPassword)
        {
            return Authenticated(username, hashedPassword, (s, u) => s.StockHoldings.Where(h => h.UserId == u.Id).SelectMany(h => NotNull(h.Holdings)).ToArray());
        }

        [WebMethod]
        public int EngineerStockItemsInNegative(string username, string hashedPassword)
        {
            return Authenticated(username, hashedPassword, (s, u) => s.StockHoldings.Where(h => h.UserId == u.Id).SelectMany(h => NotNull(h.Holdings)).Count(h => h.UsableQuantity < 0));
        }

        [WebMethod]
        public int EngineerPendingPicks(string username, string hashedPassword)
        {
            return Authenticated(username, hashedPassword, (s, u) => s.PickLists.Count(p => p.EngineerUserId == u.Id && !p.Delivered));
        }

        [WebMethod]
        public bool SaveUserLocation(string username, string hashedPassword, UserLocationPDA[] locations)
        {
            return Authenticated(username, hashedPassword, (s, u) =>
            {
                s.Locations.AddRange(NotNull(locations).Select(l => new UserLocation { UserId = u.Id, Location = l }));
                return true;
            }, true);
        }

        [WebMethod]
        public DateTime GetSystemTime()
        {
            return DateTime.Now;
        }

        [WebMethod]
        public SystemTimePDA DownloadServerTime(int userId, DateTime clientTime)
        {
            var now = DateTime.Now;
            return new SystemTimePDA { Date = now, TimeZone = TimeZoneInfo.Local.Id, IsDaylightSavings = TimeZoneInfo.Local.IsDaylightSavingTime(now) };
        }

        [WebMethod]
        public bool UploadClockings(string username, string hashedPassword, TimingEntryPda[] clockings)
        {
            return Authenticated(username, hashedPassword, (s, u) =>
            {
                foreach (var c in NotNull(clockings))
                {
                    c.UserId = u.Id;
                    s.Clockings.RemoveAll(x => x.UserId == c.UserId && x.TypeId == c.TypeId && x.StartTime == c.StartTime);
                    s.Clockings.Add(c);
                }
                return true;
            }, true);
        }

        [WebMethod]
        public TimingEntryPda[] EngineerRecentClocking(string username, string hashedPassword, int numberOfDays, DateTime clientTime)
        {
            return Authenticated(username, hashedPassword, (s, u) =>
                s.Clockings.Where(c => c.UserId == u.Id && c.StartTime >= clientTime.Date.AddDays(-numberOfDays)).OrderBy(c => c.StartTime).ToArray());
        }

        [WebMethod]
        public void UploadDeviceInfo(string username, string hashedPassword, DeviceInfoPDA info)
        {
            Authenticated(username, hashedPassword, (s, u) =>
            {
                s.Devices.Add(new Device { UserId = u.Id, Received = DateTime.Now, Info = info });
                return true;
            }, true);
        }

        // The seed's latest version, else the version the user's device last reported (the program's own).
        [WebMethod]
        public CurrentVersionPDA DownloadLatestVersionInfo(string username, string hashedPassword)
        {
            return Authenticated(username, hashedPassword, (s, u) =>
            {
                if (s.LatestVersion != null) return s.LatestVersion;
                var device = s.Devices.LastOrDefault(d => d.UserId == u.Id && d.Info != null && d.Info.SoftwareVersion != null);
                if (device == null) return null;
                var v = device.Info.SoftwareVersion;
                return new CurrentVersionPDA { Major = v.Major, Minor = v.Minor, Build = v.Build };
            });
        }
    }
}

// Stand-in for the data behind the Scalar and Spider (JobService) web services: the server's own state,
// loaded from site/App_Data/state.xml when the server has written one, else from the checked-in seed.xml,
// and written back to state.xml after every change so that what the program sends stays visible.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using RalviNia.Pda.Sidekick.Scalar;

namespace SidekickServer
{
    public class EngineerStock
    {
        public int UserId;
        public StockHoldingPDA[] Holdings = new StockHoldingPDA[0];
    }

    public class PickList
    {
        public int Id;
        public int EngineerUserId;
        public bool Delivered;
    }

    public class UserLocation
    {
        public int UserId;
        public UserLocationPDA Location;
    }

    public class Device
    {
        public int UserId;
        public DateTime Received;
        public DeviceInfoPDA Info;
    }

    public class UploadedJob
    {
        public int JobId;
        public string UserName;
        public string Version;
        public DataSet Data;
    }

    public class TaskFile
    {
        public int TaskId;
        public int TaskFileId;
        public int FileTypeId;
        public string Comments;
        public byte[] Data;
    }

    public class Message
    {
        public string UserName;
        public DateTime Received;
        public string Xml;
    }

    [XmlRoot("SidekickServer")]
    public class State
    {
        public List<UserPDA> Users = new List<UserPDA>();
        public List<JobPDA> Jobs = new List<JobPDA>();
        public List<TaskPDA> Tasks = new List<TaskPDA>();
        public List<TaskStockPDA> TaskStock = new List<TaskStockPDA>();
        public List<TaskQuestionnairePDA> TaskQuestionnaires = new List<TaskQuestionnairePDA>();
        public List<QuestionPrePopulationPDA> PrePopulation = new List<QuestionPrePopulationPDA>();
        public List<ProjectPDA> Projects = new List<ProjectPDA>();
        public List<QuestionnairePDA> Questionnaires = new List<QuestionnairePDA>();
        public List<ClientInformationPDA> Clients = new List<ClientInformationPDA>();
        public List<MELMELINOutletPDA> MelmelinOutlets = new List<MELMELINOutletPDA>();
        public List<EngineerStock> StockHoldings = new List<EngineerStock>();
        public List<PickList> PickLists = new List<PickList>();
        public CurrentVersionPDA LatestVersion;
        public List<int> DownloadedJobIds = new List<int>();
        public List<TimingEntryPda> Clockings = new List<TimingEntryPda>();
        public List<UserLocation> Locations = new List<UserLocation>();
        public List<Device> Devices = new List<Device>();
        public List<UploadedJob> UploadedJobs = new List<UploadedJob>();
        public List<TaskFile> TaskFiles = new List<TaskFile>();
        public List<Message> Messages = new List<Message>();

        public const int Released = 3;
        static readonly XmlSerializer Serializer = new XmlSerializer(typeof(State), "http://tempuri.org/");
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
                    // The service sends an outlet's address lines as strings, empty where it has none
                    // (TypeConverter.ExtractOutletDetails guards only PhoneNumber and OutletRef against null).
                    foreach (JobPDA job in current.Jobs)
                    {
                        job.AddressOne = job.AddressOne ?? string.Empty;
                        job.AddressTwo = job.AddressTwo ?? string.Empty;
                        job.AddressThree = job.AddressThree ?? string.Empty;
                    }
                }
                T result = action(current);
                if (save)
                    using (var stream = File.Create(Path.Combine(folder, "state.xml"))) Serializer.Serialize(stream, current);
                return result;
            }
        }

        public UserPDA FindUser(string username, string hashedPassword)
        {
            return Users.FirstOrDefault(u => string.Equals(u.Username, username, StringComparison.OrdinalIgnoreCase) &&
                                             string.Equals(u.Password, hashedPassword, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerable<JobPDA> ReleasedJobs(int userId)
        {
            return Jobs.Where(j => j.AssignedToUserId == userId && j.JobStatusId == Released);
        }

        public IEnumerable<TaskPDA> ReleasedTasks(int userId)
        {
            var jobIds = ReleasedJobs(userId).Select(j => j.JobId).ToList();
            return Tasks.Where(t => jobIds.Contains(t.JobId));
        }
    }
}

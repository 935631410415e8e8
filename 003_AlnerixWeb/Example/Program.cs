/*
 * Runs a console walk-through of the TMS client classes and returns exit code 1 when no folder is
 * given, 0 otherwise. It loads the settings file, optionally overrides them from the command line,
 * then looks up the employee's name. It queues one in and one out clocking and submits the queue,
 * reporting any rows kept back on failure. It then prints recent clockings, employees with badges,
 * TAS categories with their lookup items, and the flexitime balances.
 */
using System;
using System.Data;

namespace Alnerix.Web.Example
{
    /// <summary>
    /// Clocks an employee in and out against the TMS web service named in a settings file and prints what the service holds.
    /// Usage: AlnerixWebExample.exe folder [url employee pin [supervisor]]
    /// The settings file tms.xml in folder is created with defaults when missing; url, employee and pin are stored in it.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("Usage: AlnerixWebExample.exe folder [url employee pin [supervisor]]");
                return 1;
            }
            tWebServiceSettings lSettings = new tWebServiceSettings("tms.xml", args[0]);
            // With fewer than four arguments, the values already in the settings file are used.
            if (args.Length >= 4)
            {
                lSettings.WebServiceURL = args[1];
                lSettings.EmployeeId = args[2];
                lSettings.EmployeePIN = args[3];
                // The && skips the fifth argument when it is absent, giving false.
                // Convert.ToBoolean accepts "true" or "false" in any case and throws
                // FormatException on anything else.
                lSettings.IsSupervisor = args.Length > 4 && Convert.ToBoolean(args[4]);
            }
            tTMSWebService lService = new tTMSWebService(lSettings);
            lService.RequestEmpName();
            Console.WriteLine("Service: " + lSettings.WebServiceURL + "  Employee: " + lSettings.EmployeeId + " " + lService.EmpName);

            // Clock in and out into the queue, then submit the queue
            tTMSClocking lClocking = new tTMSClocking(lService);
            // Batch mode is set before the clockings are added, so both land in the queue, and
            // SyncClockings then submits them together.
            lClocking.BatchMode = true;
            string lMessage = "";
            lClocking.AddClocking(lSettings.EmployeeId, tTMSClocking.tDirection.tIn, "", "", "", ref lMessage);
            Console.WriteLine(lMessage);
            lClocking.AddClocking(lSettings.EmployeeId, tTMSClocking.tDirection.tOut, "", "", "", ref lMessage);
            Console.WriteLine(lMessage);
            bool lSent = lClocking.SyncClockings(ref lMessage);
            Console.WriteLine((lSent ? "Submitted: " : "Not submitted: ") + lMessage.Trim());
            if (!lSent)
            {
                // Reloads the queue so the count reflects what stayed unsent. Clockings may be
                // null, which counts as 0.
                lClocking.ReadClockings();
                Console.WriteLine((lClocking.Clockings == null ? 0 : lClocking.Clockings.Rows.Count) + " clocking(s) kept in the queue for the next sync");
            }

            Console.WriteLine("Recent clockings:");
            lClocking.SyncRecentClockings(false);
            if (lService.RecentClockingsDataset != null)
                foreach (DataRow lRow in lClocking.ChangeClockTableSortOrder(lClocking.LiveClockings, tTMSClocking.tSortOrder.soEmpRef).Rows)
                    Console.WriteLine("  " + lRow[tTMSClocking.cEmpRef] + "  " + lRow[tTMSClocking.cClkDate] + "  " + lRow[tTMSClocking.cDir]);

            Console.WriteLine("Employees:");
            lService.RequestUserEmpListDataset();
            lService.RequestEmpBadgeListDataset();
            // Both lists are requested first; badge data is then merged into the employees built
            // from the user list.
            EmployeeCollection lEmployees = new EmployeeCollection(lService.UserEmpListDataset);
            lEmployees.AddBadgeData(lService.UserWebClockBadgeListDataset);
            for (int i = 0; i < lEmployees.Count; i++)
                Console.WriteLine("  " + lEmployees[i] + "  (" + lEmployees[i].Department + ", badge " + lEmployees[i].PermBadgeRef + ")");

            Console.WriteLine("TAS categories:");
            lService.RequestTasCodeDataSet(tTMSWebService.eLocationOfData.drLiveData);
            TASCategoryCollection lCategories = new TASCategoryCollection(lService.TasDataset);
            lCategories.SetShowCodes(true);
            for (int i = 0; i < lCategories.Count; i++)
            {
                Console.WriteLine("  " + lCategories[i] + " (" + lCategories[i].CatType + ")");
                if (lCategories[i].Lookup != null)
                    for (int c = 0; c < lCategories[i].Lookup.Items.Count; c++)
                        Console.WriteLine("    " + lCategories[i].Lookup.Items[c]);
            }

            lService.RequestFlexitimeDataset();
            if (lService.FlexitimeDataSet != null)
            {
                // Only the first row of the first table is read, so the flexitime dataset must
                // hold at least one row.
                DataRow lFlex = lService.FlexitimeDataSet.Tables[0].Rows[0];
                Flex lBalance = new Flex();
                lBalance.BalanceLastNight = Flex.StringToTimeSpan(lFlex["BALANCELASTNIGHT"].ToString());
                lBalance.HoursWorked = Flex.StringToTimeSpan(lFlex["HOURSWORKED"].ToString());
                lBalance.CurrentBalance = Flex.StringToTimeSpan(lFlex["CURRENTBALANCE"].ToString());
                Console.WriteLine("Flexitime: last night " + Flex.TimeSpanToString(lBalance.BalanceLastNight) + ", worked today "
                    + Flex.TimeSpanToString(lBalance.HoursWorked) + ", balance now " + Flex.TimeSpanToString(lBalance.CurrentBalance));
            }
            return 0;
        }
    }
}

/*
 * Signs users in, uploads their location history and keeps their clock timing records.
 * Authenticate hashes the password, checks it against the locally stored user and asks the central
 * service only when there is no local match. A user accepted by the service is saved locally, so
 * later sign-ins can succeed without the service. SaveUserLocation stores each fix, uploads the
 * user's whole stored history and clears it only after the upload succeeds. The clocked-in state
 * comes from the timing with the latest StartTime.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Controls.Timing;
using RalviNia.Pda.Sidekick.DAL;
using RalviNia.Pda.Sidekick.DAL.Project;
using RalviNia.Pda.Sidekick.DAL.User;
using RalviNia.Pda.Sidekick.Scalar;
using RalviNia.Pda.Sidekick.Utilities;
using UserDTO = RalviNia.Pda.Sidekick.BL.Common.UserDTO;

namespace RalviNia.Pda.Sidekick.BL
{
    public class UserBL
    {
        public enum AuthenticationResult
        {
            Pass = 0,
            Fail = 1,
        }

        public static UserDTO FindById(int id)
        {
            return UserDAL.FindById(id);
        }

        public static UserDTO FindByUsername(string username)
        {
            return UserDAL.FindByUsername(username);
        }

        public static UserDTO Authenticate(string username, string password, out AuthenticationResult result)
        {
            result = AuthenticationResult.Fail;

            var hashedPassword = Security.Hash(password);

            var user = FindByUsername(username);

            if (user != null)
            {
                // The case-insensitive comparison also accepts a stored hash that differs from the
                // computed one only in letter case.
                if (user.Password == hashedPassword || user.Password.ToLower() == hashedPassword.ToLower())
                    return user;
            }

            // The service is sent the hash, never the plain password.
            var pdaUser = Service.Authenticate(username, hashedPassword);

            if (pdaUser == null)
                return null;

            var userDetails = TypeConverter.ExtractUserDetails(pdaUser);

            // If the local save fails, sign-in fails even though the service accepted the user.
            if (!UserDAL.InsertOrUpdate(userDetails))
                return null;

            return userDetails;
        }

        public static bool SaveUserLocation(int userId, Coordinate location)
        {
            var item = new UserLocationDTO
                           {
                               Latitude = location.Latitude,
                               Longitude = location.Longitude,
                               UserId = userId,
                               Moment = DateTime.Now
                           };

            // False only when the local save fails; a failed upload still returns true and leaves
            // the points stored for the next attempt.
            if (!UserLocationDAL.InsertOrUpdate(item))
                return false;

            var items = UserLocationDAL.FindByUserId(userId);

            var activeUser = FindById(userId);

            // The stored Password, which is the hash, serves as the service credential.
            if (Service.UploadLocationHistory(activeUser.Username, activeUser.Password,
                items.Select(l => TypeConverter.DtoToPda(l)).ToList()))
            {
                UserLocationDAL.Delete(userId);
            }

            return true;
        }

        public static List<TimingDTO> FindTimingsByUser(int userId)
        {
            return TimingDAL.FindByUserId(userId);
        }

        public static List<TimingDTO> FindNonSyncedTimings(int userId)
        {
            return TimingDAL.FindByUserId(userId).Where(t => t.Uploaded == false).ToList();
        }

        public static bool InsertTiming(int userId, ClockingType type, DateTime clockTime, DateTime moment,
                                            string nonOpReason)
        {
            // Clock-in and clock-out entries never carry a reason; any reason passed with them is
            // blanked.
            if (new[] {ClockingType.ClockIn, ClockingType.ClockOut}.Contains(type) &&
                !string.IsNullOrEmpty(nonOpReason))
            {
                nonOpReason = string.Empty;
            }

            // A clocking is a single instant, so StartTime and EndTime are both clockTime.
            // Uploaded false makes it show up in FindNonSyncedTimings.
            var timingInfo = new TimingDTO
                                   {
                                       EndTime = clockTime,
                                       Moment = moment,
                                       StartTime = clockTime,
                                       TypeId = (int) type,
                                       Uploaded = false,
                                       UserId = userId,
                                       Description = nonOpReason
                                   };

            return TimingDAL.InsertOrUpdate(timingInfo);
        }

        public static bool HasClockedIn(int userId)
        {
            var list = (from t in FindTimingsByUser(userId) orderby t.StartTime select t).ToList();
            // With no timings, both this method and HasClockedOut return false. Otherwise the
            // timing with the latest StartTime decides: a TypeId other than ClockOut counts as clocked
            // in.
            return list.Any() && list.Last().TypeId != (int)ClockingType.ClockOut;
        }

        public static bool HasClockedOut(int userId)
        {
            var list = (from t in FindTimingsByUser(userId) orderby t.StartTime select t).ToList();
            return list.Any() && list.Last().TypeId == (int)ClockingType.ClockOut;
        }
    }
}

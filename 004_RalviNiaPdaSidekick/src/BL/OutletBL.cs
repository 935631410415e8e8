/*
 * Thin static facade over OutletDAL and MelmelinOutletDAL: each method forwards to one data-access
 * call and returns its result unchanged. The exception is DeleteUnusedOutlets, which chains two
 * deletions in a fixed order and stops on the first failure.
 */
using System.Collections.Generic;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.DAL;
using RalviNia.Pda.Sidekick.DAL.Project;
using RalviNia.Pda.Sidekick.DAL.ClientSpecific;
using System.Linq;

namespace RalviNia.Pda.Sidekick.BL
{
    public class OutletBL
    {
        public static bool Insert(OutletDTO outlet)
        {
            // Wraps the single outlet in a one-element array so it goes through the same batch
            // insert-or-update path as a list.
            return Insert(new OutletDTO[] { outlet });
        }

        public static bool Insert(IEnumerable<OutletDTO> outlets)
        {
            return OutletDAL.InsertOrUpdate(outlets);
        }

        public static bool Insert(IEnumerable<MelmelinOutletDTO> outlets)
        {
            return MelmelinOutletDAL.InsertOrUpdate(outlets);
        }

        public static OutletDTO FindById(int id)
        {
            return OutletDAL.FindById(id);
        }

        public static MelmelinOutletDTO FindMelmelinOutletById(int outletId)
        {
            return MelmelinOutletDAL.FindByOutletId(outletId);
        }

        public static List<int> GetMissingMelmelinOutlets()
        {
            return MelmelinOutletDAL.FindMissingOutlets();
        }

        public static bool DeleteUnusedOutlets()
        {
            // Outlet rows are deleted first; if that returns false, the Melmelin rows are left
            // untouched and false is returned at once.
            if (!OutletDAL.DeleteUnusedOutlets())
            {
                return false;
            }
            // The unused Melmelin rows are looked up only after the outlet deletion has succeeded.
            // When none are found, the delete call is skipped and the method reports success.
            var melmelinOutlets = MelmelinOutletDAL.FindUnused();
            if (melmelinOutlets.Any())
            {
                return MelmelinOutletDAL.DeleteByOutletId(melmelinOutlets.Select(o => o.OutletId));
            }
            return true;
        }
    }
}

/*
 * Holds View objects in a CollectionBase list, typed through Add, Remove and an index property,
 * and finds a view by its name.
 */
using System.Collections;
using Microsoft.VisualBasic;

namespace Alnerix.Web
{


    /// <summary>
    /// Collection of Views
    /// </summary>
    public class ViewCollection : CollectionBase
    {

        public ViewCollection()
        {
        }

        public void Add(View Item)
        {
            this.List.Add(Item);
        }

        public void Remove(View Item)
        {
            this.List.Remove(Item);
        }

        /// <summary>
        /// Scans in insertion order and returns the first view whose Name matches exactly,
        /// case-sensitive, or null when none match, so later duplicates are never returned by name.
        /// </summary>
        public View GetView(string ViewName)
        {
            int idx;
            View retval = null;
            for (idx = 0; idx < this.List.Count; idx++)
            {
                if (((View)this.List[idx]).Name == ViewName)
                {
                    retval = ((View)this.List[idx]);
                    break;
                }
            }
            return (retval);
        }

        public View this[int index]
        {

            get
            {
                return (View)this.List[index];
            }

            set
            {
                this.List[index] = value;
            }
        }

    }

}

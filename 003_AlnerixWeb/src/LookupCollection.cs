/*
 * A typed list of Lookup objects built on CollectionBase; the indexer casts each stored item back
 * to Lookup.
 */
using System.Collections;

namespace Alnerix.Web {
	public class LookupCollection : CollectionBase
	{
		public void Add(Lookup item)
		{
			this.List.Add(item);
		}
		public void Remove(Lookup item)
		{
			this.List.Remove(item);
		}
		public Lookup this[int index] {
			get { return (Lookup)this.List[index]; }
			set { this.List[index] = value; }
		}
	}
}

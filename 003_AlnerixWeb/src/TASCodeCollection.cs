/*
 * A typed list of TasCode objects built on CollectionBase; the indexer casts each stored item back
 * to TasCode.
 */
using System.Collections;

namespace Alnerix.Web {
	public class TASCodeCollection : CollectionBase
	{
		public void Add(TasCode item)
		{
			this.List.Add(item);
		}
		public void Remove(TasCode item)
		{
			this.List.Remove(item);
		}
		public TasCode this[int index] {
			get { return (TasCode)this.List[index]; }
			set { this.List[index] = value; }
		}
	}
}

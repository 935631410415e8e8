/*
 * Builds one TasCategory from each table of a data set and runs bulk operations over them: finding
 * a category by code, collecting non-empty values into a hash table, clearing values and switching
 * whether codes are shown.
 */
using Microsoft.VisualBasic;
using System.Collections;
using System.Data;

namespace Alnerix.Web {
	public class TASCategoryCollection : CollectionBase
	{

		//Constructor
		public TASCategoryCollection()
		{
		}

		public TASCategoryCollection(DataSet TASData)
		{
			//Build all the code objects

			if (!Information.IsNothing(TASData)) {
				if (TASData.Tables.Count > 0) {
					for (int idx = 0; idx <= TASData.Tables.Count - 1; idx++) {
						this.List.Add(new TasCategory(TASData.Tables[idx]));
					}
				}
			}
		}

		public void Add(TasCategory item)
		{
			this.List.Add(item);
		}
		public void Remove(TasCategory item)
		{
			this.List.Remove(item);
		}
		public TasCategory this[int index] {
			get { return (TasCategory)this.List[index]; }
			set { this.List[index] = value; }
		}

		public TasCategory get_ItemByCode(string Code)
		{
			// The code match is case-sensitive; on a miss, a log entry is written and null is
			// returned.
			for (int idx = 0; idx <= this.List.Count - 1; idx++) {
				if (string.Compare(((TasCategory)this.List[idx]).CatCode , Code , false) == 0) {
					return (TasCategory)this.List[idx];
				}
			}
            //Code not found
            AlnerixException.WriteExceptionLog("Tas code not found", null, "TasCategoryCollection.ItemByCode");
			return null;
		}

		public bool GetTASHash(ref Hashtable aHashTable)
		{
			bool returnval = true;
			// Adds a category-code-to-value entry for each category that has a value, and returns
			// false if any category is empty; it returns true for an empty collection.
			// Hashtable.Add throws if a code is already a key, so the table passed in must not
			// already hold these codes.
			for (int idx = 0; idx <= List.Count - 1; idx++) {
				if (string.Compare(((TasCategory)List[idx]).Value.ToString() , "" , false) != 0) {
					aHashTable.Add(((TasCategory)List[idx]).CatCode , ((TasCategory)List[idx]).Value.ToString());
				}
				else {
					returnval = false;
				}
			}
			return returnval;
		}

		public void ClearTASValues()
		{
			for (int idx = 0; idx <= this.List.Count - 1; idx++) {
				((TasCategory)(this.List[idx])).ClearValue();
			}
		}

		public void SetShowCodes(bool ShowCodes)
		{
			for (int idx = 0; idx <= this.List.Count - 1; idx++) {
				((TasCategory)this.List[idx]).ShowCode = ShowCodes;
			}
		}
	}
}

/*
 * Holds a named set of codes for one lookup, plus an optional filtered subset limited to the codes
 * that views allow. Items returns the filtered set while filtering is on, so every search and
 * display that goes through Items follows the current filter. Filtering never changes the full
 * code set, because each pass builds a new collection.
 */
using Microsoft.VisualBasic;
using System;

namespace Alnerix.Web {
	public class Lookup
	{
		//Fields
		private string _Code;
		private string _Description;
		private TASCodeCollection _Codes;
		private TASCodeCollection _FilteredCodes;
		private bool _FilteredView;
		private bool _AllowAllCodes;

		//Methods
		public Lookup(string Code, string Description, TASCodeCollection Codes, bool AllowAll = false)
		{
			this._Code = Code;
			this._Description = Description;
			_AllowAllCodes = AllowAll;
			// A missing code set becomes an empty one, so Items is never null.
			if (!Information.IsNothing(Codes)) {
				this._Codes = Codes;
			}
			else {
				this._Codes = new TASCodeCollection();
			}

			this._FilteredView = false;
			this._FilteredCodes = new TASCodeCollection();
		}

		private void RemoveCodesNotInView(View View)
		{
			//Removes codes from Filtered codes that are not in the view
			TASCodeCollection TmpCollection = new TASCodeCollection();

			// A filtered code is kept only if some lookup in the view has this lookup's code and
			// also lists that code. A view without such a lookup empties the filter, and a code
			// listed more than once is kept more than once.
			for (int vdx = 0; vdx <= View.Lookups.Count - 1; vdx++) {
				if (string.Compare(View.Lookups[vdx].Code , this.Code , false) == 0) {
					for (int cdx = 0; cdx <= this._FilteredCodes.Count - 1; cdx++) {
						for (int ccdx = 0; ccdx <= View.Lookups[vdx].Items.Count - 1; ccdx++) {
							if (string.Compare(this._FilteredCodes[cdx].Code , View.Lookups[vdx].Items[ccdx].Code , false) == 0) {
								TmpCollection.Add(this._FilteredCodes[cdx]);
							}
						}
					}
				}
			}
			this._FilteredCodes = TmpCollection;
		}

		public void FilterByView(View View)
		{
			this._FilteredView = true;
			// Starts from the full set by reference; RemoveCodesNotInView then replaces the field
			// with a new collection, so the full set stays intact.
			this._FilteredCodes = this._Codes;
			RemoveCodesNotInView(View);
		}

		//Filters by all the views in the collection
		public void FilterByViews(ViewCollection Views)
		{
			this._FilteredView = true;
			this._FilteredCodes = this._Codes;
			// Each view narrows the previous result, so only codes allowed by every view remain;
			// an empty view collection leaves all codes.
			for (int idx = 0; idx <= Views.Count - 1; idx++) {
				RemoveCodesNotInView(Views[idx]);
			}
		}

		public bool Filter {
			get { return _FilteredView; }
			set { _FilteredView = value; }
		}
		public string Code {
			get { return _Code; }
		}
		public bool AllowAllCodes {
			get { return _AllowAllCodes; }
		}
		public string Description {
			get { return _Description; }
		}
		public TASCodeCollection Items {
			get {
				if (this._FilteredView) {
					return _FilteredCodes;
				}
				else {
					return _Codes;
				}
			}
		}

		public override string ToString()
		{
			return _Description;
		}
		public TasCode TASCodeFromCode(string Code)
		{
			//Return the code object for a particular code
			int i;
			TasCode returnval = null;
			//Default there are no codes matching
			for (i = 0; i <= Items.Count - 1; i++) {
				// Codes are matched without regard to case; the result is null when no item in the
				// current set matches.
				if (string.Compare(Items[i].Code.ToUpper() , Code.ToUpper() , false) == 0) {
					returnval = Items[i];
					break;
				}
			}
			return returnval;
		}
		public string CodeFromDescription(string Description)
		{
			int i;
			//Return the code for a particular description
			string returnval = Description;
			//Default the code is the description if its not found
			for (i = 0; i <= Items.Count - 1; i++) {
				// Descriptions are matched without regard to case; when nothing matches, the
				// description itself comes back unchanged.
				if (string.Compare(Items[i].Description.ToUpper() , Description.ToUpper() , false) == 0) {
					returnval = Items[i].Code;
					break;
				}
			}
			return returnval;
		}
	}
}
